/*
 * Maps two Entity Framework EntityObject types: a logistics price class owned by one company, and
 * the ladder of amount ranges priced under that class. Each class holds a collection of details
 * and a collection of LogisticsCompany2AreaPrices, and each detail points back to its class
 * through LogisticsClassId and a navigation reference. Every scalar setter runs the same sequence:
 * Changing hook, ReportPropertyChanging, SetValidValue, ReportPropertyChanged, Changed hook, so an
 * attached context can record the old value before the field moves. Navigation properties keep no
 * fields of their own and always go through the RelationshipManager, keyed by relationship and
 * role name strings from the PelbeRex_DevelopeModel model. Each factory fills the required columns
 * on a detached instance before any context sees it.
 */
namespace Mellatec.Data.SqlClient
{
    #region 实体

    #region LogisticsCompanyLadderPriceClass
    [System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [System.Serializable()]
    [System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="LogisticsCompanyLadderPriceClass")]
    public partial class LogisticsCompanyLadderPriceClass : System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        /// <summary>
        /// Builds a class from every non-nullable column so that it can be saved without constraint
        /// errors. Each value goes through its property setter, so the Changing and Changed hooks
        /// also run during construction. The navigation properties stay empty. Company can only be
        /// resolved later through CompanyId or CompanyReference.
        /// </summary>
        public static LogisticsCompanyLadderPriceClass CreateLogisticsCompanyLadderPriceClass(long logisticsClassId, string logisticsClassName, long companyId, System.DateTime createdOn, long createdById, string createdByName, System.DateTime modifiedOn, long modifiedById, string modifiedByName, byte deletionStateCode, System.Guid uniqueId)
        {
            // The new instance starts with default field values, so _LogisticsClassId is 0 here.
            // Because of the key setter's equality guard, a call with logisticsClassId 0 leaves
            // the field at 0 and runs neither the key hooks nor the key change reports, while a
            // call with 7 runs all of them.
            LogisticsCompanyLadderPriceClass logisticsCompanyLadderPriceClass = new LogisticsCompanyLadderPriceClass();
            // The statements below are the only validation point. If one throws, for example a
            // null logisticsClassName on the next line, the exception leaves the factory and the
            // partly filled instance is never returned.
            logisticsCompanyLadderPriceClass.LogisticsClassId = logisticsClassId;
            logisticsCompanyLadderPriceClass.LogisticsClassName = logisticsClassName;
            // Only the scalar foreign key value is set. The Company navigation stays unloaded, so
            // reading Company on the returned object gives null until a context resolves it.
            logisticsCompanyLadderPriceClass.CompanyId = companyId;
            // The audit values are copied exactly as passed. The factory never reads the clock or
            // the current user, so the caller decides both the timestamps and the user ids.
            logisticsCompanyLadderPriceClass.CreatedOn = createdOn;
            logisticsCompanyLadderPriceClass.CreatedById = createdById;
            logisticsCompanyLadderPriceClass.CreatedByName = createdByName;
            logisticsCompanyLadderPriceClass.ModifiedOn = modifiedOn;
            logisticsCompanyLadderPriceClass.ModifiedById = modifiedById;
            logisticsCompanyLadderPriceClass.ModifiedByName = modifiedByName;
            // On this type DeletionStateCode is a non-nullable byte, so the factory requires it.
            // LogisticsCompanyLadderPriceDetail stores it as a nullable byte and its factory
            // leaves it unset.
            logisticsCompanyLadderPriceClass.DeletionStateCode = deletionStateCode;
            // UniqueId is stored as given. The factory does not generate one.
            logisticsCompanyLadderPriceClass.UniqueId = uniqueId;
            // The returned entity is detached and belongs to no context. It is only inserted once
            // a caller adds it to a context and saves.
            return logisticsCompanyLadderPriceClass;
        }
        #region 基元属性
        /// <summary>
        /// EntityKeyProperty=true makes this the identity the context uses to track the row. Two
        /// instances with the same value cannot both be attached to one context.
        /// </summary>
        [System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long LogisticsClassId
        {
            get
            {
                // Returns the backing field directly. The getter never loads anything or raises
                // notifications.
                return this._LogisticsClassId;
            }
            set
            {
                // Only the key setter skips an assignment of the same value. Writing the current
                // key again raises no change notifications and calls no partial hooks. This
                // matters because the change tracking rejects a key change once this entity is
                // attached in any state other than Added.
                if ((this._LogisticsClassId != value))
                {
                    // The partial hooks receive the new value before the field changes. A hook
                    // without an implementation is removed by the compiler, so these calls cost
                    // nothing unless another partial file defines them.
                    this.LogisticsClassIdChanging(value);
                    // Changing is reported before the field is written so that an attached context
                    // can still read and keep the original value. Writing the field first would
                    // make the original value and the new value look the same to the tracker.
                    this.ReportPropertyChanging("LogisticsClassId");
                    // SetValidValue has no null to reject for a long, so the value passes through
                    // to the field unchanged.
                    this._LogisticsClassId = System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "LogisticsClassId");
                    // The Changed report follows the write, so change listeners see the new value
                    // when they read the property.
                    this.ReportPropertyChanged("LogisticsClassId");
                    // The Changed hook runs last, after the field and the tracker both hold the
                    // new value. A hook implemented in another partial file can therefore read
                    // LogisticsClassId and get the updated key.
                    this.LogisticsClassIdChanged();
                }
            }
        }
        /// <summary>
        /// Backing field for the key. Only the setter above writes it, and that setter applies the
        /// equality guard.
        /// </summary>
        private long _LogisticsClassId;
        partial void LogisticsClassIdChanging(long value);
        partial void LogisticsClassIdChanged();

