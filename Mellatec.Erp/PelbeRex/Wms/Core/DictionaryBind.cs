/*
 * Loads lookup tables from the ERP database and binds them to ASP.NET Web Forms list controls
 * (drop-down lists and radio button lists). Most lists follow one pattern: a Get method opens a
 * short-lived ErpEntities context, runs one query with ToList and returns the rows, and a Bind
 * method sets the text and value fields, assigns the rows as DataSource and calls DataBind.
 * Several binders put a placeholder item with ID 0 at the top. Nothing is shared between calls,
 * but error handling differs: some methods return null, some swallow, some rethrow and some have
 * no try at all.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using Mellatec.Api.Domain;
using Mellatec.Data.SqlClient;

namespace PelbeRex.Wms.Core
{
    /// <summary>
    /// Most binders set DataTextField to "CnName" for the visible text and DataValueField to "ID"
    /// for each item's value. A selected value read back from the control is therefore the row's ID
    /// as a string, for example "3" for the row with ID 3.
    /// </summary>
    public class DictionaryBind
    {


        #region 快递派送项违规原因
        /// <summary>
        /// 获取快递派送项违规原因
        /// </summary>
        /// <returns></returns>
        public static List<Mellatec.Data.SqlClient.ExpressOrderItemStockStatu> GetExpressOrderItemStockStatus()
        {
            // Any failure while opening the context or running the query becomes a null return, so
            // callers must check for null before using the list.
            try
            {
                // The context lives only for this query and is disposed when the using block ends.
                using (ErpEntities db = new ErpEntities())
                {
                    // ToList runs the query while the context is still open; returning the
                    // unexecuted query would leave it to run against a disposed context. Sorting
                    // by ID gives the list a fixed order.
                    return db.ExpressOrderItemStockStatus.OrderBy(e => e.ID).ToList();
                }

            }
            catch (Exception)
            {
                // Null marks a failed read; an empty table gives an empty list instead, so the two
                // cases stay distinguishable.
                return null;
            }
        }

        /// <summary>
        /// 绑定快递派送项违规原因
        /// </summary>
        /// <param name="ddl"></param>
        public static void BindExpressOrderItemStockStatus(System.Web.UI.WebControls.DropDownList ddl)
        {
            try
            {
                // The field names must be set before DataBind, because DataBind reads them to pick
                // each item's text and value.
                ddl.DataTextField = "CnName";
                ddl.DataValueField = "ID";
                // If the query failed, the getter returns null and that null becomes the data
                // source.
                ddl.DataSource = GetExpressOrderItemStockStatus();
                // Any exception here is swallowed by the empty catch, so on failure the control
                // keeps whatever items it already had and the caller is not told.
                ddl.DataBind();
            }
            catch (Exception)
            {
            }


        }
        #endregion

        #region 快递派送项状态
        /// <summary>
        /// 获取快递派送项状态
        /// </summary>
        /// <returns></returns>
        public static List<Mellatec.Data.SqlClient.ExpressOrderItemStatu> GetExpressOrderItemStatus()
        {
            try
            {
                using (ErpEntities db = new ErpEntities())
                {
                    // Same query shape as the other ID-ordered getters: materialized inside the
                    // using block, sorted by ID, with null returned on any failure.
                    return db.ExpressOrderItemStatus.OrderBy(e => e.ID).ToList();
                }

            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// 绑定快递派送项状态
        /// </summary>
        /// <param name="ddl"></param>
        public static void BindExpressOrderItemStatus(System.Web.UI.WebControls.DropDownList ddl)
        {
            try
            {
                ddl.DataTextField = "CnName";
                ddl.DataValueField = "ID";
                ddl.DataSource = GetExpressOrderItemStatus();
                ddl.DataBind();
            }
            catch (Exception)
            {
            }


        }


        /// <summary>
        /// Binds the same ID-ordered status rows, with the same text and value fields, to a radio
        /// button list instead of a drop-down list.
        /// </summary>
        public static void BindExpressOrderItemStatus(System.Web.UI.WebControls.RadioButtonList rbl)
        {
            try
            {
                rbl.DataTextField = "CnName";
                rbl.DataValueField = "ID";
                rbl.DataSource = GetExpressOrderItemStatus();
                rbl.DataBind();
            }
            catch (Exception)
            {
            }

        }

        /// <summary>
        /// A non-empty list from the caller is bound exactly as given; only an empty list makes the
        /// method load the reasons from the database.
        /// </summary>
        public static void BindExpressItemAbnormalReasons(System.Web.UI.WebControls.RadioButtonList rbl, List<ExpressItemStatu> list)
        {
            try
            {
                // The context is opened even when the caller's list is used, although it is only
                // queried when that list is empty.
                using (var db = new ErpEntities())
                {
                    // Count() on a null list throws ArgumentNullException, which the empty catch
                    // swallows, leaving the control unbound.
                    if (list.Count() == 0)
                    {
                        // Takes the Base_Dictionary rows whose Type is 58, sorts them by Value,
                        // and maps each one to StatuId = Value and StatuName = CnName. The mapping
                        // runs inside the query.
                        list = db.Base_Dictionary.Where(a => a.Type == 58).OrderBy(a => a.Value).Select(a => new ExpressItemStatu { StatuId = a.Value, StatuName = a.CnName }).ToList();

                    }
                    // The binding uses StatuName and StatuId, the property names of
                    // ExpressItemStatu, not the CnName/ID pair used elsewhere.
                    rbl.DataSource = list;
                    rbl.DataTextField = "StatuName";
                    rbl.DataValueField = "StatuId";
                    rbl.DataBind();
                }
            }
            catch (Exception)
            {
            }

        }

        public static void BindExtraGoodsStatus(System.Web.UI.WebControls.RadioButtonList rbl)
        {
            try
            {
                using (ErpEntities db = new ErpEntities())
                {
                    // Rows are sorted by ID so that the position-based removals below always hit
                    // the same rows.
                    var items = db.PurchaseExtraGoodsStatus.OrderBy(e => e.ID).ToList();
                    // Removing index 1 shifts later rows down by one. With rows A, B, C, D, E,
                    // this call leaves A, C, D, E, and the next call removes D, leaving A, C, E.
                    // Together the two calls drop the second and fourth rows in ID order.
                    items.RemoveAt(1);
                    // With fewer than four rows this index is out of range, and the resulting
                    // ArgumentOutOfRangeException is swallowed, so nothing is bound.
                    items.RemoveAt(2);
                    rbl.DataTextField = "CnName";
                    rbl.DataValueField = "ID";
                    rbl.DataSource = items;
                    rbl.DataBind();
                }
            }
            catch (Exception)
            {
            }
        }
        #endregion

        #region 商品单位
        /// <summary>
        /// 获取商品单位列表
        /// </summary>
        /// <returns></returns>
        public static List<Mellatec.Data.SqlClient.Unit> GetUnitList()
        {
            try
            {
                using (ErpEntities db = new ErpEntities())
                {
                    // Returns only units whose DeletionStateCode is 0. There is no OrderBy, so the
                    // order is whatever the database returns.
                    return db.Units.Where(e => e.DeletionStateCode == 0).ToList();
                }
            }
            catch (Exception)
            {
                // "throw;" rethrows the same exception with its stack trace, so failures reach the
                // caller. This differs from the getters that return null.
                throw;
            }
        }


        #endregion

        #region 商品分类
        /// <summary>
        /// 获取商品分类列表
        /// </summary>
        /// <returns></returns>
        public static List<Mellatec.Data.SqlClient.Category> GetCategoryList()
        {
            try
            {
                using (ErpEntities db = new ErpEntities())
                {
                    // Returns only categories that are not deleted and whose ParentId is 0, which
                    // means the top level of the category tree.
                    return db.Categories.Where(e => e.DeletionStateCode == 0 && e.ParentId == 0).ToList();
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion

        #region 会员订单状态       
        /// <summary>
        /// 获取会员订单状态列表
        /// </summary>
        public static void BindMemberOrderStatus(System.Web.UI.WebControls.DropDownList ddl)
        {
            try
            {
                using (ErpEntities db = new ErpEntities())
                {
                    // This method sets neither DataTextField nor DataValueField. The items' text
                    // and values therefore come from whatever field names the control already has,
                    // or from each row's ToString when none are set.
                    var data = db.MemberOrdersStatus.OrderBy(e => e.ID);
                    // The rows are materialized before the context is disposed, for the same
                    // reason as in the getters.
                    ddl.DataSource = data.ToList();
                    ddl.DataBind();
                }
            }
            catch (Exception)
            {
                // Rethrows, so a failed load reaches the caller instead of leaving the control
                // silently empty.
                throw;
            }


        }
        #endregion

        #region 采购运费填写方式
        /// <summary>
        /// 获取跨国-运费填写方式列表
        /// </summary>
        public static void BindTransnationalFreightTypes(System.Web.UI.WebControls.DropDownList ddl)
        {
            try
            {
                using (ErpEntities db = new ErpEntities())
                {
                    // Like the member order binder, this one leaves the field names to the
                    // control's own settings.
                    var data = db.TransnationalFreightModes.OrderBy(e => e.ID);
                    ddl.DataSource = data.ToList();
                    ddl.DataBind();
                }
            }
            catch (Exception)
            {
                // Errors are rethrown to the caller. The item freight binder below swallows them
                // instead.
                throw;
            }


        }

        /// <summary>
        /// 获取商品-运费填写方式列表
        /// </summary>
        public static void BindItemFreightTypes(System.Web.UI.WebControls.DropDownList ddl)
        {
            try
            {
                using (ErpEntities db = new ErpEntities())
                {
                    // Rows are sorted by ID and bound with the usual CnName text and ID value.
                    var data = db.ItemFreightTypes.OrderBy(e => e.ID);
                    ddl.DataTextField = "CnName";
                    ddl.DataValueField = "ID";
                    ddl.DataSource = data.ToList();
                    ddl.DataBind();
                }
            }
            catch (Exception)
            {

            }


        }
        #endregion

        #region 运费计算方式
        /// <summary>
        /// 获取运费计算方式
        /// </summary>
        public static void BindFreightCalculateModes(System.Web.UI.WebControls.DropDownList ddl)
        {
            try
            {
                using (ErpEntities db = new ErpEntities())
                {
                    // Same pattern as the item freight binder: rows sorted by ID, errors
                    // swallowed.
                    var data = db.FreightCalculateModes.OrderBy(e => e.ID);
                    ddl.DataTextField = "CnName";
                    ddl.DataValueField = "ID";
                    ddl.DataSource = data.ToList();
                    ddl.DataBind();
                }
            }
            catch (Exception)
            {
            }


        }
        #endregion

        #region 商品材料审核方式       
        /// <summary>
        /// 获取材料审核方式
        /// </summary>
        /// <returns></returns>
        public static List<Mellatec.Data.SqlClient.OrderItemsAuditType> GetOrderItemsAuditTypes()
        {
            try
            {
                using (ErpEntities db = new ErpEntities())
                {
                    // Rows are sorted by ID; any failure gives null, which the binder below passes
                    // straight to DataSource.
                    return db.OrderItemsAuditTypes.OrderBy(e => e.ID).ToList();
                }

            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// 绑定材料审核方式
        /// </summary>
        /// <param name="ddl"></param>
        public static void BindOrderItemsAuditTypes(System.Web.UI.WebControls.DropDownList ddl)
        {
            try
            {
                ddl.DataTextField = "CnName";
                ddl.DataValueField = "ID";
                // A null result from the getter is assigned as the data source; any exception is
                // swallowed.
                ddl.DataSource = GetOrderItemsAuditTypes();
                ddl.DataBind();
            }
            catch (Exception)
            {
            }


        }

        #endregion

        #region 采购单状态       
        /// <summary>
        /// 获取采购单状态
        /// </summary>
        /// <returns></returns>
        public static List<Mellatec.Data.SqlClient.PurchaseGoodsStatu> GetPurchaseOrderStatus()
        {
            try
            {
                using (ErpEntities db = new ErpEntities())
                {
                    // Rows are sorted by ID, and null is returned on any failure.
                    return db.PurchaseGoodsStatus.OrderBy(e => e.ID).ToList();
                }

            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// 绑定采购单状态
        /// </summary>
        /// <param name="ddl"></param>
        public static void BindPurchaseOrderStatus(System.Web.UI.WebControls.DropDownList ddl)
        {
            try
            {
                ddl.DataTextField = "CnName";
                ddl.DataValueField = "ID";
                // Binds through the getter above; a failure leaves no visible sign on the page.
                ddl.DataSource = GetPurchaseOrderStatus();
                ddl.DataBind();
            }
            catch (Exception)
            {
            }


        }

        #endregion

        #region 退换货运费承担方式       
        /// <summary>
        /// 获取退换货运费承担方式
        /// </summary>
        /// <returns></returns>
        public static List<Mellatec.Data.SqlClient.ReturnFreightPayMode> GetReturnFreightPayModes()
        {
            try
            {
                using (ErpEntities db = new ErpEntities())
                {
                    // Rows are sorted by ID, and null is returned on any failure.
                    return db.ReturnFreightPayModes.OrderBy(e => e.ID).ToList();
                }

            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// 绑定退换货运费承担方式
        /// </summary>
        /// <param name="ddl"></param>
        public static void BindReturnFreightPayModes(System.Web.UI.WebControls.DropDownList ddl)
        {
            try
            {
                ddl.DataTextField = "CnName";
                ddl.DataValueField = "ID";
                // Binds through the getter above, with CnName as text and ID as value.
                ddl.DataSource = GetReturnFreightPayModes();
                ddl.DataBind();
            }
            catch (Exception)
            {
            }


        }

        #endregion

        #region 入库管理状态       
        /// <summary>
        /// 获取入库管理状态列表
        /// </summary>
        public static void BindReceptionStatus(System.Web.UI.WebControls.DropDownList ddl)
        {
            try
            {
                // If the getter returned null, the Insert on the next line throws
                // NullReferenceException. The empty catch swallows it and the control is left
                // unbound.
                var data = GetReceptionStatu();
                // The placeholder is an in-memory object placed at index 0, so it shows first with
                // value "0". It is never added to the context or saved.
                data.Insert(0, new Mellatec.Data.SqlClient.ReceptionStatu { CnName = "请选择", ID = 0 });
                ddl.DataSource = data;
                ddl.DataTextField = "CnName";
                ddl.DataValueField = "ID";
                // DataSource and the field names are all set before this call, which is what
                // DataBind requires; their order among themselves does not matter.
                ddl.DataBind();
            }
            catch (Exception)
            {

            }
        }

        public static List<Mellatec.Data.SqlClient.ReceptionStatu> GetReceptionStatu()
        {
            try
            {
                using (ErpEntities db = new ErpEntities())
                {
                    // Unlike the package, owner, return package and storage getters, this query
                    // applies no DeletionStateCode filter and no ordering.
                    var data = from e in db.ReceptionStatus
                               select e;
                    return data.ToList();
                }
            }
            catch (Exception)
            {
                return null;
            }
        }
        #endregion

        #region 包裹管理状态       
        /// <summary>
        /// 获取包裹状态列表
        /// </summary>
        public static void BindPackageStatus(System.Web.UI.WebControls.DropDownList ddl)
        {
            try
            {
                // The same placeholder pattern as the reception binder: a null result makes the
                // Insert throw, and the error is swallowed.
                var data = GetPackageStatu();
                data.Insert(0, new Mellatec.Data.SqlClient.PackageStatu { CnName = "请选择", ID = 0 });
                ddl.DataSource = data;
                ddl.DataTextField = "CnName";
                ddl.DataValueField = "ID";
                ddl.DataBind();
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// 获取包裹状态
        /// </summary>
        /// <returns></returns>
        public static List<Mellatec.Data.SqlClient.PackageStatu> GetPackageStatu()
        {
            try
            {
                using (ErpEntities db = new ErpEntities())
                {
                    // Returns only rows with DeletionStateCode 0. There is no OrderBy, so the row
                    // order depends on the database.
                    var data = from e in db.PackageStatus
                               where e.DeletionStateCode == 0
                               select e;
                    return data.ToList();
                }
            }
            catch (Exception)
            {
                return null;
            }
        }
        #endregion

        #region 业主入库单状态       
        /// <summary>
        /// 获取业主入库管理状态列表
        /// </summary>
        public static void BindOwnerStatus(System.Web.UI.WebControls.DropDownList ddl)
        {
            try
            {
                // A null from the getter makes the Insert throw; the error is swallowed and the
                // control stays unbound.
                var data = GetOwnerStatu();
                data.Insert(0, new Mellatec.Data.SqlClient.OwnerStatu { CnName = "请选择", ID = 0 });
                ddl.DataSource = data;
                ddl.DataTextField = "CnName";
                ddl.DataValueField = "ID";
                ddl.DataBind();
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// 获取业主入库管理状态列表
        /// </summary>
        public static List<Mellatec.Data.SqlClient.OwnerStatu> GetOwnerStatu()
        {
            try
            {
                using (ErpEntities db = new ErpEntities())
                {
                    // The query keeps only rows that are not deleted and does not order them.
                    var data = from e in db.OwnerStatus
                               where e.DeletionStateCode == 0
                               select e;
                    return data.ToList();
                }
            }
            catch (Exception)
            {
                return null;
            }
        }
        #endregion

        #region 退货包裹状态       
        /// <summary>
        /// 获取退货包裹状态列表
        /// </summary>
        public static void BindReturnPackageStatus(System.Web.UI.WebControls.DropDownList ddl)
        {
            try
            {
                // Follows the placeholder pattern: load the rows, put the ID 0 placeholder first,
                // then bind.
                var data = GetReturnPackageStatu();
                data.Insert(0, new Mellatec.Data.SqlClient.ReturnPackageStatu { CnName = "请选择", ID = 0 });
                ddl.DataSource = data;
                ddl.DataTextField = "CnName";
                ddl.DataValueField = "ID";
                ddl.DataBind();
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// 获取退货包裹状态
        /// </summary>
        /// <returns></returns>
        public static List<Mellatec.Data.SqlClient.ReturnPackageStatu> GetReturnPackageStatu()
        {
            try
            {
                using (ErpEntities db = new ErpEntities())
                {
                    // The query keeps only rows that are not deleted; a failure gives null.
                    var data = from e in db.ReturnPackageStatus
                               where e.DeletionStateCode == 0
                               select e;
                    return data.ToList();
                }
            }
            catch (Exception)
            {
                return null;
            }
        }
        #endregion

        #region 出库管理状态       
        /// <summary>
        /// 获取出管理状态列表
        /// </summary>
        public static void BindStorageStatus(System.Web.UI.WebControls.DropDownList ddl)
        {
            try
            {
                // Follows the placeholder pattern; a failed load ends in a swallowed exception and
                // an unbound control.
                var data = GetStorageStatu();
                data.Insert(0, new Mellatec.Data.SqlClient.StorageStatu { CnName = "请选择", ID = 0 });
                ddl.DataSource = data;
                ddl.DataTextField = "CnName";
                ddl.DataValueField = "ID";
                ddl.DataBind();
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// 获取出库管理状态列表
        /// </summary>
        /// <returns></returns>
        public static List<Mellatec.Data.SqlClient.StorageStatu> GetStorageStatu()
        {
            try
            {
                using (ErpEntities db = new ErpEntities())
                {
                    // The query keeps only rows that are not deleted and does not order them.
                    var data = from e in db.StorageStatus
                               where e.DeletionStateCode == 0
                               select e;
                    return data.ToList();
                }
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// 获取退换货状态列表
        /// </summary>
        public static List<Mellatec.Data.SqlClient.ReturnOrderStatu> GetReturnOrderStatus()
        {
            try
            {
                using (ErpEntities db = new ErpEntities())
                {
                    // This getter applies no DeletionStateCode filter, so deleted rows are
                    // included. BindReturnOrderStatus below reads the same table but filters them
                    // out.
                    var data = from e in db.ReturnOrderStatus
                               select e;
                    // Sorting by ID happens in the database as part of the same query.
                    return data.OrderBy(e => e.ID).ToList();
                }
            }
            catch (Exception)
            {

                return null;
            }
        }

        /// <summary>
        /// 绑定用户列表
        /// </summary>
        /// <param name="ddl"></param>
        public static void BindUsers(System.Web.UI.WebControls.DropDownList ddl)
        {
        }
        #endregion


        #region 退款原因
        public static List<RefundReason> GetRefundReasons()
        {
            try
            {
                using (ErpEntities db = new ErpEntities())
                {
                    // Keeps only refund reasons that are not deleted.
                    var data = from e in db.RefundReasons
                               where e.DeletionStateCode == 0
                               select e;
                    // Sorting by ID sets the order of the radio buttons and decides which reason
                    // the binder below preselects.
                    return data.OrderBy(e => e.ID).ToList();
                }
            }
            catch (Exception)
            {
                return null;
            }
        }

        public static void BindRefundReasons(System.Web.UI.WebControls.RadioButtonList rbt)
        {
            try
            {
                rbt.DataTextField = "CnName";
                rbt.DataValueField = "ID";
                // A null result from the getter is assigned as the data source; any exception from
                // binding is swallowed.
                rbt.DataSource = GetRefundReasons();
                rbt.DataBind();
                // Preselects the first bound reason, which is the non-deleted reason with the
                // lowest ID.
                rbt.SelectedIndex = 0;
            }
            catch (Exception)
            {


            }
        }
        #endregion

        #region 获取出库状态
        /// <summary>
        /// This binder and all the binders after it have no try/catch. A failed query or bind
        /// reaches the caller, and the using block still disposes the context.
        /// </summary>
        public static void BindStockOutStatu(System.Web.UI.WebControls.DropDownList ddl)
        {
            using (ErpEntities db = new ErpEntities())
            {
                var data = from e in db.StockOutStatus
                           where e.DeletionStateCode == 0
                           select e;
                var dataEntity = data.ToList();
                // The placeholder with ID 0 is inserted after the query runs, so it never touches
                // the database and always comes first.
                dataEntity.Insert(0, new StockOutStatu { CnName = "请选择", ID = 0 });
                ddl.DataTextField = "CnName";
                ddl.DataValueField = "ID";
                ddl.DataSource = dataEntity;
                ddl.DataBind();
            }
        }
        #endregion

        #region 获取打印状态
        public static void BindPrintStatus(System.Web.UI.WebControls.DropDownList ddl)
        {
            using (ErpEntities db = new ErpEntities())
            {
                var data = from e in db.PrintStatus
                           where e.DeletionStateCode == 0
                           select e;
                var dataEntity = data.ToList();
                // The data source and field names are set in the opposite order from the stock-out
                // binder; only setting all of them before DataBind matters.
                dataEntity.Insert(0, new PrintStatu { CnName = "请选择", ID = 0 });
                ddl.DataSource = dataEntity;
                ddl.DataTextField = "CnName";
                ddl.DataValueField = "ID";
                ddl.DataBind();
            }
        }
        #endregion

        #region 获取货位类型
        public static void BindLocationType(System.Web.UI.WebControls.DropDownList ddl)
        {
            using (ErpEntities db = new ErpEntities())
            {
                var data = from e in db.LocationTypes
                           where e.DeletionStateCode == 0
                           select e;
                var dataEntity = data.ToList();
                // Non-deleted location types, in database order, with the placeholder in first
                // position.
                dataEntity.Insert(0, new LocationType { ID = 0, CnName = "请选择" });
                ddl.DataSource = dataEntity;
                ddl.DataTextField = "CnName";
                ddl.DataValueField = "ID";
                ddl.DataBind();
            }
        }
        #endregion


        #region 获取退换货状态

        public static void BindReturnOrderStatus(System.Web.UI.WebControls.DropDownList ddl)
        {
            using (ErpEntities db = new ErpEntities())
            {
                // Filters out deleted return order statuses, unlike GetReturnOrderStatus, and
                // applies no ordering.
                var data = from e in db.ReturnOrderStatus
                           where e.DeletionStateCode == 0
                           select e;
                var dataEntity = data.ToList();
                dataEntity.Insert(0, new ReturnOrderStatu { ID = 0, CnName = "请选择" });
                ddl.DataSource = dataEntity;
                ddl.DataTextField = "CnName";
                ddl.DataValueField = "ID";
                ddl.DataBind();
            }
        }
        #endregion

        #region 获取退换货财务状态

        public static void BindReturnFinancialStatu(System.Web.UI.WebControls.DropDownList ddl)
        {
            using (ErpEntities db = new ErpEntities())
            {
                // Non-deleted refund income statuses, with the ID 0 placeholder first; errors
                // propagate to the caller.
                var data = from e in db.RefundIncomeStatus
                           where e.DeletionStateCode == 0
                           select e;
                var dataEntity = data.ToList();
                dataEntity.Insert(0, new RefundIncomeStatu { ID = 0, CnName = "请选择" });
                ddl.DataSource = dataEntity;
                ddl.DataTextField = "CnName";
                ddl.DataValueField = "ID";
                ddl.DataBind();
            }
        }
        #endregion

        #region 获取退换货顾客财务状态

        public static void BindReturnCustomerFinancialStatu(System.Web.UI.WebControls.DropDownList ddl)
        {
            using (ErpEntities db = new ErpEntities())
            {
                // Non-deleted refund payment statuses, with the ID 0 placeholder first; errors
                // propagate to the caller.
                var data = from e in db.RefundPaymentStatus
                           where e.DeletionStateCode == 0
                           select e;
                var dataEntity = data.ToList();
                dataEntity.Insert(0, new RefundPaymentStatu { ID = 0, CnName = "请选择" });
                ddl.DataSource = dataEntity;
                ddl.DataTextField = "CnName";
                ddl.DataValueField = "ID";
                ddl.DataBind();
            }
        }
        #endregion

        #region 获取退换货类型

        public static void BindReturnOrderType(System.Web.UI.WebControls.DropDownList ddl)
        {
            using (ErpEntities db = new ErpEntities())
            {
                // Non-deleted return order types, with the ID 0 placeholder first; errors
                // propagate to the caller.
                var data = from e in db.ReturnOrderTypes
                           where e.DeletionStateCode == 0
                           select e;
                var dataEntity = data.ToList();
                dataEntity.Insert(0, new ReturnOrderType { ID = 0, CnName = "请选择" });
                ddl.DataSource = dataEntity;
                ddl.DataTextField = "CnName";
                ddl.DataValueField = "ID";
                ddl.DataBind();
            }
        }
        #endregion

        #region 获取退换货审核状态

        public static void BindReturnOrderAduit(System.Web.UI.WebControls.DropDownList ddl)
        {
            using (ErpEntities db = new ErpEntities())
            {
                // Non-deleted return order audit statuses, with the ID 0 placeholder first; errors
                // propagate to the caller.
                var data = from e in db.ReturnOrderAuditStatus
                           where e.DeletionStateCode == 0
                           select e;
                var dataEntity = data.ToList();
                dataEntity.Insert(0, new ReturnOrderAuditStatu { ID = 0, CnName = "请选择" });
                ddl.DataSource = dataEntity;
                ddl.DataTextField = "CnName";
                ddl.DataValueField = "ID";
                ddl.DataBind();
            }
        }
        #endregion

        #region 点销蒙层



        /// <summary>
        /// 获取点销蒙层字典
        /// </summary>
        /// <param name="type_id"></param>
        /// <param name="language"></param>
        /// <returns></returns>
        public static List<BasicDictionaryInfo> GetDictoryListById(byte type_id, string language)
        {
            try
            {
                // Passes the stored procedure three named parameters: the language, the dictionary
                // type id as a byte, and a null customer id.
                System.Data.SqlClient.SqlParameter[] parameters = {
        new System.Data.SqlClient.SqlParameter("@Language", language),
        new System.Data.SqlClient.SqlParameter("@TypeId",type_id),
        new System.Data.SqlClient.SqlParameter("@CustomerId",null)
      };
                // Calls the stored procedure dbo.GetBasicDictionaryList on the Xzm database
                // through the DB helper, and gets back its result sets as a DataSet.
                System.Data.DataSet ds = Mellatec.Data.SqlClient.DB.GetDataSet(Mellatec.Data.SqlClient.DB.DataBase.Xzm, "dbo.GetBasicDictionaryList", parameters);

                // The result list starts empty, so a procedure that returns no rows gives an empty
                // list rather than null.
                List<BasicDictionaryInfo> reList = new List<BasicDictionaryInfo>();
                // Only the first result table is read. Each row becomes one BasicDictionaryInfo,
                // in the order the procedure returns them. A missing column makes the indexer
                // throw, which ends in the catch below.
                foreach (System.Data.DataRow item in ds.Tables[0].Rows)
                {
                    BasicDictionaryInfo info = new BasicDictionaryInfo();
                    // byte.Parse accepts only 0 to 255. A larger, negative, empty or non-numeric
                    // Value throws, and the catch below turns that into the MellatecException.
                    info.DicValue = byte.Parse(item["Value"].ToString());
                    // A database NULL in Name, Description or ImageUrl becomes an empty string,
                    // because DBNull.ToString returns an empty string.
                    info.DicName = item["Name"].ToString();
                    info.Desc = item["Description"].ToString();
                    info.ImageUrl = item["ImageUrl"].ToString();
                    reList.Add(info);
                }
                // The list is returned only after every row has converted; one bad row means no
                // partial list is returned.
                return reList;
            }
            catch (Exception)
            {
                // Every failure, whether in the database call or in parsing, is rethrown as one
                // MellatecException carrying the request language. The original exception is not passed
                // on.
                throw new Mellatec.MellatecException(100, 255, 40, language);
            }
        }

        #endregion
    }
}
