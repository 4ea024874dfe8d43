/*
 * Represents one MessageFormat row keyed by a 64-bit ID. Each row carries two required int codes,
 * an optional string Code, several optional message-text columns, audit and flag columns, and four
 * collections of related trace entities. CreateMessageFormat takes every non-nullable scalar, so
 * an instance built through it meets the model's null rules; every string column is optional. The
 * scalar setters report changing, validate through StructuralObject.SetValidValue, then report
 * changed. The navigation properties delegate to the entity's RelationshipManager, which owns the
 * related collections.
 */
namespace Mellatec.Data.SqlClient
{
    using System;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml;
    using System.Xml.Serialization;
    
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="MessageFormat")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class MessageFormat : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new MessageFormat object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="mainCode">Initial value of the MainCode property.</param>
        /// <param name="subCode">Initial value of the SubCode property.</param>
        /// <param name="deletionStateCode">Initial value of the DeletionStateCode property.</param>
        /// <param name="createBy">Initial value of the CreateBy property.</param>
        /// <param name="createOn">Initial value of the CreateOn property.</param>
        /// <param name="modifiedBy">Initial value of the ModifiedBy property.</param>
        /// <param name="modifiedOn">Initial value of the ModifiedOn property.</param>
        /// <param name="isVisibleToCustomer">Initial value of the IsVisibleToCustomer property.</param>
        /// <param name="uniqueId">Initial value of the UniqueId property.</param>
        /// <param name="isNeedEmailNotification">Initial value of the IsNeedEmailNotification property.</param>
        public static MessageFormat CreateMessageFormat(global::System.Int64 id, global::System.Int32 mainCode, global::System.Int32 subCode, global::System.Byte deletionStateCode, global::System.Int32 createBy, global::System.DateTime createOn, global::System.Int32 modifiedBy, global::System.DateTime modifiedOn, global::System.Boolean isVisibleToCustomer, global::System.Guid uniqueId, global::System.Boolean isNeedEmailNotification)
        {
            // The factory takes all eleven non-nullable scalars and none of the nullable ones, so
            // FunctionId, DataIndex and each string column start null. Creating the object with
            // new MessageFormat() instead leaves the required fields at CLR defaults such as 0,
            // false and DateTime.MinValue, because no setter runs.
            MessageFormat messageFormat = new MessageFormat();
            messageFormat.ID = id;
            messageFormat.MainCode = mainCode;
            messageFormat.SubCode = subCode;
            messageFormat.DeletionStateCode = deletionStateCode;
            messageFormat.CreateBy = createBy;
            messageFormat.CreateOn = createOn;
            messageFormat.ModifiedBy = modifiedBy;
            messageFormat.ModifiedOn = modifiedOn;
            messageFormat.IsVisibleToCustomer = isVisibleToCustomer;
            messageFormat.UniqueId = uniqueId;
            messageFormat.IsNeedEmailNotification = isNeedEmailNotification;
            return messageFormat;
        }

        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// The key is a long. The equality guard matters because a tracking context throws when a
        /// key property of an entity it holds as an existing row is reported as changing, so
        /// re-assigning the same ID must not raise the notifications.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 ID
        {
            get
            {
                return _ID;
            }
            set
            {
                if (_ID != value)
                {
                    ReportPropertyChanging("ID");
                    _ID = StructuralObject.SetValidValue(value, "ID");
                    ReportPropertyChanged("ID");
                }
            }
        }
        /// <summary>
        /// The getters read backing fields like this one directly. Writing one outside its setter
        /// skips the change reports, so a tracking context would miss the edit.
        /// </summary>
        private global::System.Int64 _ID;

        /// <summary>
        /// MainCode and SubCode are both required ints with no range check in their setters.
        /// SetValidValue passes any int through, including negative values.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 MainCode
        {
            get
            {
                return _MainCode;
            }
            set
            {
                ReportPropertyChanging("MainCode");
                _MainCode = StructuralObject.SetValidValue(value, "MainCode");
                ReportPropertyChanged("MainCode");
            }
        }
        private global::System.Int32 _MainCode;
        /// <summary>
        /// FunctionId is optional and not a factory parameter, so it starts null and readers must
        /// handle the missing value.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> FunctionId
        {
            get
            {
                return _FunctionId;
            }
            set
            {
                ReportPropertyChanging("FunctionId");
                _FunctionId = StructuralObject.SetValidValue(value, "FunctionId");
                ReportPropertyChanged("FunctionId");
            }
        }
        private Nullable<global::System.Int32> _FunctionId;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 SubCode
        {
            get
            {
                return _SubCode;
            }
            set
            {
                ReportPropertyChanging("SubCode");
                _SubCode = StructuralObject.SetValidValue(value, "SubCode");
                ReportPropertyChanged("SubCode");
            }
        }
        private global::System.Int32 _SubCode;
        /// <summary>
        /// Unlike the int codes, Code is optional: passing true to SetValidValue stores null as
        /// null.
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
        private global::System.String _Code;
        /// <summary>
        /// Each message-text setter passes true, so any of these columns may be null. None of them
        /// is required here, unlike CnMessage on Message.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String EnMessage
        {
            get
            {
                return _EnMessage;
            }
            set
            {
                ReportPropertyChanging("EnMessage");
                _EnMessage = StructuralObject.SetValidValue(value, true, "EnMessage");
                ReportPropertyChanged("EnMessage");
            }
        }
        private global::System.String _EnMessage;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ThMessage
        {
            get
            {
                return _ThMessage;
            }
            set
            {
                ReportPropertyChanging("ThMessage");
                _ThMessage = StructuralObject.SetValidValue(value, true, "ThMessage");
                ReportPropertyChanged("ThMessage");
            }
        }
        private global::System.String _ThMessage;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CnMessage
        {
            get
            {
                return _CnMessage;
            }
            set
            {
                ReportPropertyChanging("CnMessage");
                _CnMessage = StructuralObject.SetValidValue(value, true, "CnMessage");
                ReportPropertyChanged("CnMessage");
            }
        }
        private global::System.String _CnMessage;
        /// <summary>
        /// These setters have no equality guard, so every assignment is reported even when the text
        /// is unchanged, and a tracked entity then counts the property as changed.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String KhMessage
        {
            get
            {
                return _KhMessage;
            }
            set
            {
                ReportPropertyChanging("KhMessage");
                _KhMessage = StructuralObject.SetValidValue(value, true, "KhMessage");
                ReportPropertyChanged("KhMessage");
            }
        }
        private global::System.String _KhMessage;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String VnMessage
        {
            get
            {
                return _VnMessage;
            }
            set
            {
                ReportPropertyChanging("VnMessage");
                _VnMessage = StructuralObject.SetValidValue(value, true, "VnMessage");
                ReportPropertyChanged("VnMessage");
            }
        }
        private global::System.String _VnMessage;
        /// <summary>
        /// An instance built by the factory starts with a null DataIndex, so code that compares
        /// DataIndex values must handle null.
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
        /// DeletionStateCode is a required byte here, unlike the nullable one on MenuType, so each
        /// row carries a value. For a new row, that value is the factory's deletionStateCode
        /// argument.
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

        /// <summary>
        /// The four audit columns are required and are set once by the factory. The setters do not
        /// stamp times or users themselves, so an update must assign ModifiedBy and ModifiedOn
        /// explicitly if they are to change.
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
                _CreateBy = StructuralObject.SetValidValue(value, "CreateBy");
                ReportPropertyChanged("CreateBy");
            }
        }
        private global::System.Int32 _CreateBy;
        /// <summary>
        /// CreateOn is a non-nullable DateTime, so an unset value reads as DateTime.MinValue rather
        /// than null. The setter stores whatever kind the caller supplies.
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
        /// IsVisibleToCustomer is a required flag, so false is a stored value, not an absence.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean IsVisibleToCustomer
        {
            get
            {
                return _IsVisibleToCustomer;
            }
            set
            {
                ReportPropertyChanging("IsVisibleToCustomer");
                _IsVisibleToCustomer = StructuralObject.SetValidValue(value, "IsVisibleToCustomer");
                ReportPropertyChanged("IsVisibleToCustomer");
            }
        }
        private global::System.Boolean _IsVisibleToCustomer;

        /// <summary>
        /// UniqueId is a required Guid supplied through the factory. Nothing in this class
        /// generates one, so the caller provides the value.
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
                _UniqueId = StructuralObject.SetValidValue(value, "UniqueId");
                ReportPropertyChanged("UniqueId");
            }
        }
        private global::System.Guid _UniqueId;

        /// <summary>
        /// IsNeedEmailNotification is a required flag set by the factory. This class only stores it
        /// and takes no action based on it.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean IsNeedEmailNotification
        {
            get
            {
                return _IsNeedEmailNotification;
            }
            set
            {
                ReportPropertyChanging("IsNeedEmailNotification");
                _IsNeedEmailNotification = StructuralObject.SetValidValue(value, "IsNeedEmailNotification");
                ReportPropertyChanged("IsNeedEmailNotification");
            }
        }
        private global::System.Boolean _IsNeedEmailNotification;
        /// <summary>
        /// The name string passed to the change reports must equal the model property name, so
        /// renaming IdMessage without updating those strings breaks its change tracking.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String IdMessage
        {
            get
            {
                return _IdMessage;
            }
            set
            {
                ReportPropertyChanging("IdMessage");
                _IdMessage = StructuralObject.SetValidValue(value, true, "IdMessage");
                ReportPropertyChanged("IdMessage");
            }
        }
        private global::System.String _IdMessage;
    
        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// XmlIgnore and SoapIgnore keep this collection out of XML and SOAP serialization, while
        /// DataMember lets the data-contract serializer include it. Because the class sets
        /// IsReference, an entity reached twice through these links is written once and referenced
        /// afterwards, which also stops cycles from recursing.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_ExternalPackageTraces_MessageFormats", "ExternalPackageTrace")]
        public EntityCollection<ExternalPackageTrace> ExternalPackageTraces
        {
            get
            {
                // The getter returns the collection that the relationship manager keeps for this
                // relationship end. Adding or removing items through it is tracked as a
                // relationship change, not as a column edit.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ExternalPackageTrace>("PelbeRex_DevelopeModel.FK_ExternalPackageTraces_MessageFormats", "ExternalPackageTrace");
            }
            set
            {
                // A null assignment is ignored. A non-null collection is handed to
                // InitializeRelatedCollection, which lets a deserialized collection become this
                // entity's related end.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ExternalPackageTrace>("PelbeRex_DevelopeModel.FK_ExternalPackageTraces_MessageFormats", "ExternalPackageTrace", value);
                }
            }
        }
        /// <summary>
        /// The relationship string names MemberOrderTraces, not CustomerOrderTraces, and must stay
        /// exactly as the model declares it. A mismatch is not caught at compile time; it only
        /// fails when the relationship is first resolved.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_MemberOrderTraces_OrderTraceMessageFormats", "CustomerOrderTrace")]
        public EntityCollection<CustomerOrderTrace> CustomerOrderTraces
        {
            get
            {
                // The returned collection may hold only the related rows loaded so far. For an
                // attached entity, EntityCollection.Load fetches the rest.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<CustomerOrderTrace>("PelbeRex_DevelopeModel.FK_MemberOrderTraces_OrderTraceMessageFormats", "CustomerOrderTrace");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<CustomerOrderTrace>("PelbeRex_DevelopeModel.FK_MemberOrderTraces_OrderTraceMessageFormats", "CustomerOrderTrace", value);
                }
            }
        }
        /// <summary>
        /// PurchaseOrderTraces follows the same pattern, and its relationship and role names are
        /// plain strings that must match the model.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_PurchaseOrderTraces_OrderTraceMessageFormats", "PurchaseOrderTrace")]
        public EntityCollection<PurchaseOrderTrace> PurchaseOrderTraces
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<PurchaseOrderTrace>("PelbeRex_DevelopeModel.FK_PurchaseOrderTraces_OrderTraceMessageFormats", "PurchaseOrderTrace");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<PurchaseOrderTrace>("PelbeRex_DevelopeModel.FK_PurchaseOrderTraces_OrderTraceMessageFormats", "PurchaseOrderTrace", value);
                }
            }
        }
        /// <summary>
        /// StockingOrderTraces works like the other collections: its setter ignores null, so
        /// assigning null never clears the related traces.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_StockingOrderTraces_MessageFormats", "StockingOrderTrace")]
        public EntityCollection<StockingOrderTrace> StockingOrderTraces
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<StockingOrderTrace>("PelbeRex_DevelopeModel.FK_StockingOrderTraces_MessageFormats", "StockingOrderTrace");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<StockingOrderTrace>("PelbeRex_DevelopeModel.FK_StockingOrderTraces_MessageFormats", "StockingOrderTrace", value);
                }
            }
        }
    
        #endregion

    }
}
