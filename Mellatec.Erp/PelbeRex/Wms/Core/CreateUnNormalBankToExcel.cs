/*
 * Builds legacy .xls workbooks with NPOI's HSSF classes from DataTable rows, then either streams
 * them to the current HTTP response as a download or writes them under a D:/bankFile folder tree.
 * In CreateUnNormalBankToExcel, CreateToExcel streams the all-text sheet from Export.
 * CreateToExcelByNew and CreateToExcelByNew2022 resolve a target path through InsideFolder and
 * pass it to WirteToFile or WirteToFile2022, which write the styled sheets with a totals row built
 * by ExportHSSFWorkbook or ExportHSSFWorkbook2022. CreateWareHouseProductStockListToExcel streams
 * a stock list whose column 0 holds a picture: one fetched by AddImg into a temporary file and
 * embedded by AddPieChart, or a fixed local file. The HTTP paths read HttpContext.Current, so they
 * only work while a request is being served.
 */
using NPOI.SS.UserModel;
using System;
using System.Data;
using System.IO;
using System.IO.Compression;
using System.Text;
using System.Web;

namespace PelbeRex.Wms.Core
{
    /// <summary>
    /// Every exporter here reads columns by the exact keys used below, so the DataTable must
    /// contain all of them; a missing key makes the DataRowView indexer throw and aborts the whole
    /// export.
    /// </summary>
    public class CreateUnNormalBankToExcel
    {
        /// <summary>
        /// Sends Export's workbook as an attachment whose file name is date, amount and outid
        /// joined by commas. For example, "d", "10.5" and "X7" give "d,10.5,X7.xls".
        /// </summary>
        public void CreateToExcel(string date, string amount, string outid,string name,System.Data.DataTable dt)
        {
            string excelName = string.Format($"{date},{amount},{outid}") + ".xls";
            HttpContext curContext = HttpContext.Current;

       

            curContext.Response.ContentType = "application/vnd.ms-excel";
            curContext.Response.ContentEncoding = Encoding.UTF8;
            curContext.Response.Charset = "";
            // URL-encoding the name in UTF-8 keeps non-ASCII characters intact inside the header
            // value.
            curContext.Response.AppendHeader("Content-Disposition", "attachment;filename=" + HttpUtility.UrlEncode(excelName, Encoding.UTF8));
            // ToArray copies only the written workbook, so no unused buffer bytes follow the
            // file data.
            curContext.Response.BinaryWrite(Export(dt).ToArray());
            // Response.End ends the request here, so nothing written afterwards reaches the
            // client, and in classic ASP.NET statements after this call in the caller are not
            // reached.
            curContext.Response.End();
        }

        /// <summary>
        /// Writes ExportHSSFWorkbook's sheet to
        /// D:/bankFile/{toAccount}/{name}/{date},{amount},{outid},{profit}.xlsx, creating the
        /// folder first. An existing file with that name is replaced, because the writer opens it
        /// with FileMode.Create.
        /// </summary>
        public void CreateToExcelByNew(string date, string amount, string outid, string name, string toAccount, string profit, System.Data.DataTable dt)
        {

            // Sending the folder through InsideFolder means a toAccount or name containing ".."
            // segments that climb above D:/bankFile throws ArgumentException before any folder is
            // created. For example, "6222" and "shopA" resolve to D:\bankFile\6222\shopA.
            string path1 = InsideFolder(@"D:/bankFile", toAccount + "/" + name);
            if (!Directory.Exists(path1))
            {
                Directory.CreateDirectory(path1);
            }
          
            // The file name is checked again against path1, so separators or ".." inside date,
            // amount, outid or profit cannot move the file out of that folder.
            string becreatedPath = InsideFolder(path1, string.Format($"{date},{amount},{outid},{ profit}") + ".xlsx");
            WirteToFile(dt, becreatedPath);
        }
        /// <summary>
        /// Only D:/bankFile itself is created here, so a name that holds a relative subfolder works
        /// only if that subfolder already exists.
        /// </summary>
        public void CreateToExcelByNew2022(string name, System.Data.DataTable dt)
        {
            
            string path1 = @"D:/bankFile";
            if (!Directory.Exists(path1))
            {
                Directory.CreateDirectory(path1);
            }
            
            string becreatedPath = InsideFolder(path1, name + ".xlsx");
            WirteToFile2022(dt, becreatedPath);
        }

