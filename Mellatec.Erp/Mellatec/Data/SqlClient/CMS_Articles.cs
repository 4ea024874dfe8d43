/*
 * Maps one CMS_Articles row of the PelbeRex_DevelopeModel entity model onto an Entity Framework
 * EntityObject, for use with an ObjectContext. The static factory builds an unattached article and
 * fills the required scalars through the public setters, leaving nullable scalars and all related
 * entities to the caller. Each scalar property keeps its value in a private backing field. Each
 * assignment that reaches a setter body goes through the same steps: a partial Changing hook, a
 * change report, SetValidValue, a second change report and a partial Changed hook. The navigation
 * properties hold no fields of their own. They read and write chapters, attachments, pictures,
 * status and catalogue through the RelationshipManager that EntityObject supplies, keyed by
 * relationship name strings.
 */
namespace Mellatec.Data.SqlClient
{
    #region 实体类型

    [global::System.Serializable()]
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="CMS_Articles")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public partial class CMS_Articles : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        #region 工厂方法

        /// <summary>
        /// 创建新的 CMS_Articles 对象。
        /// </summary>
        /// <param name="articleId">ArticleId 属性的初始值。</param>
        /// <param name="title">Title 属性的初始值。</param>
        /// <param name="articleStatusId">ArticleStatusId 属性的初始值。</param>
        /// <param name="modifiedByNamen">ModifiedByNamen 属性的初始值。</param>
        /// <param name="uniqueId">UniqueId 属性的初始值。</param>
        /// <param name="createdById">CreatedById 属性的初始值。</param>
        /// <param name="createdOn">CreatedOn 属性的初始值。</param>
        /// <param name="createdByName">CreatedByName 属性的初始值。</param>
        /// <param name="modifiedById">ModifiedById 属性的初始值。</param>
        /// <param name="cataId">CataId 属性的初始值。</param>
        /// <param name="isRichTextEnabled">IsRichTextEnabled 属性的初始值。</param>
        /// <param name="isShowInHomePage">IsShowInHomePage 属性的初始值。</param>
        /// <param name="isVisible">IsVisible 属性的初始值。</param>
        /// <param name="isNotDeletable">IsNotDeletable 属性的初始值。</param>
        /// <param name="isReadOnly">IsReadOnly 属性的初始值。</param>
        public static CMS_Articles CreateCMS_Articles(global::System.Int64 articleId, global::System.String title, global::System.Byte articleStatusId, global::System.String modifiedByNamen, global::System.Guid uniqueId, global::System.Int64 createdById, global::System.DateTime createdOn, global::System.String createdByName, global::System.Int64 modifiedById, global::System.Int64 cataId, global::System.Boolean isRichTextEnabled, global::System.Boolean isShowInHomePage, global::System.Boolean isVisible, global::System.Boolean isNotDeletable, global::System.Boolean isReadOnly)
        {
            // The factory sets only the non-nullable scalars; nullable ones such as KeyWords,
            // Content, Sort and Language stay null until assigned. Navigation properties are not
            // set here, so CataId and ArticleStatusId must already match existing rows when the
            // object is saved.
            CMS_Articles cMS_Articles = new CMS_Articles();
            // The factory assigns through the public setters rather than the fields, so every hook
            // and change report below also runs here. On a fresh object these reports record
            // nothing in any ObjectContext. Because _ArticleId starts at 0, a call with articleId
            // 0 fails the setter's inequality test and skips its hooks. A call with articleId 5
            // runs them once.
            cMS_Articles.ArticleId = articleId;
            // Title is the first required string assigned. A null title throws here, no
            // CMS_Articles is returned and the assignments after this one never run. An empty
            // title passes.
            cMS_Articles.Title = title;
            cMS_Articles.ArticleStatusId = articleStatusId;
            // The factory fills ModifiedByNamen at creation while ModifiedOn and ModifiedBy stay
            // null, so a newly built article already carries a modifier name.
            cMS_Articles.ModifiedByNamen = modifiedByNamen;
            // The GUID is stored exactly as passed. The factory does not generate one, so the
            // caller decides its value.
            cMS_Articles.UniqueId = uniqueId;
            // CreatedById and ModifiedById are taken as separate arguments. A caller who wants the
            // creator recorded as the last modifier passes the same id twice.
            cMS_Articles.CreatedById = createdById;
            // The DateTime is stored with whatever Kind the caller gave it. The factory neither
            // reads the clock nor converts the value to UTC.
            cMS_Articles.CreatedOn = createdOn;
            // CreatedByName is required like Title. A null name throws at this assignment, after
            // Title, ModifiedByNamen and the other earlier fields were already set on the object
            // that is then discarded.
            cMS_Articles.CreatedByName = createdByName;
            cMS_Articles.ModifiedById = modifiedById;
            // CataId is passed in as a plain foreign key value; the CMS_Catalogues reference is
            // not loaded or checked here.
            cMS_Articles.CataId = cataId;
            // The five flags have no defaults in the factory, so the caller must choose each one.
            // No setter here applies a rule between them, so IsVisible false together with
            // IsShowInHomePage true is stored as given.
            cMS_Articles.IsRichTextEnabled = isRichTextEnabled;
            cMS_Articles.IsShowInHomePage = isShowInHomePage;
            cMS_Articles.IsVisible = isVisible;
            cMS_Articles.IsNotDeletable = isNotDeletable;
            cMS_Articles.IsReadOnly = isReadOnly;
            // The returned article is not attached to any context. It is inserted only after the
            // caller adds it to an ObjectContext and saves. Until then its collections are empty
            // and its status and catalogue references are unloaded.
            return cMS_Articles;
        }
        #endregion

        #region 基元属性
    
        /// <summary>
        /// ArticleId is the entity key. Once the object is attached to a context, the key must not
        /// change, and the setter's equality check is the only guard shown against reporting a
        /// change when the value is the same.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int64 ArticleId
        {
            // Reads return the backing field directly, with no lookup or loading. The value is
            // whatever was last stored there.
            get
            {
                return _ArticleId;
            }
            set
            {
                // Only the key setter skips work when the value is unchanged. Every other setter
                // raises the change notifications and marks the property modified even when the
                // same value is assigned again.
                if (_ArticleId != value)
                {
                    // The order is fixed: the partial Changing hook, then ReportPropertyChanging,
                    // then the store, then ReportPropertyChanged, then the Changed hook. The
                    // Changing hook runs before the field is written, so it still sees the old
                    // value and can throw to stop the assignment.
                    OnArticleIdChanging(value);
                    // The literal must stay identical to the property name and to the string in
                    // ReportPropertyChanged, because the change tracker and PropertyChanging
                    // listeners identify the member by it. Renaming the property means updating
                    // both strings.
                    ReportPropertyChanging("ArticleId");
                    // SetValidValue is called after ReportPropertyChanging. If the value is
                    // rejected there, the change tracker has already been told a change is coming
                    // but the field keeps its old value.
                    _ArticleId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "ArticleId");
                    // This call closes the pair opened by ReportPropertyChanging. PropertyChanged
                    // listeners hear of the change only now, after the field already holds the new
                    // value.
                    ReportPropertyChanged("ArticleId");
                    // OnArticleIdChanged runs last, after both change reports. An implementation
                    // in another part of this partial class sees the new value and can react to
                    // it, but can no longer veto it.
                    OnArticleIdChanged();
                }
            }
        }
        /// <summary>
        /// The key field starts at 0 on a new object and keeps that value until the factory or a
        /// caller assigns a different one.
        /// </summary>
        private global::System.Int64 _ArticleId;
        /// <summary>
        /// These partial hooks have no body here. If no other part of the partial class implements
        /// them, the calls in the setter do nothing. Every scalar property below has the same pair.
        /// </summary>
        partial void OnArticleIdChanging(global::System.Int64 value);
        partial void OnArticleIdChanged();
    
        /// <summary>
        /// The setter mirrors IsNullable=false on a string by passing false to SetValidValue. If
        /// the column's nullability changes, the attribute and that argument must change together.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Title
        {
            get
            {
                // The getter returns the stored string. Strings are immutable, so callers cannot
                // alter the stored title through the returned value.
                return _Title;
            }
            set
            {
                // The Changing hook receives the raw value before validation, so it runs even for
                // a null that SetValidValue then rejects. Tracing title = null: the hook runs,
                // ReportPropertyChanging runs and SetValidValue throws. Neither
                // ReportPropertyChanged nor OnTitleChanged is reached.
                OnTitleChanging(value);
                ReportPropertyChanging("Title");
                // Title is declared non-nullable, so SetValidValue is called with false, and a
                // null title throws here instead of being stored. An empty string is still
                // accepted.
                _Title = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "Title");
                // If this call were dropped, a tracked article would not record the new title as
                // modified. PropertyChanged listeners such as data bindings would also keep
                // showing the old one.
                ReportPropertyChanged("Title");
                OnTitleChanged();
            }
        }
        private global::System.String _Title;
        partial void OnTitleChanging(global::System.String value);
        partial void OnTitleChanged();
    
        /// <summary>
        /// ArticleStatusId is a byte, so the allowed values are 0 to 255. It mirrors the key of the
        /// related ArticleStatu row exposed through the ArticleStatu navigation property.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Byte ArticleStatusId
        {
            get
            {
                // The getter returns only the stored id. It tells nothing about whether the
                // ArticleStatu reference has been loaded.
                return _ArticleStatusId;
            }
            set
            {
                OnArticleStatusIdChanging(value);
                ReportPropertyChanging("ArticleStatusId");
                // SetValidValue on a non-nullable value type performs no check and returns the
                // value. The same holds for the long, bool, Guid and DateTime setters below, so
                // any value the type can hold is stored.
                _ArticleStatusId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "ArticleStatusId");
                ReportPropertyChanged("ArticleStatusId");
                OnArticleStatusIdChanged();
            }
        }
        private global::System.Byte _ArticleStatusId;
        partial void OnArticleStatusIdChanging(global::System.Byte value);
        partial void OnArticleStatusIdChanged();
    
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String KeyWords
        {
            get
            {
                // Returns null until a value is assigned, since the factory never sets KeyWords.
                return _KeyWords;
            }
            set
            {
                OnKeyWordsChanging(value);
                ReportPropertyChanging("KeyWords");
                // Passing true lets null through, which matches IsNullable=true on the attribute.
                // The same applies to Description, Content, CreateBy, ModifiedBy, CoverImagePath,
                // Comment, IconImageUrl and Language.
                _KeyWords = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "KeyWords");
                ReportPropertyChanged("KeyWords");
                OnKeyWordsChanged();
            }
        }
        private global::System.String _KeyWords;
        partial void OnKeyWordsChanging(global::System.String value);
        partial void OnKeyWordsChanged();
    
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Description
        {
            get
            {
                return _Description;
            }
            set
            {
                OnDescriptionChanging(value);
                ReportPropertyChanging("Description");
                // Null and an empty string are stored as two different values. This setter does
                // not turn one into the other.
                _Description = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "Description");
                ReportPropertyChanged("Description");
                OnDescriptionChanged();
            }
        }
        private global::System.String _Description;
        partial void OnDescriptionChanging(global::System.String value);
        partial void OnDescriptionChanged();
    
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Content
        {
            get
            {
                return _Content;
            }
            set
            {
                OnContentChanging(value);
                ReportPropertyChanging("Content");
                // The article text is stored whole. This class checks neither its length nor its
                // markup, whatever IsRichTextEnabled holds.
                _Content = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "Content");
                ReportPropertyChanged("Content");
                OnContentChanged();
            }
        }
        private global::System.String _Content;
        partial void OnContentChanging(global::System.String value);
        partial void OnContentChanged();
    
        /// <summary>
        /// CreateOn and CreateBy are nullable, while CreatedOn, CreatedById and CreatedByName are
        /// required. The two groups are separate columns, and setting one group never fills in the
        /// other.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> CreateOn
        {
            get
            {
                return _CreateOn;
            }
            set
            {
                OnCreateOnChanging(value);
                ReportPropertyChanging("CreateOn");
                // A null CreateOn is stored as null. This setter does not fall back to CreatedOn
                // or to the current time.
                _CreateOn = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "CreateOn");
                ReportPropertyChanged("CreateOn");
                OnCreateOnChanged();
            }
        }
        private global::System.Nullable<global::System.DateTime> _CreateOn;
        partial void OnCreateOnChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnCreateOnChanged();
    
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
                // CreateBy is free text stored as given. It is not derived from CreatedByName or
                // CreatedById.
                _CreateBy = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "CreateBy");
                ReportPropertyChanged("CreateBy");
                OnCreateByChanged();
            }
        }
        private global::System.String _CreateBy;
        partial void OnCreateByChanging(global::System.String value);
        partial void OnCreateByChanged();
    
        /// <summary>
        /// ModifiedOn and ModifiedBy are nullable, while ModifiedById and ModifiedByNamen are
        /// required. Nothing in this class keeps the two groups in step.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> ModifiedOn
        {
            get
            {
                return _ModifiedOn;
            }
            set
            {
                OnModifiedOnChanging(value);
                ReportPropertyChanging("ModifiedOn");
                // No setter in this class stamps ModifiedOn, so changing Title or any other
                // property leaves it unchanged. Callers that want a modification time must set it
                // themselves.
                _ModifiedOn = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "ModifiedOn");
                ReportPropertyChanged("ModifiedOn");
                OnModifiedOnChanged();
            }
        }
        private global::System.Nullable<global::System.DateTime> _ModifiedOn;
        partial void OnModifiedOnChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnModifiedOnChanged();
    
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ModifiedBy
        {
            get
            {
                return _ModifiedBy;
            }
            set
            {
                OnModifiedByChanging(value);
                ReportPropertyChanging("ModifiedBy");
                // ModifiedBy is nullable text, stored as given and never compared with
                // ModifiedByNamen.
                _ModifiedBy = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "ModifiedBy");
                ReportPropertyChanged("ModifiedBy");
                OnModifiedByChanged();
            }
        }
        private global::System.String _ModifiedBy;
        partial void OnModifiedByChanging(global::System.String value);
        partial void OnModifiedByChanged();
    
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CoverImagePath
        {
            get
            {
                return _CoverImagePath;
            }
            set
            {
                OnCoverImagePathChanging(value);
                ReportPropertyChanging("CoverImagePath");
                // The path is stored as a plain string. This class neither checks that it exists
                // nor normalizes it.
                _CoverImagePath = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "CoverImagePath");
                ReportPropertyChanged("CoverImagePath");
                OnCoverImagePathChanged();
            }
        }
        private global::System.String _CoverImagePath;
        partial void OnCoverImagePathChanging(global::System.String value);
        partial void OnCoverImagePathChanged();
    
        /// <summary>
        /// Importance and Sort are nullable ints. Null is a distinct value and is not treated as
        /// zero, so code that orders or compares by them has to handle null itself.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> Importance
        {
            get
            {
                return _Importance;
            }
            set
            {
                OnImportanceChanging(value);
                ReportPropertyChanging("Importance");
                // Any Int32, negative values included, is stored. Null is also allowed.
                _Importance = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "Importance");
                ReportPropertyChanged("Importance");
                OnImportanceChanged();
            }
        }
        private global::System.Nullable<global::System.Int32> _Importance;
        partial void OnImportanceChanging(global::System.Nullable<global::System.Int32> value);
        partial void OnImportanceChanged();
    
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Comment
        {
            get
            {
                return _Comment;
            }
            set
            {
                OnCommentChanging(value);
                ReportPropertyChanging("Comment");
                // Comment is optional text with no length check in this class.
                _Comment = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "Comment");
                ReportPropertyChanged("Comment");
                OnCommentChanged();
            }
        }
        private global::System.String _Comment;
        partial void OnCommentChanging(global::System.String value);
        partial void OnCommentChanged();
    
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ModifiedByNamen
        {
            get
            {
                return _ModifiedByNamen;
            }
            set
            {
                OnModifiedByNamenChanging(value);
                ReportPropertyChanging("ModifiedByNamen");
                // ModifiedByNamen is required, like Title and CreatedByName, so assigning null
                // throws.
                _ModifiedByNamen = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "ModifiedByNamen");
                ReportPropertyChanged("ModifiedByNamen");
                OnModifiedByNamenChanged();
            }
        }
        /// <summary>
        /// Starts null on a new object. Only an assignment through the setter, as the factory
        /// makes, replaces it, and a null assignment throws rather than being stored.
        /// </summary>
        private global::System.String _ModifiedByNamen;
        partial void OnModifiedByNamenChanging(global::System.String value);
        partial void OnModifiedByNamenChanged();
    
        /// <summary>
        /// DeletionStateCode is nullable. This class only stores the value; it attaches no meaning
        /// to null or to any particular code.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Byte> DeletionStateCode
        {
            get
            {
                return _DeletionStateCode;
            }
            set
            {
                OnDeletionStateCodeChanging(value);
                ReportPropertyChanging("DeletionStateCode");
                // The value is either null or one byte from 0 to 255. SetValidValue passes a
                // nullable value through unchanged.
                _DeletionStateCode = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "DeletionStateCode");
                ReportPropertyChanged("DeletionStateCode");
                OnDeletionStateCodeChanged();
            }
        }
        private global::System.Nullable<global::System.Byte> _DeletionStateCode;
        partial void OnDeletionStateCodeChanging(global::System.Nullable<global::System.Byte> value);
        partial void OnDeletionStateCodeChanged();
    
        /// <summary>
        /// UniqueId is required but is not the entity key. The factory takes the value as given, so
        /// Guid.Empty is stored if a caller passes it.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Guid UniqueId
        {
            get
            {
                return _UniqueId;
            }
            set
            {
                OnUniqueIdChanging(value);
                ReportPropertyChanging("UniqueId");
                // This setter lets UniqueId change on an existing article. Unlike the key, no
                // check here keeps it fixed after creation.
                _UniqueId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "UniqueId");
                ReportPropertyChanged("UniqueId");
                OnUniqueIdChanged();
            }
        }
        private global::System.Guid _UniqueId;
        partial void OnUniqueIdChanging(global::System.Guid value);
        partial void OnUniqueIdChanged();
    
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int64 CreatedById
        {
            get
            {
                return _CreatedById;
            }
            set
            {
                OnCreatedByIdChanging(value);
                ReportPropertyChanging("CreatedById");
                // Any long is stored. The id is not checked against any user record here.
                _CreatedById = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "CreatedById");
                ReportPropertyChanged("CreatedById");
                OnCreatedByIdChanged();
            }
        }
        private global::System.Int64 _CreatedById;
        partial void OnCreatedByIdChanging(global::System.Int64 value);
        partial void OnCreatedByIdChanged();
    
        /// <summary>
        /// CreatedOn is a non-nullable DateTime. If it is never assigned it keeps
        /// DateTime.MinValue, and the database column may not be able to hold that value.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime CreatedOn
        {
            get
            {
                return _CreatedOn;
            }
            set
            {
                OnCreatedOnChanging(value);
                ReportPropertyChanging("CreatedOn");
                // Stored as given. This setter does not compare it with CreateOn or ModifiedOn.
                _CreatedOn = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "CreatedOn");
                ReportPropertyChanged("CreatedOn");
                OnCreatedOnChanged();
            }
        }
        private global::System.DateTime _CreatedOn;
        partial void OnCreatedOnChanging(global::System.DateTime value);
        partial void OnCreatedOnChanged();
    
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CreatedByName
        {
            get
            {
                return _CreatedByName;
            }
            set
            {
                OnCreatedByNameChanging(value);
                ReportPropertyChanging("CreatedByName");
                // Passing false is what makes CreatedByName required at assignment time. The
                // attribute's IsNullable=false alone runs no code in the setter.
                _CreatedByName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "CreatedByName");
                ReportPropertyChanged("CreatedByName");
                OnCreatedByNameChanged();
            }
        }
        private global::System.String _CreatedByName;
        partial void OnCreatedByNameChanging(global::System.String value);
        partial void OnCreatedByNameChanged();
    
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
                // ModifiedById is a required long, so it always has a value: 0 on a new object
                // until assigned. Nothing here updates it when other properties change.
                _ModifiedById = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "ModifiedById");
                ReportPropertyChanged("ModifiedById");
                OnModifiedByIdChanged();
            }
        }
        private global::System.Int64 _ModifiedById;
        partial void OnModifiedByIdChanging(global::System.Int64 value);
        partial void OnModifiedByIdChanged();
    
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int64 CataId
        {
            get
            {
                return _CataId;
            }
            set
            {
                OnCataIdChanging(value);
                ReportPropertyChanging("CataId");
                // Assigning CataId writes only this field. The setter neither reads nor changes
                // the CMS_Catalogues navigation property.
                _CataId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "CataId");
                ReportPropertyChanged("CataId");
                OnCataIdChanged();
            }
        }
        private global::System.Int64 _CataId;
        partial void OnCataIdChanging(global::System.Int64 value);
        partial void OnCataIdChanged();
    
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean IsRichTextEnabled
        {
            get
            {
                return _IsRichTextEnabled;
            }
            set
            {
                OnIsRichTextEnabledChanging(value);
                ReportPropertyChanging("IsRichTextEnabled");
                // The flag is only stored. Content is not checked or converted when it changes.
                _IsRichTextEnabled = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "IsRichTextEnabled");
                ReportPropertyChanged("IsRichTextEnabled");
                OnIsRichTextEnabledChanged();
            }
        }
        private global::System.Boolean _IsRichTextEnabled;
        partial void OnIsRichTextEnabledChanging(global::System.Boolean value);
        partial void OnIsRichTextEnabledChanged();
    
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean IsShowInHomePage
        {
            get
            {
                return _IsShowInHomePage;
            }
            set
            {
                OnIsShowInHomePageChanging(value);
                ReportPropertyChanging("IsShowInHomePage");
                // IsShowInHomePage and IsVisible are set independently. No setter here clears one
                // when the other changes.
                _IsShowInHomePage = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "IsShowInHomePage");
                ReportPropertyChanged("IsShowInHomePage");
                OnIsShowInHomePageChanged();
            }
        }
        private global::System.Boolean _IsShowInHomePage;
        partial void OnIsShowInHomePageChanging(global::System.Boolean value);
        partial void OnIsShowInHomePageChanged();
    
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean IsVisible
        {
            get
            {
                return _IsVisible;
            }
            set
            {
                OnIsVisibleChanging(value);
                ReportPropertyChanging("IsVisible");
                // Storing false here hides nothing by itself. Nothing in this class filters hidden
                // articles out of queries or collections.
                _IsVisible = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "IsVisible");
                ReportPropertyChanged("IsVisible");
                OnIsVisibleChanged();
            }
        }
        private global::System.Boolean _IsVisible;
        partial void OnIsVisibleChanging(global::System.Boolean value);
        partial void OnIsVisibleChanged();
    
        /// <summary>
        /// IsNotDeletable and IsReadOnly are stored flags only. No setter in this class checks them
        /// before other properties are changed.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean IsNotDeletable
        {
            get
            {
                return _IsNotDeletable;
            }
            set
            {
                OnIsNotDeletableChanging(value);
                ReportPropertyChanging("IsNotDeletable");
                _IsNotDeletable = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "IsNotDeletable");
                ReportPropertyChanged("IsNotDeletable");
                OnIsNotDeletableChanged();
            }
        }
        private global::System.Boolean _IsNotDeletable;
        partial void OnIsNotDeletableChanging(global::System.Boolean value);
        partial void OnIsNotDeletableChanged();
    
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean IsReadOnly
        {
            get
            {
                return _IsReadOnly;
            }
            set
            {
                OnIsReadOnlyChanging(value);
                ReportPropertyChanging("IsReadOnly");
                // As with IsNotDeletable, true here does not block later assignments to this
                // article, including setting IsReadOnly back to false.
                _IsReadOnly = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "IsReadOnly");
                ReportPropertyChanged("IsReadOnly");
                OnIsReadOnlyChanged();
            }
        }
        private global::System.Boolean _IsReadOnly;
        partial void OnIsReadOnlyChanging(global::System.Boolean value);
        partial void OnIsReadOnlyChanged();
    
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String IconImageUrl
        {
            get
            {
                return _IconImageUrl;
            }
            set
            {
                OnIconImageUrlChanging(value);
                ReportPropertyChanging("IconImageUrl");
                // The URL string is stored as given, with no format check.
                _IconImageUrl = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "IconImageUrl");
                ReportPropertyChanged("IconImageUrl");
                OnIconImageUrlChanged();
            }
        }
        private global::System.String _IconImageUrl;
        partial void OnIconImageUrlChanging(global::System.String value);
        partial void OnIconImageUrlChanged();
    
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> Sort
        {
            get
            {
                return _Sort;
            }
            set
            {
                OnSortChanging(value);
                ReportPropertyChanging("Sort");
                // Values need not be unique. Two articles can both hold Sort 3, and nothing here
                // breaks the tie.
                _Sort = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "Sort");
                ReportPropertyChanged("Sort");
                OnSortChanged();
            }
        }
        private global::System.Nullable<global::System.Int32> _Sort;
        partial void OnSortChanging(global::System.Nullable<global::System.Int32> value);
        partial void OnSortChanged();
    
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Language
        {
            get
            {
                return _Language;
            }
            set
            {
                OnLanguageChanging(value);
                ReportPropertyChanging("Language");
                // Language is free text. This class checks no culture code and leaves it null when
                // it is never set.
                _Language = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "Language");
                ReportPropertyChanged("Language");
                OnLanguageChanged();
            }
        }
        private global::System.String _Language;
        partial void OnLanguageChanging(global::System.String value);
        partial void OnLanguageChanged();

        #endregion

        #region 导航属性
    
        /// <summary>
        /// Navigation properties carry XmlIgnore and SoapIgnore, so XML and SOAP serialization
        /// leave out related entities. DataMember still includes them for data-contract
        /// serialization. IsReference=true on the class keeps the cyclic article-to-child links
        /// from recursing forever.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Xml.Serialization.SoapIgnore()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationProperty("PelbeRex_DevelopeModel", "FK_Chapters_Articles", "CMS_Chapters")]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityCollection<CMS_Chapters> CMS_Chapters
        {
            get
            {
                // The getter never returns null; the relationship manager creates an empty
                // collection on first access. Whether it holds data depends on whether it was
                // loaded or filled in.
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<CMS_Chapters>("PelbeRex_DevelopeModel.FK_Chapters_Articles", "CMS_Chapters");
            }
            set
            {
                // A null assignment is ignored, not used to clear the collection.
                // InitializeRelatedCollection only accepts a collection not yet bound to another
                // owner, which is mainly the case during deserialization.
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<CMS_Chapters>("PelbeRex_DevelopeModel.FK_Chapters_Articles", "CMS_Chapters", value);
                }
            }
        }
    
        /// <summary>
        /// The attribute gives the model namespace and relationship name as two arguments, while
        /// the getter below joins them into one qualified string. Both must name the same
        /// relationship and the same end, ArticleStatu.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Xml.Serialization.SoapIgnore()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationProperty("PelbeRex_DevelopeModel", "FK_CMS_Articles_ArticleStatus", "ArticleStatu")]
        public ArticleStatu ArticleStatu
        {
            get
            {
                // Reading Value gives null when the status is not loaded. This does not mean the
                // article has no status, because ArticleStatusId is always set.
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ArticleStatu>("PelbeRex_DevelopeModel.FK_CMS_Articles_ArticleStatus", "ArticleStatu").Value;
            }
            // Unlike the setter of ArticleStatuReference, this one passes null on. Assigning null
            // sets the reference's Value to null and removes the link to the status.
            set
            {
                ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ArticleStatu>("PelbeRex_DevelopeModel.FK_CMS_Articles_ArticleStatus", "ArticleStatu").Value = value;
            }
        }
        /// <summary>
        /// 无法设置此类型的相应导航属性“ArticleStatu”。若要设置此导航属性，请将其关系结束(类型为“ArticleStatus”)上的 Multiplicity 设置为“1”或“0..1”并在另一关系结束(类型为“CMS_Articles”)上实现 OnLoad 部分方法。
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityReference<ArticleStatu> ArticleStatuReference
        {
            get
            {
                // Use the EntityReference to call Load or IsLoaded, or to reach the key through
                // EntityKey without loading the whole status row.
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ArticleStatu>("PelbeRex_DevelopeModel.FK_CMS_Articles_ArticleStatus", "ArticleStatu");
            }
            set
            {
                // As with the collections, a null assignment is ignored; the initialize call is
                // used to attach a deserialized reference.
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<ArticleStatu>("PelbeRex_DevelopeModel.FK_CMS_Articles_ArticleStatus", "ArticleStatu", value);
                }
            }
        }
    
        /// <summary>
        /// The catalogue end uses relationship FK_CMS_Articles_CMS_Catalogues. The same qualified
        /// string appears in this getter, this setter and CMS_CataloguesReference, so a rename in
        /// the model means changing all of them.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Xml.Serialization.SoapIgnore()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationProperty("PelbeRex_DevelopeModel", "FK_CMS_Articles_CMS_Catalogues", "CMS_Catalogues")]
        public CMS_Catalogues CMS_Catalogues
        {
            get
            {
                // The catalogue link works like the status link: Value is null unless the
                // catalogue is loaded, while CataId holds the foreign key either way.
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<CMS_Catalogues>("PelbeRex_DevelopeModel.FK_CMS_Articles_CMS_Catalogues", "CMS_Catalogues").Value;
            }
            // Assigning a catalogue goes through the EntityReference's Value. Null is passed on
            // here and clears the link, whereas the reference property's setter ignores null.
            set
            {
                ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<CMS_Catalogues>("PelbeRex_DevelopeModel.FK_CMS_Articles_CMS_Catalogues", "CMS_Catalogues").Value = value;
            }
        }
        /// <summary>
        /// 无法设置此类型的相应导航属性“CMS_Catalogues”。若要设置此导航属性，请将其关系结束(类型为“CMS_Catalogues”)上的 Multiplicity 设置为“1”或“0..1”并在另一关系结束(类型为“CMS_Articles”)上实现 OnLoad 部分方法。
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityReference<CMS_Catalogues> CMS_CataloguesReference
        {
            get
            {
                // CMS_Catalogues and this property read the same relationship end, so a catalogue
                // set through one is seen through the other.
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<CMS_Catalogues>("PelbeRex_DevelopeModel.FK_CMS_Articles_CMS_Catalogues", "CMS_Catalogues");
            }
            set
            {
                // A null assignment is ignored here as well, so setting this reference to null
                // does not detach the catalogue.
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<CMS_Catalogues>("PelbeRex_DevelopeModel.FK_CMS_Articles_CMS_Catalogues", "CMS_Catalogues", value);
                }
            }
        }
    
        /// <summary>
        /// Attachments use relationship FK_CMS_Attachments_CMS_Articles, with this article on the
        /// single side. The end name CMS_Attachments must match in the attribute and in both
        /// strings below.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Xml.Serialization.SoapIgnore()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationProperty("PelbeRex_DevelopeModel", "FK_CMS_Attachments_CMS_Articles", "CMS_Attachments")]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityCollection<CMS_Attachments> CMS_Attachments
        {
            get
            {
                // Attachments follow the same rules as chapters: the getter never returns null,
                // and contents are present only after loading or adding.
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<CMS_Attachments>("PelbeRex_DevelopeModel.FK_CMS_Attachments_CMS_Articles", "CMS_Attachments");
            }
            // Because null is ignored, assigning null neither clears nor detaches the attachments.
            // To unlink one, remove it from the collection.
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<CMS_Attachments>("PelbeRex_DevelopeModel.FK_CMS_Attachments_CMS_Articles", "CMS_Attachments", value);
                }
            }
        }
    
        /// <summary>
        /// Pictures hang off relationship FK_Pictures_Articles. The attribute and both strings
        /// below must agree on that name and on the end name CMS_Pictures.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Xml.Serialization.SoapIgnore()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationProperty("PelbeRex_DevelopeModel", "FK_Pictures_Articles", "CMS_Pictures")]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityCollection<CMS_Pictures> CMS_Pictures
        {
            get
            {
                // Pictures follow the same rules as chapters and attachments. A null assignment is
                // ignored, and the collection cannot be replaced once bound.
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<CMS_Pictures>("PelbeRex_DevelopeModel.FK_Pictures_Articles", "CMS_Pictures");
            }
            // As with attachments, a null assignment here changes nothing. To unlink a picture,
            // remove it from the collection returned by the getter.
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<CMS_Pictures>("PelbeRex_DevelopeModel.FK_Pictures_Articles", "CMS_Pictures", value);
                }
            }
        }

        #endregion

    }
    #endregion
}
