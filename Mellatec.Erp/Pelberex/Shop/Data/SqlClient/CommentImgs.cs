/*
 * Stores one image attached to a comment as an Entity Framework entity with no navigation
 * properties; the comment is referenced only by its CommentId Guid. Every setter notifies the
 * EntityObject base around the write so a tracking context sees the change. All five scalars are
 * declared non-nullable.
 */
namespace Pelberex.Shop.Data.SqlClient
{
    using System;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    [EdmEntityType(NamespaceName="PelbeRex_SellersModel", Name="CommentImgs")]
    [Serializable()]
    [DataContract(IsReference=true)]
    public class CommentImgs : EntityObject
    {
        /// <summary>
        /// All five columns are required, so the factory takes each one. A null imageUrl makes the
        /// ImageUrl setter throw, and no instance is returned.
        /// </summary>
        public static CommentImgs CreateCommentImgs(global::System.Guid id, global::System.Guid commentId, string imageUrl, int sort, global::System.DateTime creationTime)
        {
            return new CommentImgs {
                Id = id, 
                CommentId = commentId, 
                ImageUrl = imageUrl, 
                Sort = sort, 
                CreationTime = creationTime
            };
        }

        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public global::System.Guid Id
        {
            get
            {
                return _Id;
            }
            set
            {
                // Same key guard as the other entities: an unchanged Id skips the notifications,
                // which avoids the error a tracking context raises when an attached entity's key
                // changes.
                if (_Id != value)
                {
                    ReportPropertyChanging("Id");
                    _Id = StructuralObject.SetValidValue(value, "Id");
                    ReportPropertyChanged("Id");
                }
            }
        }
        private global::System.Guid _Id;
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.Guid CommentId
        {
            get
            {
                return _CommentId;
            }
            set
            {
                ReportPropertyChanging("CommentId");
                _CommentId = StructuralObject.SetValidValue(value, "CommentId");
                ReportPropertyChanged("CommentId");
            }
        }
        private global::System.Guid _CommentId;
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public string ImageUrl
        {
            get
            {
                return _ImageUrl;
            }
            set
            {
                ReportPropertyChanging("ImageUrl");
                // The false argument marks null as invalid, so SetValidValue throws a
                // ConstraintException instead of storing it.
                _ImageUrl = StructuralObject.SetValidValue(value, false, "ImageUrl");
                ReportPropertyChanged("ImageUrl");
            }
        }
        private string _ImageUrl;
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public int Sort
        {
            get
            {
                return _Sort;
            }
            set
            {
                ReportPropertyChanging("Sort");
                // Any int, including negative values, is stored; this class enforces no range.
                _Sort = StructuralObject.SetValidValue(value, "Sort");
                ReportPropertyChanged("Sort");
            }
        }
        private int _Sort;
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.DateTime CreationTime
        {
            get
            {
                return _CreationTime;
            }
            set
            {
                ReportPropertyChanging("CreationTime");
                // The DateTime is stored unchanged with whatever Kind it carries. No conversion to
                // UTC or local time happens here.
                _CreationTime = StructuralObject.SetValidValue(value, "CreationTime");
                ReportPropertyChanged("CreationTime");
            }
        }
        private global::System.DateTime _CreationTime;
    }
}