        /// <summary>
        /// Resolves relative against baseDir and returns the full path, throwing ArgumentException
        /// when the result is not baseDir or a path beneath it. For example, with baseDir
        /// "D:/bankFile", "a" gives D:\bankFile\a, while "../x" resolves to D:\x and throws. A
        /// rooted relative also throws, because Path.Combine then returns it unchanged.
        /// </summary>
        private static string InsideFolder(string baseDir, string relative)
        {
            // Trimming and then appending one separator leaves exactly one at the end, so
            // "D:/bankFile" and "D:/bankFile/" give the same root.
            string root = Path.GetFullPath(baseDir).TrimEnd('\\', '/') + Path.DirectorySeparatorChar;
            string full = Path.GetFullPath(Path.Combine(root, relative));
            // Adding the separator to full lets a path equal to the root pass, and makes a sibling
            // such as D:\bankFile2\ fail the prefix test. The comparison ignores case, as Windows
            // paths do.
            if (!(full.TrimEnd('\\', '/') + Path.DirectorySeparatorChar).StartsWith(root, StringComparison.OrdinalIgnoreCase))
            {
                throw new ArgumentException("Path is outside of " + baseDir, nameof(relative));
            }
            return full;
        }

        /// <summary>
        /// The workbook is built completely in memory before the file is opened. If Write fails,
        /// the finally block still releases the handle, and the file keeps whatever bytes were
        /// written before the error.
        /// </summary>
        static void WirteToFile(DataTable dt, string exportPath)
        {

            NPOI.HSSF.UserModel.HSSFWorkbook ms = ExportHSSFWorkbook(dt);
            FileStream fs = null;
            try
            {
                //WRITE EXCEL TO DISK  
                fs = new FileStream(exportPath, FileMode.Create);
                ms.Write(fs, false);
                fs.Close();
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                if (fs != null)
                {
                    fs.Dispose();
                }
            }
        }

