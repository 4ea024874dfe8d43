/*
 * Defines an entity type used with the Entity Framework ObjectContext API. It holds an email
 * template entry with a byte key, a body, a title, an optional language, a deletion state code,
 * and long and int references. Every setter runs the same sequence: a partial Changing hook sees
 * the incoming value, the base class is told the property is about to change,
 * StructuralObject.SetValidValue checks and stores the value, the base class is told the change is
 * done, and a partial Changed hook runs. The static factory sends each required value through
 * these setters, so the same checks apply when an object is created.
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
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="EmailTemplateDetail")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class EmailTemplateDetail : EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new EmailTemplateDetail object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="body">Initial value of the Body property.</param>
        /// <param name="deletionStateCode">Initial value of the DeletionStateCode property.</param>
        /// <param name="templateId">Initial value of the TemplateId property.</param>
        /// <param name="title">Initial value of the Title property.</param>
        /// <param name="websiteId">Initial value of the WebsiteId property.</param>
        public static EmailTemplateDetail CreateEmailTemplateDetail(global::System.Byte id, global::System.String body, global::System.Byte deletionStateCode, global::System.Int64 templateId, global::System.String title, global::System.Int32 websiteId)
        {
            // Each value goes through its property setter rather than the field, so a null body or
            // title fails the non-nullable check here. Language is the one nullable column, has no
            // factory argument, and is left null.
            EmailTemplateDetail emailTemplateDetail = new EmailTemplateDetail();
            emailTemplateDetail.ID = id;
            emailTemplateDetail.Body = body;
            emailTemplateDetail.DeletionStateCode = deletionStateCode;
            emailTemplateDetail.TemplateId = templateId;
            emailTemplateDetail.Title = title;
            emailTemplateDetail.WebsiteId = websiteId;
            return emailTemplateDetail;
        }

        #endregion

        #region Primitive Properties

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
                // ID is the entity key, and Entity Framework refuses a reported key change on an
                // entity it already tracks. Skipping the whole sequence when the value is
                // unchanged means re-assigning the current key raises no notification at all.
                if (_ID != value)
                {
                    OnIDChanging(value);
                    ReportPropertyChanging("ID");
                    // The byte check stores the value unchanged, so the key range is simply 0
                    // through 255.
                    _ID = StructuralObject.SetValidValue(value, "ID");
                    ReportPropertyChanged("ID");
                    OnIDChanged();
                }
            }
        }
        /// <summary>
        /// Backing field for the key. Writing it directly skips both hooks and change tracking, so
        /// other code in this partial class should assign through ID.
        /// </summary>
        private global::System.Byte _ID;
        /// <summary>
        /// Partial hook with no body here. If no other part of the class implements it, the
        /// language removes the call. Because it runs before the field is written, an
        /// implementation that throws leaves the old value in place.
        /// </summary>
        partial void OnIDChanging(global::System.Byte value);
        partial void OnIDChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Body
        {
            get
            {
                return _Body;
            }
            set
            {
                // Non-key setters have no equality check, so assigning the same body again still
                // runs both hooks and both change notifications.
                OnBodyChanging(value);
                ReportPropertyChanging("Body");
                // False marks Body as non-nullable, so SetValidValue throws a ConstraintException
                // on null before the field is touched. An empty string is accepted.
                _Body = StructuralObject.SetValidValue(value, false, "Body");
                ReportPropertyChanged("Body");
                OnBodyChanged();
            }
        }
        private global::System.String _Body;
        partial void OnBodyChanging(global::System.String value);
        partial void OnBodyChanged();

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
                OnDeletionStateCodeChanging(value);
                ReportPropertyChanging("DeletionStateCode");
                // DeletionStateCode is a byte like the key, so it also holds 0 through 255, but it
                // has no equality guard because it is not part of the key.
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
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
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
                // True allows null, so clearing Language stores null without an exception,
                // matching its IsNullable=true mapping.
                _Language = StructuralObject.SetValidValue(value, true, "Language");
                ReportPropertyChanged("Language");
                OnLanguageChanged();
            }
        }
        private global::System.String _Language;
        partial void OnLanguageChanging(global::System.String value);
        partial void OnLanguageChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 TemplateId
        {
            get
            {
                return _TemplateId;
            }
            set
            {
                OnTemplateIdChanging(value);
                ReportPropertyChanging("TemplateId");
                _TemplateId = StructuralObject.SetValidValue(value, "TemplateId");
                ReportPropertyChanged("TemplateId");
                OnTemplateIdChanged();
            }
        }
        private global::System.Int64 _TemplateId;
        partial void OnTemplateIdChanging(global::System.Int64 value);
        partial void OnTemplateIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Title
        {
            get
            {
                return _Title;
            }
            set
            {
                OnTitleChanging(value);
                ReportPropertyChanging("Title");
                // Title follows the same non-nullable rule as Body, so both must be non-null for
                // the factory to succeed.
                _Title = StructuralObject.SetValidValue(value, false, "Title");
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
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 WebsiteId
        {
            get
            {
                return _WebsiteId;
            }
            set
            {
                OnWebsiteIdChanging(value);
                ReportPropertyChanging("WebsiteId");
                // The int check never alters the value, so zero and negative website ids are
                // stored as given.
                _WebsiteId = StructuralObject.SetValidValue(value, "WebsiteId");
                ReportPropertyChanged("WebsiteId");
                OnWebsiteIdChanged();
            }
        }
        private global::System.Int32 _WebsiteId;
        partial void OnWebsiteIdChanging(global::System.Int32 value);
        partial void OnWebsiteIdChanged();

        #endregion

    }
}
