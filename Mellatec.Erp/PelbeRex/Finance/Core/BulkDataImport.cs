/*
 * Loads the first worksheet of an .xls or .xlsx workbook into a DataTable of text columns, and
 * copies a DataTable into a SQL Server table in batches. ExcelToDataTable takes a caller-given
 * header row and keeps each cell's raw text. ParseExcel finds its header as the first present row
 * at or after a skip count, builds cleaned, de-duplicated column names through CreateColumns and
 * CleanColumnName, and fills rows through ReadDataRows, with GetCellValue turning every cell into
 * text. BulkInsertToDatabase maps columns by name, so a table handed to it must already use the
 * destination's column names.
 */
using System;
using System.IO;
using System.Text.RegularExpressions;
using System.Data;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using System.Data.SqlClient;

namespace PelbeRex.Finance.Core
{
    /// <summary>
    /// 大数据批量导入数据库
    /// </summary>
    public static class BulkDataImport
    {
        /// <summary>
        /// 使用SqlBulkCopy批量插入数据到数据库
        /// </summary>
        /// <param name="dataTable">要插入的DataTable</param>
        /// <param name="connectionString">数据库连接字符串</param>
        /// <param name="tableName">目标表名</param>
        /// <param name="batchSize">批次大小，默认1000</param>
        /// <returns>插入的记录数</returns>
        public static int BulkInsertToDatabase(DataTable dataTable, string connectionString, string tableName, int batchSize = 1000)
        {
            // All arguments are checked before any connection work, so bad input fails with an
            // argument exception rather than a database error.
            if (dataTable == null)
                throw new ArgumentNullException(nameof(dataTable));
                
            if (string.IsNullOrWhiteSpace(connectionString))
                throw new ArgumentException("连接字符串不能为空", nameof(connectionString));
                
            if (string.IsNullOrWhiteSpace(tableName))
                throw new ArgumentException("表名不能为空", nameof(tableName));
                
            if (batchSize <= 0)
                throw new ArgumentException("批次大小必须大于0", nameof(batchSize));
                
            // An empty table returns 0 before any connection is opened.
            if (dataTable.Rows.Count == 0)
            {
                Console.WriteLine("没有数据需要插入");
                return 0;
            }
            
            // 使用SqlBulkCopy进行批量插入
            using (SqlBulkCopy bulkCopy = new SqlBulkCopy(connectionString, SqlBulkCopyOptions.UseInternalTransaction))
            {
                // 设置目标表名
                bulkCopy.DestinationTableName = tableName ?? "";
                
                // 设置批处理大小（根据内存和性能需求调整）
                bulkCopy.BatchSize = batchSize;
                
                // 设置超时时间（秒）
                bulkCopy.BulkCopyTimeout = 1200; // 20分钟
                
                // 设置通知频率
                bulkCopy.NotifyAfter = 100;
                
                // 映射列（假设DataTable的列名与数据库表列名一致）
                foreach (DataColumn column in dataTable.Columns)
                {
                    // Mapping by name lets the DataTable's column order differ from the table's,
                    // but a DataTable column with no matching destination column makes
                    // WriteToServer fail.
                    bulkCopy.ColumnMappings.Add(column.ColumnName, column.ColumnName);
                }
                
                // UseInternalTransaction commits each batch of batchSize rows on its own, so a
                // failure rolls back only the current batch and rows from earlier batches stay in
                // the table. The returned count is the DataTable's row count, not a figure
                // reported by the server. SqlException is caught before InvalidOperationException
                // and both before Exception, and each is rethrown with the target table name and
                // the original as inner exception.
                try
                {
                    // 执行批量插入
                    bulkCopy.WriteToServer(dataTable);
                    
                    // 返回插入的记录数
                    return dataTable.Rows.Count;
                }
                catch (SqlException sqlEx)
                {
                    // 处理SQL特定的异常
                    throw new Exception($"数据库操作失败。目标表：{tableName}。错误代码：{sqlEx.Number}，详情：{sqlEx.Message}", sqlEx);
                }
                catch (InvalidOperationException invalidOpEx)
                {
                    // 处理无效操作异常（如数据类型不匹配）
                    throw new Exception($"数据类型不匹配或连接问题。目标表：{tableName}。错误详情：{invalidOpEx.Message}", invalidOpEx);
                }
                catch (Exception ex)
                {
                    // 处理其他异常
                    throw new Exception($"批量插入失败。目标表：{tableName}。错误详情：{ex.Message}", ex);
                }
            }
        }
        