        /// <summary>
        /// Same write sequence as WirteToFile, but it uses the ten-column layout from
        /// ExportHSSFWorkbook2022.
        /// </summary>
        static void WirteToFile2022(DataTable dt, string exportPath)
        {

            NPOI.HSSF.UserModel.HSSFWorkbook ms = ExportHSSFWorkbook2022(dt);
            FileStream fs = null;
            try
            {
                //WRITE EXCEL TO DISK  
                fs = new FileStream(exportPath, FileMode.Create);
                ms.Write(fs, false);
                fs.Close();
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                if (fs != null)
                {
                    fs.Dispose();
                }
            }
        }
        /// <summary>
        /// 将DataTable数据导出到Excel文件中  
        /// </summary>  
        /// <param name="dt">数据集</param>  
        ///  <returns></returns> 
        public static MemoryStream Export(DataTable dt)
        {
            // Every cell, amounts included, is stored as text through ToString. Iterating
            // dt.DefaultView applies the table's current sort and RowFilter, so rows hidden by the
            // filter are left out.
            NPOI.HSSF.UserModel.HSSFWorkbook workbook = new NPOI.HSSF.UserModel.HSSFWorkbook();

            NPOI.SS.UserModel.ISheet sheet = workbook.CreateSheet("Sheet1");

            // Scale 67 prints at 67 percent. FitHeight 5 allows at most five pages tall, but Excel
            // honours it only when fit-to-page is switched on, and nothing here switches it on.
            sheet.PrintSetup.Scale = 67;
            sheet.PrintSetup.FitHeight = 5;

            // PaperSize A4  
            sheet.PrintSetup.PaperSize = (short)PaperSize.A4;

            sheet.PrintSetup.Landscape = true;

            NPOI.SS.UserModel.IRow titleRow = sheet.CreateRow(0);
            titleRow.CreateCell(0).SetCellValue("交易流水号");
            titleRow.CreateCell(1).SetCellValue("转入账号名");
            titleRow.CreateCell(2).SetCellValue("转入账号");
            titleRow.CreateCell(3).SetCellValue("交易时间");
            titleRow.CreateCell(4).SetCellValue("收款账号");
            titleRow.CreateCell(5).SetCellValue("交易金额");
            titleRow.CreateCell(6).SetCellValue("1688订单号");
            titleRow.CreateCell(7).SetCellValue("品名");
            titleRow.CreateCell(8).SetCellValue("支付宝交易号");
            titleRow.CreateCell(9).SetCellValue("订单金额");
            titleRow.CreateCell(10).SetCellValue("采购1688账号");
            titleRow.CreateCell(11).SetCellValue("商品/快递差价");

            // Row 0 holds the headers, so DataTable row k lands on sheet row k+1.
            int rowIndex = 1;

            foreach (DataRowView row in dt.DefaultView)
            {
                NPOI.SS.UserModel.IRow dataRow = sheet.CreateRow(rowIndex);

                dataRow.CreateCell(0).SetCellValue(row["交易流水号"].ToString());
                dataRow.CreateCell(1).SetCellValue(row["转入账号名"].ToString());
                dataRow.CreateCell(2).SetCellValue(row["转入账号"].ToString());
                dataRow.CreateCell(3).SetCellValue(row["交易时间"].ToString());
                dataRow.CreateCell(4).SetCellValue(row["收款账号"].ToString());
                dataRow.CreateCell(5).SetCellValue(row["交易金额"].ToString());
                dataRow.CreateCell(6).SetCellValue(row["1688订单号"].ToString());
                dataRow.CreateCell(7).SetCellValue(row["品名"].ToString());
                dataRow.CreateCell(8).SetCellValue(row["支付宝交易号"].ToString());
                dataRow.CreateCell(9).SetCellValue(row["订单金额"].ToString());
                dataRow.CreateCell(10).SetCellValue(row["采购1688账号"].ToString());
                // Column 11 reads the "Profit" key, not a key matching its header text.
                dataRow.CreateCell(11).SetCellValue(row["Profit"].ToString());

                rowIndex++;
            }
            // After Write the stream position is at the end. Callers use ToArray, which ignores
            // Position, but anyone reading it as a stream must first reset Position to 0.
            MemoryStream ms = new MemoryStream();
            workbook.Write(ms, false);
            ms.Flush();
            return ms;
        }

