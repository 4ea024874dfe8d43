/*
 * Defines three entity classes, ItemVideo, JobTitle and JointLogin, which derive from EntityObject
 * so an Entity Framework ObjectContext can track and persist them against the
 * PelbeRex_DevelopeModel conceptual model. Each class has a static factory that builds a detached
 * instance and assigns every property marked IsNullable=false, passing each value through the
 * ordinary setter. Every scalar setter runs the same sequence: a partial Changing hook,
 * ReportPropertyChanging, StructuralObject.SetValidValue, ReportPropertyChanged and a partial
 * Changed hook. Only the key setters compare the new value with the old one first and skip the
 * whole sequence when they match. ItemVideo also reaches a related TaobaoItem through its
 * relationship manager, exposed both as the entity itself and as the EntityReference that wraps
 * it.
 */
namespace Mellatec.Data.SqlClient
{
    
    /// <summary>
    /// There are no comments for PelbeRex_DevelopeModel.ItemVideo in the schema.
    /// </summary>
    /// <KeyProperties>
    /// ItemVideoId
    /// </KeyProperties>
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="ItemVideo")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class ItemVideo : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        /// <summary>
        /// Create a new ItemVideo object.
        /// </summary>
        /// <param name="itemVideoId">Initial value of the ItemVideoId property.</param>
        /// <param name="itemId">Initial value of the ItemId property.</param>
        public static ItemVideo CreateItemVideo(global::System.Guid itemVideoId, global::System.Guid itemId)
        {
            // The parameterless constructor gives an object that belongs to no context. The
            // assignments below use the public setters, so change notifications fire even during
            // construction, and nothing here adds the object to a context.
            global::Mellatec.Data.SqlClient.ItemVideo itemVideo = new global::Mellatec.Data.SqlClient.ItemVideo();
            // The key goes through its guarded setter. If itemVideoId is Guid.Empty, it equals the
            // field's default, so the guard is false and no change is reported, but the key still
            // ends up as Guid.Empty.
            itemVideo.ItemVideoId = itemVideoId;
            // ItemId has no equality guard, so this assignment always runs both hooks and both
            // change reports, even when itemId is Guid.Empty.
            itemVideo.ItemId = itemId;
            // Created, Id, Iid, Modified, NumIid, Url and VideoId are nullable and stay null. No
            // TaobaoItem is related until the navigation property or its reference is set.
            return itemVideo;
        }
        /// <summary>
        /// There are no comments for Property ItemVideoId in the schema.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Guid ItemVideoId
        {
            // Returns the backing field as stored. Reading does not touch the change tracker or
            // validate anything.
            get
            {
                return this._ItemVideoId;
            }
            set
            {
                // The comparison keeps a same-value assignment away from the tracker. EntityObject
                // change tracking rejects a change to a key property once the entity is attached,
                // so setting ItemVideoId to the Guid it already holds must not reach
                // ReportPropertyChanging. When the values are equal, neither hook fires and the
                // state entry is left alone.
                if (this._ItemVideoId != value)
                {
                    // This runs before anything is reported or written, so an implementation sees
                    // the incoming value while _ItemVideoId still holds the old one. If no other
                    // part of this partial class gives it a body, the call does nothing.
                    this.OnItemVideoIdChanging(value);
                    // Tells the change tracker and any PropertyChanging listeners which member is
                    // about to change. It has to come before the field is written so the old value
                    // can still be captured.
                    this.ReportPropertyChanging("ItemVideoId");
                    // For a Guid, SetValidValue returns the value unchanged. The name argument
                    // only labels any error it raises.
                    this._ItemVideoId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "ItemVideoId");
                    // Closes the pair opened by ReportPropertyChanging. The tracker rejects a
                    // Changed report for a member that was not first announced with a Changing
                    // report, so these two calls must stay together and in this order around the
                    // write.
                    this.ReportPropertyChanged("ItemVideoId");
                    // Runs last, after both the field and the tracker hold the new value, so an
                    // implementation that reads ItemVideoId sees the update.
                    this.OnItemVideoIdChanged();
                }
            }
        }
        /// <summary>
        /// Backing store for the entity key. It holds Guid.Empty until the factory or the setter
        /// assigns it.
        /// </summary>
        private global::System.Guid _ItemVideoId;
        /// <summary>
        /// Declared without a body. Another part of this partial class may implement it to inspect
        /// an incoming key. A partial method returns void, so it cannot replace the value being
        /// stored.
        /// </summary>
        partial void OnItemVideoIdChanging(global::System.Guid value);
        partial void OnItemVideoIdChanged();
    
        /// <summary>
        /// There are no comments for Property ItemId in the schema.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Guid ItemId
        {
            get
            {
                return this._ItemId;
            }
            set
            {
                // Unlike the key setter, this one has no equality check. Assigning the value
                // ItemId already holds still calls both hooks and reports a change to the tracker
                // and to listeners.
                this.OnItemIdChanging(value);
                this.ReportPropertyChanging("ItemId");
                // The Guid overload passes the value through as given. A non-nullable Guid has no
                // null case to reject.
                this._ItemId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "ItemId");
                this.ReportPropertyChanged("ItemId");
                this.OnItemIdChanged();
            }
        }
        /// <summary>
        /// Non-nullable. It holds Guid.Empty on an object built with new unless something assigns
        /// it, because the factory is the only code here that sets it on creation.
        /// </summary>
        private global::System.Guid _ItemId;
        partial void OnItemIdChanging(global::System.Guid value);
        partial void OnItemIdChanged();
    
        /// <summary>
        /// There are no comments for Property Created in the schema.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> Created
        {
            get
            {
                // Returns null until a value is assigned, because the factory leaves this property
                // unset.
                return this._Created;
            }
            set
            {
                this.OnCreatedChanging(value);
                this.ReportPropertyChanging("Created");
                // For a nullable DateTime, SetValidValue returns the value as given, so null is
                // accepted. Clearing Created is reported to the tracker like any other change.
                this._Created = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "Created");
                this.ReportPropertyChanged("Created");
                this.OnCreatedChanged();
            }
        }
        private global::System.Nullable<global::System.DateTime> _Created;
        partial void OnCreatedChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnCreatedChanged();
    
        /// <summary>
        /// There are no comments for Property Id in the schema.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<long> Id
        {
            get
            {
                return this._Id;
            }
            set
            {
                this.OnIdChanging(value);
                this.ReportPropertyChanging("Id");
                // Nullable long. Null passes straight through, and any long value is stored
                // without range checks beyond the type.
                this._Id = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "Id");
                this.ReportPropertyChanged("Id");
                this.OnIdChanged();
            }
        }
        private global::System.Nullable<long> _Id;
        partial void OnIdChanging(global::System.Nullable<long> value);
        partial void OnIdChanged();
    
        /// <summary>
        /// There are no comments for Property Iid in the schema.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Iid
        {
            get
            {
                return this._Iid;
            }
            set
            {
                this.OnIidChanging(value);
                this.ReportPropertyChanging("Iid");
                // The true argument declares the string nullable, so null is stored without
                // complaint. The same call with false throws a ConstraintException on null, as the
                // CnName, OpenId, CreatedByName and ModifiedByName setters do.
                this._Iid = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "Iid");
                this.ReportPropertyChanged("Iid");
                this.OnIidChanged();
            }
        }
        private string _Iid;
        partial void OnIidChanging(string value);
        partial void OnIidChanged();
    
        /// <summary>
        /// There are no comments for Property Modified in the schema.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> Modified
        {
            get
            {
                return this._Modified;
            }
            set
            {
                this.OnModifiedChanging(value);
                this.ReportPropertyChanging("Modified");
                // Same sequence as Created. Nothing here ties Modified to Created or orders the
                // two timestamps.
                this._Modified = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "Modified");
                this.ReportPropertyChanged("Modified");
                this.OnModifiedChanged();
            }
        }
        private global::System.Nullable<global::System.DateTime> _Modified;
        partial void OnModifiedChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnModifiedChanged();
    
        /// <summary>
        /// There are no comments for Property NumIid in the schema.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<long> NumIid
        {
            get
            {
                return this._NumIid;
            }
            set
            {
                this.OnNumIidChanging(value);
                this.ReportPropertyChanging("NumIid");
                // Nullable long passed through unchanged. Like Id and VideoId, it has no link to
                // the other numeric fields in this class.
                this._NumIid = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "NumIid");
                this.ReportPropertyChanged("NumIid");
                this.OnNumIidChanged();
            }
        }
        private global::System.Nullable<long> _NumIid;
        partial void OnNumIidChanging(global::System.Nullable<long> value);
        partial void OnNumIidChanged();
    
        /// <summary>
        /// There are no comments for Property Url in the schema.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Url
        {
            get
            {
                return this._Url;
            }
            set
            {
                this.OnUrlChanging(value);
                this.ReportPropertyChanging("Url");
                // Nullable string, so null is accepted. SetValidValue only checks for null and
                // does not check the text's content or format.
                this._Url = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "Url");
                this.ReportPropertyChanged("Url");
                this.OnUrlChanged();
            }
        }
        private string _Url;
        partial void OnUrlChanging(string value);
        partial void OnUrlChanged();
    
        /// <summary>
        /// There are no comments for Property VideoId in the schema.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<long> VideoId
        {
            get
            {
                return this._VideoId;
            }
            set
            {
                this.OnVideoIdChanging(value);
                this.ReportPropertyChanging("VideoId");
                // Nullable long. It is stored as given, and null clears it with a normal change
                // report.
                this._VideoId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "VideoId");
                this.ReportPropertyChanged("VideoId");
                this.OnVideoIdChanged();
            }
        }
        private global::System.Nullable<long> _VideoId;
        partial void OnVideoIdChanging(global::System.Nullable<long> value);
        partial void OnVideoIdChanged();

        #region
    
        /// <summary>
        /// There are no comments for PelbeRex_DevelopeModel.FK_ItemVideos_TaobaoItems in the schema.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_ItemVideos_TaobaoItems", "TaobaoItem")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::Mellatec.Data.SqlClient.TaobaoItem TaobaoItem
        {
            get
            {
                // Looks up the reference by relationship name and target role name, and both
                // strings must match the association and end defined in the model. Value is null
                // while the reference holds no related TaobaoItem.
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<global::Mellatec.Data.SqlClient.TaobaoItem>("PelbeRex_DevelopeModel.FK_ItemVideos_TaobaoItems", "TaobaoItem").Value;
            }
            // Setting Value relates this video to the given TaobaoItem and replaces any earlier
            // one. Assigning null removes the relationship.
            set
            {
                ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<global::Mellatec.Data.SqlClient.TaobaoItem>("PelbeRex_DevelopeModel.FK_ItemVideos_TaobaoItems", "TaobaoItem").Value = value;
            }
        }
        /// <summary>
        /// There are no comments for PelbeRex_DevelopeModel.FK_ItemVideos_TaobaoItems in the schema.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityReference<global::Mellatec.Data.SqlClient.TaobaoItem> TaobaoItemReference
        {
            get
            {
                // Returns the EntityReference wrapper rather than its Value. Callers use it for
                // operations such as Load and IsLoaded, or to read the related item's EntityKey
                // without the entity itself being present.
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<global::Mellatec.Data.SqlClient.TaobaoItem>("PelbeRex_DevelopeModel.FK_ItemVideos_TaobaoItems", "TaobaoItem");
            }
            set
            {
                // A null value is skipped, so assigning null to TaobaoItemReference neither clears
                // nor replaces the current reference. A non-null reference is handed to
                // InitializeRelatedReference, which binds that existing reference object to this
                // entity under the named relationship. This lets a serializer restore the
                // DataMember-marked reference.
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<global::Mellatec.Data.SqlClient.TaobaoItem>("PelbeRex_DevelopeModel.FK_ItemVideos_TaobaoItems", "TaobaoItem", value);
                }
            }
        }

        #endregion

    }
    
    /// <summary>
    /// There are no comments for PelbeRex_DevelopeModel.JobTitle in the schema.
    /// </summary>
    /// <KeyProperties>
    /// ID
    /// </KeyProperties>
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="JobTitle")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class JobTitle : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        /// <summary>
        /// Create a new JobTitle object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="cnName">Initial value of the CnName property.</param>
        /// <param name="dataIndex">Initial value of the DataIndex property.</param>
        /// <param name="deletionStateCode">Initial value of the DeletionStateCode property.</param>
        /// <param name="createBy">Initial value of the CreateBy property.</param>
        /// <param name="createOn">Initial value of the CreateOn property.</param>
        /// <param name="modifiedBy">Initial value of the ModifiedBy property.</param>
        /// <param name="modifiedOn">Initial value of the ModifiedOn property.</param>
        /// <param name="uniqueId">Initial value of the UniqueId property.</param>
        public static JobTitle CreateJobTitle(global::System.Byte id, global::System.String cnName, global::System.Int32 dataIndex, global::System.Byte deletionStateCode, global::System.Int32 createBy, global::System.DateTime createOn, global::System.Int32 modifiedBy, global::System.DateTime modifiedOn, global::System.Guid uniqueId)
        {
            // As in CreateItemVideo, the new object is detached and every assignment below goes
            // through a setter, so each runs its hooks and reports a change.
            global::Mellatec.Data.SqlClient.JobTitle jobTitle = new global::Mellatec.Data.SqlClient.JobTitle();
            // ID is a byte, so keys range from 0 to 255 and at most 256 rows can be told apart.
            // Passing 0 equals the field default, so the guarded setter reports nothing.
            jobTitle.ID = id;
            // CnName is declared non-nullable. A null cnName makes SetValidValue throw a
            // ConstraintException inside this factory, after ID is set and before DataIndex and
            // the later properties are assigned.
            jobTitle.CnName = cnName;
            jobTitle.DataIndex = dataIndex;
            // Stored as given. The factory does not check or interpret the code's value.
            jobTitle.DeletionStateCode = deletionStateCode;
            jobTitle.CreateBy = createBy;
            // CreateOn and ModifiedOn are separate arguments. The factory neither derives one from
            // the other nor reads the clock, so callers supply both.
            jobTitle.CreateOn = createOn;
            jobTitle.ModifiedBy = modifiedBy;
            jobTitle.ModifiedOn = modifiedOn;
            // UniqueId is an ordinary non-key Guid in this class, unlike JointLogin, where the
            // property with the same name is the key. Its setter therefore has no equality guard.
            jobTitle.UniqueId = uniqueId;
            // Code, EnName, Remark, ThName, IdName and VNName are nullable strings and are left
            // null.
            return jobTitle;
        }
        /// <summary>
        /// There are no comments for Property ID in the schema.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Byte ID
        {
            get
            {
                return this._ID;
            }
            set
            {
                // Same key guard as ItemVideoId. Reassigning the byte already stored skips the
                // hooks and the tracker, which keeps an attached entity's key from being reported
                // as changed.
                if (this._ID != value)
                {
                    this.OnIDChanging(value);
                    this.ReportPropertyChanging("ID");
                    // The byte overload returns the value unchanged. The type alone limits it to
                    // 0–255.
                    this._ID = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "ID");
                    this.ReportPropertyChanged("ID");
                    this.OnIDChanged();
                }
            }
        }
        /// <summary>
        /// Key backing field. It starts at 0 on a new instance.
        /// </summary>
        private global::System.Byte _ID;
        partial void OnIDChanging(global::System.Byte value);
        partial void OnIDChanged();
    
        /// <summary>
        /// There are no comments for Property Code in the schema.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Code
        {
            get
            {
                return this._Code;
            }
            set
            {
                this.OnCodeChanging(value);
                this.ReportPropertyChanging("Code");
                // Nullable string, so null is accepted and reported like any other value.
                this._Code = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "Code");
                this.ReportPropertyChanged("Code");
                this.OnCodeChanged();
            }
        }
        private global::System.String _Code;
        partial void OnCodeChanging(global::System.String value);
        partial void OnCodeChanged();
    
        /// <summary>
        /// There are no comments for Property EnName in the schema.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
                // Nullable, so an entity may carry only some of its name columns.
                this._EnName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "EnName");
                this.ReportPropertyChanged("EnName");
                this.OnEnNameChanged();
            }
        }
        private global::System.String _EnName;
        partial void OnEnNameChanging(global::System.String value);
        partial void OnEnNameChanged();
    
        /// <summary>
        /// There are no comments for Property CnName in the schema.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
                // The false argument makes null invalid. SetValidValue throws a
                // ConstraintException before the field is written, so _CnName keeps its previous
                // value and ReportPropertyChanged is never reached.
                this._CnName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "CnName");
                this.ReportPropertyChanged("CnName");
                this.OnCnNameChanged();
            }
        }
        private global::System.String _CnName;
        partial void OnCnNameChanging(global::System.String value);
        partial void OnCnNameChanged();
    
        /// <summary>
        /// There are no comments for Property DataIndex in the schema.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
                // Any Int32 is stored. The setter does not enforce ordering or uniqueness of
                // DataIndex across rows.
                this._DataIndex = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "DataIndex");
                this.ReportPropertyChanged("DataIndex");
                this.OnDataIndexChanged();
            }
        }
        private global::System.Int32 _DataIndex;
        partial void OnDataIndexChanging(global::System.Int32 value);
        partial void OnDataIndexChanged();
    
        /// <summary>
        /// There are no comments for Property DeletionStateCode in the schema.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Byte DeletionStateCode
        {
            get
            {
                return this._DeletionStateCode;
            }
            set
            {
                this.OnDeletionStateCodeChanging(value);
                this.ReportPropertyChanging("DeletionStateCode");
                // A byte-sized code. The setter checks nothing beyond the type, so any value from
                // 0 to 255 is stored as given.
                this._DeletionStateCode = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "DeletionStateCode");
                this.ReportPropertyChanged("DeletionStateCode");
                this.OnDeletionStateCodeChanged();
            }
        }
        private global::System.Byte _DeletionStateCode;
        partial void OnDeletionStateCodeChanging(global::System.Byte value);
        partial void OnDeletionStateCodeChanged();
    
        /// <summary>
        /// There are no comments for Property CreateBy in the schema.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
                // CreateBy and ModifiedBy are Int32 here, while JointLogin's CreatedById and
                // ModifiedById are Int64. Values do not carry over between the two without a range
                // check.
                this._CreateBy = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "CreateBy");
                this.ReportPropertyChanged("CreateBy");
                this.OnCreateByChanged();
            }
        }
        private global::System.Int32 _CreateBy;
        partial void OnCreateByChanging(global::System.Int32 value);
        partial void OnCreateByChanged();
    
        /// <summary>
        /// There are no comments for Property CreateOn in the schema.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
                // Non-nullable DateTime. An instance made with new instead of CreateJobTitle holds
                // DateTime.MinValue here until it is assigned.
                this._CreateOn = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "CreateOn");
                this.ReportPropertyChanged("CreateOn");
                this.OnCreateOnChanged();
            }
        }
        /// <summary>
        /// Defaults to DateTime.MinValue, like _ModifiedOn below.
        /// </summary>
        private global::System.DateTime _CreateOn;
        partial void OnCreateOnChanging(global::System.DateTime value);
        partial void OnCreateOnChanged();
    
        /// <summary>
        /// There are no comments for Property ModifiedBy in the schema.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        /// There are no comments for Property ModifiedOn in the schema.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
                // Stored as given. It is not compared with CreateOn, so ModifiedOn can be set
                // earlier than CreateOn.
                this._ModifiedOn = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "ModifiedOn");
                this.ReportPropertyChanged("ModifiedOn");
                this.OnModifiedOnChanged();
            }
        }
        private global::System.DateTime _ModifiedOn;
        partial void OnModifiedOnChanging(global::System.DateTime value);
        partial void OnModifiedOnChanged();
    
        /// <summary>
        /// There are no comments for Property Remark in the schema.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
                // Nullable free-text field. Null and any string content are accepted.
                this._Remark = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "Remark");
                this.ReportPropertyChanged("Remark");
                this.OnRemarkChanged();
            }
        }
        private global::System.String _Remark;
        partial void OnRemarkChanging(global::System.String value);
        partial void OnRemarkChanged();
    
        /// <summary>
        /// There are no comments for Property UniqueId in the schema.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Guid UniqueId
        {
            get
            {
                return this._UniqueId;
            }
            set
            {
                this.OnUniqueIdChanging(value);
                this.ReportPropertyChanging("UniqueId");
                // There is no guard here because UniqueId is not this entity's key, so even a
                // same-value assignment reports a change.
                this._UniqueId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "UniqueId");
                this.ReportPropertyChanged("UniqueId");
                this.OnUniqueIdChanged();
            }
        }
        private global::System.Guid _UniqueId;
        partial void OnUniqueIdChanging(global::System.Guid value);
        partial void OnUniqueIdChanged();
    
        /// <summary>
        /// There are no comments for Property ThName in the schema.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
                // Nullable string, set independently of the other name properties.
                this._ThName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "ThName");
                this.ReportPropertyChanged("ThName");
                this.OnThNameChanged();
            }
        }
        private global::System.String _ThName;
        partial void OnThNameChanging(global::System.String value);
        partial void OnThNameChanged();
    
        /// <summary>
        /// There are no comments for Property IdName in the schema.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
                // Nullable string. Null passes SetValidValue because of the true argument.
                this._IdName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "IdName");
                this.ReportPropertyChanged("IdName");
                this.OnIdNameChanged();
            }
        }
        private global::System.String _IdName;
        partial void OnIdNameChanging(global::System.String value);
        partial void OnIdNameChanged();
    
        /// <summary>
        /// There are no comments for Property VNName in the schema.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
                // Nullable string, following the same path as the other optional name properties.
                this._VNName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "VNName");
                this.ReportPropertyChanged("VNName");
                this.OnVNNameChanged();
            }
        }
        private global::System.String _VNName;
        partial void OnVNNameChanging(global::System.String value);
        partial void OnVNNameChanged();
    }
    
    /// <summary>
    /// There are no comments for PelbeRex_DevelopeModel.JointLogin in the schema.
    /// </summary>
    /// <KeyProperties>
    /// UniqueId
    /// </KeyProperties>
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="JointLogin")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class JointLogin : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        /// <summary>
        /// Create a new JointLogin object.
        /// </summary>
        /// <param name="uniqueId">Initial value of the UniqueId property.</param>
        /// <param name="customerId">Initial value of the CustomerId property.</param>
        /// <param name="openId">Initial value of the OpenId property.</param>
        /// <param name="loginType">Initial value of the LoginType property.</param>
        /// <param name="createdOn">Initial value of the CreatedOn property.</param>
        /// <param name="createdById">Initial value of the CreatedById property.</param>
        /// <param name="createdByName">Initial value of the CreatedByName property.</param>
        /// <param name="modifiedOn">Initial value of the ModifiedOn property.</param>
        /// <param name="modifiedById">Initial value of the ModifiedById property.</param>
        /// <param name="modifiedByName">Initial value of the ModifiedByName property.</param>
        /// <param name="deletionStateCode">Initial value of the DeletionStateCode property.</param>
        /// <param name="frontWebsiteId">Initial value of the FrontWebsiteId property.</param>
        public static JointLogin CreateJointLogin(global::System.Guid uniqueId, global::System.Int64 customerId, global::System.String openId, global::System.Byte loginType, global::System.DateTime createdOn, global::System.Int64 createdById, global::System.String createdByName, global::System.DateTime modifiedOn, global::System.Int64 modifiedById, global::System.String modifiedByName, global::System.Byte deletionStateCode, global::System.Int32 frontWebsiteId)
        {
            // Builds a detached JointLogin and then assigns its twelve non-nullable properties in
            // turn through their setters.
            global::Mellatec.Data.SqlClient.JointLogin jointLogin = new global::Mellatec.Data.SqlClient.JointLogin();
            // UniqueId is this entity's key and goes through the guarded setter. Passing
            // Guid.Empty matches the default, so nothing is reported.
            jointLogin.UniqueId = uniqueId;
            jointLogin.CustomerId = customerId;
            // OpenId is declared non-nullable. A null openId throws a ConstraintException here,
            // after UniqueId and CustomerId are set and before LoginType.
            jointLogin.OpenId = openId;
            // A byte, stored as given. The factory does not check it against any list of allowed
            // values.
            jointLogin.LoginType = loginType;
            jointLogin.CreatedOn = createdOn;
            jointLogin.CreatedById = createdById;
            // CreatedByName is non-nullable, so a null createdByName throws a ConstraintException
            // at this step.
            jointLogin.CreatedByName = createdByName;
            jointLogin.ModifiedOn = modifiedOn;
            jointLogin.ModifiedById = modifiedById;
            // ModifiedByName is also non-nullable. Null throws here, after every earlier
            // assignment has already run on the new object.
            jointLogin.ModifiedByName = modifiedByName;
            jointLogin.DeletionStateCode = deletionStateCode;
            // FrontWebsiteId is an Int32, stored without checks beyond the type.
            jointLogin.FrontWebsiteId = frontWebsiteId;
            // Username, AccessToken and UnionID are nullable and remain null on the returned
            // object.
            return jointLogin;
        }
        /// <summary>
        /// There are no comments for Property UniqueId in the schema.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Guid UniqueId
        {
            get
            {
                return this._UniqueId;
            }
            set
            {
                // Key guard. Assigning the current Guid does nothing, which keeps a same-value
                // write from reaching the tracker as a key change on an attached entity.
                if (this._UniqueId != value)
                {
                    this.OnUniqueIdChanging(value);
                    this.ReportPropertyChanging("UniqueId");
                    // The Guid overload returns the value unchanged.
                    this._UniqueId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "UniqueId");
                    this.ReportPropertyChanged("UniqueId");
                    this.OnUniqueIdChanged();
                }
            }
        }
        /// <summary>
        /// Key backing field. It is Guid.Empty until assigned.
        /// </summary>
        private global::System.Guid _UniqueId;
        partial void OnUniqueIdChanging(global::System.Guid value);
        partial void OnUniqueIdChanged();
    
        /// <summary>
        /// There are no comments for Property CustomerId in the schema.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int64 CustomerId
        {
            get
            {
                return this._CustomerId;
            }
            set
            {
                this.OnCustomerIdChanging(value);
                this.ReportPropertyChanging("CustomerId");
                // Int64, stored as given. This class has no navigation property to the record it
                // refers to.
                this._CustomerId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "CustomerId");
                this.ReportPropertyChanged("CustomerId");
                this.OnCustomerIdChanged();
            }
        }
        private global::System.Int64 _CustomerId;
        partial void OnCustomerIdChanging(global::System.Int64 value);
        partial void OnCustomerIdChanged();
    
        /// <summary>
        /// There are no comments for Property Username in the schema.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Username
        {
            get
            {
                return this._Username;
            }
            set
            {
                this.OnUsernameChanging(value);
                this.ReportPropertyChanging("Username");
                // Nullable, so the factory does not require a username.
                this._Username = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "Username");
                this.ReportPropertyChanged("Username");
                this.OnUsernameChanged();
            }
        }
        private global::System.String _Username;
        partial void OnUsernameChanging(global::System.String value);
        partial void OnUsernameChanged();
    
        /// <summary>
        /// There are no comments for Property OpenId in the schema.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String OpenId
        {
            get
            {
                return this._OpenId;
            }
            set
            {
                this.OnOpenIdChanging(value);
                this.ReportPropertyChanging("OpenId");
                // The false argument makes null invalid. SetValidValue throws a
                // ConstraintException and the field keeps its old value.
                this._OpenId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "OpenId");
                this.ReportPropertyChanged("OpenId");
                this.OnOpenIdChanged();
            }
        }
        private global::System.String _OpenId;
        partial void OnOpenIdChanging(global::System.String value);
        partial void OnOpenIdChanged();
    
        /// <summary>
        /// There are no comments for Property LoginType in the schema.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Byte LoginType
        {
            get
            {
                return this._LoginType;
            }
            set
            {
                this.OnLoginTypeChanging(value);
                this.ReportPropertyChanging("LoginType");
                // Byte-sized value from 0 to 255, stored without further checks.
                this._LoginType = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "LoginType");
                this.ReportPropertyChanged("LoginType");
                this.OnLoginTypeChanged();
            }
        }
        private global::System.Byte _LoginType;
        partial void OnLoginTypeChanging(global::System.Byte value);
        partial void OnLoginTypeChanged();
    
        /// <summary>
        /// There are no comments for Property AccessToken in the schema.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String AccessToken
        {
            get
            {
                return this._AccessToken;
            }
            set
            {
                this.OnAccessTokenChanging(value);
                this.ReportPropertyChanging("AccessToken");
                // Nullable string. Null is accepted, and the setter neither transforms nor
                // validates the content.
                this._AccessToken = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "AccessToken");
                this.ReportPropertyChanged("AccessToken");
                this.OnAccessTokenChanged();
            }
        }
        private global::System.String _AccessToken;
        partial void OnAccessTokenChanging(global::System.String value);
        partial void OnAccessTokenChanged();
    
        /// <summary>
        /// There are no comments for Property CreatedOn in the schema.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime CreatedOn
        {
            get
            {
                return this._CreatedOn;
            }
            set
            {
                this.OnCreatedOnChanging(value);
                this.ReportPropertyChanging("CreatedOn");
                // Non-nullable DateTime supplied by the caller. An instance built with new holds
                // DateTime.MinValue until it is set.
                this._CreatedOn = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "CreatedOn");
                this.ReportPropertyChanged("CreatedOn");
                this.OnCreatedOnChanged();
            }
        }
        private global::System.DateTime _CreatedOn;
        partial void OnCreatedOnChanging(global::System.DateTime value);
        partial void OnCreatedOnChanged();
    
        /// <summary>
        /// There are no comments for Property CreatedById in the schema.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int64 CreatedById
        {
            get
            {
                return this._CreatedById;
            }
            set
            {
                this.OnCreatedByIdChanging(value);
                this.ReportPropertyChanging("CreatedById");
                // Int64 identifier stored as given. Nothing here checks it against CreatedByName.
                this._CreatedById = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "CreatedById");
                this.ReportPropertyChanged("CreatedById");
                this.OnCreatedByIdChanged();
            }
        }
        private global::System.Int64 _CreatedById;
        partial void OnCreatedByIdChanging(global::System.Int64 value);
        partial void OnCreatedByIdChanged();
    
        /// <summary>
        /// There are no comments for Property CreatedByName in the schema.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CreatedByName
        {
            get
            {
                return this._CreatedByName;
            }
            set
            {
                this.OnCreatedByNameChanging(value);
                this.ReportPropertyChanging("CreatedByName");
                // Non-nullable. Null throws a ConstraintException, the same rule OpenId and
                // ModifiedByName follow.
                this._CreatedByName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "CreatedByName");
                this.ReportPropertyChanged("CreatedByName");
                this.OnCreatedByNameChanged();
            }
        }
        private global::System.String _CreatedByName;
        partial void OnCreatedByNameChanging(global::System.String value);
        partial void OnCreatedByNameChanged();
    
        /// <summary>
        /// There are no comments for Property ModifiedOn in the schema.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
                // Stored independently of CreatedOn. No ordering between the two is enforced here.
                this._ModifiedOn = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "ModifiedOn");
                this.ReportPropertyChanged("ModifiedOn");
                this.OnModifiedOnChanged();
            }
        }
        private global::System.DateTime _ModifiedOn;
        partial void OnModifiedOnChanging(global::System.DateTime value);
        partial void OnModifiedOnChanged();
    
        /// <summary>
        /// There are no comments for Property ModifiedById in the schema.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int64 ModifiedById
        {
            get
            {
                return this._ModifiedById;
            }
            set
            {
                this.OnModifiedByIdChanging(value);
                this.ReportPropertyChanging("ModifiedById");
                // Int64, passed through SetValidValue unchanged.
                this._ModifiedById = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "ModifiedById");
                this.ReportPropertyChanged("ModifiedById");
                this.OnModifiedByIdChanged();
            }
        }
        private global::System.Int64 _ModifiedById;
        partial void OnModifiedByIdChanging(global::System.Int64 value);
        partial void OnModifiedByIdChanged();
    
        /// <summary>
        /// There are no comments for Property ModifiedByName in the schema.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ModifiedByName
        {
            get
            {
                return this._ModifiedByName;
            }
            set
            {
                this.OnModifiedByNameChanging(value);
                this.ReportPropertyChanging("ModifiedByName");
                // Non-nullable. Null throws before the field changes, so a failed assignment
                // leaves the previous name in place.
                this._ModifiedByName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "ModifiedByName");
                this.ReportPropertyChanged("ModifiedByName");
                this.OnModifiedByNameChanged();
            }
        }
        private global::System.String _ModifiedByName;
        partial void OnModifiedByNameChanging(global::System.String value);
        partial void OnModifiedByNameChanged();
    
        /// <summary>
        /// There are no comments for Property DeletionStateCode in the schema.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Byte DeletionStateCode
        {
            get
            {
                return this._DeletionStateCode;
            }
            set
            {
                this.OnDeletionStateCodeChanging(value);
                this.ReportPropertyChanging("DeletionStateCode");
                // Byte code stored as given. The setter does not interpret or restrict it.
                this._DeletionStateCode = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "DeletionStateCode");
                this.ReportPropertyChanged("DeletionStateCode");
                this.OnDeletionStateCodeChanged();
            }
        }
        private global::System.Byte _DeletionStateCode;
        partial void OnDeletionStateCodeChanging(global::System.Byte value);
        partial void OnDeletionStateCodeChanged();
    
        /// <summary>
        /// There are no comments for Property FrontWebsiteId in the schema.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 FrontWebsiteId
        {
            get
            {
                return this._FrontWebsiteId;
            }
            set
            {
                this.OnFrontWebsiteIdChanging(value);
                this.ReportPropertyChanging("FrontWebsiteId");
                // Int32 passed through unchanged. Zero is accepted like any other value.
                this._FrontWebsiteId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "FrontWebsiteId");
                this.ReportPropertyChanged("FrontWebsiteId");
                this.OnFrontWebsiteIdChanged();
            }
        }
        private global::System.Int32 _FrontWebsiteId;
        partial void OnFrontWebsiteIdChanging(global::System.Int32 value);
        partial void OnFrontWebsiteIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String UnionID
        {
            get
            {
                // Reads the field without the this qualifier. It behaves the same as the other
                // getters.
                return _UnionID;
            }
            set
            {
                OnUnionIDChanging(value);
                ReportPropertyChanging("UnionID");
                // True marks UnionID as nullable, so null is stored. It follows the same hook and
                // report order as every other setter in this class.
                _UnionID = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "UnionID");
                ReportPropertyChanged("UnionID");
                OnUnionIDChanged();
            }
        }
        /// <summary>
        /// Null until assigned. CreateJointLogin has no parameter for it, so callers set it
        /// afterwards if needed.
        /// </summary>
        private global::System.String _UnionID;
        partial void OnUnionIDChanging(global::System.String value);
        partial void OnUnionIDChanged();
    }
}
