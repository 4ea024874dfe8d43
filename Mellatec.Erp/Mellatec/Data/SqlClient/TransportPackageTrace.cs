/*
 * Holds one trace row for a transport package as an Entity Framework change-tracked object. It has
 * a Guid key, the non-nullable PackageId and TypeId, and optional text and time fields.
 * CreateTransportPackageTrace fills only the three non-nullable values, so CustomerCode,
 * OperationByName, OperationTime, Remark and SerialNo stay null until set. Every setter runs the
 * same sequence: the partial Changing hook with the new value, ReportPropertyChanging, the
 * validated store, ReportPropertyChanged, then the partial Changed hook. The tracker therefore
 * sees the old value before it is replaced, and listeners see the new one after.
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
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="TransportPackageTrace")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class TransportPackageTrace : EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new TransportPackageTrace object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="packageId">Initial value of the PackageId property.</param>
        /// <param name="typeId">Initial value of the TypeId property.</param>
        public static TransportPackageTrace CreateTransportPackageTrace(global::System.Guid id, global::System.Guid packageId, global::System.Byte typeId)
        {
            // The instance starts with default fields (Guid.Empty key, zero TypeId), so each
            // assignment below goes through the property setters and their notifications.
            TransportPackageTrace transportPackageTrace = new TransportPackageTrace();
            transportPackageTrace.ID = id;
            transportPackageTrace.PackageId = packageId;
            transportPackageTrace.TypeId = typeId;
            return transportPackageTrace;
        }

        #endregion

        #region Primitive Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid ID
        {
            get
            {
                return _ID;
            }
            set
            {
                // Key guard: assigning the same Guid again skips everything. Once the entity is
                // attached in a state other than Added, the change tracker throws at
                // ReportPropertyChanging rather than allow a key change, so only a differing value
                // reaches that call.
                if (_ID != value)
                {
                    OnIDChanging(value);
                    // This must run before the field is overwritten so the tracker can capture the
                    // original value.
                    ReportPropertyChanging("ID");
                    _ID = StructuralObject.SetValidValue(value, "ID");
                    ReportPropertyChanged("ID");
                    OnIDChanged();
                }
            }
        }
        private global::System.Guid _ID;
        /// <summary>
        /// Partial hooks: if no other part of the class gives them a body, they and their calls are
        /// removed, so they cost nothing.
        /// </summary>
        partial void OnIDChanging(global::System.Guid value);
        partial void OnIDChanged();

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
                // Unlike the key, non-key setters have no equality check. Assigning the current
                // value still raises both notifications and both hooks.
                OnCustomerCodeChanging(value);
                ReportPropertyChanging("CustomerCode");
                // The true argument lets null through, matching IsNullable=true on the attribute
                // above.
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
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String OperationByName
        {
            get
            {
                return _OperationByName;
            }
            set
            {
                OnOperationByNameChanging(value);
                ReportPropertyChanging("OperationByName");
                // This follows the same nullable pattern as CustomerCode, so a null name is stored
                // without error.
                _OperationByName = StructuralObject.SetValidValue(value, true, "OperationByName");
                ReportPropertyChanged("OperationByName");
                OnOperationByNameChanged();
            }
        }
        private global::System.String _OperationByName;
        partial void OnOperationByNameChanging(global::System.String value);
        partial void OnOperationByNameChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> OperationTime
        {
            get
            {
                return _OperationTime;
            }
            set
            {
                OnOperationTimeChanging(value);
                ReportPropertyChanging("OperationTime");
                // A nullable DateTime passes through SetValidValue unchanged, so null clears the
                // time and HasValue tells whether one was recorded.
                _OperationTime = StructuralObject.SetValidValue(value, "OperationTime");
                ReportPropertyChanged("OperationTime");
                OnOperationTimeChanged();
            }
        }
        private Nullable<global::System.DateTime> _OperationTime;
        partial void OnOperationTimeChanging(Nullable<global::System.DateTime> value);
        partial void OnOperationTimeChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid PackageId
        {
            get
            {
                return _PackageId;
            }
            set
            {
                // PackageId is not a key, so it may change on a tracked entity. As a Guid it can
                // never be null, and Guid.Empty is what an instance holds until the factory or a
                // caller sets it.
                OnPackageIdChanging(value);
                ReportPropertyChanging("PackageId");
                _PackageId = StructuralObject.SetValidValue(value, "PackageId");
                ReportPropertyChanged("PackageId");
                OnPackageIdChanged();
            }
        }
        private global::System.Guid _PackageId;
        partial void OnPackageIdChanging(global::System.Guid value);
        partial void OnPackageIdChanged();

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
                // Remark follows the nullable string rule: null and the empty string are both
                // accepted and kept distinct.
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
                // SerialNo is stored as text rather than a number and may be null.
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
        public global::System.Byte TypeId
        {
            get
            {
                return _TypeId;
            }
            set
            {
                OnTypeIdChanging(value);
                ReportPropertyChanging("TypeId");
                // TypeId is a byte, so it covers 0 to 255. SetValidValue performs no range or
                // lookup check on it, so any value in that range is stored.
                _TypeId = StructuralObject.SetValidValue(value, "TypeId");
                ReportPropertyChanged("TypeId");
                OnTypeIdChanged();
            }
        }
        private global::System.Byte _TypeId;
        /// <summary>
        /// OnTypeIdChanging receives the incoming value while _TypeId still holds the old one, so
        /// an implementation can compare both.
        /// </summary>
        partial void OnTypeIdChanging(global::System.Byte value);
        partial void OnTypeIdChanged();

        #endregion

    }
}
