/*
 * Builds Excel 97-2003 (.xls) workbooks with NPOI's HSSF model from stock-out records and sends
 * them to the browser as file downloads. The CreateExcel methods set attachment headers on
 * HttpContext.Current and write the bytes of a MemoryStream returned by one of three static
 * exporters: a container-loading detail sheet, a packing list, and a longer packing list with
 * goods pictures. Each exporter reads item lines from a stored procedure through DB.GetData or
 * DB.GetDataSet and looks up header values through the entity context. It then writes header rows,
 * a column-title row at index 7 and detail rows from index 8. Detail rows are grouped by
 * CollectUniqueId, and the per-box columns are merged down over each group, while UrlToByte
 * fetches the picture bytes that ExportByNew embeds in each row.
 */
using HSSFWorkbook = NPOI.HSSF.UserModel.HSSFWorkbook;
using SqlParameter = System.Data.SqlClient.SqlParameter;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using Mellatec.Data.SqlClient;
using System.Data;
using System.Web;
using NPOI.SS.UserModel;
using NPOI.HSSF.UserModel;
using NPOI.HSSF.Util;
using NPOI.SS.Util;
using System.Net;

namespace PelbeRex.Wms.Core
{
    /// <summary>
    /// Has no fields; every call builds its own workbook and stream, so one instance can serve any
    /// number of exports.
    /// </summary>
    public class CreateToExcel
    {
        /// <summary>
        /// Looks the check record up in its own Db context, names the file after the record's
        /// OrderNo plus a time stamp, and streams the Export workbook before ending the response.
        /// </summary>
        public void CreateExcel(Guid check_unique_id)
        {
            using (Db db = new Db())
            {
                // The matched record supplies OrderNo for the file name and every value Export
                // writes.
                var stockCheckInfo = db.StockOutCheckInfoes.FirstOrDefault(p => p.UniqueId == check_unique_id);
                // The stamp follows the order number and the fixed packing-list label, and the
                // .xls extension matches the binary format HSSFWorkbook writes.
                string nowtimes = DateTime.Now.ToString("yyyyMMddhhmmss");
                string check_outNo = $"{stockCheckInfo.OrderNo}装箱单{nowtimes}"+ ".xls";

                // HttpContext.Current is only set on a thread serving an ASP.NET request, so these
                // download methods must run inside one.
                HttpContext curContext = HttpContext.Current;

                curContext.Response.ContentType = "application/vnd.ms-excel";
                curContext.Response.ContentEncoding = Encoding.UTF8;
                // An empty Charset keeps a charset parameter off the Content-Type header, which
                // suits binary workbook bytes.
                curContext.Response.Charset = "";
                // URL-encoding with UTF-8 turns the non-ASCII label in the file name into percent
                // escapes that can travel in the header.
                curContext.Response.AppendHeader("Content-Disposition", "attachment;filename=" + HttpUtility.UrlEncode(check_outNo, System.Text.Encoding.UTF8));

                //调用导出具体方法Export()  

                curContext.Response.BinaryWrite(CreateToExcel.Export(db, stockCheckInfo).ToArray());
                // Response.End stops the request here, so code the caller runs after CreateExcel
                // does not reach the client; the using block still disposes db as the end unwinds.
                curContext.Response.End();
            }
        }

        /// <summary>
        /// Same headers and body as CreateExcel, but the caller supplies the file name, the context
        /// and the record, and must finish the response itself since End is not called.
        /// </summary>
        public  void CreateExcel2(string fileName, Db db, StockOutCheckInfo stockCheckInfo)
        {
            HttpContext curContext = HttpContext.Current;

            curContext.Response.ContentType = "application/vnd.ms-excel";
            curContext.Response.ContentEncoding = Encoding.UTF8;
            curContext.Response.Charset = "";
            curContext.Response.AppendHeader("Content-Disposition", "attachment;filename=" + HttpUtility.UrlEncode(fileName, System.Text.Encoding.UTF8));
            curContext.Response.BinaryWrite(CreateToExcel.Export(db, stockCheckInfo).ToArray());
        }


        /// <summary>
        /// Works like CreateExcel2 but streams the ExportByNew workbook with goods pictures instead
        /// of the plain packing list.
        /// </summary>
        public void CreateExcel3(string fileName, Db db, StockOutCheckInfo stockCheckInfo)
        {
            HttpContext curContext = HttpContext.Current;

            curContext.Response.ContentType = "application/vnd.ms-excel";
            curContext.Response.ContentEncoding = Encoding.UTF8;
            curContext.Response.Charset = "";
            curContext.Response.AppendHeader("Content-Disposition", "attachment;filename=" + HttpUtility.UrlEncode(fileName, System.Text.Encoding.UTF8));
            curContext.Response.BinaryWrite(CreateToExcel.ExportByNew(db, stockCheckInfo).ToArray());
        }


        /// <summary>
        /// Streams the container-loading detail sheet; uniqueId must be a Guid string, since
        /// ExportStockOutCarRecordDetail parses it before any query.
        /// </summary>
        public void CreateExcelStockOutCarRecordDetail(string fileName, Db db, string uniqueId)
        {
            HttpContext curContext = HttpContext.Current;
            curContext.Response.ContentType = "application/vnd.ms-excel";
            curContext.Response.ContentEncoding = Encoding.UTF8;
            curContext.Response.Charset = "";
            curContext.Response.AppendHeader("Content-Disposition", "attachment;filename=" + HttpUtility.UrlEncode(fileName, System.Text.Encoding.UTF8));
            curContext.Response.BinaryWrite(ExportStockOutCarRecordDetail(db, uniqueId).ToArray());
        }


