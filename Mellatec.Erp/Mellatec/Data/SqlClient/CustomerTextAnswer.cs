/*
 * Defines an Entity Framework entity object for a customer's text answer. It is keyed by a Guid
 * and carries creator and modifier ids, names and times, a customer login account id, a deletion
 * state code, a title id and an optional Text. Each setter calls a partial Changing hook, reports
 * the change to the EntityObject change tracker, validates through StructuralObject.SetValidValue,
 * reports completion and calls a partial Changed hook. The factory needs every non-nullable value,
 * and only the key setter ignores an assignment of its current value.
 */
using System;
using System.ComponentModel;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Mellatec.Data.SqlClient
{
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="CustomerTextAnswer")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class CustomerTextAnswer : EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new CustomerTextAnswer object.
        /// </summary>
        /// <param name="uniqueId">Initial value of the UniqueId property.</param>
        /// <param name="createdById">Initial value of the CreatedById property.</param>
        /// <param name="createdByName">Initial value of the CreatedByName property.</param>
        /// <param name="createdOn">Initial value of the CreatedOn property.</param>
        /// <param name="customerLoginAccountId">Initial value of the CustomerLoginAccountId property.</param>
        /// <param name="deletionStateCode">Initial value of the DeletionStateCode property.</param>
        /// <param name="modifiedById">Initial value of the ModifiedById property.</param>
        /// <param name="modifiedByName">Initial value of the ModifiedByName property.</param>
        /// <param name="modifiedOn">Initial value of the ModifiedOn property.</param>
        /// <param name="titleId">Initial value of the TitleId property.</param>
        public static CustomerTextAnswer CreateCustomerTextAnswer(global::System.Guid uniqueId, global::System.Int64 createdById, global::System.String createdByName, global::System.DateTime createdOn, global::System.Int64 customerLoginAccountId, global::System.Byte deletionStateCode, global::System.Int64 modifiedById, global::System.String modifiedByName, global::System.DateTime modifiedOn, global::System.Int64 titleId)
        {
            // The factory assigns in declaration order through the setters, so each field raises
            // its own pair of notifications. A null createdByName or modifiedByName makes
            // SetValidValue throw partway through, and the half-filled object is never returned.
            CustomerTextAnswer customerTextAnswer = new CustomerTextAnswer();
            // Guid.Empty equals the field's default, so passing it leaves UniqueId untouched and
            // raises no notification.
            customerTextAnswer.UniqueId = uniqueId;
            customerTextAnswer.CreatedById = createdById;
            customerTextAnswer.CreatedByName = createdByName;
            customerTextAnswer.CreatedOn = createdOn;
            customerTextAnswer.CustomerLoginAccountId = customerLoginAccountId;
            customerTextAnswer.DeletionStateCode = deletionStateCode;
            customerTextAnswer.ModifiedById = modifiedById;
            customerTextAnswer.ModifiedByName = modifiedByName;
            customerTextAnswer.ModifiedOn = modifiedOn;
            // Text is not a factory parameter, so a new answer keeps Text null until a caller sets
            // it.
            customerTextAnswer.TitleId = titleId;
            return customerTextAnswer;
        }

        #endregion

        #region Primitive Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid UniqueId
        {
            get
            {
                return _UniqueId;
            }
            set
            {
                // The comparison comes before any notification, so a repeated assignment of the
                // same Guid never reaches the hooks or the change tracker. Every other setter in
                // this class reports even when the value is unchanged.
                if (_UniqueId != value)
                {
                    // The Changing hook sees the new key while _UniqueId still holds the old one,
                    // and the Changed hook runs only after listeners have been told.
                    OnUniqueIdChanging(value);
                    ReportPropertyChanging("UniqueId");
                    _UniqueId = StructuralObject.SetValidValue(value, "UniqueId");
                    ReportPropertyChanged("UniqueId");
                    OnUniqueIdChanged();
                }
            }
        }
        /// <summary>
        /// This field defaults to Guid.Empty until it is assigned.
        /// </summary>
        private global::System.Guid _UniqueId;
        partial void OnUniqueIdChanging(global::System.Guid value);
        partial void OnUniqueIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 CreatedById
        {
            get
            {
                return _CreatedById;
            }
            set
            {
                // There is no equality check here: re-setting the same creator id still calls both
                // hooks and raises both notifications.
                OnCreatedByIdChanging(value);
                ReportPropertyChanging("CreatedById");
                _CreatedById = StructuralObject.SetValidValue(value, "CreatedById");
                ReportPropertyChanged("CreatedById");
                OnCreatedByIdChanged();
            }
        }
        private global::System.Int64 _CreatedById;
        /// <summary>
        /// Like every hook pair here, these are partial declarations. If no part of the class gives
        /// them a body, the language removes the calls, and the setter then only notifies and
        /// stores.
        /// </summary>
        partial void OnCreatedByIdChanging(global::System.Int64 value);
        partial void OnCreatedByIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String CreatedByName
        {
            get
            {
                return _CreatedByName;
            }
            set
            {
                OnCreatedByNameChanging(value);
                ReportPropertyChanging("CreatedByName");
                // The false argument matches IsNullable=false, so a null name throws instead of
                // being stored. An empty string passes this check.
                _CreatedByName = StructuralObject.SetValidValue(value, false, "CreatedByName");
                ReportPropertyChanged("CreatedByName");
                OnCreatedByNameChanged();
            }
        }
        private global::System.String _CreatedByName;
        partial void OnCreatedByNameChanging(global::System.String value);
        partial void OnCreatedByNameChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime CreatedOn
        {
            get
            {
                return _CreatedOn;
            }
            set
            {
                OnCreatedOnChanging(value);
                ReportPropertyChanging("CreatedOn");
                // DateTime is a value type, so SetValidValue hands it back unchanged. The setter
                // applies no kind or range check of its own.
                _CreatedOn = StructuralObject.SetValidValue(value, "CreatedOn");
                ReportPropertyChanged("CreatedOn");
                OnCreatedOnChanged();
            }
        }
        /// <summary>
        /// This field defaults to DateTime.MinValue until it is assigned.
        /// </summary>
        private global::System.DateTime _CreatedOn;
        partial void OnCreatedOnChanging(global::System.DateTime value);
        partial void OnCreatedOnChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 CustomerLoginAccountId
        {
            get
            {
                return _CustomerLoginAccountId;
            }
            set
            {
                // This value is required and non-nullable, so an answer built with new instead of
                // the factory holds 0 here until a caller assigns it.
                OnCustomerLoginAccountIdChanging(value);
                ReportPropertyChanging("CustomerLoginAccountId");
                _CustomerLoginAccountId = StructuralObject.SetValidValue(value, "CustomerLoginAccountId");
                ReportPropertyChanged("CustomerLoginAccountId");
                OnCustomerLoginAccountIdChanged();
            }
        }
        private global::System.Int64 _CustomerLoginAccountId;
        partial void OnCustomerLoginAccountIdChanging(global::System.Int64 value);
        partial void OnCustomerLoginAccountIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte DeletionStateCode
        {
            get
            {
                return _DeletionStateCode;
            }
            set
            {
                // The value is stored as a byte, so only 0 to 255 fit. The setter gives no meaning
                // to any particular value and accepts them all.
                OnDeletionStateCodeChanging(value);
                ReportPropertyChanging("DeletionStateCode");
                _DeletionStateCode = StructuralObject.SetValidValue(value, "DeletionStateCode");
                ReportPropertyChanged("DeletionStateCode");
                OnDeletionStateCodeChanged();
            }
        }
        private global::System.Byte _DeletionStateCode;
        partial void OnDeletionStateCodeChanging(global::System.Byte value);
        partial void OnDeletionStateCodeChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 ModifiedById
        {
            get
            {
                return _ModifiedById;
            }
            set
            {
                // This follows the same pattern as CreatedById: no equality check, both
                // notifications and both hooks on every assignment.
                OnModifiedByIdChanging(value);
                ReportPropertyChanging("ModifiedById");
                _ModifiedById = StructuralObject.SetValidValue(value, "ModifiedById");
                ReportPropertyChanged("ModifiedById");
                OnModifiedByIdChanged();
            }
        }
        private global::System.Int64 _ModifiedById;
        partial void OnModifiedByIdChanging(global::System.Int64 value);
        partial void OnModifiedByIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String ModifiedByName
        {
            get
            {
                return _ModifiedByName;
            }
            set
            {
                OnModifiedByNameChanging(value);
                ReportPropertyChanging("ModifiedByName");
                // The same null rule as CreatedByName applies: false rejects null and throws
                // before the field changes.
                _ModifiedByName = StructuralObject.SetValidValue(value, false, "ModifiedByName");
                ReportPropertyChanged("ModifiedByName");
                OnModifiedByNameChanged();
            }
        }
        private global::System.String _ModifiedByName;
        partial void OnModifiedByNameChanging(global::System.String value);
        partial void OnModifiedByNameChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime ModifiedOn
        {
            get
            {
                return _ModifiedOn;
            }
            set
            {
                OnModifiedOnChanging(value);
                ReportPropertyChanging("ModifiedOn");
                // ModifiedOn is not updated automatically. No other setter in this class touches
                // it, so callers that change fields must set it themselves.
                _ModifiedOn = StructuralObject.SetValidValue(value, "ModifiedOn");
                ReportPropertyChanged("ModifiedOn");
                OnModifiedOnChanged();
            }
        }
        private global::System.DateTime _ModifiedOn;
        partial void OnModifiedOnChanging(global::System.DateTime value);
        partial void OnModifiedOnChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Text
        {
            get
            {
                return _Text;
            }
            set
            {
                OnTextChanging(value);
                ReportPropertyChanging("Text");
                // The true argument matches IsNullable=true, so assigning null stores null and
                // still raises both notifications.
                _Text = StructuralObject.SetValidValue(value, true, "Text");
                ReportPropertyChanged("Text");
                OnTextChanged();
            }
        }
        private global::System.String _Text;
        partial void OnTextChanging(global::System.String value);
        partial void OnTextChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 TitleId
        {
            get
            {
                return _TitleId;
            }
            set
            {
                OnTitleIdChanging(value);
                ReportPropertyChanging("TitleId");
                // Any Int64 is accepted. The setter does not look up whether a row with that title
                // id exists.
                _TitleId = StructuralObject.SetValidValue(value, "TitleId");
                ReportPropertyChanged("TitleId");
                OnTitleIdChanged();
            }
        }
        private global::System.Int64 _TitleId;
        partial void OnTitleIdChanging(global::System.Int64 value);
        partial void OnTitleIdChanged();

        #endregion

    }
}
