/*
 * Produces a packing-list .xls for one stock-out check and sends it to the browser as a download.
 * CreateToExcel loads the check by its id and sets the response headers. Export then reads the
 * check's non-deleted collect boxes in creation order and, for each one, writes one row per
 * non-deleted box that has a target warehouse. Per-collect figures (total quantity, dimensions,
 * volume, weight) sit on the collect's first row and are merged down over its other rows. The
 * customer label and express number are merged over every data row, and a totals row closes the
 * sheet.
 */
using System;
using System.Linq;
using System.Text;
using System.IO;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.HPSF;
using NPOI.SS.Util;
using Mellatec.Data.SqlClient;
using DeletionStateCode = Mellatec.Api.DeletionStateCode;
namespace PelbeRex.Wms.Core
{
    public class CreateCheckInfoToExcel
    {
        /// <summary>
        /// The context stays open until the response is written, because Export runs all its
        /// queries through it.
        /// </summary>
        public void CreateToExcel(Guid check_unique_id)
        {
            using (Db db = new Db())
            {
                var check_info = db.StockOutCheckInfoes.FirstOrDefault(p=>p.UniqueId == check_unique_id);

                // The download name is the check's order number followed by a fixed suffix.
                string sFileName = string.Format("{0}装箱单",check_info.OrderNo);
                System.Web.HttpContext Context = System.Web.HttpContext.Current;
                Context.Response.ContentType = "application/vnd.ms-excel";
                Context.Response.ContentEncoding = Encoding.UTF8;
                Context.Response.Charset = "";
                Context.Response.AppendHeader("Content-Disposition", "attachment;filename=" + System.Web.HttpUtility.UrlEncode(sFileName, System.Text.Encoding.UTF8));

                Context.Response.BinaryWrite(Export(db,check_info).ToArray());
                Context.Response.End();
            }
        }

