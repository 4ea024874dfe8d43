/*
 * Builds an .xls list of boxes received in a date range and streams it as a download.
 * CreateAbroadReceiveBoxToExcel sets the headers and calls Export. Export calls GetList, which
 * passes all five filters to a stored procedure and maps the rows to TransportBox objects. Export
 * writes a title, the date range, a box count and a header row. It then writes one block per
 * customer code, in which two blank columns are merged down the block.
 */
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.SS.Util;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Web;
using Mellatec.Api.Domain;
using Mellatec.Data.SqlClient;

namespace PelbeRex.Wms.Core
{
    public class CreateAbroadReceiveFreightBoxToExcel
    {

        /// <summary>
        /// The dates in the download name use ToShortDateString, so their format follows the
        /// current culture.
        /// </summary>
        public void CreateAbroadReceiveBoxToExcel(int warehouse_id, byte freight_type_id, DateTime start_date,DateTime end_date,string type_id)
        {
            string timeStr = string.Format("{0}-{1} 签收箱子", start_date.ToShortDateString(), end_date.ToShortDateString());
            HttpContext curContext = HttpContext.Current;
            curContext.Response.ContentType = "application/vnd.ms-excel";
            curContext.Response.ContentEncoding = System.Text.Encoding.UTF8;
            curContext.Response.Charset = "";
            curContext.Response.AppendHeader("Content-Disposition", "attachment;filename="
                + HttpUtility.UrlEncode(timeStr, System.Text.Encoding.UTF8));

            var memoryStream = Export(warehouse_id, freight_type_id,start_date,end_date,type_id);

            curContext.Response.BinaryWrite(memoryStream.ToArray());
            curContext.Response.End();
        }

        /// <summary>
        /// Every argument goes to the procedure unchanged. An empty result gives an empty list and
        /// a sheet with only headings.
        /// </summary>
        public static List<TransportBox> GetList(int warehouse_id, byte freight_type_id, DateTime start_date, DateTime end_date, string type_id)
        {
            var p = new[] { 		
				new SqlParameter("@WarehouseId", warehouse_id),
                new SqlParameter("@FreightTypeId",freight_type_id),
                new SqlParameter("@StartDate",start_date),
                new SqlParameter("@EndDate",end_date),
                new SqlParameter("@TypeId",type_id)
			};

            DataTable av = DB.GetData(DB.DataBase.Passport, "dbo.SDP_GetAbroadTransportBoxListByReceive_NEW", p);

            List<TransportBox> boxes = new List<TransportBox>();
            DateTime? d = null;
            foreach (DataRowView aw in av.DefaultView)
            {
                // A row whose item array holds one value or none is skipped.
                if (aw.Row.ItemArray.Count() <= 1)
                    continue;

                TransportBox box = new TransportBox()
                {
                    Serail = aw["boxserialno"].ToString(),
                    CTWOrderNo=aw["ctworderno"].ToString(),
                    StockOutOn =!string.IsNullOrEmpty(aw["stockouton"].ToString())? (DateTime?)aw["stockouton"]:d,
                    ReceivedOn= !string.IsNullOrEmpty(aw["ReceivedOn"].ToString()) ? (DateTime?)aw["ReceivedOn"] :d,
                    CustomerCode=aw["customercode"].ToString(),
                    CustomerName=aw["customername"].ToString(),
                    OrderNo = aw["orderno"].ToString(),

                };
             
                boxes.Add(box);
            }
          
            return boxes;
        }

