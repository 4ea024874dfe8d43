/*
 * Entity Framework entity object pairing a user number with a MAC address string under a Guid key.
 * Every property setter follows the same sequence: an optional partial Changing hook,
 * ReportPropertyChanging, a pass through StructuralObject.SetValidValue, ReportPropertyChanged,
 * then the Changed hook. This lets an attached context's change tracker see the value before and
 * after each write. CreateUser2MacAddress builds an instance with both required values set.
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
    [EdmEntityTypeAttribute(NamespaceName="PassportModel", Name="User2MacAddress")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class User2MacAddress : EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new User2MacAddress object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="userID">Initial value of the UserID property.</param>
        public static User2MacAddress CreateUser2MacAddress(global::System.Guid id, global::System.Int32 userID)
        {
            // Starts from a new, untracked object and assigns through the public setters, so the
            // partial hooks and notifications run here too. MacAddress is left null, which its
            // nullable mapping allows.
            User2MacAddress user2MacAddress = new User2MacAddress();
            user2MacAddress.ID = id;
            user2MacAddress.UserID = userID;
            return user2MacAddress;
        }

        #endregion

        #region Primitive Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid ID
        {
            get
            {
                return _ID;
            }
            set
            {
                // Only the key setter compares first. Assigning the same Guid again raises
                // nothing, while a different one reaches ReportPropertyChanging, where Entity
                // Framework refuses a key change on an object a context already tracks.
                if (_ID != value)
                {
                    OnIDChanging(value);
                    // ReportPropertyChanging has to run before the field changes and
                    // ReportPropertyChanged after it, both with the exact property name, or the
                    // tracker records the wrong original value.
                    ReportPropertyChanging("ID");
                    _ID = StructuralObject.SetValidValue(value, "ID");
                    ReportPropertyChanged("ID");
                    OnIDChanged();
                }
            }
        }
        private global::System.Guid _ID;
        partial void OnIDChanging(global::System.Guid value);
        partial void OnIDChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String MacAddress
        {
            get
            {
                return _MacAddress;
            }
            set
            {
                OnMacAddressChanging(value);
                ReportPropertyChanging("MacAddress");
                // The true argument allows null, so an absent address is stored as null instead of
                // raising a constraint error.
                _MacAddress = StructuralObject.SetValidValue(value, true, "MacAddress");
                ReportPropertyChanged("MacAddress");
                OnMacAddressChanged();
            }
        }
        private global::System.String _MacAddress;
        partial void OnMacAddressChanging(global::System.String value);
        partial void OnMacAddressChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 UserID
        {
            get
            {
                return _UserID;
            }
            set
            {
                // Unlike the key, UserID has no equality check, so setting the same number again
                // still raises both change notifications.
                OnUserIDChanging(value);
                ReportPropertyChanging("UserID");
                _UserID = StructuralObject.SetValidValue(value, "UserID");
                ReportPropertyChanged("UserID");
                OnUserIDChanged();
            }
        }
        private global::System.Int32 _UserID;
        partial void OnUserIDChanging(global::System.Int32 value);
        partial void OnUserIDChanged();

        #endregion

    }
}
