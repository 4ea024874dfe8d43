/*
 * Returns two counts for a user, OrderNum and CouponNum, each 0 by default.
 */
using System;

namespace Mellatec.Api.Response
{
    [Serializable]
    public class UserCenterResponse
    {
        public int OrderNum { get; set; }

        public int CouponNum { get; set; }
    }
}