        /// <summary>
        /// Required column. The Changing hook still receives a null before the validation call
        /// below rejects it, so a hook implementation has to tolerate a null argument.
        /// </summary>
        [System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LogisticsClassName
        {
            get
            {
                return this._LogisticsClassName;
            }
            set
            {
                // Unlike the key, this setter has no equality check. Assigning the same name still
                // raises both notifications, and the change tracker can then count the property as
                // modified.
                this.LogisticsClassNameChanging(value);
                this.ReportPropertyChanging("LogisticsClassName");
                // Passing false means the property is non-nullable. A null name throws here,
                // before the field changes, so the Changed hook and the Changed report are
                // skipped. The Changing hook and the Changing report have already run by then.
                this._LogisticsClassName = System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "LogisticsClassName");
                this.ReportPropertyChanged("LogisticsClassName");
                this.LogisticsClassNameChanged();
            }
        }
        /// <summary>
        /// Backing field for the name. It stays null on an instance made with new until the setter
        /// is called, even though the column is non-nullable.
        /// </summary>
        private string _LogisticsClassName;
        partial void LogisticsClassNameChanging(string value);
        partial void LogisticsClassNameChanged();

        /// <summary>
        /// Scalar foreign key for the Company relation declared further down. No equality check
        /// exists here: setting CompanyId from 5 to 5 still calls CompanyIdChanging(5) and reports
        /// CompanyId as changing and changed.
        /// </summary>
        [System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long CompanyId
        {
            get
            {
                return this._CompanyId;
            }
            set
            {
                this.CompanyIdChanging(value);
                this.ReportPropertyChanging("CompanyId");
                // Like every value-type property here, the long is stored as given. Zero and
                // negative ids are accepted, and nothing checks that a matching company exists.
                this._CompanyId = System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "CompanyId");
                this.ReportPropertyChanged("CompanyId");
                this.CompanyIdChanged();
            }
        }
        private long _CompanyId;
        partial void CompanyIdChanging(long value);
        partial void CompanyIdChanged();

        /// <summary>
        /// Creation timestamp. It is required, but on an instance made with new instead of the
        /// factory it stays at DateTime.MinValue until it is assigned.
        /// </summary>
        [System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime CreatedOn
        {
            get
            {
                return this._CreatedOn;
            }
            set
            {
                this.CreatedOnChanging(value);
                this.ReportPropertyChanging("CreatedOn");
                // The DateTime is stored as passed. This setter does nothing to its Kind or its
                // precision.
                this._CreatedOn = System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "CreatedOn");
                this.ReportPropertyChanged("CreatedOn");
                this.CreatedOnChanged();
            }
        }
        private System.DateTime _CreatedOn;
        partial void CreatedOnChanging(System.DateTime value);
        partial void CreatedOnChanged();

        /// <summary>
        /// Id of the creating user. It is stored as a plain long, and nothing on this type links it
        /// to a user entity.
        /// </summary>
        [System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long CreatedById
        {
            get
            {
                return this._CreatedById;
            }
            set
            {
                this.CreatedByIdChanging(value);
                this.ReportPropertyChanging("CreatedById");
                // Like the other value-type setters, this one only passes the value through. The
                // real checks in this class are the non-nullable string checks.
                this._CreatedById = System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "CreatedById");
                this.ReportPropertyChanged("CreatedById");
                this.CreatedByIdChanged();
            }
        }
        private long _CreatedById;
        partial void CreatedByIdChanging(long value);
        partial void CreatedByIdChanged();

