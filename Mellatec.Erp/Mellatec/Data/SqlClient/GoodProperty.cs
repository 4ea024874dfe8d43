/*
 * Maps the GoodProperty entity of the PelbeRex_DevelopeModel model onto an Entity Framework
 * EntityObject, so an ObjectContext can materialize, track and save it. Every scalar setter
 * brackets its store with ReportPropertyChanging and ReportPropertyChanged, which is how the
 * change tracker and any PropertyChanged listeners learn of an edit. Each setter also passes the
 * value through StructuralObject.SetValidValue, which rejects null for strings flagged
 * non-nullable. The Goods2Properties collection has no backing field; it is fetched from the
 * entity's RelationshipManager under the FK_Goods2Properties_GoodProperties association, so one
 * GoodProperty can link to many Goods2Properties rows.
 */
namespace Mellatec.Data.SqlClient
{
    using System;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// The namespace and name here must match an entity type in the model metadata, or the context
    /// cannot map this class. IsReference=true makes the data contract serializer keep object
    /// identity, so the links from GoodProperty to Goods2Properties and back from
    /// Goods2Properties.GoodProperty are written as references instead of repeating objects in a
    /// loop.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="GoodProperty")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [Serializable()]
    public class GoodProperty : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        /// <summary>
        /// Create a new GoodProperty object.
        /// </summary>
        /// <param name="goodPropertiyId">Initial value of the GoodPropertiyId property.</param>
        /// <param name="deletionStateCode">Initial value of the DeletionStateCode property.</param>
        /// <param name="createOn">Initial value of the CreateOn property.</param>
        /// <param name="createById">Initial value of the CreateById property.</param>
        /// <param name="createByName">Initial value of the CreateByName property.</param>
        /// <param name="modifiedOn">Initial value of the ModifiedOn property.</param>
        /// <param name="modifiedById">Initial value of the ModifiedById property.</param>
        /// <param name="modifiedByName">Initial value of the ModifiedByName property.</param>
        /// <param name="uniqueId">Initial value of the UniqueId property.</param>
        public static GoodProperty CreateGoodProperty(int goodPropertiyId, global::System.Byte deletionStateCode, global::System.DateTime createOn, global::System.Int64 createById, global::System.String createByName, global::System.DateTime modifiedOn, global::System.Int64 modifiedById, global::System.String modifiedByName, global::System.Guid uniqueId)
        {
            // Sets every non-nullable scalar, leaving only the optional PropertiyName null. Each
            // assignment runs through the property setter, so a null createByName or
            // modifiedByName throws ConstraintException inside this call rather than later at save
            // time. The returned object is not attached to any context, so nothing tracks it until
            // it is added.
            GoodProperty goodProperty = new GoodProperty();
            goodProperty.GoodPropertiyId = goodPropertiyId;
            goodProperty.DeletionStateCode = deletionStateCode;
            goodProperty.CreateOn = createOn;
            goodProperty.CreateById = createById;
            goodProperty.CreateByName = createByName;
            goodProperty.ModifiedOn = modifiedOn;
            goodProperty.ModifiedById = modifiedById;
            goodProperty.ModifiedByName = modifiedByName;
            goodProperty.UniqueId = uniqueId;
            return goodProperty;
        }
        /// <summary>
        /// Entity key, an int like the GoodPropertiyId scalar that Goods2Properties carries next to
        /// its GoodProperty reference, so the two must keep the same type.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int GoodPropertiyId
        {
            get
            {
                return _GoodPropertiyId;
            }
            set
            {
                // Only this key setter compares before storing: writing back the current value
                // skips both change reports, and only a real change is reported. Entity Framework
                // does not let the key of an entity it tracks be changed.
                if (_GoodPropertiyId != value)
                {
                    this.ReportPropertyChanging("GoodPropertiyId");
                    _GoodPropertiyId = StructuralObject.SetValidValue(value, "GoodPropertiyId");
                    this.ReportPropertyChanged("GoodPropertiyId");
                }
            }
        }
        private int _GoodPropertiyId;
        #region Primitive Properties
    
