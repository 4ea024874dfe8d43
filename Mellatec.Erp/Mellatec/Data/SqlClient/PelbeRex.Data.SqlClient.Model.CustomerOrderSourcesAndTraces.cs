/*
 * Defines three Entity Framework entity classes that derive from EntityObject and map to types in
 * the PelbeRex_DevelopeModel conceptual model: a byte-keyed order-source lookup, an order trace
 * row, and a byte-keyed customer-origin lookup. Every scalar setter follows the same path. It
 * calls ReportPropertyChanging, passes the value through StructuralObject.SetValidValue, stores it
 * in the backing field, then calls ReportPropertyChanged, so an attached context records original
 * values and marks the member modified. The static Create methods build detached instances with
 * the required members filled in. The trace's navigation properties reach related entities through
 * the RelationshipManager by relationship name and role strings that have to match the model.
 */
namespace Mellatec.Data.SqlClient {
    using System;
    using System.ComponentModel;
    using System.Data.Entity.Core.EntityClient;
    using System.Data.Entity.Core.Objects;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// Lookup of order sources, keyed by a byte ID, so at most 256 distinct keys fit. The EDM
    /// namespace and type name must match the conceptual model, or the context cannot map this
    /// class to its entity set.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="CustomerOrderSource")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class CustomerOrderSource : EntityObject {
        /// <summary>
        /// The backing fields hold the raw values, and only the properties below report changes.
        /// Code that writes a field directly skips change tracking, so an attached context would
        /// not see the edit and would not save it.
        /// </summary>
        private byte _ID;
        private string _Code;
        private string _EnName;
        private string _CnName;
        /// <summary>
        /// DataIndex and DeletionStateCode are plain value types here. Unlike the CustomerOrigin
        /// counterparts, they can never be null, so readers need no HasValue check.
        /// </summary>
        private int _DataIndex;
        private byte _DeletionStateCode;
        /// <summary>
        /// The audit fields are non-nullable value types. This class never fills them itself, so
        /// their values come only from the factory arguments or from later assignments by callers.
        /// </summary>
        private int _CreateBy;
        private System.DateTime _CreateOn;
        private int _ModifiedBy;
        private System.DateTime _ModifiedOn;
        private string _Remark;
        private System.Guid _UniqueId;
        /// <summary>
        /// These four extra names are optional strings that follow the same pattern as EnName.
        /// CustomerOrigin keeps only VNName of them.
        /// </summary>
        private string _ThName;
        private string _IdName;
        private string _KHName;
        private string _VNName;
        /// <summary>
        /// Sets only the non-nullable members. The nullable ones (Code, EnName, Remark and the
        /// other language names) stay null until set.
        /// </summary>
        public static CustomerOrderSource CreateCustomerOrderSource(byte id, string cnName, int dataIndex, byte deletionStateCode, int createBy, System.DateTime createOn, int modifiedBy, System.DateTime modifiedOn, System.Guid uniqueId) {
            // The new instance is not attached to any context yet, so the setter calls below only
            // store values and raise the change events. Nothing is recorded as modified until the
            // object is added or attached.
            CustomerOrderSource customerOrderSource = new CustomerOrderSource();
            // Assigning ID on a new object is the only safe time to do it. Once the entity is
            // attached, its key must not change.
            customerOrderSource.ID = id;
            // If cnName is null, the exception from the CnName setter leaves this method. The
            // caller never receives the partly filled object.
            customerOrderSource.CnName = cnName;
            customerOrderSource.DataIndex = dataIndex;
            customerOrderSource.DeletionStateCode = deletionStateCode;
            customerOrderSource.CreateBy = createBy;
            customerOrderSource.CreateOn = createOn;
            customerOrderSource.ModifiedBy = modifiedBy;
            customerOrderSource.ModifiedOn = modifiedOn;
            // The UniqueId value is stored exactly as passed. Nothing here generates or checks it,
            // so callers that need distinct values must supply them.
            customerOrderSource.UniqueId = uniqueId;
            return customerOrderSource;
        }
        /// <summary>
        /// EntityKeyProperty=true makes ID the only key member. Two CustomerOrderSource objects
        /// with the same ID therefore cannot be attached to one context at the same time.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public byte ID {
            get {
                return this._ID;
            }
            set {
                // Only the key setter skips reporting when the value is the same. The other
                // setters report a change even when the same value is assigned again, so the
                // property still counts as modified.
                if ((this._ID != value)) {
                    this.ReportPropertyChanging("ID");
                    // SetValidValue on a value type just returns the value. The call is kept so
                    // every setter runs through the same path.
                    this._ID = StructuralObject.SetValidValue(value, "ID");
                    this.ReportPropertyChanged("ID");
                }
            }
        }
        /// <summary>
        /// The IsNullable flag in this attribute describes the model, while the true argument to
        /// SetValidValue below enforces it at run time. Both must agree, or the model and the
        /// setter would accept different values.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Code {
            get {
                return this._Code;
            }
            set {
                this.ReportPropertyChanging("Code");
                // Passing true for the nullable flag lets null through. Passing false, as CnName
                // does, makes SetValidValue throw on null.
                this._Code = StructuralObject.SetValidValue(value, true, "Code");
                this.ReportPropertyChanged("Code");
            }
        }
        /// <summary>
        /// Null and empty strings are both stored as given. SetValidValue does not trim or convert
        /// an empty string to null.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string EnName {
            get {
                return this._EnName;
            }
            set {
                this.ReportPropertyChanging("EnName");
                this._EnName = StructuralObject.SetValidValue(value, true, "EnName");
                this.ReportPropertyChanged("EnName");
            }
        }
        /// <summary>
        /// This is the only non-key string that CustomerOrderSource requires. The factory takes it
        /// as an argument so that a new source is never built without it.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string CnName {
            get {
                return this._CnName;
            }
            set {
                this.ReportPropertyChanging("CnName");
                // CnName is non-nullable here, so assigning null throws a ConstraintException
                // before the value is stored. CustomerOrigin.CnName, by contrast, accepts null.
                this._CnName = StructuralObject.SetValidValue(value, false, "CnName");
                this.ReportPropertyChanged("CnName");
            }
        }
        /// <summary>
        /// Any int is accepted, including negative numbers. No range or uniqueness check happens
        /// here, so ordering rules based on DataIndex must be enforced elsewhere.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int DataIndex {
            get {
                return this._DataIndex;
            }
            set {
                this.ReportPropertyChanging("DataIndex");
                this._DataIndex = StructuralObject.SetValidValue(value, "DataIndex");
                this.ReportPropertyChanged("DataIndex");
            }
        }
        /// <summary>
        /// Any byte from 0 to 255 is stored without checking. The setter gives no meaning to
        /// particular codes.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public byte DeletionStateCode {
            get {
                return this._DeletionStateCode;
            }
            set {
                this.ReportPropertyChanging("DeletionStateCode");
                this._DeletionStateCode = StructuralObject.SetValidValue(value, "DeletionStateCode");
                // ReportPropertyChanged comes after the field is assigned, so change tracking and
                // listeners see the new value. Reversing the two calls around the assignment would
                // break original-value capture.
                this.ReportPropertyChanged("DeletionStateCode");
            }
        }
        /// <summary>
        /// Setting CreateBy does not change CreateOn or any other member. Each audit value must be
        /// set explicitly.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int CreateBy {
            get {
                return this._CreateBy;
            }
            set {
                this.ReportPropertyChanging("CreateBy");
                this._CreateBy = StructuralObject.SetValidValue(value, "CreateBy");
                this.ReportPropertyChanged("CreateBy");
            }
        }
        /// <summary>
        /// The DateTime is stored as passed, with its Kind intact. No clock is read and no
        /// time-zone conversion happens in this setter.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public System.DateTime CreateOn {
            get {
                return this._CreateOn;
            }
            set {
                this.ReportPropertyChanging("CreateOn");
                this._CreateOn = StructuralObject.SetValidValue(value, "CreateOn");
                this.ReportPropertyChanged("CreateOn");
            }
        }
        /// <summary>
        /// Nothing links ModifiedBy or ModifiedOn to the other setters. Changing Remark, for
        /// example, leaves both as they were unless the caller also sets them.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int ModifiedBy {
            get {
                return this._ModifiedBy;
            }
            set {
                this.ReportPropertyChanging("ModifiedBy");
                this._ModifiedBy = StructuralObject.SetValidValue(value, "ModifiedBy");
                this.ReportPropertyChanged("ModifiedBy");
            }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public System.DateTime ModifiedOn {
            get {
                return this._ModifiedOn;
            }
            set {
                this.ReportPropertyChanging("ModifiedOn");
                this._ModifiedOn = StructuralObject.SetValidValue(value, "ModifiedOn");
                this.ReportPropertyChanged("ModifiedOn");
            }
        }
        /// <summary>
        /// Remark behaves like Code. It is optional, accepts null and is stored without any length
        /// check in this class.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Remark {
            get {
                return this._Remark;
            }
            set {
                this.ReportPropertyChanging("Remark");
                this._Remark = StructuralObject.SetValidValue(value, true, "Remark");
                this.ReportPropertyChanged("Remark");
            }
        }
        /// <summary>
        /// UniqueId is a separate required value from the key. The context identifies entities by
        /// ID, so two rows could carry the same UniqueId as far as this class is concerned.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public System.Guid UniqueId {
            get {
                return this._UniqueId;
            }
            set {
                this.ReportPropertyChanging("UniqueId");
                this._UniqueId = StructuralObject.SetValidValue(value, "UniqueId");
                this.ReportPropertyChanged("UniqueId");
            }
        }
        /// <summary>
        /// The remaining name properties all pass true to SetValidValue, so each can be cleared by
        /// assigning null.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string ThName {
            get {
                return this._ThName;
            }
            set {
                this.ReportPropertyChanging("ThName");
                this._ThName = StructuralObject.SetValidValue(value, true, "ThName");
                this.ReportPropertyChanged("ThName");
            }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string IdName {
            get {
                return this._IdName;
            }
            set {
                this.ReportPropertyChanging("IdName");
                this._IdName = StructuralObject.SetValidValue(value, true, "IdName");
                this.ReportPropertyChanged("IdName");
            }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string KHName {
            get {
                return this._KHName;
            }
            set {
                this.ReportPropertyChanging("KHName");
                this._KHName = StructuralObject.SetValidValue(value, true, "KHName");
                this.ReportPropertyChanged("KHName");
            }
        }
        /// <summary>
        /// VNName is the only one of these four extra names that CustomerOrigin also has. Code that
        /// copies names between the two types can carry only VNName along with Code, EnName, CnName
        /// and Remark.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string VNName {
            get {
                return this._VNName;
            }
            set {
                this.ReportPropertyChanging("VNName");
                this._VNName = StructuralObject.SetValidValue(value, true, "VNName");
                this.ReportPropertyChanged("VNName");
            }
        }
    }
    
    /// <summary>
    /// One trace row records one step of a customer order. Its text comes from a message format
    /// combined with up to five string parameters.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="CustomerOrderTrace")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class CustomerOrderTrace : EntityObject {
        /// <summary>
        /// TraceId is a long key, unlike the byte keys of the two lookup classes, so it has no
        /// small range limit.
        /// </summary>
        private long _TraceId;
        /// <summary>
        /// OrderId and OrderTraceMessageFormatId hold ids as plain long scalars, next to the
        /// CustomerOrder and MessageFormat navigation properties declared further down.
        /// </summary>
        private long _OrderId;
        private long _OrderTraceMessageFormatId;
        private long _OperatorId;
        /// <summary>
        /// OperatorName is required, while OperatorId is a separate long. This class does not check
        /// that the name matches the id.
        /// </summary>
        private string _OperatorName;
        /// <summary>
        /// Param1 to Param5 are independent optional strings. This class does not tie them to
        /// placeholders in a message format or check how many of them are filled.
        /// </summary>
        private string _Param1;
        private string _Param2;
        private string _Param3;
        private string _Param4;
        private string _Param5;
        private string _Remark;
        /// <summary>
        /// CreateOn is the only timestamp on a trace row. No modified-on or modified-by members
        /// exist, so a trace has no audit trail for later edits.
        /// </summary>
        private System.DateTime _CreateOn;
        private System.Guid _UniqueId;
        /// <summary>
        /// TraceId is a required argument, so callers must supply it. Nothing here generates it.
        /// </summary>
        public static CustomerOrderTrace CreateCustomerOrderTrace(long traceId, long orderId, long orderTraceMessageFormatId, long operatorId, string operatorName, System.DateTime createOn, System.Guid uniqueId) {
            // The new trace is detached, and its CustomerOrder and MessageFormat references start
            // empty. Callers relate them by assigning the navigation properties, or by using the
            // Reference properties, after creation.
            CustomerOrderTrace customerOrderTrace = new CustomerOrderTrace();
            // TraceId is assigned first, while the object is still detached. Afterwards its setter
            // would raise a key-change error once the entity is tracked.
            customerOrderTrace.TraceId = traceId;
            customerOrderTrace.OrderId = orderId;
            customerOrderTrace.OrderTraceMessageFormatId = orderTraceMessageFormatId;
            customerOrderTrace.OperatorId = operatorId;
            // OperatorName is required. A null here throws from SetValidValue inside the property
            // setter, not at the call.
            customerOrderTrace.OperatorName = operatorName;
            // As in the other factories, CreateOn and UniqueId are stored exactly as passed. No
            // current time or new Guid is produced here.
            customerOrderTrace.CreateOn = createOn;
            customerOrderTrace.UniqueId = uniqueId;
            return customerOrderTrace;
        }
        /// <summary>
        /// TraceId is the only key member, so the context identifies trace rows by this long alone.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public long TraceId {
            get {
                return this._TraceId;
            }
            set {
                // The equality check lets an attached entity reassign the same key without raising
                // a key-change error. Any different value on a tracked entity is rejected by the
                // state manager.
                if ((this._TraceId != value)) {
                    this.ReportPropertyChanging("TraceId");
                    this._TraceId = StructuralObject.SetValidValue(value, "TraceId");
                    this.ReportPropertyChanged("TraceId");
                }
            }
        }
        /// <summary>
        /// Every assignment reports a change, even one that repeats the same OrderId, because there
        /// is no equality check as there is on the key.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public long OrderId {
            get {
                return this._OrderId;
            }
            set {
                this.ReportPropertyChanging("OrderId");
                this._OrderId = StructuralObject.SetValidValue(value, "OrderId");
                this.ReportPropertyChanged("OrderId");
            }
        }
        /// <summary>
        /// The setter stores only the id number. It does not load or replace the MessageFormat
        /// navigation value.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public long OrderTraceMessageFormatId {
            get {
                return this._OrderTraceMessageFormatId;
            }
            set {
                this.ReportPropertyChanging("OrderTraceMessageFormatId");
                this._OrderTraceMessageFormatId = StructuralObject.SetValidValue(value, "OrderTraceMessageFormatId");
                this.ReportPropertyChanged("OrderTraceMessageFormatId");
            }
        }
        /// <summary>
        /// OperatorId accepts any long. No lookup or validation against an operator happens here.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public long OperatorId {
            get {
                return this._OperatorId;
            }
            set {
                this.ReportPropertyChanging("OperatorId");
                this._OperatorId = StructuralObject.SetValidValue(value, "OperatorId");
                this.ReportPropertyChanged("OperatorId");
            }
        }
        /// <summary>
        /// Unlike Param1 to Param5, this string passes false to SetValidValue, so a null assignment
        /// throws a ConstraintException before the field changes.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string OperatorName {
            get {
                return this._OperatorName;
            }
            set {
                this.ReportPropertyChanging("OperatorName");
                this._OperatorName = StructuralObject.SetValidValue(value, false, "OperatorName");
                this.ReportPropertyChanged("OperatorName");
            }
        }
        /// <summary>
        /// Each ParamN setter accepts null, so a trace may fill only the first few parameters and
        /// leave the rest null.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Param1 {
            get {
                return this._Param1;
            }
            set {
                this.ReportPropertyChanging("Param1");
                this._Param1 = StructuralObject.SetValidValue(value, true, "Param1");
                this.ReportPropertyChanged("Param1");
            }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Param2 {
            get {
                return this._Param2;
            }
            set {
                this.ReportPropertyChanging("Param2");
                this._Param2 = StructuralObject.SetValidValue(value, true, "Param2");
                this.ReportPropertyChanged("Param2");
            }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Param3 {
            get {
                return this._Param3;
            }
            set {
                this.ReportPropertyChanging("Param3");
                this._Param3 = StructuralObject.SetValidValue(value, true, "Param3");
                this.ReportPropertyChanged("Param3");
            }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Param4 {
            get {
                return this._Param4;
            }
            set {
                this.ReportPropertyChanging("Param4");
                this._Param4 = StructuralObject.SetValidValue(value, true, "Param4");
                this.ReportPropertyChanged("Param4");
            }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Param5 {
            get {
                return this._Param5;
            }
            set {
                this.ReportPropertyChanging("Param5");
                this._Param5 = StructuralObject.SetValidValue(value, true, "Param5");
                this.ReportPropertyChanged("Param5");
            }
        }
        /// <summary>
        /// The Remark of a trace is optional and independent of the parameters. It is stored as
        /// plain text.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Remark {
            get {
                return this._Remark;
            }
            set {
                this.ReportPropertyChanging("Remark");
                this._Remark = StructuralObject.SetValidValue(value, true, "Remark");
                this.ReportPropertyChanged("Remark");
            }
        }
        /// <summary>
        /// CreateOn is required here and set by the factory. Changing it later reports a
        /// modification like any other scalar member.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public System.DateTime CreateOn {
            get {
                return this._CreateOn;
            }
            set {
                this.ReportPropertyChanging("CreateOn");
                this._CreateOn = StructuralObject.SetValidValue(value, "CreateOn");
                this.ReportPropertyChanged("CreateOn");
            }
        }
        /// <summary>
        /// UniqueId is required and set by the factory, and it is separate from the TraceId key.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public System.Guid UniqueId {
            get {
                return this._UniqueId;
            }
            set {
                this.ReportPropertyChanging("UniqueId");
                this._UniqueId = StructuralObject.SetValidValue(value, "UniqueId");
                this.ReportPropertyChanged("UniqueId");
            }
        }
        /// <summary>
        /// Ignored by the XML and SOAP serializers to avoid cycles in those formats. It is still a
        /// DataMember, and DataContract IsReference=true keeps object identity so the order/trace
        /// graph does not recurse forever.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_MemberOrderTraces_MemberOrders", "CustomerOrder")]
        public CustomerOrder CustomerOrder {
            get {
                // Reading Value does not load the order. It is null unless the order is already
                // attached or loaded, for example through CustomerOrderReference.Load().
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<CustomerOrder>("PelbeRex_DevelopeModel.FK_MemberOrderTraces_MemberOrders", "CustomerOrder").Value;
            }
            // Assigning an order sets the reference's Value, which relates this trace to that
            // order. Assigning null clears the relationship, whereas the CustomerOrderReference
            // setter below ignores null.
            set {
                ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<CustomerOrder>("PelbeRex_DevelopeModel.FK_MemberOrderTraces_MemberOrders", "CustomerOrder").Value = value;
            }
        }
        /// <summary>
        /// Hidden from designers. It exists to reach the EntityReference for Load(), IsLoaded and
        /// EntityKey.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<CustomerOrder> CustomerOrderReference {
            // The relationship name here is the namespace-qualified form of the name in the
            // CustomerOrder attribute, and the role is "CustomerOrder". If either string stops
            // matching the model, GetRelatedReference throws.
            get {
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<CustomerOrder>("PelbeRex_DevelopeModel.FK_MemberOrderTraces_MemberOrders", "CustomerOrder");
            }
            set {
                // A null assignment is ignored, so the reference is never replaced with null.
                // InitializeRelatedReference is meant for detached entities such as after
                // deserialization, and the framework rejects it when this entity is already
                // tracked.
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<CustomerOrder>("PelbeRex_DevelopeModel.FK_MemberOrderTraces_MemberOrders", "CustomerOrder", value);
                }
            }
        }
        /// <summary>
        /// MessageFormat is hidden from the XML and SOAP serializers for the same reason as
        /// CustomerOrder, and it remains a DataMember for the data contract serializer.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_MemberOrderTraces_OrderTraceMessageFormats", "MessageFormat")]
        public MessageFormat MessageFormat {
            get {
                // Value is null when the format is not loaded, so check it, or call
                // MessageFormatReference.Load(), before formatting the trace text.
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<MessageFormat>("PelbeRex_DevelopeModel.FK_MemberOrderTraces_OrderTraceMessageFormats", "MessageFormat").Value;
            }
            // Setting a format relates this trace to it through the RelationshipManager. Assigning
            // null clears that relation.
            set {
                ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<MessageFormat>("PelbeRex_DevelopeModel.FK_MemberOrderTraces_OrderTraceMessageFormats", "MessageFormat").Value = value;
            }
        }
        /// <summary>
        /// This is the EntityReference for the format relationship. It is used to call Load(), to
        /// check IsLoaded, or to read the related EntityKey without loading the format.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<MessageFormat> MessageFormatReference {
            // The relationship name and the "MessageFormat" role must match the attribute on
            // MessageFormat above. Both properties reach the same related end through these
            // strings.
            get {
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<MessageFormat>("PelbeRex_DevelopeModel.FK_MemberOrderTraces_OrderTraceMessageFormats", "MessageFormat");
            }
            set {
                // Guarding against null protects deserializers that may pass an empty member.
                // Without the check, InitializeRelatedReference would throw an
                // ArgumentNullException.
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<MessageFormat>("PelbeRex_DevelopeModel.FK_MemberOrderTraces_OrderTraceMessageFormats", "MessageFormat", value);
                }
            }
        }
    }
    
    /// <summary>
    /// Same shape as CustomerOrderSource, but only the key is required. Audit fields, DataIndex,
    /// DeletionStateCode and UniqueId are all nullable, and only a Vietnamese name exists beside
    /// the English and Chinese ones.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="CustomerOrigin")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class CustomerOrigin : EntityObject {
        /// <summary>
        /// ID is the only non-nullable field. Every other value-type member is wrapped in Nullable,
        /// so readers must handle a missing value for each one.
        /// </summary>
        private byte _ID;
        private string _Code;
        private string _EnName;
        private string _CnName;
        /// <summary>
        /// DataIndex can be null here, unlike CustomerOrderSource.DataIndex. Sorting or comparing
        /// across both types has to treat a null CustomerOrigin value separately.
        /// </summary>
        private System.Nullable<int> _DataIndex;
        private System.Nullable<byte> _DeletionStateCode;
        private System.Nullable<int> _CreateBy;
        private System.Nullable<System.DateTime> _CreateOn;
        private System.Nullable<int> _ModifiedBy;
        private System.Nullable<System.DateTime> _ModifiedOn;
        private string _Remark;
        private System.Nullable<System.Guid> _UniqueId;
        /// <summary>
        /// VNName is the only extra-language name field on this type.
        /// </summary>
        private string _VNName;
        /// <summary>
        /// Only ID is set. Every other member starts null, including CreateOn and UniqueId, so
        /// persisting straight away stores nulls in those columns.
        /// </summary>
        public static CustomerOrigin CreateCustomerOrigin(byte id) {
            // The new origin is detached. Only the key is assigned, so no change events fire for
            // the other members until a caller sets them.
            CustomerOrigin customerOrigin = new CustomerOrigin();
            customerOrigin.ID = id;
            return customerOrigin;
        }
        /// <summary>
        /// ID is a byte key, as in CustomerOrderSource, so origins are limited to the values 0 to
        /// 255.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public byte ID {
            get {
                return this._ID;
            }
            set {
                // The same-value check means that reassigning the current ID on an attached origin
                // skips the change reporting entirely.
                if ((this._ID != value)) {
                    this.ReportPropertyChanging("ID");
                    this._ID = StructuralObject.SetValidValue(value, "ID");
                    this.ReportPropertyChanged("ID");
                }
            }
        }
        /// <summary>
        /// Code is optional and stored as given, with no uniqueness check in this class.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Code {
            get {
                return this._Code;
            }
            set {
                this.ReportPropertyChanging("Code");
                this._Code = StructuralObject.SetValidValue(value, true, "Code");
                this.ReportPropertyChanged("Code");
            }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string EnName {
            get {
                return this._EnName;
            }
            set {
                this.ReportPropertyChanging("EnName");
                this._EnName = StructuralObject.SetValidValue(value, true, "EnName");
                this.ReportPropertyChanged("EnName");
            }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string CnName {
            get {
                return this._CnName;
            }
            set {
                this.ReportPropertyChanging("CnName");
                // Unlike CustomerOrderSource, CnName here accepts null. Code shared between the
                // two types must not assume a name is present.
                this._CnName = StructuralObject.SetValidValue(value, true, "CnName");
                this.ReportPropertyChanged("CnName");
            }
        }
        /// <summary>
        /// Callers must check HasValue before reading Value, because a new origin from the factory
        /// starts with DataIndex set to null.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public System.Nullable<int> DataIndex {
            get {
                return this._DataIndex;
            }
            set {
                this.ReportPropertyChanging("DataIndex");
                // The Nullable overload of SetValidValue returns the value unchanged, including
                // null.
                this._DataIndex = StructuralObject.SetValidValue(value, "DataIndex");
                this.ReportPropertyChanged("DataIndex");
            }
        }
        /// <summary>
        /// Any byte or null is accepted. No meaning is given to particular codes here.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public System.Nullable<byte> DeletionStateCode {
            get {
                return this._DeletionStateCode;
            }
            set {
                this.ReportPropertyChanging("DeletionStateCode");
                this._DeletionStateCode = StructuralObject.SetValidValue(value, "DeletionStateCode");
                this.ReportPropertyChanged("DeletionStateCode");
            }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public System.Nullable<int> CreateBy {
            get {
                return this._CreateBy;
            }
            set {
                this.ReportPropertyChanging("CreateBy");
                this._CreateBy = StructuralObject.SetValidValue(value, "CreateBy");
                this.ReportPropertyChanged("CreateBy");
            }
        }
        /// <summary>
        /// CreateOn is null on a new origin and stays null until it is set, because the factory
        /// does not fill it.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public System.Nullable<System.DateTime> CreateOn {
            get {
                return this._CreateOn;
            }
            set {
                this.ReportPropertyChanging("CreateOn");
                this._CreateOn = StructuralObject.SetValidValue(value, "CreateOn");
                this.ReportPropertyChanged("CreateOn");
            }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public System.Nullable<int> ModifiedBy {
            get {
                return this._ModifiedBy;
            }
            set {
                this.ReportPropertyChanging("ModifiedBy");
                this._ModifiedBy = StructuralObject.SetValidValue(value, "ModifiedBy");
                this.ReportPropertyChanged("ModifiedBy");
            }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public System.Nullable<System.DateTime> ModifiedOn {
            get {
                return this._ModifiedOn;
            }
            set {
                this.ReportPropertyChanging("ModifiedOn");
                this._ModifiedOn = StructuralObject.SetValidValue(value, "ModifiedOn");
                this.ReportPropertyChanged("ModifiedOn");
            }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Remark {
            get {
                return this._Remark;
            }
            set {
                this.ReportPropertyChanging("Remark");
                this._Remark = StructuralObject.SetValidValue(value, true, "Remark");
                this.ReportPropertyChanged("Remark");
            }
        }
        /// <summary>
        /// UniqueId is null until assigned, so several origins can have no UniqueId at the same
        /// time.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public System.Nullable<System.Guid> UniqueId {
            get {
                return this._UniqueId;
            }
            set {
                this.ReportPropertyChanging("UniqueId");
                this._UniqueId = StructuralObject.SetValidValue(value, "UniqueId");
                this.ReportPropertyChanged("UniqueId");
            }
        }
        /// <summary>
        /// VNName accepts null in the same way as the other optional strings on this type.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string VNName {
            get {
                return this._VNName;
            }
            set {
                this.ReportPropertyChanging("VNName");
                this._VNName = StructuralObject.SetValidValue(value, true, "VNName");
                this.ReportPropertyChanged("VNName");
            }
        }
    }
}
