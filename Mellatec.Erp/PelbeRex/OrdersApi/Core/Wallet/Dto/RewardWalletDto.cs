/*
 * Wallet data that Newtonsoft deserializes from the data field of GetWallet and
 * ApplyOrderDeduction responses; every amount and coin count is a whole integer. Each
 * RewardWalletBalanceDto is one asset-type entry in the balances list.
 */
using System;
using System.Collections.Generic;

namespace PelbeRex.OrdersApi.Core.Wallet.Dto
{
    /// <summary>
    /// Reward钱包返回数据
    /// </summary>
    public class RewardWalletDto
    {
        public Guid id { get; set; }

        public Guid platformId { get; set; }

        public string thirdPartyUserId { get; set; }

        public int totalCoins { get; set; }

        public int availableCoins { get; set; }

        public int frozenCoins { get; set; }

        public int totalRechargeAmount { get; set; }

        public int totalConsumeAmount { get; set; }

        public int userLevel { get; set; }

        public string levelName { get; set; }

        public int nextLevelRequiredAmount { get; set; }

        public DateTime createdTime { get; set; }

        /// <summary>
        /// Nullable, so a missing or null value stays null instead of becoming DateTime.MinValue.
        /// </summary>
        public DateTime? updatedTime { get; set; }

        /// <summary>
        /// Null when the response has no balances field.
        /// </summary>
        public List<RewardWalletBalanceDto> balances { get; set; }

        public int withdrawableAmount { get; set; }

        public int giftAvailableAmount { get; set; }

        public int orderDeductibleAmount { get; set; }

        public int balance { get; set; }

        public int frozenBalance { get; set; }

        public int level { get; set; }
    }

    public class RewardWalletBalanceDto
    {
        public string assetTypeCode { get; set; }

        public int availableAmount { get; set; }

        public int frozenAmount { get; set; }
    }
}