        /// <summary>
        /// 装柜详细单
        /// </summary>
        /// <param name="db"></param>
        /// <param name="uniqueId"></param>
        /// <returns></returns>
        /// <exception cref="Exception"></exception>
        public static MemoryStream ExportStockOutCarRecordDetail(ErpEntities db, string uniqueId)
        {
            // Guid.Parse throws FormatException for a malformed string, so a bad id fails before
            // any database call.
            Guid id = Guid.Parse(uniqueId);
            SqlParameter[] sqlParams = new SqlParameter[] { new SqlParameter("@id", uniqueId) };
            // dt holds one row per item line, each tagged with the CollectUniqueId of its collect
            // box; it drives the detail blocks below.
            DataTable dt = Mellatec.Data.SqlClient.DB.GetData(Mellatec.Data.SqlClient.DB.DataBase.Db, "GetStockCheckInfoByCarCabinet", sqlParams);
            // The car record supplies the warehouse id for the recipient label and the shipping
            // warehouse name; a missing record aborts the export with an exception.
            StockOutCarRecord carRecord = db.StockOutCarRecords.FirstOrDefault(p => p.RecordId == id);
            if (carRecord == null)
            {
                throw new Exception("未找到装柜单记录");
            }
            // Check records belong to this car record through the StockOutCheck2CarRecords link
            // table, matched on CardRecordId.
            List<StockOutCheckInfo> checkInfos = (from a in db.StockOutCheckInfoes
                                                  join b in db.StockOutCheck2CarRecords
                                                  on a.UniqueId equals b.CheckUniqueId
                                                  where b.CardRecordId == id
                                                  select a).ToList();
            // CreateOn and freightTypeId keep the first value found across the linked check
            // records; buxiangs accumulates the piece count written in the header.
            DateTime? CreateOn = null;
            byte? freightTypeId = null;
            int buxiangs = 0;

            // The load list is a separate procedure keyed by @RecordId; only its first table is
            // used, for the weight and volume totals.
            SqlParameter[] sqlParams1 = new SqlParameter[] { new SqlParameter("@RecordId", uniqueId) };
            DataSet ds = Mellatec.Data.SqlClient.DB.GetDataSet(Mellatec.Data.SqlClient.DB.DataBase.Db, "dbo.GetLoadTheCarListDetails", sqlParams1);
            // Field<decimal> throws on a DBNull cell, so every row of that table must carry both
            // totals; an empty table sums to 0.
            decimal TotalWeight = ds.Tables[0].AsEnumerable().Sum(s => s.Field<decimal>("TotalWeight"));
            decimal TotalVolume = ds.Tables[0].AsEnumerable().Sum(s => s.Field<decimal>("TotalVolume"));
            foreach (var checkInfo in checkInfos)
            {
                // CreatedOn is a plain DateTime, so the first check record in the list fixes the
                // ship date.
                if (!CreateOn.HasValue)
                {
                    CreateOn = checkInfo.CreatedOn;
                }
                // FreightTypeId is nullable, so records without one are passed over until one
                // supplies a value.
                if (!freightTypeId.HasValue)
                {
                    freightTypeId = checkInfo.FreightTypeId;
                }
                // Only top-level collect boxes of the check that are not deleted are counted;
                // boxes with a ParentId are left out.
                foreach (var box in db.StockOutCollectBoxes.Where(p => p.CheckUniqueId == checkInfo.UniqueId && p.DeletionStateCode == 0 && !p.ParentId.HasValue))
                {
                    // A collect box is counted through the stock-out box that refers to it and has
                    // a target warehouse.
                    var stockOutBox = db.StockOutBoxes.FirstOrDefault(p => p.CollectUniqueId == box.UniqueId && p.TargetWarehouseId != null);
                    if (stockOutBox != null)
                    {
                       
                        // Boxes with freight type 20 count their stock-in quantities, any other
                        // type counts as one piece. Example: a type-10 box plus a type-20 box with
                        // stock-in quantities 3 and null gives 1 + 3 = 4 pieces.
                        if (stockOutBox.CalculateFreightTypeId != 20)
                        {
                            buxiangs++;
                        } else
                        {
                            // Stock-in orders are matched on the box and must have no CollectId; a
                            // null TotalQuantity adds 0.
                            var stockInOrder = db.StockInOrders.Where(p => p.BoxId == stockOutBox.BoxId && p.CollectId == null).ToList();
                            buxiangs += stockInOrder.Sum(p => p.TotalQuantity == null ? 0 : p.TotalQuantity.Value);
                        }
                    }
                    else
                    {
                        // A collect box without a matching stock-out box still counts as one
                        // piece.
                        buxiangs++;
                    }
                }
            }
            // ToTable with distinct set to true gives one row per CollectUniqueId in dt; each
            // becomes one block of detail rows.
            var collectBoxDistinct = dt.DefaultView.ToTable(true, "CollectUniqueId");
            HSSFWorkbook workbook = new HSSFWorkbook();                         //创建一个Excel文件
            var sheet = workbook.CreateSheet("Sheet1");
            #region 装箱单头部
            // Print setup shared by all three exporters: 67 percent scale and landscape, with the
            // FitHeight and PaperSize values passed to HSSF as they stand.
            sheet.PrintSetup.Scale = 67;
            sheet.PrintSetup.FitHeight = 5;
            sheet.PrintSetup.PaperSize = 9;
            sheet.PrintSetup.Landscape = true;
            // Stays null when no check record had a freight type or no freight type row matches.
            string freightTypeName = null;
            if (freightTypeId.HasValue)
            {
                var freightType = db.TransnationalFreightTypes.FirstOrDefault(p => p.ID == freightTypeId.Value);
                if (freightType != null)
                {
                    freightTypeName = freightType.CnName;
                }
            }
            // With no linked check record CreateOn has no value and .Value throws
            // InvalidOperationException; otherwise the date uses the current culture's short
            // pattern.
            var postinDate = CreateOn.Value.ToShortDateString();
            string website_full_name = "";
            string reports_to = "";
            // The recipient cell is one of three fixed strings chosen by the car record's
            // warehouse id: 5, 39 or any other.
            if (carRecord.WarehouseId == 5)
            {
                reports_to = "广州李先生";
            }
            else if (carRecord.WarehouseId == 39)
            {
                reports_to = "佛山李先生";
            }
            else
            {
                reports_to = "李先生";
            }
            // The country is found through the website whose native warehouse id is fixed at 6,
            // not through the car record, so the country cell does not change from record to
            // record.
            var website = db.FrontWebsites.FirstOrDefault(p => p.NativeWarehouseId == 6);
            if (website != null)
            {
                var country = db.Countries.FirstOrDefault(p => p.CountryCode == website.CountryCode);
                if (country != null)
                {
                    website_full_name = country.CnName;
                }
            }
            string warehouseName = "";
            // The warehouse name stays empty when the id matches no warehouse row.
            var warehouse_tmp = db.Warehouses.FirstOrDefault(p => p.WarehouseId == carRecord.WarehouseId);
            if (warehouse_tmp != null)
            {
                warehouseName = warehouse_tmp.WareHouseName;
            }
            // Row 0 and rows 4 to 6 stay empty; row 1 holds the title, rows 2 and 3 hold label and
            // value pairs, with column 6 left blank as a spacer before the recipient and
            // piece-count pairs.
            sheet.CreateRow(1).CreateCell(0).SetCellValue("装柜明细");
            var row_first = sheet.CreateRow(2);
            row_first.CreateCell(0).SetCellValue("发货日期：");
            row_first.CreateCell(1).SetCellValue(postinDate);
            row_first.CreateCell(2).SetCellValue("运输方式：");
            row_first.CreateCell(3).SetCellValue(freightTypeName);
            row_first.CreateCell(4).SetCellValue("国家：");
            row_first.CreateCell(5).SetCellValue(website_full_name);
            row_first.CreateCell(6).SetCellValue("");
            row_first.CreateCell(7).SetCellValue("收件人：");
            row_first.CreateCell(8).SetCellValue(reports_to);
            var row_second = sheet.CreateRow(3);
            row_second.CreateCell(0).SetCellValue("总重量：");
            // Totals are written as text with the unit appended, e.g. 12.50 becomes "12.50KG".
            row_second.CreateCell(1).SetCellValue(TotalWeight.ToString() + "KG");
            row_second.CreateCell(2).SetCellValue("总体积：");
            row_second.CreateCell(3).SetCellValue(TotalVolume.ToString() + "m³");
            row_second.CreateCell(4).SetCellValue("发货仓库：");
            row_second.CreateCell(5).SetCellValue(warehouseName);
            row_second.CreateCell(6).SetCellValue("");
            row_second.CreateCell(7).SetCellValue("件数：");
            row_second.CreateCell(8).SetCellValue(buxiangs.ToString());
            #endregion
            #region 装箱单头部列名

            // Nine headings: columns 0, 1 and 4 to 8 hold per-collect-box values, columns 2 and 3
            // per-item values.
            var titleRow = sheet.CreateRow(7);
            titleRow.CreateCell(0).SetCellValue("集包号");
            titleRow.CreateCell(1).SetCellValue("集包流水");
            titleRow.CreateCell(2).SetCellValue("类目");
            titleRow.CreateCell(3).SetCellValue("数量");
            titleRow.CreateCell(4).SetCellValue("总数量");
            titleRow.CreateCell(5).SetCellValue("长/宽/高");
            titleRow.CreateCell(6).SetCellValue("体积");
            titleRow.CreateCell(7).SetCellValue("重量");
            titleRow.CreateCell(8).SetCellValue("类型");
            #endregion
            // Detail rows start directly under the headings, and rowIndex moves down once per item
            // line, never per box.
            int rowIndex = 8;
            // One centered style object is created and shared, since each CreateCellStyle call
            // adds another style record to the workbook.
            ICellStyle cellstyle = workbook.CreateCellStyle();
            cellstyle.Alignment = HorizontalAlignment.Center;
            cellstyle.VerticalAlignment = VerticalAlignment.Center;
            for (int i = 0; i < collectBoxDistinct.Rows.Count; i++)
            {
                #region 合并单元格
                // Blocks follow the order of distinct ids in collectBoxDistinct.
                string collectUniqueId = collectBoxDistinct.Rows[i]["CollectUniqueId"].ToString();
                // Select returns this box's item lines in dt's order.
                DataRow[] rows = dt.Select(string.Format(" CollectUniqueId = '{0}'", collectUniqueId));
                // Reset for each block; since every row in rows shares one CollectUniqueId, the
                // branch below runs only for the first row of the block.
                string last_collectUniqueId = string.Empty;
                foreach (DataRow dataRow in rows)
                {
                    string E3SubCataName = dataRow["E3SubCataName"].ToString();
                    string serialno = dataRow["serialno"].ToString();
                    string CollectSerialNo = dataRow["CollectSerialNo"].ToString();
                    string qty = dataRow["qty"].ToString();
                    string BoxWeight = dataRow["BoxWeight"].ToString();
                    string BoxVolume = dataRow["BoxVolume"].ToString();
                    string totalqty = dataRow["totalqty"].ToString();
                    // Dimensions are joined as length*width*height, e.g. 60, 40 and 30 give
                    // "60*40*30".
                    string lwh = dataRow["BoxLength"].ToString() + "*" + dataRow["BoxWidth"].ToString() + "*" + dataRow["BoxHeight"].ToString();
                    string collectBoxType = dataRow["collectBoxType"].ToString();
                    // DataRow falls back to a case-insensitive column match when no exact name
                    // exists, so this reads the CollectUniqueId column.
                    string uniqueid = dataRow["collectuniqueid"].ToString();
                    IRow row = sheet.CreateRow(rowIndex);
                    row.CreateCell(2).SetCellValue(E3SubCataName);
                    row.CreateCell(3).SetCellValue(qty);
                    if (last_collectUniqueId != uniqueid)
                    {
                        // Merging is only needed for multi-row blocks; a single row already shows
                        // its own values.
                        if (rows.Count() > 1)
                        {
                            int end_rowIndex= rows.Count() - 1;
                            //行合并范围
                            {
                                // Example: a block of 3 rows starting at rowIndex 8 merges rows 8
                                // to 10 in columns 0, 1 and 4 to 8, while columns 2 and 3 keep one
                                // value per row.
                                sheet.AddMergedRegion(new CellRangeAddress(rowIndex, rowIndex + end_rowIndex, 0, 0));
                                sheet.AddMergedRegion(new CellRangeAddress(rowIndex, rowIndex + end_rowIndex, 1, 1));
                                sheet.AddMergedRegion(new CellRangeAddress(rowIndex, rowIndex + end_rowIndex, 4, 4));
                                sheet.AddMergedRegion(new CellRangeAddress(rowIndex, rowIndex + end_rowIndex, 5, 5));
                                sheet.AddMergedRegion(new CellRangeAddress(rowIndex, rowIndex + end_rowIndex, 6, 6));
                                sheet.AddMergedRegion(new CellRangeAddress(rowIndex, rowIndex + end_rowIndex, 7, 7));
                                sheet.AddMergedRegion(new CellRangeAddress(rowIndex, rowIndex + end_rowIndex, 8, 8));
                            }
                        }
                        // Box values go only into the top cell of each merged range, since a
                        // merged area shows its top-left cell; the centered style places the value
                        // in the middle of the tall block.
                        row.CreateCell(0).SetCellValue(serialno);
                        row.GetCell(0).CellStyle = cellstyle;
                        row.CreateCell(1).SetCellValue(CollectSerialNo);
                        row.GetCell(1).CellStyle = cellstyle;
                        row.CreateCell(4).SetCellValue(totalqty);
                        row.GetCell(4).CellStyle = cellstyle;
                        row.CreateCell(5).SetCellValue(lwh);
                        row.GetCell(5).CellStyle = cellstyle;
                        row.CreateCell(6).SetCellValue(BoxVolume);
                        row.GetCell(6).CellStyle = cellstyle;
                        row.CreateCell(7).SetCellValue(BoxWeight);
                        row.GetCell(7).CellStyle = cellstyle;
                        row.CreateCell(8).SetCellValue(collectBoxType);
                        row.GetCell(8).CellStyle = cellstyle;
                    }
                    // Updated after the comparison so the following rows of the same block skip
                    // the box columns.
                    last_collectUniqueId = dataRow["CollectUniqueId"].ToString();
                    rowIndex++;
                }
                #endregion
            }
            // The stream is returned with Position at its end after Write. Callers read it through
            // ToArray, which ignores Position.
            MemoryStream ms = new MemoryStream();
            workbook.Write(ms, false);
            return ms;                      //将workbook中的数据写入到MemoryStream中
        }

