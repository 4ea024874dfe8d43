/*
 * Defines an Entity Framework entity keyed by UniqueId for one detail row. RecordUniqueId and
 * BusinessUniqueId link it to other data, and it also records who created it and when, a deletion
 * state, and optional warehouse names. CreateAbroadTransferLoadCarDetail takes every non-nullable
 * value and assigns each through its property setter, so the factory runs the same hooks and
 * checks as later edits. Every setter runs the same sequence: a partial "changing" hook,
 * ReportPropertyChanging, StructuralObject.SetValidValue, ReportPropertyChanged, then a partial
 * "changed" hook. Only the UniqueId setter skips this sequence when the value is unchanged.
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
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="AbroadTransferLoadCarDetail")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class AbroadTransferLoadCarDetail : EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new AbroadTransferLoadCarDetail object.
        /// </summary>
        /// <param name="uniqueId">Initial value of the UniqueId property.</param>
        /// <param name="businessUniqueId">Initial value of the BusinessUniqueId property.</param>
        /// <param name="createdById">Initial value of the CreatedById property.</param>
        /// <param name="createdByName">Initial value of the CreatedByName property.</param>
        /// <param name="createdOn">Initial value of the CreatedOn property.</param>
        /// <param name="deletionById">Initial value of the DeletionById property.</param>
        /// <param name="deletionStateCode">Initial value of the DeletionStateCode property.</param>
        /// <param name="recordUniqueId">Initial value of the RecordUniqueId property.</param>
        public static AbroadTransferLoadCarDetail CreateAbroadTransferLoadCarDetail(global::System.Guid uniqueId, global::System.Guid businessUniqueId, global::System.Int64 createdById, global::System.String createdByName, global::System.DateTime createdOn, global::System.Int64 deletionById, global::System.Byte deletionStateCode, global::System.Guid recordUniqueId)
        {
            // The factory fills every property declared IsNullable=false. DeletionByName,
            // DeletionOn, TargetWarehouseName and WarehouseName are left null for the caller to
            // set.
            AbroadTransferLoadCarDetail abroadTransferLoadCarDetail = new AbroadTransferLoadCarDetail();
            abroadTransferLoadCarDetail.UniqueId = uniqueId;
            abroadTransferLoadCarDetail.BusinessUniqueId = businessUniqueId;
            abroadTransferLoadCarDetail.CreatedById = createdById;
            // This assignment goes through the non-nullable string setter. Passing a null
            // createdByName is therefore rejected by SetValidValue and no instance is returned.
            abroadTransferLoadCarDetail.CreatedByName = createdByName;
            abroadTransferLoadCarDetail.CreatedOn = createdOn;
            abroadTransferLoadCarDetail.DeletionById = deletionById;
            // The factory requires a deletion state code and a DeletionById even for a new row. It
            // passes them through as given and does not choose default values itself.
            abroadTransferLoadCarDetail.DeletionStateCode = deletionStateCode;
            abroadTransferLoadCarDetail.RecordUniqueId = recordUniqueId;
            return abroadTransferLoadCarDetail;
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
                // The equality guard applies only to the entity key. Re-assigning the same Guid
                // skips both hooks and both change reports.
                if (_UniqueId != value)
                {
                    // The order matters. OnUniqueIdChanging sees the incoming value while
                    // _UniqueId still holds the old one. OnUniqueIdChanged runs only after the
                    // field and the change report are updated.
                    OnUniqueIdChanging(value);
                    ReportPropertyChanging("UniqueId");
                    _UniqueId = StructuralObject.SetValidValue(value, "UniqueId");
                    ReportPropertyChanged("UniqueId");
                    OnUniqueIdChanged();
                }
            }
        }
        /// <summary>
        /// This backing field is written only through the UniqueId setter. Writing it directly
        /// would bypass the hooks and the change reports.
        /// </summary>
        private global::System.Guid _UniqueId;
        /// <summary>
        /// The partial hooks have no body here. If no other part of this partial class implements
        /// them, the calls to them are removed and the setter only reports the change and stores
        /// the value.
        /// </summary>
        partial void OnUniqueIdChanging(global::System.Guid value);
        partial void OnUniqueIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid BusinessUniqueId
        {
            get
            {
                return _BusinessUniqueId;
            }
            set
            {
                // This setter has no equality check. Assigning the current BusinessUniqueId again
                // still fires both hooks and reports a change for the property.
                OnBusinessUniqueIdChanging(value);
                ReportPropertyChanging("BusinessUniqueId");
                _BusinessUniqueId = StructuralObject.SetValidValue(value, "BusinessUniqueId");
                ReportPropertyChanged("BusinessUniqueId");
                OnBusinessUniqueIdChanged();
            }
        }
        private global::System.Guid _BusinessUniqueId;
        partial void OnBusinessUniqueIdChanging(global::System.Guid value);
        partial void OnBusinessUniqueIdChanged();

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
                // SetValidValue for a value type has no null case to reject. Any Int64 value,
                // including 0 or a negative number, is stored as given.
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
                // The false argument marks the string as non-nullable, matching IsNullable=false.
                // A null value is rejected here, after ReportPropertyChanging has already run but
                // before the field changes. The "changed" hook and ReportPropertyChanged are then
                // skipped.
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
                // CreatedOn is a non-nullable DateTime. An unset instance therefore holds
                // DateTime's default rather than null, and this setter does no range or time-zone
                // conversion of its own.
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
        public global::System.Int64 DeletionById
        {
            get
            {
                return _DeletionById;
            }
            set
            {
                OnDeletionByIdChanging(value);
                ReportPropertyChanging("DeletionById");
                // DeletionById is non-nullable, unlike DeletionByName and DeletionOn. A row always
                // carries some Int64 here even when the optional deletion fields are null.
                _DeletionById = StructuralObject.SetValidValue(value, "DeletionById");
                ReportPropertyChanged("DeletionById");
                OnDeletionByIdChanged();
            }
        }
        private global::System.Int64 _DeletionById;
        partial void OnDeletionByIdChanging(global::System.Int64 value);
        partial void OnDeletionByIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String DeletionByName
        {
            get
            {
                return _DeletionByName;
            }
            set
            {
                OnDeletionByNameChanging(value);
                ReportPropertyChanging("DeletionByName");
                // The true argument allows null, matching IsNullable=true. Both null and an empty
                // string are stored as given.
                _DeletionByName = StructuralObject.SetValidValue(value, true, "DeletionByName");
                ReportPropertyChanged("DeletionByName");
                OnDeletionByNameChanged();
            }
        }
        private global::System.String _DeletionByName;
        partial void OnDeletionByNameChanging(global::System.String value);
        partial void OnDeletionByNameChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DeletionOn
        {
            get
            {
                return _DeletionOn;
            }
            set
            {
                OnDeletionOnChanging(value);
                ReportPropertyChanging("DeletionOn");
                // DeletionOn is nullable. Null passes through SetValidValue and is stored like any
                // date, and both hooks still run.
                _DeletionOn = StructuralObject.SetValidValue(value, "DeletionOn");
                ReportPropertyChanged("DeletionOn");
                OnDeletionOnChanged();
            }
        }
        private Nullable<global::System.DateTime> _DeletionOn;
        partial void OnDeletionOnChanging(Nullable<global::System.DateTime> value);
        partial void OnDeletionOnChanged();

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
                OnDeletionStateCodeChanging(value);
                ReportPropertyChanging("DeletionStateCode");
                // Because the type is Byte, only values from 0 to 255 can reach this setter. The
                // setter itself does not check for specific codes.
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
        public global::System.Guid RecordUniqueId
        {
            get
            {
                return _RecordUniqueId;
            }
            set
            {
                // RecordUniqueId is not part of the key (EntityKeyProperty=false). It can be
                // re-assigned freely and, like the other non-key setters, reports a change even
                // for an identical Guid.
                OnRecordUniqueIdChanging(value);
                ReportPropertyChanging("RecordUniqueId");
                _RecordUniqueId = StructuralObject.SetValidValue(value, "RecordUniqueId");
                ReportPropertyChanged("RecordUniqueId");
                OnRecordUniqueIdChanged();
            }
        }
        private global::System.Guid _RecordUniqueId;
        partial void OnRecordUniqueIdChanging(global::System.Guid value);
        partial void OnRecordUniqueIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String TargetWarehouseName
        {
            get
            {
                return _TargetWarehouseName;
            }
            set
            {
                OnTargetWarehouseNameChanging(value);
                ReportPropertyChanging("TargetWarehouseName");
                // This optional name accepts null through the true flag. An assignment of the same
                // text still raises both change reports.
                _TargetWarehouseName = StructuralObject.SetValidValue(value, true, "TargetWarehouseName");
                ReportPropertyChanged("TargetWarehouseName");
                OnTargetWarehouseNameChanged();
            }
        }
        private global::System.String _TargetWarehouseName;
        partial void OnTargetWarehouseNameChanging(global::System.String value);
        partial void OnTargetWarehouseNameChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String WarehouseName
        {
            get
            {
                return _WarehouseName;
            }
            set
            {
                OnWarehouseNameChanging(value);
                ReportPropertyChanging("WarehouseName");
                // This setter follows the same nullable-string rule as TargetWarehouseName.
                // WarehouseName and TargetWarehouseName are stored independently, and neither
                // setter reads or checks the other.
                _WarehouseName = StructuralObject.SetValidValue(value, true, "WarehouseName");
                ReportPropertyChanged("WarehouseName");
                OnWarehouseNameChanged();
            }
        }
        private global::System.String _WarehouseName;
        partial void OnWarehouseNameChanging(global::System.String value);
        partial void OnWarehouseNameChanged();

        #endregion

    }
}
