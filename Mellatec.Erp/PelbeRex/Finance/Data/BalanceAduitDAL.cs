/*
 * Offers GetFeeIncomePayList, which returns a new DataSet holding no tables, whatever order
 * numbers are passed in.
 */
using System;
using System.Data;


namespace PelbeRex.Finance.Data
{
	public class BalanceAduitDAL
	{
		public BalanceAduitDAL()
		{}
        
        public static DataSet GetFeeIncomePayList(String CustomerOrderNo,String PurchaseOrderNo) 
        { 
            DataSet ds = new DataSet();



            return ds;         
        }

	}
}