        /// <summary>
        /// Excel_装箱单
        /// </summary>
        /// <param name="db"></param>
        /// <param name="stockCheckInfo"></param>
        /// <returns></returns>
        /// <exception cref="Exception"></exception>
        public static MemoryStream Export(ErpEntities db, StockOutCheckInfo stockCheckInfo)
        {
            // Packing list for one check record: top-level collect boxes that are not deleted must
            // exist, or the export stops before any workbook is built.
            var collectBoxs = db.StockOutCollectBoxes.Where(p => p.CheckUniqueId == stockCheckInfo.UniqueId && p.DeletionStateCode == 0 && !p.ParentId.HasValue).ToList();
            if (collectBoxs.Count() == 0)
            {
                throw new Exception("没有找到二次集包的页面");
            }
            SqlParameter[] sqlParams = new SqlParameter[] { new SqlParameter("@id", stockCheckInfo.UniqueId) };
            // Item lines per collect box come from this procedure, keyed by the check record's
            // UniqueId.
            DataTable dt = Mellatec.Data.SqlClient.DB.GetData(Mellatec.Data.SqlClient.DB.DataBase.Db, "dbo.GetStockCheckInfoPackingListBy2019", sqlParams);
            var collectIds = collectBoxs.Select(a => a.UniqueId).Distinct().ToList();
            var collectBoxDistinct = dt.DefaultView.ToTable(true, "CollectUniqueId");
            // The piece count written in the header is the number of distinct boxes in the
            // procedure result, e.g. 5 item lines spread over 2 boxes give 2.
            int total_count = collectBoxDistinct.Rows.Count;
            decimal total_TotalWeight = default(decimal);
            decimal total_TotalVolume = default(decimal);
            if (collectBoxs.Count() > 0)
            {
                // Weight and volume totals come from the entity boxes, with a null counted as
                // zero, e.g. 10.5, null and 4 sum to 14.5.
                total_TotalWeight = collectBoxs.Sum(p => p.TotalWeight == null ? decimal.Zero : p.TotalWeight.Value);
                total_TotalVolume = collectBoxs.Sum(p => p.TotalVolume == null ? decimal.Zero : p.TotalVolume.Value);
            }
            
            #region Excel头部VisytSev
            HSSFWorkbook workbook = new HSSFWorkbook();                         //创建一个Excel文件
            var sheet = workbook.CreateSheet("Sheet1");
            sheet.PrintSetup.Scale = 67;
            sheet.PrintSetup.FitHeight = 5;
            sheet.PrintSetup.PaperSize = 9;
            sheet.PrintSetup.Landscape = true;
            string freightTypeName = null;
            if (stockCheckInfo.FreightTypeId.HasValue)
            {
                var freightType = db.TransnationalFreightTypes.FirstOrDefault(p => p.ID == stockCheckInfo.FreightTypeId.Value);
                if (freightType != null)
                {
                    freightTypeName = freightType.CnName;
                }
            }
            // Formatted with the current culture's short date pattern.
            var postinDate = stockCheckInfo.CreatedOn.ToShortDateString();
            string website_full_name = "";
            string reports_to = "";
            // Same three-way recipient choice as the loading sheet, keyed by the check record's
            // warehouse id.
            if (stockCheckInfo.WarehouseId == 5)
            {
                reports_to = "广州李先生";
            }
            else if (stockCheckInfo.WarehouseId == 39)
            {
                reports_to = "佛山李先生";
            }
            else
            {
                reports_to = "李先生";
            }

            // With no target warehouse set, no website is looked up and the country stays empty.
            var website = stockCheckInfo.TargetWarehouseId.HasValue ? db.FrontWebsites.FirstOrDefault(p => p.NativeWarehouseId == stockCheckInfo.TargetWarehouseId.Value) : null;
            if (website != null)
            {
                var country = db.Countries.FirstOrDefault(p => p.CountryCode == website.CountryCode);
                if (country != null)
                {
                    website_full_name = country.CnName;
                }
            }
            string warehouseName = "";

            // The shipping warehouse name comes from the check record's WarehouseId and stays
            // empty without a match.
            var warehouse_tmp = db.Warehouses.FirstOrDefault(p => p.WarehouseId == stockCheckInfo.WarehouseId);
            if (warehouse_tmp != null)
            {
                warehouseName = warehouse_tmp.WareHouseName;
            }
            // Unlike the loading sheet, the header has no spacer column, so the recipient pair
            // sits in columns 6 and 7 and the piece count in column 7 of row 3.
            sheet.CreateRow(1).CreateCell(0).SetCellValue("装箱单");
            var row_first = sheet.CreateRow(2);
            row_first.CreateCell(0).SetCellValue("发货日期：");
            row_first.CreateCell(1).SetCellValue(postinDate);
            row_first.CreateCell(2).SetCellValue("运输方式：");
            row_first.CreateCell(3).SetCellValue(freightTypeName);
            row_first.CreateCell(4).SetCellValue("国家：");
            row_first.CreateCell(5).SetCellValue(website_full_name);
            row_first.CreateCell(6).SetCellValue("收件人：");
            row_first.CreateCell(7).SetCellValue(reports_to);
            var row_second = sheet.CreateRow(3);
            row_second.CreateCell(0).SetCellValue("总重量：");
            row_second.CreateCell(1).SetCellValue(total_TotalWeight.ToString() + "KG");
            row_second.CreateCell(2).SetCellValue("总体积：");
            row_second.CreateCell(3).SetCellValue(total_TotalVolume.ToString() + "m³");
            row_second.CreateCell(4).SetCellValue("发货仓库：");
            row_second.CreateCell(5).SetCellValue(warehouseName);
            row_second.CreateCell(6).SetCellValue("件数：");
            row_second.CreateCell(7).SetCellValue(total_count.ToString());
            // Eight headings: with no volume column, weight moves to 6 and type to 7, and the
            // per-box columns are 0, 1 and 4 to 7.
            var titleRow = sheet.CreateRow(7);
            titleRow.CreateCell(0).SetCellValue("集包号");
            titleRow.CreateCell(1).SetCellValue("集包流水");
            titleRow.CreateCell(2).SetCellValue("类目");
            titleRow.CreateCell(3).SetCellValue("数量");
            titleRow.CreateCell(4).SetCellValue("总数量");
            titleRow.CreateCell(5).SetCellValue("长/宽/高");
            titleRow.CreateCell(6).SetCellValue("重量");
            titleRow.CreateCell(7).SetCellValue("类型");

            #endregion
            int rowIndex = 8;
            ICellStyle cellstyle = workbook.CreateCellStyle();
            cellstyle.Alignment = HorizontalAlignment.Center;
            cellstyle.VerticalAlignment = VerticalAlignment.Center;
            // Same block walk as the loading sheet; only the merged column set and the absent
            // volume value differ.
            for (int i = 0; i < collectBoxDistinct.Rows.Count; i++)
            {
                #region 合并单元格
                string collectUniqueId = collectBoxDistinct.Rows[i]["CollectUniqueId"].ToString();
                DataRow[] rows = dt.Select(string.Format(" CollectUniqueId = '{0}'", collectUniqueId));
                string last_collectUniqueId = string.Empty;
                foreach (DataRow dataRow in rows)
                {
                    string E3SubCataName = dataRow["E3SubCataName"].ToString();
                    string serialno = dataRow["serialno"].ToString();
                    string CollectSerialNo = dataRow["CollectSerialNo"].ToString();
                    string qty = dataRow["qty"].ToString();
                    string totalqty = dataRow["totalqty"].ToString();
                    string lwh = dataRow["BoxLength"].ToString() + "*" + dataRow["BoxWidth"].ToString() + "*" + dataRow["BoxHeight"].ToString();
                    string collectBoxType = dataRow["collectBoxType"].ToString();
                    string BoxWeight = dataRow["BoxWeight"].ToString();
                    string uniqueid = dataRow["collectuniqueid"].ToString();
                    IRow row = sheet.CreateRow(rowIndex);
                    row.CreateCell(2).SetCellValue(E3SubCataName);
                    row.CreateCell(3).SetCellValue(qty);
                    // Here the merge is added only when the block has more than one row.
                    if (last_collectUniqueId != uniqueid)
                    {
                        //行合并范围
                        if (rows.Count() > 1)
                        {
                            // The end row rowIndex + rows.Count() - 1 is inclusive, e.g. 2 rows at
                            // index 12 merge rows 12 and 13.
                            sheet.AddMergedRegion(new CellRangeAddress(rowIndex, rowIndex + rows.Count() - 1, 0, 0));
                            sheet.AddMergedRegion(new CellRangeAddress(rowIndex, rowIndex + rows.Count() - 1, 1, 1));
                            sheet.AddMergedRegion(new CellRangeAddress(rowIndex, rowIndex + rows.Count() - 1, 4, 4));
                            sheet.AddMergedRegion(new CellRangeAddress(rowIndex, rowIndex + rows.Count() - 1, 5, 5));
                            sheet.AddMergedRegion(new CellRangeAddress(rowIndex, rowIndex + rows.Count() - 1, 6, 6));
                            sheet.AddMergedRegion(new CellRangeAddress(rowIndex, rowIndex + rows.Count() - 1, 7, 7));
                        }
                        // Box values land only in each block's first row, under the merged ranges
                        // created above.
                        row.CreateCell(0).SetCellValue(serialno);
                        row.GetCell(0).CellStyle = cellstyle;
                        row.CreateCell(1).SetCellValue(CollectSerialNo);
                        row.GetCell(1).CellStyle = cellstyle;
                        row.CreateCell(4).SetCellValue(totalqty);
                        row.GetCell(4).CellStyle = cellstyle;
                        row.CreateCell(5).SetCellValue(lwh);
                        row.GetCell(5).CellStyle = cellstyle;
                        row.CreateCell(6).SetCellValue(BoxWeight);
                        row.GetCell(6).CellStyle = cellstyle;
                        row.CreateCell(7).SetCellValue(collectBoxType);
                        row.GetCell(7).CellStyle = cellstyle;
                    }
                    // Set after the check, so later rows of this block write only the category and
                    // quantity cells.
                    last_collectUniqueId = dataRow["CollectUniqueId"].ToString();
                    rowIndex++;
                }
                #endregion
            }
            // The finished workbook is serialized into a new MemoryStream for the caller.
            MemoryStream ms = new MemoryStream();
            workbook.Write(ms, false);
            return ms;                      //将workbook中的数据写入到MemoryStream中
        }

