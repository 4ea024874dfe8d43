/*
 * Entity Framework entity object linking a user number to an organization number under a Byte key.
 * A Byte key limits the table to 256 distinct keys, 0 through 255. All three properties are
 * required, so CreateUser2Organizations takes one argument for each. Each setter wraps its write
 * in partial hooks and the change notifications that let an attached context record the old and
 * new values.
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
    [EdmEntityTypeAttribute(NamespaceName="PassportModel", Name="User2Organizations")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class User2Organizations : EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new User2Organizations object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="organizationID">Initial value of the OrganizationID property.</param>
        /// <param name="userId">Initial value of the UserId property.</param>
        public static User2Organizations CreateUser2Organizations(global::System.Byte id, global::System.Int32 organizationID, global::System.Int32 userId)
        {
            // The key is assigned first, then OrganizationID and UserId, each through its setter.
            // None of the properties is nullable, so no value can be left unset by this method.
            User2Organizations user2Organizations = new User2Organizations();
            user2Organizations.ID = id;
            user2Organizations.OrganizationID = organizationID;
            user2Organizations.UserId = userId;
            return user2Organizations;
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
                // The equality guard makes a repeated key harmless: setting ID from 7 to 7 raises
                // nothing, while 7 to 8 runs the hooks and notifications. On a tracked object,
                // Entity Framework refuses that key change.
                if (_ID != value)
                {
                    OnIDChanging(value);
                    ReportPropertyChanging("ID");
                    // For a Byte, SetValidValue returns the value as given, and the type alone
                    // limits the range. In an unchecked context, (byte)300 arrives here as 44.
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
        public global::System.Int32 OrganizationID
        {
            get
            {
                return _OrganizationID;
            }
            set
            {
                // There is no equality check, so each assignment raises notifications even when
                // the number is the same.
                OnOrganizationIDChanging(value);
                ReportPropertyChanging("OrganizationID");
                _OrganizationID = StructuralObject.SetValidValue(value, "OrganizationID");
                ReportPropertyChanged("OrganizationID");
                OnOrganizationIDChanged();
            }
        }
        private global::System.Int32 _OrganizationID;
        partial void OnOrganizationIDChanging(global::System.Int32 value);
        partial void OnOrganizationIDChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 UserId
        {
            get
            {
                return _UserId;
            }
            set
            {
                // The property is spelled UserId here, and the strings passed to the notifications
                // must match that spelling exactly, or the tracker cannot find the member.
                OnUserIdChanging(value);
                ReportPropertyChanging("UserId");
                _UserId = StructuralObject.SetValidValue(value, "UserId");
                ReportPropertyChanged("UserId");
                OnUserIdChanged();
            }
        }
        private global::System.Int32 _UserId;
        partial void OnUserIdChanging(global::System.Int32 value);
        partial void OnUserIdChanged();

        #endregion

    }
}
