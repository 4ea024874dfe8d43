/*
 * Loads lookup lists from the ERP data context and binds them to Web Forms list controls. Each Get
 * method opens its own ErpEntities context, runs the query, and returns the list. Each Bind method
 * sets the text and value field names, assigns a Get result or a query result as the data source,
 * and calls DataBind. Member order status is read from the cache service instead of the database.
 * On failure, some methods rethrow, some return null, and some ignore the error, so callers see
 * different results for the same kind of failure.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI.WebControls;
using Mellatec;
using Mellatec.Api;
using Mellatec.Api.Domain;
using Mellatec.Basic.Contracts;
using Mellatec.Cache.Contracts;
using Mellatec.Data.SqlClient;
using Unit = Mellatec.Data.SqlClient.Unit;

namespace PelbeRex.Orders.Core;

public static class DictionaryBind
{
    public static List<Unit> GetUnitList()
    {
        try
        {
            using (ErpEntities erp = new ErpEntities())
            {
                // ToList runs the query before the using block disposes the context, because a
                // deferred query could not be enumerated after disposal. Only rows with
                // DeletionStateCode 0 are returned.
                return erp.Units.Where(e => e.DeletionStateCode == 0).ToList();
            }
        }
        catch (Exception)
        {
            throw;
        }
    }

    public static List<Category> GetCategoryList()
    {
        try
        {
            using (ErpEntities erp = new ErpEntities())
            {
                // Only top-level categories are returned, meaning rows with ParentId 0 that are
                // not deleted.
                return erp.Categories.Where(e => e.DeletionStateCode == 0 && e.ParentId == 0).ToList();
            }
        }
        catch (Exception)
        {
            throw;
        }
    }

    public static void BindMemberOrderStatus(DropDownList ddl)
    {
        ICacheService cache = Kernel.GetService<ICacheService>();
        // No DataTextField or DataValueField is set here, so whatever field settings the control
        // already has apply to the cached dictionary items.
        ddl.DataSource = cache.GetDictionary(Dictionaries.MemberOrderStatus);
        ddl.DataBind();
    }

    public static void BindTransnationalFreightTypes(DropDownList ddl)
    {
        try
        {
            using (ErpEntities db = new ErpEntities())
            {
                // This method sets no field names either, so it relies on the control's own
                // settings. Rows are in ID order, and ToList on the next line runs the query while
                // the context is still open.
                var data = db.TransnationalFreightModes.OrderBy(e => e.ID);
                ddl.DataSource = data.ToList();
                ddl.DataBind();
            }
        }
        catch (Exception)
        {
            throw;
        }
    }

    public static void BindItemFreightTypes(DropDownList ddl)
    {
        try
        {
            using (ErpEntities db = new ErpEntities())
            {
                var data = db.ItemFreightTypes.OrderBy(e => e.ID);
                // The list shows CnName and posts back ID. The same pattern is used in every Bind
                // method below that sets field names.
                ddl.DataTextField = "CnName";
                ddl.DataValueField = "ID";
                ddl.DataSource = data.ToList();
                ddl.DataBind();
            }
        }
        catch (Exception) { }
    }

    public static void BindFreightCalculateModes(DropDownList ddl)
    {
        try
        {
            using (ErpEntities db = new ErpEntities())
            {
                var data = db.FreightCalculateModes.OrderBy(e => e.ID);
                ddl.DataTextField = "CnName";
                ddl.DataValueField = "ID";
                ddl.DataSource = data.ToList();
                ddl.DataBind();
            }
        }
        catch (Exception) { }
    }

    /// <summary>
    /// If loading fails, this returns null instead of throwing, so callers must allow for a null
    /// list.
    /// </summary>
    public static List<PurchaseGoodsStatu> GetPurchaseOrderStatus()
    {
        try
        {
            using (ErpEntities db = new ErpEntities())
            {
                var data = db.PurchaseGoodsStatus.OrderBy(e => e.ID);
                return data.ToList();
            }
        }
        catch (Exception ex)
        {
            return null;

        }
    }

    public static void BindPurchaseOrderStatus(DropDownList ddl)
    {
        try
        {
            ddl.DataTextField = "CnName";
            ddl.DataValueField = "ID";
            // Field names are set before DataBind, because binding reads them to build the items.
            // If the Get call returned null, a null data source is bound.
            ddl.DataSource = DictionaryBind.GetPurchaseOrderStatus();
            ddl.DataBind();
        }
        catch (Exception ex)
        {


        }
    }
    

    public static List<ReturnFreightPayMode> GetReturnFreightPayModes()
    {
        try
        {
            using (ErpEntities db = new ErpEntities())
            {
                var data = db.ReturnFreightPayModes.OrderBy(e => e.ID);
                return data.ToList();
            }
        }
        catch (Exception ex)
        {
            return null;
        }
    }

    public static void BindReturnFreightPayModes(DropDownList ddl)
    {
        try
        {
            ddl.DataTextField = "CnName";
            ddl.DataValueField = "ID";
            ddl.DataSource = DictionaryBind.GetReturnFreightPayModes();
            ddl.DataBind();
        }
        catch (Exception ex)
        {

        }
    }

    

    /// <summary>
    /// Like the other Get methods, this returns rows in ID order, with no DeletionStateCode filter,
    /// and returns null on any error.
    /// </summary>
    public static List<ReturnOrderStatu> GetReturnOrderStatus()
    {
        try
        {
            using (ErpEntities db = new ErpEntities())
            {
                var data = db.ReturnOrderStatus.OrderBy(e => e.ID);
                return data.ToList();
            }
        }
        catch (Exception ex)
        {
            return null;
        }
    }

    public static void BindReturnOrderStatus(DropDownList ddl)
    {
        try
        {
            ddl.DataTextField = "CnName";
            ddl.DataValueField = "ID";
            ddl.DataSource = DictionaryBind.GetReturnOrderStatus();
            ddl.DataBind();
        }
        catch (Exception ex)
        {

        }
    }

    

    public static void BindUsers(DropDownList ddl)
    {

    }

    public static List<RefundReason> GetRefundReasons()
    {
        try
        {
            using (ErpEntities db = new ErpEntities())
            {
                // Unlike the status lists, refund reasons are limited to rows that are not
                // deleted.
                var data = db.RefundReasons.Where(e=>e.DeletionStateCode==0).OrderBy(e => e.ID);
                return data.ToList();
            }
        }
        catch (Exception)
        {
            return null;
        }
    }

    public static void BindRefundReasons(RadioButtonList rbt)
    {
        try
        {
            rbt.DataTextField = "CnName";
            rbt.DataValueField = "ID";
            rbt.DataSource = DictionaryBind.GetRefundReasons();
            rbt.DataBind();
            // Binding is followed by preselecting the first reason, so the list starts with a
            // choice made. Any error from binding or selecting is caught and ignored by the empty
            // handler.
            rbt.SelectedIndex = 0;
        }
        catch (Exception ex)
        {

        }
    }

    public static List<Base_Dictionary> GetReasonType()
    {
        try
        {
            using (ErpEntities db = new ErpEntities())
            {
                // The rows are limited to dictionary Type 52 and are sorted by Value rather than
                // ID.
                var data = db.Base_Dictionary.Where(e => e.DeletionStateCode == 0 && e.Type == 52).OrderBy(e => e.Value);
                return data.ToList();
            }
        }
        catch (Exception)
        {
            return null;
        }
    }

    public static void BindReasonType(RadioButtonList rbt)
    {
        try
        {
            rbt.DataTextField = "CnName";
            // The posted value is the dictionary's Value column, not an ID, matching the sort
            // order used in GetReasonType.
            rbt.DataValueField = "Value";
            rbt.DataSource = DictionaryBind.GetReasonType();
            rbt.DataBind();
            rbt.SelectedIndex = 0;
        }
        catch (Exception ex)
        {
        }
    }
}