        /// <summary>
        /// Creator name stored next to CreatedById. The two values are set separately, and nothing
        /// here keeps them consistent with each other.
        /// </summary>
        [System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CreatedByName
        {
            get
            {
                return this._CreatedByName;
            }
            set
            {
                this.CreatedByNameChanging(value);
                this.ReportPropertyChanging("CreatedByName");
                // A non-nullable string, so a null value throws here. Callers must supply a
                // creator name, even when the record is built through the factory.
                this._CreatedByName = System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "CreatedByName");
                this.ReportPropertyChanged("CreatedByName");
                this.CreatedByNameChanged();
            }
        }
        private string _CreatedByName;
        partial void CreatedByNameChanging(string value);
        partial void CreatedByNameChanged();

        /// <summary>
        /// Nothing in this class updates ModifiedOn when another property changes. It only moves
        /// when a caller assigns it.
        /// </summary>
        [System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime ModifiedOn
        {
            get
            {
                return this._ModifiedOn;
            }
            set
            {
                this.ModifiedOnChanging(value);
                this.ReportPropertyChanging("ModifiedOn");
                // SetValidValue does no range check, so a ModifiedOn earlier than CreatedOn is
                // accepted.
                this._ModifiedOn = System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "ModifiedOn");
                this.ReportPropertyChanged("ModifiedOn");
                this.ModifiedOnChanged();
            }
        }
        private System.DateTime _ModifiedOn;
        partial void ModifiedOnChanging(System.DateTime value);
        partial void ModifiedOnChanged();

        /// <summary>
        /// Id of the last modifying user. Like ModifiedOn, it is never updated automatically when
        /// other columns change.
        /// </summary>
        [System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long ModifiedById
        {
            get
            {
                return this._ModifiedById;
            }
            set
            {
                this.ModifiedByIdChanging(value);
                this.ReportPropertyChanging("ModifiedById");
                this._ModifiedById = System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "ModifiedById");
                this.ReportPropertyChanged("ModifiedById");
                this.ModifiedByIdChanged();
            }
        }
        private long _ModifiedById;
        partial void ModifiedByIdChanging(long value);
        partial void ModifiedByIdChanged();

        /// <summary>
        /// Name of the last modifier, kept next to ModifiedById with no check that the two agree.
        /// </summary>
        [System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ModifiedByName
        {
            get
            {
                return this._ModifiedByName;
            }
            set
            {
                this.ModifiedByNameChanging(value);
                this.ReportPropertyChanging("ModifiedByName");
                // A non-nullable string, so a null value throws. Every update path has to fill in
                // the modifier name along with ModifiedById and ModifiedOn.
                this._ModifiedByName = System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "ModifiedByName");
                this.ReportPropertyChanged("ModifiedByName");
                this.ModifiedByNameChanged();
            }
        }
        private string _ModifiedByName;
        partial void ModifiedByNameChanging(string value);
        partial void ModifiedByNameChanged();

        /// <summary>
        /// Required byte, so any value from 0 to 255 is accepted. No code in this class reads it or
        /// filters on it.
        /// </summary>
        [System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public byte DeletionStateCode
        {
            get
            {
                return this._DeletionStateCode;
            }
            set
            {
                this.DeletionStateCodeChanging(value);
                this.ReportPropertyChanging("DeletionStateCode");
                // Stored as given. Changing it here only marks the property as modified, and the
                // row is written when the owning context saves.
                this._DeletionStateCode = System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "DeletionStateCode");
                this.ReportPropertyChanged("DeletionStateCode");
                this.DeletionStateCodeChanged();
            }
        }
        private byte _DeletionStateCode;
        partial void DeletionStateCodeChanging(byte value);
        partial void DeletionStateCodeChanged();

        /// <summary>
        /// UniqueId is separate from the LogisticsClassId entity key. Nothing in this class checks
        /// that it is unique across rows.
        /// </summary>
        [System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid UniqueId
        {
            get
            {
                return this._UniqueId;
            }
            set
            {
                this.UniqueIdChanging(value);
                this.ReportPropertyChanging("UniqueId");
                // The Guid passes through unchanged. Assigning it again after the entity is saved
                // is treated as an ordinary modification, not as a key change.
                this._UniqueId = System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "UniqueId");
                this.ReportPropertyChanged("UniqueId");
                this.UniqueIdChanged();
            }
        }
        private System.Guid _UniqueId;
        partial void UniqueIdChanging(System.Guid value);
        partial void UniqueIdChanged();
        #endregion

