/*
 * Builds an .xls shipment sheet for one stock-out check and streams it to the HTTP response.
 * Export walks collect boxes, then the stock-out boxes in each, the stock-in orders in each box
 * and each order's details, writing one row per detail. It fills the grouping columns only on the
 * first row of each group, so the sheet reads like merged cells. Product pictures are downloaded
 * by AddImg into a file, embedded by AddPieChart, and the file is then deleted. CreateExcel needs
 * a live HttpContext, and so does AddPieChart, because it maps the picture path through the
 * server.
 */
using Pelberex.Shop.Data.SqlClient;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Web;
using Mellatec.Data.SqlClient;
using Mellatec.Utilities;

namespace PelbeRex.Wms.Core
{
    /// <summary>
    /// 出货单excel
    /// </summary>
    public class StockOutCheckInfoExcel
    {
        /// <summary>
        /// 生成得到excel
        /// </summary>
        /// <param name="uniqueId"></param>
        /// <param name="imgPath"></param>
        public  void CreateExcel(Guid uniqueId,String imgPath)
        {
            // An unknown uniqueId yields null here, which then fails when the file name is built.
            using (Db db = new Db())
            {
                StockOutCheckInfo stockCheckInfo = db.StockOutCheckInfoes.FirstOrDefault(p => p.UniqueId == uniqueId);

                string fileName = string.Format("国际订单号：{0}出货单详情", stockCheckInfo.OrderNo);
                HttpContext curContext = HttpContext.Current;
                // 设置编码和附件格式
                curContext.Response.ContentType = "application/vnd.ms-excel";
                curContext.Response.ContentEncoding = Encoding.UTF8;
                curContext.Response.Charset = "";
                // The file name is URL-encoded as UTF-8 so its Chinese characters survive in the
                // header.
                curContext.Response.AppendHeader("Content-Disposition", "attachment;filename=" + HttpUtility.UrlEncode(fileName, Encoding.UTF8));
                // ToArray returns only the written data, not the whole internal buffer.
                curContext.Response.BinaryWrite(StockOutCheckInfoExcel.Export(db, stockCheckInfo,imgPath).ToArray());
                
                // Response.End stops the request once the workbook bytes are written, so nothing
                // else is appended to the download.
                curContext.Response.End();
            }
        }

