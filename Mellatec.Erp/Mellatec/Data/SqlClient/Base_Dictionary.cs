/*
 * Maps a lookup row with a byte key, a required byte DeletionStateCode, a required Int32 Value and
 * several optional names, codes and integers. The factory fills exactly those three non-nullable
 * columns, so a new object meets the mapping for insert. The nullable strings and ints stay null
 * until set. Every setter follows one sequence: partial Changing hook, ReportPropertyChanging,
 * SetValidValue assignment, ReportPropertyChanged, partial Changed hook. This lets Entity
 * Framework capture the old value and mark the property modified. Only the ID setter skips writes
 * of the current value; the others report every write.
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
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="Base_Dictionary")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class Base_Dictionary : EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new Base_Dictionary object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="deletionStateCode">Initial value of the DeletionStateCode property.</param>
        /// <param name="value">Initial value of the Value property.</param>
        public static Base_Dictionary CreateBase_Dictionary(global::System.Byte id, global::System.Byte deletionStateCode, global::System.Int32 value)
        {
            // Properties are assigned through their setters rather than their fields, so any
            // implemented partial Changing and Changed hooks also run during construction.
            Base_Dictionary base_Dictionary = new Base_Dictionary();
            base_Dictionary.ID = id;
            // Apart from the key, DeletionStateCode and Value are the only columns declared
            // IsNullable=false, which is why the factory requires them. CnName, Code, DataIndex
            // and the rest are left unset.
            base_Dictionary.DeletionStateCode = deletionStateCode;
            base_Dictionary.Value = value;
            return base_Dictionary;
        }

        #endregion

        #region Primitive Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte ID
        {
            get
            {
                return _ID;
            }
            set
            {
                // Only a real change goes on to the hooks and reports. Reassigning the same ID to
                // a tracked entity therefore never makes Entity Framework treat the key as
                // modified.
                if (_ID != value)
                {
                    // The Changing hook runs before Entity Framework is told, so an implementation
                    // that throws stops the update while the old value is still in place.
                    OnIDChanging(value);
                    // The string must equal the property name, because Entity Framework looks it
                    // up in the entity's metadata to capture the current value before it is
                    // overwritten.
                    ReportPropertyChanging("ID");
                    _ID = StructuralObject.SetValidValue(value, "ID");
                    // Raised only after the field holds the new value, so the state manager and
                    // PropertyChanged listeners read the updated ID.
                    ReportPropertyChanged("ID");
                    OnIDChanged();
                }
            }
        }
        /// <summary>
        /// Backing store for the key: the getter reads it directly, and it is written only along
        /// the setter's validated path.
        /// </summary>
        private global::System.Byte _ID;
        partial void OnIDChanging(global::System.Byte value);
        partial void OnIDChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CnName
        {
            get
            {
                return _CnName;
            }
            set
            {
                // There is no equality guard here, so assigning the same CnName twice still
                // reports a change. The property can be flagged modified even though its value is
                // unchanged.
                OnCnNameChanging(value);
                ReportPropertyChanging("CnName");
                // The true argument allows null, so CnName can be cleared. The same flag is passed
                // for Code, EnName, IDName, KHName and THName below.
                _CnName = StructuralObject.SetValidValue(value, true, "CnName");
                ReportPropertyChanged("CnName");
                OnCnNameChanged();
            }
        }
        private global::System.String _CnName;
        partial void OnCnNameChanging(global::System.String value);
        partial void OnCnNameChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Code
        {
            get
            {
                return _Code;
            }
            set
            {
                OnCodeChanging(value);
                ReportPropertyChanging("Code");
                // Code is stored as given. Apart from the null rule, this setter applies no length
                // or format check.
                _Code = StructuralObject.SetValidValue(value, true, "Code");
                ReportPropertyChanged("Code");
                OnCodeChanged();
            }
        }
        private global::System.String _Code;
        partial void OnCodeChanging(global::System.String value);
        partial void OnCodeChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> DataIndex
        {
            get
            {
                return _DataIndex;
            }
            set
            {
                OnDataIndexChanging(value);
                ReportPropertyChanging("DataIndex");
                // DataIndex is a Nullable<Int32>, so assigning null is accepted and clears the
                // stored value instead of throwing.
                _DataIndex = StructuralObject.SetValidValue(value, "DataIndex");
                ReportPropertyChanged("DataIndex");
                OnDataIndexChanged();
            }
        }
        private Nullable<global::System.Int32> _DataIndex;
        partial void OnDataIndexChanging(Nullable<global::System.Int32> value);
        partial void OnDataIndexChanged();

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
                // DeletionStateCode is a plain byte, so it always holds a value from 0 to 255 and
                // can never be null. A new object keeps the byte default until the factory or a
                // caller sets it.
                OnDeletionStateCodeChanging(value);
                ReportPropertyChanging("DeletionStateCode");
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
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String EnName
        {
            get
            {
                return _EnName;
            }
            set
            {
                OnEnNameChanging(value);
                ReportPropertyChanging("EnName");
                _EnName = StructuralObject.SetValidValue(value, true, "EnName");
                ReportPropertyChanged("EnName");
                OnEnNameChanged();
            }
        }
        private global::System.String _EnName;
        partial void OnEnNameChanging(global::System.String value);
        partial void OnEnNameChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String IDName
        {
            get
            {
                return _IDName;
            }
            set
            {
                OnIDNameChanging(value);
                ReportPropertyChanging("IDName");
                // IDName is an ordinary nullable string, separate from the ID key. Changing it
                // never touches the key or the key's guard.
                _IDName = StructuralObject.SetValidValue(value, true, "IDName");
                ReportPropertyChanged("IDName");
                OnIDNameChanged();
            }
        }
        private global::System.String _IDName;
        partial void OnIDNameChanging(global::System.String value);
        partial void OnIDNameChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String KHName
        {
            get
            {
                return _KHName;
            }
            set
            {
                OnKHNameChanging(value);
                ReportPropertyChanging("KHName");
                _KHName = StructuralObject.SetValidValue(value, true, "KHName");
                ReportPropertyChanged("KHName");
                OnKHNameChanged();
            }
        }
        private global::System.String _KHName;
        partial void OnKHNameChanging(global::System.String value);
        partial void OnKHNameChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String THName
        {
            get
            {
                return _THName;
            }
            set
            {
                OnTHNameChanging(value);
                ReportPropertyChanging("THName");
                _THName = StructuralObject.SetValidValue(value, true, "THName");
                ReportPropertyChanged("THName");
                OnTHNameChanged();
            }
        }
        private global::System.String _THName;
        partial void OnTHNameChanging(global::System.String value);
        partial void OnTHNameChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> Type
        {
            get
            {
                return _Type;
            }
            set
            {
                OnTypeChanging(value);
                ReportPropertyChanging("Type");
                // Type can be null, while Value below cannot. The two are separate Int32 columns,
                // and nothing in this class links them.
                _Type = StructuralObject.SetValidValue(value, "Type");
                ReportPropertyChanged("Type");
                OnTypeChanged();
            }
        }
        private Nullable<global::System.Int32> _Type;
        partial void OnTypeChanging(Nullable<global::System.Int32> value);
        partial void OnTypeChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 Value
        {
            get
            {
                return _Value;
            }
            set
            {
                OnValueChanging(value);
                ReportPropertyChanging("Value");
                // Value is a non-nullable Int32 written without an equality check. Every
                // assignment, including the one in the factory, reports a change.
                _Value = StructuralObject.SetValidValue(value, "Value");
                ReportPropertyChanged("Value");
                OnValueChanged();
            }
        }
        private global::System.Int32 _Value;
        partial void OnValueChanging(global::System.Int32 value);
        partial void OnValueChanged();

        #endregion

    }
}