        /// <summary>
        /// Excel_装箱单
        /// </summary>
        /// <param name="db"></param>
        /// <param name="stockCheckInfo"></param>
        /// <returns></returns>
        /// <exception cref="Exception"></exception>
        public static MemoryStream ExportByNew(ErpEntities db, StockOutCheckInfo stockCheckInfo)
        {
            // Same guard as Export: no top-level collect box for the check means an exception
            // before the procedure runs.
            var collectBoxs = db.StockOutCollectBoxes.Where(p => p.CheckUniqueId == stockCheckInfo.UniqueId && p.DeletionStateCode == 0 && !p.ParentId.HasValue).ToList();
            if (collectBoxs.Count() == 0)
            {
                throw new Exception("没有找到二次集包的页面");
            }
            SqlParameter[] sqlParams = new SqlParameter[] { new SqlParameter("@id", stockCheckInfo.UniqueId) };
            // The procedure returns three tables used by position: item lines, one totals row and
            // one row of shipping parties.
            DataSet ds = Mellatec.Data.SqlClient.DB.GetDataSet(Mellatec.Data.SqlClient.DB.DataBase.Db, "dbo.SDP_GetStockCheckInfoPackingListByYuan", sqlParams);
            var dt = ds.Tables[0];
            var totalsTable = ds.Tables[1];
            var partiesTable = ds.Tables[2];

            var collectIds = collectBoxs.Select(a => a.UniqueId).Distinct().ToList();
            var collectBoxDistinct = dt.DefaultView.ToTable(true, "CollectUniqueId");
            int total_count = collectBoxDistinct.Rows.Count;
            decimal total_TotalWeight = default(decimal);
            decimal total_TotalVolume = default(decimal);
            if (collectBoxs.Count() > 0)
            {
                total_TotalWeight = collectBoxs.Sum(p => p.TotalWeight == null ? decimal.Zero : p.TotalWeight.Value);
                total_TotalVolume = collectBoxs.Sum(p => p.TotalVolume == null ? decimal.Zero : p.TotalVolume.Value);
            }

            #region Excel头部VisytSev
            HSSFWorkbook workbook = new HSSFWorkbook();                         //创建一个Excel文件
            var sheet = workbook.CreateSheet("Sheet1");
            sheet.PrintSetup.Scale = 67;
            sheet.PrintSetup.FitHeight = 5;
            sheet.PrintSetup.PaperSize = 9;
            sheet.PrintSetup.Landscape = true;
            string freightTypeName = null;
            if (stockCheckInfo.FreightTypeId.HasValue)
            {
                var freightType = db.TransnationalFreightTypes.FirstOrDefault(p => p.ID == stockCheckInfo.FreightTypeId.Value);
                if (freightType != null)
                {
                    freightTypeName = freightType.CnName;
                }
            }

            // Totals come from the first row of the second table as strings; an empty totals table
            // makes Rows[0] throw.
            var qty = totalsTable.Rows[0]["qty"].ToString();
            var Amount = totalsTable.Rows[0]["Amount"].ToString();
            var CollectCount = totalsTable.Rows[0]["CollectCount"].ToString();
            var CurrencyCode = totalsTable.Rows[0]["CurrencyCode"].ToString();

            // 后缀
            var CompanyName = partiesTable.Rows[0]["CompanyName"].ToString();
            // Party fields come from the first row of the third table; the consignee cell later
            // joins three of them.
            var Receiver = partiesTable.Rows[0]["Receiver"].ToString();
            var ReceMobile = partiesTable.Rows[0]["ReceMobile"].ToString();
            var ReceAddress = partiesTable.Rows[0]["ReceAddress"].ToString();
            var Sender = partiesTable.Rows[0]["Sender"].ToString();
            var SendAddress = partiesTable.Rows[0]["SendAddress"].ToString();
            var Country = partiesTable.Rows[0]["Country"].ToString();
            var MarkingCode = partiesTable.Rows[0]["MarkingCode"].ToString();
            var Mobile = partiesTable.Rows[0]["Mobile"].ToString();
            var FromPlace = partiesTable.Rows[0]["FromPlace"].ToString();
            // Ship date uses the current culture's short date pattern.
            var postinDate = stockCheckInfo.CreatedOn.ToShortDateString();
            string website_full_name = "";
            string warehouseNameAbbr = "";


            // The passport context is opened only for the target warehouse lookup and disposed
            // when the block ends.
            using (var passportDB = new Mellatec.Data.Passport.SqlClient.PassportEntities())
            {
                if (stockCheckInfo.TargetWarehouseId != null)
                {
                    // A target warehouse id that the passport database does not know aborts the
                    // export; with no target id the lookup is skipped.
                    Mellatec.Data.Passport.SqlClient.Warehouse currentWare = passportDB.Warehouses.FirstOrDefault(p => p.WarehouseId == stockCheckInfo.TargetWarehouseId.Value);
                    if (currentWare == null)
                    {
                        throw new Exception("未找导仓库信息");
                    }
                    // The website is matched by the passport warehouse's WebsiteId, and its
                    // country code leads to the country name.
                    var website = db.FrontWebsites.FirstOrDefault(p => p.WebsiteId == currentWare.WebsiteId);
                    if (website != null)
                    {
                        var country = db.Countries.FirstOrDefault(p => p.CountryCode == website.CountryCode);
                        if (country != null)
                        {
                            website_full_name = country.CnName;
                        }
                    }
                    warehouseNameAbbr = currentWare.WareAbbrName;
                }
            }


            
            string warehouseName = "";

            // Warehouse lookup on the check record's WarehouseId, with an empty name when nothing
            // matches.
            var warehouse_tmp = db.Warehouses.FirstOrDefault(p => p.WarehouseId == stockCheckInfo.WarehouseId);
            if (warehouse_tmp != null)
            {
                warehouseName = warehouse_tmp.WareHouseName;
            }
            // Header rows 1 to 6 carry label and value pairs in columns 0 to 3; row 6 has only the
            // date pair.
            sheet.CreateRow(1).CreateCell(0).SetCellValue("示例商行装箱单");
            var row_first = sheet.CreateRow(2);
            row_first.CreateCell(0).SetCellValue("公司名称/COMPANY NAME:   ");
            row_first.CreateCell(1).SetCellValue(CompanyName);
            row_first.CreateCell(2).SetCellValue("CONSIGNEE（收货人/电话/详细地址）.:");
            // The consignee is written as receiver/mobile/address, e.g. "A/123/B".
            row_first.CreateCell(3).SetCellValue(Receiver + "/" + ReceMobile + "/" + ReceAddress);
            var row_second = sheet.CreateRow(3);
            row_second.CreateCell(0).SetCellValue("（发货人）PERSON IN-CHARGE:");
            row_second.CreateCell(1).SetCellValue(Sender);
            row_second.CreateCell(2).SetCellValue("Country（目的国家）.:");
            row_second.CreateCell(3).SetCellValue(Country);
            var row_ThiRda = sheet.CreateRow(4);
            row_ThiRda.CreateCell(0).SetCellValue("（发货地址）SUPPLIER ADDRESS:");
            row_ThiRda.CreateCell(1).SetCellValue(SendAddress);
            row_ThiRda.CreateCell(2).SetCellValue("唛头 / MARKING CODE:");
            row_ThiRda.CreateCell(3).SetCellValue(MarkingCode);
            var row_FourRda = sheet.CreateRow(5);
            row_FourRda.CreateCell(0).SetCellValue("联系电话 / CONTACT NUMBER .:");
            row_FourRda.CreateCell(1).SetCellValue(Mobile);
            row_FourRda.CreateCell(2).SetCellValue("From（产地）.:");
            row_FourRda.CreateCell(3).SetCellValue(FromPlace);
            var row_FifthRda = sheet.CreateRow(6);
            row_FifthRda.CreateCell(0).SetCellValue("出货日期 / DATE .:");
            row_FifthRda.CreateCell(1).SetCellValue(postinDate);
            // Fourteen headings; the picture goes to column 1, and only columns 8 and 9 hold
            // per-box values.
            var titleRow = sheet.CreateRow(7);
            titleRow.CreateCell(0).SetCellValue("品名");
            titleRow.CreateCell(1).SetCellValue("图片");
            titleRow.CreateCell(2).SetCellValue("牌子名称");
            titleRow.CreateCell(3).SetCellValue("材质");
            titleRow.CreateCell(4).SetCellValue("有无电磁/磁性/电池/粉状/液体/膏体");
            titleRow.CreateCell(5).SetCellValue("数量");
            titleRow.CreateCell(6).SetCellValue("货值");
            titleRow.CreateCell(7).SetCellValue("单价");
            titleRow.CreateCell(8).SetCellValue("箱号");
            titleRow.CreateCell(9).SetCellValue("件数");
            titleRow.CreateCell(10).SetCellValue("单件规格");
            titleRow.CreateCell(11).SetCellValue("单件重量");
            titleRow.CreateCell(12).SetCellValue("其他(快递进仓，请备注品名对应的快递单号");
            titleRow.CreateCell(13).SetCellValue("备注");

            #endregion
            // Detail rows start at 8, one row per item line as in the other exporters.
            int rowIndex = 8;
            ICellStyle cellstyle = workbook.CreateCellStyle();
            cellstyle.Alignment = HorizontalAlignment.Center;
            cellstyle.VerticalAlignment = VerticalAlignment.Center;
            for (int i = 0; i < collectBoxDistinct.Rows.Count; i++)
            {
                #region 合并单元格
                // Blocks follow the distinct CollectUniqueId order.
                string collectUniqueId = collectBoxDistinct.Rows[i]["CollectUniqueId"].ToString();
                DataRow[] rows = dt.Select(string.Format(" CollectUniqueId = '{0}'", collectUniqueId));
                string last_collectUniqueId = string.Empty;
                foreach (DataRow dataRow in rows)
                {
                    string E3SubCataName = dataRow["E3SubCataName"].ToString();
                    string CollectSerialNo = dataRow["CollectSerialNo"].ToString();
                    // Quantity here comes from the quantity column of the item line, not the qty
                    // column the other exporters read.
                    var goodsqty = dataRow["quantity"].ToString();

                    var GoodImgUrl = dataRow["GoodImgUrl"].ToString();
                    var Brand = dataRow["Brand"].ToString();
                    var Material = dataRow["Material"].ToString();
                    var SepType = dataRow["SepType"].ToString();
                    // Unit price and item amount are copied as text into columns 7 and 6.
                    var purchaseprice = dataRow["purchaseprice"].ToString();
                    var goodsAmount = dataRow["Amount"].ToString();
                    var expressno = dataRow["expressno"].ToString();
                    var uniqueid = dataRow["collectuniqueid"].ToString();

                    IRow row = sheet.CreateRow(rowIndex);
                    row.CreateCell(0).SetCellValue(E3SubCataName);

                    // Every item row downloads its picture from GoodImgUrl; a failing request
                    // throws out of the whole export.
                    byte[] pic1 = UrlToByte(GoodImgUrl);
                    // The bytes are registered as JPEG whatever their real format; AddPicture
                    // returns the index the picture shape refers to.
                    int pictureIdx = workbook.AddPicture(pic1, PictureType.JPEG);
                    HSSFPatriarch patriarch = (HSSFPatriarch)sheet.CreateDrawingPatriarch();
                    // The anchor runs from the top-left of column 1 in this row to a small offset
                    // into column 2 of the next row; HSSF measures dx in 1/1024 of a column width
                    // and dy in 1/256 of a row height, so the image fills this row's picture cell
                    // and reaches slightly past it.
                    HSSFClientAnchor anchor = new HSSFClientAnchor(0, 0, 50, 50, 1, rowIndex, 2, rowIndex + 1);
                    HSSFPicture pict = (HSSFPicture)patriarch.CreatePicture(anchor, pictureIdx);

                    // Brand, material, special-type flags, quantity, amount and price follow;
                    // columns 10, 11 and 13 are written empty.
                    row.CreateCell(2).SetCellValue(Brand);
                    row.CreateCell(3).SetCellValue(Material);
                    row.CreateCell(4).SetCellValue(SepType);
                    row.CreateCell(5).SetCellValue(goodsqty);
                    row.CreateCell(6).SetCellValue(goodsAmount);
                    row.CreateCell(7).SetCellValue(purchaseprice);
                    row.CreateCell(10).SetCellValue("");
                    row.CreateCell(11).SetCellValue("");
                    row.CreateCell(12).SetCellValue(expressno);
                    row.CreateCell(13).SetCellValue("");

                    // On the first row of each block, columns 8 and 9 are merged over the whole
                    // block when it has more than one row. The piece count is a literal "1" per
                    // collect box.
                    if (last_collectUniqueId != uniqueid)
                    {
                        // end_rowIndex is the number of rows below the first one, so a single-row
                        // block gives 0 and gets no merge.
                        int end_rowIndex = rows.Count() - 1;
                        //行合并范围
                        if (end_rowIndex > 0)
                        {
                            // Columns 8 and 9 hold the box serial number and the piece count.
                            sheet.AddMergedRegion(new CellRangeAddress(rowIndex, rowIndex + end_rowIndex, 8, 8));
                            sheet.AddMergedRegion(new CellRangeAddress(rowIndex, rowIndex + end_rowIndex, 9, 9));
                        }
                        row.CreateCell(8).SetCellValue(CollectSerialNo);
                        row.GetCell(8).CellStyle = cellstyle;
                        row.CreateCell(9).SetCellValue("1");
                        row.GetCell(9).CellStyle = cellstyle;

                    }
                    // Set after the check so later rows of the block leave columns 8 and 9 to the
                    // merge.
                    last_collectUniqueId = dataRow["CollectUniqueId"].ToString();
                    rowIndex++;
                }
                #endregion
            }
            // Totals sit two rows below the last detail row, leaving one blank row; e.g. detail
            // rows 8 to 12 end with rowIndex 13, so totals go to rows 15 and 16.
            var row_end = sheet.CreateRow(rowIndex + 2);
            row_end.CreateCell(0).SetCellValue("总数量");
            row_end.CreateCell(1).SetCellValue(qty);
            row_end.CreateCell(5).SetCellValue("总金额");
            // Amount and currency code are joined with two spaces, e.g. "150.00  USD".
            row_end.CreateCell(6).SetCellValue(Amount + "  " + CurrencyCode);

            var row_end_2 = sheet.CreateRow(rowIndex + 3);
            row_end_2.CreateCell(0).SetCellValue("总包装件数");
            row_end_2.CreateCell(1).SetCellValue(CollectCount);
            row_end_2.CreateCell(5).SetCellValue("立方数");
            // The volume cell is written empty.
            row_end_2.CreateCell(6).SetCellValue("");


            // The workbook, including every embedded picture, is serialized into a new
            // MemoryStream.
            MemoryStream ms = new MemoryStream();
            workbook.Write(ms, false);
            return ms;                      //将workbook中的数据写入到MemoryStream中
        }


