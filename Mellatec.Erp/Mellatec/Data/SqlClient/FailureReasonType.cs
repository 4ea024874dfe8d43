/*
 * Holds one row of the FailureReasonType entity type as an Entity Framework EntityObject, keyed by
 * a Byte ID. It has one required name string, CnName, and several optional name strings, plus
 * Code, DataIndex, DeletionStateCode, creator and modifier fields, a Remark and a UniqueId. Each
 * setter reports the change to the tracker around the write, and the factory sets every
 * non-nullable scalar. The class declares no navigation properties, so it needs neither the
 * XML-ignore nor the Browsable attributes and imports fewer namespaces than the other entity
 * classes.
 */
namespace Mellatec.Data.SqlClient
{
    using System;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Runtime.Serialization;

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="FailureReasonType")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class FailureReasonType : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new FailureReasonType object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="cnName">Initial value of the CnName property.</param>
        /// <param name="dataIndex">Initial value of the DataIndex property.</param>
        /// <param name="deletionStateCode">Initial value of the DeletionStateCode property.</param>
        /// <param name="createBy">Initial value of the CreateBy property.</param>
        /// <param name="createOn">Initial value of the CreateOn property.</param>
        /// <param name="modifiedBy">Initial value of the ModifiedBy property.</param>
        /// <param name="modifiedOn">Initial value of the ModifiedOn property.</param>
        /// <param name="uniqueId">Initial value of the UniqueId property.</param>
        public static FailureReasonType CreateFailureReasonType(global::System.Byte id, global::System.String cnName, global::System.Int32 dataIndex, global::System.Byte deletionStateCode, global::System.Int32 createBy, global::System.DateTime createOn, global::System.Int32 modifiedBy, global::System.DateTime modifiedOn, global::System.Guid uniqueId)
        {
            // Created detached; the setters only validate and notify until a context adds or
            // attaches the object.
            FailureReasonType failureReasonType = new FailureReasonType();
            // ID is a Byte, so only 0 to 255 fit; an unchecked cast from a wider type wraps, so
            // 300 would be stored as 44.
            failureReasonType.ID = id;
            // cnName is the only required string argument; null makes its setter throw a
            // ConstraintException, so no object is returned.
            failureReasonType.CnName = cnName;
            failureReasonType.DataIndex = dataIndex;
            failureReasonType.DeletionStateCode = deletionStateCode;
            // The creator and modifier values are stored as passed; neither the factory nor these
            // setters fill in a user or a time.
            failureReasonType.CreateBy = createBy;
            failureReasonType.CreateOn = createOn;
            failureReasonType.ModifiedBy = modifiedBy;
            failureReasonType.ModifiedOn = modifiedOn;
            // The Guid is taken as given; nothing here generates it.
            failureReasonType.UniqueId = uniqueId;
            // Code, EnName, Remark, ThName, IdName, KHName and VNName are still null, which their
            // nullable columns allow.
            return failureReasonType;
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
                // The equality check keeps a same-value assignment from reporting a change to the
                // key, which the tracker refuses on an attached entity.
                if (_ID != value)
                {
                    ReportPropertyChanging("ID");
                    _ID = StructuralObject.SetValidValue(value, "ID");
                    ReportPropertyChanged("ID");
                }
            }
        }
        /// <summary>
        /// Writing this field directly would bypass the change notifications, so an attached
        /// context would not see a new key.
        /// </summary>
        private global::System.Byte _ID;
    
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
                ReportPropertyChanging("Code");
                // Nullable; SetValidValue checks nothing else, so duplicate or empty codes are not
                // rejected by this setter.
                _Code = StructuralObject.SetValidValue(value, true, "Code");
                ReportPropertyChanged("Code");
            }
        }
        private global::System.String _Code;
    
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
                ReportPropertyChanging("EnName");
                _EnName = StructuralObject.SetValidValue(value, true, "EnName");
                ReportPropertyChanged("EnName");
            }
        }
        private global::System.String _EnName;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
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
                // The only non-nullable string in the class; a null raises ReportPropertyChanging
                // and then throws before the field changes.
                _CnName = StructuralObject.SetValidValue(value, false, "CnName");
                ReportPropertyChanged("CnName");
            }
        }
        private global::System.String _CnName;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 DataIndex
        {
            get
            {
                return _DataIndex;
            }
            set
            {
                ReportPropertyChanging("DataIndex");
                // Plain Int32 with no range check; negative values and duplicates across rows are
                // accepted by this setter.
                _DataIndex = StructuralObject.SetValidValue(value, "DataIndex");
                ReportPropertyChanged("DataIndex");
            }
        }
        private global::System.Int32 _DataIndex;
    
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
                ReportPropertyChanging("DeletionStateCode");
                // Any byte from 0 to 255 passes; no code in this class assigns meaning to
                // particular values.
                _DeletionStateCode = StructuralObject.SetValidValue(value, "DeletionStateCode");
                ReportPropertyChanged("DeletionStateCode");
            }
        }
        private global::System.Byte _DeletionStateCode;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 CreateBy
        {
            get
            {
                return _CreateBy;
            }
            set
            {
                ReportPropertyChanging("CreateBy");
                // No equality check here, so assigning the same value is still reported to the
                // change tracker.
                _CreateBy = StructuralObject.SetValidValue(value, "CreateBy");
                ReportPropertyChanged("CreateBy");
            }
        }
        private global::System.Int32 _CreateBy;
    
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
                ReportPropertyChanging("CreateOn");
                // Stored as given; no time zone conversion is done.
                _CreateOn = StructuralObject.SetValidValue(value, "CreateOn");
                ReportPropertyChanged("CreateOn");
            }
        }
        private global::System.DateTime _CreateOn;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ModifiedBy
        {
            get
            {
                return _ModifiedBy;
            }
            set
            {
                ReportPropertyChanging("ModifiedBy");
                // Changing other properties does not update ModifiedBy; it changes only through
                // this setter.
                _ModifiedBy = StructuralObject.SetValidValue(value, "ModifiedBy");
                ReportPropertyChanged("ModifiedBy");
            }
        }
        private global::System.Int32 _ModifiedBy;
    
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
                ReportPropertyChanging("ModifiedOn");
                // Likewise, ModifiedOn is never refreshed automatically when other properties
                // change.
                _ModifiedOn = StructuralObject.SetValidValue(value, "ModifiedOn");
                ReportPropertyChanged("ModifiedOn");
            }
        }
        private global::System.DateTime _ModifiedOn;
    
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
                ReportPropertyChanging("Remark");
                // Nullable and not set by the factory.
                _Remark = StructuralObject.SetValidValue(value, true, "Remark");
                ReportPropertyChanged("Remark");
            }
        }
        private global::System.String _Remark;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid UniqueId
        {
            get
            {
                return _UniqueId;
            }
            set
            {
                ReportPropertyChanging("UniqueId");
                // Required Guid; the setter does not check that it is unique.
                _UniqueId = StructuralObject.SetValidValue(value, "UniqueId");
                ReportPropertyChanged("UniqueId");
            }
        }
        private global::System.Guid _UniqueId;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ThName
        {
            get
            {
                return _ThName;
            }
            set
            {
                ReportPropertyChanging("ThName");
                // ThName, IdName, KHName and VNName are optional siblings of CnName and follow the
                // same nullable rule as EnName.
                _ThName = StructuralObject.SetValidValue(value, true, "ThName");
                ReportPropertyChanged("ThName");
            }
        }
        private global::System.String _ThName;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String IdName
        {
            get
            {
                return _IdName;
            }
            set
            {
                ReportPropertyChanging("IdName");
                // Nullable; null is stored as given.
                _IdName = StructuralObject.SetValidValue(value, true, "IdName");
                ReportPropertyChanged("IdName");
            }
        }
        private global::System.String _IdName;
    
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
                ReportPropertyChanging("KHName");
                // Nullable; null is stored as given.
                _KHName = StructuralObject.SetValidValue(value, true, "KHName");
                ReportPropertyChanged("KHName");
            }
        }
        private global::System.String _KHName;
    
        /// <summary>
        /// No Metadata Documentation available.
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
                // The last nullable name string in the class; like its siblings, it is not a
                // factory parameter.
                _VNName = StructuralObject.SetValidValue(value, true, "VNName");
                ReportPropertyChanged("VNName");
            }
        }
        private global::System.String _VNName;

        #endregion
    }
}
