/*
 * Queries and maintains the product recommendation records attached to customer order items. The
 * read methods build SQL text in a StringBuilder, run it through DB.GetData against the ERP
 * database, and map the rows into domain models with MellatecConvert. The write methods take the
 * caller's ErpEntities context, find or add an entity, and set its fields without saving, so
 * nothing reaches the database until the caller saves that context. Missing rows are reported by
 * throwing Exception with a fixed message. SendEmail sends mail through the email service under a
 * fixed website name.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using Mellatec;
using Mellatec.Api;
using Mellatec.Api.Domain;
using Mellatec.Basic.Contracts;
using Mellatec.Data.SqlClient;
using Mellatec.Utilities.Helpers;
using CustomerOrderItem2ProductRecommend = Mellatec.Api.Domain.CustomerOrderItem2ProductRecommend;
using Customer = Mellatec.Data.SqlClient.Customer;
using FrontWebsite = Mellatec.Api.Domain.FrontWebsite;

namespace PelbeRex.Orders.Core;

public class Item2ProductRecommendInfo
{
    public static List<CustomerOrderItem2ProductRecommend> GetCustomerOrderItem2ProductRecommend(string customer_code, string order_no, string shop_name, string goods_name, DateTime? from_date, DateTime? to_date, byte product_rememet_stutas, int websiteId)
    {
        StringBuilder strSql = new StringBuilder();
        // Rows are grouped, so Quantity is summed and Price is averaged across them. When there is
        // no recommendation row or no matching status entry, ProductRecommendStatusName falls back
        // to a fixed literal.
        strSql.Append("select C.OrderNo, A.GoodsId,A.OrderId,B.Id,C.CustomerId, GoodsImgURL,GoodsURL,GoodsName, sum(Quantity) as Quantity,AVG(Price) Price,SameProductURL,SimilarProductURL,RecommendProductURL,AlibabaProductURL,IsEmail,(case when dic.CnName is null then '未处理' when dic.CnName is not null then dic.CnName end )as ProductRecommendStatusName   ");
        strSql.Append("from [trade].[CustomerOrderItems] A  ");
        // The left join keeps order items that have no recommendation record yet; for those items
        // every B column, including Id, comes back null.
        strSql.Append("left join [trade].[CustomerOrderItem2ProductRecommend] B on A.OrderId = B.OrderId and A.GoodsId = B.GoodsId ");
        strSql.Append("inner join [trade].[CustomerOrders] C on A.OrderId = C.OrderId  ");
        strSql.Append("left join  [DIC].[ProductRecommendStatus] dic on B.ProductRecommendStatus = dic.ID  ");

        // Only items with one of the four listed status codes, not deleted, on the given website
        // are included. Every optional filter below is appended with a leading and, after this
        // clause.
        strSql.AppendFormat("where  A.[status] in ('240','209','205','204') and A.DeletionStateCode = 0  AND C.websiteId = {0} ", websiteId);



        if (!string.IsNullOrEmpty(customer_code))
        {
            // Single quotes are doubled before the value is placed inside the literal, so ab'c
            // becomes ab''c and stays one string value.
            strSql.AppendFormat("and C.CustomerCode='{0}'  ", customer_code.Replace("'", "''"));
        }
        if (!string.IsNullOrEmpty(order_no))
        {
            strSql.AppendFormat("and C.OrderNo ='{0}'  ", order_no.Replace("'", "''"));
        }
        if (!string.IsNullOrEmpty(shop_name))
        {
            // The shop name, and the goods name below, match anywhere in the column, because the
            // value is wrapped in percent signs.
            strSql.AppendFormat("and A.ShopName like '%{0}%'  ", shop_name.Replace("'", "''"));
        }
        if (!string.IsNullOrEmpty(goods_name))
        {
            strSql.AppendFormat("and GoodsName like '%{0}%'  ", goods_name.Replace("'", "''"));
        }
        if (from_date.HasValue)
        {
            // The date is written using the current culture's DateTime format. Both bounds are
            // strict comparisons, so a row created exactly at a bound is excluded.
            strSql.AppendFormat("and A.CreatedOn > '{0}'  ", from_date);
        }
        if (to_date.HasValue)
        {
            strSql.AppendFormat("and A.CreatedOn <'{0}'  ", to_date);


        }
        if (!from_date.HasValue && !to_date.HasValue)
        {
            // With no dates given, the range defaults to the current month. If today is the 17th,
            // AddDays(1 - 17) gives the 1st of this month and AddMonths(1) gives the 1st of next
            // month. The yyyy-MM-dd round trip strips the time of day.
            DateTime from_date1 = Convert.ToDateTime(DateTime.Now.AddDays(1 - DateTime.Now.Day).ToString("yyyy-MM-dd"));
            DateTime to_date1 = Convert.ToDateTime(DateTime.Now.AddDays(1 - DateTime.Now.Day).AddMonths(1).ToString("yyyy-MM-dd"));
            strSql.AppendFormat("and A.CreatedOn > '{0}' and  A.CreatedOn <'{1}'  ", from_date1, to_date1);
        }
        // All and NotProcessed add no equality filter here; any other status byte filters on an
        // exact match.
        switch (product_rememet_stutas)
        {
            default:
                strSql.AppendFormat("and ProductRecommendStatus = {0}  ", product_rememet_stutas);
                break;
            case (byte)ProductRecommendStatus.All:
                break;
            case (byte)ProductRecommendStatus.NotProcessed:
                break;
        }



        if (product_rememet_stutas == (byte)ProductRecommendStatus.NotProcessed)
        {
            // NotProcessed matches items with no status, which includes items that have no
            // recommendation row through the left join, as well as items whose status is 5.
            strSql.Append("and (ProductRecommendStatus is null or ProductRecommendStatus = 5 )  ");
        }

        // The date-only creation day (style 23) is part of the grouping but is not selected. As a
        // result, the same goods in one order yields one summed row per creation day.
        strSql.Append("group by C.CustomerId ,A.GoodsId,A.OrderId ,CONVERT(varchar(100),A.CreatedOn,23) ,C.OrderNo, B.Id,GoodsImgURL,GoodsURL,GoodsName,SameProductURL,SimilarProductURL,RecommendProductURL,AlibabaProductURL,IsEmail,dic.CnName  ");

        return MellatecConvert.ToModelList<CustomerOrderItem2ProductRecommend>(DB.GetData(strSql.ToString(), DB.DataBase.MellatecExpressERP));
    }

    /// <summary>
    /// When an id or order_id is given, deleted rows are also returned. The DeletionStateCode 0
    /// filter applies only when both are null, in which case every non-deleted record is returned.
    /// </summary>
    public static List<CustomerOrderItem2ProductRecommend> GetCustomerOrderItem2ProductRecommend(long? id, long? order_id)
    {
        StringBuilder strSql = new StringBuilder();
        strSql.Append("select * from [trade].[CustomerOrderItem2ProductRecommend]  where 1=1  ");

        if (id.HasValue)
        {
            strSql.AppendFormat("and  Id = '{0}'  ", id);
        }
        if (order_id.HasValue)
        {
            strSql.AppendFormat("and OrderId = '{0}'  ", order_id);
        }
        if (!id.HasValue && !order_id.HasValue)
        {
            strSql.Append(" and  DeletionStateCode=0  ");
        }

        return MellatecConvert.ToModelList<CustomerOrderItem2ProductRecommend>(DB.GetData(strSql.ToString(), DB.DataBase.MellatecExpressERP));
    }

    /// <summary>
    /// With no goods_id, only order items whose GoodsId is null match. This method never returns an
    /// empty table; it throws instead.
    /// </summary>
    public static DataTable GetCustomerOrderItem(long order_id, long? goods_id)
    {
        StringBuilder strSql = new StringBuilder();
        strSql.Append("select C.OrderNo,GoodsURL,GoodsName,C.WebsiteId from [trade].[CustomerOrderItems] A   inner join [trade].[CustomerOrders] C on A.OrderId = C.OrderId   where 1=1  ");
        strSql.AppendFormat(" and  A.OrderId = '{0}'  ", order_id);
        if (goods_id.HasValue)
        {
            strSql.AppendFormat(" and  A.GoodsId ='{0}' ", goods_id.Value);
        }
        else
        {
            strSql.Append("and  A.GoodsId is null  ");
        }
        DataTable dt = DB.GetData(strSql.ToString(), DB.DataBase.MellatecExpressERP);
        if (dt.Rows.Count > 0)
        {

            return dt;

        }
        else
        {
            throw new Exception("未找到该订单！");
        }
    }

    public static Customer GetCustomer(ErpEntities db, long customer_id)
    {
        // This throws instead of returning null, so a caller always gets a customer or an
        // exception.
        Customer query = db.Customers.FirstOrDefault(o => o.CustomerId == customer_id);
        if (query != null)
        {
            return query;
        }
        throw new Exception("没找到该用户！");
    }

    /// <summary>
    /// Works as an upsert keyed on _info.Id. An existing entity gets its editable fields and
    /// modifier fields overwritten, while UniqueId and the creator fields are left unchanged.
    /// Otherwise a new entity is added with DeletionStateCode 0. The returned model holds only the
    /// fields set in this call, not the database Id.
    /// </summary>
    public static CustomerOrderItem2ProductRecommend CreatItem2ProductRecommend(ErpEntities db, CustomerOrderItem2ProductRecommend _info)
    {
        CustomerOrderItem2ProductRecommend mod = new CustomerOrderItem2ProductRecommend();
        Mellatec.Data.SqlClient.CustomerOrderItem2ProductRecommend query = db.CustomerOrderItem2ProductRecommend.FirstOrDefault(o => o.Id == _info.Id);
        if (query != null)
        {
            query.OrderId = mod.OrderId = _info.OrderId;
            query.GoodsId = mod.GoodsId = _info.GoodsId;
            query.SameProductURL = mod.SameProductURL = _info.SameProductURL;
            query.SimilarProductURL = mod.SimilarProductURL = _info.SimilarProductURL;
            query.RecommendProductURL = mod.RecommendProductURL = _info.RecommendProductURL;
            query.AlibabaProductURL = mod.AlibabaProductURL = _info.AlibabaProductURL;
            query.IsEmail = mod.IsEmail = _info.IsEmail;
            query.ProductRecommendStatus = mod.ProductRecommendStatus = _info.ProductRecommendStatus;

            query.ModifiedById = mod.ModifiedById = _info.UserId;
            query.ModifiedByName = mod.ModifiedByName = _info.UserName;
            query.ModifiedOn = mod.ModifiedOn = DateTime.Now;
        }
        else
        {
            query = new Mellatec.Data.SqlClient.CustomerOrderItem2ProductRecommend();
            query.UniqueId = mod.UniqueId = _info.UniqueId;
            query.OrderId = mod.OrderId = _info.OrderId;
            query.GoodsId = mod.GoodsId = _info.GoodsId;
            query.SameProductURL = mod.SameProductURL = _info.SameProductURL;
            query.SimilarProductURL = mod.SimilarProductURL = _info.SimilarProductURL;
            query.RecommendProductURL = mod.RecommendProductURL = _info.RecommendProductURL;
            query.AlibabaProductURL = mod.AlibabaProductURL = _info.AlibabaProductURL;
            query.IsEmail = mod.IsEmail = _info.IsEmail;
            query.ProductRecommendStatus = mod.ProductRecommendStatus = _info.ProductRecommendStatus;

            query.ModifiedById = query.CreatedById = mod.ModifiedById = mod.CreatedById = _info.UserId;
            query.ModifiedByName = query.CreatedByName = mod.ModifiedByName = mod.CreatedByName = _info.UserName;
            // The chained assignment reads DateTime.Now once, so the created and modified times on
            // both objects are identical.
            query.ModifiedOn = query.CreatedOn = mod.ModifiedOn = mod.CreatedOn = DateTime.Now;
            query.DeletionStateCode = 0;

            db.CustomerOrderItem2ProductRecommend.AddObject(query);
        }
        return mod;
    }

    public static void DeleteCustomerOrderItem2ProductRecommend(ErpEntities db, CustomerOrderItem2ProductRecommend _info)
    {
        Mellatec.Data.SqlClient.CustomerOrderItem2ProductRecommend query = db.CustomerOrderItem2ProductRecommend.FirstOrDefault(o => o.Id == _info.Id);
        if (query != null)
        {
            // This is a soft delete. Code 2 removes the record from
            // GetCustomerOrderItem2ProductRecommend(null, null), which keeps only code 0, but
            // lookups by id or order still return it.
            query.DeletionStateCode = 2;
            query.ModifiedById = _info.UserId;
            query.ModifiedByName = _info.UserName;
            query.ModifiedOn = DateTime.Now;

        }
        else
        {
            throw new Exception("没找到要删除的项！");
        }
    }

    public static void FindDeleteItem2ProductRecommend(ErpEntities db, CustomerOrderItem2ProductRecommend _info)
    {
        Mellatec.Data.SqlClient.CustomerOrderItem2ProductRecommend query = db.CustomerOrderItem2ProductRecommend.FirstOrDefault(o => o.Id == _info.Id);
        if (query != null)
        {
            // The record is kept and only its status changes to UnableFind, stamped with the
            // acting user and time.
            query.ProductRecommendStatus = (byte)ProductRecommendStatus.UnableFind;
            query.ModifiedById = _info.UserId;
            query.ModifiedByName = _info.UserName;
            query.ModifiedOn = DateTime.Now;

        }
        else
        {
            throw new Exception("没找到要寻找失败的项！");
        }
    }

    public static void UpdataIsEmail(ErpEntities db, CustomerOrderItem2ProductRecommend _info)
    {
        Mellatec.Data.SqlClient.CustomerOrderItem2ProductRecommend query = db.CustomerOrderItem2ProductRecommend.FirstOrDefault(o => o.Id == _info.Id);
        if (query != null)
        {
            // Marks the record as emailed and sets the ReplyEmail status. Only the sender name and
            // send time are recorded; the Modified fields are left unchanged.
            query.IsEmail = true;
            query.ProductRecommendStatus = (byte)ProductRecommendStatus.ReplyEmail;
            query.SendEmailByName = _info.UserName;
            query.SendEmailOn = DateTime.Now;

        }
        else
        {
            throw new Exception("没找到要修改的项！");
        }
    }

    public static bool SendEmail(List<MailAddress> listAddress, string subject, string body, int websiteId)
    {
        try
        {
            IEmailSendService emailSendService = Kernel.GetService<IEmailSendService>();
            // The mail is sent under the fixed website name Customer Service, with the given
            // website id, to every address in listAddress.
            bool isSucceed = emailSendService.SendMailAsync(new Mail() { Website = new FrontWebsite() { WebsiteId = websiteId, WebsiteName = "Customer Service" }, Subject = subject, HtmlMsg = body, To = listAddress });

            return isSucceed;

        }
        catch (Exception ex)
        {
            // Any failure reaches callers as a plain Exception that carries only the original
            // message.
            throw new Exception(ex.Message);
        }
    }
}
