/*
 * Represents one MSpeer_request entity keyed on id and publication together, with an optional send
 * time and description. The factory sets both key parts and leaves the nullable members to the
 * caller. The key setters skip equal values, while the optional setters report a change on every
 * assignment.
 */
using System;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Runtime.Serialization;

namespace Mellatec.Data.SqlClient
{
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="MSpeer_request")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class MSpeer_request : EntityObject
    {
        /// <summary>
        /// On a fresh instance a null publication equals the null field, so the guarded setter
        /// neither stores nor checks it. Any other publication goes through the non-null check, and
        /// id 0 raises no notifications.
        /// </summary>
        public static MSpeer_request CreateMSpeer_request(int id, string publication)
        {
            MSpeer_request mSpeer_request = new MSpeer_request();
            mSpeer_request.id = id;
            mSpeer_request.publication = publication;
            return mSpeer_request;
        }

        #region Primitive Properties
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int id
        {
            get
            {
                return _id;
            }
            set
            {
                if (_id != value)
                {
                    ReportPropertyChanging("id");
                    _id = StructuralObject.SetValidValue(value, "id");
                    ReportPropertyChanged("id");
                }
            }
        }
        private int _id;

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public string publication
        {
            get
            {
                return _publication;
            }
            set
            {
                if (_publication != value)
                {
                    ReportPropertyChanging("publication");
                    _publication = StructuralObject.SetValidValue(value, false, "publication");
                    ReportPropertyChanged("publication");
                }
            }
        }
        private string _publication;

        /// <summary>
        /// Has no equality guard, so setting the same date still raises both change notifications.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> sent_date
        {
            get
            {
                return _sent_date;
            }
            set
            {
                ReportPropertyChanging("sent_date");
                _sent_date = StructuralObject.SetValidValue(value, "sent_date");
                ReportPropertyChanged("sent_date");
            }
        }
        private Nullable<global::System.DateTime> _sent_date;

        /// <summary>
        /// Passes true to SetValidValue, so null is accepted and stored as given.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string description
        {
            get
            {
                return _description;
            }
            set
            {
                ReportPropertyChanging("description");
                _description = StructuralObject.SetValidValue(value, true, "description");
                ReportPropertyChanged("description");
            }
        }
        private string _description;

        #endregion

    }
}
