/*
 * Pulls Alipay trade records over the open API and books them into the finance ledger of
 * running-water accounts. The public GetRecords pages through the trade search with an access
 * token, which RefreshToken gets from a stored refresh token and writes back to the mall pay
 * account. InsertRecords then keeps only settled trades, skips any whose Alipay order number is
 * already stored, and saves each new row with a running balance from GetBalance. Each insert is
 * saved before the next balance is read, so records are booked in list order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Aop.Api.Domain;
using Mellatec.Data.SqlClient;
using PelbeRex.Data.Finance.SqlClient;

namespace PelbeRex.Finance.ServicesBLL.Base
{
    public class AlipayRecordBll
    {
        private string appid = "YOUR_ALIPAY_APP_ID";
        private string privateKey = @"C:\ErpFiles\rsa_private_key.pem";
        /// <summary>
        /// Fetches pages of 200 starting at page 1 and appends them until a page comes back null or
        /// shorter than 200. For 450 matching trades that means pages of 200, 200 and 50, so three
        /// calls. When the total is an exact multiple of 200, one more request is made and ends the
        /// loop. An error on any page throws, and the pages already gathered are discarded.
        /// </summary>
        public List<TradeRecord> GetRecords(DateTime start_created, DateTime end_created, string authToken)
        {
            List<TradeRecord> lists = new List<TradeRecord>();
            Int64 index = 1;
            while (true)
            {
                List<TradeRecord> newlists = GetRecords(index, 200, start_created, end_created, authToken);
                if (newlists == null)
                    break;
                lists.AddRange(newlists);
                index++;
                if (newlists.Count < 200)
                {
                    break;
                }
            }
            return lists;

        }
        /// <summary>
        /// Builds a new client for each page and sends the time window as yyyy-MM-dd HH:mm:ss
        /// strings. It returns the page's records, or throws with the gateway's code and
        /// sub-message.
        /// </summary>
        private List<TradeRecord> GetRecords(Int64 pageNo, Int64 pageSize, DateTime start_created, DateTime end_created, string authToken)
        {
            //阿里支付宝开放API
            Aop.Api.IAopClient client = new Aop.Api.DefaultAopClient(
                "https://openapi.alipay.com/gateway.do",
                appid,
                privateKey, "json");


            Aop.Api.Request.AlipayUserTradeSearchRequest req = new Aop.Api.Request.AlipayUserTradeSearchRequest();
            req.PageSize = pageSize.ToString();//每 页返回的交易记录数，最大 200，若大于 200 则以 200 为准
            req.EndTime = end_created.ToString("yyyy-MM-dd HH:mm:ss");//查询交易发生结束时间
            req.StartTime = start_created.ToString("yyyy-MM-dd HH:mm:ss");//查询交易发生开始时间
            req.PageNo = pageNo.ToString("");//当前页码数

            Aop.Api.Response.AlipayUserTradeSearchResponse res = client.Execute(req, authToken);
            if (!res.IsError)
            {
                return res.TradeRecords;
            }
            else
            {
                throw new Exception("查询支付宝收支记录失败,错误代码:" + res.Code + ",错误信息:" + res.SubMsg);
            }
        }
        /// <summary>
        /// Exchanges the account's stored refresh token for a new access token. It then reloads the
        /// account row by id in a fresh context and saves the new access token, the current time
        /// and the replacement refresh token before returning the access token. On an error
        /// response nothing is saved and an exception is thrown.
        /// </summary>
        public string RefreshToken(MallPayAccount pay)
        {
            string authToken = "";
            //阿里支付宝开放API
            Aop.Api.IAopClient client = new Aop.Api.DefaultAopClient(
                "https://openapi.alipay.com/gateway.do",
                appid,
                privateKey,
                "json");


            Aop.Api.Request.AlipaySystemOauthTokenRequest req = new Aop.Api.Request.AlipaySystemOauthTokenRequest();
            req.GrantType = "refresh_token";
            req.RefreshToken = pay.RefreshToken;
            Aop.Api.Response.AlipaySystemOauthTokenResponse res = client.Execute(req);
            if (!res.IsError)
            {
                authToken = res.AccessToken;
                using (ErpEntities entities = new ErpEntities())
                {
                    MallPayAccount model = entities.MallPayAccounts.Where(p => p.MallPayAccountId == pay.MallPayAccountId).FirstOrDefault();
                    model.AccessToken = res.AccessToken;
                    model.AccessTokenOn = DateTime.Now;
                    model.RefreshToken = res.RefreshToken;
                    entities.SaveChanges();
                }
            }
            else
            {
                throw new Exception("查询支付宝收支记录失败,错误代码:" + res.Code + ",错误信息:" + res.SubMsg);
            }
            return authToken;
        }
        public void InsertRecords(List<TradeRecord> lists, MallPayAccount alipay)
        {
            foreach (var item in lists)
            {
                // Only these three statuses are booked; every other status is skipped with no
                // trace.
                if (item.OrderStatus == "TRADE_SUCCESS" || item.OrderStatus == "TRANSFER_WITHDRAW_SUCCESS" || item.OrderStatus == "TRADE_FINISHED")
                {
                    using (PelbeRex_FinanceEntities entities = new PelbeRex_FinanceEntities())
                    {
                        // The Alipay order number is the dedup key, so rerunning over an
                        // overlapping time range adds nothing twice. SingleOrDefault throws if two
                        // stored rows already share the number.
                        var alipayrecord = entities.RunningWaterAccounts.Where(m => m.OutId == item.AlipayOrderNo).SingleOrDefault();
                        if (alipayrecord == null)
                        {
                            try
                            {
                                RunningWaterAccount newrecord = new RunningWaterAccount();
                                newrecord.OperationTime = Convert.ToDateTime(item.CreateTime);
                                newrecord.Description = item.OrderTitle;
                                // Any type other than "in" is booked as a credit.
                                if (item.InOutType == "in")
                                {
                                    //收入
                                    newrecord.Debit = Convert.ToDecimal(item.TotalAmount);
                                    newrecord.Credit = 0;
                                    // The balance is the saved ledger total plus this amount: with
                                    // 100.00 on the books and an incoming 30.00, the row stores
                                    // 130.00.
                                    newrecord.Balance = GetBalance(alipay.MallPayAccountName) + Convert.ToDecimal(item.TotalAmount);
                                }
                                else
                                {
                                    newrecord.Debit = 0;
                                    newrecord.Credit = Convert.ToDecimal(item.TotalAmount);
                                    newrecord.Balance = GetBalance(alipay.MallPayAccountName) - Convert.ToDecimal(item.TotalAmount);
                                }

                                newrecord.Channel = "Alipay";
                                newrecord.CreatedOn = DateTime.Now;
                                newrecord.CreatedById = 0;
                                newrecord.CreatedByName = "";
                                newrecord.Status = 1;
                                newrecord.ModifiedById = 0;
                                newrecord.ModifiedOn = DateTime.Now;
                                newrecord.ModifiedByName = "";
                                newrecord.DeletionStateCode = 0;
                                newrecord.BalanceDetailAuditStatusId = 1;
                                newrecord.WebsiteId = 1;
                                newrecord.UniqueId = Guid.NewGuid();
                                newrecord.OutId = item.AlipayOrderNo;
                                newrecord.AccountNo = alipay.MallPayAccountName;
                                entities.RunningWaterAccounts.AddObject(newrecord);
                                // Saving here, per record, lets the next GetBalance call see this
                                // row.
                                entities.SaveChanges();
                            }
                            catch (Exception ex)
                            {
                                throw new Exception(ex.Message + " 支付宝订单号：" + item.AlipayOrderNo.Length.ToString());
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 获取支付宝余额
        /// </summary>
        /// <param name="alipayAccount"></param>
        /// <returns></returns>
        public decimal GetBalance(string alipayAccount)
        {
            using (PelbeRex_FinanceEntities entities = new PelbeRex_FinanceEntities())
            {
                decimal balance = 0;
                // Rows with a nonzero deletion state are left out of the balance.
                var rwaQuery = entities.RunningWaterAccounts.Where(o => o.DeletionStateCode == 0 && o.AccountNo == alipayAccount);
                // Checking the count first makes an account with no rows return 0 instead of
                // summing an empty set.
                if (rwaQuery.Count() > 0)
                {
                    balance = rwaQuery.Sum(o => o.Debit - o.Credit);
                }
                return balance;
            }

        }

    }
}
