/*
 * Defines a mapped entity with a byte key, ID, and an Int64 UserId, tracked through its
 * EntityObject base. CreateUserProfile assigns both through their setters, key first. The key
 * setter ignores a repeat of its current value, while the UserId setter notifies the tracker on
 * every assignment.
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
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="UserProfile")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class UserProfile : EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new UserProfile object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="userId">Initial value of the UserId property.</param>
        public static UserProfile CreateUserProfile(global::System.Byte id, global::System.Int64 userId)
        {
            UserProfile userProfile = new UserProfile();
            // ID is a byte, so only values 0 through 255 exist: at most 256 profiles can carry
            // distinct keys.
            userProfile.ID = id;
            userProfile.UserId = userId;
            return userProfile;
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
                // Key guard: assigning the ID already held skips the hooks and both notifications
                // entirely.
                if (_ID != value)
                {
                    // The Changing hook precedes the tracker notification, so an implementation
                    // that throws stops the change before anything is recorded.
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
        public global::System.Int64 UserId
        {
            get
            {
                return _UserId;
            }
            set
            {
                // No equality check here: setting UserId to 42 when it is already 42 still runs
                // both hooks and both notifications.
                OnUserIdChanging(value);
                ReportPropertyChanging("UserId");
                // UserId is an Int64 here but an Int32 on User2AssignOrders, so ids above
                // 2,147,483,647 fit this entity but not that one.
                _UserId = StructuralObject.SetValidValue(value, "UserId");
                ReportPropertyChanged("UserId");
                OnUserIdChanged();
            }
        }
        private global::System.Int64 _UserId;
        partial void OnUserIdChanging(global::System.Int64 value);
        partial void OnUserIdChanged();

        #endregion

    }
}
