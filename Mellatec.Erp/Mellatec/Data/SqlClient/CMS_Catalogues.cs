/*
 * Entity Framework entity object for a catalogue entry. CataId and ParentId are Int64 values;
 * CatalogueName, CountryCode and CoverImagePath are optional strings; UniqueId and WebsiteUniqueId
 * are required Guids; Importance, IsVisible and DeletionStateCode are required scalars; the Byte
 * ID is the entity key. CreateCMS_Catalogues assigns only ID, so every other non-nullable member
 * holds its type default until set. ParentId is a plain Int64, so each catalogue names its parent
 * by number, and nothing here checks that the number refers to an existing row or that the chain
 * has no cycles.
 */
using System;
using System.ComponentModel;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Mellatec.Data.SqlClient
{
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="CMS_Catalogues")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class CMS_Catalogues : EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new CMS_Catalogues object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        public static CMS_Catalogues CreateCMS_Catalogues(global::System.Byte id)
        {
            CMS_Catalogues cMS_Catalogues = new CMS_Catalogues();
            // UniqueId and WebsiteUniqueId are required by the mapping but are not set here, so
            // callers must assign both before saving.
            cMS_Catalogues.ID = id;
            return cMS_Catalogues;
        }

        #endregion

        #region Primitive Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 CataId
        {
            get
            {
                return _CataId;
            }
            set
            {
                // CataId and ID are separate members: ID is the mapped entity key, while CataId is
                // an ordinary Int64 column with no uniqueness enforced by this class.
                OnCataIdChanging(value);
                ReportPropertyChanging("CataId");
                // For an Int64, SetValidValue returns the value unchanged and adds no validation.
                _CataId = StructuralObject.SetValidValue(value, "CataId");
                ReportPropertyChanged("CataId");
                OnCataIdChanged();
            }
        }
        private global::System.Int64 _CataId;
        partial void OnCataIdChanging(global::System.Int64 value);
        partial void OnCataIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CatalogueName
        {
            get
            {
                return _CatalogueName;
            }
            set
            {
                // OnCatalogueNameChanging sees the proposed name while _CatalogueName still holds
                // the old one; being a partial method, it cannot replace the value written below.
                OnCatalogueNameChanging(value);
                ReportPropertyChanging("CatalogueName");
                // Passing true accepts null; an empty name is also stored as given.
                _CatalogueName = StructuralObject.SetValidValue(value, true, "CatalogueName");
                ReportPropertyChanged("CatalogueName");
                OnCatalogueNameChanged();
            }
        }
        private global::System.String _CatalogueName;
        partial void OnCatalogueNameChanging(global::System.String value);
        partial void OnCatalogueNameChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CountryCode
        {
            get
            {
                return _CountryCode;
            }
            set
            {
                OnCountryCodeChanging(value);
                ReportPropertyChanging("CountryCode");
                // CountryCode is free text here; no length or format check runs before it is
                // stored.
                _CountryCode = StructuralObject.SetValidValue(value, true, "CountryCode");
                ReportPropertyChanged("CountryCode");
                OnCountryCodeChanged();
            }
        }
        private global::System.String _CountryCode;
        partial void OnCountryCodeChanging(global::System.String value);
        partial void OnCountryCodeChanged();

        /// <summary>
        /// No Metadata Documentation available.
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
                OnUniqueIdChanging(value);
                ReportPropertyChanging("UniqueId");
                // UniqueId is not the entity key, so its setter has no equality guard and reports
                // a change on every assignment, even when the same Guid is assigned again.
                _UniqueId = StructuralObject.SetValidValue(value, "UniqueId");
                ReportPropertyChanged("UniqueId");
                OnUniqueIdChanged();
            }
        }
        private global::System.Guid _UniqueId;
        partial void OnUniqueIdChanging(global::System.Guid value);
        partial void OnUniqueIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid WebsiteUniqueId
        {
            get
            {
                return _WebsiteUniqueId;
            }
            set
            {
                OnWebsiteUniqueIdChanging(value);
                ReportPropertyChanging("WebsiteUniqueId");
                // Holds a Guid for the owning website; this class only stores the value and never
                // looks it up or validates it.
                _WebsiteUniqueId = StructuralObject.SetValidValue(value, "WebsiteUniqueId");
                ReportPropertyChanged("WebsiteUniqueId");
                OnWebsiteUniqueIdChanged();
            }
        }
        private global::System.Guid _WebsiteUniqueId;
        partial void OnWebsiteUniqueIdChanging(global::System.Guid value);
        partial void OnWebsiteUniqueIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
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
                // Stored verbatim; nothing here resolves the path or checks that the file exists.
                _CoverImagePath = StructuralObject.SetValidValue(value, true, "CoverImagePath");
                ReportPropertyChanged("CoverImagePath");
                OnCoverImagePathChanged();
            }
        }
        private global::System.String _CoverImagePath;
        partial void OnCoverImagePathChanging(global::System.String value);
        partial void OnCoverImagePathChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 ParentId
        {
            get
            {
                return _ParentId;
            }
            set
            {
                OnParentIdChanging(value);
                ReportPropertyChanging("ParentId");
                // ParentId accepts any Int64, including this row's own CataId; nothing in this
                // setter stops a row from naming itself as its parent.
                _ParentId = StructuralObject.SetValidValue(value, "ParentId");
                ReportPropertyChanged("ParentId");
                // OnParentIdChanged runs last, after the new value is stored and reported, so a
                // partial implementation here sees the updated ParentId.
                OnParentIdChanged();
            }
        }
        private global::System.Int64 _ParentId;
        partial void OnParentIdChanging(global::System.Int64 value);
        partial void OnParentIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 Importance
        {
            get
            {
                return _Importance;
            }
            set
            {
                OnImportanceChanging(value);
                ReportPropertyChanging("Importance");
                // Importance accepts any Int32; the class imposes no range on it.
                _Importance = StructuralObject.SetValidValue(value, "Importance");
                ReportPropertyChanged("Importance");
                OnImportanceChanged();
            }
        }
        private global::System.Int32 _Importance;
        partial void OnImportanceChanging(global::System.Int32 value);
        partial void OnImportanceChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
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
                // IsVisible starts as false, so an entity from CreateCMS_Catalogues holds false
                // here until a caller assigns true.
                _IsVisible = StructuralObject.SetValidValue(value, "IsVisible");
                ReportPropertyChanged("IsVisible");
                OnIsVisibleChanged();
            }
        }
        private global::System.Boolean _IsVisible;
        partial void OnIsVisibleChanging(global::System.Boolean value);
        partial void OnIsVisibleChanged();

        /// <summary>
        /// No Metadata Documentation available.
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
                // Like the other non-key setters, reassigning the same code still fires both hooks
                // and both reports.
                OnDeletionStateCodeChanging(value);
                ReportPropertyChanging("DeletionStateCode");
                // DeletionStateCode is a plain Byte, 0 to 255, and is 0 for a new instance; the
                // setter does not check it against any particular set of codes.
                _DeletionStateCode = StructuralObject.SetValidValue(value, "DeletionStateCode");
                ReportPropertyChanged("DeletionStateCode");
                OnDeletionStateCodeChanged();
            }
        }
        private global::System.Byte _DeletionStateCode;
        partial void OnDeletionStateCodeChanging(global::System.Byte value);
        partial void OnDeletionStateCodeChanged();

        /// <summary>
        /// No Metadata Documentation available.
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
                // The guard means only a different ID is reported; CreateCMS_Catalogues(0) leaves
                // _ID at 0 and raises no notifications.
                if (_ID != value)
                {
                    OnIDChanging(value);
                    ReportPropertyChanging("ID");
                    // Byte key: ID can distinguish at most 256 catalogue rows, even though CataId
                    // and ParentId are Int64.
                    _ID = StructuralObject.SetValidValue(value, "ID");
                    ReportPropertyChanged("ID");
                    OnIDChanged();
                }
            }
        }
        private global::System.Byte _ID;
        partial void OnIDChanging(global::System.Byte value);
        partial void OnIDChanged();

        #endregion

    }
}
