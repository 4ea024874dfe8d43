/*
 * Holds one TransnationalExpressSignFailed row as an Entity Framework EntityObject, so an
 * ObjectContext can track, save and serialize it. The static factory fills the six columns mapped
 * as non-nullable and leaves CreatedById, FailedOn, FailedReasons, FailedStatus and OrderNo at
 * null. Every setter runs the same sequence: a partial OnXChanging hook, which sees the new value
 * while the field still holds the old one, then ReportPropertyChanging, a SetValidValue check and
 * write, ReportPropertyChanged and a partial OnXChanged hook. Only UniqueId, the entity key, skips
 * that sequence when the value is unchanged.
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
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="TransnationalExpressSignFailed")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class TransnationalExpressSignFailed : EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new TransnationalExpressSignFailed object.
        /// </summary>
        /// <param name="uniqueId">Initial value of the UniqueId property.</param>
        /// <param name="createOn">Initial value of the CreateOn property.</param>
        /// <param name="expressNo">Initial value of the ExpressNo property.</param>
        /// <param name="failedNumber">Initial value of the FailedNumber property.</param>
        /// <param name="isSend">Initial value of the IsSend property.</param>
        /// <param name="transnationalId">Initial value of the TransnationalId property.</param>
        public static TransnationalExpressSignFailed CreateTransnationalExpressSignFailed(global::System.Guid uniqueId, global::System.DateTime createOn, global::System.String expressNo, global::System.Int32 failedNumber, global::System.Boolean isSend, global::System.Int64 transnationalId)
        {
            // The new object starts with default fields (Guid.Empty, DateTime.MinValue, 0, false,
            // null), and each assignment below goes through the full property setter, so hooks and
            // change reports fire for every column. A null expressNo makes the ExpressNo setter
            // throw, so no object is returned.
            TransnationalExpressSignFailed transnationalExpressSignFailed = new TransnationalExpressSignFailed();
            // If uniqueId is Guid.Empty it equals the default field, so the key setter's equality
            // check skips its hooks and change reports entirely; any other value runs the full
            // sequence.
            transnationalExpressSignFailed.UniqueId = uniqueId;
            transnationalExpressSignFailed.CreateOn = createOn;
            transnationalExpressSignFailed.ExpressNo = expressNo;
            transnationalExpressSignFailed.FailedNumber = failedNumber;
            transnationalExpressSignFailed.IsSend = isSend;
            transnationalExpressSignFailed.TransnationalId = transnationalId;
            return transnationalExpressSignFailed;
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
                // The equality check keeps a repeated assignment of the same key from marking the
                // entity modified or raising events; setting UniqueId to the value it already
                // holds does nothing at all.
                if (_UniqueId != value)
                {
                    // The Changing hook runs before the change report, so an implementation can
                    // inspect the incoming value while _UniqueId still holds the old one; throwing
                    // here leaves the field and the tracker untouched.
                    OnUniqueIdChanging(value);
                    ReportPropertyChanging("UniqueId");
                    // For a Guid, which cannot be null, SetValidValue returns the value as given.
                    _UniqueId = StructuralObject.SetValidValue(value, "UniqueId");
                    ReportPropertyChanged("UniqueId");
                    // OnUniqueIdChanged runs after ReportPropertyChanged, when the field and the
                    // tracker both hold the new key.
                    OnUniqueIdChanged();
                }
            }
        }
        private global::System.Guid _UniqueId;
        /// <summary>
        /// These are partial method declarations; with no implementing declaration in the class,
        /// calls to them do nothing.
        /// </summary>
        partial void OnUniqueIdChanging(global::System.Guid value);
        partial void OnUniqueIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime CreateOn
        {
            get
            {
                return _CreateOn;
            }
            set
            {
                // Unlike UniqueId, no equality check guards this setter, so assigning the current
                // CreateOn again still reports a change to the tracker and runs both hooks.
                OnCreateOnChanging(value);
                ReportPropertyChanging("CreateOn");
                _CreateOn = StructuralObject.SetValidValue(value, "CreateOn");
                ReportPropertyChanged("CreateOn");
                OnCreateOnChanged();
            }
        }
        private global::System.DateTime _CreateOn;
        partial void OnCreateOnChanging(global::System.DateTime value);
        partial void OnCreateOnChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> CreatedById
        {
            get
            {
                return _CreatedById;
            }
            set
            {
                // CreatedById is nullable, so null is accepted and clears the value; the factory
                // never sets it.
                OnCreatedByIdChanging(value);
                ReportPropertyChanging("CreatedById");
                _CreatedById = StructuralObject.SetValidValue(value, "CreatedById");
                ReportPropertyChanged("CreatedById");
                OnCreatedByIdChanged();
            }
        }
        private Nullable<global::System.Int32> _CreatedById;
        partial void OnCreatedByIdChanging(Nullable<global::System.Int32> value);
        partial void OnCreatedByIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String ExpressNo
        {
            get
            {
                return _ExpressNo;
            }
            set
            {
                OnExpressNoChanging(value);
                ReportPropertyChanging("ExpressNo");
                // Passing false tells SetValidValue that null is not allowed, matching
                // IsNullable=false, so assigning null throws before _ExpressNo changes, though
                // OnExpressNoChanging and ReportPropertyChanging have already run.
                _ExpressNo = StructuralObject.SetValidValue(value, false, "ExpressNo");
                ReportPropertyChanged("ExpressNo");
                OnExpressNoChanged();
            }
        }
        private global::System.String _ExpressNo;
        partial void OnExpressNoChanging(global::System.String value);
        partial void OnExpressNoChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 FailedNumber
        {
            get
            {
                return _FailedNumber;
            }
            set
            {
                OnFailedNumberChanging(value);
                ReportPropertyChanging("FailedNumber");
                // FailedNumber accepts any Int32, including zero and negatives; nothing here
                // limits its range.
                _FailedNumber = StructuralObject.SetValidValue(value, "FailedNumber");
                ReportPropertyChanged("FailedNumber");
                OnFailedNumberChanged();
            }
        }
        private global::System.Int32 _FailedNumber;
        partial void OnFailedNumberChanging(global::System.Int32 value);
        partial void OnFailedNumberChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> FailedOn
        {
            get
            {
                return _FailedOn;
            }
            set
            {
                OnFailedOnChanging(value);
                ReportPropertyChanging("FailedOn");
                // FailedOn is nullable and left null by the factory, so a record may exist with no
                // failure time set.
                _FailedOn = StructuralObject.SetValidValue(value, "FailedOn");
                ReportPropertyChanged("FailedOn");
                OnFailedOnChanged();
            }
        }
        private Nullable<global::System.DateTime> _FailedOn;
        partial void OnFailedOnChanging(Nullable<global::System.DateTime> value);
        partial void OnFailedOnChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String FailedReasons
        {
            get
            {
                return _FailedReasons;
            }
            set
            {
                OnFailedReasonsChanging(value);
                ReportPropertyChanging("FailedReasons");
                // Passing true permits null for FailedReasons, matching IsNullable=true; an empty
                // string is stored as given.
                _FailedReasons = StructuralObject.SetValidValue(value, true, "FailedReasons");
                ReportPropertyChanged("FailedReasons");
                OnFailedReasonsChanged();
            }
        }
        private global::System.String _FailedReasons;
        partial void OnFailedReasonsChanging(global::System.String value);
        partial void OnFailedReasonsChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String FailedStatus
        {
            get
            {
                return _FailedStatus;
            }
            set
            {
                OnFailedStatusChanging(value);
                ReportPropertyChanging("FailedStatus");
                _FailedStatus = StructuralObject.SetValidValue(value, true, "FailedStatus");
                ReportPropertyChanged("FailedStatus");
                OnFailedStatusChanged();
            }
        }
        private global::System.String _FailedStatus;
        partial void OnFailedStatusChanging(global::System.String value);
        partial void OnFailedStatusChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean IsSend
        {
            get
            {
                return _IsSend;
            }
            set
            {
                OnIsSendChanging(value);
                ReportPropertyChanging("IsSend");
                // IsSend defaults to false on a new object, but the factory always assigns it,
                // which reports a change even when false is passed.
                _IsSend = StructuralObject.SetValidValue(value, "IsSend");
                ReportPropertyChanged("IsSend");
                OnIsSendChanged();
            }
        }
        private global::System.Boolean _IsSend;
        partial void OnIsSendChanging(global::System.Boolean value);
        partial void OnIsSendChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String OrderNo
        {
            get
            {
                return _OrderNo;
            }
            set
            {
                OnOrderNoChanging(value);
                ReportPropertyChanging("OrderNo");
                // OrderNo, like FailedReasons and FailedStatus, accepts null and is not set by the
                // factory.
                _OrderNo = StructuralObject.SetValidValue(value, true, "OrderNo");
                ReportPropertyChanged("OrderNo");
                OnOrderNoChanged();
            }
        }
        private global::System.String _OrderNo;
        partial void OnOrderNoChanging(global::System.String value);
        partial void OnOrderNoChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 TransnationalId
        {
            get
            {
                return _TransnationalId;
            }
            set
            {
                OnTransnationalIdChanging(value);
                ReportPropertyChanging("TransnationalId");
                // TransnationalId takes any Int64, including zero; SetValidValue does not check
                // that it refers to an existing row.
                _TransnationalId = StructuralObject.SetValidValue(value, "TransnationalId");
                ReportPropertyChanged("TransnationalId");
                OnTransnationalIdChanged();
            }
        }
        private global::System.Int64 _TransnationalId;
        partial void OnTransnationalIdChanging(global::System.Int64 value);
        partial void OnTransnationalIdChanged();

        #endregion

    }
}
