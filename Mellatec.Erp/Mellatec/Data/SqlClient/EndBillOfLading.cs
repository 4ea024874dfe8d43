/*
 * Defines an Entity Framework ObjectContext entity with a long key, an optional bill number, and
 * audit columns that record who created and last modified the record, by id and name, and when.
 * Each setter runs a partial Changing hook with the incoming value, reports the pending change to
 * the base class, checks and stores the value with StructuralObject.SetValidValue, reports
 * completion, and then runs a partial Changed hook. Only the key setter skips this sequence when
 * the value is unchanged. The factory takes every non-nullable column and sends each through its
 * setter, leaving BillNo null.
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
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="EndBillOfLading")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class EndBillOfLading : EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new EndBillOfLading object.
        /// </summary>
        /// <param name="id">Initial value of the Id property.</param>
        /// <param name="createdById">Initial value of the CreatedById property.</param>
        /// <param name="createdByName">Initial value of the CreatedByName property.</param>
        /// <param name="createdOn">Initial value of the CreatedOn property.</param>
        /// <param name="modifiedById">Initial value of the ModifiedById property.</param>
        /// <param name="modifiedByName">Initial value of the ModifiedByName property.</param>
        /// <param name="modifiedOn">Initial value of the ModifiedOn property.</param>
        public static EndBillOfLading CreateEndBillOfLading(global::System.Int64 id, global::System.Int64 createdById, global::System.String createdByName, global::System.DateTime createdOn, global::System.Int64 modifiedById, global::System.String modifiedByName, global::System.DateTime modifiedOn)
        {
            // Because the names go through their setters, passing null for createdByName or
            // modifiedByName throws here. A default DateTime passed for createdOn or modifiedOn is
            // stored as given.
            EndBillOfLading endBillOfLading = new EndBillOfLading();
            endBillOfLading.Id = id;
            endBillOfLading.CreatedById = createdById;
            endBillOfLading.CreatedByName = createdByName;
            endBillOfLading.CreatedOn = createdOn;
            endBillOfLading.ModifiedById = modifiedById;
            endBillOfLading.ModifiedByName = modifiedByName;
            endBillOfLading.ModifiedOn = modifiedOn;
            return endBillOfLading;
        }

        #endregion

        #region Primitive Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 Id
        {
            get
            {
                return _Id;
            }
            set
            {
                // A new object has _Id 0, so CreateEndBillOfLading(0, ...) leaves Id at 0 without
                // any notification, while any other id runs the full sequence. The guard also
                // stops a repeated key assignment from being reported as a key change.
                if (_Id != value)
                {
                    OnIdChanging(value);
                    ReportPropertyChanging("Id");
                    // The Int64 check stores the value unchanged, so any long, including a
                    // negative one, is accepted as the key.
                    _Id = StructuralObject.SetValidValue(value, "Id");
                    ReportPropertyChanged("Id");
                    OnIdChanged();
                }
            }
        }
        /// <summary>
        /// Backing field for the key; assign through Id so that the hooks and tracking see the
        /// change.
        /// </summary>
        private global::System.Int64 _Id;
        /// <summary>
        /// This hook runs before ReportPropertyChanging, so an implementation that throws leaves
        /// both the field and the tracked state untouched.
        /// </summary>
        partial void OnIdChanging(global::System.Int64 value);
        partial void OnIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String BillNo
        {
            get
            {
                return _BillNo;
            }
            set
            {
                OnBillNoChanging(value);
                ReportPropertyChanging("BillNo");
                // True makes BillNo nullable, so assigning null clears it without error. It is the
                // only column here that the factory does not set.
                _BillNo = StructuralObject.SetValidValue(value, true, "BillNo");
                ReportPropertyChanged("BillNo");
                OnBillNoChanged();
            }
        }
        private global::System.String _BillNo;
        partial void OnBillNoChanging(global::System.String value);
        partial void OnBillNoChanged();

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
                OnCreatedByIdChanging(value);
                ReportPropertyChanging("CreatedById");
                // Audit ids have no equality guard, so setting CreatedById to the number it
                // already holds still raises both notifications.
                _CreatedById = StructuralObject.SetValidValue(value, "CreatedById");
                ReportPropertyChanged("CreatedById");
                OnCreatedByIdChanged();
            }
        }
        private global::System.Int64 _CreatedById;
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
                // False makes CreatedByName required. Null throws a ConstraintException, while an
                // empty string passes.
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
                // The DateTime check stores the value unchanged, including its Kind; nothing here
                // converts to or from UTC.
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
        public global::System.Int64 ModifiedById
        {
            get
            {
                return _ModifiedById;
            }
            set
            {
                OnModifiedByIdChanging(value);
                ReportPropertyChanging("ModifiedById");
                // Nothing in this class updates ModifiedById, ModifiedByName and ModifiedOn
                // together, so callers must set each of the three themselves.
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
                // Null throws before the field changes, so a failed assignment leaves the earlier
                // modifier name in place.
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
                // No ordering between CreatedOn and ModifiedOn is enforced, so a modified time
                // earlier than the created time is stored as given.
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
