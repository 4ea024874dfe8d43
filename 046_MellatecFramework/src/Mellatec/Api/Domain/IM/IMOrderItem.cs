using System;

namespace Mellatec.Api.Domain.IM
{
    [Serializable]
    public class IMOrderItem
    {
    }
}