        /// <summary>
        /// 导出出库单创建
        /// </summary>
        /// <param name="uniqueid">出库操作唯一标识GUID</param>
        public static MemoryStream Export(ErpEntities db, StockOutCheckInfo stockCheckInfo, string imgPath)
        {
            //export data
            //得到出库二次集包
            var collecList = db.StockOutCollectBoxes.Where(p => p.CheckUniqueId == stockCheckInfo.UniqueId && p.DeletionStateCode == 0).OrderBy(o => o.CreatedOn).ToList();
            // Fails when no live collect boxes exist. The rows below are taken from a query that
            // also filters on DeletionStateCode.
            if (collecList.Count() == 0) {
                throw new Exception("没有找到二次集包的页面");
            }
            #region 创建
            HSSFWorkbook workbook = new HSSFWorkbook();
            //Sheet表单
            ISheet sheet = workbook.CreateSheet("Sheet1");
            // Widths are in 1/256 of a character, so 8 * 256 is eight characters; column 5 holds
            // the picture and column 6 the product names, hence their wider settings.
            sheet.SetColumnWidth(0, 8 * 256);
            sheet.SetColumnWidth(1, 15 * 256);
            sheet.SetColumnWidth(2, 15 * 256);
            sheet.SetColumnWidth(3, 15 * 256);
            sheet.SetColumnWidth(4, 15 * 256);
            sheet.SetColumnWidth(5, 30 * 256);
            sheet.SetColumnWidth(6, 60 * 256);
            sheet.SetColumnWidth(7, 8 * 256);
            sheet.SetColumnWidth(8, 15 * 256);
            sheet.SetColumnWidth(9, 15 * 256);
            sheet.SetColumnWidth(10, 15 * 256);
            sheet.SetColumnWidth(11, 15 * 256);
            sheet.PrintSetup.Scale = 67;  //缩放
            sheet.PrintSetup.FitHeight = 50;  
            sheet.PrintSetup.PaperSize = 9; //纸张设置为A4
            sheet.PrintSetup.Landscape = true;  //设置横向打印
            string sFreightType = null;
            // FreightTypeId 1 gives the land label and any other value gives the sea label; with
            // no value the freight cell is written as null.
            if (stockCheckInfo.FreightTypeId.HasValue) {
                if (stockCheckInfo.FreightTypeId.Value == 1)
                {
                    sFreightType = "陆运";
                }
                else {
                    sFreightType = "海运";
                }
            }
            //绘制出库单header
            sheet.CreateRow(1).CreateCell(0).SetCellValue("出货单");
            //容器数量   海外收货单号   送货方式
            IRow titleRow = sheet.CreateRow(3);
            // Zero-based rows 1 and 3 hold the title and the column headers; rows 2 and 4 stay
            // empty.
            titleRow.HeightInPoints = 34;
            titleRow.CreateCell(0).SetCellValue("序号");
            titleRow.CreateCell(1).SetCellValue("出库时间");
            titleRow.CreateCell(2).SetCellValue("集包号");
            titleRow.CreateCell(3).SetCellValue("商城订单号");
            titleRow.CreateCell(4).SetCellValue("入库单号");
            titleRow.CreateCell(5).SetCellValue("商品图片");
            titleRow.CreateCell(6).SetCellValue("内含商品");
            titleRow.CreateCell(7).SetCellValue("数量");
            titleRow.CreateCell(8).SetCellValue("箱子尺寸");
            titleRow.CreateCell(9).SetCellValue("箱子重量(KG)");
            titleRow.CreateCell(10).SetCellValue("发往海外方式");
            titleRow.CreateCell(11).SetCellValue("物流公司及运单号");

            // One centred style is shared by every filled data cell; cells written blank keep the
            // default style.
            ICellStyle RowStyle3 = workbook.CreateCellStyle();
            //开始循环

            RowStyle3.Alignment = HorizontalAlignment.Center;
            RowStyle3.VerticalAlignment = VerticalAlignment.Center;
            // Enumerated lazily; the nested queries below run once per collect box, per stock-out
            // box and per stock-in order.
            var collecData = db.StockOutCollectBoxes.Where(e => e.CheckUniqueId == stockCheckInfo.UniqueId && e.DeletionStateCode == 0).OrderBy(e => e.CreatedOn);
            if (collecData.Count() > 0)
            {
                //rowIndex为导出EXCEl行，从第六行开始写
                int rowIndex = 5;
                // suniqueid lives outside all loops, so collect-box columns appear only on the
                // first detail row of each collect box; inorderid is reset per stock-out box and
                // iordersdetailid per stock-in order.
                String suniqueid = "";
                foreach (var collecItem in collecData)
                {
                    //查出boxid
                    var boxes = db.StockOutBoxes.Where(e => e.CollectUniqueId == collecItem.UniqueId);
                    foreach (var boxs in boxes)
                    {
                        //查出入库id
                        var io = db.StockInOrders.Where(e => e.BoxId == boxs.BoxId);
                        String inorderid = "";
                        foreach (StockInOrder orders in io)
                        {
                            //查出入库详情列表
                            var iorders = db.StockInOrderDetails.Where(e => e.StockInOrderId == orders.StockInOrderId);
                            String iordersdetailid = "";
                            foreach (StockInOrderDetail odersDet in iorders)
                            {
                                IRow rowData = sheet.CreateRow(rowIndex);
                                // Height is in 1/20 of a point, so 1500 gives 75-point rows, tall
                                // enough for the pictures.
                                sheet.CreateRow(rowIndex).Height = 1500;
                                #region 桢
                                //桢一-出库时间     海外发货单号     送货方式
                                if (rowIndex == 5)
                                {
                                    // Only the first data row, index 5, carries the sequence
                                    // number, check time, freight type and express company/number;
                                    // later rows get blank cells there.
                                    rowData.CreateCell(0).SetCellValue("1");
                                    rowData.CreateCell(1).SetCellValue(stockCheckInfo.CreatedOn.ToString());
                                    rowData.GetCell(1).CellStyle = RowStyle3;
                                    rowData.CreateCell(10).SetCellValue(sFreightType);
                                    rowData.GetCell(10).CellStyle = RowStyle3;
                                    rowData.CreateCell(11).SetCellValue(stockCheckInfo.ExpressCompany + "/" + stockCheckInfo.ExpressNo);
                                    rowData.GetCell(11).CellStyle = RowStyle3;

                                }
                                else
                                {
                                    rowData.CreateCell(0).SetCellValue("");
                                    rowData.CreateCell(1).SetCellValue("");
                                    rowData.CreateCell(10).SetCellValue("");
                                    rowData.CreateCell(11).SetCellValue("");
                                }
                                //桢二--集包号    箱子尺寸     箱子重量
                                if (suniqueid != collecItem.UniqueId.ToString())
                                {
                                    // Size is written as length*width*height, e.g. 40*30*20, next
                                    // to the collect box's total weight.
                                    rowData.CreateCell(2).SetCellValue(collecItem.SerialNo);
                                    rowData.GetCell(2).CellStyle = RowStyle3;
                                    rowData.CreateCell(8).SetCellValue(collecItem.BoxLength.ToString() + "*" + collecItem.BoxWidth.ToString() + "*" + collecItem.BoxHeight.ToString());
                                    rowData.GetCell(8).CellStyle = RowStyle3;
                                    rowData.CreateCell(9).SetCellValue(collecItem.TotalWeight.ToString());
                                    rowData.GetCell(9).CellStyle = RowStyle3;

                                }
                                else
                                {
                                    rowData.CreateCell(2).SetCellValue("");
                                    rowData.CreateCell(8).SetCellValue("");
                                    rowData.CreateCell(9).SetCellValue("");
                                }
                                //桢三---商城订单号      入库单号     数量
                                if (inorderid != orders.StockInOrderId.ToString())
                                {
                                    // Column 7 shows the stock-in order's TotalQuantity, not the
                                    // detail's quantity, so the total appears once per order.
                                    rowData.CreateCell(3).SetCellValue(orders.CustomerOrderNo);
                                    rowData.GetCell(3).CellStyle = RowStyle3;
                                    rowData.CreateCell(4).SetCellValue(orders.StockInSerialNo.ToString());
                                    rowData.GetCell(4).CellStyle = RowStyle3;
                                    rowData.CreateCell(7).SetCellValue(orders.TotalQuantity.ToString());
                                    rowData.GetCell(7).CellStyle = RowStyle3;

                                }
                                else
                                {
                                    rowData.CreateCell(3).SetCellValue("");
                                    rowData.CreateCell(4).SetCellValue("");
                                    rowData.CreateCell(7).SetCellValue("");
                                }
                                //桢四 ---商品图片    内含商品
                                if (iordersdetailid != odersDet.OrderDetailsId.ToString())
                                {
                                    // A missing goods row makes this lookup throw; an empty URL
                                    // only skips the picture, and the name is still written.
                                    string url = db.Goods.FirstOrDefault(p => p.GoodsId == odersDet.GoodId).DefaultImageUrl;
                                    if (!string.IsNullOrEmpty(url))
                                    {
                                        AddPieChart(sheet, workbook, url, rowIndex, 5, imgPath);
                                    }
                                    rowData.CreateCell(6).SetCellValue(odersDet.GoodName);
                                    rowData.GetCell(6).CellStyle = RowStyle3;
                                }
                                else
                                {
                                    // Runs only when two consecutive details of one stock-in order
                                    // share an OrderDetailsId.
                                    rowData.CreateCell(6).SetCellValue("");
                                    rowData.CreateCell(5).SetCellValue("");
                                }
                                #endregion
                                // The trackers are updated after each row so the next row compares
                                // against this one's groups. Example: a collect box holding one
                                // order with two details fills row 5 fully, while row 6 is blank
                                // in every grouping column but has the second detail's picture and
                                // name.
                                rowIndex++;
                                iordersdetailid = odersDet.OrderDetailsId.ToString();
                                inorderid = orders.StockInOrderId.ToString();
                                suniqueid = collecItem.UniqueId.ToString();
                            }
                        }
                    }
                }
                //循环结束
            }
            #endregion
            //保存数据流
            //创建 附件stream
            MemoryStream fs = new MemoryStream();
            workbook.Write(fs, false);
            fs.Flush();
            // The stream is returned with its position at the end; the caller reads it with
            // ToArray, which ignores the position.
            return fs;
        }

