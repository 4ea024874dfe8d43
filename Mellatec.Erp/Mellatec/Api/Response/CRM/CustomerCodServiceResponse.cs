/*
 * Returns a customer's cash-on-delivery settings: fee rate, amount limits, status flag and an
 * optional operation time.
 */
using System;

namespace Mellatec.Api.Response.CRM
{
    [Serializable]
    public class CustomerCodServiceResponse
    {
        public decimal FeeRate { get; set; }

        public bool IsNormal { get; set; }

        /// <summary>
        /// The limits are plain decimals; the class does not check that the minimum stays below the
        /// maximum.
        /// </summary>
        public decimal MaxCodAmount { get; set; }

        public decimal MinCodAmount { get; set; }

        /// <summary>
        /// Nullable, so a record with no operation keeps null.
        /// </summary>
        public System.DateTime? OperationTime { get; set; }
    }
}
