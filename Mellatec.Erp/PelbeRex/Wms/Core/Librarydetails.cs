/*
 * Builds an .xls shipment detail sheet for one stock-out check and sends it to the current HTTP
 * response as a download. Librarydetail loads the check by its unique id, sets the content type
 * and an attachment file name from the order number, writes the bytes that Export returns, then
 * ends the response. Export walks the check's undeleted collect boxes, oldest first. For each one
 * it takes the boxes that have a target warehouse, finds the stock-in orders on those boxes and
 * writes one row per order, adding the item and box cells only when the order has undeleted detail
 * lines.
 */
using Aliyun.OSS;
using Mellatec.Data.SqlClient;
using Mellatec.Utilities;
using NPOI.HSSF.UserModel;
using NPOI.HSSF.Util;
using NPOI.SS.Util;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Text;
using System.Web;
using System.Linq;
using NPOI.SS.UserModel;
using Mellatec.Passport.Client;
using Mellatec.Api;
using Mellatec.Data;

namespace PelbeRex.Wms.Core
{
    public class Librarydetails
    {
        public void Librarydetail(Guid check_uniqued_id)
        {
            using (var db = new Db())
            {
                var stockCheckInfo = db.StockOutCheckInfoes.FirstOrDefault(p => p.UniqueId == check_uniqued_id);
                // The file name has no extension and is URL-encoded in the header below so its
                // Chinese text survives the transfer.
                string filename = string.Format("出库详情{0}", stockCheckInfo.OrderNo);
                HttpContext curContext = HttpContext.Current;
                // 设置编码和附件格式  
                curContext.Response.ContentType = "application/vnd.ms-excel";
                curContext.Response.ContentEncoding = Encoding.UTF8;
                curContext.Response.Charset = "";
                curContext.Response.AppendHeader("Content-Disposition",
                    "attachment;filename=" + HttpUtility.UrlEncode(filename, Encoding.UTF8));
                // ToArray copies only the written data, so no unused buffer bytes follow the
                // workbook.
                curContext.Response.BinaryWrite(Export(db, stockCheckInfo).ToArray());
                // Response.End ends the request by aborting the thread, so nothing runs after it;
                // the using block still disposes the context as that exception unwinds.
                curContext.Response.End();
            }
        }

