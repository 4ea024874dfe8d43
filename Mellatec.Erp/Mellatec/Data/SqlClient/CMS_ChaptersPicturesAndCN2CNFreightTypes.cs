/*
 * Maps three rows of an Entity Framework model onto objects: chapters and pictures, each tied to
 * one article, and freight types, each owning a collection of shop freight rows. Each class
 * derives from EntityObject, and every scalar property uses the same setter sequence: an optional
 * Changing hook, ReportPropertyChanging, SetValidValue into the backing field,
 * ReportPropertyChanged, then an optional Changed hook. The static factory methods assign the
 * required values through those setters, so null checks and change notifications also run during
 * construction. Navigation properties keep no fields of their own and read and write the
 * RelationshipManager by association and role name.
 */
namespace Mellatec.Data.SqlClient
{
    using System;
    using System.Data.Entity.Core.EntityClient;
    using System.Data.Entity.Core.Objects;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Data.Common;
    using System.Data.Entity.Core.Metadata.Edm;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;

    #region Entities

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="CMS_Chapters")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class CMS_Chapters : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        #region 工厂方法
    
        /// <summary>
        /// 创建新的 CMS_Chapters 对象。
        /// </summary>
        /// <param name="chapterId">ChapterId 属性的初始值。</param>
        /// <param name="chapterTitle">ChapterTitle 属性的初始值。</param>
        /// <param name="articleId">ArticleId 属性的初始值。</param>
        /// <param name="importance">Importance 属性的初始值。</param>
        /// <param name="createdById">CreatedById 属性的初始值。</param>
        /// <param name="createdOn">CreatedOn 属性的初始值。</param>
        /// <param name="createdByName">CreatedByName 属性的初始值。</param>
        /// <param name="modifiedById">ModifiedById 属性的初始值。</param>
        /// <param name="modifiedOn">ModifiedOn 属性的初始值。</param>
        /// <param name="modifiedByNamen">ModifiedByNamen 属性的初始值。</param>
        /// <param name="uniqueId">UniqueId 属性的初始值。</param>
        public static CMS_Chapters CreateCMS_Chapters(global::System.Int64 chapterId, global::System.String chapterTitle, global::System.Int64 articleId, global::System.Int32 importance, global::System.Int64 createdById, global::System.DateTime createdOn, global::System.String createdByName, global::System.Int64 modifiedById, global::System.DateTime modifiedOn, global::System.String modifiedByNamen, global::System.Guid uniqueId)
        {
            // Only the non-nullable properties are parameters here. Content and DeletionStateCode
            // stay null until set. Every assignment below goes through the property setters, so a
            // null title or user name throws before the object is returned.
            CMS_Chapters cMS_Chapters = new CMS_Chapters();
            // ChapterId is assigned first, through the guarded key setter. A new instance holds 0,
            // so chapterId 0 equals the current value and raises no events or hooks, while
            // chapterId 42 runs the whole Changing, store, Changed sequence.
            cMS_Chapters.ChapterId = chapterId;
            // If chapterTitle is null the setter throws here and the method never returns.
            // ChapterId has already been set on that object, but the caller never receives it.
            cMS_Chapters.ChapterTitle = chapterTitle;
            // Only the number is stored. The CMS_Articles navigation property of the new chapter
            // is not set by this assignment and reads null until a relationship is set or loaded.
            cMS_Chapters.ArticleId = articleId;
            // Importance takes any Int32, negative values and zero included, because its setter
            // has no range check.
            cMS_Chapters.Importance = importance;
            // The creator is held twice, as CreatedById and CreatedByName. They are set
            // separately, and nothing in this class checks that the two values agree.
            cMS_Chapters.CreatedById = createdById;
            // CreatedOn and ModifiedOn are non-nullable DateTime. If a caller builds the object
            // without this factory and never sets them, they keep DateTime.MinValue.
            cMS_Chapters.CreatedOn = createdOn;
            // CreatedByName uses the non-nullable string setter, so a null value stops the factory
            // at this line and leaves every later property unset.
            cMS_Chapters.CreatedByName = createdByName;
            // The factory requires the modification values at creation as well, because
            // ModifiedById, ModifiedOn and ModifiedByNamen are all non-nullable in the model.
            cMS_Chapters.ModifiedById = modifiedById;
            // ModifiedOn is stored exactly as passed. The factory does not compare it with
            // createdOn, so a modification time earlier than the creation time is accepted.
            cMS_Chapters.ModifiedOn = modifiedOn;
            // ModifiedByNamen goes through the same null-rejecting string setter as CreatedByName,
            // so both name arguments must be non-null for the factory to return.
            cMS_Chapters.ModifiedByNamen = modifiedByNamen;
            // UniqueId is the last assignment, so when any earlier setter throws, this value and
            // every value before the failure point are lost along with the object.
            cMS_Chapters.UniqueId = uniqueId;
            // The chapter returned here belongs to no ObjectContext yet. The Report calls made by
            // the setters therefore only raised property notifications, and tracking begins once
            // the object is added to or attached to a context.
            return cMS_Chapters;
        }

        #endregion

        #region 标量属性
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int64 ChapterId
        {
            get
            {
                return _ChapterId;
            }
            set
            {
                // The guard skips the change events when the same key is assigned again. Object
                // Services does not allow a key property of a tracked entity to change, so
                // re-assigning an unchanged key on an attached chapter would otherwise fail in
                // ReportPropertyChanging.
                if (_ChapterId != value)
                {
                    // The Changing hook runs before the change is reported, so a partial
                    // implementation can throw here to reject the value before the tracked state
                    // is touched.
                    OnChapterIdChanging(value);
                    // The string passed here must match the property name in the model exactly.
                    // For an attached entity the change tracker resolves the member by this name
                    // and records the value before the change.
                    ReportPropertyChanging("ChapterId");
                    // SetValidValue for a value type only returns the value, but the change is
                    // still recorded as a property change between the two Report calls.
                    _ChapterId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "ChapterId");
                    // This call also raises PropertyChanged for ChapterId, so bound views and
                    // other listeners see the new key only after the field already holds it.
                    ReportPropertyChanged("ChapterId");
                    // This hook runs last, after the field and the tracker both hold the new
                    // value, so a partial implementation that reads ChapterId here sees the number
                    // just assigned.
                    OnChapterIdChanged();
                }
            }
        }
        /// <summary>
        /// The Serializable attribute makes binary serialization copy this field directly. It does
        /// not go through the setter, so the guard, the hooks and the Report calls are skipped on
        /// that path.
        /// </summary>
        private global::System.Int64 _ChapterId;
        /// <summary>
        /// If no other part of this partial class gives these methods a body, the C# language drops
        /// every call to them, and the setter keeps only the Report calls and the assignment.
        /// </summary>
        partial void OnChapterIdChanging(global::System.Int64 value);
        /// <summary>
        /// The Changed hook takes no parameter. An implementation reads the new value from
        /// ChapterId, since the field has already been updated when the hook runs.
        /// </summary>
        partial void OnChapterIdChanged();
    
        /// <summary>
        /// Metadata Documentation For ChapterTitle is unavailable.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ChapterTitle
        {
            get
            {
                return _ChapterTitle;
            }
            // This setter has no equality guard, unlike the key. Assigning the title it already
            // holds still runs both hooks and both Report calls, and still raises PropertyChanged.
            set
            {
                // With a null value, this hook and ReportPropertyChanging run before SetValidValue
                // throws. The Changing side is reported, _ChapterTitle keeps its old value, and
                // neither ReportPropertyChanged nor the Changed hook runs.
                OnChapterTitleChanging(value);
                ReportPropertyChanging("ChapterTitle");
                // Passing false makes SetValidValue reject null with a ConstraintException,
                // matching IsNullable=false. An empty string is still accepted.
                _ChapterTitle = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "ChapterTitle");
                ReportPropertyChanged("ChapterTitle");
                OnChapterTitleChanged();
            }
        }
        /// <summary>
        /// A chapter created with new rather than the factory holds null here until a title is
        /// assigned. The null check lives only in the setter, so the getter can still return null
        /// in that case.
        /// </summary>
        private global::System.String _ChapterTitle;
        partial void OnChapterTitleChanging(global::System.String value);
        partial void OnChapterTitleChanged();
    
        /// <summary>
        /// Metadata Documentation For Content is unavailable.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Content
        {
            get
            {
                return _Content;
            }
            // Content is optional and has no length or format check in this class. Null, an empty
            // string and any long text are all stored exactly as given.
            set
            {
                OnContentChanging(value);
                ReportPropertyChanging("Content");
                // Passing true lets Content be null, matching IsNullable=true on the attribute.
                _Content = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "Content");
                ReportPropertyChanged("Content");
                OnContentChanged();
            }
        }
        private global::System.String _Content;
        partial void OnContentChanging(global::System.String value);
        partial void OnContentChanged();
    
        /// <summary>
        /// Metadata Documentation For ArticleId is unavailable.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int64 ArticleId
        {
            get
            {
                return _ArticleId;
            }
            // This setter only stores the number and reports the change. It makes no
            // RelationshipManager call, so the CMS_Articles reference is not moved to the article
            // with the new id from here.
            set
            {
                OnArticleIdChanging(value);
                ReportPropertyChanging("ArticleId");
                _ArticleId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "ArticleId");
                ReportPropertyChanged("ArticleId");
                OnArticleIdChanged();
            }
        }
        /// <summary>
        /// Holds 0 on a new instance. The model marks ArticleId non-nullable, so 0 is what an unset
        /// chapter carries and not null.
        /// </summary>
        private global::System.Int64 _ArticleId;
        partial void OnArticleIdChanging(global::System.Int64 value);
        partial void OnArticleIdChanged();
    
        /// <summary>
        /// Metadata Documentation For Importance is unavailable.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 Importance
        {
            get
            {
                return _Importance;
            }
            set
            {
                // A partial OnImportanceChanging is the only point in this sequence where an
                // out-of-range Importance could be rejected before the tracker is told of the
                // change.
                OnImportanceChanging(value);
                ReportPropertyChanging("Importance");
                _Importance = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "Importance");
                ReportPropertyChanged("Importance");
                OnImportanceChanged();
            }
        }
        private global::System.Int32 _Importance;
        partial void OnImportanceChanging(global::System.Int32 value);
        partial void OnImportanceChanged();
    
        /// <summary>
        /// Metadata Documentation For CreatedById is unavailable.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int64 CreatedById
        {
            get
            {
                return _CreatedById;
            }
            // Every assignment runs the full sequence, even when the value is unchanged, because
            // only the key properties compare against the current value first.
            set
            {
                OnCreatedByIdChanging(value);
                ReportPropertyChanging("CreatedById");
                _CreatedById = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "CreatedById");
                ReportPropertyChanged("CreatedById");
                OnCreatedByIdChanged();
            }
        }
        private global::System.Int64 _CreatedById;
        partial void OnCreatedByIdChanging(global::System.Int64 value);
        partial void OnCreatedByIdChanged();
    
        /// <summary>
        /// Metadata Documentation For CreatedOn is unavailable.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime CreatedOn
        {
            get
            {
                return _CreatedOn;
            }
            // The DateTime is stored as passed. The setter neither converts between local time and
            // UTC nor changes its Kind.
            set
            {
                OnCreatedOnChanging(value);
                ReportPropertyChanging("CreatedOn");
                _CreatedOn = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "CreatedOn");
                ReportPropertyChanged("CreatedOn");
                OnCreatedOnChanged();
            }
        }
        private global::System.DateTime _CreatedOn;
        partial void OnCreatedOnChanging(global::System.DateTime value);
        partial void OnCreatedOnChanged();
    
        /// <summary>
        /// Metadata Documentation For CreatedByName is unavailable.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CreatedByName
        {
            get
            {
                return _CreatedByName;
            }
            // Same rule as ChapterTitle: null is rejected after the Changing side has already run,
            // and an empty string is accepted.
            set
            {
                OnCreatedByNameChanging(value);
                ReportPropertyChanging("CreatedByName");
                _CreatedByName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "CreatedByName");
                ReportPropertyChanged("CreatedByName");
                OnCreatedByNameChanged();
            }
        }
        /// <summary>
        /// Null on an instance built with new until a name is assigned, even though the model marks
        /// the column non-nullable.
        /// </summary>
        private global::System.String _CreatedByName;
        partial void OnCreatedByNameChanging(global::System.String value);
        partial void OnCreatedByNameChanged();
    
        /// <summary>
        /// Metadata Documentation For ModifiedById is unavailable.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int64 ModifiedById
        {
            get
            {
                return _ModifiedById;
            }
            set
            {
                OnModifiedByIdChanging(value);
                ReportPropertyChanging("ModifiedById");
                _ModifiedById = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "ModifiedById");
                ReportPropertyChanged("ModifiedById");
                OnModifiedByIdChanged();
            }
        }
        private global::System.Int64 _ModifiedById;
        partial void OnModifiedByIdChanging(global::System.Int64 value);
        partial void OnModifiedByIdChanged();
    
        /// <summary>
        /// Metadata Documentation For ModifiedOn is unavailable.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime ModifiedOn
        {
            get
            {
                return _ModifiedOn;
            }
            // Nothing in this class updates ModifiedOn when other properties change. A caller that
            // edits a chapter must assign it explicitly, or the previous timestamp is kept.
            set
            {
                OnModifiedOnChanging(value);
                ReportPropertyChanging("ModifiedOn");
                _ModifiedOn = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "ModifiedOn");
                ReportPropertyChanged("ModifiedOn");
                OnModifiedOnChanged();
            }
        }
        private global::System.DateTime _ModifiedOn;
        partial void OnModifiedOnChanging(global::System.DateTime value);
        partial void OnModifiedOnChanged();
    
        /// <summary>
        /// Metadata Documentation For ModifiedByNamen is unavailable.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ModifiedByNamen
        {
            get
            {
                return _ModifiedByNamen;
            }
            // ModifiedByNamen is the third required string on a chapter. A null value throws at
            // SetValidValue, and an empty string is stored.
            set
            {
                OnModifiedByNamenChanging(value);
                ReportPropertyChanging("ModifiedByNamen");
                _ModifiedByNamen = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "ModifiedByNamen");
                ReportPropertyChanged("ModifiedByNamen");
                OnModifiedByNamenChanged();
            }
        }
        private global::System.String _ModifiedByNamen;
        partial void OnModifiedByNamenChanging(global::System.String value);
        partial void OnModifiedByNamenChanged();
    
        /// <summary>
        /// Metadata Documentation For DeletionStateCode is unavailable.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Byte> DeletionStateCode
        {
            get
            {
                return _DeletionStateCode;
            }
            set
            {
                // Null and 0 are distinct values here. Assigning 0 to a chapter that held null is
                // reported as a change like any other.
                OnDeletionStateCodeChanging(value);
                ReportPropertyChanging("DeletionStateCode");
                // Null is allowed and is passed through unchanged. Any byte value 0 to 255 is
                // accepted without range checks.
                _DeletionStateCode = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "DeletionStateCode");
                ReportPropertyChanged("DeletionStateCode");
                OnDeletionStateCodeChanged();
            }
        }
        /// <summary>
        /// Starts as null on every new chapter, because neither the constructor nor the factory
        /// assigns it.
        /// </summary>
        private Nullable<global::System.Byte> _DeletionStateCode;
        partial void OnDeletionStateCodeChanging(Nullable<global::System.Byte> value);
        partial void OnDeletionStateCodeChanged();
    
        /// <summary>
        /// Metadata Documentation For UniqueId is unavailable.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Guid UniqueId
        {
            get
            {
                return _UniqueId;
            }
            // UniqueId is not marked as the entity key, so it has no equality guard and may be
            // changed on an attached chapter like any ordinary column.
            set
            {
                OnUniqueIdChanging(value);
                ReportPropertyChanging("UniqueId");
                // Guid is a value type, so Guid.Empty is accepted here like any other value.
                // Nothing in this class generates a new Guid.
                _UniqueId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "UniqueId");
                ReportPropertyChanged("UniqueId");
                OnUniqueIdChanged();
            }
        }
        private global::System.Guid _UniqueId;
        partial void OnUniqueIdChanging(global::System.Guid value);
        partial void OnUniqueIdChanged();

        #endregion

        #region 导航属性

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_Chapters_Articles", "CMS_Articles")]
        public CMS_Articles CMS_Articles
        {
            get
            {
                // Reads the single article at the other end of FK_Chapters_Articles through the
                // relationship manager. It returns null when the article is not loaded or not
                // attached, even though ArticleId holds a number.
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<CMS_Articles>("PelbeRex_DevelopeModel.FK_Chapters_Articles", "CMS_Articles").Value;
            }
            // Assigning the article here changes the relationship in the tracked state. The string
            // names must match the association and role in the model exactly, or the lookup fails
            // at runtime.
            set
            {
                ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<CMS_Articles>("PelbeRex_DevelopeModel.FK_Chapters_Articles", "CMS_Articles").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityReference<CMS_Articles> CMS_ArticlesReference
        {
            // Exposes the EntityReference itself, so callers can call Load or read the EntityKey
            // without fetching the article.
            get
            {
                // Calling Load on this reference while the chapter is attached fills its Value,
                // after which the CMS_Articles getter above returns the article instead of null.
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<CMS_Articles>("PelbeRex_DevelopeModel.FK_Chapters_Articles", "CMS_Articles");
            }
            // The non-null check keeps a null from wiping the relationship during deserialization.
            // InitializeRelatedReference only wires the incoming reference into this entity's
            // relationship manager.
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<CMS_Articles>("PelbeRex_DevelopeModel.FK_Chapters_Articles", "CMS_Articles", value);
                }
            }
        }

        #endregion

    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="CMS_Pictures")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class CMS_Pictures : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        #region 工厂方法
    
        /// <summary>
        /// 创建新的 CMS_Pictures 对象。
        /// </summary>
        /// <param name="imageId">ImageId 属性的初始值。</param>
        /// <param name="imagePath">ImagePath 属性的初始值。</param>
        /// <param name="title">Title 属性的初始值。</param>
        /// <param name="articleId">ArticleId 属性的初始值。</param>
        /// <param name="importance">Importance 属性的初始值。</param>
        /// <param name="typeId">TypeId 属性的初始值。</param>
        /// <param name="modifiedByNamen">ModifiedByNamen 属性的初始值。</param>
        /// <param name="uniqueId">UniqueId 属性的初始值。</param>
        /// <param name="createdById">CreatedById 属性的初始值。</param>
        /// <param name="createdOn">CreatedOn 属性的初始值。</param>
        /// <param name="createdByName">CreatedByName 属性的初始值。</param>
        /// <param name="modifiedById">ModifiedById 属性的初始值。</param>
        public static CMS_Pictures CreateCMS_Pictures(global::System.Int64 imageId, global::System.String imagePath, global::System.String title, global::System.Int64 articleId, global::System.Int32 importance, global::System.Int32 typeId, global::System.String modifiedByNamen, global::System.Guid uniqueId, global::System.Int64 createdById, global::System.DateTime createdOn, global::System.String createdByName, global::System.Int64 modifiedById)
        {
            // Comment, CreateOn, CreateBy, ModifiedOn, ModifiedBy and DeletionStateCode are not
            // parameters and start as null. The other fields are set through the setters, so a
            // null path, title or user name throws here.
            CMS_Pictures cMS_Pictures = new CMS_Pictures();
            cMS_Pictures.ImageId = imageId;
            // ImagePath and Title both reject null. The first one that fails stops the method, so
            // when ImagePath is null the title is never checked.
            cMS_Pictures.ImagePath = imagePath;
            cMS_Pictures.Title = title;
            // Only the article number is stored. The picture's CMS_Articles reference is not set
            // and reads null until a relationship is set or loaded.
            cMS_Pictures.ArticleId = articleId;
            cMS_Pictures.Importance = importance;
            // TypeId is required and takes any Int32. The factory passes the value straight
            // through, so 0 is stored as 0.
            cMS_Pictures.TypeId = typeId;
            // The order differs from CreateCMS_Chapters: ModifiedByNamen and UniqueId are assigned
            // before the Created fields. So when both name strings are null, ModifiedByNamen is
            // the one that throws.
            cMS_Pictures.ModifiedByNamen = modifiedByNamen;
            cMS_Pictures.UniqueId = uniqueId;
            cMS_Pictures.CreatedById = createdById;
            // The required CreatedOn receives createdOn. The nullable CreateOn has no parameter
            // and stays null on the returned picture.
            cMS_Pictures.CreatedOn = createdOn;
            cMS_Pictures.CreatedByName = createdByName;
            cMS_Pictures.ModifiedById = modifiedById;
            // The returned picture is detached, so the setter notifications above were not
            // recorded by any change tracker.
            return cMS_Pictures;
        }

        #endregion

        #region 标量属性
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int64 ImageId
        {
            get
            {
                return _ImageId;
            }
            set
            {
                // Same key guard as ChapterId: assigning the current ImageId again raises no
                // change events.
                if (_ImageId != value)
                {
                    // A partial OnImageIdChanging can reject a new key by throwing, and because
                    // this runs before ReportPropertyChanging, the tracker never sees the
                    // attempted change.
                    OnImageIdChanging(value);
                    ReportPropertyChanging("ImageId");
                    _ImageId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "ImageId");
                    ReportPropertyChanged("ImageId");
                    OnImageIdChanged();
                }
            }
        }
        /// <summary>
        /// Binary serialization copies this field directly because of the Serializable attribute,
        /// so the key guard is not applied on that path.
        /// </summary>
        private global::System.Int64 _ImageId;
        partial void OnImageIdChanging(global::System.Int64 value);
        partial void OnImageIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ImagePath
        {
            get
            {
                return _ImagePath;
            }
            // The path is stored exactly as given. The setter does not check that a file exists
            // and does not normalise separators or letter case.
            set
            {
                OnImagePathChanging(value);
                ReportPropertyChanging("ImagePath");
                // Non-nullable in the model. A null path throws, and an empty path is accepted.
                _ImagePath = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "ImagePath");
                ReportPropertyChanged("ImagePath");
                OnImagePathChanged();
            }
        }
        private global::System.String _ImagePath;
        partial void OnImagePathChanging(global::System.String value);
        partial void OnImagePathChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Title
        {
            get
            {
                return _Title;
            }
            // This setter has no equality guard, so assigning the same title again still raises
            // the change notifications.
            set
            {
                OnTitleChanging(value);
                ReportPropertyChanging("Title");
                _Title = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "Title");
                ReportPropertyChanged("Title");
                OnTitleChanged();
            }
        }
        private global::System.String _Title;
        partial void OnTitleChanging(global::System.String value);
        partial void OnTitleChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Comment
        {
            get
            {
                return _Comment;
            }
            // Comment is optional. Assigning null clears it, and that clearing is reported as a
            // change like any other value.
            set
            {
                OnCommentChanging(value);
                ReportPropertyChanging("Comment");
                _Comment = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "Comment");
                ReportPropertyChanged("Comment");
                OnCommentChanged();
            }
        }
        private global::System.String _Comment;
        partial void OnCommentChanging(global::System.String value);
        partial void OnCommentChanged();
    
        /// <summary>
        /// Metadata Documentation For CreateOn is unavailable.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.DateTime> CreateOn
        {
            get
            {
                return _CreateOn;
            }
            set
            {
                OnCreateOnChanging(value);
                ReportPropertyChanging("CreateOn");
                // CreateOn is nullable and separate from the required CreatedOn below. Setting one
                // does not touch the other.
                _CreateOn = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "CreateOn");
                ReportPropertyChanged("CreateOn");
                OnCreateOnChanged();
            }
        }
        private Nullable<global::System.DateTime> _CreateOn;
        partial void OnCreateOnChanging(Nullable<global::System.DateTime> value);
        partial void OnCreateOnChanged();
    
        /// <summary>
        /// Metadata Documentation For CreateBy is unavailable.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CreateBy
        {
            get
            {
                return _CreateBy;
            }
            set
            {
                OnCreateByChanging(value);
                ReportPropertyChanging("CreateBy");
                // CreateBy is a nullable string and is independent of CreatedById and
                // CreatedByName.
                _CreateBy = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "CreateBy");
                ReportPropertyChanged("CreateBy");
                OnCreateByChanged();
            }
        }
        private global::System.String _CreateBy;
        partial void OnCreateByChanging(global::System.String value);
        partial void OnCreateByChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.DateTime> ModifiedOn
        {
            get
            {
                return _ModifiedOn;
            }
            set
            {
                OnModifiedOnChanging(value);
                ReportPropertyChanging("ModifiedOn");
                // ModifiedOn on a picture is nullable, unlike ModifiedOn on a chapter, so null
                // passes through here.
                _ModifiedOn = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "ModifiedOn");
                ReportPropertyChanged("ModifiedOn");
                OnModifiedOnChanged();
            }
        }
        private Nullable<global::System.DateTime> _ModifiedOn;
        partial void OnModifiedOnChanging(Nullable<global::System.DateTime> value);
        partial void OnModifiedOnChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ModifiedBy
        {
            get
            {
                return _ModifiedBy;
            }
            // ModifiedBy is a nullable string next to the required ModifiedById and
            // ModifiedByNamen. None of the setters copies a value into the others.
            set
            {
                OnModifiedByChanging(value);
                ReportPropertyChanging("ModifiedBy");
                _ModifiedBy = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "ModifiedBy");
                ReportPropertyChanged("ModifiedBy");
                OnModifiedByChanged();
            }
        }
        private global::System.String _ModifiedBy;
        partial void OnModifiedByChanging(global::System.String value);
        partial void OnModifiedByChanged();
    
        /// <summary>
        /// Metadata Documentation For ArticleId is unavailable.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int64 ArticleId
        {
            get
            {
                return _ArticleId;
            }
            // This setter stores the number only. It makes no RelationshipManager call, so the
            // picture's CMS_Articles reference is not changed from here.
            set
            {
                OnArticleIdChanging(value);
                ReportPropertyChanging("ArticleId");
                _ArticleId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "ArticleId");
                ReportPropertyChanged("ArticleId");
                OnArticleIdChanged();
            }
        }
        private global::System.Int64 _ArticleId;
        partial void OnArticleIdChanging(global::System.Int64 value);
        partial void OnArticleIdChanged();
    
        /// <summary>
        /// Metadata Documentation For Importance is unavailable.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 Importance
        {
            get
            {
                return _Importance;
            }
            // Any Int32 is accepted, as on chapters. A partial OnImportanceChanging is the only
            // hook that could reject a value.
            set
            {
                OnImportanceChanging(value);
                ReportPropertyChanging("Importance");
                _Importance = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "Importance");
                ReportPropertyChanged("Importance");
                OnImportanceChanged();
            }
        }
        private global::System.Int32 _Importance;
        partial void OnImportanceChanging(global::System.Int32 value);
        partial void OnImportanceChanged();
    
        /// <summary>
        /// Metadata Documentation For TypeId is unavailable.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 TypeId
        {
            get
            {
                return _TypeId;
            }
            set
            {
                OnTypeIdChanging(value);
                ReportPropertyChanging("TypeId");
                // TypeId is a plain Int32 with no relationship shown in this class, so no
                // referential check happens when it is set.
                _TypeId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "TypeId");
                ReportPropertyChanged("TypeId");
                OnTypeIdChanged();
            }
        }
        private global::System.Int32 _TypeId;
        partial void OnTypeIdChanging(global::System.Int32 value);
        partial void OnTypeIdChanged();
    
        /// <summary>
        /// Metadata Documentation For ModifiedByNamen is unavailable.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ModifiedByNamen
        {
            get
            {
                return _ModifiedByNamen;
            }
            // Required on pictures as on chapters. Null throws after ReportPropertyChanging has
            // already run, and an empty string is stored.
            set
            {
                OnModifiedByNamenChanging(value);
                ReportPropertyChanging("ModifiedByNamen");
                _ModifiedByNamen = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "ModifiedByNamen");
                ReportPropertyChanged("ModifiedByNamen");
                OnModifiedByNamenChanged();
            }
        }
        private global::System.String _ModifiedByNamen;
        partial void OnModifiedByNamenChanging(global::System.String value);
        partial void OnModifiedByNamenChanged();
    
        /// <summary>
        /// Metadata Documentation For DeletionStateCode is unavailable.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Byte> DeletionStateCode
        {
            get
            {
                return _DeletionStateCode;
            }
            // Null and 0 are separate states here as well, and no byte value is rejected.
            set
            {
                OnDeletionStateCodeChanging(value);
                ReportPropertyChanging("DeletionStateCode");
                _DeletionStateCode = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "DeletionStateCode");
                ReportPropertyChanged("DeletionStateCode");
                OnDeletionStateCodeChanged();
            }
        }
        private Nullable<global::System.Byte> _DeletionStateCode;
        partial void OnDeletionStateCodeChanging(Nullable<global::System.Byte> value);
        partial void OnDeletionStateCodeChanged();
    
        /// <summary>
        /// Metadata Documentation For UniqueId is unavailable.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Guid UniqueId
        {
            get
            {
                return _UniqueId;
            }
            // UniqueId is not the key, so there is no equality guard, and changing it on an
            // attached picture is allowed.
            set
            {
                OnUniqueIdChanging(value);
                ReportPropertyChanging("UniqueId");
                _UniqueId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "UniqueId");
                ReportPropertyChanged("UniqueId");
                OnUniqueIdChanged();
            }
        }
        private global::System.Guid _UniqueId;
        partial void OnUniqueIdChanging(global::System.Guid value);
        partial void OnUniqueIdChanged();
    
        /// <summary>
        /// Metadata Documentation For CreatedById is unavailable.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int64 CreatedById
        {
            get
            {
                return _CreatedById;
            }
            // Required Int64 audit value. Unlike the nullable CreateBy string, it is never null.
            set
            {
                OnCreatedByIdChanging(value);
                ReportPropertyChanging("CreatedById");
                _CreatedById = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "CreatedById");
                ReportPropertyChanged("CreatedById");
                OnCreatedByIdChanged();
            }
        }
        private global::System.Int64 _CreatedById;
        partial void OnCreatedByIdChanging(global::System.Int64 value);
        partial void OnCreatedByIdChanged();
    
        /// <summary>
        /// Metadata Documentation For CreatedOn is unavailable.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime CreatedOn
        {
            get
            {
                return _CreatedOn;
            }
            // A picture built with new holds DateTime.MinValue here and null in CreateOn until
            // both are assigned. The two creation values can therefore disagree.
            set
            {
                OnCreatedOnChanging(value);
                ReportPropertyChanging("CreatedOn");
                _CreatedOn = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "CreatedOn");
                ReportPropertyChanged("CreatedOn");
                OnCreatedOnChanged();
            }
        }
        private global::System.DateTime _CreatedOn;
        partial void OnCreatedOnChanging(global::System.DateTime value);
        partial void OnCreatedOnChanged();
    
        /// <summary>
        /// Metadata Documentation For CreatedByName is unavailable.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CreatedByName
        {
            get
            {
                return _CreatedByName;
            }
            // Rejects null like ImagePath and Title. It is independent of the nullable CreateBy
            // string.
            set
            {
                OnCreatedByNameChanging(value);
                ReportPropertyChanging("CreatedByName");
                _CreatedByName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "CreatedByName");
                ReportPropertyChanged("CreatedByName");
                OnCreatedByNameChanged();
            }
        }
        private global::System.String _CreatedByName;
        partial void OnCreatedByNameChanging(global::System.String value);
        partial void OnCreatedByNameChanged();
    
        /// <summary>
        /// Metadata Documentation For ModifiedById is unavailable.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int64 ModifiedById
        {
            get
            {
                return _ModifiedById;
            }
            // Required Int64. The nullable ModifiedBy string and the nullable ModifiedOn are
            // separate values and are not updated with it.
            set
            {
                OnModifiedByIdChanging(value);
                ReportPropertyChanging("ModifiedById");
                _ModifiedById = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "ModifiedById");
                ReportPropertyChanged("ModifiedById");
                OnModifiedByIdChanged();
            }
        }
        private global::System.Int64 _ModifiedById;
        partial void OnModifiedByIdChanging(global::System.Int64 value);
        partial void OnModifiedByIdChanged();

        #endregion

        #region 导航属性

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_Pictures_Articles", "CMS_Articles")]
        public CMS_Articles CMS_Articles
        {
            get
            {
                // Reads through FK_Pictures_Articles, not the chapter association. The role name
                // is the same, but the relationship name must stay distinct.
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<CMS_Articles>("PelbeRex_DevelopeModel.FK_Pictures_Articles", "CMS_Articles").Value;
            }
            // Assigning an article here changes only the FK_Pictures_Articles relationship. A
            // chapter that points to the same article through FK_Chapters_Articles is not
            // affected.
            set
            {
                ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<CMS_Articles>("PelbeRex_DevelopeModel.FK_Pictures_Articles", "CMS_Articles").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityReference<CMS_Articles> CMS_ArticlesReference
        {
            // This getter returns the FK_Pictures_Articles end, so a picture and a chapter for the
            // same article each expose their own reference with its own load state.
            get
            {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<CMS_Articles>("PelbeRex_DevelopeModel.FK_Pictures_Articles", "CMS_Articles");
            }
            set
            {
                // A null value is ignored so an existing reference is kept. Only a non-null
                // reference is wired in.
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<CMS_Articles>("PelbeRex_DevelopeModel.FK_Pictures_Articles", "CMS_Articles", value);
                }
            }
        }

        #endregion

    }
    
    /// <summary>
    /// 跨境电商物流类型表
    /// </summary>
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="CN2CNFreightTypes")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class CN2CNFreightTypes : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        #region 工厂方法
    
        /// <summary>
        /// 创建新的 CN2CNFreightTypes 对象。
        /// </summary>
        /// <param name="id">ID 属性的初始值。</param>
        public static CN2CNFreightTypes CreateCN2CNFreightTypes(global::System.Byte id)
        {
            // Only the key is set. Every other property of the freight type starts as null,
            // because they are all nullable in the model.
            CN2CNFreightTypes cN2CNFreightTypes = new CN2CNFreightTypes();
            // A byte parameter limits ID to 0 through 255. An int argument must be cast, and in an
            // unchecked context (byte)300 becomes 44, which is then stored as the key.
            cN2CNFreightTypes.ID = id;
            return cN2CNFreightTypes;
        }

        #endregion

        #region 标量属性
    
        /// <summary>
        /// 编码
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Byte ID
        {
            get
            {
                return _ID;
            }
            set
            {
                // ID is a Byte key, so valid keys run from 0 to 255. The guard avoids reporting a
                // change to the key when it is assigned the same value.
                if (_ID != value)
                {
                    // A new instance holds 0, so CreateCN2CNFreightTypes(0) skips this block
                    // entirely and neither hook runs for a zero key, while an id of 3 runs the
                    // full sequence.
                    OnIDChanging(value);
                    ReportPropertyChanging("ID");
                    _ID = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "ID");
                    ReportPropertyChanged("ID");
                    OnIDChanged();
                }
            }
        }
        /// <summary>
        /// Binary serialization copies this byte directly through the Serializable attribute,
        /// without the guard or the hooks.
        /// </summary>
        private global::System.Byte _ID;
        partial void OnIDChanging(global::System.Byte value);
        partial void OnIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Code
        {
            get
            {
                return _Code;
            }
            set
            {
                OnCodeChanging(value);
                ReportPropertyChanging("Code");
                // Code, EnName, CnName, VNName and Remark all pass true, so null is accepted and
                // stored as is.
                _Code = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "Code");
                ReportPropertyChanged("Code");
                OnCodeChanged();
            }
        }
        private global::System.String _Code;
        partial void OnCodeChanging(global::System.String value);
        partial void OnCodeChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String EnName
        {
            get
            {
                return _EnName;
            }
            // EnName, CnName and VNName are three separate optional strings. None of them falls
            // back to another when it is null.
            set
            {
                OnEnNameChanging(value);
                ReportPropertyChanging("EnName");
                _EnName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "EnName");
                ReportPropertyChanged("EnName");
                OnEnNameChanged();
            }
        }
        private global::System.String _EnName;
        partial void OnEnNameChanging(global::System.String value);
        partial void OnEnNameChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CnName
        {
            get
            {
                return _CnName;
            }
            set
            {
                OnCnNameChanging(value);
                ReportPropertyChanging("CnName");
                _CnName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "CnName");
                ReportPropertyChanged("CnName");
                OnCnNameChanged();
            }
        }
        private global::System.String _CnName;
        partial void OnCnNameChanging(global::System.String value);
        partial void OnCnNameChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> DataIndex
        {
            get
            {
                return _DataIndex;
            }
            // DataIndex is a nullable Int32. Null and 0 are stored as different values, and this
            // setter enforces no ordering or uniqueness across freight types.
            set
            {
                OnDataIndexChanging(value);
                ReportPropertyChanging("DataIndex");
                _DataIndex = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "DataIndex");
                ReportPropertyChanged("DataIndex");
                OnDataIndexChanged();
            }
        }
        private Nullable<global::System.Int32> _DataIndex;
        partial void OnDataIndexChanging(Nullable<global::System.Int32> value);
        partial void OnDataIndexChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Byte> DeletionStateCode
        {
            get
            {
                return _DeletionStateCode;
            }
            // Same nullable byte as on the CMS classes: null and every value from 0 to 255 are
            // accepted.
            set
            {
                OnDeletionStateCodeChanging(value);
                ReportPropertyChanging("DeletionStateCode");
                _DeletionStateCode = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "DeletionStateCode");
                ReportPropertyChanged("DeletionStateCode");
                OnDeletionStateCodeChanged();
            }
        }
        private Nullable<global::System.Byte> _DeletionStateCode;
        partial void OnDeletionStateCodeChanging(Nullable<global::System.Byte> value);
        partial void OnDeletionStateCodeChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> CreateBy
        {
            get
            {
                return _CreateBy;
            }
            set
            {
                OnCreateByChanging(value);
                ReportPropertyChanging("CreateBy");
                // Here CreateBy and ModifiedBy are nullable Int32, while the CMS classes use a
                // string and an Int64 for the matching audit data. Values are not interchangeable
                // across these tables without conversion.
                _CreateBy = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "CreateBy");
                ReportPropertyChanged("CreateBy");
                OnCreateByChanged();
            }
        }
        private Nullable<global::System.Int32> _CreateBy;
        partial void OnCreateByChanging(Nullable<global::System.Int32> value);
        partial void OnCreateByChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.DateTime> CreateOn
        {
            get
            {
                return _CreateOn;
            }
            // CreateOn and ModifiedOn are both optional here, so a freight type can exist with no
            // timestamps at all, unlike chapters, which require both.
            set
            {
                OnCreateOnChanging(value);
                ReportPropertyChanging("CreateOn");
                _CreateOn = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "CreateOn");
                ReportPropertyChanged("CreateOn");
                OnCreateOnChanged();
            }
        }
        private Nullable<global::System.DateTime> _CreateOn;
        partial void OnCreateOnChanging(Nullable<global::System.DateTime> value);
        partial void OnCreateOnChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> ModifiedBy
        {
            get
            {
                return _ModifiedBy;
            }
            // A nullable Int32 with no range check. Negative values and 0 are accepted.
            set
            {
                OnModifiedByChanging(value);
                ReportPropertyChanging("ModifiedBy");
                _ModifiedBy = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "ModifiedBy");
                ReportPropertyChanged("ModifiedBy");
                OnModifiedByChanged();
            }
        }
        private Nullable<global::System.Int32> _ModifiedBy;
        partial void OnModifiedByChanging(Nullable<global::System.Int32> value);
        partial void OnModifiedByChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.DateTime> ModifiedOn
        {
            get
            {
                return _ModifiedOn;
            }
            // Nothing in this class sets ModifiedOn when other properties change, so it stays null
            // until assigned.
            set
            {
                OnModifiedOnChanging(value);
                ReportPropertyChanging("ModifiedOn");
                _ModifiedOn = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "ModifiedOn");
                ReportPropertyChanged("ModifiedOn");
                OnModifiedOnChanged();
            }
        }
        private Nullable<global::System.DateTime> _ModifiedOn;
        partial void OnModifiedOnChanging(Nullable<global::System.DateTime> value);
        partial void OnModifiedOnChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Remark
        {
            get
            {
                return _Remark;
            }
            // Remark is an optional string with no length check in this class. Null clears it and
            // is reported as a change.
            set
            {
                OnRemarkChanging(value);
                ReportPropertyChanging("Remark");
                _Remark = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "Remark");
                ReportPropertyChanged("Remark");
                OnRemarkChanged();
            }
        }
        private global::System.String _Remark;
        partial void OnRemarkChanging(global::System.String value);
        partial void OnRemarkChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Guid> UniqueId
        {
            get
            {
                return _UniqueId;
            }
            set
            {
                OnUniqueIdChanging(value);
                ReportPropertyChanging("UniqueId");
                // UniqueId is nullable on this entity, unlike the two CMS classes where it is
                // required.
                _UniqueId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "UniqueId");
                ReportPropertyChanged("UniqueId");
                OnUniqueIdChanged();
            }
        }
        private Nullable<global::System.Guid> _UniqueId;
        partial void OnUniqueIdChanging(Nullable<global::System.Guid> value);
        partial void OnUniqueIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String VNName
        {
            get
            {
                return _VNName;
            }
            // VNName takes null like the other name strings and has no equality guard, so
            // reassigning the same text still raises the change notifications.
            set
            {
                OnVNNameChanging(value);
                ReportPropertyChanging("VNName");
                _VNName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "VNName");
                ReportPropertyChanged("VNName");
                OnVNNameChanged();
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
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_CN2CNFreightId", "CN2CNShopFreights")]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityCollection<CN2CNShopFreights> CN2CNShopFreights
        {
            get
            {
                // Returns the collection of shop freights linked through FK_CN2CNFreightId. It is
                // empty, not null, when nothing is loaded.
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<CN2CNShopFreights>("PelbeRex_DevelopeModel.FK_CN2CNFreightId", "CN2CNShopFreights");
            }
            set
            {
                // A null collection is ignored, so assigning null never clears the relationship.
                // Only a non-null collection is wired into the relationship manager.
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<CN2CNShopFreights>("PelbeRex_DevelopeModel.FK_CN2CNFreightId", "CN2CNShopFreights", value);
                }
            }
        }

        #endregion

    }

    #endregion

    #region ComplexTypes

    #endregion
}
