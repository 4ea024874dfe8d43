/*
 * Maps a detail row of the inventory model onto a change-tracked entity keyed by a Guid in
 * UniqueId. Every setter follows the same steps: a changing hook, a changing report to the
 * framework, validated storage, a changed report and a changed hook. This keeps the object state
 * manager aware of each original and current value. The factory sets only the Guid key, RecordId,
 * StatuId and WarehouseId. The box serial and the three check columns stay null until assigned.
 * RecordId is nullable on this entity, although the factory always gives it a value.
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
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="AbroadStockInventoryDetail")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class AbroadStockInventoryDetail : EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new AbroadStockInventoryDetail object.
        /// </summary>
        /// <param name="uniqueId">Initial value of the UniqueId property.</param>
        /// <param name="recordId">Initial value of the RecordId property.</param>
        /// <param name="statuId">Initial value of the StatuId property.</param>
        /// <param name="warehouseId">Initial value of the WarehouseId property.</param>
        public static AbroadStockInventoryDetail CreateAbroadStockInventoryDetail(global::System.Guid uniqueId, global::System.Guid recordId, global::System.Int32 statuId, global::System.Int32 warehouseId)
        {
            // The four parameters are assigned through the public setters, so every hook and
            // report fires during construction. recordId arrives as a plain Guid and is implicitly
            // wrapped into Nullable<Guid>. A factory-built detail therefore never starts with a
            // null RecordId, while one built with new does.
            AbroadStockInventoryDetail abroadStockInventoryDetail = new AbroadStockInventoryDetail();
            abroadStockInventoryDetail.UniqueId = uniqueId;
            abroadStockInventoryDetail.RecordId = recordId;
            abroadStockInventoryDetail.StatuId = statuId;
            abroadStockInventoryDetail.WarehouseId = warehouseId;
            return abroadStockInventoryDetail;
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
                // Only the key setter compares before acting. Writing the same Guid again skips
                // all notifications, which avoids the framework's rejection of key changes on an
                // entity it already tracks.
                if (_UniqueId != value)
                {
                    OnUniqueIdChanging(value);
                    ReportPropertyChanging("UniqueId");
                    // For a Guid the validation helper returns the value as given. Guid.Empty is
                    // stored like any other key, since no check here rejects it.
                    _UniqueId = StructuralObject.SetValidValue(value, "UniqueId");
                    ReportPropertyChanged("UniqueId");
                    OnUniqueIdChanged();
                }
            }
        }
        private global::System.Guid _UniqueId;
        partial void OnUniqueIdChanging(global::System.Guid value);
        partial void OnUniqueIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String BoxserialNo
        {
            get
            {
                return _BoxserialNo;
            }
            set
            {
                OnBoxserialNoChanging(value);
                ReportPropertyChanging("BoxserialNo");
                // The true flag lets BoxserialNo be null. The framework helper then skips the
                // constraint exception that a non-nullable string column would raise.
                _BoxserialNo = StructuralObject.SetValidValue(value, true, "BoxserialNo");
                ReportPropertyChanged("BoxserialNo");
                OnBoxserialNoChanged();
            }
        }
        private global::System.String _BoxserialNo;
        partial void OnBoxserialNoChanging(global::System.String value);
        partial void OnBoxserialNoChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int64> CheckedById
        {
            get
            {
                return _CheckedById;
            }
            set
            {
                OnCheckedByIdChanging(value);
                ReportPropertyChanging("CheckedById");
                // CheckedById is a nullable Int64. Both null and 0 are accepted and stored as
                // distinct values.
                _CheckedById = StructuralObject.SetValidValue(value, "CheckedById");
                ReportPropertyChanged("CheckedById");
                OnCheckedByIdChanged();
            }
        }
        private Nullable<global::System.Int64> _CheckedById;
        partial void OnCheckedByIdChanging(Nullable<global::System.Int64> value);
        partial void OnCheckedByIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CheckedByName
        {
            get
            {
                return _CheckedByName;
            }
            set
            {
                OnCheckedByNameChanging(value);
                ReportPropertyChanging("CheckedByName");
                // CheckedById, CheckedByName and CheckedOn are separate setters. Nothing here
                // forces them to be set together, so a row can carry a checker name with no id or
                // time.
                _CheckedByName = StructuralObject.SetValidValue(value, true, "CheckedByName");
                ReportPropertyChanged("CheckedByName");
                OnCheckedByNameChanged();
            }
        }
        private global::System.String _CheckedByName;
        partial void OnCheckedByNameChanging(global::System.String value);
        partial void OnCheckedByNameChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> CheckedOn
        {
            get
            {
                return _CheckedOn;
            }
            set
            {
                OnCheckedOnChanging(value);
                ReportPropertyChanging("CheckedOn");
                // The changing report comes before the assignment, so the state manager can keep
                // the previous CheckedOn, including a previous null, as the original value.
                _CheckedOn = StructuralObject.SetValidValue(value, "CheckedOn");
                ReportPropertyChanged("CheckedOn");
                OnCheckedOnChanged();
            }
        }
        private Nullable<global::System.DateTime> _CheckedOn;
        partial void OnCheckedOnChanging(Nullable<global::System.DateTime> value);
        partial void OnCheckedOnChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Guid> RecordId
        {
            get
            {
                return _RecordId;
            }
            set
            {
                OnRecordIdChanging(value);
                ReportPropertyChanging("RecordId");
                // This RecordId is nullable, while the header entity declares RecordId as a
                // required Guid. Assigning null here goes through the normal sequence without
                // error.
                _RecordId = StructuralObject.SetValidValue(value, "RecordId");
                ReportPropertyChanged("RecordId");
                OnRecordIdChanged();
            }
        }
        private Nullable<global::System.Guid> _RecordId;
        partial void OnRecordIdChanging(Nullable<global::System.Guid> value);
        partial void OnRecordIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 StatuId
        {
            get
            {
                return _StatuId;
            }
            set
            {
                OnStatuIdChanging(value);
                ReportPropertyChanging("StatuId");
                // StatuId is an Int32 on this entity, whereas AbroadStockOutCardRecord stores
                // StatuId as a Byte. Values above 255 fit here but not there.
                _StatuId = StructuralObject.SetValidValue(value, "StatuId");
                ReportPropertyChanged("StatuId");
                OnStatuIdChanged();
            }
        }
        private global::System.Int32 _StatuId;
        partial void OnStatuIdChanging(global::System.Int32 value);
        partial void OnStatuIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 WarehouseId
        {
            get
            {
                return _WarehouseId;
            }
            set
            {
                OnWarehouseIdChanging(value);
                ReportPropertyChanging("WarehouseId");
                // This is a required Int32 without an equality guard. Repeating the current value
                // still raises both reports and both hooks.
                _WarehouseId = StructuralObject.SetValidValue(value, "WarehouseId");
                ReportPropertyChanged("WarehouseId");
                OnWarehouseIdChanged();
            }
        }
        private global::System.Int32 _WarehouseId;
        partial void OnWarehouseIdChanging(global::System.Int32 value);
        partial void OnWarehouseIdChanged();

        #endregion

    }
}
