/*
 * Defines an Entity Framework EntityObject entity that links an ArticleId to a CataId. It also
 * carries who created and last modified the row, a nullable DeletionStateCode and a UniqueId Guid.
 * Callers build a complete instance through the static factory, which assigns every non-nullable
 * value through the public setters, so each value gets the same validation and change reporting.
 * Every setter follows one order: a partial Changing hook, ReportPropertyChanging,
 * StructuralObject.SetValidValue, ReportPropertyChanged, then a partial Changed hook. The class is
 * partial so that another part of it can implement those hooks.
 */
using System;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Mellatec.Data.SqlClient
{
    #region Entities

    [Serializable()]
    [DataContract(IsReference=true)]
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="CMS_Article2Catalogues")]
    public partial class CMS_Article2Catalogues : EntityObject
    {
        /// <summary>
        /// Takes exactly the non-nullable columns. DeletionStateCode is not a parameter, so a new
        /// instance keeps it null. Values go through the setters rather than the fields, so a null
        /// createdByName or modifiedByNamen makes SetValidValue throw, and no object is returned.
        /// </summary>
        public static CMS_Article2Catalogues CreateCMS_Article2Catalogues(global::System.Int64 pairId, global::System.Int64 articleId, global::System.Int64 cataId, global::System.Int64 createdById, global::System.DateTime createdOn, global::System.String createdByName, global::System.Int64 modifiedById, global::System.DateTime modifiedOn, global::System.String modifiedByNamen, global::System.Guid uniqueId)
        {
            CMS_Article2Catalogues cMS_Article2Catalogues = new CMS_Article2Catalogues();
            cMS_Article2Catalogues.PairId = pairId;
            cMS_Article2Catalogues.ArticleId = articleId;
            cMS_Article2Catalogues.CataId = cataId;
            cMS_Article2Catalogues.CreatedById = createdById;
            cMS_Article2Catalogues.CreatedOn = createdOn;
            cMS_Article2Catalogues.CreatedByName = createdByName;
            cMS_Article2Catalogues.ModifiedById = modifiedById;
            cMS_Article2Catalogues.ModifiedOn = modifiedOn;
            cMS_Article2Catalogues.ModifiedByNamen = modifiedByNamen;
            cMS_Article2Catalogues.UniqueId = uniqueId;
            return cMS_Article2Catalogues;
        }
    
        /// <summary>
        /// Entity key column. Unlike the other setters this one compares first. If PairId is
        /// already 5, assigning 5 skips the hooks and change reporting, while assigning 6 runs the
        /// full sequence. Re-assigning the current key therefore never enters the change path.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember]
        public long PairId
        {
            get
            {
                return _PairId;
            }
            set
            {
                if (_PairId != value)
                {
                    OnPairIdChanging(value);
                    // Changing is reported before the field is written and Changed after it. This
                    // lets EF change tracking capture the original value before it is overwritten
                    // and then see the new one.
                    ReportPropertyChanging("PairId");
                    _PairId = StructuralObject.SetValidValue(value, "PairId");
                    ReportPropertyChanged("PairId");
                    OnPairIdChanged();
                }
            }
        }
        private long _PairId;
        /// <summary>
        /// Partial hooks. When no other part of the class implements them, calls to them vanish and
        /// the setter only reports and stores.
        /// </summary>
        partial void OnPairIdChanging(long value);
        partial void OnPairIdChanged();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember]
        public long ArticleId
        {
            get
            {
                return _ArticleId;
            }
            set
            {
                // There is no equality check here. Assigning the value already held still runs
                // both hooks and both change reports.
                OnArticleIdChanging(value);
                ReportPropertyChanging("ArticleId");
                _ArticleId = StructuralObject.SetValidValue(value, "ArticleId");
                ReportPropertyChanged("ArticleId");
                OnArticleIdChanged();
            }
        }
        private long _ArticleId;
        partial void OnArticleIdChanging(long value);
        partial void OnArticleIdChanged();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember]
        public long CataId
        {
            get
            {
                return _CataId;
            }
            set
            {
                OnCataIdChanging(value);
                ReportPropertyChanging("CataId");
                // Same unguarded sequence as ArticleId. CataId is a plain long with no navigation
                // property shown for it, so nothing here checks that a matching catalogue exists.
                _CataId = StructuralObject.SetValidValue(value, "CataId");
                ReportPropertyChanged("CataId");
                OnCataIdChanged();
            }
        }
        private long _CataId;
        partial void OnCataIdChanging(long value);
        partial void OnCataIdChanged();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember]
        public long CreatedById
        {
            get
            {
                return _CreatedById;
            }
            set
            {
                OnCreatedByIdChanging(value);
                ReportPropertyChanging("CreatedById");
                _CreatedById = StructuralObject.SetValidValue(value, "CreatedById");
                ReportPropertyChanged("CreatedById");
                OnCreatedByIdChanged();
            }
        }
        private long _CreatedById;
        partial void OnCreatedByIdChanging(long value);
        partial void OnCreatedByIdChanged();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember]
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
                _CreatedOn = StructuralObject.SetValidValue(value, "CreatedOn");
                ReportPropertyChanged("CreatedOn");
                OnCreatedOnChanged();
            }
        }
        private global::System.DateTime _CreatedOn;
        partial void OnCreatedOnChanging(global::System.DateTime value);
        partial void OnCreatedOnChanged();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember]
        public string CreatedByName
        {
            get
            {
                return _CreatedByName;
            }
            set
            {
                OnCreatedByNameChanging(value);
                ReportPropertyChanging("CreatedByName");
                // The false argument declares the column non-nullable. A null value makes
                // SetValidValue throw instead of storing it, while an empty string passes because
                // only null is rejected.
                _CreatedByName = StructuralObject.SetValidValue(value, false, "CreatedByName");
                ReportPropertyChanged("CreatedByName");
                OnCreatedByNameChanged();
            }
        }
        private string _CreatedByName;
        partial void OnCreatedByNameChanging(string value);
        partial void OnCreatedByNameChanged();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember]
        public long ModifiedById
        {
            get
            {
                return _ModifiedById;
            }
            set
            {
                OnModifiedByIdChanging(value);
                ReportPropertyChanging("ModifiedById");
                _ModifiedById = StructuralObject.SetValidValue(value, "ModifiedById");
                ReportPropertyChanged("ModifiedById");
                OnModifiedByIdChanged();
            }
        }
        private long _ModifiedById;
        partial void OnModifiedByIdChanging(long value);
        partial void OnModifiedByIdChanged();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember]
        public global::System.DateTime ModifiedOn
        {
            get
            {
                return _ModifiedOn;
            }
            set
            {
                OnModifiedOnChanging(value);
                ReportPropertyChanging("ModifiedOn");
                // Audit values are not filled in automatically anywhere in this class. ModifiedOn
                // and ModifiedById change only when a caller assigns them.
                _ModifiedOn = StructuralObject.SetValidValue(value, "ModifiedOn");
                ReportPropertyChanged("ModifiedOn");
                OnModifiedOnChanged();
            }
        }
        private global::System.DateTime _ModifiedOn;
        partial void OnModifiedOnChanging(global::System.DateTime value);
        partial void OnModifiedOnChanged();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember]
        public string ModifiedByNamen
        {
            get
            {
                return _ModifiedByNamen;
            }
            set
            {
                OnModifiedByNamenChanging(value);
                ReportPropertyChanging("ModifiedByNamen");
                // Same non-nullable string rule as CreatedByName: null throws and any non-null
                // string, including empty, is stored.
                _ModifiedByNamen = StructuralObject.SetValidValue(value, false, "ModifiedByNamen");
                ReportPropertyChanged("ModifiedByNamen");
                OnModifiedByNamenChanged();
            }
        }
        private string _ModifiedByNamen;
        partial void OnModifiedByNamenChanging(string value);
        partial void OnModifiedByNamenChanged();
    
        /// <summary>
        /// Nullable byte, so null is a valid stored value. It is the only scalar the factory leaves
        /// unset.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember]
        public Nullable<byte> DeletionStateCode
        {
            get
            {
                return _DeletionStateCode;
            }
            set
            {
                OnDeletionStateCodeChanging(value);
                ReportPropertyChanging("DeletionStateCode");
                _DeletionStateCode = StructuralObject.SetValidValue(value, "DeletionStateCode");
                ReportPropertyChanged("DeletionStateCode");
                OnDeletionStateCodeChanged();
            }
        }
        private Nullable<byte> _DeletionStateCode;
        partial void OnDeletionStateCodeChanging(Nullable<byte> value);
        partial void OnDeletionStateCodeChanged();
    
        /// <summary>
        /// Not part of the entity key. Identity for tracking stays with PairId, and UniqueId is
        /// validated and reported like any other scalar.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember]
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
                _UniqueId = StructuralObject.SetValidValue(value, "UniqueId");
                ReportPropertyChanged("UniqueId");
                OnUniqueIdChanged();
            }
        }
        private global::System.Guid _UniqueId;
        partial void OnUniqueIdChanging(global::System.Guid value);
        partial void OnUniqueIdChanged();
    }

    #endregion

    
}
