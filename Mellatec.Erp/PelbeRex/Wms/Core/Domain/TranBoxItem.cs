/*
 * Holds one fee line for a box serial number: a Credit amount, a byte FeeItem code, a fee Guid and
 * a currency.
 */
using System;

namespace PelbeRex.Wms.Core.Domain
{
    /// <summary>
    /// 转箱明细
    /// </summary>
    public class TranBoxItem
    {
        public string BoxSerialNo { get; set; }
        public decimal Credit { get; set; }
        public Byte FeeItem { get; set; }
        public Guid FeeId { get; set; }
        public string Currency { get; set; }
    }
}
