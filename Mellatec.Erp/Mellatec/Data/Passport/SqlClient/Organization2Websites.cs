/*
 * Holds one row of the PassportModel entity Organization2Websites, pairing an organization number
 * with a website number under a one-byte key. Each property setter runs the same sequence: an
 * optional partial hook, a change notice to the Entity Framework tracker, the store through
 * StructuralObject.SetValidValue, a changed notice, then a second hook. The factory builds an
 * object through those setters, so its values pass the same checks and notices as later edits.
 */
using System;
using System.ComponentModel;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Mellatec.Data.Passport.SqlClient
{
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PassportModel", Name="Organization2Websites")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class Organization2Websites : EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new Organization2Websites object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="organizationId">Initial value of the OrganizationId property.</param>
        /// <param name="websiteId">Initial value of the WebsiteId property.</param>
        public static Organization2Websites CreateOrganization2Websites(global::System.Byte id, global::System.Int32 organizationId, global::System.Int32 websiteId)
        {
            // Values go through the public setters rather than the fields, so each one is
            // validated and reported the same way as a later edit.
            Organization2Websites organization2Websites = new Organization2Websites();
            organization2Websites.ID = id;
            organization2Websites.OrganizationId = organizationId;
            organization2Websites.WebsiteId = websiteId;
            return organization2Websites;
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
                // Only the key setter compares first, so assigning the current ID is a no-op and
                // reports nothing to the tracker.
                if (_ID != value)
                {
                    OnIDChanging(value);
                    // ReportPropertyChanging must come before the field changes so the tracker
                    // sees the old value; moving it after the assignment would record the new one
                    // as the original.
                    ReportPropertyChanging("ID");
                    _ID = StructuralObject.SetValidValue(value, "ID");
                    ReportPropertyChanged("ID");
                    OnIDChanged();
                }
            }
        }
        /// <summary>
        /// A byte key limits this set to IDs 0 through 255.
        /// </summary>
        private global::System.Byte _ID;
        /// <summary>
        /// These hooks have no body here; unless another part of the partial class supplies one,
        /// the calls to them do nothing.
        /// </summary>
        partial void OnIDChanging(global::System.Byte value);
        partial void OnIDChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 OrganizationId
        {
            get
            {
                return _OrganizationId;
            }
            set
            {
                // Unlike ID, there is no equality check, so every assignment, even of the current
                // value, is reported as a change.
                OnOrganizationIdChanging(value);
                ReportPropertyChanging("OrganizationId");
                _OrganizationId = StructuralObject.SetValidValue(value, "OrganizationId");
                ReportPropertyChanged("OrganizationId");
                OnOrganizationIdChanged();
            }
        }
        private global::System.Int32 _OrganizationId;
        partial void OnOrganizationIdChanging(global::System.Int32 value);
        partial void OnOrganizationIdChanged();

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
