/*
 * Maps a picking hand-over record to an Entity Framework entity keyed by a Guid, with audit stamps
 * for creation and modification, optional check and print details, a serial number, a remark, a
 * status byte and a warehouse id. Every setter runs a partial OnXChanging hook with the incoming
 * value, reports the pending change, stores the validated value, reports completion and runs a
 * partial OnXChanged hook, in that order. The factory sets only the non-nullable columns, so
 * CheckedById, CheckedByName, CheckedOn, PrintedByName, PrintedOn, Remark and SerialNo start null.
 * Only the key setter skips its work when the value is unchanged.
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
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="TransnationalOrder2PickingHandOvers")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class TransnationalOrder2PickingHandOvers : EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new TransnationalOrder2PickingHandOvers object.
        /// </summary>
        /// <param name="uniqueId">Initial value of the UniqueId property.</param>
        /// <param name="createdById">Initial value of the CreatedById property.</param>
        /// <param name="createdByName">Initial value of the CreatedByName property.</param>
        /// <param name="createdOn">Initial value of the CreatedOn property.</param>
        /// <param name="modifiedById">Initial value of the ModifiedById property.</param>
        /// <param name="modifiedByName">Initial value of the ModifiedByName property.</param>
        /// <param name="modifiedOn">Initial value of the ModifiedOn property.</param>
        /// <param name="printedById">Initial value of the PrintedById property.</param>
        /// <param name="statuId">Initial value of the StatuId property.</param>
        /// <param name="warehouseId">Initial value of the WarehouseId property.</param>
        public static TransnationalOrder2PickingHandOvers CreateTransnationalOrder2PickingHandOvers(global::System.Guid uniqueId, global::System.Int64 createdById, global::System.String createdByName, global::System.DateTime createdOn, global::System.Int64 modifiedById, global::System.String modifiedByName, global::System.DateTime modifiedOn, global::System.Int64 printedById, global::System.Byte statuId, global::System.Int32 warehouseId)
        {
            // Each argument goes through its setter, so createdByName and modifiedByName are
            // checked and throw if null, while the other arguments are value types that always
            // pass.
            TransnationalOrder2PickingHandOvers transnationalOrder2PickingHandOvers = new TransnationalOrder2PickingHandOvers();
            transnationalOrder2PickingHandOvers.UniqueId = uniqueId;
            transnationalOrder2PickingHandOvers.CreatedById = createdById;
            transnationalOrder2PickingHandOvers.CreatedByName = createdByName;
            transnationalOrder2PickingHandOvers.CreatedOn = createdOn;
            transnationalOrder2PickingHandOvers.ModifiedById = modifiedById;
            transnationalOrder2PickingHandOvers.ModifiedByName = modifiedByName;
            transnationalOrder2PickingHandOvers.ModifiedOn = modifiedOn;
            // printedById is required here because PrintedById is non-nullable, while
            // PrintedByName and PrintedOn are optional and not set by the factory.
            transnationalOrder2PickingHandOvers.PrintedById = printedById;
            // statuId is a byte, so the status fits in 0 to 255; the factory passes it through
            // without checking which values are meaningful.
            transnationalOrder2PickingHandOvers.StatuId = statuId;
            // warehouseId is an Int32, while the user ids in this class are Int64.
            transnationalOrder2PickingHandOvers.WarehouseId = warehouseId;
            return transnationalOrder2PickingHandOvers;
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
                // Only the key setter compares first, so assigning the same UniqueId again runs
                // neither the hooks nor the change reports.
                if (_UniqueId != value)
                {
                    // OnUniqueIdChanging sees the new value while _UniqueId still holds the old
                    // one; OnUniqueIdChanged runs after both reports.
                    OnUniqueIdChanging(value);
                    ReportPropertyChanging("UniqueId");
                    _UniqueId = StructuralObject.SetValidValue(value, "UniqueId");
                    ReportPropertyChanged("UniqueId");
                    OnUniqueIdChanged();
                }
            }
        }
        private global::System.Guid _UniqueId;
        /// <summary>
        /// If no part of this partial class implements these hooks, the calls to them do nothing;
        /// the same holds for every OnXChanging and OnXChanged pair that follows.
        /// </summary>
        partial void OnUniqueIdChanging(global::System.Guid value);
        partial void OnUniqueIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int64> CheckedById
        {
            // CheckedById, CheckedByName and CheckedOn are all nullable and set independently;
            // nothing in this class keeps them filled or cleared together.
            get
            {
                return _CheckedById;
            }
            set
            {
                OnCheckedByIdChanging(value);
                ReportPropertyChanging("CheckedById");
                // For a Nullable<Int64>, SetValidValue accepts null as well as any number, so the
                // checker is cleared by assigning null.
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
                // The true argument lets CheckedByName be set to null without an exception.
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
                // OnCheckedOnChanging receives the nullable value, so a hook can see a null that
                // is about to be stored.
                OnCheckedOnChanging(value);
                ReportPropertyChanging("CheckedOn");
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
                // CreatedById, like ModifiedById and PrintedById, is an Int64, and the setter
                // stores whatever number it is given, including zero or negatives.
                OnCreatedByIdChanging(value);
                ReportPropertyChanging("CreatedById");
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
                // The false argument makes SetValidValue throw on null; by then
                // OnCreatedByNameChanging and ReportPropertyChanging have run, and the field keeps
                // its previous value.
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
                // CreatedOn is never filled in automatically; the factory argument or a later
                // assignment is its only source.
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
                // No setter touches ModifiedById, ModifiedByName or ModifiedOn, so callers must
                // update these audit fields themselves when they change other columns.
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
                // ModifiedByName rejects null just as CreatedByName does.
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
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 PrintedById
        {
            get
            {
                return _PrintedById;
            }
            set
            {
                OnPrintedByIdChanging(value);
                ReportPropertyChanging("PrintedById");
                // PrintedById is a plain Int64 with no link to the nullable PrintedByName or
                // PrintedOn; the three are set separately.
                _PrintedById = StructuralObject.SetValidValue(value, "PrintedById");
                ReportPropertyChanged("PrintedById");
                OnPrintedByIdChanged();
            }
        }
        private global::System.Int64 _PrintedById;
        partial void OnPrintedByIdChanging(global::System.Int64 value);
        partial void OnPrintedByIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String PrintedByName
        {
            get
            {
                return _PrintedByName;
            }
            set
            {
                // Because this setter always reports, assigning the same name again still runs
                // both hooks and both change reports, which can mark a tracked record as modified.
                OnPrintedByNameChanging(value);
                ReportPropertyChanging("PrintedByName");
                // Unlike CreatedByName and ModifiedByName, PrintedByName accepts null.
                _PrintedByName = StructuralObject.SetValidValue(value, true, "PrintedByName");
                ReportPropertyChanged("PrintedByName");
                OnPrintedByNameChanged();
            }
        }
        private global::System.String _PrintedByName;
        partial void OnPrintedByNameChanging(global::System.String value);
        partial void OnPrintedByNameChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> PrintedOn
        {
            get
            {
                return _PrintedOn;
            }
            set
            {
                OnPrintedOnChanging(value);
                ReportPropertyChanging("PrintedOn");
                // A null PrintedOn is stored as is; SetValidValue passes the nullable value
                // through.
                _PrintedOn = StructuralObject.SetValidValue(value, "PrintedOn");
                ReportPropertyChanged("PrintedOn");
                OnPrintedOnChanged();
            }
        }
        private Nullable<global::System.DateTime> _PrintedOn;
        partial void OnPrintedOnChanging(Nullable<global::System.DateTime> value);
        partial void OnPrintedOnChanged();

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
                // Remark and SerialNo accept null and are not set by the factory.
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
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String SerialNo
        {
            get
            {
                return _SerialNo;
            }
            set
            {
                OnSerialNoChanging(value);
                ReportPropertyChanging("SerialNo");
                // This class does not check SerialNo for uniqueness; UniqueId alone identifies the
                // record.
                _SerialNo = StructuralObject.SetValidValue(value, true, "SerialNo");
                ReportPropertyChanged("SerialNo");
                OnSerialNoChanged();
            }
        }
        private global::System.String _SerialNo;
        partial void OnSerialNoChanging(global::System.String value);
        partial void OnSerialNoChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte StatuId
        {
            get
            {
                return _StatuId;
            }
            set
            {
                OnStatuIdChanging(value);
                ReportPropertyChanging("StatuId");
                // StatuId is stored as any byte from 0 to 255; the setter does not restrict it to
                // particular status codes.
                _StatuId = StructuralObject.SetValidValue(value, "StatuId");
                ReportPropertyChanged("StatuId");
                OnStatuIdChanged();
            }
        }
        /// <summary>
        /// _StatuId is zero in an instance built with new until a value is assigned.
        /// </summary>
        private global::System.Byte _StatuId;
        partial void OnStatuIdChanging(global::System.Byte value);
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
                // WarehouseId is a bare Int32 with no navigation property, so no warehouse entity
                // is loaded or checked when it is set.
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
