/*
 * Defines an Entity Framework ObjectContext entity for return-order statuses, with a byte key,
 * nullable text, number, date and Guid columns, and a one-to-many link to ReturnOrder rows. Every
 * scalar setter wraps its field write in the EntityObject notification pair,
 * ReportPropertyChanging before and ReportPropertyChanged after, so the state manager knows which
 * columns changed when changes are saved. The static factory fills the only non-nullable column
 * and leaves the rest null. The ReturnOrders collection has no field of its own and is fetched
 * from the entity's RelationshipManager on each read.
 */
namespace Mellatec.Data.SqlClient
{
    using System;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    /// <summary>
    /// Maps this class to the ReturnOrderStatu entity type in the PelbeRex_DevelopeModel conceptual
    /// model, so the namespace and name here have to match the model exactly or the context cannot
    /// materialize the type. IsReference on the data contract keeps object identity during
    /// serialization, so a status shared by many return orders is written once instead of once per
    /// order.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="ReturnOrderStatu")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class ReturnOrderStatu : EntityObject
    {
        /// <summary>
        /// 创建ReturnOrderStatu对象
        /// </summary>
        /// <param name="id">ID属性的初始值。</param>
        public static ReturnOrderStatu CreateReturnOrderStatu(global::System.Byte id)
        {
            // Only ID is set because it is the one column marked non-nullable; the new object is
            // not attached to any context, so this call alone inserts nothing. Example:
            // CreateReturnOrderStatu(3) gives ID 3 with Code, every name, DataIndex and the rest
            // all null.
            ReturnOrderStatu returnOrderStatu = new ReturnOrderStatu();
            returnOrderStatu.ID = id;
            return returnOrderStatu;
        }
        #region 实体属性
        /// <summary>
        /// Marked as the entity key, so its value identifies the row; as a byte it ranges only from
        /// 0 to 255, which caps the table at 256 distinct keys.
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
                // Only the key setter compares before writing: assigning the value it already
                // holds skips both notifications, so echoing the key back does not report a key
                // change, which Entity Framework refuses for an entity already tracked by a
                // context.
                if (_ID != value)
                {
                    ReportPropertyChanging("ID");
                    _ID = StructuralObject.SetValidValue(value, "ID");
                    ReportPropertyChanged("ID");
                }
            }
        }
        /// <summary>
        /// Byte defaults to 0, so an instance built without the factory or a setter carries key 0.
        /// </summary>
        private global::System.Byte _ID;
        
        /// <summary>
        /// Unlike ID, this and every later scalar setter has no equality check, so assigning the
        /// same value again still reports a change and marks the property modified.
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
                // Changing must be reported before the field is overwritten and Changed after it,
                // so the tracker can see the old value first; dropping or swapping either call
                // leaves change tracking out of step with the field.
                ReportPropertyChanging("Code");
                // The true argument declares the column nullable, so null is accepted and stored
                // as given instead of raising a validation error.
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
        /// A nullable int, so null means no value rather than zero; this overload takes no
        /// nullability flag because the type itself already allows null.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> DataIndex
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
        /// Held as a nullable byte, so callers must treat null apart from any numeric code, and an
        /// int above 255 cannot be assigned without an explicit cast.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Byte> DeletionStateCode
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
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> CreateBy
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
        public global::System.Nullable<global::System.DateTime> CreateOn
        {
            get
            {
                return _CreateOn;
            }
            set
            {
                ReportPropertyChanging("CreateOn");
                // CreateOn and ModifiedOn are written exactly as given; nothing in this class
                // fills them on insert or update, so whoever creates or edits the entity must set
                // them.
                _CreateOn = StructuralObject.SetValidValue(value, "CreateOn");
                ReportPropertyChanged("CreateOn");
            }
        }
        private Nullable<global::System.DateTime> _CreateOn;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> ModifiedBy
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
        public global::System.Nullable<global::System.DateTime> ModifiedOn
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
        /// This Guid is not part of the entity key, so nothing in this class stops two rows from
        /// holding the same value.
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
                _ThName = StructuralObject.SetValidValue(value, true, "ThName");
                ReportPropertyChanged("ThName");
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
                ReportPropertyChanging("IdName");
                _IdName = StructuralObject.SetValidValue(value, true, "IdName");
                ReportPropertyChanged("IdName");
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
                ReportPropertyChanging("KHName");
                _KHName = StructuralObject.SetValidValue(value, true, "KHName");
                ReportPropertyChanged("KHName");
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
                ReportPropertyChanging("VNName");
                _VNName = StructuralObject.SetValidValue(value, true, "VNName");
                ReportPropertyChanged("VNName");
            }
        }
        private global::System.String _VNName;
        #endregion

        #region 导航属性
        /// <summary>
        /// XmlIgnore and SoapIgnore keep the XML and SOAP serializers from walking into the
        /// ReturnOrder graph, while DataMember keeps it in data-contract output, where IsReference
        /// lets each order's link back to this status resolve instead of recursing.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_ReturnOrders_ReturnOrderStatus", "ReturnOrder")]
        public EntityCollection<ReturnOrder> ReturnOrders
        {
            get
            {
                // Each read asks the RelationshipManager for the collection bound to the
                // FK_ReturnOrders_ReturnOrderStatus association at the ReturnOrder end; the
                // association name must match the model or the lookup fails.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ReturnOrder>("PelbeRex_DevelopeModel.FK_ReturnOrders_ReturnOrderStatus", "ReturnOrder");
            }
            set
            {
                // Assigning null is ignored, so it neither clears nor detaches the orders; a
                // non-null collection goes to InitializeRelatedCollection so this entity adopts a
                // collection built elsewhere, as a deserializer does.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ReturnOrder>("PelbeRex_DevelopeModel.FK_ReturnOrders_ReturnOrderStatus", "ReturnOrder", value);
                }
            }
        }
        #endregion

    }
}
