/*
 * Maps one row of a freight-type lookup table to an Entity Framework entity object, with scalar
 * columns for a byte key, a code, names in several languages, an index, a deletion state, audit
 * stamps and a Guid, plus three collections of dependent rows reached through named foreign-key
 * relationships. Every scalar setter follows the same sequence: tell the change tracker the
 * property is about to change, store the value through SetValidValue, then report that it changed.
 * The navigation properties keep no fields of their own; they read and register collections
 * through the relationship manager that the base class exposes. The type is marked for binary,
 * data-contract and Entity Framework use, and its relationship collections are hidden from XML and
 * SOAP serializers.
 */
using System;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Mellatec.Data.SqlClient
{
    #region Entities
        
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [Serializable()]
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="TransnationalFreightType")]
    [DataContractAttribute(IsReference=true)]
    public class TransnationalFreightType : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new TransnationalFreightType object.
        /// </summary>
        public static TransnationalFreightType CreateTransnationalFreightType(global::System.Byte id, global::System.String cnName, global::System.Int32 dataIndex, global::System.Byte deletionStateCode, global::System.Int32 createBy, global::System.DateTime createOn, global::System.Int32 modifiedBy, global::System.DateTime modifiedOn, global::System.Guid uniqueId)
        {
            // Only the non-nullable columns are set; Code, EnName, Remark and the other language
            // names stay null until assigned.
            TransnationalFreightType transnationalFreightType = new TransnationalFreightType();
            // Each assignment goes through the public setter rather than the field, so the change
            // reports and the null check on CnName run here too; a null cnName makes the factory
            // throw before any object is returned.
            transnationalFreightType.ID = id;
            transnationalFreightType.CnName = cnName;
            transnationalFreightType.DataIndex = dataIndex;
            transnationalFreightType.DeletionStateCode = deletionStateCode;
            transnationalFreightType.CreateBy = createBy;
            transnationalFreightType.CreateOn = createOn;
            transnationalFreightType.ModifiedBy = modifiedBy;
            transnationalFreightType.ModifiedOn = modifiedOn;
            // uniqueId is stored as given; the factory never generates one, so a caller that wants
            // a distinct value must supply it.
            transnationalFreightType.UniqueId = uniqueId;
            return transnationalFreightType;
        }
        
        #endregion
        #region Primitive Properties

        /// <summary>
        /// ID is a byte key, so at most 256 freight types can be distinguished by it.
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
                // Key changes are only reported when the value actually differs, which lets the
                // same key be reassigned on a tracked object.
                if (_ID != value)
                {
                    // ReportPropertyChanging must run before the field is written so the change
                    // tracker can capture the old value as the original; swapping the order would
                    // record the new value as the original.
                    ReportPropertyChanging("ID");
                    // For a value type such as Byte, SetValidValue hands back the value unchanged;
                    // the range 0 to 255 comes from the type itself, so an int such as 300 can
                    // only be assigned through an explicit cast, which wraps it to 44.
                    _ID = StructuralObject.SetValidValue(value, "ID");
                    // ReportPropertyChanged comes after the write, so a handler that reads ID sees
                    // the new value.
                    ReportPropertyChanged("ID");
                }
            }
        }
        /// <summary>
        /// Writing this backing field directly skips both change reports, so the tracker would not
        /// learn that the key changed.
        /// </summary>
        private global::System.Byte _ID;

        /// <summary>
        /// Code is optional because the true argument to SetValidValue lets null through; unlike
        /// the key setter there is no equality check, so assigning the same string again still
        /// raises both reports and can mark a tracked entity as modified.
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
                _Code = StructuralObject.SetValidValue(value, true, "Code");
                ReportPropertyChanged("Code");
            }
        }
        /// <summary>
        /// Writing _Code directly bypasses the change reports, so the context would not see the new
        /// value.
        /// </summary>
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
                // CnName is the only name column that cannot be null; SetValidValue throws when
                // null is assigned.
                _CnName = StructuralObject.SetValidValue(value, false, "CnName");
                ReportPropertyChanged("CnName");
            }
        }
        private global::System.String _CnName;

        /// <summary>
        /// No range is checked in this setter, so zero or negative values are stored as given.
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
                // DataIndex is a required int, so an unset value is stored as zero.
                ReportPropertyChanging("DataIndex");
                _DataIndex = StructuralObject.SetValidValue(value, "DataIndex");
                ReportPropertyChanged("DataIndex");
            }
        }
        private global::System.Int32 _DataIndex;

        /// <summary>
        /// DeletionStateCode is a byte, so it holds 0 to 255; the setter accepts any of these, and
        /// this class gives no meaning to particular values.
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
                _DeletionStateCode = StructuralObject.SetValidValue(value, "DeletionStateCode");
                ReportPropertyChanged("DeletionStateCode");
            }
        }
        private global::System.Byte _DeletionStateCode;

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
                // CreateBy and ModifiedBy are Int32 here, unlike the Int64 user ids on the price
                // detail records.
                _CreateBy = StructuralObject.SetValidValue(value, "CreateBy");
                ReportPropertyChanged("CreateBy");
            }
        }
        private global::System.Int32 _CreateBy;

        /// <summary>
        /// CreateOn and ModifiedOn are non-nullable DateTime values, so an instance made with new
        /// and never assigned holds DateTime.MinValue, which SetValidValue does not reject.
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
                _CreateOn = StructuralObject.SetValidValue(value, "CreateOn");
                ReportPropertyChanged("CreateOn");
            }
        }
        private global::System.DateTime _CreateOn;

        /// <summary>
        /// No setter here updates ModifiedBy or ModifiedOn when other properties change; callers
        /// set them explicitly.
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
                _ModifiedBy = StructuralObject.SetValidValue(value, "ModifiedBy");
                ReportPropertyChanged("ModifiedBy");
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
                ReportPropertyChanging("ModifiedOn");
                _ModifiedOn = StructuralObject.SetValidValue(value, "ModifiedOn");
                ReportPropertyChanged("ModifiedOn");
            }
        }
        private global::System.DateTime _ModifiedOn;

        /// <summary>
        /// Remark accepts null and is not set by the factory.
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
                _Remark = StructuralObject.SetValidValue(value, true, "Remark");
                ReportPropertyChanged("Remark");
            }
        }
        private global::System.String _Remark;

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
                // UniqueId is not the entity key; it is a separate required Guid, and an unset
                // value is Guid.Empty.
                ReportPropertyChanging("UniqueId");
                _UniqueId = StructuralObject.SetValidValue(value, "UniqueId");
                ReportPropertyChanged("UniqueId");
            }
        }
        private global::System.Guid _UniqueId;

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
                // ThName, IdName, KHName and VNName are optional per-language names and accept
                // null.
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
        #region Navigation Properties

        /// <summary>
        /// The relationship collections are skipped by XML and SOAP serialization but still carry
        /// DataMember, so a data-contract serializer writes them; IsReference=true on the class
        /// lets it represent back-references from related rows without looping.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_FreightLadderPriceClasses_TransnationalFreightTypes", "FreightLadderPriceClass")]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityCollection<FreightLadderPriceClass> FreightLadderPriceClasses
        {
            get
            {
                // The collection holds only the FreightLadderPriceClass entities already loaded or
                // attached to this context; call Load to fetch them from the database.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<FreightLadderPriceClass>("PelbeRex_DevelopeModel.FK_FreightLadderPriceClasses_TransnationalFreightTypes", "FreightLadderPriceClass");
            }
            set
            {
                // Null is ignored, so this setter never detaches an existing collection.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<FreightLadderPriceClass>("PelbeRex_DevelopeModel.FK_FreightLadderPriceClasses_TransnationalFreightTypes", "FreightLadderPriceClass", value);
                }
            }
        }

        /// <summary>
        /// Each navigation property names its relationship twice, once in the attribute and once as
        /// a string in the accessors; the accessor string adds the model namespace prefix to the
        /// attribute's relationship name, and the two must agree.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_TransnationalFreightPriceClasses_TransnationalFreightTypes", "TransnationalFreightPriceClass")]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityCollection<TransnationalFreightPriceClass> TransnationalFreightPriceClasses
        {
            get
            {
                // Same rule as above: the collection reflects only related price classes that are
                // loaded or attached.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<TransnationalFreightPriceClass>("PelbeRex_DevelopeModel.FK_TransnationalFreightPriceClasses_TransnationalFreightTypes", "TransnationalFreightPriceClass");
            }
            // The setter lets a data-contract serializer hand back the collection it rebuilt; the
            // collection is registered with the relationship manager under the same relationship
            // and role names the getter reads.
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<TransnationalFreightPriceClass>("PelbeRex_DevelopeModel.FK_TransnationalFreightPriceClasses_TransnationalFreightTypes", "TransnationalFreightPriceClass", value);
                }
            }
        }

        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_MemberOrders_TransnationalFreightTypes", "CustomerOrder")]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityCollection<CustomerOrder> CustomerOrders
        {
            get
            {
                // The relationship name says MemberOrders while the element type is CustomerOrder;
                // both names must match the model's metadata exactly or lookup fails.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<CustomerOrder>("PelbeRex_DevelopeModel.FK_MemberOrders_TransnationalFreightTypes", "CustomerOrder");
            }
            // As with the other collections, a null value is a no-op, so the getter keeps serving
            // whatever collection the relationship manager already holds.
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<CustomerOrder>("PelbeRex_DevelopeModel.FK_MemberOrders_TransnationalFreightTypes", "CustomerOrder", value);
                }
            }
        }

        #endregion
    }
    
    #endregion
}
