/*
 * Each method gets a token, builds an AlibabaTradeClient and makes one or two calls with it.
 * Client() looks an account up by its id, while the audit preview takes the website's first active
 * 1688 account instead. Preview() turns the platform's string amounts into decimals. Both preview
 * methods use it, and so does CreateAliOrder, which previews and then creates the order with the
 * same cargos, so the amounts it returns come from the preview.
 */
using System;
using System.Linq;
using com.alibaba.trade.param;
using Mellatec.Api.Domain.Alibaba;
using Mellatec.Data.SqlClient;
using Mellatec.Server.Services.Contracts;

namespace Mellatec.Alibaba.Proxy.Services
{
    /// <summary>
    /// IAlibabaService over the 1688 open platform's trade calls, each with a buying account's access token (its
    /// trade.MallAgentAccounts.SessionKey): a given account, or for an audit preview the site's 1688 account (mall 15, the
    /// first in sort order).
    /// </summary>
    public class AlibabaService : IAlibabaService
    {
        const int AlibabaMallId = 15;

        public void CancelOrder(long mall_agent_account_id, long order_id)
        {
            Client(mall_agent_account_id).CancelOrder(order_id);
        }

        public PreviewOrCreateOrderResult PreviewOrderForAudit(PreviewOrCreateOrderParam param)
        {
            string token;
            using (var db = new ErpEntities())
            {
                // Filters by website as well as by mall and deletion state; when several accounts
                // match, the lowest SortOrder wins.
                token = db.MallAgentAccounts.Where(a => a.MallId == AlibabaMallId && a.WebsiteId == param.WebsiteId && a.DeletionStateCode == 0)
                    .OrderBy(a => a.SortOrder).Select(a => a.SessionKey).FirstOrDefault();
            }
            // Checked after the context is disposed; only the token string leaves the using block.
            if (token == null)
            {
                throw new MellatecException("No 1688 buying account for web site " + param.WebsiteId + ".");
            }
            return Preview(new AlibabaTradeClient(token), param);
        }

        public PreviewOrCreateOrderResult PreviewOrder(long mall_agent_account_id, PreviewOrCreateOrderParam param)
        {
            return Preview(Client(mall_agent_account_id), param);
        }

        public PreviewOrCreateOrderResult CreateAliOrder(long mall_agent_account_id, PreviewOrCreateOrderParam param)
        {
            // One client serves both calls, so the preview and the order run under the same
            // account.
            var client = Client(mall_agent_account_id);
            var result = Preview(client, param);
            // The cargos are built again from param, not from the preview, so the order uses the
            // requested quantities; the new id is stored as a string in the preview result. If
            // CreateOrder throws, the preview has run but nothing is returned.
            result.OrderId = client.CreateOrder(Cargos(param), param.Remark, param.CustomerId).ToString();
            return result;
        }

        static System.Collections.Generic.List<TradeCargo> Cargos(PreviewOrCreateOrderParam param)
        {
            // Keeps only the offer, spec and quantity of each requested cargo.
            return param.Cargos.Select(c => new TradeCargo { offerId = c.OfferId, specId = c.SpecId, quantity = c.Quantity }).ToList();
        }

        static PreviewOrCreateOrderResult Preview(AlibabaTradeClient client, PreviewOrCreateOrderParam param)
        {
            var preview = client.Preview(Cargos(param));
            // Parses with the invariant culture, so a dot is the decimal separator on any server
            // locale ("12.50" becomes 12.50m); a null needPayAmount or freight makes decimal.Parse
            // throw, while a null cargo price stays null, and quantity is cast to int.
            return new PreviewOrCreateOrderResult
            {
                NeedPayAmount = decimal.Parse(preview.needPayAmount, System.Globalization.CultureInfo.InvariantCulture),
                Freight = decimal.Parse(preview.freight, System.Globalization.CultureInfo.InvariantCulture),
                Cargos = preview.cargos.Select(c => new PreviewOrderParamCargo { OfferId = c.offerId, SpecId = c.specId, Quantity = (int)c.quantity, Price = c.price == null ? null : decimal.Parse(c.price, System.Globalization.CultureInfo.InvariantCulture) }).ToList()
            };
        }

        public TradeInfo GetAliOrder(long mall_agent_account_id, long order_id)
        {
            return Client(mall_agent_account_id).GetOrder(order_id);
        }

        public TradeNativeLogistics GetLogisticsInfo(long mall_agent_account_id, long order_id)
        {
            // Fetches the whole order and returns only its native logistics part.
            return Client(mall_agent_account_id).GetOrder(order_id).getNativeLogistics();
        }

        public string RefreshToken(long mall_agent_account_id)
        {
            using (var db = new ErpEntities())
            {
                // First throws InvalidOperationException for an unknown id, where Client() throws
                // MellatecException; the new token is returned but not written back to the account
                // here.
                var account = db.MallAgentAccounts.First(a => a.AccountId == mall_agent_account_id);
                return AlibabaTradeClient.RefreshToken(account.RefreshToken);
            }
        }

        static AlibabaTradeClient Client(long mall_agent_account_id)
        {
            using (var db = new ErpEntities())
            {
                // Unlike the audit lookup, this ignores mall and deletion state: any account row
                // with this id is used.
                var account = db.MallAgentAccounts.FirstOrDefault(a => a.AccountId == mall_agent_account_id);
                if (account == null)
                {
                    throw new MellatecException("No buying account " + mall_agent_account_id + ".");
                }
                return new AlibabaTradeClient(account.SessionKey);
            }
        }
    }
}
