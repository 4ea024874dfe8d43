/*
 * Converts lists of finance records into DataTables for export, with one method for each record
 * type. Each method first declares typed columns, so column order follows the order of the Add
 * calls. It then adds a new row to the table for every list item and fills that row field by
 * field. After the loop it appends one blank row when the table already holds more than one row.
 * The methods keep no state between calls.
 */
using Mellatec.Api.Domain.Finance;
using System;
using System.Collections.Generic;
using System.Data;

namespace PelbeRex.Finance.Core
{
    public class PaymentStatistics
    {
        /// <summary>
        /// 余额明细导出
        /// </summary>
        /// <param name="banlanceDetail">y余额数据集合</param>
        /// <returns>数据表</returns>
        public DataTable GetCustomerBalanceDetails(List<CustomerBalance> banlanceDetail)
        {
            // Column names here must match the strings used in the row assignments below, because
            // DataRow's string indexer throws on an unknown name.
            DataTable dataTable = new DataTable();
            dataTable.Columns.Add(new DataColumn() { ColumnName = "CustomerCode", DataType = typeof(string) });
            dataTable.Columns.Add(new DataColumn() { ColumnName = "CustomerName", DataType = typeof(string) });
            // Balance is typed decimal, so the table holds it as a number rather than text.
            dataTable.Columns.Add(new DataColumn() { ColumnName = "Balance", DataType = typeof(decimal) });
            for (int i = 0; i < banlanceDetail.Count; i++)
            {
                CustomerBalance detail = banlanceDetail[i];
                DataRow dr = dataTable.NewRow();
                // The row joins the table before its fields are set, so if a later assignment
                // throws, a partly filled row stays in Rows.
                dataTable.Rows.Add(dr);
                dr["CustomerCode"] = detail.CustomerCode;
                dr["CustomerName"] = detail.CustomerName;
                dr["Balance"] = detail.Balance;
            }
            // The null checks always pass for a table built above, so the count test decides.
            // Example: 0 or 1 input items give 0 or 1 rows and no blank row; 2 items give 2 data
            // rows plus 1 blank row, 3 in all.
            if (dataTable != null && dataTable.Rows != null && dataTable.Rows.Count > 1)
            {
                // A row from NewRow with nothing assigned holds DBNull in every column, typed
                // columns included.
                DataRow dr = dataTable.NewRow();
                dataTable.Rows.Add(dr);
            }
            // A null list throws at Count before any table is returned; an empty list returns a
            // table with its columns and no rows.
            return dataTable;
        }

