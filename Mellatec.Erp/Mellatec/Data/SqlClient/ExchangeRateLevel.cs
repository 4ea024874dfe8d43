/*
 * Defines the ExchangeRateLevel entity for an Entity Framework ObjectContext model: a byte-keyed
 * record with a code, several name strings, audit fields, a deletion state code and a GUID, all
 * optional except the key. Each scalar property keeps its value in a private backing field and
 * wraps every write in ReportPropertyChanging and ReportPropertyChanged so the change tracker of
 * the inherited EntityObject sees it. The ExchangeRateMasters property exposes the many side of
 * the FK_ExchangeRateMaster_ExchangeRateLevels relationship, the same relationship that
 * ExchangeRateMaster.ExchangeRateLevel uses from the other end, so both classes read and write one
 * relationship through their RelationshipManager.
 */
namespace Mellatec.Data.SqlClient
{
    using System;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// The EDM attribute binds this CLR class to the ExchangeRateLevel type of the
    /// PelbeRex_DevelopeModel conceptual model, so the namespace and name strings must match the
    /// model for the mapping to hold. IsReference=true makes DataContract serialization keep object
    /// identity, so the cycle between a level and its masters serializes without endless recursion.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="ExchangeRateLevel")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class ExchangeRateLevel : EntityObject
    {
        /// <summary>
        /// Builds a detached instance with only the required key set; every other scalar stays
        /// null. For example CreateExchangeRateLevel(3) yields ID 3 with Code, all names, audit
        /// fields and UniqueId null.
        /// </summary>
        public static ExchangeRateLevel CreateExchangeRateLevel(global::System.Byte id)
        {
            ExchangeRateLevel exchangeRateLevel = new ExchangeRateLevel();
            // The assignment goes through the ID setter: on a fresh object _ID is 0, so an id of 3
            // reports a change, while an id of 0 hits the equality guard and raises no
            // notification at all.
            exchangeRateLevel.ID = id;
            return exchangeRateLevel;
        }

        /// <summary>
        /// Entity key of type byte, so only the values 0 through 255 can identify levels;
        /// IsNullable=false means the model never accepts a missing key.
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
                // Notifications are raised only when the key actually differs, so reassigning the
                // current key does not reach the change tracker, which rejects modifications of
                // key properties on tracked entities.
                if (_ID != value)
                {
                    // Changing must come before the write and Changed after it: the tracker
                    // captures the original value on the first call, and swapping them would
                    // record the new value as the original.
                    ReportPropertyChanging("ID");
                    // For a non-nullable value type SetValidValue returns the value unchanged,
                    // keeping every setter on the same validation path.
                    _ID = StructuralObject.SetValidValue(value, "ID");
                    ReportPropertyChanged("ID");
                }
            }
        }
        private global::System.Byte _ID;
    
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
                // Unlike the key setter there is no equality check, so assigning the same text
                // still raises both notifications.
                ReportPropertyChanging("Code");
                // The true flag lets null through; the required strings in ExchangeRateMaster pass
                // false instead and throw a ConstraintException on null.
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
                // SetValidValue for a nullable int accepts null, matching IsNullable=true on the
                // attribute, so the value can be cleared.
                _DataIndex = StructuralObject.SetValidValue(value, "DataIndex");
                ReportPropertyChanged("DataIndex");
            }
        }
        private Nullable<global::System.Int32> _DataIndex;
    
        /// <summary>
        /// Nullable here, whereas ExchangeRateMaster declares its own DeletionStateCode as a
        /// required byte; code reading this property must handle null.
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
        /// Audit fields are plain nullable values; nothing in this class fills them, so callers
        /// must set them explicitly.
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
        /// Nullable Guid here but required on ExchangeRateMaster; the factory does not set it, so a
        /// new level starts with null.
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
        /// ThName, IdName, KHName and VNName repeat the nullable-string pattern of EnName and
        /// CnName; another name column needs its own property, backing field and both report calls,
        /// with a property name string that matches the property.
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
    
        /// <summary>
        /// XmlIgnore and SoapIgnore keep the collection out of XML and SOAP serialization, while
        /// DataMember still includes it in DataContract serialization, where IsReference handles
        /// the back-reference from each master.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_ExchangeRateMaster_ExchangeRateLevels", "ExchangeRateMaster")]
        public EntityCollection<global::Mellatec.Data.SqlClient.ExchangeRateMaster> ExchangeRateMasters
        {
            get
            {
                // Looks the collection up by the fully qualified relationship name and the target
                // role name; both strings must match the model, and the same relationship name on
                // ExchangeRateMaster.ExchangeRateLevel ties the two ends together.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<global::Mellatec.Data.SqlClient.ExchangeRateMaster>("PelbeRex_DevelopeModel.FK_ExchangeRateMaster_ExchangeRateLevels", "ExchangeRateMaster");
            }
            set
            {
                // A null assignment is ignored, leaving the existing collection in place; a
                // non-null one is passed to InitializeRelatedCollection, which installs it as this
                // end of the relationship.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<global::Mellatec.Data.SqlClient.ExchangeRateMaster>("PelbeRex_DevelopeModel.FK_ExchangeRateMaster_ExchangeRateLevels", "ExchangeRateMaster", value);
                }
            }
        }
    }
}
