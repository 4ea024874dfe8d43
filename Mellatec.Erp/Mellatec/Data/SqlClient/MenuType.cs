/*
 * Represents one MenuType row as an Entity Framework ObjectContext entity keyed by a single byte.
 * Each setter runs three steps in order: ReportPropertyChanging, StructuralObject.SetValidValue,
 * then ReportPropertyChanged. This lets a context that tracks the object record the old value
 * before the field is overwritten, and mark the property as changed afterwards. The
 * EdmScalarProperty attributes bind each property to the column of the same name in the
 * PelbeRex_DevelopeModel model. DataMember exposes each property to data-contract serialization.
 */
namespace Mellatec.Data.SqlClient
{
    using System;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml;
    using System.Xml.Serialization;
    
    /// <summary>
    /// Entity mapped to the MenuType set of the PelbeRex_DevelopeModel conceptual model. Only ID is
    /// required; every other column is nullable, so readers must handle null names, codes and audit
    /// values.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="MenuType")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class MenuType : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new MenuType object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        public static MenuType CreateMenuType(global::System.Byte id)
        {
            // Only the key is assigned; the strings and the nullable numbers, dates and Guid keep
            // their CLR default of null. The new object is not attached to any context yet, so the
            // change reports raised by the ID setter are not recorded by one.
            MenuType menuType = new MenuType();
            menuType.ID = id;
            return menuType;
        }

        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// As a byte the key ranges from 0 to 255, so the table can hold at most 256 distinct
        /// MenuType rows. Assigning a larger int needs an explicit cast, which wraps (300 becomes
        /// 44) unless the code runs in a checked context.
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
                // The equality test skips the notifications when the current key is assigned
                // again. An object context throws when a key property of an entity it tracks as an
                // existing row is reported as changing, so re-assigning the same value stays a
                // no-op instead of failing.
                if (_ID != value)
                {
                    ReportPropertyChanging("ID");
                    // For a byte, SetValidValue returns the value unchanged, so no check beyond
                    // the byte range itself takes place.
                    _ID = StructuralObject.SetValidValue(value, "ID");
                    ReportPropertyChanged("ID");
                }
            }
        }
        /// <summary>
        /// The getter reads this backing field directly. Writing it anywhere other than the setter
        /// skips the change reports, so a tracking context would not see the new value.
        /// </summary>
        private global::System.Byte _ID;
        #endregion
        /// <summary>
        /// Code and the other string columns pass true as the nullability flag of SetValidValue, so
        /// null is stored as null rather than rejected. An empty string is a separate value that is
        /// also accepted.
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
                // Unlike the key, the non-key setters have no equality guard. Every assignment,
                // even of the current value, is reported to a tracking context as a change to that
                // property.
                ReportPropertyChanging("Code");
                _Code = StructuralObject.SetValidValue(value, true, "Code");
                ReportPropertyChanged("Code");
            }
        }
        private global::System.String _Code;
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
                ReportPropertyChanging("EnName");
                _EnName = StructuralObject.SetValidValue(value, true, "EnName");
                ReportPropertyChanged("EnName");
            }
        }
        private global::System.String _EnName;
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
                ReportPropertyChanging("CnName");
                _CnName = StructuralObject.SetValidValue(value, true, "CnName");
                ReportPropertyChanged("CnName");
            }
        }
        private global::System.String _CnName;
        /// <summary>
        /// A row built by CreateMenuType starts with a null DataIndex, so code that compares
        /// DataIndex values must handle the missing value.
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
                ReportPropertyChanging("DataIndex");
                _DataIndex = StructuralObject.SetValidValue(value, "DataIndex");
                ReportPropertyChanged("DataIndex");
            }
        }
        private Nullable<global::System.Int32> _DataIndex;
        /// <summary>
        /// Here the deletion state is an optional byte, unlike the required byte of the same name
        /// on MessageFormat, so null and 0 are two distinct stored states for this table.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Byte> DeletionStateCode
        {
            get
            {
                return _DeletionStateCode;
            }
            set
            {
                ReportPropertyChanging("DeletionStateCode");
                _DeletionStateCode = StructuralObject.SetValidValue(value, "DeletionStateCode");
                ReportPropertyChanged("DeletionStateCode");
            }
        }
        private Nullable<global::System.Byte> _DeletionStateCode;

        /// <summary>
        /// Neither CreateMenuType nor any setter in this class fills the four audit columns that
        /// follow, so they stay null unless a caller assigns them.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> CreateBy
        {
            get
            {
                return _CreateBy;
            }
            set
            {
                ReportPropertyChanging("CreateBy");
                _CreateBy = StructuralObject.SetValidValue(value, "CreateBy");
                ReportPropertyChanged("CreateBy");
            }
        }
        private Nullable<global::System.Int32> _CreateBy;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> CreateOn
        {
            get
            {
                return _CreateOn;
            }
            set
            {
                ReportPropertyChanging("CreateOn");
                _CreateOn = StructuralObject.SetValidValue(value, "CreateOn");
                ReportPropertyChanged("CreateOn");
            }
        }
        private Nullable<global::System.DateTime> _CreateOn;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> ModifiedBy
        {
            get
            {
                return _ModifiedBy;
            }
            set
            {
                ReportPropertyChanging("ModifiedBy");
                _ModifiedBy = StructuralObject.SetValidValue(value, "ModifiedBy");
                ReportPropertyChanged("ModifiedBy");
            }
        }
        private Nullable<global::System.Int32> _ModifiedBy;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> ModifiedOn
        {
            get
            {
                return _ModifiedOn;
            }
            set
            {
                ReportPropertyChanging("ModifiedOn");
                _ModifiedOn = StructuralObject.SetValidValue(value, "ModifiedOn");
                ReportPropertyChanged("ModifiedOn");
            }
        }
        private Nullable<global::System.DateTime> _ModifiedOn;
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
                ReportPropertyChanging("Remark");
                _Remark = StructuralObject.SetValidValue(value, true, "Remark");
                ReportPropertyChanged("Remark");
            }
        }
        private global::System.String _Remark;
        /// <summary>
        /// Nothing in this class generates a Guid, so a new row has no UniqueId until a value is
        /// assigned.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Guid> UniqueId
        {
            get
            {
                return _UniqueId;
            }
            set
            {
                ReportPropertyChanging("UniqueId");
                _UniqueId = StructuralObject.SetValidValue(value, "UniqueId");
                ReportPropertyChanged("UniqueId");
            }
        }
        private Nullable<global::System.Guid> _UniqueId;
        /// <summary>
        /// The name string passed to ReportPropertyChanging, SetValidValue and
        /// ReportPropertyChanged must equal the property's model name. Renaming the property
        /// without updating those strings breaks change tracking for it.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String VNName
        {
            get
            {
                return _VNName;
            }
            set
            {
                ReportPropertyChanging("VNName");
                _VNName = StructuralObject.SetValidValue(value, true, "VNName");
                ReportPropertyChanged("VNName");
            }
        }
        private global::System.String _VNName;
    }
}
