/*
 * Reads purchasing agent accounts from the Erp database and checks an account and client IP before
 * an upload. GetMallAgentAccountList runs a stored procedure and maps each row to an account id
 * and name. CheckOperationAccount finds the account by name or email, adds an unseen IP to the IP
 * pool or rejects a known IP whose status is 3, and reports the outcome as a string instead of
 * throwing. The two methods share no state.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using Mellatec.Data.SqlClient;
using System.Data.SqlClient;
using System.Data;
using Mellatec.Api.Response.Items;
using Mellatec.Api.Domain;
using Mellatec.Trace;
using Mellatec.Api.Request.Orders;

namespace PelbeRex.OrdersApi.Core
{
    public class AccountManage
    {
        /// <summary>
        /// 获取采购账号列表
        /// </summary>
        /// <returns></returns>
        public MallBuyAgentAccountResponse GetMallAgentAccountList()
        {
            var response = new MallBuyAgentAccountResponse();
            try
            {
                // The procedure takes no arguments, so an empty parameter array is passed.
                SqlParameter[] pars = new SqlParameter[0];

                var data = DB.GetData(DB.DataBase.Erp, "dbo.GetAgentAccountList", pars);

                List<MallBuyAgentAccount> list = new List<MallBuyAgentAccount>();
                // With no rows, Accounts ends up as an empty list rather than null.
                foreach (DataRow dr in data.Rows)
                {
                    MallBuyAgentAccount item = new MallBuyAgentAccount()
                    {
                        AgentAccountName = dr["AccountName"].ToString(),
                        AgentAccountId = ((long)dr["AccountId"]),
                    };
                    list.Add(item);
                }

                response.Accounts = list;
            }
            catch (Exception ex)
            {
                // The new message embeds the whole ex.ToString() text, stack trace included, and
                // ex is not passed on as InnerException.
                throw new Exception(string.Format("获取账号列表失败，失败原因：{0}", ex));
            }
            return response;
        }
        /// <summary>
        /// 检测上传账号
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public string CheckOperationAccount(CheckAccountRequest request)
        {
            //账户的邮箱地址，用做是否需要系统同步订单标识
            string NeedSystemSyncOrder = "Success";
            try
            {
                // Both fields are required; this throw lands in the catch below, so the caller
                // gets "Error：" text, not an exception.
                if (string.IsNullOrEmpty(request.AccountName) || string.IsNullOrEmpty(request.WebIP))
                {
                    throw new Exception("传递过来的参数不能为空");
                }


                using (ErpEntities entity = new ErpEntities())
                {
                    // One input is compared against both AccountName and Email, and only the first
                    // match is used.
                    var Account = entity.MallAgentAccounts.FirstOrDefault(p => p.AccountName == request.AccountName || p.Email == request.AccountName);
                    if (Account == null)
                        throw new Exception("未找到账号，请输入准确的采购账号名称");

                    //需要系统同步订单就反馈邮箱地址
                    if (Account.NeedSystemSyncOrders)
                        NeedSystemSyncOrder += "||" + Account.Email;

                    // The IP is matched by exact string equality.
                    var ip = entity.IPPools.FirstOrDefault(p => p.IP == request.WebIP);
                    //IP池中没有该IP就添加一条
                    if (ip == null)
                    {
                        IPPool iPPool = new IPPool();
                        iPPool.ID = Guid.NewGuid();
                        iPPool.IP = request.WebIP;
                        iPPool.Status = 1;
                        iPPool.Scope = 1;
                        iPPool.CreatedOn = DateTime.Now;
                        iPPool.ModifiedOn = DateTime.Now;

                        entity.IPPools.AddObject(iPPool);
                    }
                    else
                    {
                        // Only status 3 is rejected; any other status of a known IP passes.
                        if (ip.Status == 3)
                            throw new Exception("该IP处于禁用状态，请重启路由获取新IP");
                    }

                    // Only a newly added IP is written here; for a known IP nothing has been
                    // changed.
                    entity.SaveChanges();
                }
            }
            catch (Exception ex)
            {
                // Every failure, validation included, is logged and turned into a string beginning
                // with "Error：", which is how callers tell it from success.
                ServerSide.Instance.Info(string.Format("采购账号：{0}，ip：{1}检测失败,失败原因：{2}", request.AccountName, request.WebIP, ex.Message), ex);
                return "Error：" + ex.Message;
            }
            return NeedSystemSyncOrder;
        }
    }
}
