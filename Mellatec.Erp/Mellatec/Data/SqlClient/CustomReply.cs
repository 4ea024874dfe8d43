/*
 * Represents a CustomReply row to the Entity Framework object layer: a Guid key, optional CnName,
 * EnName and Name text, an optional Sort number, and required CreatedOn, UserId and UserTypeId
 * values. CreateCustomReply fills exactly the non-nullable members and leaves the three strings
 * and Sort null until assigned. Every setter runs the same order: partial Changing hook, tracker
 * report, field write, tracker report, partial Changed hook. Only the Id setter checks for an
 * equal value first; the other setters report on every assignment.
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
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="CustomReply")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class CustomReply : EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new CustomReply object.
        /// </summary>
        /// <param name="id">Initial value of the Id property.</param>
        /// <param name="createdOn">Initial value of the CreatedOn property.</param>
        /// <param name="userId">Initial value of the UserId property.</param>
        /// <param name="userTypeId">Initial value of the UserTypeId property.</param>
        public static CustomReply CreateCustomReply(global::System.Guid id, global::System.DateTime createdOn, global::System.Int64 userId, global::System.Int32 userTypeId)
        {
            // The parameterless constructor leaves every field at its default; the following
            // assignments go through the properties so each one is reported.
            CustomReply customReply = new CustomReply();
            // The Guid key is supplied by the caller; nothing here generates one, so two replies
            // created with the same id collide once both are added to one context.
            customReply.Id = id;
            customReply.CreatedOn = createdOn;
            customReply.UserId = userId;
            // UserTypeId is an Int32 while UserId is an Int64, so a user number above
            // 2,147,483,647 fits UserId but not UserTypeId.
            customReply.UserTypeId = userTypeId;
            // CnName, EnName, Name and Sort remain null on the returned object.
            return customReply;
        }

        #endregion

        #region Primitive Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid Id
        {
            get
            {
                return _Id;
            }
            set
            {
                // Only the key setter compares first; writing the same Guid back to a tracked
                // reply raises nothing, while a different Guid on an attached, non-added entity is
                // refused by the tracker.
                if (_Id != value)
                {
                    OnIdChanging(value);
                    ReportPropertyChanging("Id");
                    _Id = StructuralObject.SetValidValue(value, "Id");
                    ReportPropertyChanged("Id");
                    OnIdChanged();
                }
            }
        }
        /// <summary>
        /// Backing field for the key, changed only through the guarded setter.
        /// </summary>
        private global::System.Guid _Id;
        /// <summary>
        /// Key hooks called only when the guard lets a new value through.
        /// </summary>
        partial void OnIdChanging(global::System.Guid value);
        partial void OnIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CnName
        {
            get
            {
                return _CnName;
            }
            set
            {
                // No equality check here: assigning the same text again still runs both hooks and
                // both reports.
                OnCnNameChanging(value);
                ReportPropertyChanging("CnName");
                // The true argument marks the member as nullable, so SetValidValue accepts null
                // and stores it; a false flag would make a null throw.
                _CnName = StructuralObject.SetValidValue(value, true, "CnName");
                ReportPropertyChanged("CnName");
                OnCnNameChanged();
            }
        }
        private global::System.String _CnName;
        partial void OnCnNameChanging(global::System.String value);
        partial void OnCnNameChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime CreatedOn
        {
            get
            {
                return _CreatedOn;
            }
            set
            {
                // CreatedOn is non-nullable and set by the factory; unlike the Id setter, every
                // assignment is reported even when the timestamp repeats.
                OnCreatedOnChanging(value);
                ReportPropertyChanging("CreatedOn");
                // For a DateTime, SetValidValue returns the value as given, with no range or kind
                // adjustment.
                _CreatedOn = StructuralObject.SetValidValue(value, "CreatedOn");
                ReportPropertyChanged("CreatedOn");
                OnCreatedOnChanged();
            }
        }
        private global::System.DateTime _CreatedOn;
        partial void OnCreatedOnChanging(global::System.DateTime value);
        partial void OnCreatedOnChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String EnName
        {
            get
            {
                return _EnName;
            }
            set
            {
                OnEnNameChanging(value);
                ReportPropertyChanging("EnName");
                // Like CnName, null is accepted because the nullable flag is true.
                _EnName = StructuralObject.SetValidValue(value, true, "EnName");
                ReportPropertyChanged("EnName");
                OnEnNameChanged();
            }
        }
        private global::System.String _EnName;
        partial void OnEnNameChanging(global::System.String value);
        partial void OnEnNameChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Name
        {
            get
            {
                return _Name;
            }
            set
            {
                OnNameChanging(value);
                ReportPropertyChanging("Name");
                // Name is stored independently of CnName and EnName; setting one never updates the
                // others.
                _Name = StructuralObject.SetValidValue(value, true, "Name");
                ReportPropertyChanged("Name");
                OnNameChanged();
            }
        }
        private global::System.String _Name;
        partial void OnNameChanging(global::System.String value);
        partial void OnNameChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> Sort
        {
            get
            {
                return _Sort;
            }
            set
            {
                // Sort is a nullable Int32, so null is a distinct state from 0; comparisons such
                // as Sort < 5 are false when Sort is null.
                OnSortChanging(value);
                ReportPropertyChanging("Sort");
                // The Nullable<int> overload passes the value through, null included.
                _Sort = StructuralObject.SetValidValue(value, "Sort");
                ReportPropertyChanged("Sort");
                OnSortChanged();
            }
        }
        private Nullable<global::System.Int32> _Sort;
        partial void OnSortChanging(Nullable<global::System.Int32> value);
        partial void OnSortChanged();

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
                // UserId is required by the factory but this setter still accepts any Int64
                // without a range check.
                OnUserIdChanging(value);
                ReportPropertyChanging("UserId");
                _UserId = StructuralObject.SetValidValue(value, "UserId");
                ReportPropertyChanged("UserId");
                OnUserIdChanged();
            }
        }
        private global::System.Int64 _UserId;
        partial void OnUserIdChanging(global::System.Int64 value);
        partial void OnUserIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 UserTypeId
        {
            get
            {
                return _UserTypeId;
            }
            set
            {
                // Every assignment reports a change, so code that rewrites UserTypeId with its
                // current value still raises the events.
                OnUserTypeIdChanging(value);
                ReportPropertyChanging("UserTypeId");
                _UserTypeId = StructuralObject.SetValidValue(value, "UserTypeId");
                ReportPropertyChanged("UserTypeId");
                OnUserTypeIdChanged();
            }
        }
        private global::System.Int32 _UserTypeId;
        /// <summary>
        /// Hooks around the UserTypeId write, given the new value before and nothing after.
        /// </summary>
        partial void OnUserTypeIdChanging(global::System.Int32 value);
        partial void OnUserTypeIdChanged();

        #endregion

    }
}
