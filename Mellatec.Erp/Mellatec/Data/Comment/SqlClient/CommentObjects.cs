/*
 * Maps one row of the CommentObjects entity in PelbeRex_CommentModel onto an Entity Framework
 * EntityObject with a byte key, name strings, creation audit fields and a soft-delete flag. Every
 * property setter follows one sequence: the partial OnXChanging hook, ReportPropertyChanging so
 * the change tracker and PropertyChanging listeners see the old value, SetValidValue,
 * ReportPropertyChanged, then the OnXChanged hook. The notifications must bracket the assignment
 * in that order, because the tracker reads the original value before the field changes. The hooks
 * are partial methods, so they run only if another part of this partial class gives them a body.
 * The static factory sets every non-nullable column in one call.
 */
namespace Mellatec.Data.Comment.SqlClient
{
    using System;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Runtime.Serialization;
    
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_CommentModel", Name="CommentObjects")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class CommentObjects: EntityObject
    {
        /// <summary>
        /// Factory for a reviewable object kind; all three name strings are non-nullable and must
        /// be supplied, or the setters throw.
        /// </summary>
        public static CommentObjects CreateCommentObjects(global::System.Byte id, global::System.String objectName, global::System.DateTime creationTime, global::System.Int64 creatorUserId, global::System.Boolean isDeleted, global::System.String objectEnName, global::System.String objectCnName)
        {
            // The new instance is not attached to any context, so the notifications raised by
            // these assignments reach only PropertyChanging and PropertyChanged listeners and no
            // context records them.
            CommentObjects commentObjects = new CommentObjects();
            commentObjects.Id = id;
            commentObjects.ObjectName = objectName;
            commentObjects.CreationTime = creationTime;
            commentObjects.CreatorUserId = creatorUserId;
            commentObjects.IsDeleted = isDeleted;
            commentObjects.ObjectEnName = objectEnName;
            commentObjects.ObjectCnName = objectCnName;
            return commentObjects;
        }
        #region 原始类型属性
        /// <summary>
        /// EntityKeyProperty=true makes this byte the entity key, so ids range from 0 to 255, and
        /// one context cannot track two CommentObjects with the same value.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte Id
        {
            get
            {
                return _Id;
            }
            set
            {
                // Key setter only raises change events when the byte actually changes, which
                // avoids a spurious key modification on attached entities.
                if (_Id != value)
                {
                    // Example: with _Id at 5, assigning 5 skips this block, while assigning 6 runs
                    // both hooks and both notifications; on an entity the context tracks as
                    // unchanged or modified, Entity Framework refuses such a key change.
                    OnIdChanging(value);
                    ReportPropertyChanging("Id");
                    _Id = StructuralObject.SetValidValue(value, "Id");
                    ReportPropertyChanged("Id");
                    OnIdChanged();
                }
            }
        }
        private global::System.Byte _Id;
        /// <summary>
        /// Calls to these hooks have no effect, and their arguments are not even evaluated, unless
        /// some part of the partial class implements them.
        /// </summary>
        partial void OnIdChanging(global::System.Byte value);
        partial void OnIdChanged();
    
        /// <summary>
        /// IsNullable=false here must stay in step with the false passed to SetValidValue in the
        /// setter, or the model and the setter disagree about nulls.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String ObjectName
        {
            get
            {
                return _ObjectName;
            }
            set
            {
                // Unlike Id, there is no equality check, so assigning the current string still
                // runs both hooks and both notifications.
                OnObjectNameChanging(value);
                ReportPropertyChanging("ObjectName");
                // The false argument rejects null; an empty string is still accepted.
                _ObjectName = StructuralObject.SetValidValue(value, false, "ObjectName");
                ReportPropertyChanged("ObjectName");
                OnObjectNameChanged();
            }
        }
        private global::System.String _ObjectName;
        partial void OnObjectNameChanging(global::System.String value);
        partial void OnObjectNameChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime CreationTime
        {
            get
            {
                return _CreationTime;
            }
            set
            {
                OnCreationTimeChanging(value);
                ReportPropertyChanging("CreationTime");
                // The DateTime is stored as passed; this setter applies no time zone conversion or
                // range check.
                _CreationTime = StructuralObject.SetValidValue(value, "CreationTime");
                ReportPropertyChanged("CreationTime");
                OnCreationTimeChanged();
            }
        }
        private global::System.DateTime _CreationTime;
        partial void OnCreationTimeChanging(global::System.DateTime value);
        partial void OnCreationTimeChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 CreatorUserId
        {
            get
            {
                return _CreatorUserId;
            }
            set
            {
                OnCreatorUserIdChanging(value);
                ReportPropertyChanging("CreatorUserId");
                // Any Int64 is accepted; nothing here checks that the user exists.
                _CreatorUserId = StructuralObject.SetValidValue(value, "CreatorUserId");
                ReportPropertyChanged("CreatorUserId");
                OnCreatorUserIdChanged();
            }
        }
        private global::System.Int64 _CreatorUserId;
        partial void OnCreatorUserIdChanging(global::System.Int64 value);
        partial void OnCreatorUserIdChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean IsDeleted
        {
            get
            {
                return _IsDeleted;
            }
            set
            {
                // Setting the flag only changes this column value; nothing in this setter removes
                // the object or touches other rows.
                OnIsDeletedChanging(value);
                ReportPropertyChanging("IsDeleted");
                _IsDeleted = StructuralObject.SetValidValue(value, "IsDeleted");
                ReportPropertyChanged("IsDeleted");
                OnIsDeletedChanged();
            }
        }
        private global::System.Boolean _IsDeleted;
        partial void OnIsDeletedChanging(global::System.Boolean value);
        partial void OnIsDeletedChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String ObjectEnName
        {
            get
            {
                return _ObjectEnName;
            }
            set
            {
                OnObjectEnNameChanging(value);
                ReportPropertyChanging("ObjectEnName");
                // Non-nullable like ObjectName, so the English name must be set before save even
                // if unused.
                _ObjectEnName = StructuralObject.SetValidValue(value, false, "ObjectEnName");
                ReportPropertyChanged("ObjectEnName");
                OnObjectEnNameChanged();
            }
        }
        private global::System.String _ObjectEnName;
        partial void OnObjectEnNameChanging(global::System.String value);
        partial void OnObjectEnNameChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String ObjectCnName
        {
            get
            {
                return _ObjectCnName;
            }
            set
            {
                OnObjectCnNameChanging(value);
                ReportPropertyChanging("ObjectCnName");
                // Non-nullable as well; a null assignment throws an exception from SetValidValue.
                _ObjectCnName = StructuralObject.SetValidValue(value, false, "ObjectCnName");
                ReportPropertyChanged("ObjectCnName");
                OnObjectCnNameChanged();
            }
        }
        private global::System.String _ObjectCnName;
        partial void OnObjectCnNameChanging(global::System.String value);
        partial void OnObjectCnNameChanged();

        #endregion

    }
}
