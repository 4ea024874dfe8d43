/*
 * Maps one row of the BusinessExpress2Comments entity in the PelbeRex_DevelopeModel model onto a
 * change-tracked Entity Framework object. CreateBusinessExpress2Comments builds a detached
 * instance by assigning each value through its property setter. Every setter runs the same
 * sequence: partial Changing hook, ReportPropertyChanging, SetValidValue, store in the backing
 * field, ReportPropertyChanged, partial Changed hook. UniqueId is the entity key, and all five
 * properties are non-nullable, so the factory takes a value for each.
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
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="BusinessExpress2Comments")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class BusinessExpress2Comments : EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new BusinessExpress2Comments object.
        /// </summary>
        /// <param name="uniqueId">Initial value of the UniqueId property.</param>
        /// <param name="commentId">Initial value of the CommentId property.</param>
        /// <param name="createdByName">Initial value of the CreatedByName property.</param>
        /// <param name="createdOn">Initial value of the CreatedOn property.</param>
        /// <param name="expressId">Initial value of the ExpressId property.</param>
        public static BusinessExpress2Comments CreateBusinessExpress2Comments(global::System.Guid uniqueId, global::System.Guid commentId, global::System.String createdByName, global::System.DateTime createdOn, global::System.Guid expressId)
        {
            // Values go through the setters rather than the fields, so the hooks and change
            // notifications also run while the object is being built.
            BusinessExpress2Comments businessExpress2Comments = new BusinessExpress2Comments();
            businessExpress2Comments.UniqueId = uniqueId;
            businessExpress2Comments.CommentId = commentId;
            // A null createdByName makes the CreatedByName setter throw, so the factory fails
            // before returning an object.
            businessExpress2Comments.CreatedByName = createdByName;
            businessExpress2Comments.CreatedOn = createdOn;
            businessExpress2Comments.ExpressId = expressId;
            return businessExpress2Comments;
        }

        #endregion

        #region Primitive Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid UniqueId
        {
            get
            {
                return _UniqueId;
            }
            set
            {
                // Assigning the key its current value is ignored: no hooks run and no key change
                // is reported. The tracker refuses modifications to the key of an entity it
                // already tracks, so this guard keeps a same-value assignment from becoming an
                // error.
                if (_UniqueId != value)
                {
                    // The Changing hook sees the new value while _UniqueId still holds the old
                    // one. The Changed hook runs only after the change has been stored and
                    // reported.
                    OnUniqueIdChanging(value);
                    ReportPropertyChanging("UniqueId");
                    // SetValidValue returns a Guid unchanged, so Guid.Empty is accepted.
                    _UniqueId = StructuralObject.SetValidValue(value, "UniqueId");
                    ReportPropertyChanged("UniqueId");
                    OnUniqueIdChanged();
                }
            }
        }
        /// <summary>
        /// Writing this field directly would skip both hooks and the change notifications, so the
        /// change would not be recorded for saving.
        /// </summary>
        private global::System.Guid _UniqueId;
        /// <summary>
        /// If no other part of this partial class implements these hooks, every call to them is
        /// removed.
        /// </summary>
        partial void OnUniqueIdChanging(global::System.Guid value);
        partial void OnUniqueIdChanged();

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
            set
            {
                // There is no equality guard here, so assigning the current value still runs both
                // hooks and reports CommentId as changed.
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
                // The false argument makes SetValidValue throw a ConstraintException on null,
                // which enforces IsNullable=false.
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
                // The DateTime is stored exactly as passed, including its Kind.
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
        public global::System.Guid ExpressId
        {
            get
            {
                return _ExpressId;
            }
            set
            {
                OnExpressIdChanging(value);
                ReportPropertyChanging("ExpressId");
                // No navigation property is declared here, so nothing in this class checks that
                // ExpressId refers to an existing row.
                _ExpressId = StructuralObject.SetValidValue(value, "ExpressId");
                ReportPropertyChanged("ExpressId");
                OnExpressIdChanged();
            }
        }
        private global::System.Guid _ExpressId;
        partial void OnExpressIdChanging(global::System.Guid value);
        partial void OnExpressIdChanged();

        #endregion

    }
}