    	#region 导航属性
    
        /// <summary>
        /// The XML and SOAP serializers skip this property, but the data-contract serializer
        /// includes it. IsReference=true on the class lets that serializer write back-references,
        /// so the class-to-detail cycle does not recurse forever.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_LogisticsCompanyLadderPriceClasses_Companies", "Company")]
        public Company Company
        {
            get
            {
                // Reads the related company through the relationship manager. The result is null
                // when the company has not been loaded or attached. Setting null through the
                // setter below clears the relationship.
                return ((System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<Company>("PelbeRex_DevelopeModel.FK_LogisticsCompanyLadderPriceClasses_Companies", "Company").Value;
            }
            // Assigning Value links this class to the given company, or unlinks it when the value
            // is null. The write goes through the same reference object that CompanyReference
            // returns.
            set
            {
                ((System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<Company>("PelbeRex_DevelopeModel.FK_LogisticsCompanyLadderPriceClasses_Companies", "Company").Value = value;
            }
        }
        /// <summary>
        /// Browsable(false) hides the reference from designer property grids. Callers use this
        /// EntityReference to check IsLoaded or call Load before reading Company.
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Data.Entity.Core.Objects.DataClasses.EntityReference<Company> CompanyReference
        {
            get
            {
                // Uses the same relationship and role names as the Company property, so both views
                // share one reference object and a load through either one shows up in the other.
                return ((System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<Company>("PelbeRex_DevelopeModel.FK_LogisticsCompanyLadderPriceClasses_Companies", "Company");
            }
            set
            {
                // A null assignment is ignored, so the existing reference object is kept. This
                // lets deserializers that assign null leave the tracked relationship intact.
                if ((value != null))
                {
                    ((System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<Company>("PelbeRex_DevelopeModel.FK_LogisticsCompanyLadderPriceClasses_Companies", "Company", value);
                }
            }
        }
        
        /// <summary>
        /// Area price rows tied to this class through their own foreign key relationship, separate
        /// from the ladder details below.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_LogisticsCompany2AreaPrices_LogisticsCompanyLadderPriceClasses", "LogisticsCompany2AreaPrices")]
        public System.Data.Entity.Core.Objects.DataClasses.EntityCollection<LogisticsCompany2AreaPrices> LogisticsCompany2AreaPrices
        {
            get
            {
                // GetRelatedCollection returns a collection object rather than null. An empty
                // collection can mean there are no related rows or that they have not been loaded
                // yet, so check IsLoaded or call Load before relying on the count.
                return ((System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<LogisticsCompany2AreaPrices>("PelbeRex_DevelopeModel.FK_LogisticsCompany2AreaPrices_LogisticsCompanyLadderPriceClasses", "LogisticsCompany2AreaPrices");
            }
            set
            {
                // A null collection is ignored. Otherwise the incoming collection is attached as
                // this class's area prices. The relationship name string must match the model
                // exactly, or the lookup fails at runtime.
                if ((value != null))
                {
                    ((System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<LogisticsCompany2AreaPrices>("PelbeRex_DevelopeModel.FK_LogisticsCompany2AreaPrices_LogisticsCompanyLadderPriceClasses", "LogisticsCompany2AreaPrices", value);
                }
            }
        }
        
        /// <summary>
        /// Ladder ranges for this class. Each range is a LogisticsCompanyLadderPriceDetail whose
        /// LogisticsClassId points back here.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_LogisticsCompanyLadderPriceDetails_LogisticsCompanyLadderPriceClasses", "LogisticsCompanyLadderPriceDetail")]
        public System.Data.Entity.Core.Objects.DataClasses.EntityCollection<LogisticsCompanyLadderPriceDetail> LogisticsCompanyLadderPriceDetails
        {
            get
            {
                // The role name is LogisticsCompanyLadderPriceDetail, singular, while the property
                // is plural. Only the role string has to match the model, so it must stay exactly
                // as written.
                return ((System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<LogisticsCompanyLadderPriceDetail>("PelbeRex_DevelopeModel.FK_LogisticsCompanyLadderPriceDetails_LogisticsCompanyLadderPriceClasses", "LogisticsCompanyLadderPriceDetail");
            }
            set
            {
                // A null collection is ignored. A non-null one becomes the set of price ranges for
                // this class, tied to the same relationship that LogisticsCompanyLadderPriceClass
                // uses on the detail side.
                if ((value != null))
                {
                    ((System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<LogisticsCompanyLadderPriceDetail>("PelbeRex_DevelopeModel.FK_LogisticsCompanyLadderPriceDetails_LogisticsCompanyLadderPriceClasses", "LogisticsCompanyLadderPriceDetail", value);
                }
            }
        }
        #endregion
    }
    #endregion
    
    #region LogisticsCompanyLadderPriceDetail
    [System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [System.Serializable()]
    [System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="LogisticsCompanyLadderPriceDetail")]
    public partial class LogisticsCompanyLadderPriceDetail : System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        /// <summary>
        /// Builds a price range from the non-nullable columns only. IsTotalPrice, CurrencyCode,
        /// Remark and DeletionStateCode stay null until they are set. Note that the parameter order
        /// is createdById, createdOn, createdByName, which differs from the class factory's
        /// createdOn, createdById. Positional callers must follow this order, because swapping a
        /// long and a DateTime will not compile but reordering the two name strings would.
        /// </summary>
        public static LogisticsCompanyLadderPriceDetail CreateLogisticsCompanyLadderPriceDetail(long logisticsPriceId, long logisticsClassId, decimal amountStart, decimal amountEnd, decimal costPrice, decimal customerPrice, long createdById, System.DateTime createdOn, string createdByName, long modifiedById, System.DateTime modifiedOn, string modifiedByName, System.Guid uniqueId)
        {
            // As in the class factory, the key field starts at 0. Passing logisticsPriceId 0
            // therefore skips the key hooks and change reports, while any other value runs them.
            LogisticsCompanyLadderPriceDetail logisticsCompanyLadderPriceDetail = new LogisticsCompanyLadderPriceDetail();
            logisticsCompanyLadderPriceDetail.LogisticsPriceId = logisticsPriceId;
            // Sets only the scalar link to the owning class. The LogisticsCompanyLadderPriceClass
            // navigation stays unloaded, and the new range is not added to any class's
            // LogisticsCompanyLadderPriceDetails collection.
            logisticsCompanyLadderPriceDetail.LogisticsClassId = logisticsClassId;
            // Nothing here checks that AmountStart is at most AmountEnd, or that ranges within one
            // class do not overlap. Any such rule has to be enforced by the caller.
            logisticsCompanyLadderPriceDetail.AmountStart = amountStart;
            // For example, amountStart 10 and amountEnd 5 are both stored as given. Each decimal
            // passes through its setter with no comparison against the other bound.
            logisticsCompanyLadderPriceDetail.AmountEnd = amountEnd;
            // Cost and customer prices are stored separately, with no sign check and no rule that
            // relates one to the other. A customer price below the cost price is accepted.
            logisticsCompanyLadderPriceDetail.CostPrice = costPrice;
            logisticsCompanyLadderPriceDetail.CustomerPrice = customerPrice;
            // The audit values are assigned in the parameter order, with the id first, then the
            // timestamp, then the name.
            logisticsCompanyLadderPriceDetail.CreatedById = createdById;
            logisticsCompanyLadderPriceDetail.CreatedOn = createdOn;
            logisticsCompanyLadderPriceDetail.CreatedByName = createdByName;
            logisticsCompanyLadderPriceDetail.ModifiedById = modifiedById;
            logisticsCompanyLadderPriceDetail.ModifiedOn = modifiedOn;
            logisticsCompanyLadderPriceDetail.ModifiedByName = modifiedByName;
            // UniqueId comes from the caller. The factory generates no Guid of its own.
            logisticsCompanyLadderPriceDetail.UniqueId = uniqueId;
            // The returned range is detached, and IsTotalPrice, CurrencyCode, Remark and
            // DeletionStateCode are still null.
            return logisticsCompanyLadderPriceDetail;
        }
        #region 基元属性
        /// <summary>
        /// Entity key of the range row. It works independently of LogisticsClassId, so many ranges
        /// can share one class.
        /// </summary>
        [System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long LogisticsPriceId
        {
            get
            {
                return this._LogisticsPriceId;
            }
            set
            {
                // Only the key setter skips an assignment of the same value. Writing the current
                // key again raises no change notifications and calls no partial hooks. Keep this
                // guard, because the change tracking rejects a real key change on an attached
                // entity that is not Added.
                if ((this._LogisticsPriceId != value))
                {
                    this.LogisticsPriceIdChanging(value);
                    // Reported before the write, like every other setter here, so an attached
                    // context can keep the original key value.
                    this.ReportPropertyChanging("LogisticsPriceId");
                    this._LogisticsPriceId = System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "LogisticsPriceId");
                    this.ReportPropertyChanged("LogisticsPriceId");
                    this.LogisticsPriceIdChanged();
                }
            }
        }
        private long _LogisticsPriceId;
        partial void LogisticsPriceIdChanging(long value);
        partial void LogisticsPriceIdChanged();

        /// <summary>
        /// This holds the foreign key to the owning class. It can be changed independently of the
        /// LogisticsCompanyLadderPriceClass navigation property, so code that sets both must keep
        /// them consistent.
        /// </summary>
        [System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long LogisticsClassId
        {
            // Returns the stored foreign key value. It does not read through the navigation
            // reference.
            get
            {
                return this._LogisticsClassId;
            }
            set
            {
                // No equality guard, so reassigning the same class id still runs both hooks and
                // both reports.
                this.LogisticsClassIdChanging(value);
                this.ReportPropertyChanging("LogisticsClassId");
                this._LogisticsClassId = System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "LogisticsClassId");
                this.ReportPropertyChanged("LogisticsClassId");
                this.LogisticsClassIdChanged();
            }
        }
        private long _LogisticsClassId;
        partial void LogisticsClassIdChanging(long value);
        partial void LogisticsClassIdChanged();

        /// <summary>
        /// Nullable flag with three states: null, true and false. The factory never sets it, so new
        /// ranges start as null and readers must choose how to treat null.
        /// </summary>
        [System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> IsTotalPrice
        {
            get
            {
                return this._IsTotalPrice;
            }
            set
            {
                this.IsTotalPriceChanging(value);
                this.ReportPropertyChanging("IsTotalPrice");
                // The nullable overload accepts null as well as true or false, and it stores each
                // one as given.
                this._IsTotalPrice = System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "IsTotalPrice");
                this.ReportPropertyChanged("IsTotalPrice");
                this.IsTotalPriceChanged();
            }
        }
        private System.Nullable<bool> _IsTotalPrice;
        partial void IsTotalPriceChanging(System.Nullable<bool> value);
        partial void IsTotalPriceChanged();

        /// <summary>
        /// Lower bound of a range. Whether a bound is inclusive or exclusive is not decided
        /// anywhere in this type.
        /// </summary>
        [System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal AmountStart
        {
            get
            {
                return this._AmountStart;
            }
            set
            {
                this.AmountStartChanging(value);
                this.ReportPropertyChanging("AmountStart");
                // A decimal has no null or range check here, so zero and negative values are
                // stored.
                this._AmountStart = System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "AmountStart");
                this.ReportPropertyChanged("AmountStart");
                this.AmountStartChanged();
            }
        }
        private decimal _AmountStart;
        partial void AmountStartChanging(decimal value);
        partial void AmountStartChanged();

        /// <summary>
        /// Upper bound of the same range. It is set independently of AmountStart, and this setter
        /// never reads AmountStart.
        /// </summary>
        [System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal AmountEnd
        {
            get
            {
                return this._AmountEnd;
            }
            set
            {
                this.AmountEndChanging(value);
                this.ReportPropertyChanging("AmountEnd");
                this._AmountEnd = System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "AmountEnd");
                this.ReportPropertyChanged("AmountEnd");
                this.AmountEndChanged();
            }
        }
        private decimal _AmountEnd;
        partial void AmountEndChanging(decimal value);
        partial void AmountEndChanged();

        /// <summary>
        /// Cost side of the range price. It is required, so it defaults to 0 on an instance made
        /// with new until it is set.
        /// </summary>
        [System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal CostPrice
        {
            get
            {
                return this._CostPrice;
            }
            set
            {
                this.CostPriceChanging(value);
                this.ReportPropertyChanging("CostPrice");
                this._CostPrice = System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "CostPrice");
                this.ReportPropertyChanged("CostPrice");
                this.CostPriceChanged();
            }
        }
        private decimal _CostPrice;
        partial void CostPriceChanging(decimal value);
        partial void CostPriceChanged();

        /// <summary>
        /// Customer side of the range price, stored alongside CostPrice in the same row.
        /// </summary>
        [System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal CustomerPrice
        {
            get
            {
                return this._CustomerPrice;
            }
            set
            {
                this.CustomerPriceChanging(value);
                this.ReportPropertyChanging("CustomerPrice");
                this._CustomerPrice = System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "CustomerPrice");
                this.ReportPropertyChanged("CustomerPrice");
                this.CustomerPriceChanged();
            }
        }
        private decimal _CustomerPrice;
        partial void CustomerPriceChanging(decimal value);
        partial void CustomerPriceChanged();

        /// <summary>
        /// Optional currency for both prices. The factory never sets it, so a new range starts
        /// without one.
        /// </summary>
        [System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CurrencyCode
        {
            get
            {
                return this._CurrencyCode;
            }
            set
            {
                this.CurrencyCodeChanging(value);
                this.ReportPropertyChanging("CurrencyCode");
                // Passing true allows null, so a range saved without a currency keeps CurrencyCode
                // as null. Code that reads this value must handle null as well as a code.
                this._CurrencyCode = System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "CurrencyCode");
                this.ReportPropertyChanged("CurrencyCode");
                this.CurrencyCodeChanged();
            }
        }
        private string _CurrencyCode;
        partial void CurrencyCodeChanging(string value);
        partial void CurrencyCodeChanged();

        /// <summary>
        /// Creator id of the range. It is independent of the owning class's CreatedById.
        /// </summary>
        [System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long CreatedById
        {
            get
            {
                return this._CreatedById;
            }
            set
            {
                this.CreatedByIdChanging(value);
                this.ReportPropertyChanging("CreatedById");
                this._CreatedById = System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "CreatedById");
                this.ReportPropertyChanged("CreatedById");
                this.CreatedByIdChanged();
            }
        }
        private long _CreatedById;
        partial void CreatedByIdChanging(long value);
        partial void CreatedByIdChanged();

        /// <summary>
        /// In this type CreatedOn follows CreatedById, which matches this type's factory
        /// parameters.
        /// </summary>
        [System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime CreatedOn
        {
            get
            {
                return this._CreatedOn;
            }
            set
            {
                this.CreatedOnChanging(value);
                this.ReportPropertyChanging("CreatedOn");
                this._CreatedOn = System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "CreatedOn");
                this.ReportPropertyChanged("CreatedOn");
                this.CreatedOnChanged();
            }
        }
        private System.DateTime _CreatedOn;
        partial void CreatedOnChanging(System.DateTime value);
        partial void CreatedOnChanged();

        /// <summary>
        /// Required creator name, validated the same way as on the class type.
        /// </summary>
        [System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CreatedByName
        {
            get
            {
                return this._CreatedByName;
            }
            set
            {
                this.CreatedByNameChanging(value);
                this.ReportPropertyChanging("CreatedByName");
                // A non-nullable string, so a null creator name throws at assignment, not at save
                // time.
                this._CreatedByName = System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "CreatedByName");
                this.ReportPropertyChanged("CreatedByName");
                this.CreatedByNameChanged();
            }
        }
        private string _CreatedByName;
        partial void CreatedByNameChanging(string value);
        partial void CreatedByNameChanged();

        /// <summary>
        /// Modifier id. Nothing in the class type or in this type updates it when a property
        /// changes.
        /// </summary>
        [System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long ModifiedById
        {
            get
            {
                return this._ModifiedById;
            }
            set
            {
                this.ModifiedByIdChanging(value);
                this.ReportPropertyChanging("ModifiedById");
                this._ModifiedById = System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "ModifiedById");
                this.ReportPropertyChanged("ModifiedById");
                this.ModifiedByIdChanged();
            }
        }
        private long _ModifiedById;
        partial void ModifiedByIdChanging(long value);
        partial void ModifiedByIdChanged();

        /// <summary>
        /// Modification timestamp that callers set explicitly. It has no link to the owning class's
        /// ModifiedOn.
        /// </summary>
        [System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime ModifiedOn
        {
            get
            {
                return this._ModifiedOn;
            }
            set
            {
                this.ModifiedOnChanging(value);
                this.ReportPropertyChanging("ModifiedOn");
                this._ModifiedOn = System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "ModifiedOn");
                this.ReportPropertyChanged("ModifiedOn");
                this.ModifiedOnChanged();
            }
        }
        private System.DateTime _ModifiedOn;
        partial void ModifiedOnChanging(System.DateTime value);
        partial void ModifiedOnChanged();

        /// <summary>
        /// Required modifier name. Any update path has to supply it, or the assignment fails.
        /// </summary>
        [System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ModifiedByName
        {
            get
            {
                return this._ModifiedByName;
            }
            set
            {
                this.ModifiedByNameChanging(value);
                this.ReportPropertyChanging("ModifiedByName");
                // A non-nullable string, so a null value throws here.
                this._ModifiedByName = System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "ModifiedByName");
                this.ReportPropertyChanged("ModifiedByName");
                this.ModifiedByNameChanged();
            }
        }
        private string _ModifiedByName;
        partial void ModifiedByNameChanging(string value);
        partial void ModifiedByNameChanged();

        /// <summary>
        /// Optional free-text note for the range.
        /// </summary>
        [System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Remark
        {
            get
            {
                return this._Remark;
            }
            set
            {
                this.RemarkChanging(value);
                this.ReportPropertyChanging("Remark");
                // Passing true allows null. The factory never sets Remark, so a new range starts
                // with null here.
                this._Remark = System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "Remark");
                this.ReportPropertyChanged("Remark");
                this.RemarkChanged();
            }
        }
        private string _Remark;
        partial void RemarkChanging(string value);
        partial void RemarkChanged();

        /// <summary>
        /// Nullable here, unlike the class's required byte. The factory leaves it null, so code
        /// that compares deletion states across both types must handle null.
        /// </summary>
        [System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<byte> DeletionStateCode
        {
            get
            {
                return this._DeletionStateCode;
            }
            set
            {
                this.DeletionStateCodeChanging(value);
                this.ReportPropertyChanging("DeletionStateCode");
                // The nullable overload stores null or any byte from 0 to 255 as given.
                this._DeletionStateCode = System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "DeletionStateCode");
                this.ReportPropertyChanged("DeletionStateCode");
                this.DeletionStateCodeChanged();
            }
        }
        private System.Nullable<byte> _DeletionStateCode;
        partial void DeletionStateCodeChanging(System.Nullable<byte> value);
        partial void DeletionStateCodeChanged();

        /// <summary>
        /// Required Guid, set by the factory from its argument and never generated here.
        /// </summary>
        [System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid UniqueId
        {
            get
            {
                return this._UniqueId;
            }
            set
            {
                this.UniqueIdChanging(value);
                this.ReportPropertyChanging("UniqueId");
                // Passed through unchanged, like the other value types. A later reassignment marks
                // the column as modified.
                this._UniqueId = System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "UniqueId");
                this.ReportPropertyChanged("UniqueId");
                this.UniqueIdChanged();
            }
        }
        private System.Guid _UniqueId;
        partial void UniqueIdChanging(System.Guid value);
        partial void UniqueIdChanged();
        #endregion

    	#region 导航属性
    
        /// <summary>
        /// Hidden from the XML and SOAP serializers and kept for the data-contract serializer. The
        /// class-to-detail cycle depends on IsReference=true.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_LogisticsCompanyLadderPriceDetails_LogisticsCompanyLadderPriceClasses", "LogisticsCompanyLadderPriceClass")]
        public LogisticsCompanyLadderPriceClass LogisticsCompanyLadderPriceClass
        {
            get
            {
                // The relationship name is split across two literals, but it joins into the same
                // string used in the reference setter below. Any rename has to keep every
                // occurrence identical.
                return ((System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<LogisticsCompanyLadderPriceClass>("PelbeRex_DevelopeModel.FK_LogisticsCompanyLadderPriceDetails_LogisticsCompanyLadderP" +
                        "riceClasses", "LogisticsCompanyLadderPriceClass").Value;
            }
            // Assigning a class goes through the relationship manager, which also keeps the
            // class-side LogisticsCompanyLadderPriceDetails collection in step with this
            // reference. Assigning null removes the link.
            set
            {
                ((System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<LogisticsCompanyLadderPriceClass>("PelbeRex_DevelopeModel.FK_LogisticsCompanyLadderPriceDetails_LogisticsCompanyLadderP" +
                        "riceClasses", "LogisticsCompanyLadderPriceClass").Value = value;
            }
        }
        /// <summary>
        /// Hidden from designers. Callers use this reference to check IsLoaded or call Load before
        /// they read LogisticsCompanyLadderPriceClass.
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Data.Entity.Core.Objects.DataClasses.EntityReference<LogisticsCompanyLadderPriceClass> LogisticsCompanyLadderPriceClassReference
        {
            get
            {
                // Returns the same reference object that the navigation property reads through, so
                // loading it also fills LogisticsCompanyLadderPriceClass.
                return ((System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<LogisticsCompanyLadderPriceClass>("PelbeRex_DevelopeModel.FK_LogisticsCompanyLadderPriceDetails_LogisticsCompanyLadderP" +
                        "riceClasses", "LogisticsCompanyLadderPriceClass");
            }
            // Here the relationship name is written as one literal. It must stay identical to the
            // joined literal used by the getters above.
            set
            {
                // A null assignment is ignored, so the existing reference is kept.
                if ((value != null))
                {
                    ((System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<LogisticsCompanyLadderPriceClass>("PelbeRex_DevelopeModel.FK_LogisticsCompanyLadderPriceDetails_LogisticsCompanyLadderPriceClasses", "LogisticsCompanyLadderPriceClass", value);
                }
            }
        }
        #endregion
    }
    #endregion

    #endregion
}