        /// <summary>
        /// 将excel表格生成出来
        /// </summary>
        /// <param name="dt"></param>
        /// <returns></returns>
        public static NPOI.HSSF.UserModel.HSSFWorkbook ExportHSSFWorkbook(DataTable dt)
        {
            // Same headers as Export, plus column widths, numeric and formatted amount cells, and
            // a totals row after the data.
            NPOI.HSSF.UserModel.HSSFWorkbook workbook = new NPOI.HSSF.UserModel.HSSFWorkbook();

            NPOI.SS.UserModel.ISheet sheet = workbook.CreateSheet("Sheet1");

            sheet.PrintSetup.Scale = 67;
            sheet.PrintSetup.FitHeight = 5;

            // PaperSize A4  
            sheet.PrintSetup.PaperSize = (short)PaperSize.A4;

            sheet.PrintSetup.Landscape = true;

            NPOI.SS.UserModel.IRow titleRow = sheet.CreateRow(0);
            titleRow.CreateCell(0).SetCellValue("交易流水号");
            // Widths are in 1/256 of a character, so 4096 is 16 characters wide and 15360 is 60.
            sheet.SetColumnWidth(0, 4096);
            titleRow.CreateCell(1).SetCellValue("转入账号名");
            sheet.SetColumnWidth(1, 2816);
            titleRow.CreateCell(2).SetCellValue("转入账号");
            sheet.SetColumnWidth(2, 5632);
            titleRow.CreateCell(3).SetCellValue("交易时间");
            sheet.SetColumnWidth(3, 5120);
            titleRow.CreateCell(4).SetCellValue("收款账号");
            sheet.SetColumnWidth(4, 5632);
            titleRow.CreateCell(5).SetCellValue("交易金额");
            sheet.SetColumnWidth(5, 2560);
            titleRow.CreateCell(6).SetCellValue("1688订单号");
            sheet.SetColumnWidth(6, 5632);
            titleRow.CreateCell(7).SetCellValue("品名");
            sheet.SetColumnWidth(7, 15360);
            titleRow.CreateCell(8).SetCellValue("支付宝交易号");
            sheet.SetColumnWidth(8, 7680);
            titleRow.CreateCell(9).SetCellValue("订单金额");
            sheet.SetColumnWidth(9, 3072);
            titleRow.CreateCell(10).SetCellValue("采购1688账号");
            sheet.SetColumnWidth(10, 3328);
            titleRow.CreateCell(11).SetCellValue("商品/快递差价");
            sheet.SetColumnWidth(11, 2560);

            int rowIndex = 1;

            NPOI.SS.UserModel.IDataFormat format = workbook.CreateDataFormat();

            //创建单元格样式，设置此单元格属于货币类型。  
            NPOI.SS.UserModel.ICellStyle cellStyle = workbook.CreateCellStyle();
            // "0.00_ " shows two decimals followed by padding one space wide, so 12.5 displays as
            // "12.50 ".
            cellStyle.DataFormat = format.GetFormat("0.00_ "); //利用格式器将Short型的数据格式化  
            // The totals are summed as decimal, so for example 0.1 + 0.2 gives exactly 0.3 before
            // the result is turned into a double for the cell.
            decimal sumOrderPrice=0;
            decimal sumProfit = 0;
            foreach (DataRowView row in dt.DefaultView)
            {
                // Blank amounts are skipped in the totals and left as empty cells below.
                if (!string.IsNullOrEmpty(row["订单金额"].ToString()))
                {
                    // decimal.Parse uses the current culture, and a non-numeric value throws,
                    // ending the export. A DBNull value turns into an empty string and is skipped.
                    sumOrderPrice = sumOrderPrice + decimal.Parse(row["订单金额"].ToString());
                }
                if (!string.IsNullOrEmpty(row["Profit"].ToString()))
                {
                    sumProfit = sumProfit + decimal.Parse(row["Profit"].ToString());
                }

                NPOI.SS.UserModel.IRow dataRow = sheet.CreateRow(rowIndex);
                dataRow.CreateCell(0).SetCellValue(row["交易流水号"].ToString());
                dataRow.CreateCell(1).SetCellValue(row["转入账号名"].ToString());
                dataRow.CreateCell(2).SetCellValue(row["转入账号"].ToString());
                dataRow.CreateCell(3).SetCellValue(row["交易时间"].ToString());
                dataRow.CreateCell(4).SetCellValue(row["收款账号"].ToString());
                // The 交易金额 column has no blank check, so it must hold a number in every row; an
                // empty value makes double.Parse throw.
                dataRow.CreateCell(5).SetCellValue(double.Parse(row["交易金额"].ToString()));//这里我们创建单元格，用数值型的，不然得出来的数据与格式如下  
                dataRow.GetCell(5).CellStyle = cellStyle;//这里我们把刚才定义的格式赋值到相应的单元格上  
                dataRow.CreateCell(6).SetCellValue(row["1688订单号"].ToString());
                dataRow.CreateCell(7).SetCellValue(row["品名"].ToString());
                dataRow.CreateCell(8).SetCellValue(row["支付宝交易号"].ToString());
                // The cell is created even when the amount is blank, so every data row still
                // carries the number style in column 9.
                dataRow.CreateCell(9);
                if (!string.IsNullOrEmpty(row["订单金额"].ToString()))
                {
                    dataRow.GetCell(9).SetCellValue(double.Parse(row["订单金额"].ToString()));
                }
                dataRow.GetCell(9).CellStyle = cellStyle;

                dataRow.CreateCell(10).SetCellValue(row["采购1688账号"].ToString());
                dataRow.CreateCell(11);
                if (!string.IsNullOrEmpty(row["Profit"].ToString()))
                {
                    dataRow.GetCell(11).SetCellValue(double.Parse(row["Profit"].ToString()));
                }
                dataRow.GetCell(11).CellStyle = cellStyle;
                rowIndex++;
            }
            // The totals row sits directly after the last data row, with the label in column 8.
            // With an empty table it becomes row 1 and shows 0.00 in both total cells.
            NPOI.SS.UserModel.IRow ssewRow = sheet.CreateRow(rowIndex);
            ssewRow.CreateCell(8).SetCellValue("合计：");
            // The decimal passes through a string on its way to double. For example, 1234.50m
            // becomes "1234.50" and then 1234.5.
            ssewRow.CreateCell(9).SetCellValue(double.Parse(sumOrderPrice.ToString()));
            ssewRow.GetCell(9).CellStyle = cellStyle;
            ssewRow.CreateCell(11).SetCellValue(double.Parse(sumProfit.ToString()));
            ssewRow.GetCell(11).CellStyle = cellStyle;

            MemoryStream ms = new MemoryStream();
            workbook.Write(ms, false);
            ms.Flush();
            return workbook;
        }


