/*
 * Serves order comments for the orders API. It reads comment lists and per-order comments through
 * stored procedures on the comment database. It works out which objects and rating dimensions a
 * customer may rate for each kind of order, and it writes new comments and replies through the
 * comment entity context. An instance is bound to one customer through _cid and _name, which
 * filter the orders looked up and stamp every row created. Writing a comment first validates the
 * order in the ERP context, then saves the comment, and only after that updates or links the ERP
 * order record.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using Mellatec;
using Mellatec.Api;
using Mellatec.Api.Request;
using Mellatec.Api.Response;
using Mellatec.Api.Response.Comment;
using Mellatec.Data;
using Mellatec.Data.Comment.SqlClient;
using Mellatec.Data.SqlClient;
using Mellatec.Server.Services.Contracts;
using CommentDetail = Mellatec.Api.Response.Comment.CommentDetail;

namespace PelbeRex.OrdersApi.Core
{
    public partial class CommentManage
    {
        /// <summary>
        /// Resolved from the Kernel in both constructors; used only to cache dimension lists per
        /// order source.
        /// </summary>
        readonly ICenterCacheService cacheService;

        /// <summary>
        /// Customer id used to scope order lookups and stamped as CreatorUserId on every comment,
        /// image, rating and label row.
        /// </summary>
        readonly long _cid;
        readonly string _name;

        /// <summary>
        /// Leaves _cid at 0 and _name null, so any method here that filters by customer matches
        /// customer id 0 and writes a null commentator name.
        /// </summary>
        public CommentManage()
        {
            cacheService = Kernel.GetService<ICenterCacheService>();
        }

        public CommentManage(long cid, string name)
        {
            _cid = cid;
            _name = name;
            cacheService = Kernel.GetService<ICenterCacheService>();
        }

        #region 评价
        /// <summary>
        /// 获取评价列表
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public GetCommentListResponse GetCommentList(GetCommentListRequest request)
        {
            var returnResult = new GetCommentListResponse();

            var parameters = new SqlParameter[]
            {
                new SqlParameter("@ObjectTypeId",request.ObjectTypeId),
                new SqlParameter("@ObjectId",request.ObjectId),
                new SqlParameter("@PageSize",request.PageSize),
                new SqlParameter("@PageIndex",request.PageIndex)
            };

            // The procedure must return four tables in this order: the total count, the top-level
            // comments for the requested page, the reply rows and the image rows.
            var ds = DB.GetDataSet(DB.DataBase.Comment, "dbo.GetCommentList", parameters);

            // Reads the single count cell as text and parses it; an empty first table or a
            // non-numeric cell throws here.
            returnResult.TotalCount = int.Parse(ds.Tables[0].Rows[0][0].ToString());
            returnResult.Items = ds.Tables[1].ToList<CommentDetail>();

            // Each comment on the page gets its images and its direct replies attached from the
            // shared reply and image tables.
            returnResult.Items.ForEach(x =>
            {
                RecursionComments(x, ds.Tables[2], ds.Tables[3]);
            });

            return returnResult;
        }

        /// <summary>
        /// Attaches images, optional ratings with labels, and one level of replies to a comment by
        /// filtering the in-memory tables by its Id. Despite the name it does not call itself, so
        /// replies to replies are not attached, and replies receive images but no ratings.
        /// </summary>
        void RecursionComments(CommentDetail comment, DataTable dt, DataTable imgdt, DataTable dimensiondt = null, DataTable labeldt = null)
        {
            // DataTable.Select filter with the Id quoted as a string literal, sorted by Sort, so
            // image URLs keep their stored display order.
            var imgrows = imgdt.Select(string.Format("CommentDetailId= '{0}'", comment.Id), "Sort asc").ToArray();
            comment.ImgUrlList = imgrows.AsEnumerable().Select(d => d.Field<string>("ImageUrl")).ToList();

            // Ratings are filled only when a dimension table is passed; GetOrderComment passes
            // one, GetCommentList does not.
            if (dimensiondt != null)
            {
                var dimensions = dimensiondt.Select(string.Format("CommentDetailId= '{0}'", comment.Id), "Sort asc").ToArray();
                comment.Ratings = dimensions.ToList<CommentRating>();

                // Labels are looked up per rating by CommentRatingsId and need the dimension table
                // as well; labels without dimensions are never read.
                if (labeldt != null)
                {
                    comment.Ratings.ForEach(M =>
                    {
                        // Collects the label names, not label ids, into LabelIds, ordered by Sort.
                        M.LabelIds = labeldt.Select(string.Format("CommentRatingsId= '{0}'", M.CommentRatingsId), "Sort asc").ToArray()
                        .AsEnumerable()
                        .Select(d => d.Field<string>("LabelName"))
                        .ToList();
                    });
                }
            }

            // Replies are the rows whose ParentId equals this comment's Id; other rows in the
            // table are ignored.
            var replys = dt.Select(string.Format("ParentId = '{0}'", comment.Id)).ToArray();
            comment.Replys = replys.ToList<CommentDetail>();
            // Only image URLs are filled for each reply; the images variable is reused for each
            // reply in turn.
            comment.Replys.ForEach(x =>
            {
                imgrows = imgdt.Select(string.Format("CommentDetailId= '{0}'", x.Id), "Sort asc").ToArray();
                x.ImgUrlList = imgrows.AsEnumerable().Select(d => d.Field<string>("ImageUrl")).ToList();
            });
        }
        #endregion


        #region 评分
        /// <summary>
        /// 获取评价维度
        /// </summary>
        /// <param name="sourceId"></param>
        /// <returns></returns>
        private List<CommentDimension> GetCommentDimensions(byte sourceId)
        {
            // One cache entry per order source, for example source 5 gives the key DimensionKey:5.
            var key = $"DimensionKey:{sourceId}";

            // A cached list is returned as is without re-querying the dimension table.
            if (cacheService.Contains(key))
            {
                return cacheService.GetObject<List<CommentDimension>>(key);
            }

            using (var db = new PelbeRex_CommentEntities())
            {
                var dims = db.CommentDimensions.Where(p => p.OrderSourceId == sourceId)
                .Select(s => new CommentDimension()
                {
                    Id = s.Id,
                    DimensionCnName = s.DimensionCnName,
                    DimensionEnName = s.DimensionEnName,
                    DimensionName = s.DimensionName,
                    MaxRating = s.MaxRating,
                    ObjectTypeId = s.ObjectTypeId,
                    Sort = s.Sort
                }).ToList();

                // An empty result is not cached and comes back as null, so callers treat null as
                // no dimensions configured and each later call queries again.
                if (dims.Count() == 0)
                {
                    return null;
                }
                else
                {
                    cacheService.SetObject(key, dims);
                    return dims;
                }
            }
        }

        /// <summary>
        /// 获取订单评价维度
        /// </summary>
        /// <param name="orderNo"></param>
        /// <param name="language"></param>
        /// <returns></returns>
        public GetOrderDimensionsResponse GetOrdeerDimensions(string orderNo, string language)
        {
            // Builds the list of objects a customer can rate for one of their own finished orders,
            // each with the dimensions for its object type in the requested language.
            var response = new GetOrderDimensionsResponse();


            using (var db = new ErpEntities())
            {
                // The order must belong to the bound customer; another customer's order number is
                // reported the same way as a missing one.
                var order = db.CustomerOrders.FirstOrDefault(p => p.OrderNo == orderNo && p.CustomerId == _cid);

                if (order == null)//【你还未完成订单[OrderNo],不能进行评价】
                {
                    throw new MellatecException(100, 177, 14, orderNo);
                }
                // Only orders in status 190 can be rated; per the message, any other status means
                // the order is not yet complete.
                if (order.Status != 190) //【你还未完成订单[OrderNo],不能进行评价】
                {
                    throw new MellatecException(100, 177, 14, orderNo);
                }

                // Dimensions are chosen by the order's source, then split by ObjectTypeId for each
                // rated object below.
                var dims = GetCommentDimensions(order.CustomerOrderSourceId);

                if (dims == null)
                {
                    //【找不到订单[OrderNo]的评价项】
                    throw new MellatecException(300, 85, 3, language);
                }
                // International logistics orders offer only the logistics rating keyed by the
                // order UniqueId and return early, skipping the seller, product and courier
                // entries.
                if (order.CustomerOrderSourceId == 5) //国际物流
                {
                    // DimensionName picks the Cn name for language cn and the En name for en, in
                    // any letter case, and falls back to DimensionName for any other value; a null
                    // language throws at ToUpper.
                    response.Objects.Add(new ObjectType
                    {
                        ObjectId = order.UniqueId.ToString(),
                        ObjectTypeId = 4, //物流评价
                        SourceDimensions = dims.Where(p => p.ObjectTypeId == 4).Select(p => new SourceDimension()
                        {
                            DimensionId = p.Id,
                            DimensionName = (language.ToUpper() == "CN") ? p.DimensionCnName : (language.ToUpper() == "EN") ? p.DimensionEnName : p.DimensionName,
                            Sort = p.Sort,
                            MaxRating = p.MaxRating
                        }).ToList()
                    });
                    return response;
                }

                // Only items that are themselves in status 190 become rateable products.
                var orderItems = order.CustomerOrderItems.Where(p => p.Status == 190).ToList();

                // Single quotes in the order number are doubled, so O'1 is written as O''1 and
                // stays a single string literal in the SQL text.
                var sellerInfo = DB.GetData($"SELECT a.ShopId,b.ShopName,b.ShopImg FROM  PelbeRex_Sellers.dbo.orders a INNER JOIN PelbeRex_Sellers.dbo.Shops b ON a.ShopId = b.Id WHERE a.OrderNo = '{orderNo.Replace("'", "''")}'", DB.DataBase.Shop);
                // The seller entry reads the first row of the shop query; if no shop row matches
                // the order, Rows[0] throws.
                response.Objects.Add(new ObjectType
                {
                    ObjectId = sellerInfo.Rows[0]["ShopId"].ToString(),
                    ObjectTypeId = 1, //卖家
                    ObjectName = sellerInfo.Rows[0]["ShopName"].ToString(),
                    ObjectImgUrl = sellerInfo.Rows[0]["ShopImg"].ToString(),
                    SourceDimensions = dims.Where(p => p.ObjectTypeId == 1).Select(p => new SourceDimension()
                    {
                        DimensionId = p.Id,
                        DimensionName = (language.ToUpper() == "CN") ? p.DimensionCnName : (language.ToUpper() == "EN") ? p.DimensionEnName : p.DimensionName,
                        Sort = p.Sort,
                        MaxRating = p.MaxRating
                    }).ToList()
                });

                // Adds one product entry per finished item, keyed by the item UniqueId, which
                // OrderComment later maps back to the item.
                orderItems.ForEach(s =>
                {
                    response.Objects.Add(new ObjectType
                    {
                        ObjectId = s.UniqueId.ToString(),
                        ObjectTypeId = 2, //产品
                        ObjectName = s.GoodsName,
                        ObjectImgUrl = s.GoodsImgURL,
                        SourceDimensions = dims.Where(p => p.ObjectTypeId == 2).Select(p => new SourceDimension()
                        {
                            DimensionId = p.Id,
                            DimensionName = (language.ToUpper() == "CN") ? p.DimensionCnName : (language.ToUpper() == "EN") ? p.DimensionEnName : p.DimensionName,
                            Sort = p.Sort,
                            MaxRating = p.MaxRating
                        }).ToList()
                    });
                });

                // Distribution centre orders also offer a courier entry, added only when a courier
                // row is found for the order.
                if (order.CustomerOrderSourceId == 50) //配送中心订单, 需要显示快递员
                {
                    sellerInfo = DB.GetData($"SELECT b.Id,b.IdentityName FROM  PelbeRex_DistributionCentre.dbo.Orders a INNER JOIN PelbeRex_DistributionCentre.dbo.DeliverInfos b ON a.DeliverId = b.Id WHERE a.OrderNo = '{orderNo.Replace("'", "''")}'", DB.DataBase.Shop);
                    if (sellerInfo.Rows.Count > 0)
                    {
                        response.Objects.Add(new ObjectType
                        {
                            ObjectId = sellerInfo.Rows[0]["Id"].ToString(),
                            ObjectTypeId = 3, //快递员
                            ObjectName = sellerInfo.Rows[0]["IdentityName"].ToString(),
                            SourceDimensions = dims.Where(p => p.ObjectTypeId == 3).Select(p => new SourceDimension()
                            {
                                DimensionId = p.Id,
                                DimensionName = (language.ToUpper() == "CN") ? p.DimensionCnName : (language.ToUpper() == "EN") ? p.DimensionEnName : p.DimensionName,
                                Sort = p.Sort,
                                MaxRating = p.MaxRating
                            }).ToList()
                        });
                    }
                }
            }
            return response;
        }

        public GetOrderDimensionsResponse GetTransnationalOrderDimensions(string orderNo, string language)
        {
            var response = new GetOrderDimensionsResponse();

            using (var db = new ErpEntities())
            {
                // The customer record is needed for its CustomerCode, which is how transnational
                // orders are linked to a customer.
                var customer = db.Customers.FirstOrDefault(p => p.CustomerId == _cid);

                if (customer == null)
                {
                    throw new MellatecException(300, 255, 113, language);
                }
                // Only transnational orders created within the last three months are eligible;
                // older ones are reported as not rateable.
                var limate = DateTime.Now.AddMonths(-3);
                var order = db.TransnationalExpressOrders.FirstOrDefault(p => p.OrderNo == orderNo && p.CreatedOn >= limate&&p.CustomerCode==customer.CustomerCode);
                if (order == null)//【你还未完成订单[OrderNo],不能进行评价】
                {
                    throw new MellatecException(300, 255, 104, language, orderNo);
                }
                // Defaults apply to any pick-up type other than 1 or 5, with no status check in
                // that case.
                byte sourceid = 61;
                byte objtype = 5;
                // For example, pick-up type 1 in status 13 or 15 yields object type 6 and source
                // 62, while pick-up type 5 must be in status 15 and keeps type 5 and source 61.
                if (order.PickUpTypeId == 1)
                {
                    if (order.StatuId != 13 && order.StatuId != 15)
                    {
                        throw new MellatecException(300, 255, 104, language, orderNo);
                    }
                    objtype = 6;
                    sourceid = 62;
                }
                else if (order.PickUpTypeId == 5)
                {
                    objtype = 5;
                    sourceid = 61;
                    if (order.StatuId != 15)
                    {
                        throw new MellatecException(300, 255, 104, language, orderNo);
                    }
                }

                // Calls the overload that also takes the language; its result goes directly into
                // SourceDimensions with no per-object-type filtering.
                var dims = GetCommentDimensions(sourceid, language);
                if (dims == null)
                {
                    //【找不到订单[OrderNo]的评价项】
                    throw new MellatecException(300, 85, 3, language);
                }
                // A single rated object keyed by TransnationalId is returned.
                response.Objects.Add(new ObjectType
                {
                    ObjectId = order.TransnationalId.ToString(),
                    ObjectTypeId = objtype,
                    SourceDimensions = dims
                });
                return response;

            }
        }
        #endregion

        #region 订单评价
        /// <summary>
        /// 订单评价
        /// </summary>
        /// <param name="request"></param>
        public CommentResponse OrderComment(OrderCommentRequest request)
        {
            // At least one detail is required before any lookup is made.
            if (request.Details.Count == 0) //【请选择发表评论的项目】
            {
                throw new MellatecException(300, 177, 74, request.Language);
            }

            using (var db = new ErpEntities())
            {
                CustomerOrder order = null;
                TransnationalExpressOrder transnational = null;
                BusinessExpress businessExpress = null;
                byte orderSource = 0;
                // The source id picks the order kind: 50 or below is a customer order, 61 or 62 a
                // transnational order, 65 a business express; anything else is treated as a
                // missing order.
                if (request.OrderSourceId <= 50)
                {
                    order = db.CustomerOrders.FirstOrDefault(p => p.OrderNo == request.OrderNo && p.CustomerId == _cid);
                    if (order == null)// 【订单[OrderNo]不存在】
                    {
                        throw new MellatecException(300, 26, 6, request.Language, request.OrderNo);
                    }
                    if (order.Status != 190) //【你还未完成订单[OrderNo],不能进行评价】
                    {
                        throw new MellatecException(100, 177, 14, request.OrderNo);
                    }
                    // For customer orders the stored source comes from the order itself, not from
                    // the request.
                    orderSource = order.CustomerOrderSourceId;
                }
                else if (request.OrderSourceId == 61||request.OrderSourceId==62)
                {
                    var customer = db.Customers.FirstOrDefault(p => p.CustomerId == _cid);
                    if (customer == null)
                    {
                        throw new MellatecException(300, 255, 113, request.Language);
                    }
                    var limateDate = DateTime.Now.AddMonths(-3);
                    // Same three-month and CustomerCode rule as GetTransnationalOrderDimensions,
                    // but without the status checks.
                    transnational = db.TransnationalExpressOrders.FirstOrDefault(p => p.OrderNo == request.OrderNo && p.CreatedOn >= limateDate && p.CustomerCode == customer.CustomerCode);
                    if (transnational == null)// 【订单[OrderNo]不存在】
                    {
                        throw new MellatecException(300, 26, 6, request.Language, request.OrderNo);
                    }
                    orderSource = request.OrderSourceId;
                }
                else if (request.OrderSourceId == 65)
                {
                    var MinDate = DateTime.Now.AddMonths(-3);
                    // Business express entries are matched by express number, SourceId 4 and the
                    // three-month window only.
                    businessExpress = db.BusinessExpresses.FirstOrDefault(p => p.SourceId == 4 && p.ExpressNo == request.OrderNo&&p.CreatedOn >= MinDate);
                    if (businessExpress == null)
                    {
                        throw new MellatecException(300, 256, 2, request.Language, request.OrderNo);
                    }
                    orderSource = 65;
                }
                else // 【订单[OrderNo]不存在】
                {
                    throw new MellatecException(300, 26, 6, request.Language, request.OrderNo);
                }



                using (var cdb = new PelbeRex_CommentEntities())
                {
                    // Any existing comment for this order number blocks a second one, whatever its
                    // source.
                    var comment = cdb.Comments.FirstOrDefault(p => p.OrderNo == request.OrderNo); //【订单[OrderNo]已被评论过】
                    if (comment != null)
                    {
                        throw new MellatecException(300, 177, 73, request.Language);
                    }

                    var commentId = Guid.NewGuid();


                    // The comment header is built with all its details, images and ratings, then
                    // everything is saved together by one SaveChanges call.
                    comment = new Comments()
                    {
                        Id = commentId,
                        OrderNo = request.OrderNo,
                        OrderSourceId = orderSource,
                        CreationTime = DateTime.Now,
                        CreatorUserId = _cid,
                        IsDeleted = false
                    };

                    // Every detail is a top-level entry with Path 1; ReplyComment gives replies a
                    // Path one higher than their parent.
                    request.Details.ForEach(p =>
                    {
                        var details = new CommentDetails()
                        {
                            Id = Guid.NewGuid(),
                            Comment = p.Comment,
                            Path = 1,
                            PraiseNum = 0,
                            ObjectTypeId = p.ObjectTypeId,
                            IsAnonymous = p.IsAnonymous,
                            CommentatorTypeId = 1,
                            Commentator = _name,
                            CreationTime = DateTime.Now,
                            CreatorUserId = _cid,
                            IsDeleted = false
                        };
                        details.ObjectId = p.ObjectId;
                        // For product entries on customer orders, the client sends the item
                        // UniqueId; it is swapped for the item's OutId, and the UniqueId is kept
                        // in ExtraProperties.
                        if (details.ObjectTypeId == 2 && order != null)
                        {
                            //modify outid and extraproperties filed and save items uniqueid
                            var outItme = order.CustomerOrderItems.First(c =>
                            {
                                // Guid.Parse throws on a malformed ObjectId, and First throws when
                                // no item of the order has that UniqueId.
                                return c.UniqueId == Guid.Parse(p.ObjectId);
                            });
                            details.ObjectId = outItme.OutId;
                            details.ExtraProperties = outItme.UniqueId.ToString();
                        }

                        // Images are numbered from 1 in list order, so the second URL gets Sort 2;
                        // ImgUrlList must not be null.
                        var ii = 0;
                        p.ImgUrlList.ForEach(i =>
                        {
                            ii++;
                            details.CommentImgs.Add(new CommentImgs()
                            {
                                Id = Guid.NewGuid(),
                                ImageUrl = i,
                                Sort = ii,
                                CreationTime = DateTime.Now,
                                CreatorUserId = _cid
                            });
                        });

                        p.Ratings.ForEach(r =>
                        {
                            // The rating id is generated here so that label rows can reference it
                            // before anything is saved.
                            var tempRatingId = Guid.NewGuid();
                            details.CommentRatings.Add(new CommentRatings()
                            {
                                Id = tempRatingId,
                                DimensionTypeId = r.DimensionTypeId,
                                CommentRating = r.RatingId > 0 ? r.RatingId : r.Rating,
                                CreationTime = DateTime.Now,
                                CreatorUserId = _cid
                            });
                            // A null LabelIds list is skipped; each label id must be numeric text
                            // for Convert.ToInt32, and label rows go straight into the context and
                            // are saved in the same SaveChanges.
                            r.LabelIds?.ForEach(B =>
                            {
                                cdb.CommentRatingsDetails.AddObject(new CommentRatingsDetails
                                {
                                    Id = Guid.NewGuid(),
                                    CommentRatingsId = tempRatingId,
                                    LabelId = Convert.ToInt32(B),
                                    CreatorUserId = _cid,
                                    CreationTime = DateTime.Now,
                                });
                            });

                        });

                        comment.CommentDetails.Add(details);
                    });
                    cdb.Comments.AddObject(comment);

                    // A header plus at least one detail gives a count above 1, which gates the ERP
                    // follow-up; the ERP changes are then saved through the separate ERP context.
                    if (cdb.SaveChanges() > 1)
                    {
                        if (order != null)
                        {
                            // Items still at the order's status, 190 after the earlier check, move
                            // to 200 along with the order itself.
                            order.CustomerOrderItems.Where(x => x.Status == order.Status).ToList().ForEach(x => x.Status = 200);
                            order.Status = 200;
                            order.ModifiedOn = DateTime.Now;
                            order.ModifiedById = _cid;
                            order.ModifiedByName = _name;
                            db.SaveChanges();
                        }
                        // Transnational and business express orders are not updated; instead a
                        // link row from the order to the new comment id is added.
                        if (transnational != null)
                        {
                            db.TransnationalOrder2Comments.AddObject(new TransnationalOrder2Comments
                            {
                                Id = Guid.NewGuid(),
                                TransnationalId = transnational.TransnationalId,
                                CommentId = comment.Id,
                                CreatedByName = _name,
                                CreatedOn = DateTime.Now
                            });
                            db.SaveChanges();
                        }
                        if (businessExpress != null)
                        {
                            db.BusinessExpress2Comments.AddObject(new BusinessExpress2Comments
                            {
                                UniqueId = Guid.NewGuid(),
                                ExpressId = businessExpress.ExpressId,
                                CommentId = comment.Id,
                                CreatedOn = DateTime.Now,
                                CreatedByName = _name
                            });
                            db.SaveChanges();
                        }
                    }
                }
            }
            return new CommentResponse();
        }
        #endregion

        #region 回复评论
        /// <summary>
        /// 回复评论
        /// </summary>
        /// <param name="request"></param>
        public CommentResponse ReplyComment(ReplyCommentRequest request)
        {
            using (var db = new PelbeRex_CommentEntities())
            {
                // Replies target a single comment detail, which may itself be a reply, and deleted
                // details cannot be replied to.
                var comment = db.CommentDetails.FirstOrDefault(p => p.Id == request.CommentId && !p.IsDeleted);
                if (comment == null)//【你还没有发表评论】
                {
                    throw new MellatecException(300, 177, 75, request.Language);
                }
                // The customer who wrote the detail cannot reply to it; any other customer can.
                if (comment.CreatorUserId == _cid)//【你的当前账户没有权限进行回复】
                {
                    throw new MellatecException(300, 177, 76, request.Language);
                }
                // The reply shares the parent's CommentId and points to the parent through
                // ReDetailId; replying to a top-level detail (Path 1) gives Path 2.
                var replycomment = new CommentDetails()
                {
                    Id = Guid.NewGuid(),
                    CommentId = comment.CommentId,
                    Comment = request.Comment,
                    Path = comment.Path + 1,
                    PraiseNum = 0,
                    ReDetailId = comment.Id,
                    IsAnonymous = false,
                    CommentatorTypeId = 1,
                    Commentator = _name,
                    CreationTime = DateTime.Now,
                    CreatorUserId = _cid,
                    IsDeleted = false
                };
                // Reply images are numbered from 1 in list order; ImgUrlList must not be null.
                var ii = 0;
                request.ImgUrlList.ForEach(s =>
                {
                    ii++;
                    replycomment.CommentImgs.Add(new CommentImgs()
                    {
                        Id = Guid.NewGuid(),
                        ImageUrl = s,
                        Sort = ii,
                        CreationTime = DateTime.Now,
                        CreatorUserId = _cid
                    });
                });
                db.CommentDetails.AddObject(replycomment);
                db.SaveChanges();
            }
            return new CommentResponse();
        }
        #endregion

        #region 获取订单评论
        public GetCommentListResponse GetOrderComment(GetOrderCommentRequest request)
        {
            var returnResult = new GetCommentListResponse();


            // The procedure is scoped to the bound customer and given the language.
            var parameters = new SqlParameter[]
            {
                new SqlParameter("@OrderNo",request.OrderNo),
                new SqlParameter("@CustomerId",_cid),
                new SqlParameter("@Language",request.Language)
            };

            // It must return five tables: top-level details, replies, images, ratings and labels,
            // in that order.
            var ds = DB.GetDataSet(DB.DataBase.Comment, "dbo.GetOrderComment", parameters);

            returnResult.Items = ds.Tables[0].ToList<CommentDetail>();
            var replydt = ds.Tables[1];
            var imgdt = ds.Tables[2];
            var dimensiondt = ds.Tables[3];
            var labeldt = ds.Tables[4];
            // Unlike GetCommentList, ratings and their label names are attached as well, because
            // the dimension and label tables are passed on.
            returnResult.Items.ForEach(x =>
            {
                RecursionComments(x, replydt, imgdt, dimensiondt, labeldt);
            });

            return returnResult;
        }

        #endregion

        #region 查询快递评价维度
        public GetOrderDimensionsResponse GetCommentDimensions(string expressNo, string language)
        {
            var response = new GetOrderDimensionsResponse();
            BusinessExpress businessExpress = null;

            using (var db = new ErpEntities())
            {
                // Only checks that the bound customer exists; the exception carries the name and
                // id as extra arguments.
                var customer = db.Customers.FirstOrDefault(p => p.CustomerId == _cid);

                if (customer == null)
                {
                    throw new MellatecException(300, 255, 113, language, _name, _cid);
                }
            }

            // Business express dimensions always come from source 65 in the requested language.
            var dims = GetCommentDimensions(65, language);
            if (dims == null)
            {
                throw new MellatecException(300, 256, 1, language);

            }
            // One object of type 6 is returned carrying the dimension list from source 65.
            response.Objects.Add(new ObjectType
            {
                ObjectId = businessExpress == null ? null : businessExpress.ExpressId.ToString(),
                ObjectTypeId = 6,
                SourceDimensions = dims
            });
            return response;
        }
        #endregion

    }
}
