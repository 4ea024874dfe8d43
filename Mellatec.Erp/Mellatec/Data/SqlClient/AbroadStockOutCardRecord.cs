/*
 * Maps one stock-out card row of the entity model onto a change-tracked object keyed by the Guid
 * UniqueId. The object carries creator, modifier, expected-sender, printer, checker, freight-payer
 * and stock-out stamps, plus source and target storage and warehouse columns. Every property
 * setter runs the same ordered sequence: a changing hook, ReportPropertyChanging, validated
 * storage, ReportPropertyChanged, then a changed hook. That order lets the framework's state
 * manager record original and current values. CreateAbroadStockOutCardRecord supplies all fourteen
 * required columns, and RouteId too, even though that column is nullable. Required strings reject
 * null through the framework's validation helper. Optional strings, dates and ids accept null.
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
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="AbroadStockOutCardRecord")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class AbroadStockOutCardRecord : EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new AbroadStockOutCardRecord object.
        /// </summary>
        /// <param name="uniqueId">Initial value of the UniqueId property.</param>
        /// <param name="cardTypeId">Initial value of the CardTypeId property.</param>
        /// <param name="createdById">Initial value of the CreatedById property.</param>
        /// <param name="createdByName">Initial value of the CreatedByName property.</param>
        /// <param name="createdOn">Initial value of the CreatedOn property.</param>
        /// <param name="expectSendById">Initial value of the ExpectSendById property.</param>
        /// <param name="modifiedById">Initial value of the ModifiedById property.</param>
        /// <param name="modifiedByName">Initial value of the ModifiedByName property.</param>
        /// <param name="modifiedOn">Initial value of the ModifiedOn property.</param>
        /// <param name="printById">Initial value of the PrintById property.</param>
        /// <param name="routeId">Initial value of the RouteId property.</param>
        /// <param name="statuId">Initial value of the StatuId property.</param>
        /// <param name="storageId">Initial value of the StorageId property.</param>
        /// <param name="warehouseId">Initial value of the WarehouseId property.</param>
        public static AbroadStockOutCardRecord CreateAbroadStockOutCardRecord(global::System.Guid uniqueId, global::System.Byte cardTypeId, global::System.Int64 createdById, global::System.String createdByName, global::System.DateTime createdOn, global::System.Int64 expectSendById, global::System.Int64 modifiedById, global::System.String modifiedByName, global::System.DateTime modifiedOn, global::System.Int64 printById, global::System.Guid routeId, global::System.Byte statuId, global::System.Int64 storageId, global::System.Int32 warehouseId)
        {
            // Every parameter is passed to its public setter in turn, so hooks and change reports
            // run once per column during construction. A null createdByName or modifiedByName
            // throws a constraint exception partway through, and no object is returned. Columns
            // left out of the parameter list start as null: CardOrderNo, the carrier, check,
            // pay-freight, print, stock-out and target fields, ExpectSendByName, ExpectSendTime,
            // Remark and SerialNo.
            AbroadStockOutCardRecord abroadStockOutCardRecord = new AbroadStockOutCardRecord();
            abroadStockOutCardRecord.UniqueId = uniqueId;
            abroadStockOutCardRecord.CardTypeId = cardTypeId;
            abroadStockOutCardRecord.CreatedById = createdById;
            abroadStockOutCardRecord.CreatedByName = createdByName;
            abroadStockOutCardRecord.CreatedOn = createdOn;
            abroadStockOutCardRecord.ExpectSendById = expectSendById;
            abroadStockOutCardRecord.ModifiedById = modifiedById;
            abroadStockOutCardRecord.ModifiedByName = modifiedByName;
            abroadStockOutCardRecord.ModifiedOn = modifiedOn;
            abroadStockOutCardRecord.PrintById = printById;
            // routeId is a plain Guid, implicitly wrapped into Nullable<Guid> for the RouteId
            // setter. A record built through this factory always starts with a RouteId, though
            // later code may set it to null.
            abroadStockOutCardRecord.RouteId = routeId;
            abroadStockOutCardRecord.StatuId = statuId;
            abroadStockOutCardRecord.StorageId = storageId;
            abroadStockOutCardRecord.WarehouseId = warehouseId;
            return abroadStockOutCardRecord;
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
                // Only the key setter compares before acting. Reassigning the same Guid raises no
                // hooks or reports, so code that rewrites the current key does not reach the
                // framework's refusal to change the key of a tracked entity.
                if (_UniqueId != value)
                {
                    OnUniqueIdChanging(value);
                    ReportPropertyChanging("UniqueId");
                    // For a Guid the validation helper returns the value unchanged. Guid.Empty is
                    // therefore accepted as a key here.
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
        public global::System.String CardOrderNo
        {
            get
            {
                return _CardOrderNo;
            }
            set
            {
                OnCardOrderNoChanging(value);
                ReportPropertyChanging("CardOrderNo");
                // The true flag lets CardOrderNo be null. The column is not among the factory
                // parameters, so a new record starts with it unset.
                _CardOrderNo = StructuralObject.SetValidValue(value, true, "CardOrderNo");
                ReportPropertyChanged("CardOrderNo");
                OnCardOrderNoChanged();
            }
        }
        private global::System.String _CardOrderNo;
        partial void OnCardOrderNoChanging(global::System.String value);
        partial void OnCardOrderNoChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte CardTypeId
        {
            get
            {
                return _CardTypeId;
            }
            set
            {
                OnCardTypeIdChanging(value);
                ReportPropertyChanging("CardTypeId");
                // CardTypeId is stored as a Byte, so only 0 to 255 fit. The validation helper does
                // not restrict it further.
                _CardTypeId = StructuralObject.SetValidValue(value, "CardTypeId");
                ReportPropertyChanged("CardTypeId");
                OnCardTypeIdChanged();
            }
        }
        private global::System.Byte _CardTypeId;
        partial void OnCardTypeIdChanging(global::System.Byte value);
        partial void OnCardTypeIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CarrierContact
        {
            get
            {
                return _CarrierContact;
            }
            set
            {
                OnCarrierContactChanging(value);
                ReportPropertyChanging("CarrierContact");
                // CarrierContact and CarrierMobile are independent nullable strings. Nothing here
                // requires one to be set when the other is.
                _CarrierContact = StructuralObject.SetValidValue(value, true, "CarrierContact");
                ReportPropertyChanged("CarrierContact");
                OnCarrierContactChanged();
            }
        }
        private global::System.String _CarrierContact;
        partial void OnCarrierContactChanging(global::System.String value);
        partial void OnCarrierContactChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CarrierMobile
        {
            get
            {
                return _CarrierMobile;
            }
            set
            {
                OnCarrierMobileChanging(value);
                ReportPropertyChanging("CarrierMobile");
                // A null assignment is stored as null and still raises both change reports, so
                // clearing the column is tracked as a modification.
                _CarrierMobile = StructuralObject.SetValidValue(value, true, "CarrierMobile");
                ReportPropertyChanged("CarrierMobile");
                OnCarrierMobileChanged();
            }
        }
        private global::System.String _CarrierMobile;
        partial void OnCarrierMobileChanging(global::System.String value);
        partial void OnCarrierMobileChanged();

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
                // Unlike AbroadStockInventoryDetail, this entity has CheckedByName and CheckedOn
                // but no CheckedById column. Only the name and time are recorded for a check.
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
                // The changing report precedes the write, so the state manager keeps the prior
                // CheckedOn, including a prior null, as the original value.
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
                OnCreatedByIdChanging(value);
                ReportPropertyChanging("CreatedById");
                // This is a required Int64 with no equality guard. Setting the same id again still
                // reports a change.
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
                // The false flag makes the helper throw a constraint exception on null. Any code
                // path that leaves the creator name unset must avoid calling this setter with
                // null.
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
                // CreatedOn is a non-nullable DateTime. A record built with new and never given a
                // value holds DateTime.MinValue.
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
        public global::System.Int64 ExpectSendById
        {
            get
            {
                return _ExpectSendById;
            }
            set
            {
                OnExpectSendByIdChanging(value);
                ReportPropertyChanging("ExpectSendById");
                // ExpectSendById is required and is set by the factory, while its companions
                // ExpectSendByName and ExpectSendTime are nullable. The id can therefore be
                // present with no name or time.
                _ExpectSendById = StructuralObject.SetValidValue(value, "ExpectSendById");
                ReportPropertyChanged("ExpectSendById");
                OnExpectSendByIdChanged();
            }
        }
        private global::System.Int64 _ExpectSendById;
        partial void OnExpectSendByIdChanging(global::System.Int64 value);
        partial void OnExpectSendByIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ExpectSendByName
        {
            get
            {
                return _ExpectSendByName;
            }
            set
            {
                OnExpectSendByNameChanging(value);
                ReportPropertyChanging("ExpectSendByName");
                // Nullable companion of ExpectSendById. The true flag means null is stored as is.
                _ExpectSendByName = StructuralObject.SetValidValue(value, true, "ExpectSendByName");
                ReportPropertyChanged("ExpectSendByName");
                OnExpectSendByNameChanged();
            }
        }
        private global::System.String _ExpectSendByName;
        partial void OnExpectSendByNameChanging(global::System.String value);
        partial void OnExpectSendByNameChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> ExpectSendTime
        {
            get
            {
                return _ExpectSendTime;
            }
            set
            {
                OnExpectSendTimeChanging(value);
                ReportPropertyChanging("ExpectSendTime");
                // ExpectSendTime accepts null, and the factory leaves it unset.
                _ExpectSendTime = StructuralObject.SetValidValue(value, "ExpectSendTime");
                ReportPropertyChanged("ExpectSendTime");
                OnExpectSendTimeChanged();
            }
        }
        private Nullable<global::System.DateTime> _ExpectSendTime;
        partial void OnExpectSendTimeChanging(Nullable<global::System.DateTime> value);
        partial void OnExpectSendTimeChanged();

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
                // ModifiedById is required, like CreatedById. The factory makes callers supply
                // modifier columns at creation, so a new record carries both creator and modifier
                // values from the start.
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
                // The false flag rejects null just as for CreatedByName. An update that only
                // changes other columns still needs a non-null name here.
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
                // ModifiedOn is a required DateTime. Each assignment is reported even when the
                // value repeats, because the setter has no equality check.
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
        public global::System.String PayFreightByName
        {
            get
            {
                return _PayFreightByName;
            }
            set
            {
                OnPayFreightByNameChanging(value);
                ReportPropertyChanging("PayFreightByName");
                // PayFreightByName and PayFreightOn have no matching id column. Both are nullable
                // and start unset.
                _PayFreightByName = StructuralObject.SetValidValue(value, true, "PayFreightByName");
                ReportPropertyChanged("PayFreightByName");
                OnPayFreightByNameChanged();
            }
        }
        private global::System.String _PayFreightByName;
        partial void OnPayFreightByNameChanging(global::System.String value);
        partial void OnPayFreightByNameChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> PayFreightOn
        {
            get
            {
                return _PayFreightOn;
            }
            set
            {
                OnPayFreightOnChanging(value);
                ReportPropertyChanging("PayFreightOn");
                // Setting PayFreightOn to null clears it through the normal reporting sequence.
                _PayFreightOn = StructuralObject.SetValidValue(value, "PayFreightOn");
                ReportPropertyChanged("PayFreightOn");
                OnPayFreightOnChanged();
            }
        }
        private Nullable<global::System.DateTime> _PayFreightOn;
        partial void OnPayFreightOnChanging(Nullable<global::System.DateTime> value);
        partial void OnPayFreightOnChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 PrintById
        {
            get
            {
                return _PrintById;
            }
            set
            {
                OnPrintByIdChanging(value);
                ReportPropertyChanging("PrintById");
                // PrintById is required and comes from the factory, while PrintByName and PrintOn
                // are nullable. A new record thus has a print id but no print name or time.
                _PrintById = StructuralObject.SetValidValue(value, "PrintById");
                ReportPropertyChanged("PrintById");
                OnPrintByIdChanged();
            }
        }
        private global::System.Int64 _PrintById;
        partial void OnPrintByIdChanging(global::System.Int64 value);
        partial void OnPrintByIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String PrintByName
        {
            get
            {
                return _PrintByName;
            }
            set
            {
                OnPrintByNameChanging(value);
                ReportPropertyChanging("PrintByName");
                // The true flag lets the print name stay null.
                _PrintByName = StructuralObject.SetValidValue(value, true, "PrintByName");
                ReportPropertyChanged("PrintByName");
                OnPrintByNameChanged();
            }
        }
        private global::System.String _PrintByName;
        partial void OnPrintByNameChanging(global::System.String value);
        partial void OnPrintByNameChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> PrintOn
        {
            get
            {
                return _PrintOn;
            }
            set
            {
                OnPrintOnChanging(value);
                ReportPropertyChanging("PrintOn");
                // PrintOn is independent of PrintById. No code here ties the two together.
                _PrintOn = StructuralObject.SetValidValue(value, "PrintOn");
                ReportPropertyChanged("PrintOn");
                OnPrintOnChanged();
            }
        }
        private Nullable<global::System.DateTime> _PrintOn;
        partial void OnPrintOnChanging(Nullable<global::System.DateTime> value);
        partial void OnPrintOnChanged();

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
                // Remark accepts null through the true flag, and the factory leaves it null.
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
        public Nullable<global::System.Guid> RouteId
        {
            get
            {
                return _RouteId;
            }
            set
            {
                OnRouteIdChanging(value);
                ReportPropertyChanging("RouteId");
                // RouteId is nullable at the column level. Assigning null here is accepted even
                // though the factory always sets a Guid.
                _RouteId = StructuralObject.SetValidValue(value, "RouteId");
                ReportPropertyChanged("RouteId");
                OnRouteIdChanged();
            }
        }
        private Nullable<global::System.Guid> _RouteId;
        partial void OnRouteIdChanging(Nullable<global::System.Guid> value);
        partial void OnRouteIdChanged();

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
                // SerialNo accepts null and is not a factory parameter.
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
                // StatuId is a Byte here, while AbroadStockInventoryDetail uses Int32 for its
                // StatuId. Values must stay within 0 to 255.
                _StatuId = StructuralObject.SetValidValue(value, "StatuId");
                ReportPropertyChanged("StatuId");
                OnStatuIdChanged();
            }
        }
        private global::System.Byte _StatuId;
        partial void OnStatuIdChanging(global::System.Byte value);
        partial void OnStatuIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String StockOutByName
        {
            get
            {
                return _StockOutByName;
            }
            set
            {
                OnStockOutByNameChanging(value);
                ReportPropertyChanging("StockOutByName");
                // StockOutByName and StockOutOn are separate nullable columns with no id
                // companion.
                _StockOutByName = StructuralObject.SetValidValue(value, true, "StockOutByName");
                ReportPropertyChanged("StockOutByName");
                OnStockOutByNameChanged();
            }
        }
        private global::System.String _StockOutByName;
        partial void OnStockOutByNameChanging(global::System.String value);
        partial void OnStockOutByNameChanged();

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
                // The changing report before the write lets the state manager record the earlier
                // StockOutOn as the original value.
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
        public global::System.Int64 StorageId
        {
            get
            {
                return _StorageId;
            }
            set
            {
                OnStorageIdChanging(value);
                ReportPropertyChanging("StorageId");
                // StorageId is a required Int64 set by the factory. TargetStorageId and
                // TargetWarehouseId are nullable, so only the source side is always present.
                _StorageId = StructuralObject.SetValidValue(value, "StorageId");
                ReportPropertyChanged("StorageId");
                OnStorageIdChanged();
            }
        }
        private global::System.Int64 _StorageId;
        partial void OnStorageIdChanging(global::System.Int64 value);
        partial void OnStorageIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int64> TargetStorageId
        {
            get
            {
                return _TargetStorageId;
            }
            set
            {
                OnTargetStorageIdChanging(value);
                ReportPropertyChanging("TargetStorageId");
                // TargetStorageId accepts null. The validation helper passes nullable value types
                // through without checks.
                _TargetStorageId = StructuralObject.SetValidValue(value, "TargetStorageId");
                ReportPropertyChanged("TargetStorageId");
                OnTargetStorageIdChanged();
            }
        }
        private Nullable<global::System.Int64> _TargetStorageId;
        partial void OnTargetStorageIdChanging(Nullable<global::System.Int64> value);
        partial void OnTargetStorageIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> TargetWarehouseId
        {
            get
            {
                return _TargetWarehouseId;
            }
            set
            {
                OnTargetWarehouseIdChanging(value);
                ReportPropertyChanging("TargetWarehouseId");
                // TargetWarehouseId is a nullable Int32, matching the Int32 type of WarehouseId.
                // No code here requires it to differ from WarehouseId.
                _TargetWarehouseId = StructuralObject.SetValidValue(value, "TargetWarehouseId");
                ReportPropertyChanged("TargetWarehouseId");
                OnTargetWarehouseIdChanged();
            }
        }
        private Nullable<global::System.Int32> _TargetWarehouseId;
        partial void OnTargetWarehouseIdChanging(Nullable<global::System.Int32> value);
        partial void OnTargetWarehouseIdChanged();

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
                // WarehouseId is required and has no equality guard, so repeating the same value
                // still raises both reports.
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