        public static MemoryStream Export(ErpEntities db,StockOutCheckInfo stockCheckInfo)
        {
            // Only non-deleted collect boxes of this check are used, oldest first, and the sheet's
            // row order follows this order.
            var collectBoxes = db.StockOutCollectBoxes.Where(p => p.CheckUniqueId == stockCheckInfo.UniqueId && p.DeletionStateCode == (int)DeletionStateCode.NoDeleted).OrderBy(o => o.CreatedOn).ToList();
            // An empty check raises an exception instead of producing a sheet that holds only
            // headers.
            if (collectBoxes.Count() == 0)
            {
                throw new Exception("没有找到二次集包的页面");
            }
            var collectBoxIds = collectBoxes.Select(a => a.UniqueId).Distinct().ToList();
            // This is one less than the count of qualifying boxes across all collect boxes. The
            // per-collect query below uses the same filters and writes one row per such box, so
            // this value is the offset of the last data row from the first. Example: collects with
            // 3 and 1 boxes give 4 - 1 = 3, so rows 4 to 7 are merged.
            var maxShareBoxIndex = db.StockOutBoxes.Where(p => collectBoxIds.Contains(p.CollectUniqueId.Value) && p.TargetWarehouseId.HasValue && p.DeletionStateCode == (int)DeletionStateCode.NoDeleted).ToList().Count() - 1;
            HSSFWorkbook workBook = new HSSFWorkbook();
            ISheet sheet = workBook.CreateSheet("Sheet1");
            // One centred style is shared by every merged cell so that merged values sit in the
            // middle of their span.
            ICellStyle cellStyle = workBook.CreateCellStyle();
            cellStyle.Alignment = HorizontalAlignment.Center;
            cellStyle.VerticalAlignment = VerticalAlignment.Center;
            sheet.PrintSetup.Scale = 67;
            sheet.PrintSetup.FitHeight = 5;
            sheet.PrintSetup.PaperSize = 9;
            sheet.PrintSetup.Landscape = true;

            //添加一个首行.
            IRow firstRow = sheet.CreateRow(0);
            // Rows 0 to 2 form the title block, merged across columns 0 to 11 and holding the
            // check's creation date. Column headers follow on row 3.
            firstRow.CreateCell(0).SetCellValue(string.Format("{0}装箱单", stockCheckInfo.CreatedOn.ToShortDateString()));
            //合并标题列.
            sheet.AddMergedRegion(new CellRangeAddress(0, 2, 0, 11));
            firstRow.GetCell(0).CellStyle = cellStyle;

            //添加标题行.
            IRow titleRow = sheet.CreateRow(3);
            titleRow.CreateCell(0).SetCellValue("品名");
            titleRow.CreateCell(1).SetCellValue("客户代号");
            titleRow.CreateCell(2).SetCellValue("数量/件");
            titleRow.CreateCell(3).SetCellValue("总数量");
            titleRow.CreateCell(4).SetCellValue("品质");
            titleRow.CreateCell(5).SetCellValue("长(m)");
            titleRow.CreateCell(6).SetCellValue("宽(m)");
            titleRow.CreateCell(7).SetCellValue("高(m)");
            titleRow.CreateCell(8).SetCellValue("体积(m³)");
            titleRow.CreateCell(9).SetCellValue("重量(KG)");
            titleRow.CreateCell(10).SetCellValue("金额(RMB)");
            titleRow.CreateCell(11).SetCellValue(string.Format("快递单号({0})", stockCheckInfo.ExpressCompany));
            // noCount is the next sheet row to write, starting just below the headers. isFirst
            // records whether the row carrying the sheet-wide merges has been written. The
            // underscored totals feed the final row.
            int noCount = 4;
            bool isFirst = false;
            int _quantity = 0;
            decimal _totalVolume = 0;
            decimal _totalWeight = 0;
            decimal _price = 0;
            //循环写入数据.
            for (int i = 0; i < collectBoxes.Count(); i++)
            {
                int _this_stockin_total_quantity = 0;//总数量
                StockOutCollectBox collect = collectBoxes[i];
                // Volume and weight totals are taken from the collect boxes, with a missing value
                // counting as zero.
                if (collect.TotalVolume.HasValue)
                {
                    _totalVolume += collect.TotalVolume.Value;
                }
                if (collect.TotalWeight.HasValue)
                {
                    _totalWeight += collect.TotalWeight.Value;
                }
                var temp_out_box_list = db.StockOutBoxes.Where(a => a.CollectUniqueId == collect.UniqueId).Where(a => a.TargetWarehouseId.HasValue && a.DeletionStateCode == (int)DeletionStateCode.NoDeleted).OrderBy(p => p.BoxSerialNo).ToList();
                var boxIds = temp_out_box_list.Select(a => a.BoxId).ToList();
                // These are the stock-in orders for this collect's boxes. Their TotalQuantity sum,
                // with nulls as zero, becomes the collect's total shown in column 3 and is added
                // to the grand total.
                var sos = db.StockInOrders.Where(p => boxIds.Contains(p.BoxId.Value)).ToList();
                if(sos.Count()>0)
                {
                    _this_stockin_total_quantity = sos.Sum(p => p.TotalQuantity == null ? 0 : p.TotalQuantity.Value);
                    _quantity = _quantity + _this_stockin_total_quantity;
                }

                // Number of extra rows this collect box occupies. Columns 3 and 5 to 9 are merged
                // over noCount to noCount plus this value, so 3 boxes merge 3 rows; one box is not
                // merged, as a single-cell merge is refused.
                int shareBoxCount = temp_out_box_list.Count() - 1;
                // This is reset for every collect box, so the check below passes only on the first
                // box. A Guid? never formats to null, and the remaining boxes all share the same
                // CollectUniqueId.
                string currentCollectUniqueId = null;
                for (int j = 0; j < temp_out_box_list.Count(); j++)
                {
                    StockOutBox box = temp_out_box_list[j];
                    string e3subcataname = null;
                    // When the box has no sub-category name of its own, E3SubCataCnName is looked
                    // up by E3SubCataCode in E3SubCategories.
                    if (string.IsNullOrEmpty(box.E3SubCataName))
                    {
                        e3subcataname = db.E3SubCategories.FirstOrDefault(p => p.E3SubCataCode == box.E3SubCataCode).E3SubCataCnName;
                    }
                    else
                    {
                        e3subcataname = box.E3SubCataName;
                    }
                    string cmirror = "";
                    // Column 4 stays blank when the box has no CommonModeId.
                    if (box.CommonModeId.HasValue)
                    {
                        cmirror = db.CommonModes.FirstOrDefault(p => p.ID == box.CommonModeId.Value).CnName;
                    }
                    IRow row = sheet.CreateRow(noCount);
                    row.CreateCell(0).SetCellValue(e3subcataname);
                    // Runs once per sheet, on the first data row. Column 1 gets a label chosen
                    // from the check's TargetWarehouseId and column 11 gets the express number,
                    // both merged down to the last data row. With a single box, maxShareBoxIndex
                    // is 0 and no merge is added.
                    if (!isFirst)
                    {
                        isFirst = true;
                        string cname = "PSE/LD/Abroad";
                        if (stockCheckInfo.TargetWarehouseId.HasValue)
                        {
                            // Warehouse ids 2, 6, 7 and 8 each map to their own label. Any other
                            // id, or no id at all, keeps the default set above.
                            switch (stockCheckInfo.TargetWarehouseId.Value)
                            {
                                case 2:
                                    cname = "越南乐达";
                                    break;
                                case 6:
                                    cname = "PSE/LD/Cambodia";
                                    break;
                                case 7:
                                    cname = "Alex Morgan";
                                    break;
                                case 8:
                                    cname = "PSE/LD/Jakarta";
                                    break;
                                default:
                                    cname = "PSE/LD/Abroad";
                                    break;
                            }
                        }
                        row.CreateCell(1).SetCellValue(cname);
                        if (maxShareBoxIndex > 0) sheet.AddMergedRegion(new CellRangeAddress(noCount, noCount + maxShareBoxIndex, 1, 1));
                        row.GetCell(1).CellStyle = cellStyle;

                        row.CreateCell(11).SetCellValue(stockCheckInfo.ExpressNo);
                        if (maxShareBoxIndex > 0) sheet.AddMergedRegion(new CellRangeAddress(noCount, noCount + maxShareBoxIndex, 11, 11));
                        row.GetCell(11).CellStyle = cellStyle;
                    }
                    // Column 2 is this box's own quantity: the sum of TotalQuantity over stock-in
                    // orders with the same BoxId, written as text.
                    row.CreateCell(2).SetCellValue(sos.Where(p => p.BoxId == box.BoxId).Sum(p => p.TotalQuantity).ToString());
                    row.CreateCell(4).SetCellValue(cmirror);
                    if (box.CollectUniqueId.ToString() != currentCollectUniqueId)
                    {
                        row.CreateCell(3).SetCellValue(_this_stockin_total_quantity);
                        if (shareBoxCount > 0) sheet.AddMergedRegion(new CellRangeAddress(noCount, noCount + shareBoxCount, 3, 3));
                        row.GetCell(3).CellStyle = cellStyle;

                        // Each dimension of the collect box is divided by 100 and written as text,
                        // once per collect.
                        row.CreateCell(5).SetCellValue(string.Format("{0}", collect.BoxLength.Value / 100));
                        if (shareBoxCount > 0) sheet.AddMergedRegion(new CellRangeAddress(noCount, noCount + shareBoxCount, 5, 5));
                        row.GetCell(5).CellStyle = cellStyle;

                        row.CreateCell(6).SetCellValue(string.Format("{0}", collect.BoxWidth.Value / 100));
                        if (shareBoxCount > 0) sheet.AddMergedRegion(new CellRangeAddress(noCount, noCount + shareBoxCount, 6, 6));
                        row.GetCell(6).CellStyle = cellStyle;

                        row.CreateCell(7).SetCellValue(string.Format("{0}", collect.BoxHeight.Value / 100));
                        if (shareBoxCount > 0) sheet.AddMergedRegion(new CellRangeAddress(noCount, noCount + shareBoxCount, 7, 7));
                        row.GetCell(7).CellStyle = cellStyle;

                        row.CreateCell(8).SetCellValue((collect.TotalVolume == null ? 0 : collect.TotalVolume.Value).ToString());
                        if (shareBoxCount > 0) sheet.AddMergedRegion(new CellRangeAddress(noCount, noCount + shareBoxCount, 8, 8));
                        row.GetCell(8).CellStyle = cellStyle;

                        row.CreateCell(9).SetCellValue((collect.TotalWeight == null ? 0 : collect.TotalWeight.Value).ToString());
                        if (shareBoxCount > 0) sheet.AddMergedRegion(new CellRangeAddress(noCount, noCount + shareBoxCount, 9, 9));
                        row.GetCell(9).CellStyle = cellStyle;
                    }
                    // This box's amount is quantity times purchase price, summed over every detail
                    // line of its stock-in orders. Columns 2 and 10 therefore vary per row, while
                    // the merged columns hold collect totals.
                    var _this_line_price = sos.Where(p => p.BoxId == box.BoxId).Sum(p => p.StockInOrderDetails.Sum(o => o.Quantity * o.PurchaseItem.PurchasePrice));
                    _price = _price + _this_line_price;
                    row.CreateCell(10).SetCellValue(_this_line_price.ToString());
                    // Advancing after each box keeps rows contiguous. The merges above assume that
                    // rows noCount to noCount plus shareBoxCount belong to this collect.
                    noCount++;
                    currentCollectUniqueId = box.CollectUniqueId.ToString();
                }
            }

            // The totals row leaves one blank row above it. After 4 data rows on rows 4 to 7,
            // noCount is 8, so the totals go on row 9.
            var row_last = sheet.CreateRow(noCount + 1);
            row_last.CreateCell(2).SetCellValue("合计");
            row_last.CreateCell(3).SetCellValue(_quantity);
            row_last.CreateCell(8).SetCellValue(_totalVolume.ToString());
            row_last.CreateCell(9).SetCellValue(_totalWeight.ToString());
            row_last.CreateCell(10).SetCellValue(_price.ToString());
            MemoryStream ms = new MemoryStream();
            // The stream is returned without being rewound. CreateToExcel reads it with ToArray,
            // which ignores the position.
            workBook.Write(ms, false);
            ms.Flush();
            return ms;
        }
    }
}
