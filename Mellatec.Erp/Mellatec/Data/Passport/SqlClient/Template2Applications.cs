/*
 * Holds one row of the PassportModel link entity Template2Applications, joining a long TemplateId
 * to an int ApplicationId under a one-byte key. The assembly attribute above the namespace
 * declares the association FK_Template2Applications_Applications: one Application to many of these
 * rows, with role names Application and Template2Applications. The Application and
 * ApplicationReference properties reach the related Application through the entity's
 * RelationshipManager by that association name and role, so the strings here must match the
 * attribute exactly. TemplateId has no such navigation and is kept only as a number.
 */
using System;
using System.ComponentModel;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

[assembly: EdmRelationshipAttribute("PassportModel", "FK_Template2Applications_Applications", "Application", System.Data.Entity.Core.Metadata.Edm.RelationshipMultiplicity.One, typeof(Mellatec.Data.Passport.SqlClient.Application), "Template2Applications", System.Data.Entity.Core.Metadata.Edm.RelationshipMultiplicity.Many, typeof(Mellatec.Data.Passport.SqlClient.Template2Applications))]

namespace Mellatec.Data.Passport.SqlClient
{
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PassportModel", Name="Template2Applications")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class Template2Applications : EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new Template2Applications object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="applicationId">Initial value of the ApplicationId property.</param>
        /// <param name="templateId">Initial value of the TemplateId property.</param>
        public static Template2Applications CreateTemplate2Applications(global::System.Byte id, global::System.Int32 applicationId, global::System.Int64 templateId)
        {
            // Built through the setters, so each value passes SetValidValue and the change
            // notices; the Application reference stays empty until set or loaded.
            Template2Applications template2Applications = new Template2Applications();
            template2Applications.ID = id;
            template2Applications.ApplicationId = applicationId;
            template2Applications.TemplateId = templateId;
            return template2Applications;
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
                // The key setter is the only one that skips an unchanged value.
                if (_ID != value)
                {
                    OnIDChanging(value);
                    ReportPropertyChanging("ID");
                    _ID = StructuralObject.SetValidValue(value, "ID");
                    ReportPropertyChanged("ID");
                    OnIDChanged();
                }
            }
        }
        private global::System.Byte _ID;
        partial void OnIDChanging(global::System.Byte value);
        partial void OnIDChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ApplicationId
        {
            get
            {
                return _ApplicationId;
            }
            set
            {
                OnApplicationIdChanging(value);
                // ApplicationId is reported as changed on every assignment, including the same
                // value.
                ReportPropertyChanging("ApplicationId");
                _ApplicationId = StructuralObject.SetValidValue(value, "ApplicationId");
                ReportPropertyChanged("ApplicationId");
                OnApplicationIdChanged();
            }
        }
        private global::System.Int32 _ApplicationId;
        partial void OnApplicationIdChanging(global::System.Int32 value);
        partial void OnApplicationIdChanged();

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
                // Long here matches Template.TemplateId, so any template key fits without
                // narrowing.
                _TemplateId = StructuralObject.SetValidValue(value, "TemplateId");
                ReportPropertyChanged("TemplateId");
                OnTemplateIdChanged();
            }
        }
        /// <summary>
        /// Defaults to 0 until set; a row created with the constructor rather than the factory
        /// keeps 0.
        /// </summary>
        private global::System.Int64 _TemplateId;
        partial void OnTemplateIdChanging(global::System.Int64 value);
        partial void OnTemplateIdChanged();

        #endregion

        #region Navigation Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PassportModel", "FK_Template2Applications_Applications", "Application")]
        public Application Application
        {
            get
            {
                // Each read fetches the EntityReference from the RelationshipManager and returns
                // its Value; with the context's lazy loading on, an attached row loads its
                // Application on the first such read, while a detached row not yet loaded gets
                // null.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Application>("PassportModel.FK_Template2Applications_Applications", "Application").Value;
            }
            // Assigning sets the target of the reference; assigning null removes the link to the
            // Application.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Application>("PassportModel.FK_Template2Applications_Applications", "Application").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Application> ApplicationReference
        {
            get
            {
                // Returns the reference object itself, so callers can check IsLoaded, call Load or
                // read its EntityKey without touching Value.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Application>("PassportModel.FK_Template2Applications_Applications", "Application");
            }
            set
            {
                // A null reference is ignored, leaving the current one in place; a non-null one is
                // passed to InitializeRelatedReference, which is how a deserialized reference,
                // sent as a data member, is joined back to this entity.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Application>("PassportModel.FK_Template2Applications_Applications", "Application", value);
                }
            }
        }

        #endregion

    }
}