        /// <summary>
        /// 将Excel(适用于OA系统导出的Excel表格)的内容，导出到DataTable
        /// </summary>
        /// <param name="filePath">Excel文件路径</param>
        /// <param name="isFirstRowColumn">是否将第一行作为列名</param>
        /// <param name="initRow">开始行数</param>
        /// <returns>返回包含Excel数据的DataTable</returns>
        public static DataTable ExcelToDataTable(string filePath, bool isFirstRowColumn, int initRow = 0)
        {
            // 初始化一个空的DataTable
            DataTable dataTable = new DataTable();

            int startRow = 0; // 数据开始行                
            
            // Any failure in here, such as a missing file or a missing header row, reaches the
            // catch below and comes back as a plain Exception that holds only the original message
            // text.
            try
            {
                using (FileStream fileStream = new FileStream(filePath, FileMode.Open, FileAccess.Read))
                {
                    // The .xlsx test must come first because ".xls" is also found inside ".xlsx";
                    // for "data.xls" the first IndexOf gives -1 and the second 4, so HSSF is used.
                    // Both tests match anywhere in the path and are case-sensitive, so "DATA.XLSX"
                    // is rejected.
                    IWorkbook workbook = null;

                    // 根据文件扩展名判断使用哪个Excel引擎解析
                    if (filePath.IndexOf(".xlsx") > 0) // 2007版
                        workbook = new XSSFWorkbook(fileStream);
                    else if (filePath.IndexOf(".xls") > 0) // 2003版
                        workbook = new HSSFWorkbook(fileStream);
                    else
                        throw new Exception("不支持的文件格式");
                        
                    using (workbook)
                    {
                        // 获取第一页的工作表内容
                        ISheet sheet = workbook.GetSheetAt(0);
                        if (sheet != null)
                        {
                            // 获取标题行（即DataTable的表头行，即第K行）
                            IRow headerRow = sheet.GetRow(initRow);
                            // LastCellNum is one past the last cell index, so a header row with
                            // cells 0 to 4 gives 5 columns; a missing header row leaves headerRow
                            // null and fails here.
                            int cellCount = headerRow.LastCellNum; // 总列数
                            // 如果用户选择使用第一行作为列名
                            if (isFirstRowColumn)
                            {
                                for (int j = 0; j < cellCount; ++j)
                                {
                                    ICell cell = headerRow.GetCell(j);

                                    // 如果单元格值不为空，则添加列
                                    if (cell != null)
                                    {
                                        // The cell's text form is used, so numeric header cells
                                        // are accepted as well as text.
                                        string cellValue = cell.ToString();
                                        if (cellValue != null)
                                        {
                                            // 创建一个新的DataColumn并添加到DataTable
                                            DataColumn column = new DataColumn(cellValue);
                                            // Columns are added in sheet order, one per sheet
                                            // index, so each column matches its sheet index.
                                            dataTable.Columns.Add(column);
                                        }
                                    }
                                    else
                                    {
                                        // A nameless DataColumn gets a generated name such as
                                        // Column1 when it is added.
                                        dataTable.Columns.Add(new DataColumn());
                                    }
                                }
                                // 数据从标题行的下一行开始读取
                                startRow = initRow + 1;
                                
                            }
                            else
                            {
                                // 如果不使用第一行作为列名，数据从工作表的第一行开始读取
                                for (int j = 0; j < cellCount; ++j)
                                    dataTable.Columns.Add(new DataColumn());
                                // On this branch initRow only chose the row that set the column
                                // count; data starts at the sheet's first physical row, which may
                                // be the header row itself.
                                startRow = sheet.FirstRowNum;
                            }

                            int rowCount = sheet.LastRowNum;
                            // 遍历所有有效行
                            for (int i = startRow; i <= rowCount; ++i)
                            {
                                IRow row = sheet.GetRow(i);
                                // FirstCellNum is -1 for a row that exists but holds no cells, so
                                // such rows, like missing ones, add no DataRow.
                                if (row != null && row.FirstCellNum != -1)
                                {
                                    // 创建一个新的DataRow并添加到DataTable
                                    DataRow dataRow = dataTable.NewRow();
                                    // Columns before FirstCellNum stay DBNull, and cells at or
                                    // past cellCount are dropped: with 5 header columns a value at
                                    // index 6 is lost.
                                    for (int j = row.FirstCellNum; j < cellCount; ++j)
                                    {
                                        if (row.GetCell(j) != null)
                                            dataRow[j] = row.GetCell(j).ToString();
                                    }
                                    dataTable.Rows.Add(dataRow);
                                }
                            }
                        }
                    }
                    return dataTable;
                }
            }
            catch (Exception ex)
            {
                throw new Exception("Exception: " + ex.Message);
            }
        }
        
