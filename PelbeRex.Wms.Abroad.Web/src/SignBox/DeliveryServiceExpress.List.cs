using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.UI.WebControls;
using Mellatec.Data.SqlClient;

namespace PelbeRex.Wms.Abroad.Web.SignBox
{
    public partial class DeliveryServiceExpress
    {
        /// <summary>
        /// Page pageIndex (0: the first) of pageSize of the boxes waiting for delivery (WaitingBoxes), by box number, of the
        /// box number, customer code and order number typed ('': any) and of the kind chosen (rblTypeId: 1 the transfer
        /// boxes, whose freight types 2, 10, 20 and 30 BindBasicInfo reads a parcel's address for, 2 the order boxes, '' all;
        /// chosen values); total is the number of all that match.
        /// </summary>
        public List<DeliveryExpress> GetList(int pageIndex, int pageSize, out int total)
        {
            using (var db = new ErpEntities())
            {
                string serialNo = txtSerialNo.Text.Trim(), customerCode = txtCustomerCode.Text.Trim(), orderNo = txtOrderNo.Text.Trim();
                var query = WaitingBoxes(db);
                var transferTypes = TransferTypes;
                if (serialNo != "") query = query.Where(p => p.BoxSerialNo == serialNo);
                if (customerCode != "") query = query.Where(p => p.CustomerCode == customerCode);
                if (orderNo != "") query = query.Where(p => p.OrderNo == orderNo);
                if (rblTypeId.SelectedValue == "1") query = query.Where(p => transferTypes.Contains(p.CalculateFreightTypeId));
                if (rblTypeId.SelectedValue == "2") query = query.Where(p => !transferTypes.Contains(p.CalculateFreightTypeId));
                total = query.Count();
                var boxes = query.OrderBy(p => p.BoxSerialNo).Skip(pageIndex * pageSize).Take(pageSize).ToList();
                return boxes.Select(p => ToDeliveryExpress(db, p)).ToList();
            }
        }

        static readonly int[] TransferTypes = { 2, 10, 20, 30 };

        /// <summary>
        /// The boxes of the chosen warehouse that wait for delivery: received there, not stocked out, not deleted and on no
        /// delivery order's item.
        /// </summary>
        private IQueryable<StockOutBox> WaitingBoxes(ErpEntities db)
        {
            int warehouseId = ddlWarehouse.SelectedWarehouseId;
            return db.StockOutBoxes.Where(p => p.WarehouseId == warehouseId && p.DeletionStateCode == 0 && p.ReceivedOn != null && p.StockOutOn == null
                && !db.TransnationalExpressOrderItems.Any(i => i.BoxId == p.BoxId && i.DeletionStateCode == 0));
        }

        /// <summary>
        /// A box as the lists show it: its storage area's code, its freights (international CN2TH, abroad TH2TH) and the
        /// address it goes to, where BindBasicInfo reads it: its parcel's for a transfer box, its order's for another.
        /// </summary>
        private static DeliveryExpress ToDeliveryExpress(ErpEntities db, StockOutBox box)
        {
            string address = TransferTypes.Contains(box.CalculateFreightTypeId)
                ? db.TransportPackages.Where(p => p.CustomerCode == box.CustomerCode && p.BoxSerialNo == box.BoxSerialNo && p.DeletionStateCode == 0).Select(p => p.Address).FirstOrDefault()
                : db.CustomerOrders.Where(p => p.OrderNo == box.OrderNo).Select(p => p.Address).FirstOrDefault();
            return new DeliveryExpress
            {
                SerialNo = box.BoxSerialNo,
                BoxId = box.BoxId,
                OrderNo = box.OrderNo,
                CustomerCode = box.CustomerCode,
                StorageCode = box.StorageId.HasValue ? db.Storages.Where(p => p.StorageId == box.StorageId.Value).Select(p => p.StorageCode).FirstOrDefault() : null,
                InterFreight = box.CN2THFreightAmount ?? 0,
                AbroadFreight = box.TH2THFreightAmount ?? 0,
                Address = address,
                CalulateTypeId = (byte)box.CalculateFreightTypeId
            };
        }

        /// <summary>
        /// The list's add link: puts the box of the row (its number) on the list to send, once, after BindBasicInfo has
        /// checked it against the boxes already there (one customer, one address) or, for the first, filled the courier,
        /// address and currency from it.
        /// </summary>
        protected void lbnAddList_Click(object sender, EventArgs e)
        {
            try
            {
                var serialNo = ((LinkButton)sender).CommandArgument;
                if (DeliveryExpressList.Any(p => p.SerialNo == serialNo))
                {
                    return;
                }
                DeliveryExpress express;
                using (var db = new ErpEntities())
                {
                    var box = WaitingBoxes(db).FirstOrDefault(p => p.BoxSerialNo == serialNo);
                    if (box == null)
                    {
                        throw new Exception("未找到箱子信息");
                    }
                    express = ToDeliveryExpress(db, box);
                }
                BindBasicInfo(express.CustomerCode, express.OrderNo, express.CalulateTypeId, express.SerialNo);
                DeliveryExpressList.Add(express);
                rptBoxList.Visible = true;
                rptBoxList.DataSource = DeliveryExpressList;
                rptBoxList.DataBind();
                litHasFreight.Text = "已收：" + DeliveryExpressList.Sum(p => p.AbroadFreight).ToString();
            }
            catch (Exception ex)
            {
                msg.ShowException(ex);
            }
        }

        /// <summary>
        /// Sends the listed boxes by the chosen courier to the address shown (DelegateExpress.AddCourierOrder), with the
        /// freight typed when the customer has not paid (cbPay not ticked) and none when paid; then the list starts empty
        /// again and the boxes leave the waiting list.
        /// </summary>
        private void SaveData()
        {
            var order = new TransnationalExpressOrder
            {
                CompanyId = long.Parse(ddlCompany.SelectedValue),
                ExpressNo = txtExpressNo.Text.Trim(),
                DistrictId = long.Parse(ddlDistrict.SelectedValue),
                Address = txtAddress.Text.Trim(),
                ReceiverName = txtReceiverName.Text.Trim(),
                Mobile = txtMobile.Text.Trim(),
                Postalcode = txtPostalcode.Text.Trim(),
                Remark = txtRemark.Text.Trim(),
                DelegateFreightAmount = cbPay.Checked ? 0 : decimal.Parse(txtFreight.Text.Trim()),
                DeleagteFreightCurrencyCode = ddlCurrencyCode.SelectedValue
            };
            using (var db = new ErpEntities())
            {
                DelegateExpress.AddCourierOrder(db, DeliveryExpressList.Select(p => p.BoxId.Value).ToList(), order, ddlCompany.SelectedItem.Text, User);
                if (db.SaveChanges() > 0)
                {
                    DeliveryExpressList.Clear();
                    BindBasicInfo(string.Empty, string.Empty, null, null);
                    msg.Show("保存成功");
                }
            }
        }
    }
}