        /// <summary>
        /// Ten-column layout: the two account columns are dropped and a status column is added at
        /// the end. The totals go in columns 6 and 8, with the label in column 5.
        /// </summary>
        public static NPOI.HSSF.UserModel.HSSFWorkbook ExportHSSFWorkbook2022(DataTable dt)
        {
            NPOI.HSSF.UserModel.HSSFWorkbook workbook = new NPOI.HSSF.UserModel.HSSFWorkbook();

            NPOI.SS.UserModel.ISheet sheet = workbook.CreateSheet("Sheet1");

            sheet.PrintSetup.Scale = 67;
            sheet.PrintSetup.FitHeight = 5;

            // PaperSize A4  
            sheet.PrintSetup.PaperSize = (short)PaperSize.A4;

            sheet.PrintSetup.Landscape = true;

            NPOI.SS.UserModel.IRow titleRow = sheet.CreateRow(0);
            titleRow.CreateCell(0).SetCellValue("交易流水号");
            sheet.SetColumnWidth(0, 4096);
            titleRow.CreateCell(1).SetCellValue("交易时间");
            sheet.SetColumnWidth(1, 5120);
            titleRow.CreateCell(2).SetCellValue("交易金额");
            sheet.SetColumnWidth(2, 2560);
            titleRow.CreateCell(3).SetCellValue("1688订单号");
            sheet.SetColumnWidth(3, 5632);
            titleRow.CreateCell(4).SetCellValue("品名");
            sheet.SetColumnWidth(4, 15360);
            titleRow.CreateCell(5).SetCellValue("支付宝交易号");
            sheet.SetColumnWidth(5, 7680);
            titleRow.CreateCell(6).SetCellValue("订单金额");
            sheet.SetColumnWidth(6, 3072);
            titleRow.CreateCell(7).SetCellValue("采购1688账号");
            sheet.SetColumnWidth(7, 3328);
            titleRow.CreateCell(8).SetCellValue("商品/快递差价");
            sheet.SetColumnWidth(8, 2560);
            titleRow.CreateCell(9).SetCellValue("状态");
            sheet.SetColumnWidth(9, 2560);
            int rowIndex = 1;

            NPOI.SS.UserModel.IDataFormat format = workbook.CreateDataFormat();

            //创建单元格样式，设置此单元格属于货币类型。  
            NPOI.SS.UserModel.ICellStyle cellStyle = workbook.CreateCellStyle();
            cellStyle.DataFormat = format.GetFormat("0.00_ "); //利用格式器将Short型的数据格式化  
            decimal sumOrderPrice = 0;
            decimal sumProfit = 0;
            foreach (DataRowView row in dt.DefaultView)
            {
                if (!string.IsNullOrEmpty(row["订单金额"].ToString()))
                {
                    sumOrderPrice = sumOrderPrice + decimal.Parse(row["订单金额"].ToString());
                }
                if (!string.IsNullOrEmpty(row["Profit"].ToString()))
                {
                    sumProfit = sumProfit + decimal.Parse(row["Profit"].ToString());
                }

                NPOI.SS.UserModel.IRow dataRow = sheet.CreateRow(rowIndex);
                // The header says 交易流水号, but the value is read from the "SerialNo" key. Likewise,
                // the status column reads "PurStatuName".
                dataRow.CreateCell(0).SetCellValue(row["SerialNo"].ToString());
                dataRow.CreateCell(1).SetCellValue(row["交易时间"].ToString());
                //这里我们创建单元格，用数值型的，不然得出来的数据与格式如下  
                dataRow.CreateCell(2).SetCellValue(double.Parse(row["交易金额"].ToString()));
                dataRow.GetCell(2).CellStyle = cellStyle;//这里我们把刚才定义的格式赋值到相应的单元格上  

                dataRow.CreateCell(3).SetCellValue(row["1688订单号"].ToString());
                dataRow.CreateCell(4).SetCellValue(row["品名"].ToString());
                dataRow.CreateCell(5).SetCellValue(row["支付宝交易号"].ToString());
                dataRow.CreateCell(6);
                if (!string.IsNullOrEmpty(row["订单金额"].ToString()))
                {
                    dataRow.GetCell(6).SetCellValue(double.Parse(row["订单金额"].ToString()));
                }
                dataRow.GetCell(6).CellStyle = cellStyle;
                dataRow.CreateCell(7).SetCellValue(row["采购1688账号"].ToString());
                dataRow.CreateCell(8);
                if (!string.IsNullOrEmpty(row["Profit"].ToString()))
                {
                    dataRow.GetCell(8).SetCellValue(double.Parse(row["Profit"].ToString()));
                }
                dataRow.GetCell(8).CellStyle = cellStyle;
                dataRow.CreateCell(9).SetCellValue(row["PurStatuName"].ToString());
                rowIndex++;
            }
            // The totals row is placed just as in ExportHSSFWorkbook, shifted to this layout's
            // column positions.
            NPOI.SS.UserModel.IRow ssewRow = sheet.CreateRow(rowIndex);
            ssewRow.CreateCell(5).SetCellValue("合计：");
            ssewRow.CreateCell(6).SetCellValue(double.Parse(sumOrderPrice.ToString()));
            ssewRow.GetCell(6).CellStyle = cellStyle;
            ssewRow.CreateCell(8).SetCellValue(double.Parse(sumProfit.ToString()));
            ssewRow.GetCell(8).CellStyle = cellStyle;

            MemoryStream ms = new MemoryStream();
            workbook.Write(ms, false);
            ms.Flush();
            return workbook;
        }
    }
    /// <summary>
    /// Streams a stock list as an .xls download, with one picture and six centered text columns for
    /// each product row.
    /// </summary>
    public class CreateWareHouseProductStockListToExcel
    {
        /// <summary>
        /// The attachment name is the URL-encoded string 库存列表, sent without a file extension.
        /// </summary>
        public void CreateExcel(DataTable dt)
        {
            string excelName = string.Format("库存列表");
            HttpContext curContext = HttpContext.Current;



            curContext.Response.ContentType = "application/vnd.ms-excel";
            curContext.Response.ContentEncoding = Encoding.UTF8;
            curContext.Response.Charset = "";
            curContext.Response.AppendHeader("Content-Disposition", "attachment;filename=" + HttpUtility.UrlEncode(excelName, Encoding.UTF8));
            curContext.Response.BinaryWrite(Export(dt).ToArray());
            curContext.Response.End();
        }