        /// <summary>
        /// URL转byte
        /// </summary>
        /// <param name="filePath"></param>
        /// <returns></returns>
        public static byte[] UrlToByte(string filePath)
        {
            byte[] buffer;
            // WebRequest.Create picks the handler from the URI scheme and throws
            // UriFormatException for a string that is not a valid URI.
            var r = (HttpWebRequest)WebRequest.Create(filePath);

            // GetResponse throws WebException for a failed request or an error status, so the
            // caller gets no bytes in that case.
            using (Stream responseStream = r.GetResponse().GetResponseStream())
            using (MemoryStream _stream = new MemoryStream())
            {
                // _count tracks how many bytes were copied, which the read-back below uses as its
                // exact length.
                int _count = 0;
                byte[] _buffer = new byte[1024];
                int _curByte = 0;

                // Read returns 0 only at the end of the response and may return fewer than 1024
                // bytes; e.g. a 2500-byte body takes at least three reads and leaves _count at
                // 2500.
                while ((_curByte = responseStream.Read(_buffer, 0, 1024)) > 0)
                {
                    _count += _curByte;
                    _stream.Write(_buffer, 0, _curByte);
                }
                // The copy left Position at the end, so it is rewound before reading back.
                _stream.Position = 0;

                using (BinaryReader br = new BinaryReader(_stream))
                {
                    // ReadBytes(_count) returns the whole copied body; disposing the reader also
                    // closes _stream.
                    buffer = br.ReadBytes(_count);
                }
            }
            // buffer holds the complete response body as a new array.
            return buffer;
        }
    }
}
