/*
 * Two enums: account kinds with fixed values 2 and 3, and three query scopes numbered 1 to 3.
 */
using Mellatec.Api.Domain.Items;
using Mellatec.Api.Enums;
using Mellatec.Server.Services.Contracts;
using Mellatec.Utilities;

namespace Mellatec.Taobao.Services
{
    public enum AccountType
    {
        Dorbetix = 2,
        Taoworld = 3
    }

    public enum ScopeType
    {
        商品查询 = 1,
        预览订单 = 2,
        采购订单 = 3
    }
}