        /// <summary>
        /// Optional name: passing true to SetValidValue lets null through, and it is the only
        /// scalar the factory above leaves unset.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String PropertiyName
        {
            get
            {
                return _PropertiyName;
            }
            set
            {
                // No equality check here, so every assignment is reported to the change tracker
                // even when the text is the same as before.
                this.ReportPropertyChanging("PropertiyName");
                _PropertiyName = StructuralObject.SetValidValue(value, true, "PropertiyName");
                this.ReportPropertyChanged("PropertiyName");
            }
        }
        private global::System.String _PropertiyName;
    
        /// <summary>
        /// Required byte, so values run from 0 to 255; SetValidValue returns value types unchanged,
        /// and the setter adds no range or content check of its own.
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
        /// CreateOn, CreateById and CreateByName, like the Modified trio below, are plain stored
        /// values: nothing in this class fills or refreshes them, so whatever the caller assigns is
        /// what gets saved.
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
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 CreateById
        {
            get
            {
                return _CreateById;
            }
            set
            {
                this.ReportPropertyChanging("CreateById");
                _CreateById = StructuralObject.SetValidValue(value, "CreateById");
                this.ReportPropertyChanged("CreateById");
            }
        }
        private global::System.Int64 _CreateById;
    
        /// <summary>
        /// Passing false to SetValidValue makes a null assignment throw ConstraintException.
        /// ReportPropertyChanging has already run by then, but the field keeps its old value and
        /// ReportPropertyChanged is never reached.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String CreateByName
        {
            get
            {
                return _CreateByName;
            }
            set
            {
                this.ReportPropertyChanging("CreateByName");
                _CreateByName = StructuralObject.SetValidValue(value, false, "CreateByName");
                this.ReportPropertyChanged("CreateByName");
            }
        }
        private global::System.String _CreateByName;
    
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
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 ModifiedById
        {
            get
            {
                return _ModifiedById;
            }
            set
            {
                this.ReportPropertyChanging("ModifiedById");
                _ModifiedById = StructuralObject.SetValidValue(value, "ModifiedById");
                this.ReportPropertyChanged("ModifiedById");
            }
        }
        private global::System.Int64 _ModifiedById;
    
        /// <summary>
        /// Same null rule as CreateByName: a null here throws and leaves the previous name in
        /// place.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String ModifiedByName
        {
            get
            {
                return _ModifiedByName;
            }
            set
            {
                this.ReportPropertyChanging("ModifiedByName");
                _ModifiedByName = StructuralObject.SetValidValue(value, false, "ModifiedByName");
                this.ReportPropertyChanged("ModifiedByName");
            }
        }
        private global::System.String _ModifiedByName;
    
        /// <summary>
        /// Required Guid stored exactly as given; this class neither generates it nor checks it for
        /// uniqueness.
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
        #endregion
        #region Navigation Properties
    
        /// <summary>
        /// XmlIgnore and SoapIgnore keep the collection out of XML and SOAP serialization, while
        /// DataMember includes it in data contract serialization, where IsReference on the class
        /// handles the cycle back through Goods2Properties.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_Goods2Properties_GoodProperties", "Goods2Properties")]
        public EntityCollection<Goods2Properties> Goods2Properties
        {
            get
            {
                // Each read asks the RelationshipManager for the collection. The full association
                // name and the Goods2Properties role name must match the model exactly, or the
                // lookup throws.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Goods2Properties>("PelbeRex_DevelopeModel.FK_Goods2Properties_GoodProperties", "Goods2Properties");
            }
            set
            {
                // A null assignment is ignored, leaving the existing collection in place; a
                // non-null one is handed to InitializeRelatedCollection, which lets a deserializer
                // attach a collection it has built.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Goods2Properties>("PelbeRex_DevelopeModel.FK_Goods2Properties_GoodProperties", "Goods2Properties", value);
                }
            }
        }

        #endregion
    }
}