        static void AddPieChart(ISheet sheet, HSSFWorkbook workbook, string Filename,int row , int col,string imgPath)
        {
            HttpContext context = HttpContext.Current;
            // AddImg saves into imgPath, but the file is looked up under the site's Uploda folder,
            // so imgPath must be that folder's physical path. When the download fails, DownImg is
            // null, the mapped path is the folder itself and File.Exists returns false, so no
            // picture is added.
            string DownImg = AddImg(Filename,imgPath);
            string guidePath = "Uploda/" + DownImg;
           
            string filePath = context.Server.MapPath("~/" +guidePath);
            if (File.Exists(filePath))
            {
                byte[] bytes = System.IO.File.ReadAllBytes(filePath);
                int pictureIdx = workbook.AddPicture(bytes, PictureType.JPEG);
                HSSFPatriarch patriarch = (HSSFPatriarch)sheet.CreateDrawingPatriarch();
                // The anchor runs from the top-left of cell (col, row) to offsets 26 and 30 inside
                // cell (col + 1, row + 1), placing the image in the picture column of the current
                // row.
                HSSFClientAnchor anchor = new HSSFClientAnchor(0, 0, 26, 30, col, row, col + 1, row + 1);
                HSSFPicture pagePicture = (HSSFPicture)patriarch.CreatePicture(anchor, pictureIdx);
                System.IO.FileInfo fi = new System.IO.FileInfo(filePath);
                // The file is removed once its bytes are in the workbook, so each download is used
                // for one picture only.
                fi.Delete();              //执行删除
            } 
        }

       
        private static  string AddImg(string url,string imgPath)
        {
            // The name comes from DateTime.Now.ToFileTime(), the count of 100-nanosecond intervals
            // since 1601, plus ".jpg".
            string DownName = DateTime.Now.ToFileTime().ToString() + ".jpg";
            string imgFile = imgPath + "/" + DownName;
            // Any failure in the request, image decoding or saving returns null instead of
            // throwing, so a bad URL only drops the picture.
            try
            {
                using (System.Net.HttpWebResponse webRes = (System.Net.HttpWebResponse)System.Net.WebRequest.Create(url).GetResponse())
                {
                // ContentLength is -1 when the server sends no length, which still passes; a zero
                // length skips saving but still returns the name, and AddPieChart then finds no
                // file.
                if (webRes.ContentLength != 0)
                {
                    using (Stream resStream = webRes.GetResponseStream())
                    {
                    Image img = Image.FromStream(resStream);
                    img.Save(imgFile);
                    img.Dispose();
                    }
                }
                }
            }
            catch (Exception)
            {
                return null;
            }
            return DownName;
        }
    }
}
