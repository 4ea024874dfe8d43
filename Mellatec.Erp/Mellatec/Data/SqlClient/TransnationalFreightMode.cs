/*
 * Maps a transport-mode lookup row onto an Entity Framework EntityObject: a byte key, plus
 * nullable columns for a code, per-language names, an ordering index, a deletion state, audit
 * fields, a remark and a Guid. The static factory builds a new instance with only the key set, and
 * callers then fill the rest through the property setters. Each setter runs the same sequence: the
 * partial Changing hook, ReportPropertyChanging, the store through StructuralObject.SetValidValue,
 * ReportPropertyChanged, and then the partial Changed hook. Because of that sequence, change
 * tracking records every assignment made through a property.
 */
namespace Mellatec.Data.SqlClient {
    using System;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="TransnationalFreightMode")]
    public partial class TransnationalFreightMode : EntityObject {
        /// <summary>
        /// Create a new TransnationalFreightMode object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        public static TransnationalFreightMode CreateTransnationalFreightMode(byte id) {
            // Only the key is required. Every other column of this lookup is nullable and starts
            // as null.
            TransnationalFreightMode transnationalFreightMode = new TransnationalFreightMode();
            // A new instance starts with _ID at 0, so passing 0 makes the setter's guard skip the
            // assignment and report no change. ID then stays at its default of 0, so the result is
            // the same either way. Any other id, for example 5, goes through the full notification
            // sequence.
            transnationalFreightMode.ID = id;
            // The returned object is not attached to any context. It has to be added to one before
            // it can be saved.
            return transnationalFreightMode;
        }
        #region Primitive Properties
        
        /// <summary>
        /// The key is a byte, so at most 256 distinct transport modes can exist.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public byte ID {
            get {
                return _ID;
            }
            set {
                // The equality guard avoids reporting a key change when the same ID is assigned
                // again on a tracked entity.
                if (_ID != value) {
                    // OnIDChanging runs before ReportPropertyChanging, so a partial implementation
                    // still sees the old _ID next to the incoming value. If that hook throws, the
                    // context is never told of the change and _ID keeps its old value.
                    OnIDChanging(value);
                    ReportPropertyChanging("ID");
                    // For a byte, SetValidValue returns the value unchanged, so every value from 0
                    // to 255 is accepted without a check.
                    _ID = StructuralObject.SetValidValue(value, "ID");
                    ReportPropertyChanged("ID");
                    // OnIDChanged runs only after ReportPropertyChanged, so a handler there
                    // already reads the new ID.
                    OnIDChanged();
                }
            }
        }
        private byte _ID;
        partial void OnIDChanging(byte value);
        partial void OnIDChanged();
        
        /// <summary>
        /// Code is nullable, and this class does not enforce uniqueness. Lookups by Code must cope
        /// with nulls and with duplicates.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Code {
            get {
                return _Code;
            }
            // Unlike ID, this setter has no equality guard. Assigning the same Code again still
            // reports a change and marks the property as modified.
            set {
                OnCodeChanging(value);
                ReportPropertyChanging("Code");
                // The true argument permits null, so assigning null clears Code without raising a
                // ConstraintException.
                _Code = StructuralObject.SetValidValue(value, true, "Code");
                ReportPropertyChanged("Code");
                OnCodeChanged();
            }
        }
        private string _Code;
        partial void OnCodeChanging(string value);
        partial void OnCodeChanged();
        
        /// <summary>
        /// Each language has its own nullable name column. A display lookup for one language can
        /// get null and needs a fallback, such as EnName.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string EnName {
            get {
                return _EnName;
            }
            set {
                OnEnNameChanging(value);
                ReportPropertyChanging("EnName");
                // Handled the same way as Code: null is accepted and clears the English name.
                _EnName = StructuralObject.SetValidValue(value, true, "EnName");
                ReportPropertyChanged("EnName");
                OnEnNameChanged();
            }
        }
        private string _EnName;
        partial void OnEnNameChanging(string value);
        partial void OnEnNameChanged();
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string CnName {
            get {
                return _CnName;
            }
            set {
                OnCnNameChanging(value);
                ReportPropertyChanging("CnName");
                // Same nullable handling as EnName. No setter here copies a value from one
                // language column into another when one is missing.
                _CnName = StructuralObject.SetValidValue(value, true, "CnName");
                ReportPropertyChanged("CnName");
                OnCnNameChanged();
            }
        }
        private string _CnName;
        partial void OnCnNameChanging(string value);
        partial void OnCnNameChanged();
        
        /// <summary>
        /// DataIndex is a nullable int. Sorting by it places the rows that have no index together,
        /// apart from the numbered ones.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> DataIndex {
            get {
                return _DataIndex;
            }
            set {
                OnDataIndexChanging(value);
                ReportPropertyChanging("DataIndex");
                // For Nullable<int>, SetValidValue passes both null and any int value through
                // unchanged, so negative or repeated indexes are stored as given.
                _DataIndex = StructuralObject.SetValidValue(value, "DataIndex");
                ReportPropertyChanged("DataIndex");
                OnDataIndexChanged();
            }
        }
        private Nullable<int> _DataIndex;
        partial void OnDataIndexChanging(Nullable<int> value);
        partial void OnDataIndexChanged();
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<byte> DeletionStateCode {
            get {
                return _DeletionStateCode;
            }
            // Null and 0 are different values for this nullable byte. A filter comparing
            // DeletionStateCode with 0 does not match rows where it is null.
            set {
                OnDeletionStateCodeChanging(value);
                ReportPropertyChanging("DeletionStateCode");
                _DeletionStateCode = StructuralObject.SetValidValue(value, "DeletionStateCode");
                ReportPropertyChanged("DeletionStateCode");
                OnDeletionStateCodeChanged();
            }
        }
        private Nullable<byte> _DeletionStateCode;
        partial void OnDeletionStateCodeChanging(Nullable<byte> value);
        partial void OnDeletionStateCodeChanged();
        
        /// <summary>
        /// CreateBy and ModifiedBy are nullable ints. The ladder price detail uses non-nullable
        /// long ids for the same purpose.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> CreateBy {
            get {
                return _CreateBy;
            }
            // Values up to 2,147,483,647 fit in this int. A long creator id such as 3,000,000,000
            // from the ladder price detail would overflow if it were cast here.
            set {
                OnCreateByChanging(value);
                ReportPropertyChanging("CreateBy");
                _CreateBy = StructuralObject.SetValidValue(value, "CreateBy");
                ReportPropertyChanged("CreateBy");
                OnCreateByChanged();
            }
        }
        private Nullable<int> _CreateBy;
        partial void OnCreateByChanging(Nullable<int> value);
        partial void OnCreateByChanged();
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> CreateOn {
            get {
                return _CreateOn;
            }
            set {
                OnCreateOnChanging(value);
                ReportPropertyChanging("CreateOn");
                // Null is stored as null. Unlike a non-nullable DateTime, an unset CreateOn does
                // not default to DateTime.MinValue.
                _CreateOn = StructuralObject.SetValidValue(value, "CreateOn");
                ReportPropertyChanged("CreateOn");
                OnCreateOnChanged();
            }
        }
        private Nullable<global::System.DateTime> _CreateOn;
        partial void OnCreateOnChanging(Nullable<global::System.DateTime> value);
        partial void OnCreateOnChanged();
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> ModifiedBy {
            get {
                return _ModifiedBy;
            }
            set {
                OnModifiedByChanging(value);
                ReportPropertyChanging("ModifiedBy");
                // The setters in this class do not write ModifiedBy or ModifiedOn themselves.
                // These values change only when they are assigned, either directly or from one of
                // the partial hooks.
                _ModifiedBy = StructuralObject.SetValidValue(value, "ModifiedBy");
                ReportPropertyChanged("ModifiedBy");
                OnModifiedByChanged();
            }
        }
        private Nullable<int> _ModifiedBy;
        partial void OnModifiedByChanging(Nullable<int> value);
        partial void OnModifiedByChanged();
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> ModifiedOn {
            get {
                return _ModifiedOn;
            }
            set {
                OnModifiedOnChanging(value);
                ReportPropertyChanging("ModifiedOn");
                // Passing null clears the modification time. SetValidValue does not reject it,
                // because the column is declared nullable.
                _ModifiedOn = StructuralObject.SetValidValue(value, "ModifiedOn");
                ReportPropertyChanged("ModifiedOn");
                OnModifiedOnChanged();
            }
        }
        private Nullable<global::System.DateTime> _ModifiedOn;
        partial void OnModifiedOnChanging(Nullable<global::System.DateTime> value);
        partial void OnModifiedOnChanged();
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Remark {
            get {
                return _Remark;
            }
            set {
                OnRemarkChanging(value);
                ReportPropertyChanging("Remark");
                // This class checks no length limit. A string longer than the database column
                // would be rejected only when the context saves, not here.
                _Remark = StructuralObject.SetValidValue(value, true, "Remark");
                ReportPropertyChanged("Remark");
                OnRemarkChanged();
            }
        }
        private string _Remark;
        partial void OnRemarkChanging(string value);
        partial void OnRemarkChanged();
        
        /// <summary>
        /// UniqueId is a nullable Guid alongside the byte key. It is not the entity key, so it
        /// plays no part in identity tracking.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Guid> UniqueId {
            get {
                return _UniqueId;
            }
            set {
                OnUniqueIdChanging(value);
                ReportPropertyChanging("UniqueId");
                // Nothing in this class generates a value, so an instance made by the factory
                // keeps UniqueId null until a Guid is assigned.
                _UniqueId = StructuralObject.SetValidValue(value, "UniqueId");
                ReportPropertyChanged("UniqueId");
                OnUniqueIdChanged();
            }
        }
        private Nullable<global::System.Guid> _UniqueId;
        partial void OnUniqueIdChanging(Nullable<global::System.Guid> value);
        partial void OnUniqueIdChanged();
        
        /// <summary>
        /// ThName, IdName, KHName and VNName follow the same nullable per-language pattern as
        /// EnName and CnName.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string ThName {
            get {
                return _ThName;
            }
            set {
                OnThNameChanging(value);
                ReportPropertyChanging("ThName");
                // Like the other name columns, ThName accepts null through the true argument, and
                // there is no equality guard.
                _ThName = StructuralObject.SetValidValue(value, true, "ThName");
                ReportPropertyChanged("ThName");
                OnThNameChanged();
            }
        }
        private string _ThName;
        partial void OnThNameChanging(string value);
        partial void OnThNameChanged();
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string IdName {
            get {
                return _IdName;
            }
            set {
                OnIdNameChanging(value);
                ReportPropertyChanging("IdName");
                // Same pattern as ThName. Reassigning an identical value still marks IdName as
                // modified.
                _IdName = StructuralObject.SetValidValue(value, true, "IdName");
                ReportPropertyChanged("IdName");
                OnIdNameChanged();
            }
        }
        private string _IdName;
        partial void OnIdNameChanging(string value);
        partial void OnIdNameChanged();
        
        /// <summary>
        /// The casing of KHName and VNName differs from ThName and IdName. The property names must
        /// stay as written, because the EDM mapping and the ReportPropertyChanging strings use
        /// these exact names.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string KHName {
            get {
                return _KHName;
            }
            set {
                // The string passed to ReportPropertyChanging has to match the property name
                // exactly, including case. Otherwise the change is reported against a member the
                // context cannot find.
                OnKHNameChanging(value);
                ReportPropertyChanging("KHName");
                _KHName = StructuralObject.SetValidValue(value, true, "KHName");
                ReportPropertyChanged("KHName");
                OnKHNameChanged();
            }
        }
        private string _KHName;
        partial void OnKHNameChanging(string value);
        partial void OnKHNameChanged();
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string VNName {
            get {
                return _VNName;
            }
            set {
                OnVNNameChanging(value);
                ReportPropertyChanging("VNName");
                // VNName is the last of the per-language columns. A display lookup can get null
                // here, just as with the other names.
                _VNName = StructuralObject.SetValidValue(value, true, "VNName");
                ReportPropertyChanged("VNName");
                OnVNNameChanged();
            }
        }
        private string _VNName;
        partial void OnVNNameChanging(string value);
        partial void OnVNNameChanged();

        #endregion

    }
}
