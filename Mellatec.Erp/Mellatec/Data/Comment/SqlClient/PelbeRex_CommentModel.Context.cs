/*
 * Gives typed access to the comment model through an Entity Framework ObjectContext. Each
 * constructor binds the context to the "PelbeRex_CommentEntities" container and turns on lazy
 * loading. Each ObjectSet property hands out one cached set per context for queries, and each
 * AddTo method queues a new entity for insertion. Entities built with the Create factories of the
 * model classes stay detached until they are passed to an AddTo method. Nothing reaches the
 * database until SaveChanges is called on the context, and all sets and pending inserts of one
 * instance share its change tracking.
 */
#pragma warning disable 1591

namespace Mellatec.Data.Comment.SqlClient
{
    using System.Data.Entity.Core.Objects;
    using System.Data.Entity.Core.EntityClient;
    
    /// <summary>
    /// Object context for the comment model; every entity set name passed to the base must match a
    /// set in the "PelbeRex_CommentEntities" container, or set creation and AddObject fail at runtime.
    /// </summary>
    public class PelbeRex_CommentEntities : ObjectContext
    {
        #region 构造函数

        /// <summary>
        /// The connection string comes from DB.GetConnectionString under the container's own name.
        /// The second base argument makes that container the default, which is what lets the bare
        /// set names used below resolve without a container prefix.
        /// </summary>
        public PelbeRex_CommentEntities()
            : base(Mellatec.Data.SqlClient.DB.GetConnectionString("PelbeRex_CommentEntities"), "PelbeRex_CommentEntities")
        {
            // Every constructor sets this, so whichever one is used, reading a navigation property
            // such as CommentDetails.CommentImgs on a tracked entity queries the database on first
            // access. That read needs this context and its connection still usable.
            ContextOptions.LazyLoadingEnabled = true;
        }

        /// <summary>
        /// 使用连接字符串构造对象
        /// </summary>
        /// <param name="connectionString">EF连接字符串</param>
        public PelbeRex_CommentEntities(string connectionString)
            : base(connectionString, "PelbeRex_CommentEntities")
        {
            ContextOptions.LazyLoadingEnabled = true;
        }

        /// <summary>
        /// 使用数据库连接构造对象
        /// </summary>
        /// <param name="connection">数据库连接</param>
        public PelbeRex_CommentEntities(EntityConnection connection)
            : base(connection, "PelbeRex_CommentEntities")
        {
            ContextOptions.LazyLoadingEnabled = true;
        }

        #endregion 构造函数

 
        #region ObjectSet Properties
    
        public ObjectSet<CommentDimensions> CommentDimensions
        {
            get
            {
                // The set is built on the first read and cached in the field, so later reads on
                // this context return the same ObjectSet. Queries through it are tracked by this
                // context and share its identity map, so one row yields one object per context.
                if ((_CommentDimensions == null))
                {
                    _CommentDimensions = base.CreateObjectSet<CommentDimensions>("CommentDimensions");
                }
                return _CommentDimensions;
            }
        }
        /// <summary>
        /// Stays null until the getter first runs; the other set properties follow the same
        /// create-once pattern with their own fields.
        /// </summary>
        private ObjectSet<CommentDimensions> _CommentDimensions;
    
        public ObjectSet<CommentImgs> CommentImgs
        {
            get
            {
                if ((_CommentImgs == null))
                {
                    _CommentImgs = base.CreateObjectSet<CommentImgs>("CommentImgs");
                }
                return _CommentImgs;
            }
        }
        private ObjectSet<CommentImgs> _CommentImgs;
    
        public ObjectSet<CommentObjects> CommentObjects
        {
            get
            {
                if ((_CommentObjects == null))
                {
                    _CommentObjects = base.CreateObjectSet<CommentObjects>("CommentObjects");
                }
                return _CommentObjects;
            }
        }
        private ObjectSet<CommentObjects> _CommentObjects;
    
        public ObjectSet<CommentRatings> CommentRatings
        {
            get
            {
                if ((_CommentRatings == null))
                {
                    _CommentRatings = base.CreateObjectSet<CommentRatings>("CommentRatings");
                }
                return _CommentRatings;
            }
        }
        private ObjectSet<CommentRatings> _CommentRatings;
    
