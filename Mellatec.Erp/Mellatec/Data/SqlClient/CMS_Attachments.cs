/*
 * Entity Framework entity object for an attachment record tied to an article by ArticleId, with
 * FreindlyName, Extension and VirtualPath strings, a FileSize count and a Byte key ID.
 * CreateCMS_Attachments sets only the key. ArticleId and FileSize are non-nullable Int64 values
 * that stay at 0 until assigned, and the three strings stay null, which their IsNullable=true
 * mapping allows. Each setter brackets the field write with partial hooks and change-tracker
 * reports, so an ObjectContext sees both the old and the new values.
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
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="CMS_Attachments")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class CMS_Attachments : EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new CMS_Attachments object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        public static CMS_Attachments CreateCMS_Attachments(global::System.Byte id)
        {
            CMS_Attachments cMS_Attachments = new CMS_Attachments();
            // Only ID is assigned here; if the caller never sets ArticleId, it still holds 0 when
            // the entity is saved.
            cMS_Attachments.ID = id;
            return cMS_Attachments;
        }

        #endregion

        #region Primitive Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 ArticleId
        {
            get
            {
                return _ArticleId;
            }
            set
            {
                // The hook receives the incoming value while _ArticleId still holds the old one,
                // so a partial implementation can compare the two before anything is reported.
                OnArticleIdChanging(value);
                ReportPropertyChanging("ArticleId");
                _ArticleId = StructuralObject.SetValidValue(value, "ArticleId");
                ReportPropertyChanged("ArticleId");
                OnArticleIdChanged();
            }
        }
        private global::System.Int64 _ArticleId;
        partial void OnArticleIdChanging(global::System.Int64 value);
        partial void OnArticleIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String FreindlyName
        {
            get
            {
                return _FreindlyName;
            }
            set
            {
                OnFreindlyNameChanging(value);
                ReportPropertyChanging("FreindlyName");
                // true lets a null name through; the string is stored without trimming or length
                // checks, whatever limit the store's column may impose.
                _FreindlyName = StructuralObject.SetValidValue(value, true, "FreindlyName");
                ReportPropertyChanged("FreindlyName");
                OnFreindlyNameChanged();
            }
        }
        private global::System.String _FreindlyName;
        partial void OnFreindlyNameChanging(global::System.String value);
        partial void OnFreindlyNameChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Extension
        {
            get
            {
                return _Extension;
            }
            set
            {
                OnExtensionChanging(value);
                ReportPropertyChanging("Extension");
                // Extension is kept exactly as given, so values with and without a leading dot are
                // both accepted and stored differently.
                _Extension = StructuralObject.SetValidValue(value, true, "Extension");
                ReportPropertyChanged("Extension");
                OnExtensionChanged();
            }
        }
        private global::System.String _Extension;
        partial void OnExtensionChanging(global::System.String value);
        partial void OnExtensionChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String VirtualPath
        {
            get
            {
                return _VirtualPath;
            }
            set
            {
                OnVirtualPathChanging(value);
                ReportPropertyChanging("VirtualPath");
                _VirtualPath = StructuralObject.SetValidValue(value, true, "VirtualPath");
                ReportPropertyChanged("VirtualPath");
                OnVirtualPathChanged();
            }
        }
        private global::System.String _VirtualPath;
        partial void OnVirtualPathChanging(global::System.String value);
        partial void OnVirtualPathChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 FileSize
        {
            get
            {
                return _FileSize;
            }
            set
            {
                OnFileSizeChanging(value);
                ReportPropertyChanging("FileSize");
                // FileSize is an Int64 with no range check here, so a negative size is accepted as
                // readily as a positive one.
                _FileSize = StructuralObject.SetValidValue(value, "FileSize");
                ReportPropertyChanged("FileSize");
                OnFileSizeChanged();
            }
        }
        private global::System.Int64 _FileSize;
        partial void OnFileSizeChanging(global::System.Int64 value);
        partial void OnFileSizeChanged();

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
                // Key setter: it skips everything when the new ID equals the current one, so
                // reassigning the same key raises no notifications and never reaches the change
                // tracker's handling of key members.
                if (_ID != value)
                {
                    OnIDChanging(value);
                    // Reported before the write so the tracker can still read the old key from
                    // _ID.
                    ReportPropertyChanging("ID");
                    _ID = StructuralObject.SetValidValue(value, "ID");
                    // Reported after the write so PropertyChanged listeners read the new ID;
                    // because ID is a Byte, at most 256 attachments can have distinct keys.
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