        /// <summary>
        /// Needs at least one undeleted collect box for the check, otherwise it throws before any
        /// workbook is built.
        /// </summary>
        public MemoryStream Export(ErpEntities db, StockOutCheckInfo stockCheckInfo)
        {
            List<StockOutCollectBox> collectBoxes = db.StockOutCollectBoxes
                .Where(p => p.CheckUniqueId == stockCheckInfo.UniqueId && p.DeletionStateCode == 0)
                .OrderBy(o => o.CreatedOn).ToList();
            if (collectBoxes.Count == 0)
            {
                throw new Exception("没有找到二次集包的页面");
            }
            // 明细表
            HSSFWorkbook workBookDetail = new HSSFWorkbook();
            ISheet sheetDetail = workBookDetail.CreateSheet("Sheet1");
            // Print setup: 67 percent scale, fit to 5 pages tall, landscape.
            sheetDetail.PrintSetup.Scale = 67;
            sheetDetail.PrintSetup.FitHeight = 5;
            sheetDetail.PrintSetup.PaperSize = 9;
            sheetDetail.PrintSetup.Landscape = true;
            string freightstr = null;
            // Freight type 1 maps to land transport and any other value to sea; a null type leaves
            // the freight column null.
            if (stockCheckInfo.FreightTypeId.HasValue)
            {
                if (stockCheckInfo.FreightTypeId.Value == 1)
                {
                    freightstr = "陆运";
                }
                else
                {
                    freightstr = "海运";
                }
            }
            // Row 0 stays empty; the title goes in row 1 and the column headers in row 2.
            IRow titleRowDetail = sheetDetail.CreateRow(1);
            titleRowDetail.CreateCell(0).SetCellValue("发货明细");

            IRow rowdetail = sheetDetail.CreateRow(2);
            rowdetail.CreateCell(0).SetCellValue("序号");
            rowdetail.CreateCell(1).SetCellValue("出库日期");
            rowdetail.CreateCell(2).SetCellValue("集包号");
            rowdetail.CreateCell(3).SetCellValue("商城订单号");
            rowdetail.CreateCell(4).SetCellValue("入库单号");
            rowdetail.CreateCell(5).SetCellValue(" 内含商品");
            rowdetail.CreateCell(6).SetCellValue("数量");
            rowdetail.CreateCell(7).SetCellValue( "箱子尺寸");
            rowdetail.CreateCell(8).SetCellValue("重量");
            rowdetail.CreateCell(9).SetCellValue("快递公司及物流单号");
            rowdetail.CreateCell(10).SetCellValue("海外签收日期");
            rowdetail.CreateCell(11).SetCellValue("运输方式");
            rowdetail.CreateCell(12).SetCellValue("国际物流");

            // One style for all rows, never applied to any cell; .xls caps the number of cell styles.
            ICellStyle style = workBookDetail.CreateCellStyle();
            style.Alignment = NPOI.SS.UserModel.HorizontalAlignment.Center;
            style.VerticalAlignment = NPOI.SS.UserModel.VerticalAlignment.Center;
            // rowIndex is incremented before each row is created, so data starts at row 4 and row
            // 3 stays empty; xuhao is post-incremented, so the first sequence number is 0.
            int rowIndex = 3;
            int xuhao = 0;
            for (int i = 0; i < collectBoxes.Count(); i++)
            {
                StockOutCollectBox collect = collectBoxes[i];
                // Only boxes with a target warehouse count; the orders below are looked up by any
                // of those box ids, with no ordering applied.
                List<StockOutBox> boxes = db.StockOutBoxes.Where(a => a.CollectUniqueId == collect.UniqueId).Where(a => a.TargetWarehouseId.HasValue).OrderBy(p => p.BoxSerialNo).ToList();
                List<long> boxIds = boxes.Select(a => a.BoxId).ToList();
                List<StockInOrder> stockInOrders = db.StockInOrders.Where(p => boxIds.Contains(p.BoxId.Value)).ToList();
                foreach (StockInOrder stock in stockInOrders)
                {
                    rowIndex++;
                    IRow row = sheetDetail.CreateRow(rowIndex);
                  
                    row.CreateCell(0).SetCellValue(xuhao++);
                    row.CreateCell(1).SetCellValue( "");
                    row.CreateCell(2).SetCellValue(collect.SerialNo);
                    row.CreateCell(3).SetCellValue(stock.CustomerOrderNo);
                    row.CreateCell(4).SetCellValue(stock.StockInSerialNo);

                    List<StockInOrderDetail> stockInOrderDetails = db.StockInOrderDetails.Where(p => p.StockInOrderId == stock.StockInOrderId && p.DeletionStateCode == 0).ToList();
                    StringBuilder fullTitle = new StringBuilder();
                    // An order with no undeleted detail lines still gets a row, but only its first
                    // five cells are filled.
                    if (stockInOrderDetails.Count() > 0)
                    {
                        foreach (var item in stockInOrderDetails)
                        {
                            // Each goods name is followed by its SKU title and a newline, giving
                            // one item per line in the cell, with a trailing newline kept.
                            fullTitle.Append(item.PurchaseItem.GoodName + item.PurchaseItem.PurchaseSkuTitle + "\n");
                        }
                        row.CreateCell(5).SetCellValue(fullTitle.ToString());
                        row.CreateCell(6).SetCellValue(stock.TotalQuantity.ToString());
                        // Size and weight come from the collect box, not the order: lengths 40, 30
                        // and 20 give "40*30*20", repeated on every order row of that collect box.
                        row.CreateCell(7).SetCellValue(collect.BoxLength.ToString()+"*"+ collect.BoxWidth.ToString()+"*"+ collect.BoxHeight.ToString());
                        row.CreateCell(8).SetCellValue(collect.TotalWeight.ToString());
                        row.CreateCell(9).SetCellValue("");
                        row.CreateCell(10).SetCellValue("");
                        row.CreateCell(11).SetCellValue(freightstr);
                        row.CreateCell(12).SetCellValue("");
                    }


                }
            }
            MemoryStream ms = new MemoryStream();
            workBookDetail.Write(ms, false);
            ms.Flush();
            return ms;
        }



    }
}