        public ObjectSet<Comments> Comments
        {
            get
            {
                if ((_Comments == null))
                {
                    // Comments is the end with multiplicity One of FK_CommentDetails_Comments in
                    // the model, so each CommentDetails row is linked to exactly one entity of
                    // this set.
                    _Comments = base.CreateObjectSet<Comments>("Comments");
                }
                return _Comments;
            }
        }
        private ObjectSet<Comments> _Comments;
    
        public ObjectSet<CommentatorTypes> CommentatorTypes
        {
            get
            {
                if ((_CommentatorTypes == null))
                {
                    _CommentatorTypes = base.CreateObjectSet<CommentatorTypes>("CommentatorTypes");
                }
                return _CommentatorTypes;
            }
        }
        private ObjectSet<CommentatorTypes> _CommentatorTypes;
    
        public ObjectSet<CommentDetails> CommentDetails
        {
            get
            {
                if ((_CommentDetails == null))
                {
                    _CommentDetails = base.CreateObjectSet<CommentDetails>("CommentDetails");
                }
                return _CommentDetails;
            }
        }
        private ObjectSet<CommentDetails> _CommentDetails;
    
        public ObjectSet<CommentRatingsDetails> CommentRatingsDetails
        {
            get
            {
                if ((_CommentRatingsDetails == null))
                {
                    _CommentRatingsDetails = base.CreateObjectSet<CommentRatingsDetails>("CommentRatingsDetails");
                }
                return _CommentRatingsDetails;
            }
        }
        private ObjectSet<CommentRatingsDetails> _CommentRatingsDetails;
    
        public ObjectSet<DimensionsMapLabels> DimensionsMapLabels
        {
            get
            {
                if ((_DimensionsMapLabels == null))
                {
                    _DimensionsMapLabels = base.CreateObjectSet<DimensionsMapLabels>("DimensionsMapLabels");
                }
                return _DimensionsMapLabels;
            }
        }
        private ObjectSet<DimensionsMapLabels> _DimensionsMapLabels;
    
        public ObjectSet<LabelsTypes> LabelsTypes
        {
            get
            {
                if ((_LabelsTypes == null))
                {
                    _LabelsTypes = base.CreateObjectSet<LabelsTypes>("LabelsTypes");
                }
                return _LabelsTypes;
            }
        }
        private ObjectSet<LabelsTypes> _LabelsTypes;

        #endregion

        #region AddTo 方法

        /// <summary>
        /// AddObject puts the entity in the Added state under the named set, and adds with it any
        /// related objects reachable through its navigation properties that are not yet attached.
        /// The row is inserted only when SaveChanges runs.
        /// </summary>
        public void AddToCommentDimensions(CommentDimensions commentDimensions)
        {
            base.AddObject("CommentDimensions", commentDimensions);
        }

        public void AddToCommentImgs(CommentImgs commentImgs)
        {
            base.AddObject("CommentImgs", commentImgs);
        }

        public void AddToCommentObjects(CommentObjects commentObjects)
        {
            base.AddObject("CommentObjects", commentObjects);
        }

        public void AddToCommentRatings(CommentRatings commentRatings)
        {
            base.AddObject("CommentRatings", commentRatings);
        }

        public void AddToComments(Comments comments)
        {
            base.AddObject("Comments", comments);
        }

        public void AddToCommentatorTypes(CommentatorTypes commentatorTypes)
        {
            base.AddObject("CommentatorTypes", commentatorTypes);
        }

        public void AddToCommentDetails(CommentDetails commentDetails)
        {
            base.AddObject("CommentDetails", commentDetails);
        }

        public void AddToCommentRatingsDetails(CommentRatingsDetails commentRatingsDetails)
        {
            base.AddObject("CommentRatingsDetails", commentRatingsDetails);
        }

        public void AddToDimensionsMapLabels(DimensionsMapLabels dimensionsMapLabels)
        {
            base.AddObject("DimensionsMapLabels", dimensionsMapLabels);
        }

        /// <summary>
        /// AddObject rejects a null entity with an ArgumentNullException, so the object passed here
        /// must exist.
        /// </summary>
        public void AddToLabelsTypes(LabelsTypes labelsTypes)
        {
            base.AddObject("LabelsTypes", labelsTypes);
        }

        #endregion

    }
}
#pragma warning restore 1591
