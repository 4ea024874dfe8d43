/*
 * Builds a one-sheet .xls shipping note for one international order and sends it as a download.
 * CreateExcel loads the order's check record by order number, passes it to Export and writes the
 * returned bytes to the response. Export reads the sending and arriving warehouses, the freight
 * type and the order's stock-out boxes from its own ErpEntities context. It fills header fields in
 * the sheet's upper rows, then numbers one row per box from row 10 down.
 */
using System.IO;
using System.Linq;
using System.Text;
using System.Web;
using Mellatec.Api.Domain;
using Mellatec.Data.SqlClient;
using Mellatec.Utilities;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;

namespace PelbeRex.Wms.Core
{
    /// <summary>
    /// Keeps no state, and each call opens its own database contexts.
    /// </summary>
    public class CreateUniteToExecl
    {
        /// <summary>
        /// 导出
        /// </summary>
        /// <param name="orderno"></param>
        public void CreateExcel(string orderno)
        {
            // FirstOrDefault returns null for an unknown order number, and Export returns null when
            // the target warehouse is missing. In either case nothing is written.
            using (var db = new Db())
            {
                // Only non-deleted records count, and if several share the order number the first
                // one returned is used.
                var stockCheckInfo = db.StockOutCheckInfoes.FirstOrDefault(p => p.OrderNo == orderno && p.DeletionStateCode == 0);
                if (stockCheckInfo == null) return;
                var ms = Export(stockCheckInfo);
                if (ms == null) return;
                // The order number goes into the download file name, which is URL-encoded below so
                // its non-ASCII text survives in the header.
                var strExcelName = string.Format("国际订单号：{0}联合运单.xls", stockCheckInfo.OrderNo);
                HttpContext current = HttpContext.Current;
                current.Response.ContentType = "application/vnd.ms-excel";
                current.Response.ContentEncoding = Encoding.UTF8;
                current.Response.Charset = "";
                current.Response.AppendHeader("Content-Disposition", "attachment;filename=" + HttpUtility.UrlEncode(strExcelName, Encoding.UTF8));
                current.Response.BinaryWrite(ms.ToArray());
                current.Response.End();
            }
        }
        /// <summary>
        /// 联合运单导出Excel
        /// </summary>
        /// <param name="stockCheckInfo"></param>
        /// <returns></returns>
        public static MemoryStream Export(StockOutCheckInfo stockCheckInfo)
        {
            // This context is separate from the Db in CreateExcel. The record passed in is only
            // read for its ids and totals and is not reloaded.
            using (var db = new ErpEntities())
            {
                #region 对应的字段

                HSSFWorkbook workbook = new HSSFWorkbook();
                ISheet sheet = workbook.CreateSheet("Sheet1");
                var wareHouseSend = db.Warehouses.FirstOrDefault(p => p.WarehouseId == stockCheckInfo.WarehouseId && p.DeletionStateCode == 0);
                var wareHouseArrive = db.Warehouses.FirstOrDefault(p => p.WarehouseId == stockCheckInfo.TargetWarehouseId && p.DeletionStateCode == 0);
                // Only the arriving warehouse is required. When it is missing, Export returns null
                // before writing anything, and CreateExcel then sends nothing.
                if (wareHouseArrive == null) return null;
                var frightType = db.TransnationalFreightTypes.FirstOrDefault(p => p.ID == stockCheckInfo.FreightTypeId && p.DeletionStateCode == 0);
                // The inner join with CommonModes keeps only boxes whose CommonModeId matches a
                // row there, and the boxes are sorted newest first.
                var list = (from e in db.StockOutBoxes
                            join cm in db.CommonModes on e.CommonModeId equals cm.ID
                            where e.CTWOrderNo == stockCheckInfo.OrderNo && e.TargetWarehouseId != null && e.DeletionStateCode == 0
                            orderby e.CreatedOn descending
                            select new UniteWaybill
                            {
                                BoxSerialNo = e.BoxSerialNo,
                                StockOutOn = e.StockOutOn,
                                ReceivedOn = e.ReceivedOn,
                                CommonmodeName = cm.CnName

                            }).ToList();
                var stockOutOn = "";
                var receivedOn = "";
                foreach (var un in list)
                {
                    // Each pass overwrites the date only when the box has one, so the last box in
                    // list order that has a date wins. Since the list is newest first, that is the
                    // earliest-created box with a date. If no box has a date the cell stays empty.
                    // Years are written as two digits.
                    stockOutOn = un.StockOutOn != null ? un.StockOutOn.Value.ToString("yy-MM-dd") : stockOutOn;
                    receivedOn = un.ReceivedOn != null ? un.ReceivedOn.Value.ToString("yy-MM-dd") : receivedOn;
                }
                //第A2行是：联合运单
                //创建一行
                IRow rowa2 = sheet.CreateRow(1);

                //创建单元格并设置单元格内容
                rowa2.CreateCell(0).SetCellValue("联合运单");

                //第A3行
                //创建一行
                IRow rowa3 = sheet.CreateRow(2);

                //创建单元格并设置单元格内容
                rowa3.CreateCell(0).SetCellValue(@"Shipper：");
                rowa3.CreateCell(1).SetCellValue("示例公司");
                rowa3.CreateCell(2).SetCellValue("");
                // The arriving warehouse supplies the agent label, address and phone, while the
                // loading fields further down use the sending warehouse.
                rowa3.CreateCell(3).SetCellValue(wareHouseArrive.WareHouseName + "代理：");
                rowa3.CreateCell(4).SetCellValue("示例代理");
                rowa3.CreateCell(5).SetCellValue("");
                rowa3.CreateCell(6).SetCellValue("地址：");
                rowa3.CreateCell(7).SetCellValue(wareHouseArrive.Address);
                //第A4行
                //创建一行
                IRow rowa4 = sheet.CreateRow(3);

                //创建单元格并设置单元格内容
                rowa4.CreateCell(0).SetCellValue("");
                rowa4.CreateCell(1).SetCellValue("");
                rowa4.CreateCell(2).SetCellValue("");
                rowa4.CreateCell(3).SetCellValue("电话：");
                rowa4.CreateCell(4).SetCellValue(wareHouseArrive.Tel);
                rowa4.CreateCell(5).SetCellValue("");
                rowa4.CreateCell(6).SetCellValue("电邮：");
                rowa4.CreateCell(7).SetCellValue("service@shop.example");

                //第A5行
                //创建一行
                IRow rowa5 = sheet.CreateRow(4);
                rowa5.CreateCell(0).SetCellValue(@"国际物流公司名：");
                rowa5.CreateCell(1).SetCellValue(stockCheckInfo.ExpressCompany);
                rowa5.CreateCell(2).SetCellValue("");
                rowa5.CreateCell(3).SetCellValue("装运地：");
                // The sending warehouse gives the city and district shown as the loading place and
                // port.
                rowa5.CreateCell(4).SetCellValue(wareHouseSend.CityName);
                rowa5.CreateCell(5).SetCellValue("");
                rowa5.CreateCell(6).SetCellValue("装运港：");
                rowa5.CreateCell(7).SetCellValue(wareHouseSend.DistrictName);
                //第A6行
                //创建一行
                IRow rowa6 = sheet.CreateRow(5);
                rowa6.CreateCell(0).SetCellValue("送运地点：");
                rowa6.CreateCell(1).SetCellValue(wareHouseArrive.CityName);
                rowa6.CreateCell(2).SetCellValue("");
                rowa6.CreateCell(3).SetCellValue("运输标记：");
                rowa6.CreateCell(4).SetCellValue(frightType.CnName);
                rowa6.CreateCell(5).SetCellValue("");
                rowa6.CreateCell(6).SetCellValue("总件数：");
                // Piece count, weight and volume come from the check record's totals, not from
                // counting the listed boxes.
                rowa6.CreateCell(7).SetCellValue(stockCheckInfo.TotalPcs.ToString());
                //第A7行
                IRow rowa7 = sheet.CreateRow(6);
                rowa7.CreateCell(0).SetCellValue("毛重：");
                rowa7.CreateCell(1).SetCellValue(stockCheckInfo.TotalWeight.ToString());
                rowa7.CreateCell(2).SetCellValue("");
                rowa7.CreateCell(3).SetCellValue("送货日期：");
                // These two dates are the ones picked from the box list above.
                rowa7.CreateCell(4).SetCellValue(stockOutOn);
                rowa7.CreateCell(5).SetCellValue("");
                rowa7.CreateCell(6).SetCellValue("预到达日期：");
                rowa7.CreateCell(7).SetCellValue(receivedOn);

                //第A8行
                IRow rowa8 = sheet.CreateRow(7);
                rowa8.CreateCell(0).SetCellValue("体积：");
                rowa8.CreateCell(1).SetCellValue(stockCheckInfo.TotalVolume.ToString());

                //第A10行
                IRow rowa10 = sheet.CreateRow(9);
                rowa10.CreateCell(0).SetCellValue("序号");
                rowa10.CreateCell(1).SetCellValue("外箱号码");

                #endregion


                // Row 8 stays blank and row 9 holds the list header, so boxes start at row 10.
                // With two boxes they fill rows 10 and 11, numbered 1 and 2.
                var k = 10;
                for (int i = 0; i < list.Count; i++)
                {
                    //第A11行
                    IRow rowa = sheet.CreateRow(k);
                    // Here the running number is written as a numeric cell, unlike the text
                    // numbers in the transport box sheet.
                    rowa.CreateCell(0).SetCellValue(i + 1);
                    rowa.CreateCell(1).SetCellValue(list[i].BoxSerialNo);
                    k++;
                }


                MemoryStream ms = new MemoryStream();
                // Write serializes the whole workbook into the stream and leaves its position at
                // the end. CreateExcel reads it with ToArray, which ignores the position.
                workbook.Write(ms);
                ms.Flush();
                return ms;
            }
        }
    }
}