        public static MemoryStream Export(DataTable dt)
        {
            NPOI.HSSF.UserModel.HSSFWorkbook excelWorkbook = new NPOI.HSSF.UserModel.HSSFWorkbook();
            NPOI.SS.UserModel.ISheet sheet = excelWorkbook.CreateSheet("Sheet1");
            // Widths are in 1/256 of a character: 40 * 133.5 = 5340 is about 20.9 characters, 30 *
            // 128 = 3840 is 15, and 120 * 128 = 15360 is 60.
            sheet.SetColumnWidth(0, (int)(40 * 133.5));
            sheet.SetColumnWidth(1, 30 * 128);
            sheet.SetColumnWidth(2, 40 * 128);
            sheet.SetColumnWidth(3, 30 * 128);
            sheet.SetColumnWidth(4, 30 * 128);
            sheet.SetColumnWidth(5, 60 * 128);
            sheet.SetColumnWidth(6, 120 * 128);


            sheet.PrintSetup.Scale = 67;
            sheet.PrintSetup.FitHeight = 5;
            sheet.PrintSetup.PaperSize = (short)PaperSize.A4;
            sheet.PrintSetup.Landscape = true;
            NPOI.SS.UserModel.IRow titleRow = sheet.CreateRow(0);
            titleRow.CreateCell(0).SetCellValue("图片");
            titleRow.CreateCell(1).SetCellValue("商品名");
            titleRow.CreateCell(2).SetCellValue("SKU");
            titleRow.CreateCell(3).SetCellValue("商品ID");
            titleRow.CreateCell(4).SetCellValue("正常库存");
            titleRow.CreateCell(5).SetCellValue("异常库存");
            titleRow.CreateCell(6).SetCellValue("锁定状态");
            NPOI.SS.UserModel.ICellStyle style = excelWorkbook.CreateCellStyle();
            style.Alignment = HorizontalAlignment.Center;
            style.VerticalAlignment = VerticalAlignment.Center;
            // Unlike the other exports, this one walks dt.Rows directly, so the DefaultView sort
            // and filter are not applied.
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow row = dt.Rows[i];
                //生成行
                NPOI.SS.UserModel.IRow dataRow = sheet.CreateRow(i + 1);
               
                // The application's physical root is used to find the upload folder. The row
                // height set just below is in twips, so 20 * 60 = 1200 makes each data row 60
                // points tall for its picture.
                string parth = System.Web.HttpContext.Current.Server.MapPath("~/");
                //创建列
                
                dataRow.CreateCell(0).Row.Height = 20 * 60;
                // The address is first tested as an absolute URL; only then is it passed on
                // to be fetched and copied.
                if (Uri.IsWellFormedUriString(row["ImageUrl1"].ToString(), UriKind.Absolute))
                {
                    // Passes the loop index i, and AddPieChart anchors the picture to sheet row
                    // i+1, the same row as this record's text.
                    AddPieChart(sheet, excelWorkbook, row["ImageUrl1"].ToString(), i, 1, parth + @"\Uploda\");
                }
                else
                {
                    // If this fallback file is missing, ReadAllBytes throws and the whole export
                    // fails.
                    byte[] bytes = File.ReadAllBytes(parth + "/Uploda/1532944640(1).jpg");
                    int pictureIdx = excelWorkbook.AddPicture(bytes, PictureType.PNG);
                    NPOI.SS.UserModel.IDrawing picture = sheet.CreateDrawingPatriarch();
                    // The anchor arguments are dx1, dy1, dx2, dy2, col1, row1, col2, row2. The
                    // picture spans from column 0 of row i+1 to small offsets into column 1 of row
                    // i+2, filling the picture cell of this data row.
                    NPOI.HSSF.UserModel.HSSFClientAnchor anchor = new NPOI.HSSF.UserModel.HSSFClientAnchor(0, 0, 26, 30, 0, i + 1, 1, i + 1 + 1);
                    picture.CreatePicture(anchor, pictureIdx);

                }
                // The text cells share one style that centers them both ways, matching the tall
                // picture rows.
                dataRow.CreateCell(1).SetCellValue(row["ProductName"].ToString());
                dataRow.GetCell(1).CellStyle = style;
                dataRow.CreateCell(2).SetCellValue(row["SkuName"].ToString());
                dataRow.GetCell(2).CellStyle = style;
                dataRow.CreateCell(3).SetCellValue(row["ProductId"].ToString());
                dataRow.GetCell(3).CellStyle = style;
                dataRow.CreateCell(4).SetCellValue(row["StockQuantity"].ToString());
                dataRow.GetCell(4).CellStyle = style;
                dataRow.CreateCell(5).SetCellValue(row["UnStockQuantity"].ToString());
                dataRow.GetCell(5).CellStyle = style;
                dataRow.CreateCell(6).SetCellValue(row["IsLock"].ToString());
                dataRow.GetCell(6).CellStyle = style;

            }
            MemoryStream ms = new MemoryStream();
            excelWorkbook.Write(ms, false);
            ms.Flush();
            return ms;
        }