        public static MemoryStream Export(int warehouse_id, byte freight_type_id, DateTime start_date, DateTime end_date, string type_id)
        {
            var list = GetList(warehouse_id, freight_type_id, start_date, end_date,type_id);
            var count = list.Count();
            // The distinct customer codes keep the order in which they first appear; each becomes
            // one block.
            var dataa = list.Select(a => a.CustomerCode).Distinct().ToList();
            HSSFWorkbook workbook = new HSSFWorkbook();
            ISheet sheet = workbook.CreateSheet("Sheet1");
            sheet.PrintSetup.Scale = 67; //设置缩放比例分67为基础 这里 >打的时候多1页面
            sheet.PrintSetup.FitHeight = 5;
            sheet.PrintSetup.PaperSize = 9; //9-A4纸
            sheet.PrintSetup.Landscape = true; //默认为vertial垂直的，改为landscape横向
            string type = null;
            // Only 1 and 2 get their own labels; any other value, including 0, gets the third
            // label.
            if (freight_type_id == 1)
            {
                type = "陆运";
            }
            else if (freight_type_id == 2)
            {
                type = "海运";
            }
            else
            {
                type = "空运";
            }
            // Rows 1 to 3 hold the title, the date range and the count. Row 4 is left empty and
            // the header is on row 5.
            IRow rows2 = sheet.CreateRow(1);
            rows2.CreateCell(0).SetCellValue("(" + type + ")箱子列表");

            IRow rows3 = sheet.CreateRow(2);
            rows3.CreateCell(0).SetCellValue("签收日期：");
            rows3.CreateCell(1).SetCellValue(start_date.ToShortDateString() + "-" + end_date.ToShortDateString());

            IRow rows4 = sheet.CreateRow(3);
            rows4.CreateCell(0).SetCellValue("箱子数：");
            // This is the number of boxes that passed the skip check, not the number of customers.
            rows4.CreateCell(1).SetCellValue(count);

            IRow rows1 = sheet.CreateRow(5);

            rows1.CreateCell(0).SetCellValue("序号");
            rows1.CreateCell(1).SetCellValue("会员订单");
            rows1.CreateCell(2).SetCellValue("客户名");
            rows1.CreateCell(3).SetCellValue("客户代号");
            rows1.CreateCell(4).SetCellValue("箱子号码");
            rows1.CreateCell(5).SetCellValue("提货码");
            rows1.CreateCell(6).SetCellValue("国际运单号");
            rows1.CreateCell(7).SetCellValue("客户签名");
            rows1.CreateCell(8).SetCellValue("提货时间");
            rows1.CreateCell(9).SetCellValue("发往海外日期");
            rows1.CreateCell(10).SetCellValue("海外签收日期");
            // One style for all rows; .xls caps the number of cell styles.
            ICellStyle style = workbook.CreateCellStyle();
            style.Alignment = HorizontalAlignment.Center;
            style.VerticalAlignment = VerticalAlignment.Center;
            // This starts at the header row and is incremented before each CreateRow, so the first
            // data row is 6.
            int rowindex = 5;
            // The running number counts every box across all blocks, starting at 1.
            int i = 1;
            for (int l = 0; l < dataa.Count(); l++)
            {
                var code = dataa[l];
                // Serials are compared as strings, so "10" sorts before "9".
                var items = list.Where(a => a.CustomerCode == code).OrderBy(p => p.Serail).ToList();
                // Holds the previous row's code and is reset per block, so only a block's first
                // row reaches the merge logic.
                string codes = null;
                for (int x = 0; x < items.Count(); x++)
                {
                    rowindex++;
                    TransportBox item = items[x];
                    IRow row = sheet.CreateRow(rowindex);

                    row.CreateCell(0).SetCellValue(i);
                    row.CreateCell(1).SetCellValue(item.OrderNo);
                    row.CreateCell(2).SetCellValue(item.CustomerName);
                    row.CreateCell(3).SetCellValue(item.CustomerCode);
                    row.CreateCell(4).SetCellValue(item.Serail);
                    // Column 5 is always written empty.
                    row.CreateCell(5).SetCellValue("");
                    row.CreateCell(6).SetCellValue(item.CTWOrderNo);

                    if (item.CustomerCode == codes)
                    {
                        // Later rows of a block get empty cells here, which the merge made by the
                        // block's first row covers.
                        row.CreateCell(7).SetCellValue("");
                        row.CreateCell(8).SetCellValue("");
                    }
                    else
                    {
                        // Worked case: two boxes starting at row 6 give py1 = 1, so columns 7 and
                        // 8 are each merged over rows 6 to 7. A single box gets no merge and
                        // leaves cells 7 and 8 uncreated.
                        if (items.Count() > 1)
                        {
                            int py1 = items.Count() - 1;
                            row.CreateCell(7).SetCellValue("");
                            sheet.AddMergedRegion(new CellRangeAddress(rowindex, rowindex + py1, 7, 7));
                            row.CreateCell(8).SetCellValue("");
                            sheet.AddMergedRegion(new CellRangeAddress(rowindex, rowindex + py1, 8, 8));
                        }
                    }
                    
                    // A null stock-out date gives an empty cell.
                    row.CreateCell(9).SetCellValue(item.StockOutOn.HasValue?item.StockOutOn.Value.ToShortDateString():"");
                    // A null ReceivedOn leaves the date cell empty, as the stock-out date does.
                    row.CreateCell(10).SetCellValue(item.ReceivedOn.HasValue ? item.ReceivedOn.Value.ToShortDateString() : "");
                    codes = item.CustomerCode;
                    i++;
                }
            }
      
            // The caller owns the returned stream and reads it with ToArray.
            MemoryStream stream = new MemoryStream();
            workbook.Write(stream, false);
            stream.Flush();

            return stream;
        }
    }
}
