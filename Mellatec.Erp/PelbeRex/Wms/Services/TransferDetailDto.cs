/*
 * Plain data holder for a transfer's settlement cost, freight payment time and business number.
 */
using Mellatec.Api.Domain.Stock;
using System;
using System.Web;
using Mellatec.Data.SqlClient;
using Mellatec.Data.Passport.SqlClient;
using Mellatec.Server.Services;
using Pelberex.Shop.Data.SqlClient;
using System.Transactions;
using PelbeRex.Data.Finance.SqlClient;

namespace PelbeRex.Wms.Services
{
    public class TransferDetailDto
    {
        /// <summary>
        /// Nullable, so an unset cost or time is distinct from zero.
        /// </summary>
        public decimal? SettlementCost { get; set; }
        public DateTime? PayFreightOn { get; set; }
        public string BusinessNo{ get; set; }
    }
}