        /// <summary>
        /// 在Excel中添加图片
        /// </summary>
        /// <param name="sheet">Excel文件中的sheet表</param>
        /// <param name="row">行位置</param>
        /// <param name="col">列位置</param>
        private static void AddPieChart(NPOI.SS.UserModel.ISheet sheet, NPOI.HSSF.UserModel.HSSFWorkbook workbook, string Filename, int row, int col, string imgPath)
        {
            // Downloads the image with AddImg into imgPath, then rebuilds its location as
            // ~/Uploda/{name}. For the file to be found, imgPath has to point to that same folder.
            HttpContext curContext = HttpContext.Current;
            // AddImg returns either the saved file name or an empty string; the File.Exists check
            // below filters out the empty case.
            string path = AddImg(Filename, imgPath);
            var piePath = "Uploda/" + path;
            string filepath = curContext.Server.MapPath("~/" + piePath);
            if (File.Exists(filepath))
            {
                // 添加一个图片，先将其读取  
                byte[] bytes = File.ReadAllBytes(filepath);

                //添加到workbook  
                int pictureIdx = workbook.AddPicture(bytes, PictureType.PNG);

                //送图片在excel里面添加到精确位置  
                NPOI.HSSF.UserModel.HSSFPatriarch patriarch = (NPOI.HSSF.UserModel.HSSFPatriarch)sheet.CreateDrawingPatriarch();
                // 插入图片  
                NPOI.HSSF.UserModel.HSSFClientAnchor anchor = new
                NPOI.HSSF.UserModel.HSSFClientAnchor(0, 0, 26, 30, 0, row + 1, 1, row + 1 + 1);
                NPOI.HSSF.UserModel.HSSFPicture png = (NPOI.HSSF.UserModel.HSSFPicture)patriarch.CreatePicture(anchor, pictureIdx);
                FileInfo fileInfo = new FileInfo(filepath);
                // The temporary file is deleted once its bytes have been copied into the workbook,
                // so downloads do not pile up in Uploda.
                fileInfo.Delete();
            }


        }