        /// <summary>
        /// 客户单日明细导出
        /// </summary>
        /// <param name="banlanceDetail"></param>
        /// <returns></returns>
        public DataTable GetCustomerCostDay(List<TheCostOfDay> banlanceDetail)
        {
            // Same steps as the balance export, with thirteen columns that mix text, decimal and
            // DateTime types.
            DataTable dataTable = new DataTable();
            dataTable.Columns.Add(new DataColumn() { ColumnName = "CustomerOrderNo", DataType = typeof(string) });
            dataTable.Columns.Add(new DataColumn() { ColumnName = "PurchaseOrderNo", DataType = typeof(string) });
            dataTable.Columns.Add(new DataColumn() { ColumnName = "FeeItem", DataType = typeof(string) });            
            dataTable.Columns.Add(new DataColumn() { ColumnName = "PaymentTypeName", DataType = typeof(string) });
            dataTable.Columns.Add(new DataColumn() { ColumnName = "Quantity", DataType = typeof(decimal) });
            dataTable.Columns.Add(new DataColumn() { ColumnName = "UnitPrice", DataType = typeof(decimal) });
            dataTable.Columns.Add(new DataColumn() { ColumnName = "Amount", DataType = typeof(decimal) });
            dataTable.Columns.Add(new DataColumn() { ColumnName = "Currency", DataType = typeof(string) });
            dataTable.Columns.Add(new DataColumn() { ColumnName = "ExchangeRate", DataType = typeof(decimal) });
            dataTable.Columns.Add(new DataColumn() { ColumnName = "ChargeUnit", DataType = typeof(string) });
            dataTable.Columns.Add(new DataColumn() { ColumnName = "FeeStatus", DataType = typeof(string) });
            // AuditOn and CreatedOn are DateTime columns, so a value assigned to them that cannot
            // be converted to DateTime makes the assignment throw.
            dataTable.Columns.Add(new DataColumn() { ColumnName = "AuditOn", DataType = typeof(DateTime) });
            dataTable.Columns.Add(new DataColumn() { ColumnName = "CreatedOn", DataType = typeof(DateTime) });
            // Rows keep the list order; no sorting, grouping or totalling is done here.
            for (int i = 0; i < banlanceDetail.Count; i++)
            {
                TheCostOfDay detail = banlanceDetail[i];
                DataRow dr = dataTable.NewRow();
                dataTable.Rows.Add(dr);
                dr["CustomerOrderNo"] = detail.CustomerOrderNo;
                dr["PurchaseOrderNo"] = detail.PurchaseOrderNo;
                dr["FeeItem"] = detail.FeeItem;
                dr["PaymentTypeName"] = detail.PaymentTypeName;
                dr["Quantity"] = detail.Quantity;
                dr["UnitPrice"] = detail.UnitPrice;
                dr["Amount"] = detail.Amount;
                dr["Currency"] = detail.Currency;
                dr["ExchangeRate"] = detail.ExchangeRate;
                dr["ChargeUnit"] = detail.ChargeUnit;
                dr["FeeStatus"] = detail.FeeStatus;
                dr["AuditOn"] = detail.AuditOn;
                dr["CreatedOn"] = detail.CreatedOn;
            }
            // The same rule as above: the blank row appears only when at least two data rows were
            // added.
            if (dataTable != null && dataTable.Rows != null && dataTable.Rows.Count > 1)
            {
                DataRow dr = dataTable.NewRow();
                dataTable.Rows.Add(dr);
            }
            return dataTable;
        }
        /// <summary>
        /// Exports balance movement entries in fifteen columns, from serial number and customer
        /// through income, pay and both balances to the creator's name. It follows the same build,
        /// fill and blank-row steps as the other methods.
        /// </summary>
        public DataTable GetBalanceDetails(List<BalanceDetails> banlanceDetail)
        {
            DataTable dataTable = new DataTable();
            dataTable.Columns.Add(new DataColumn() { ColumnName = "SerialNo", DataType = typeof(string) });
            dataTable.Columns.Add(new DataColumn() { ColumnName = "CustomerCode", DataType = typeof(string) });
            dataTable.Columns.Add(new DataColumn() { ColumnName = "CustomerName", DataType = typeof(string) });
            dataTable.Columns.Add(new DataColumn() { ColumnName = "CreatedOn", DataType = typeof(DateTime) });
            dataTable.Columns.Add(new DataColumn() { ColumnName = "OrderNo", DataType = typeof(string) });
            dataTable.Columns.Add(new DataColumn() { ColumnName = "Remark", DataType = typeof(string) });
            dataTable.Columns.Add(new DataColumn() { ColumnName = "Income", DataType = typeof(decimal) });
            dataTable.Columns.Add(new DataColumn() { ColumnName = "Pay", DataType = typeof(decimal) });
            // Balance and PreviousBalance are copied as given; nothing here checks that
            // PreviousBalance plus Income minus Pay equals Balance.
            dataTable.Columns.Add(new DataColumn() { ColumnName = "Balance", DataType = typeof(decimal) });
            dataTable.Columns.Add(new DataColumn() { ColumnName = "PreviousBalance", DataType = typeof(decimal) });
            dataTable.Columns.Add(new DataColumn() { ColumnName = "CurrencyCode", DataType = typeof(string) });
            dataTable.Columns.Add(new DataColumn() { ColumnName = "BalanceDetailCnName", DataType = typeof(string) });
            dataTable.Columns.Add(new DataColumn() { ColumnName = "IncomeCnName", DataType = typeof(string) });
            dataTable.Columns.Add(new DataColumn() { ColumnName = "PaymentCnName", DataType = typeof(string) });
            dataTable.Columns.Add(new DataColumn() { ColumnName = "CreatedByName", DataType = typeof(string) });
            // Each source item becomes exactly one row, at the same index it has in the list.
            for (int i = 0; i < banlanceDetail.Count; i++)
            {
                BalanceDetails detail = banlanceDetail[i];
                DataRow dr = dataTable.NewRow();
                dataTable.Rows.Add(dr);
                dr["SerialNo"] = detail.SerialNo;
                dr["CustomerCode"] = detail.CustomerCode;
                dr["CustomerName"] = detail.CustomerName;
                dr["CreatedOn"] = detail.CreatedOn;
                dr["OrderNo"] = detail.OrderNo;
                dr["Remark"] = detail.Remark;
                dr["Income"] = detail.Income;
                dr["Pay"] = detail.Pay;
                dr["Balance"] = detail.Balance;
                dr["PreviousBalance"] = detail.PreviousBalance;
                dr["CurrencyCode"] = detail.CurrencyCode;
                dr["BalanceDetailCnName"] = detail.BalanceDetailCnName;
                dr["IncomeCnName"] = detail.IncomeCnName;
                dr["PaymentCnName"] = detail.PaymentCnName;
                dr["CreatedByName"] = detail.CreatedByName;
            }
            if (dataTable != null && dataTable.Rows != null && dataTable.Rows.Count > 1)
            {
                DataRow dr = dataTable.NewRow();
                dataTable.Rows.Add(dr);
            }
            return dataTable;
        }
    }
}
