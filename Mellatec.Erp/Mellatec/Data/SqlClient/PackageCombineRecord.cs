/*
 * Holds one package-combine record for a warehouse as an Entity Framework EntityObject. It stores
 * start and end times, an IsEnd flag, a warehouse id and creation data, plus optional customer
 * code, remark, stock-out time and CalculateFreight values. The static factory fills the required
 * columns through their setters, and the optional columns stay null until assigned. Each setter
 * calls a partial Changing hook, reports the change to the tracker, validates through
 * StructuralObject.SetValidValue, reports completion and calls a partial Changed hook, always in
 * that order. UniqueId is the entity key, and only its setter skips work when the value does not
 * change.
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
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="PackageCombineRecord")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class PackageCombineRecord : EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new PackageCombineRecord object.
        /// </summary>
        /// <param name="uniqueId">Initial value of the UniqueId property.</param>
        /// <param name="createdOn">Initial value of the CreatedOn property.</param>
        /// <param name="endTime">Initial value of the EndTime property.</param>
        /// <param name="isEnd">Initial value of the IsEnd property.</param>
        /// <param name="startTime">Initial value of the StartTime property.</param>
        /// <param name="warehouseId">Initial value of the WarehouseId property.</param>
        public static PackageCombineRecord CreatePackageCombineRecord(global::System.Guid uniqueId, global::System.DateTime createdOn, global::System.DateTime endTime, global::System.Boolean isEnd, global::System.DateTime startTime, global::System.Int32 warehouseId)
        {
            // Only the six non-nullable columns are set here. CalculateFreight, CreatedByName,
            // CustomerCode, Remark and StockOutOn stay null on the returned object, so callers
            // must assign them separately when they are needed.
            PackageCombineRecord packageCombineRecord = new PackageCombineRecord();
            packageCombineRecord.UniqueId = uniqueId;
            packageCombineRecord.CreatedOn = createdOn;
            // EndTime is required at creation even though IsEnd is passed separately. The factory
            // makes no link between the flag and the time, and imposes no order between StartTime
            // and EndTime.
            packageCombineRecord.EndTime = endTime;
            packageCombineRecord.IsEnd = isEnd;
            // StartTime is set after EndTime. Each setter stands alone, so this order affects only
            // the sequence of notifications, not the stored values.
            packageCombineRecord.StartTime = startTime;
            packageCombineRecord.WarehouseId = warehouseId;
            return packageCombineRecord;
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
                // Writing back the current key does nothing. This avoids the change events that
                // Entity Framework refuses for the key of an entity its context already tracks.
                if (_UniqueId != value)
                {
                    OnUniqueIdChanging(value);
                    // ReportPropertyChanging must come before the assignment so the change tracker
                    // can capture the original value. ReportPropertyChanged comes after it to
                    // announce that the new value is in place.
                    ReportPropertyChanging("UniqueId");
                    _UniqueId = StructuralObject.SetValidValue(value, "UniqueId");
                    ReportPropertyChanged("UniqueId");
                    OnUniqueIdChanged();
                }
            }
        }
        private global::System.Guid _UniqueId;
        /// <summary>
        /// These hooks, like every On…Changing/On…Changed pair below, are partial. Without an
        /// implementation they vanish along with their calls.
        /// </summary>
        partial void OnUniqueIdChanging(global::System.Guid value);
        partial void OnUniqueIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> CalculateFreight
        {
            get
            {
                return _CalculateFreight;
            }
            set
            {
                // CalculateFreight is a nullable DateTime. Null is accepted and stored as the
                // column having no value.
                OnCalculateFreightChanging(value);
                ReportPropertyChanging("CalculateFreight");
                _CalculateFreight = StructuralObject.SetValidValue(value, "CalculateFreight");
                ReportPropertyChanged("CalculateFreight");
                OnCalculateFreightChanged();
            }
        }
        private Nullable<global::System.DateTime> _CalculateFreight;
        partial void OnCalculateFreightChanging(Nullable<global::System.DateTime> value);
        partial void OnCalculateFreightChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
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
                // Passing true marks this CreatedByName as nullable, so null is stored without
                // error. The detail entity's CreatedByName passes false and throws on null.
                _CreatedByName = StructuralObject.SetValidValue(value, true, "CreatedByName");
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
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CustomerCode
        {
            get
            {
                return _CustomerCode;
            }
            set
            {
                OnCustomerCodeChanging(value);
                ReportPropertyChanging("CustomerCode");
                // CustomerCode is optional: SetValidValue with true lets null through, and the
                // setter makes no length or format check.
                _CustomerCode = StructuralObject.SetValidValue(value, true, "CustomerCode");
                ReportPropertyChanged("CustomerCode");
                OnCustomerCodeChanged();
            }
        }
        private global::System.String _CustomerCode;
        partial void OnCustomerCodeChanging(global::System.String value);
        partial void OnCustomerCodeChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime EndTime
        {
            get
            {
                return _EndTime;
            }
            set
            {
                // There is no equality check, so assigning the same EndTime still fires both
                // notifications and hooks.
                OnEndTimeChanging(value);
                ReportPropertyChanging("EndTime");
                _EndTime = StructuralObject.SetValidValue(value, "EndTime");
                ReportPropertyChanged("EndTime");
                OnEndTimeChanged();
            }
        }
        private global::System.DateTime _EndTime;
        partial void OnEndTimeChanging(global::System.DateTime value);
        partial void OnEndTimeChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean IsEnd
        {
            get
            {
                return _IsEnd;
            }
            set
            {
                OnIsEndChanging(value);
                ReportPropertyChanging("IsEnd");
                // IsEnd is a plain bool written as passed. Nothing here keeps it consistent with
                // EndTime or StockOutOn.
                _IsEnd = StructuralObject.SetValidValue(value, "IsEnd");
                ReportPropertyChanged("IsEnd");
                OnIsEndChanged();
            }
        }
        private global::System.Boolean _IsEnd;
        partial void OnIsEndChanging(global::System.Boolean value);
        partial void OnIsEndChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Remark
        {
            get
            {
                return _Remark;
            }
            set
            {
                OnRemarkChanging(value);
                ReportPropertyChanging("Remark");
                // Remark accepts null in the same way as CustomerCode, and any string is stored
                // unchanged.
                _Remark = StructuralObject.SetValidValue(value, true, "Remark");
                ReportPropertyChanged("Remark");
                OnRemarkChanged();
            }
        }
        private global::System.String _Remark;
        partial void OnRemarkChanging(global::System.String value);
        partial void OnRemarkChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime StartTime
        {
            get
            {
                return _StartTime;
            }
            set
            {
                OnStartTimeChanging(value);
                ReportPropertyChanging("StartTime");
                // StartTime is required and validated only as a DateTime; no range or ordering
                // against EndTime is applied.
                _StartTime = StructuralObject.SetValidValue(value, "StartTime");
                ReportPropertyChanged("StartTime");
                OnStartTimeChanged();
            }
        }
        private global::System.DateTime _StartTime;
        partial void OnStartTimeChanging(global::System.DateTime value);
        partial void OnStartTimeChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> StockOutOn
        {
            get
            {
                return _StockOutOn;
            }
            set
            {
                OnStockOutOnChanging(value);
                ReportPropertyChanging("StockOutOn");
                // StockOutOn is nullable, so assigning null clears it and any date is stored as
                // given.
                _StockOutOn = StructuralObject.SetValidValue(value, "StockOutOn");
                ReportPropertyChanged("StockOutOn");
                OnStockOutOnChanged();
            }
        }
        private Nullable<global::System.DateTime> _StockOutOn;
        partial void OnStockOutOnChanging(Nullable<global::System.DateTime> value);
        partial void OnStockOutOnChanged();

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
                // WarehouseId is a 32-bit integer stored as given. Zero or negative ids pass,
                // because this setter checks no range.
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
