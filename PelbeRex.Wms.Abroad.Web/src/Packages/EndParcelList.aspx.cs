/*
 * Shows a paged, filterable list of end parcels and drives their handling from the same page.
 * Page_Load checks access and, on first load, fills the parcel-type filter through BindPackageType
 * before BindData loads page one. A later postback either rebinds the list or, when posted with
 * the btnGeneratePickupList target, creates a pickup bill from the hidden-field selection. Each
 * repeater row gets its action buttons in rptMaster_ItemDataBound from the parcel's type and
 * status. The matching command in rptMaster_ItemCommand then moves the parcel one step on through
 * UpdateParcelsStatus, which rechecks the stored status first.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Data.Entity.Core.Objects;
using System.Transactions;
using System.Web.UI.WebControls;
using Mellatec;
using Mellatec.Api.Enums.EndParcel;
using Mellatec.Data.SqlClient;
using Mellatec.Framework.Entities;
using Mellatec.Web.UI.WebControls;
using Mellatec.Trace.ServerSide;
using Mellatec.Web.UI.Pages;
using ParcelType = Mellatec.Api.Enums.InterPackageSourceType;
using ParcelState = Mellatec.Api.Enums.EndParcel.ParcelStatus;

namespace PelbeRex.Wms.Abroad.Web.Packages
{


    public partial class EndParcelList : MemberPage
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            try
            {
                btnQuery.Text = GetText("搜索");
                title.Title = GetText("直发包裹列表");
                // CheckRight(118) runs on every request, before any data is read or any postback
                // is handled.
                CheckRight(118);
                if (!IsPostBack)
                {
                    // The type list depends on the selected website and must be bound before
                    // BindData, because GetData reads ddlParcelType.
                    BindPackageType(int.Parse(ddlWebSite.SelectedValue));
                    BindData(1);
                }
                else
                {
                    // The pickup-list postback is posted with this event target rather than raised
                    // as a server control event, so it is detected here by reading the raw form
                    // field.
                    if (Request.Form["__EVENTTARGET"] == "btnGeneratePickupList")
                    {
                        GeneratePickupList();
                        return;
                    }
                }

            }
            catch (Exception ex)
            {
                msg.ShowException(ex);
            }
        }

        //生成提货单
        private void GeneratePickupList()
        {
            // Builds one EndBillOfLading and one detail row per selected big bag, all in one
            // transaction, then opens the new bill; any failure is shown on the page through msg
            // instead of escaping.
            try
            {
                var selectedIds = hfSelectedIds.Value.Split(',').ToList();
                // hfSelectedIds holds comma-separated BigBagID values. Splitting an empty string
                // still yields one empty entry, so the emptiness test on the raw value is what
                // rejects a post with nothing selected.
                if (string.IsNullOrEmpty(hfSelectedIds.Value) || selectedIds.Count == 0)
                {
                    throw new Exception(GetText("请至少选择一个包裹"));
                }
                // The bill number is drawn from the "EndBillOfLadings"/"BillNo" sequence before
                // the database context opens; the creation and modification fields both get the
                // current user and time.
                var eol = new EndBillOfLading
                {
                    BillNo = DB.GetSequenceNo<string>("EndBillOfLadings", "BillNo"),
                    CreatedOn = DateTime.Now,
                    CreatedById = User.UserId,
                    CreatedByName = User.LoginName,
                    ModifiedOn = DateTime.Now,
                    ModifiedById = User.UserId,
                    ModifiedByName = User.LoginName
                };

                using (var db = new ErpEntities())
                {
                    // The scope wraps both SaveChanges calls. If any bag already has a bill, the
                    // exception skips Complete, so the header row inserted first is rolled back as
                    // well.
                    using (var tran = new TransactionScope())
                    {
                        try
                        {
                            db.EndBillOfLadings.AddObject(eol);
                            // Saving the header first gives eol.Id its database value, which every
                            // detail row needs as BillId.
                            db.SaveChanges();

                            // Each entry is matched by BigBagID, not by parcel Id; entries with no
                            // matching parcel are skipped without error.
                            foreach (var bigBagId in selectedIds)
                            {
                                var parcel = db.EndParcels.FirstOrDefault(x => x.BigBagID == bigBagId);
                                if (parcel != null)
                                {
                                    //检查是否存在提货单
                                    if (db.EndBillOfLadingDetails.Any(x => x.ParcelId == parcel.Id))
                                    {
                                        throw new Exception(GetText($"大包号：{bigBagId}已存在提货单，请取消勾选后重新生成！"));
                                    }
                                    db.EndBillOfLadingDetails.AddObject(new EndBillOfLadingDetail
                                    {
                                        BillId = eol.Id,
                                        ParcelId = parcel.Id,
                                        BigBagID = parcel.BigBagID,
                                        CreatedOn = DateTime.Now,
                                        CreatedById = User.UserId,
                                        CreatedByName = User.LoginName,
                                        ModifiedOn = DateTime.Now,
                                        ModifiedById = User.UserId,
                                        ModifiedByName = User.LoginName
                                    });
                                }
                            }

                            db.SaveChanges();
                            tran.Complete();
                        }
                        catch (Exception e)
                        {
                            // The error is logged and rethrown, so the scope is disposed without
                            // Complete and the outer catch shows the message.
                            ServerSide.Instance.Error(e.Message);
                            throw;
                        }
                    }
                }
                // This runs only after the scope has been disposed, so it points at a committed
                // bill Id.
                Response.Redirect($"EndBillOfLadingsDetail.aspx?id={eol.Id}&type=1");
            }
            catch (Exception ex)
            {
                msg.ShowException(ex);
            }
        }


        //绑定
        private void BindData(int pageIndex)
        {
            // BindData takes a one-based page number. The pager total is set from the unpaged
            // count so the pager can offer every page.
            int total = 0;
            var list = GetData(pageIndex, Pager1.PageSize, out total);
            rptMaster.DataSource = list;
            rptMaster.DataBind();
            Pager1.TotalRecords = total;
        }

        /// <summary>
        /// Builds the filtered query and returns one page of DTOs; total receives the match count
        /// taken before paging.
        /// </summary>
        private List<EndParcelDto> GetData(int pageIndex, int pageSize, out int total)
        {
            string bigBagId = txtBigBagID.Text.Trim();
            int status = -1;
            int types = -1;
            // An empty or "0" selection (the "all" entry added in BindPackageType) leaves types at
            // -1, meaning no type filter. Any other value is parsed as an int.
            if (!string.IsNullOrEmpty(ddlParcelType.SelectedItem.Value.Trim()) && ddlParcelType.SelectedItem.Value.Trim() != "0")
            {
                types = int.Parse(ddlParcelType.SelectedItem.Value.Trim());
            }

            var userLanguage = User.Language;

            using (ErpEntities db = new ErpEntities())
            {
                // Each parcel is joined to its type-204 dictionary entry. The keys on both sides
                // are anonymous types whose property types must match, hence the cast of the
                // constant to int?. Parcels whose type has no such entry drop out of the list.
                var query = from a in db.EndParcels
                            join b in db.Base_Dictionary
                            on new { Value = (int)a.ParcelType, Type = (int?)204 } equals new { Value = b.Value, Type = b.Type }
                            select new EndParcelDto
                            {
                                Id = a.Id,
                                ParcelStatus = a.ParcelStatus,
                                ParcelType = a.ParcelType,
                                ParcelTypeName = userLanguage == "CN" ? b.CnName : userLanguage == "EN" ? b.EnName : b.KHName,
                                BigBagID = a.BigBagID,
                                BigBagLength = a.BigBagLength,
                                BigBagWidth = a.BigBagWidth,
                                BigBagHeight = a.BigBagHeight,
                                BigBagDimensionUnit = a.BigBagDimensionUnit,
                                BigBagWeight = a.BigBagWeight,
                                BigBagWeightUnit = a.BigBagWeightUnit,
                                CreatedOn = a.CreatedOn,
                                CreatedById = a.CreatedById ?? 0,
                                CreatedByName = a.CreatedByName,
                                ModifiedOn = a.ModifiedOn,
                                ModifiedById = a.ModifiedById,
                                ModifiedByName = a.ModifiedByName,
                            };

                // BigBagID is matched exactly after trimming, not as a partial search.
                if (!string.IsNullOrEmpty(bigBagId))
                {
                    query = query.Where(m => m.BigBagID == bigBagId);
                }

                if (status != -1)
                {
                    query = query.Where(m => m.ParcelStatus == status);
                }
                if (types != -1)
                {
                    query = query.Where(m => m.ParcelType == types);
                }
                //中国包裹
                if (!User.HasRight(119))
                {
                    // Without right 119, China1688 parcels are left out of both the rows and the
                    // total.
                    query = query.Where(m => m.ParcelType != (byte)ParcelType.China1688);
                }

                total = query.Count();
                // LINQ to Entities needs an ordering before Skip; rows come newest first. Example:
                // pageIndex 3 with pageSize 20 skips 40 rows and takes rows 41 to 60.
                var list = query.OrderByDescending(m => m.CreatedOn).Skip(pageSize * (pageIndex - 1)).Take(pageSize).ToList();
                foreach (var item in list)
                {
                    // The status name is the enum member name, so it is not localized; a value
                    // with no enum member shows as its number.
                    item.ParcelStatusName = ((ParcelStatus)item.ParcelStatus).ToString();
                    // The child count is a separate query for each row on the page, run while the
                    // context is still open.
                    item.ParcelQuantity = db.EndParcelDetails.Where(x => x.ParcelId == item.Id).Count();
                }
                return list;
            }
        }
        protected void Pager1_PageIndex_Changed(object sender, EventArgs e)
        {
            // The pager's PageIndex is zero-based, hence the +1.
            BindData(Pager1.PageIndex + 1);
        }

        //查询
        protected void btnQuery_Click(object sender, EventArgs e)
        {
            try
            {
                // GetData reads the filters from the controls, so a new search always restarts at
                // page 1.
                BindData(1);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        protected void rptMaster_ItemDataBound(object sender, RepeaterItemEventArgs e)
        {
            // Header, footer and separator rows have no parcel behind them and are skipped.
            if (e.Item.ItemType == ListItemType.Item || e.Item.ItemType == ListItemType.AlternatingItem)
            {
                EndParcelDto model = e.Item.DataItem as EndParcelDto;
                var lbnDetail = (LinkButton)e.Item.FindControl("lbnDetail");
                var lbnReceived = (LinkButton)e.Item.FindControl("lbnReceived");
                var lbnPrebooking = (LinkButton)e.Item.FindControl("lbnPrebooking");
                var lbnPreadvice = (LinkButton)e.Item.FindControl("lbnPreadvice");
                var lbnExportCustomClearanceStart = (LinkButton)e.Item.FindControl("lbnExportCustomClearanceStart");
                var lbnExportCustomClearanceSuccess = (LinkButton)e.Item.FindControl("lbnExportCustomClearanceSuccess");
                var lbnUplifted = (LinkButton)e.Item.FindControl("lbnUplifted");
                var lbnArrived = (LinkButton)e.Item.FindControl("lbnArrived");
                var lbnImportCustomClearanceStart = (LinkButton)e.Item.FindControl("lbnImportCustomClearanceStart");
                var lbnImportCustomClearanceSuccess = (LinkButton)e.Item.FindControl("lbnImportCustomClearanceSuccess");
                var lbnHandovered = (LinkButton)e.Item.FindControl("lbnHandovered");
                var lbnDelete = (LinkButton)e.Item.FindControl("lbnDelete");

                // Every workflow button starts hidden, so each row shows only the ones its status
                // allows below. Delete depends on right 124 alone, whatever the status.
                lbnDetail.Visible = true;
                lbnReceived.Visible = false;
                lbnPrebooking.Visible = false;
                lbnPreadvice.Visible = false;
                lbnExportCustomClearanceStart.Visible = false;
                lbnExportCustomClearanceSuccess.Visible = false;
                lbnUplifted.Visible = false;
                lbnArrived.Visible = false;
                lbnImportCustomClearanceStart.Visible = false;
                lbnImportCustomClearanceSuccess.Visible = false;
                lbnHandovered.Visible = false;
                lbnDelete.Visible = User.HasRight(124);
                // Only direct packages get workflow buttons; other types show just detail and,
                // with right 124, delete.
                if (model.ParcelType == (int)ParcelType.Directpackage)
                {
                    // Each visible button posts a command that rptMaster_ItemCommand checks
                    // against the same states. For example, a row in ExportCustomsClearanceStart
                    // shows both the clearance-success and uplift buttons, and "Uplifted" accepts
                    // that state.
                    switch (model.ParcelStatus)
                    {
                        case (int)ParcelState.Received:
                            lbnReceived.Visible = true;
                            break;
                        case (int)ParcelState.BookingSpace:
                            lbnPrebooking.Visible = true;
                            lbnPreadvice.Visible = true;
                            break;
                        case (int)ParcelState.SubmitPreadvice:
                            lbnPreadvice.Visible = true;
                            break;
                        case (int)ParcelState.Maubhoair:
                            lbnExportCustomClearanceStart.Visible = true;
                            lbnUplifted.Visible = true;
                            break;
                        case (int)ParcelState.ExportCustomsClearanceStart:
                            lbnExportCustomClearanceSuccess.Visible = true;
                            lbnUplifted.Visible = true;
                            break;
                        case (int)ParcelState.ExportCustomsClearanceSuccess:
                            lbnUplifted.Visible = true;
                            break;
                        case (int)ParcelState.InboundOverseasHub:
                            lbnArrived.Visible = true;
                            break;
                        case (int)ParcelState.ImportCustomsClearanceStart:
                            lbnImportCustomClearanceStart.Visible = true;
                            lbnHandovered.Visible = true;
                            break;
                        case (int)ParcelState.ImportCustomsClearanceSuccess:
                            lbnImportCustomClearanceSuccess.Visible = true;
                            lbnHandovered.Visible = true;
                            break;
                        case (int)ParcelState.Complete:
                            lbnHandovered.Visible = true;
                            break;
                    }
                }
            }
        }
        protected void rptMaster_ItemCommand(object source, RepeaterCommandEventArgs e)
        {
            try
            {
                // The command argument is used as the parcel Id for status changes and Delete, and
                // is passed on unchanged as bigBagNo for AddChild.
                string id = e.CommandArgument.ToString();
                List<int> opState;
                switch (e.CommandName)
                {
                    case "Detail":
                        Response.Redirect("EndParcelDetail.aspx?id=" + id);
                        break;
                    // Each status command lists the states it may start from and the state it
                    // moves to. For example, "Preadvice" is allowed from BookingSpace or
                    // SubmitPreadvice and sets Preadvice.
                    case "Received":
                        opState = new List<int>() { (int)ParcelState.Received };
                        UpdateParcelsStatus(int.Parse(id), (int)ParcelState.BookingSpace, opState);
                        break;
                    case "Prebooking":
                        opState = new List<int>() { (int)ParcelState.BookingSpace };
                        UpdateParcelsStatus(int.Parse(id), (int)ParcelState.SubmitPreadvice, opState);
                        break;
                    case "Preadvice":
                        opState = new List<int>() { (int)ParcelState.BookingSpace, (int)ParcelState.SubmitPreadvice };
                        UpdateParcelsStatus(int.Parse(id), (int)ParcelState.Preadvice, opState);
                        break;
                    case "ExportCustomClearanceStart":
                        opState = new List<int>() { (int)ParcelState.Maubhoair };
                        UpdateParcelsStatus(int.Parse(id), (int)ParcelState.ExportCustomsClearanceStart, opState);
                        break;
                    case "ExportCustomClearanceSuccess":
                        opState = new List<int>() { (int)ParcelState.ExportCustomsClearanceStart };
                        UpdateParcelsStatus(int.Parse(id), (int)ParcelState.ExportCustomsClearanceSuccess, opState);
                        break;
                    case "Uplifted":
                        opState = new List<int>() { (int)ParcelState.Maubhoair, (int)ParcelState.ExportCustomsClearanceStart, (int)ParcelState.ExportCustomsClearanceSuccess };
                        UpdateParcelsStatus(int.Parse(id), (int)ParcelState.InboundOverseasHub, opState);
                        break;
                    case "Arrived":
                        opState = new List<int>() { (int)ParcelState.InboundOverseasHub };
                        UpdateParcelsStatus(int.Parse(id), (int)ParcelState.ImportCustomsClearanceStart, opState);
                        break;
                    case "ImportCustomClearanceStart":
                        opState = new List<int>() { (int)ParcelState.ImportCustomsClearanceStart };
                        UpdateParcelsStatus(int.Parse(id), (int)ParcelState.ImportCustomsClearanceSuccess, opState);
                        break;
                    case "ImportCustomClearanceSuccess":
                        opState = new List<int>() { (int)ParcelState.ImportCustomsClearanceSuccess };
                        UpdateParcelsStatus(int.Parse(id), (int)ParcelState.Complete, opState);
                        break;
                    case "Handovered":
                        opState = new List<int>() { (int)ParcelState.ImportCustomsClearanceStart, (int)ParcelState.ImportCustomsClearanceSuccess, (int)ParcelState.Complete };
                        UpdateParcelsStatus(int.Parse(id), (int)ParcelState.Handovered, opState);
                        break;
                    case "AddChild":
                        Response.Redirect("InternationalPackageEnterNew.aspx?bigBagNo=" + id, false);
                        break;
                    case "Delete":
                        // A parcel with any EndParcelDetails row cannot be deleted. Only a
                        // childless one is removed, after which the list returns to page 1.
                        var mainId = int.Parse(id);
                        using (var db = new ErpEntities())
                        {
                            var hasChild = db.EndParcelDetails.Where(m => m.ParcelId == mainId).ToList();
                            if (hasChild.Count > 0)
                            {
                                throw new MellatecException(GetText("该包裹有子包裹，无法删除"));
                            }
                            var item = db.EndParcels.FirstOrDefault(m => m.Id == mainId);
                            if (item == null)
                            {
                                throw new MellatecException(GetText("未找到大包信息"));
                            }
                            db.EndParcels.DeleteObject(item);
                            if (db.SaveChanges() < 0)
                            {
                                throw new MellatecException(GetText("操作失败"));
                            }

                            BindData(1);
                        }

                        break;
                }
                // Commands that changed a status rebind the current page so the row shows buttons
                // for its new state. Detail and AddChild leave the page, and Delete has already
                // rebound.
                if (e.CommandName != "Detail" && e.CommandName != "AddChild" && e.CommandName != "Delete")
                {
                    BindData(Pager1.PageIndex + 1);
                }


            }
            catch (Exception ex)
            {
                // Errors from any command, including the status guard, are shown on the page and
                // logged at Info level.
                msg.ShowException(ex);
                ServerSide.Instance.Info(ex.Message);
            }

        }

        /// <summary>
        /// Reloads the parcel by Id and writes the new status only if the stored status is still in
        /// opState. A command posted from a stale page, for a parcel that has already moved on, is
        /// therefore refused with an exception.
        /// </summary>
        private static void UpdateParcelsStatus(int id, int status, List<int> opState)
        {
            using (var db = new ErpEntities())
            {
                var item = db.EndParcels.Where(x => x.Id == id).FirstOrDefault();
                if (item == null)
                {
                    throw new Exception("未找到包裹信息");
                }

                if (!opState.Contains(item.ParcelStatus))
                {
                    throw new Exception("当前状态不可操作，请确认");
                }

                item.ParcelStatus = status;
                db.SaveChanges();
            }
        }

        public void btnCreateBigBag_Click(object sender, EventArgs e)
        {
            try
            {
                // The target page lives under the storage service's AbroadRootPath, so the URL is
                // built from that root. Passing false lets the request continue instead of ending
                // it.
                var abroadRootPath = Kernel.GetService<Mellatec.Wms.Contracts.IStorageService>().AbroadRootPath;
                Response.Redirect(abroadRootPath + "Package/InternationalBigPackageEnter.aspx", false);
            }
            catch (Exception ex)
            {
                msg.ShowException(ex);
            }
        }

        protected void ddlWebSite_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Changing the website rebuilds only the type filter; the grid keeps its rows until
            // the next search.
            var webId = ddlWebSite.SelectedValue;
            BindPackageType(int.Parse(webId));
        }

        private void BindPackageType(int websiteId)
        {
            using (var db = new ErpEntities())
            {
                // The types offered are those configured for the website that also have an active
                // (DeletionStateCode 0) type-204 dictionary entry, minus China1688.
                var list = db.TransportPackageConfigurations.Where(m => m.WebsiteId == websiteId).AsQueryable();
                IQueryable<Base_Dictionary> dic = db.Base_Dictionary.Where(m => m.Type == 204 && m.DeletionStateCode == 0);
                var result = list.Join(dic, a => a.SourceTypeId, b => b.Value, (a, b) => new
                {
                    a,
                    b
                }).Where(h => h.b.Value != (int)ParcelType.China1688).Select(a => new
                {
                    Name = User.Language.ToUpper() == "CN" ? a.b.CnName : User.Language.ToUpper() == "EN" ? a.b.EnName : a.b.KHName,
                    Id = a.b.Value
                }).ToList();
                // The "all" entry uses Id 0, which GetData treats as no filter, and right 119
                // appends a separate entry with Id 1. Ordering by Id then gives, for configured
                // values 5 and 3, the order 0, 1, 3, 5.
                result.Insert(0, new { Name = GetText("全部"), Id = 0 });
                if (User.HasRight(119))
                {
                    result.Add(new { Name = GetText("中国包裹"), Id = 1 });
                }

                ddlParcelType.DataSource = result.OrderBy(m => m.Id);
                ddlParcelType.DataTextField = "Name";
                ddlParcelType.DataValueField = "Id";
                ddlParcelType.DataBind();
            }
        }
    }
}
