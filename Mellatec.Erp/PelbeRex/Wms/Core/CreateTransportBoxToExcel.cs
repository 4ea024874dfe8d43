/*
 * Builds an .xls sheet that lists transport boxes with their freight charges, and sends it to the
 * browser as a download. CreateExcel sets the HTTP response headers and then calls Export. Export
 * fills the workbook with two header rows, one row per box, a total row and three merged message
 * rows below. For each box Export also queries the Db context for a matching stock-out box and its
 * stock-in orders, so the sheet needs a live database as well as the passed list. The workbook
 * comes back as an unrewound MemoryStream, which CreateExcel copies out with ToArray before it
 * ends the response.
 */
using Mellatec.Api.Domain;
using Mellatec.Data.SqlClient;
using System;
using System.Collections.Generic;
using System.Web;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.SS.Util;
using System.Text;
using System.IO;
using System.Linq;
using Mellatec.Utilities;


namespace PelbeRex.Wms.Core
{
    /// <summary>
    /// Holds no state. CreateExcel needs a current HttpContext, while Export can be called on its
    /// own to get the workbook bytes.
    /// </summary>
    public class CreateTransportBoxToExcel
    {
        /// <summary>
        /// 导出
        /// </summary>
        /// <param name="transport_box_list"></param>
        public void CreateExcel(List<TransportBox> transport_box_list)
        {
            string strExcelName = string.Format("未付款的海外箱子", new object[0]);
            // HttpContext.Current is null outside an ASP.NET request, so CreateExcel can only work
            // inside one.
            HttpContext current = HttpContext.Current;
            current.Response.ContentType = "application/vnd.ms-excel";
            current.Response.ContentEncoding = Encoding.UTF8;
            current.Response.Charset = "";
            // The file name is URL-encoded as UTF-8 so that its non-ASCII characters survive in
            // the header.
            current.Response.AppendHeader("Content-Disposition", "attachment;filename=" + HttpUtility.UrlEncode(strExcelName, Encoding.UTF8));
            // ToArray copies only the data actually written. Response.End then stops the rest of
            // the request, so nothing may run after it in this handler.
            current.Response.BinaryWrite(Export(transport_box_list).ToArray());
            current.Response.End();
        }
        /// <summary>
        /// 轻派导Excel
        /// </summary>
        /// <param name="transport_box_list"></param>
        /// <returns></returns>
        public static MemoryStream Export(List<TransportBox> transport_box_list)
        {
            // The context stays open until the stream is built, because every data row runs its
            // own queries against it.
            using (var db = new Db())
            {
                #region 对应的字段

                // HSSF writes the binary .xls format, which matches the application/vnd.ms-excel
                // content type set in CreateExcel.
                HSSFWorkbook workbook = new HSSFWorkbook();
                ISheet sheet = workbook.CreateSheet("Sheet1");
                sheet.PrintSetup.Scale = 67;//打印时缩放的比例
                sheet.PrintSetup.FitHeight = 5;//将高调整到5页
                sheet.PrintSetup.PaperSize = 9;//纸张设置A4纸
                sheet.PrintSetup.Landscape = true;

                ////创建一行
                IRow rowh = sheet.CreateRow(0);

                //创建单元格并设置单元格内容
                rowh.CreateCell(0).SetCellValue("No.");
                rowh.CreateCell(1).SetCellValue("เลขที่กล่อง");
                rowh.CreateCell(2).SetCellValue("รหัสลูกค้า");
                rowh.CreateCell(3).SetCellValue("ลูกค้าเกรด");
                rowh.CreateCell(4).SetCellValue("เลขที่บิล");
                rowh.CreateCell(5).SetCellValue("วันที่ส่งออกจากจีน");
                rowh.CreateCell(6).SetCellValue("น้ำหนัก");
                rowh.CreateCell(7).SetCellValue("คิว");
                rowh.CreateCell(8).SetCellValue("ราคาค่าส่งจีนไทย");
                rowh.CreateCell(9).SetCellValue("ค่าส่งไทยๆ");
                rowh.CreateCell(10).SetCellValue("รวม");
                rowh.CreateCell(11).SetCellValue("หมายเหตุ"); 


                 // A second header row gives Chinese titles for the same twelve columns, under the
                 // Thai row above.
                 IRow row = sheet.CreateRow(1);
                row.CreateCell(0).SetCellValue("序号");
                row.CreateCell(1).SetCellValue("箱子号");
                row.CreateCell(2).SetCellValue("客户代号");
                row.CreateCell(3).SetCellValue("客户等级");
                row.CreateCell(4).SetCellValue("会员订单号");
                row.CreateCell(5).SetCellValue("从中国发出的时间");
                row.CreateCell(6).SetCellValue("重量");
                row.CreateCell(7).SetCellValue("体积");
                row.CreateCell(8).SetCellValue("国际运费");
                row.CreateCell(9).SetCellValue("海外运费");
                row.CreateCell(10).SetCellValue("合计");
                row.CreateCell(11).SetCellValue("备注"); 

                #endregion

                //设置单元格的属性，水平居中，垂直居中
                // One style for all rows; .xls caps the number of cell styles.
                ICellStyle style = workbook.CreateCellStyle();
                style.Alignment = HorizontalAlignment.Center;
                style.VerticalAlignment = VerticalAlignment.Center; 

                for (int i = 0; i < transport_box_list.Count(); i++)
                {
                    TransportBox box = transport_box_list[i];
                    // Rows 0 and 1 hold the headers, so box i goes to row i+2. For example, the
                    // first box (i=0) lands in row 2 with the running number "1" in column 0.
                    var rowIdex = (i + 2);
                    //创建一行
                    IRow rows = sheet.CreateRow(rowIdex);

                    rows.CreateCell(0).SetCellValue((i + 1).ToString());
                    rows.CreateCell(1).SetCellValue(box.Serail);
                    rows.CreateCell(2).SetCellValue(box.CustomerCode);
                    rows.CreateCell(3).SetCellValue(box.CustomerRank);

                    // Looks up a non-deleted stock-out box that has the same serial and a target
                    // warehouse but a different BoxId from the passed box. Its BoxId and
                    // StockOutOn feed columns 4 and 5.
                    var stockOutBox = db.StockOutBoxes.FirstOrDefault(p => p.BoxSerialNo == box.Serail && p.TargetWarehouseId != null&&p.BoxId!=box.BoxId && p.DeletionStateCode == 0);//获取箱子 根据箱子序列号
                    // Gets the distinct customer order numbers of the stock-in orders filed under
                    // that box, in a separate query for each row.
                    var purchaseOrderNo = (from a in db.StockInOrders where a.BoxId == stockOutBox.BoxId select a.CustomerOrderNo).Distinct().ToList();
                    // With more than one order number the cell lists them all, each followed by a
                    // comma, so "A" and "B" give "A,B,". With one or none it falls back to
                    // box.OrderNo.
                    if (purchaseOrderNo.Count() > 1)
                    {
                        string strCustomer = string.Empty;
                        foreach (string str in purchaseOrderNo)
                        {
                            strCustomer += str + ",";
                        }
                        rows.CreateCell(4).SetCellValue(strCustomer);
                    }
                    else
                    {
                        rows.CreateCell(4).SetCellValue(box.OrderNo);
                    }
                    
                    // The ship-out date comes from the looked-up stock-out box, not from the
                    // passed TransportBox.
                    rows.CreateCell(5).SetCellValue(stockOutBox.StockOutOn.ToString());
                    rows.CreateCell(6).SetCellValue(box.Weight.ToString());
                    rows.CreateCell(7).SetCellValue(box.Size.ToString());
                    // Both freight columns and their sum are written as text, and a missing amount
                    // is shown as "0".
                    rows.CreateCell(8).SetCellValue(box.ShouldIncomeCN2THFreightAmount.HasValue ? box.ShouldIncomeCN2THFreightAmount.Value.ToString() : 0.ToString());
                    rows.CreateCell(9).SetCellValue(box.ShouldIncomeTH2THFreightAmount.HasValue ? box.ShouldIncomeTH2THFreightAmount.Value.ToString() : 0.ToString());
                    // Null amounts count as 0 in the row sum. For example, freight of 120 with no
                    // domestic amount shows "0" in column 9 and "120" in column 10.
                    rows.CreateCell(10).SetCellValue(((box.ShouldIncomeCN2THFreightAmount.HasValue ? box.ShouldIncomeCN2THFreightAmount.Value : 0) + (box.ShouldIncomeTH2THFreightAmount.HasValue ? box.ShouldIncomeTH2THFreightAmount.Value : 0)).ToString());
                    rows.CreateCell(11).SetCellValue("");




                }


                // 合计
                var Freight = transport_box_list.Sum(p => (p.ShouldIncomeCN2THFreightAmount.HasValue ? p.ShouldIncomeCN2THFreightAmount.Value : 0)) + (transport_box_list.Sum(p => (p.ShouldIncomeTH2THFreightAmount.HasValue ? p.ShouldIncomeTH2THFreightAmount.Value : 0))); ;

                // The total row sits right after the last box: with 3 boxes the data fills rows 2
                // to 4 and this row is 5. Its column 10 holds both freight amounts summed over the
                // whole list, with nulls as 0, so it equals the sum of the per-row totals.
                IRow roww = sheet.CreateRow(transport_box_list.Count() + 2);
                roww.CreateCell(0).SetCellValue("");
                roww.CreateCell(1).SetCellValue("");
                roww.CreateCell(2).SetCellValue("");
                roww.CreateCell(3).SetCellValue("");
                roww.CreateCell(4).SetCellValue("");
                roww.CreateCell(5).SetCellValue("");
                roww.CreateCell(6).SetCellValue("");
                roww.CreateCell(7).SetCellValue("");
                roww.CreateCell(8).SetCellValue("");
                roww.CreateCell(9).SetCellValue("Total");
                roww.CreateCell(10).SetCellValue(Freight.ToString());
                roww.CreateCell(11).SetCellValue( "");

                // Row Count+3 is skipped, which leaves one blank row between the total and the
                // three message rows.
                IRow row1 = sheet.CreateRow(transport_box_list.Count() + 4);
                row1.CreateCell(0).SetCellValue(""); 
                row1.CreateCell(1).SetCellValue("หากลูกค้าชำระค่าขนส่งสินค้าเรียบร้อยแล้ว รบกวนเข้าไปกดเติมเงินในระบบและแจ้งมาทางเมล์ให้ทางเราทราบด้วยค่ะ");
                // Merging columns 1 to 11 lets the message run across the width of the table
                // instead of being cut off at column 1.
                sheet.AddMergedRegion(new CellRangeAddress(transport_box_list.Count() + 4, transport_box_list.Count() + 4, 1, 11));

                IRow row3 = sheet.CreateRow(transport_box_list.Count() + 5);
                row3.CreateCell(0).SetCellValue("");
                row3.CreateCell(1).SetCellValue("ลูกค้าสามารถดูรายละเอียดค่าใช้จ่ายได้ในเมนู 'ABC ของฉัน > กล่องพัสดุของฉัน' และสามารถชำระค่าสินค้าด้วยตัวเองได้เลยค่ะ");
                sheet.AddMergedRegion(new CellRangeAddress(transport_box_list.Count() + 5, transport_box_list.Count() + 5, 1, 11));

                IRow row4 = sheet.CreateRow(transport_box_list.Count() + 6);
                row4.CreateCell(0).SetCellValue("");
                row4.CreateCell(1).SetCellValue("ขอบคุณค่ะ");
                sheet.AddMergedRegion(new CellRangeAddress(transport_box_list.Count() + 6, transport_box_list.Count() + 6, 1, 11));



                // The stream is returned without being rewound. Callers read it through ToArray
                // rather than by seeking.
                MemoryStream ms = new MemoryStream();
                // Write serializes the whole workbook in one go, so every row and merge must exist
                // before this call.
                workbook.Write(ms);
                ms.Flush();
                return ms;
            }

        }
    }
}
