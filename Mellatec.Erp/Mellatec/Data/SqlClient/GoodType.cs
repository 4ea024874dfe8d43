/*
 * Maps the GoodType entity of the PelbeRex_DevelopeModel model onto an Entity Framework
 * EntityObject that an ObjectContext can track. It holds a byte key, a required CnName, a required
 * DataIndex, audit columns, and a set of optional name and text columns. Scalars change only
 * through setters that report the change to the tracker before and after the store and run
 * StructuralObject.SetValidValue, which enforces the nullability flag on strings.
 * CustomerOrderItems is read from the RelationshipManager under FK_CustomerOrderItems_GoodTypes,
 * linking one GoodType to many CustomerOrderItem rows.
 */
namespace Mellatec.Data.SqlClient
{
    using System;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// The namespace and name must match an entity type in the model metadata. Because the key is a
    /// byte, at most 256 distinct GoodType keys, 0 through 255, can exist.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="GoodType")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [Serializable()]
    public class GoodType : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        /// <summary>
        /// Create a new GoodType object.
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
        public static GoodType CreateGoodType(global::System.Byte id, global::System.String cnName, global::System.Int32 dataIndex, global::System.Byte deletionStateCode, global::System.Int32 createBy, global::System.DateTime createOn, global::System.Int32 modifiedBy, global::System.DateTime modifiedOn, global::System.Guid uniqueId)
        {
            // Takes exactly the nine non-nullable scalars, so a GoodType built here has every
            // required column set, while Code, EnName, Remark, ThName, IdName, KHName and VNName
            // stay null. A null cnName throws ConstraintException during this call because CnName
            // is assigned through its validating setter.
            GoodType goodType = new GoodType();
            goodType.ID = id;
            goodType.CnName = cnName;
            goodType.DataIndex = dataIndex;
            goodType.DeletionStateCode = deletionStateCode;
            goodType.CreateBy = createBy;
            goodType.CreateOn = createOn;
            goodType.ModifiedBy = modifiedBy;
            goodType.ModifiedOn = modifiedOn;
            goodType.UniqueId = uniqueId;
            return goodType;
        }
        /// <summary>
        /// Byte key: passing a wider integer needs an explicit cast, and in unchecked code
        /// (byte)300 yields 44, which silently selects a different key, while a checked cast of 300
        /// throws OverflowException.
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
                // Equal values skip both reports, so re-assigning the current key leaves the
                // tracker untouched. Only a real change is reported, and Entity Framework does not
                // allow the key of a tracked entity to change.
                if (_ID != value)
                {
                    this.ReportPropertyChanging("ID");
                    _ID = StructuralObject.SetValidValue(value, "ID");
                    this.ReportPropertyChanged("ID");
                }
            }
        }
        private global::System.Byte _ID;
        #region Primitive Properties
    
        /// <summary>
        /// Optional: true tells SetValidValue to accept null, so Code may stay empty even after the
        /// factory runs.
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
                this.ReportPropertyChanging("Code");
                _Code = StructuralObject.SetValidValue(value, true, "Code");
                this.ReportPropertyChanged("Code");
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
                this.ReportPropertyChanging("EnName");
                _EnName = StructuralObject.SetValidValue(value, true, "EnName");
                this.ReportPropertyChanged("EnName");
            }
        }
        private global::System.String _EnName;
    
        /// <summary>
        /// The only required string in this type: false makes SetValidValue throw
        /// ConstraintException on null after ReportPropertyChanging has run, but before the field
        /// or ReportPropertyChanged is touched.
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
                this.ReportPropertyChanging("CnName");
                _CnName = StructuralObject.SetValidValue(value, false, "CnName");
                this.ReportPropertyChanged("CnName");
            }
        }
        private global::System.String _CnName;
    
        /// <summary>
        /// Required Int32. SetValidValue returns value types unchanged, so any int, negatives and
        /// zero included, is accepted without a check.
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
                this.ReportPropertyChanging("DataIndex");
                _DataIndex = StructuralObject.SetValidValue(value, "DataIndex");
                this.ReportPropertyChanged("DataIndex");
            }
        }
        private global::System.Int32 _DataIndex;
    
        /// <summary>
        /// Required byte, unlike GoodsCategoryFreightCalculateType where the same column is
        /// nullable; it defaults to 0 when only the object constructor is used instead of the
        /// factory.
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
                this.ReportPropertyChanging("DeletionStateCode");
                _DeletionStateCode = StructuralObject.SetValidValue(value, "DeletionStateCode");
                this.ReportPropertyChanged("DeletionStateCode");
            }
        }
        private global::System.Byte _DeletionStateCode;
    
        /// <summary>
        /// CreateBy and ModifiedBy are Int32 here, while GoodProperty stores its creator and
        /// modifier as Int64 CreateById and ModifiedById. Copying one of those Int64 values into
        /// these needs an explicit, possibly narrowing cast.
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
                this.ReportPropertyChanging("CreateBy");
                _CreateBy = StructuralObject.SetValidValue(value, "CreateBy");
                this.ReportPropertyChanged("CreateBy");
            }
        }
        private global::System.Int32 _CreateBy;
    
        /// <summary>
        /// Stored exactly as assigned: the setter applies no time zone conversion and fills in no
        /// default time.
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
                this.ReportPropertyChanging("CreateOn");
                _CreateOn = StructuralObject.SetValidValue(value, "CreateOn");
                this.ReportPropertyChanged("CreateOn");
            }
        }
        private global::System.DateTime _CreateOn;
    
        /// <summary>
        /// Nothing here ties ModifiedBy or ModifiedOn to changes of other properties; editing
        /// CnName, for example, leaves both as they were unless the caller updates them.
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
                this.ReportPropertyChanging("ModifiedBy");
                _ModifiedBy = StructuralObject.SetValidValue(value, "ModifiedBy");
                this.ReportPropertyChanged("ModifiedBy");
            }
        }
        private global::System.Int32 _ModifiedBy;
    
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
                this.ReportPropertyChanging("ModifiedOn");
                _ModifiedOn = StructuralObject.SetValidValue(value, "ModifiedOn");
                this.ReportPropertyChanged("ModifiedOn");
            }
        }
        private global::System.DateTime _ModifiedOn;
    
        /// <summary>
        /// Optional free text; null passes validation.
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
                this.ReportPropertyChanging("Remark");
                _Remark = StructuralObject.SetValidValue(value, true, "Remark");
                this.ReportPropertyChanged("Remark");
            }
        }
        private global::System.String _Remark;
    
        /// <summary>
        /// Required Guid, stored as given with no generation or uniqueness check in this class.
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
                this.ReportPropertyChanging("UniqueId");
                _UniqueId = StructuralObject.SetValidValue(value, "UniqueId");
                this.ReportPropertyChanged("UniqueId");
            }
        }
        private global::System.Guid _UniqueId;
    
        /// <summary>
        /// ThName, IdName, KHName and VNName, like EnName, are optional strings with the same
        /// setter logic; among the name columns only CnName is required.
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
                this.ReportPropertyChanging("ThName");
                _ThName = StructuralObject.SetValidValue(value, true, "ThName");
                this.ReportPropertyChanged("ThName");
            }
        }
        private global::System.String _ThName;
    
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
                this.ReportPropertyChanging("IdName");
                _IdName = StructuralObject.SetValidValue(value, true, "IdName");
                this.ReportPropertyChanged("IdName");
            }
        }
        private global::System.String _IdName;
    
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
                this.ReportPropertyChanging("KHName");
                _KHName = StructuralObject.SetValidValue(value, true, "KHName");
                this.ReportPropertyChanged("KHName");
            }
        }
        private global::System.String _KHName;
    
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
                this.ReportPropertyChanging("VNName");
                _VNName = StructuralObject.SetValidValue(value, true, "VNName");
                this.ReportPropertyChanged("VNName");
            }
        }
        private global::System.String _VNName;
        #endregion
        #region Navigation Properties
    
        /// <summary>
        /// XmlIgnore and SoapIgnore keep the collection out of XML and SOAP output, while
        /// DataMember keeps it in data contract serialization, where IsReference on the class stops
        /// cycles.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_CustomerOrderItems_GoodTypes", "CustomerOrderItem")]
        public EntityCollection<CustomerOrderItem> CustomerOrderItems
        {
            get
            {
                // Fetched from the RelationshipManager on each read rather than held in a field;
                // the association name and the CustomerOrderItem role must match the model
                // exactly, or the lookup throws.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<CustomerOrderItem>("PelbeRex_DevelopeModel.FK_CustomerOrderItems_GoodTypes", "CustomerOrderItem");
            }
            set
            {
                // Null is ignored so the existing collection stays; a non-null collection is
                // passed to InitializeRelatedCollection.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<CustomerOrderItem>("PelbeRex_DevelopeModel.FK_CustomerOrderItems_GoodTypes", "CustomerOrderItem", value);
                }
            }
        }

        #endregion
    }
}