        /// <summary>
        /// 解析Excel文件到DataTable
        /// </summary>
        /// <param name="filePath">Excel文件路径</param>
        /// <param name="skipStartRows">跳过开头的行数</param>
        /// <param name="skipEndRows">跳过结尾的行数</param>
        /// <returns>解析后的DataTable</returns>
        public static DataTable ParseExcel(string filePath, int skipStartRows = 0, int skipEndRows = 0)
        {
            if (string.IsNullOrEmpty(filePath))
                throw new ArgumentException("文件路径不能为空");

            // Checked up front so a missing file gives FileNotFoundException rather than an error
            // from the stream constructor.
            if (!File.Exists(filePath))
                throw new FileNotFoundException("文件不存在: " + filePath);

            DataTable dataTable = new DataTable();

            using (FileStream fileStream = new FileStream(filePath, FileMode.Open, FileAccess.Read))
            {
                // Same extension test as ExcelToDataTable, with the same ordering and case rules.
                IWorkbook workbook = null;

                // 根据文件扩展名判断使用哪个Excel引擎解析
                if (filePath.IndexOf(".xlsx") > 0) // 2007版
                    workbook = new XSSFWorkbook(fileStream);
                else if (filePath.IndexOf(".xls") > 0) // 2003版
                    workbook = new HSSFWorkbook(fileStream);
                else
                    throw new Exception("不支持的文件格式");

                ISheet sheet = workbook.GetSheetAt(0);

                if (sheet == null)
                    throw new Exception($"工作表索引 {0} 不存在");

                // 查找列头行
                int headerRowIndex = -1;
                // The header is the first row at or after skipStartRows that exists in the sheet,
                // even if blank: skipStartRows 2 with row 2 missing and row 3 present gives header
                // 3 and data from row 4.
                for (int i = skipStartRows; i <= sheet.LastRowNum; i++)
                {
                    IRow row = sheet.GetRow(i);
                    if (row != null)
                    {
                        headerRowIndex = i;
                        break;
                    }
                }

                if (headerRowIndex == -1)
                    throw new Exception("未找到有效的列头行");

                // 创建列头
                CreateColumns(dataTable, sheet.GetRow(headerRowIndex));

                // 读取数据行
                ReadDataRows(dataTable, sheet, headerRowIndex + 1, skipEndRows);
            }

            return dataTable;
        }

        /// <summary>
        /// 创建DataTable的列
        /// </summary>
        private static void CreateColumns(DataTable dataTable, IRow headerRow)
        {
            if (headerRow == null) return;

            // Every index up to LastCellNum gets a column, so an absent header cell still creates
            // a column and later columns keep their sheet index.
            for (int j = 0; j < headerRow.LastCellNum; j++)
            {
                ICell cell = headerRow.GetCell(j);
                string columnName = GetCellValue(cell)?.Trim();
                if (string.IsNullOrEmpty(columnName))
                {
                    // Empty or whitespace names fall back to a 1-based name, so index 2 gives
                    // "Column3".
                    columnName = $"Column{j + 1}";
                }
                
                // 清除非法字符
                columnName = CleanColumnName(columnName);
                
                // 检查列名是否已存在，如果存在则添加后缀
                string finalColumnName = columnName;
                int suffix = 1;
                // Suffixes count up until the name is free: a second "Amount" becomes "Amount_1",
                // a third "Amount_2", and if "Amount_1" was already a header, the second "Amount"
                // goes straight to "Amount_2".
                while (dataTable.Columns.Contains(finalColumnName))
                {
                    finalColumnName = $"{columnName}_{suffix}";
                    suffix++;
                }
                
                // Added with the default string type, so every field holds the text from
                // GetCellValue.
                dataTable.Columns.Add(finalColumnName);
            }
        }

