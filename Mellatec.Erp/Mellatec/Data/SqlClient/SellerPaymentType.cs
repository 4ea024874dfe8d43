/*
 * Models one SellerPaymentType row as an Entity Framework EntityObject whose setters feed the
 * framework's change tracking. Each scalar setter runs the same sequence: a partial Changing hook,
 * ReportPropertyChanging, validation through StructuralObject.SetValidValue, the field write,
 * ReportPropertyChanged, then a partial Changed hook. CreateSellerPaymentType builds a detached
 * instance with the non-nullable columns filled, and the nullable strings stay null until
 * assigned. SellerFinanceJournals reaches the related SellerFinanceJournal rows through the
 * RelationshipManager, looked up by association and role name rather than held in a field.
 */
namespace Mellatec.Data.SqlClient
{
    #region 实体类型
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference = true)]
    [global::System.Serializable()]
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityType(NamespaceName="PelbeRex_DevelopeModel", Name="SellerPaymentType")]
    public partial class SellerPaymentType : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        #region 工厂方法
        
        /// <summary>
        /// 创建新的 SellerPaymentType 对象。
        /// </summary>
        /// <param name="id">ID 的初始值。</param>
        /// <param name="cnName">中文名类型 String 的初始值。</param>
        /// <param name="dataIndex">DataIndex 的初始值。</param>
        /// <param name="deletionStateCode">DeletionStateCode 的初始值。</param>
        /// <param name="createBy">CreateBy 的初始值。</param>
        /// <param name="createOn">CreateOn 的初始值。</param>
        /// <param name="modifiedBy">ModifiedBy 的初始值。</param>
        /// <param name="modifiedOn">ModifiedOn 的初始值。</param>
        /// <param name="uniqueId">UniqueId 的初始值。</param>
        public static SellerPaymentType CreateSellerPaymentType(global::System.Byte id, global::System.String cnName, global::System.Int32 dataIndex, global::System.Byte deletionStateCode, global::System.Int32 createBy, global::System.DateTime createOn, global::System.Int32 modifiedBy, global::System.DateTime modifiedOn, global::System.Guid uniqueId)
        {
            // Creates the instance outside any ObjectContext, so it starts detached; the setters
            // below still run their hooks and notifications, but no state manager records them
            // until the object is added or attached.
            SellerPaymentType sellerPaymentType = new SellerPaymentType();
            // ID goes through the guarded key setter, so the change sequence runs only when id
            // differs from the value the new instance already holds in _ID.
            sellerPaymentType.ID = id;
            // cnName must not be null: the CnName setter validates with isNullable set to false,
            // so null makes SetValidValue throw ConstraintException and the factory never reaches
            // its return.
            sellerPaymentType.CnName = cnName;
            // dataIndex and the remaining value-type arguments cannot be null, so cnName is the
            // only argument that can fail validation in this factory.
            sellerPaymentType.DataIndex = dataIndex;
            sellerPaymentType.DeletionStateCode = deletionStateCode;
            sellerPaymentType.CreateBy = createBy;
            sellerPaymentType.CreateOn = createOn;
            sellerPaymentType.ModifiedBy = modifiedBy;
            sellerPaymentType.ModifiedOn = modifiedOn;
            sellerPaymentType.UniqueId = uniqueId;
            // Code, EnName, Remark, ThName, IdName, KHName and VNName are not parameters; each is
            // nullable in the model and stays null until assigned.
            return sellerPaymentType;
        }
        #endregion
        #region 基元属性
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Byte ID
        {
            get
            {
                // Reads return the backing field directly and raise no notification, so only
                // writes involve change tracking.
                return this._ID;
            }
            set
            {
                // The entity key is the only scalar in this class written behind an equality
                // check. Assigning a value equal to _ID, for example 3 when it already holds 3,
                // skips every line below: no hooks run and the state manager sees no key edit. A
                // different value on an attached entity goes through ReportPropertyChanging, where
                // the framework checks edits to key members.
                if (this._ID != value)
                {
                    // First extension point: it sees the incoming value while _ID still holds the
                    // old one and before the framework is told of the change.
                    this.OnIDChanging(value);
                    // Must precede the write so a tracking state manager can capture the original
                    // value; the string has to equal the model's property name, because the
                    // framework looks the member up by it.
                    this.ReportPropertyChanging("ID");
                    // For a byte there is no null to reject, so SetValidValue returns the value;
                    // the string properties use an overload that also takes an isNullable flag.
                    this._ID = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "ID");
                    // Runs after the field holds the new value, letting the state manager mark ID
                    // as modified and raising PropertyChanged for bound listeners.
                    this.ReportPropertyChanged("ID");
                    // Last step, so code attached here sees the settled value and the completed
                    // framework notifications.
                    this.OnIDChanged();
                }
            }
        }
        private global::System.Byte _ID;
        
        /// <summary>
        /// Partial method declared without a body; under C# rules an unimplemented partial void
        /// method is a no-op, and its calls and argument evaluation are dropped.
        /// </summary>
        partial void OnIDChanging(global::System.Byte value);
        partial void OnIDChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String Code
        {
            get
            {
                return this._Code;
            }
            set
            {
                // No equality guard here, unlike ID: assigning the same string again still runs
                // both hooks and reports a change.
                this.OnCodeChanging(value);
                this.ReportPropertyChanging("Code");
                // isNullable true matches IsNullable=true on the attribute, so null is stored
                // rather than rejected.
                this._Code = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "Code");
                this.ReportPropertyChanged("Code");
                this.OnCodeChanged();
            }
        }
        private global::System.String _Code;
        partial void OnCodeChanging(global::System.String value);
        partial void OnCodeChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String EnName
        {
            get
            {
                return this._EnName;
            }
            set
            {
                this.OnEnNameChanging(value);
                this.ReportPropertyChanging("EnName");
                // Same nullable validation as Code; null passes and clears EnName.
                this._EnName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "EnName");
                this.ReportPropertyChanged("EnName");
                this.OnEnNameChanged();
            }
        }
        private global::System.String _EnName;
        partial void OnEnNameChanging(global::System.String value);
        partial void OnEnNameChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.String CnName
        {
            get
            {
                return this._CnName;
            }
            set
            {
                this.OnCnNameChanging(value);
                this.ReportPropertyChanging("CnName");
                // isNullable false matches IsNullable=false on the attribute. A null throws
                // ConstraintException here, after OnCnNameChanging and ReportPropertyChanging have
                // already run, so ReportPropertyChanged and OnCnNameChanged are skipped and
                // _CnName keeps its previous value.
                this._CnName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "CnName");
                this.ReportPropertyChanged("CnName");
                this.OnCnNameChanged();
            }
        }
        private global::System.String _CnName;
        partial void OnCnNameChanging(global::System.String value);
        partial void OnCnNameChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int32 DataIndex
        {
            get
            {
                return this._DataIndex;
            }
            set
            {
                this.OnDataIndexChanging(value);
                this.ReportPropertyChanging("DataIndex");
                // No range check: any Int32, negative or zero included, passes through
                // SetValidValue unchanged.
                this._DataIndex = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "DataIndex");
                this.ReportPropertyChanged("DataIndex");
                this.OnDataIndexChanged();
            }
        }
        private global::System.Int32 _DataIndex;
        partial void OnDataIndexChanging(global::System.Int32 value);
        partial void OnDataIndexChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Byte DeletionStateCode
        {
            get
            {
                return this._DeletionStateCode;
            }
            set
            {
                // OnDeletionStateCodeChanging receives the new byte before validation; the hook
                // can inspect the value but not replace it, since it returns void and takes the
                // byte by value.
                this.OnDeletionStateCodeChanging(value);
                this.ReportPropertyChanging("DeletionStateCode");
                // Stored as a byte, so only values 0 through 255 fit; the setter gives the number
                // no further meaning or check.
                this._DeletionStateCode = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "DeletionStateCode");
                this.ReportPropertyChanged("DeletionStateCode");
                this.OnDeletionStateCodeChanged();
            }
        }
        private global::System.Byte _DeletionStateCode;
        partial void OnDeletionStateCodeChanging(global::System.Byte value);
        partial void OnDeletionStateCodeChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int32 CreateBy
        {
            get
            {
                return this._CreateBy;
            }
            set
            {
                this.OnCreateByChanging(value);
                this.ReportPropertyChanging("CreateBy");
                // CreateBy, CreateOn, ModifiedBy and ModifiedOn are never filled automatically by
                // this class; each holds only what a caller assigns, which is why the factory
                // takes all four.
                this._CreateBy = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "CreateBy");
                this.ReportPropertyChanged("CreateBy");
                this.OnCreateByChanged();
            }
        }
        private global::System.Int32 _CreateBy;
        partial void OnCreateByChanging(global::System.Int32 value);
        partial void OnCreateByChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.DateTime CreateOn
        {
            get
            {
                return this._CreateOn;
            }
            set
            {
                this.OnCreateOnChanging(value);
                this.ReportPropertyChanging("CreateOn");
                // DateTime is a value type, so no null case exists; an instance created with new
                // and never assigned holds DateTime.MinValue here.
                this._CreateOn = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "CreateOn");
                this.ReportPropertyChanged("CreateOn");
                this.OnCreateOnChanged();
            }
        }
        private global::System.DateTime _CreateOn;
        partial void OnCreateOnChanging(global::System.DateTime value);
        partial void OnCreateOnChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int32 ModifiedBy
        {
            get
            {
                return this._ModifiedBy;
            }
            set
            {
                this.OnModifiedByChanging(value);
                this.ReportPropertyChanging("ModifiedBy");
                this._ModifiedBy = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "ModifiedBy");
                this.ReportPropertyChanged("ModifiedBy");
                this.OnModifiedByChanged();
            }
        }
        private global::System.Int32 _ModifiedBy;
        partial void OnModifiedByChanging(global::System.Int32 value);
        partial void OnModifiedByChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.DateTime ModifiedOn
        {
            get
            {
                return this._ModifiedOn;
            }
            set
            {
                this.OnModifiedOnChanging(value);
                this.ReportPropertyChanging("ModifiedOn");
                // Setting other properties does not touch ModifiedOn; it changes only through this
                // setter.
                this._ModifiedOn = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "ModifiedOn");
                this.ReportPropertyChanged("ModifiedOn");
                this.OnModifiedOnChanged();
            }
        }
        private global::System.DateTime _ModifiedOn;
        partial void OnModifiedOnChanging(global::System.DateTime value);
        partial void OnModifiedOnChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String Remark
        {
            get
            {
                return this._Remark;
            }
            set
            {
                this.OnRemarkChanging(value);
                this.ReportPropertyChanging("Remark");
                // Free-text nullable column; CreateSellerPaymentType leaves it null.
                this._Remark = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "Remark");
                this.ReportPropertyChanged("Remark");
                this.OnRemarkChanged();
            }
        }
        private global::System.String _Remark;
        partial void OnRemarkChanging(global::System.String value);
        partial void OnRemarkChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Guid UniqueId
        {
            get
            {
                return this._UniqueId;
            }
            set
            {
                // UniqueId is not the key here (ID is), so it has no equality guard and every
                // assignment, even of an equal Guid, is reported as a change.
                this.OnUniqueIdChanging(value);
                this.ReportPropertyChanging("UniqueId");
                this._UniqueId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "UniqueId");
                this.ReportPropertyChanged("UniqueId");
                this.OnUniqueIdChanged();
            }
        }
        private global::System.Guid _UniqueId;
        partial void OnUniqueIdChanging(global::System.Guid value);
        partial void OnUniqueIdChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String ThName
        {
            get
            {
                return this._ThName;
            }
            set
            {
                this.OnThNameChanging(value);
                this.ReportPropertyChanging("ThName");
                // ThName, IdName, KHName and VNName all follow the nullable-string pattern: null
                // is accepted and each write reports a change.
                this._ThName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "ThName");
                this.ReportPropertyChanged("ThName");
                this.OnThNameChanged();
            }
        }
        private global::System.String _ThName;
        partial void OnThNameChanging(global::System.String value);
        partial void OnThNameChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String IdName
        {
            get
            {
                return this._IdName;
            }
            set
            {
                this.OnIdNameChanging(value);
                this.ReportPropertyChanging("IdName");
                this._IdName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "IdName");
                this.ReportPropertyChanged("IdName");
                this.OnIdNameChanged();
            }
        }
        private global::System.String _IdName;
        partial void OnIdNameChanging(global::System.String value);
        partial void OnIdNameChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String KHName
        {
            get
            {
                return this._KHName;
            }
            set
            {
                this.OnKHNameChanging(value);
                this.ReportPropertyChanging("KHName");
                // Property name and reported name use the same exact casing, KHName; the framework
                // matches the string against the model member.
                this._KHName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "KHName");
                this.ReportPropertyChanged("KHName");
                this.OnKHNameChanged();
            }
        }
        private global::System.String _KHName;
        partial void OnKHNameChanging(global::System.String value);
        partial void OnKHNameChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String VNName
        {
            get
            {
                return this._VNName;
            }
            set
            {
                this.OnVNNameChanging(value);
                this.ReportPropertyChanging("VNName");
                // Like the other optional names, VNName is left null by CreateSellerPaymentType.
                this._VNName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "VNName");
                this.ReportPropertyChanged("VNName");
                this.OnVNNameChanged();
            }
        }
        private global::System.String _VNName;
        partial void OnVNNameChanging(global::System.String value);
        partial void OnVNNameChanged();
        #endregion

        #region 导航属性
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_SellerFinanceJournal_SellerPaymentTypes", "SellerFinanceJournal")]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityCollection<SellerFinanceJournal> SellerFinanceJournals
        {
            get
            {
                // Fetches the collection for the SellerFinanceJournal role of
                // FK_SellerFinanceJournal_SellerPaymentTypes from the RelationshipManager. The
                // association name carries the model namespace while the role name does not, and
                // both must match the model exactly. Journals added to the returned collection
                // become related to this payment type.
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<SellerFinanceJournal>("PelbeRex_DevelopeModel.FK_SellerFinanceJournal_SellerPaymentTypes", "SellerFinanceJournal");
            }
            set
            {
                // Null is ignored, so assigning null leaves the current collection in place. A
                // non-null collection, such as one rebuilt by DataContract deserialization through
                // the DataMember attribute, is connected with InitializeRelatedCollection;
                // XmlIgnore and SoapIgnore keep it out of XML and SOAP serialization.
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<SellerFinanceJournal>("PelbeRex_DevelopeModel.FK_SellerFinanceJournal_SellerPaymentTypes", "SellerFinanceJournal", value);
                }
            }
        }
        #endregion

    }
    #endregion

}
