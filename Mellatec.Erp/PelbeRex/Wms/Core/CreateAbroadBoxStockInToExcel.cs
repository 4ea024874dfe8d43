/*
 * Builds a one-sheet .xls list of the boxes in stock at one warehouse and sends it to the browser
 * as a download. CreateToExcel sets the response headers and then calls Export. Export calls
 * GetList, which runs a stored procedure and maps each result row to a TransportBox. Export then
 * writes a title row and a header row, followed by one block of rows per customer code, with the
 * code cell merged down each block.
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
    public class CreateAbroadBoxStockInToExcel
    {
        /// <summary>
        /// Needs HttpContext.Current, so it only works inside a web request. The headers are set
        /// before any bytes are written, and Response.End stops the response once the workbook
        /// bytes are sent.
        /// </summary>
        public void CreateToExcel(int warehouse_id, string warehouse_name)
        {
            string timeStr = string.Format("{0}在库箱子列表", warehouse_name);
            HttpContext curContext = HttpContext.Current;
            curContext.Response.ContentType = "application/vnd.ms-excel";
            curContext.Response.ContentEncoding = System.Text.Encoding.UTF8;
            curContext.Response.Charset = "";
            // The name is URL-encoded so that a non-ASCII warehouse name survives in the header.
            // No file extension is added to it.
            curContext.Response.AppendHeader("Content-Disposition", "attachment;filename="
                + HttpUtility.UrlEncode(timeStr, System.Text.Encoding.UTF8));

            var memoryStream = Export(warehouse_id, warehouse_name);

            // ToArray copies only the written data, so no unused buffer bytes follow the
            // workbook.
            curContext.Response.BinaryWrite(memoryStream.ToArray());
            curContext.Response.End();
        }


        /// <summary>
        /// Returns one TransportBox per usable row, in the order the procedure returns them; an
        /// empty result gives an empty list.
        /// </summary>
        public static List<TransportBox> GetList(int warehouse_id)
        {
            var p = new[] { 		
				new SqlParameter("@WarehouseId", warehouse_id),
			};

            DataTable av = DB.GetData(DB.DataBase.Passport, "dbo.SDP_GetAbroadTransportBoxInStockReport", p);

            List < TransportBox > boxes = new List<TransportBox>();
            DateTime? d = null;
            foreach (DataRowView aw in av.DefaultView)
            {
                // A row whose item array holds one value or none is skipped and produces no box.
                if (aw.Row.ItemArray.Count() <= 1)
                    continue;

                TransportBox box = new TransportBox()
                {
                    Serail = aw["boxserialno"].ToString(),
                    ReceivedOn =!string.IsNullOrEmpty(aw["ReceivedOn"].ToString())? (DateTime?)aw["ReceivedOn"]: d,
                    CustomerCode = aw["customercode"].ToString(),
                    OrderNo = aw["orderno"].ToString(),
                    Email = aw["email"].ToString(),
                    Mobile= aw["mobile"].ToString(),
                    FreightType = aw["freightType"].ToString(),
                    PayOrNot = aw["ispay"].ToString()

                };
              
                boxes.Add(box);
            }

            return boxes;
        }

        public static MemoryStream Export(int warehouse_id, string warehouse_name)
        {
            var list = GetList(warehouse_id);
            var count = list.Count();
            // The distinct customer codes keep the order in which they first appear; each code
            // becomes one block of rows.
            var dataa = list.Select(a => a.CustomerCode).Distinct().ToList();
            HSSFWorkbook workbook = new HSSFWorkbook();
            ISheet sheet = workbook.CreateSheet("Sheet1");
            sheet.PrintSetup.Scale = 67; //设置缩放比例分67为基础 这里 >打的时候多1页面
            sheet.PrintSetup.FitHeight = 5;
            sheet.PrintSetup.PaperSize = 9; //9-A4纸
            sheet.PrintSetup.Landscape = true; //默认为vertial垂直的，改为landscape横向

            // The title is on row 1 and the header on row 3, so rows 0 and 2 stay empty.
            IRow rows2 = sheet.CreateRow(1);
            rows2.CreateCell(0).SetCellValue(string.Format("{0}在库箱子明细",warehouse_name));


            IRow rows1 = sheet.CreateRow(3);

            rows1.CreateCell(0).SetCellValue("序号");
            rows1.CreateCell(1).SetCellValue("箱子号码");
            rows1.CreateCell(2).SetCellValue("客户代号");
            rows1.CreateCell(3).SetCellValue("签收日期");
            rows1.CreateCell(4).SetCellValue("邮箱");
            rows1.CreateCell(5).SetCellValue("电话");
            rows1.CreateCell(6).SetCellValue("是否支付国际运费");
            ICellStyle sharedStyle = workbook.CreateCellStyle();
            // This starts at the header row and is incremented before each CreateRow, so the first
            // data row is 4.
            int rowindex = 3;
            // The running number in column 0 is not reset per customer; it counts every box across
            // all blocks, starting at 1.
            int i = 1;
            for (int l = 0; l < dataa.Count(); l++)
            {
                var code = dataa[l];
                // Boxes are sorted by serial as strings, so "10" comes before "9".
                var items = list.Where(a => a.CustomerCode == code).OrderBy(p => p.Serail).ToList();
                // Holds the previous row's customer code. It is reset to null for each block, so
                // the first row of a block always takes the else branch.
                string codes = null;
                for (int x = 0; x < items.Count(); x++)
                {
                    rowindex++;
                    TransportBox item = items[x];
                    IRow row = sheet.CreateRow(rowindex);
                    // One style shared by all rows; .xls caps the number of cell styles.
                    ICellStyle style = sharedStyle;
                    style.Alignment = HorizontalAlignment.Center;
                    style.VerticalAlignment = VerticalAlignment.Center;

                    row.CreateCell(0).SetCellValue(i);
                    row.CreateCell(1).SetCellValue(item.Serail);

                    // All items in a block share one code, so only the first row writes the code;
                    // later rows get an empty cell covered by the merge.
                    if (item.CustomerCode == codes)
                    {
                        row.CreateCell(2).SetCellValue("");
                    }
                    else
                    {
                        row.CreateCell(2).SetCellValue(item.CustomerCode);
                        // Worked case: three boxes starting at row 4 give py1 = 2, so column 2 is
                        // merged over rows 4 to 6. A single box gets no merge.
                        if (items.Count() > 1)
                        {
                            int py1 = items.Count() - 1;
                            sheet.AddMergedRegion(new CellRangeAddress(rowindex, rowindex + py1, 2, 2));
                            row.GetCell(2).CellStyle = style;
                        }
                    }

                    // A null ReceivedOn leaves the date cell empty.
                    row.CreateCell(3).SetCellValue(item.ReceivedOn.HasValue ? item.ReceivedOn.Value.ToShortDateString() : "");
                    row.CreateCell(4).SetCellValue(item.Email);
                    row.CreateCell(5).SetCellValue(item.Mobile);
                    row.CreateCell(6).SetCellValue(item.PayOrNot);
                    codes = item.CustomerCode;
                    i++;
                }


            }

            // The caller owns the returned stream.
            MemoryStream stream = new MemoryStream();
            // Stream is left at the end position; callers use ToArray, so the position does not
            // matter.
            workbook.Write(stream, false);
            stream.Flush();

            return stream;
        }
    }
}
