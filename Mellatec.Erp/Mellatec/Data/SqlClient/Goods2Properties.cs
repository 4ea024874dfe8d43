/*
 * Maps the Goods2Properties link entity onto an Entity Framework EntityObject; each row pairs a
 * Good with a GoodProperty through GoodsId and GoodPropertiyId. Scalar setters validate with
 * StructuralObject.SetValidValue and report every change to the tracker before and after storing.
 * The Good and GoodProperty navigations have no fields; they read and write EntityReference
 * objects kept by the RelationshipManager under FK_Goods2Properties_Goods and
 * FK_Goods2Properties_GoodProperties. Each navigation is exposed twice, as the related entity and
 * as its EntityReference.
 */
namespace Mellatec.Data.SqlClient
{
    using System;
    using System.ComponentModel;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// Every scalar here is required and none is nullable, so this type has no #region split
    /// between key and optional columns.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="Goods2Properties")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [Serializable()]
    public class Goods2Properties : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        /// <summary>
        /// Create a new Goods2Properties object.
        /// </summary>
        /// <param name="id">Initial value of the Id property.</param>
        /// <param name="goodsId">Initial value of the GoodsId property.</param>
        /// <param name="goodPropertiyId">Initial value of the GoodPropertiyId property.</param>
        /// <param name="uniqueId">Initial value of the UniqueId property.</param>
        public static Goods2Properties CreateGoods2Properties(int id, global::System.Int64 goodsId, int goodPropertiyId, global::System.Guid uniqueId)
        {
            // Sets all four scalars, but no Good or GoodProperty object is attached; both
            // references stay empty until they are assigned or loaded.
            Goods2Properties goods2Properties = new Goods2Properties();
            goods2Properties.Id = id;
            goods2Properties.GoodsId = goodsId;
            goods2Properties.GoodPropertiyId = goodPropertiyId;
            goods2Properties.UniqueId = uniqueId;
            return goods2Properties;
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int Id
        {
            get
            {
                return _Id;
            }
            set
            {
                // Re-assigning the current key skips both change reports; only a real change is
                // reported, and Entity Framework does not allow a tracked entity's key to change.
                if (_Id != value)
                {
                    this.ReportPropertyChanging("Id");
                    _Id = StructuralObject.SetValidValue(value, "Id");
                    this.ReportPropertyChanged("Id");
                }
            }
        }
        private int _Id;
    
        /// <summary>
        /// The two ids differ in width: GoodsId is Int64 while GoodPropertiyId is int, the same
        /// type as GoodProperty's key.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 GoodsId
        {
            get
            {
                return _GoodsId;
            }
            set
            {
                this.ReportPropertyChanging("GoodsId");
                _GoodsId = StructuralObject.SetValidValue(value, "GoodsId");
                this.ReportPropertyChanged("GoodsId");
            }
        }
        private global::System.Int64 _GoodsId;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int GoodPropertiyId
        {
            get
            {
                return _GoodPropertiyId;
            }
            set
            {
                // This setter only stores the number; it does not read or change the GoodProperty
                // reference below.
                this.ReportPropertyChanging("GoodPropertiyId");
                _GoodPropertiyId = StructuralObject.SetValidValue(value, "GoodPropertiyId");
                this.ReportPropertyChanged("GoodPropertiyId");
            }
        }
        private int _GoodPropertiyId;
    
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
        /// Reads and writes go through the EntityReference's Value, so this property returns null
        /// when no related GoodProperty is present in the reference.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_Goods2Properties_GoodProperties", "GoodProperty")]
        public GoodProperty GoodProperty
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<GoodProperty>("PelbeRex_DevelopeModel.FK_Goods2Properties_GoodProperties", "GoodProperty").Value;
            }
            // Assigning an entity replaces whatever the reference held; assigning null clears the
            // link.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<GoodProperty>("PelbeRex_DevelopeModel.FK_Goods2Properties_GoodProperties", "GoodProperty").Value = value;
            }
        }
        /// <summary>
        /// Browsable(false) hides the reference object from designers and property grids; callers
        /// use it for Load, IsLoaded or EntityKey without going through the entity itself.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<GoodProperty> GoodPropertyReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<GoodProperty>("PelbeRex_DevelopeModel.FK_Goods2Properties_GoodProperties", "GoodProperty");
            }
            set
            {
                // Null is ignored, leaving the existing reference; a non-null one is passed to
                // InitializeRelatedReference.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<GoodProperty>("PelbeRex_DevelopeModel.FK_Goods2Properties_GoodProperties", "GoodProperty", value);
                }
            }
        }
        /// <summary>
        /// Same pattern as GoodProperty, over the FK_Goods2Properties_Goods association and its
        /// Good role.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_Goods2Properties_Goods", "Good")]
        public Good Good
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Good>("PelbeRex_DevelopeModel.FK_Goods2Properties_Goods", "Good").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Good>("PelbeRex_DevelopeModel.FK_Goods2Properties_Goods", "Good").Value = value;
            }
        }
        /// <summary>
        /// Reference form of Good, with the same null handling in its setter as
        /// GoodPropertyReference.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Good> GoodReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Good>("PelbeRex_DevelopeModel.FK_Goods2Properties_Goods", "Good");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Good>("PelbeRex_DevelopeModel.FK_Goods2Properties_Goods", "Good", value);
                }
            }
        }
    }
}
