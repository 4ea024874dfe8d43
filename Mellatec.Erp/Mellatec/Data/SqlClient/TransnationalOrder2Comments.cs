/*
 * Maps a row linking a comment to a transnational record onto an Entity Framework entity: a Guid
 * key, the comment's Guid, the creator's name and time, and a 64-bit TransnationalId. Every setter
 * runs a partial OnXChanging hook with the incoming value, reports the pending change to the
 * tracker, stores the validated value, reports completion and then runs a partial OnXChanged hook.
 * The factory builds a fully populated instance because all five columns are non-nullable.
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
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="TransnationalOrder2Comments")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class TransnationalOrder2Comments : EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new TransnationalOrder2Comments object.
        /// </summary>
        /// <param name="id">Initial value of the Id property.</param>
        /// <param name="commentId">Initial value of the CommentId property.</param>
        /// <param name="createdByName">Initial value of the CreatedByName property.</param>
        /// <param name="createdOn">Initial value of the CreatedOn property.</param>
        /// <param name="transnationalId">Initial value of the TransnationalId property.</param>
        public static TransnationalOrder2Comments CreateTransnationalOrder2Comments(global::System.Guid id, global::System.Guid commentId, global::System.String createdByName, global::System.DateTime createdOn, global::System.Int64 transnationalId)
        {
            // Assignments go through the setters, so any OnXChanging or OnXChanged hooks that are
            // implemented run during construction, and a null createdByName throws here.
            TransnationalOrder2Comments transnationalOrder2Comments = new TransnationalOrder2Comments();
            transnationalOrder2Comments.Id = id;
            transnationalOrder2Comments.CommentId = commentId;
            transnationalOrder2Comments.CreatedByName = createdByName;
            transnationalOrder2Comments.CreatedOn = createdOn;
            transnationalOrder2Comments.TransnationalId = transnationalId;
            return transnationalOrder2Comments;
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
                // The equality check means neither the hooks nor the change reports fire when the
                // same key is assigned again.
                if (_Id != value)
                {
                    // OnIdChanging runs before ReportPropertyChanging, so it sees the incoming
                    // value while the field still holds the old one.
                    OnIdChanging(value);
                    ReportPropertyChanging("Id");
                    _Id = StructuralObject.SetValidValue(value, "Id");
                    ReportPropertyChanged("Id");
                    OnIdChanged();
                }
            }
        }
        private global::System.Guid _Id;
        /// <summary>
        /// A partial method may be declared without an implementation; calls to it then do nothing,
        /// which is why the setter can call these hooks unconditionally.
        /// </summary>
        partial void OnIdChanging(global::System.Guid value);
        partial void OnIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid CommentId
        {
            get
            {
                return _CommentId;
            }
            // CommentId is not part of the key, so its setter has no equality check and reports a
            // change on every assignment, even of the same Guid.
            set
            {
                OnCommentIdChanging(value);
                ReportPropertyChanging("CommentId");
                _CommentId = StructuralObject.SetValidValue(value, "CommentId");
                ReportPropertyChanged("CommentId");
                OnCommentIdChanged();
            }
        }
        private global::System.Guid _CommentId;
        partial void OnCommentIdChanging(global::System.Guid value);
        partial void OnCommentIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String CreatedByName
        {
            get
            {
                return _CreatedByName;
            }
            set
            {
                OnCreatedByNameChanging(value);
                ReportPropertyChanging("CreatedByName");
                // Passing false makes SetValidValue reject null; by the time it throws,
                // OnCreatedByNameChanging and ReportPropertyChanging have already run,
                // ReportPropertyChanged never does, and the field keeps its old value.
                _CreatedByName = StructuralObject.SetValidValue(value, false, "CreatedByName");
                ReportPropertyChanged("CreatedByName");
                OnCreatedByNameChanged();
            }
        }
        private global::System.String _CreatedByName;
        partial void OnCreatedByNameChanging(global::System.String value);
        partial void OnCreatedByNameChanged();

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
                OnCreatedOnChanging(value);
                ReportPropertyChanging("CreatedOn");
                // CreatedOn is never filled in automatically; the value passed to the factory or
                // the setter is stored as given, including DateTime.MinValue.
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
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 TransnationalId
        {
            get
            {
                return _TransnationalId;
            }
            set
            {
                OnTransnationalIdChanging(value);
                ReportPropertyChanging("TransnationalId");
                // TransnationalId is a non-nullable Int64 with no navigation property in this
                // class, so only the number is held and no related entity is loaded or checked
                // through it.
                _TransnationalId = StructuralObject.SetValidValue(value, "TransnationalId");
                ReportPropertyChanged("TransnationalId");
                OnTransnationalIdChanged();
            }
        }
        private global::System.Int64 _TransnationalId;
        partial void OnTransnationalIdChanging(global::System.Int64 value);
        partial void OnTransnationalIdChanged();

        #endregion

    }
}
