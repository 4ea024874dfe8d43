/*
 * Defines the PropImg entity: a row keyed by PropImgId that belongs to an item through ItemId and
 * the FK_PropImgs_TaobaoItems association, with optional creation time, numeric id, position,
 * properties text and URL. CreatePropImg fills only the two required Guids. Every setter reports
 * changing and changed around SetValidValue so the context tracks edits. The TaobaoItem and
 * TaobaoItemReference properties share one RelationshipManager reference for the parent.
 */
namespace Mellatec.Data.SqlClient
{
    using System;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Xml.Serialization;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// Binds this class to the model type "PropImg". IsReference=true keeps identity when the
    /// parent item and its images serialize as a cycle.
    /// </summary>
    [Serializable()]
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="PropImg")]
    [DataContractAttribute(IsReference=true)]
    public class PropImg : EntityObject
    {
        /// <summary>
        /// Sets only the key and ItemId. Created, Id, Position, Properties and Url stay null until
        /// assigned.
        /// </summary>
        public static PropImg CreatePropImg(System.Guid propImgId, System.Guid itemId)
        {
            PropImg propImg = new PropImg();
            propImg.PropImgId = propImgId;
            propImg.ItemId = itemId;
            return propImg;
        }
        private System.Guid _PropImgId;
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public System.Guid PropImgId
        {
            get
            {
                return _PropImgId;
            }
            set
            {
                // Skipping an equal value keeps a repeated assignment from reporting a change to
                // the key, which Entity Framework rejects on an attached entity.
                if (_PropImgId != value)
                {
                    ReportPropertyChanging("PropImgId");
                    _PropImgId = StructuralObject.SetValidValue(value, "PropImgId");
                    ReportPropertyChanged("PropImgId");
                }
            }
        }
        private System.Guid _ItemId;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public System.Guid ItemId
        {
            get
            {
                return _ItemId;
            }
            set
            {
                // This scalar is set independently of the TaobaoItem navigation below. The class
                // does not keep them in step.
                ReportPropertyChanging("ItemId");
                _ItemId = StructuralObject.SetValidValue(value, "ItemId");
                ReportPropertyChanged("ItemId");
            }
        }
        private Nullable<System.DateTime> _Created;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<System.DateTime> Created
        {
            get
            {
                return _Created;
            }
            set
            {
                ReportPropertyChanging("Created");
                _Created = StructuralObject.SetValidValue(value, "Created");
                ReportPropertyChanged("Created");
            }
        }
        /// <summary>
        /// A nullable long distinct from the entity key, which is PropImgId. Null is a valid stored
        /// value.
        /// </summary>
        private Nullable<long> _Id;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<long> Id
        {
            get
            {
                return _Id;
            }
            set
            {
                ReportPropertyChanging("Id");
                _Id = StructuralObject.SetValidValue(value, "Id");
                ReportPropertyChanged("Id");
            }
        }
        /// <summary>
        /// Nullable and unchecked, so gaps, duplicates and negative positions are all stored as
        /// given.
        /// </summary>
        private Nullable<long> _Position;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<long> Position
        {
            get
            {
                return _Position;
            }
            set
            {
                ReportPropertyChanging("Position");
                _Position = StructuralObject.SetValidValue(value, "Position");
                ReportPropertyChanged("Position");
            }
        }
        private string _Properties;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Properties
        {
            get
            {
                return _Properties;
            }
            set
            {
                ReportPropertyChanging("Properties");
                // Passing true allows null, unlike the non-nullable name strings on ProductStock,
                // so clearing Properties does not throw.
                _Properties = StructuralObject.SetValidValue(value, true, "Properties");
                ReportPropertyChanged("Properties");
            }
        }
        private string _Url;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Url
        {
            get
            {
                return _Url;
            }
            set
            {
                ReportPropertyChanging("Url");
                _Url = StructuralObject.SetValidValue(value, true, "Url");
                ReportPropertyChanged("Url");
            }
        }
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_PropImgs_TaobaoItems", "TaobaoItem")]
        public TaobaoItem TaobaoItem
        {
            get
            {
                // Value is null until the related item is loaded or attached, or when none is
                // related.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TaobaoItem>("PelbeRex_DevelopeModel.FK_PropImgs_TaobaoItems", "TaobaoItem").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TaobaoItem>("PelbeRex_DevelopeModel.FK_PropImgs_TaobaoItems", "TaobaoItem").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<TaobaoItem> TaobaoItemReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TaobaoItem>("PelbeRex_DevelopeModel.FK_PropImgs_TaobaoItems", "TaobaoItem");
            }
            set
            {
                // A null assignment is ignored. Only a non-null reference is initialized, as
                // happens when one arrives through deserialization.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<TaobaoItem>("PelbeRex_DevelopeModel.FK_PropImgs_TaobaoItems", "TaobaoItem", value);
                }
            }
        }
    }
}
