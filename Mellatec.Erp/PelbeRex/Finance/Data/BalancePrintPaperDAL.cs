/*
 * Builds the BalancePrintPaper model for one record: it finds the BalanceAduits row whose SerialId
 * equals the given id, copies its fields, then adds the customer's code and mobile, the English
 * income type name and the front website's home page through three further lookups. All queries
 * share one ErpEntities context that is disposed before returning. When no row matches, the new
 * model is returned without any values copied into it.
 */
using System;
using Mellatec.Data.SqlClient;
using PelbeRex.Finance.Core;
using System.Data.SqlClient;
using Mellatec.Utilities;
using System.Linq;

namespace PelbeRex.Finance.Data
{
    public class BalancePrintPaperDAL
    {

        public static BalancePrintPaper GetBalancePaper(long id)
        {
            BalancePrintPaper model = new BalancePrintPaper();
            using (ErpEntities db = new ErpEntities())
            {
                var BalanceAduit = db.BalanceAduits.FirstOrDefault(p => p.SerialId == id);

                if (BalanceAduit != null)
                {
                    model.CustomerName = BalanceAduit.CustomerName;
                    model.RecieptNo = BalanceAduit.DealNumber;
                    // Creation date and time go into separate strings, day-month-year with dashes
                    // and a 24-hour clock; CurrentTime below is the local date of printing, not of
                    // the record.
                    model.TradingDate = BalanceAduit.CreatedOn.ToString("dd-MM-yyyy");
                    model.Time = BalanceAduit.CreatedOn.ToString("HH:mm:ss");
                    model.LodaName = BalanceAduit.AduitbyName;
                    model.CurrentTime = DateTime.Now.ToString("dd-MM-yyyy");
                    model.TotalAmount = BalanceAduit.OriginalAmount;
                    model.CurrencyType = BalanceAduit.OriginalCurrencyCode;

                    var Customer = db.Customers.FirstOrDefault(p => p.CustomerId == BalanceAduit.CustomerId);
                    if (Customer != null)
                    {
                        model.CustomerCode = Customer.CustomerCode;
                        model.Mobile = Customer.Mobile;

                    }

                    // The id is converted to a byte before the query, outside the lambda; a value
                    // outside 0 to 255 throws OverflowException.
                    byte typeID = Convert.ToByte(BalanceAduit.IncomeTypeId);
                    var IncomeType = db.IncomeTypes.FirstOrDefault(p => p.ID == typeID);
                    if (IncomeType != null)
                    {
                        model.Description = IncomeType.EnName;

                    }

                    var FrontWebsite = db.FrontWebsites.FirstOrDefault(p => p.WebsiteId == BalanceAduit.WebsiteId);
                    if (FrontWebsite != null)
                    {

                        model.WebsiteName = FrontWebsite.HomePage;
                    }
                    


                }
            }

            return model;

        }




    }
}
