/*
 * Builds a single-sheet .xls workbook that lists transport boxes, and sends it to the browser as a
 * file download. CreateExcel sets the HTTP response headers for the current request and then calls
 * Export. Export writes a fixed header row, then one row per TransportBox with eleven columns in
 * the same order as the headers. It returns the serialized workbook in a memory stream.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.HPSF;
using NPOI.SS.Util;
using Mellatec.Data.SqlClient;
using Mellatec.Api.Domain;
namespace PelbeRex.Wms.Core
{
    public class CreateCTWOrderToExcel
    {
        /// <summary>
        /// Needs an active HttpContext. The workbook bytes go straight into the response, and
        /// Response.End stops any further processing of the request.
        /// </summary>
        public void CreateExcel(List<TransportBox> transport_boxes)
        {

            string sFileName = string.Format("国际订单号总表");
            System.Web.HttpContext Context = System.Web.HttpContext.Current;
            Context.Response.ContentType = "application/vnd.ms-excel";
            Context.Response.ContentEncoding = Encoding.UTF8;
            Context.Response.Charset = "";
            // The file name is URL-encoded as UTF-8 so that its non-ASCII characters survive in
            // the header.
            Context.Response.AppendHeader("Content-Disposition", "attachment;filename=" + System.Web.HttpUtility.UrlEncode(sFileName, System.Text.Encoding.UTF8));

            // ToArray copies the whole stream buffer whatever its position, so the stream returned
            // by Export does not need to be rewound.
            Context.Response.BinaryWrite(Export(transport_boxes).ToArray());
            Context.Response.End();
        }

        public static MemoryStream Export(List<TransportBox> boxes)
        {
            HSSFWorkbook workBook = new HSSFWorkbook();
            ISheet sheet = workBook.CreateSheet("Sheet1");
            // Printing is set to 67 percent scale in landscape, with a fit height of 5 pages.
            sheet.PrintSetup.Scale = 67;
            sheet.PrintSetup.FitHeight = 5;
            sheet.PrintSetup.PaperSize = 9;
            sheet.PrintSetup.Landscape = true;

            //添加标题行.
            IRow titleRow = sheet.CreateRow(0);
            titleRow.CreateCell(0).SetCellValue("CustomerCode");
            titleRow.CreateCell(1).SetCellValue("ReceiverName");
            titleRow.CreateCell(2).SetCellValue("CustomerOrderNo");
            titleRow.CreateCell(3).SetCellValue("Serail");
            titleRow.CreateCell(4).SetCellValue("CTWOrderNo");
            titleRow.CreateCell(5).SetCellValue("CabinetNo");
            titleRow.CreateCell(6).SetCellValue("CompanyName");
            titleRow.CreateCell(7).SetCellValue("Mobile");
            titleRow.CreateCell(8).SetCellValue("PostalCode");
            titleRow.CreateCell(9).SetCellValue("Address");
            titleRow.CreateCell(10).SetCellValue("Remark");
            //循环写入数据.
            for (int i = 0; i < boxes.Count(); i++)
            {
                TransportBox box = boxes[i];
                // Data starts one row below the header: the box at index 0 goes to row 1, index 1
                // to row 2, and so on.
                IRow row = sheet.CreateRow(i+1);
                row.CreateCell(0).SetCellValue(box.CustomerCode);
                row.CreateCell(1).SetCellValue(box.ReceiverName);
                row.CreateCell(2).SetCellValue(box.CustomerOrderNo);
                row.CreateCell(3).SetCellValue(box.Serail);
                row.CreateCell(4).SetCellValue(box.CTWOrderNo);
                row.CreateCell(5).SetCellValue(box.CabinetNo);
                row.CreateCell(6).SetCellValue(box.CompanyName);
                row.CreateCell(7).SetCellValue(box.Mobile);
                row.CreateCell(8).SetCellValue(box.PostalCode);
                row.CreateCell(9).SetCellValue(box.Address);
                row.CreateCell(10).SetCellValue(box.Remark);
            }
            MemoryStream ms = new MemoryStream();
            workBook.Write(ms, false);
            ms.Flush();
            return ms;
        }
    }
}
