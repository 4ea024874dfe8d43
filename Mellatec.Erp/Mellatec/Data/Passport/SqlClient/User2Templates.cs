/*
 * Entity Framework entity object linking a user number to a template number, both Int64, under a
 * Byte key that allows at most 256 rows. CreateUser2Templates sets all three required values.
 * Every setter runs the partial Changing hook, the change notifications around the field write,
 * and then the Changed hook.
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
    [EdmEntityTypeAttribute(NamespaceName="PassportModel", Name="User2Templates")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class User2Templates : EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new User2Templates object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="templateId">Initial value of the TemplateId property.</param>
        /// <param name="userId">Initial value of the UserId property.</param>
        public static User2Templates CreateUser2Templates(global::System.Byte id, global::System.Int64 templateId, global::System.Int64 userId)
        {
            // Assigns through the setters in the order key, TemplateId, UserId. Because the object
            // is new and untracked, the notifications only reach its own listeners.
            User2Templates user2Templates = new User2Templates();
            user2Templates.ID = id;
            user2Templates.TemplateId = templateId;
            user2Templates.UserId = userId;
            return user2Templates;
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
                // Repeating the current key raises nothing. A new key on an object a context
                // tracks is refused by Entity Framework in ReportPropertyChanging.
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
        public global::System.Int64 TemplateId
        {
            get
            {
                return _TemplateId;
            }
            set
            {
                // The Changing hook runs before any notification, so an exception thrown from an
                // implementation of it leaves both the field and the tracker untouched.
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
        public global::System.Int64 UserId
        {
            get
            {
                return _UserId;
            }
            set
            {
                // UserId is Int64 here, so an Int32 user number converts to it implicitly, but a
                // value read from this property needs an explicit cast to go back to Int32.
                OnUserIdChanging(value);
                ReportPropertyChanging("UserId");
                _UserId = StructuralObject.SetValidValue(value, "UserId");
                ReportPropertyChanged("UserId");
                OnUserIdChanged();
            }
        }
        private global::System.Int64 _UserId;
        /// <summary>
        /// If no other part of this partial class implements these hooks, the calls to them do
        /// nothing.
        /// </summary>
        partial void OnUserIdChanging(global::System.Int64 value);
        partial void OnUserIdChanged();

        #endregion

    }
}