        /// <summary>
        /// 读取数据行
        /// </summary>
        private static void ReadDataRows(DataTable dataTable, ISheet sheet, int startRowIndex, int skipEndRows = 0)
        {
            // skipEndRows counts physical row indexes back from LastRowNum, missing rows included:
            // LastRowNum 50 with skipEndRows 2 reads up to row 48.
            int endRowIndex = sheet.LastRowNum - skipEndRows;
            int columnCount = dataTable.Columns.Count;

            for (int i = startRowIndex; i <= endRowIndex; i++)
            {
                IRow row = sheet.GetRow(i);
                if (row == null || row.Cells.Count == 0) continue;

                DataRow dataRow = dataTable.NewRow();
                for (int j = 0; j < columnCount; j++)
                {
                    // CREATE_NULL_AS_BLANK hands GetCellValue a blank cell instead of null, so an
                    // empty position gets the blank cell's text rather than DBNull; cells past the
                    // header's column count are never read.
                    ICell cell = row.GetCell(j, MissingCellPolicy.CREATE_NULL_AS_BLANK);
                    dataRow[j] = GetCellValue(cell);
                }
                dataTable.Rows.Add(dataRow);
            }
        }

        /// <summary>
        /// 获取单元格的值
        /// </summary>
        private static string GetCellValue(ICell cell)
        {
            // Null comes only from a missing header cell, for which CreateColumns then generates a
            // name.
            if (cell == null)
                return null;

            switch (cell.CellType)
            {
                case CellType.String:
                    return cell.StringCellValue;
                    
                case CellType.Numeric:
                    if (DateUtil.IsCellDateFormatted(cell))
                    {
                        // Formatted with the current culture's default date and time pattern, so
                        // the text depends on the machine's settings.
                        return cell.DateCellValue.ToString();
                    }
                    else
                    {
                        double value = cell.NumericCellValue;
                        // "G" writes no group separators, e.g. 1234.5 gives "1234.5"; very large
                        // values switch to exponent form and the decimal separator follows the
                        // current culture.
                        return value.ToString("G");
                    }
                    
                case CellType.Boolean:
                    bool boolValue = cell.BooleanCellValue;
                    // Yields "True" or "False".
                    return boolValue.ToString();
                    
                case CellType.Formula:
                    try
                    {
                        // EvaluateInCell writes the result back into the cell in place of the
                        // formula and returns that cell, so the recursive call reads it by its
                        // result type; a new evaluator is created for every formula cell.
                        string formulaResult = GetCellValue(WorkbookFactory.CreateFormulaEvaluator(cell.Sheet.Workbook).EvaluateInCell(cell));
                        return formulaResult;
                    }
                    catch
                    {
                        // If evaluation throws, the cell's own text form is returned instead.
                        return cell.ToString();
                    }
                    
                default:
                    // Blank and error cells, among other types, fall back to the cell's text form.
                    return cell.ToString();
            }
        }

        /// <summary>
        /// 清理列名中的非法字符
        /// </summary>
        private static string CleanColumnName(string columnName)
        {
            // CreateColumns substitutes Column{j+1} before calling, so it never passes an empty
            // name.
            if (string.IsNullOrEmpty(columnName))
                return "Column";
                
            // 移除或替换非法字符
            string cleaned = Regex.Replace(columnName, @"[^\w\u4e00-\u9fa5]", "_");
            
            // 确保列名不以数字开头
            if (Regex.IsMatch(cleaned, @"^\d"))
            {
                // Each character outside \w and the listed CJK range became one "_", keeping the
                // length: "Amount (USD)" becomes "Amount__USD_", and "1st Qty" becomes "1st_Qty"
                // and then "Col_1st_Qty".
                cleaned = "Col_" + cleaned;
            }
            
            return string.IsNullOrEmpty(cleaned) ? "Column" : cleaned;
        }
    }
}