        //根据网络url保存到本地wwwroot文件夹下  
        private static string AddImg(string url, string imgPath)
        {
            // The new file name is the current time in file-time ticks followed by ".jpg". Only
            // that name is returned, not the full path.
            HttpContext curContext = HttpContext.Current;
            string imgname = DateTime.Now.ToFileTime().ToString() + ".jpg"; //新图片名称  
            string imgurl = imgPath + imgname; //新图片地址  
            try
            {
                //-----------------------------用HttpWebResponse方法------------------------------------  
                System.Net.HttpWebRequest webRequest0 = (System.Net.HttpWebRequest)System.Net.WebRequest.Create(url); //下载编号：1  
                System.Net.HttpWebResponse response0 = (System.Net.HttpWebResponse)webRequest0.GetResponse(); //获取响应  
                System.Net.HttpWebResponse response = (System.Net.HttpWebResponse)webRequest0.GetResponse();//取响应结果  
                // ContentLength is -1 when the server sends no length, so only an explicit length
                // of zero skips the download.
                if (response0.ContentLength != 0)//图片存在  
                {
                    // Image.FromStream throws on non-image data; the catch returns an empty string
                    // instead of a file name.
                    System.Drawing.Image img = System.Drawing.Image.FromStream(response.GetResponseStream()); //响应流为图片格式  
                    using (img)//创建图片  
                    {
                        // Image.Save(string) keeps the decoded image's own format, so the .jpg
                        // extension does not force JPEG encoding.
                        img.Save(imgurl); //根据url保存到本地  
                        img.Dispose();//注销  
                    }
                }
            }
            catch (Exception e)
            {
                // Any failure lands here, including a malformed URL, a network error, an HTTP
                // error status (which GetResponse raises as WebException), undecodable data or a
                // failed save. The caller receives an empty string in every such case.
                return string.Empty;
            }
            return imgname;
        }

    }
}
