/*
 * Maps a CustomerBasicInfo row to an Entity Framework EntityObject in the PelbeRex_DevelopeModel
 * model, keyed by the Guid UniqueId and carrying an Int64 CustomerId. All four columns are
 * non-nullable, so the factory takes a value for each one. Every setter calls its Changing hook,
 * ReportPropertyChanging, SetValidValue, ReportPropertyChanged and its Changed hook, in that
 * order. Only the UniqueId setter skips this when the new value equals the current one.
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
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="CustomerBasicInfo")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class CustomerBasicInfo : EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new CustomerBasicInfo object.
        /// </summary>
        /// <param name="uniqueId">Initial value of the UniqueId property.</param>
        /// <param name="createdOn">Initial value of the CreatedOn property.</param>
        /// <param name="customerId">Initial value of the CustomerId property.</param>
        /// <param name="modifiedOn">Initial value of the ModifiedOn property.</param>
        public static CustomerBasicInfo CreateCustomerBasicInfo(global::System.Guid uniqueId, global::System.DateTime createdOn, global::System.Int64 customerId, global::System.DateTime modifiedOn)
        {
            // The factory assigns every property through its setter, so a fresh instance has
            // already raised notifications for all four. The order of the assignments does not
            // matter, because no setter reads another property.
            CustomerBasicInfo customerBasicInfo = new CustomerBasicInfo();
            customerBasicInfo.UniqueId = uniqueId;
            customerBasicInfo.CreatedOn = createdOn;
            customerBasicInfo.CustomerId = customerId;
            customerBasicInfo.ModifiedOn = modifiedOn;
            return customerBasicInfo;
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
                // Equality guard on the key: assigning the same UniqueId again raises nothing and
                // calls no hook.
                if (_UniqueId != value)
                {
                    OnUniqueIdChanging(value);
                    ReportPropertyChanging("UniqueId");
                    _UniqueId = StructuralObject.SetValidValue(value, "UniqueId");
                    ReportPropertyChanged("UniqueId");
                    OnUniqueIdChanged();
                }
            }
        }
        /// <summary>
        /// The backing field for the entity key is written only after the Changing hook and
        /// ReportPropertyChanging have run.
        /// </summary>
        private global::System.Guid _UniqueId;
        /// <summary>
        /// These are hook declarations with no body here. Unless another part of the partial class
        /// supplies one, their calls compile away.
        /// </summary>
        partial void OnUniqueIdChanging(global::System.Guid value);
        partial void OnUniqueIdChanged();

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
                _CreatedOn = StructuralObject.SetValidValue(value, "CreatedOn");
                ReportPropertyChanged("CreatedOn");
                OnCreatedOnChanged();
            }
        }
        private global::System.DateTime _CreatedOn;
        partial void OnCreatedOnChanging(global::System.DateTime value);
        partial void OnCreatedOnChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 CustomerId
        {
            get
            {
                return _CustomerId;
            }
            set
            {
                // CustomerId is an Int64, so it can hold any value up to
                // 9,223,372,036,854,775,807. The setter reports every assignment, even a repeat of
                // the current value.
                OnCustomerIdChanging(value);
                ReportPropertyChanging("CustomerId");
                _CustomerId = StructuralObject.SetValidValue(value, "CustomerId");
                ReportPropertyChanged("CustomerId");
                OnCustomerIdChanged();
            }
        }
        private global::System.Int64 _CustomerId;
        partial void OnCustomerIdChanging(global::System.Int64 value);
        partial void OnCustomerIdChanged();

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
                // ModifiedOn changes only when it is assigned directly. No setter in this class
                // writes it as a side effect of changing another column.
                OnModifiedOnChanging(value);
                ReportPropertyChanging("ModifiedOn");
                _ModifiedOn = StructuralObject.SetValidValue(value, "ModifiedOn");
                ReportPropertyChanged("ModifiedOn");
                OnModifiedOnChanged();
            }
        }
        private global::System.DateTime _ModifiedOn;
        partial void OnModifiedOnChanging(global::System.DateTime value);
        partial void OnModifiedOnChanged();

        #endregion

    }
}
