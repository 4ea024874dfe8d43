using System;
using System.Collections.Generic;

namespace Mellatec.Api.Response.Express
{
    /// <summary>
    /// The express orders a batch created, in the order asked.
    /// </summary>
    [Serializable]
    public class BatchCreateExpressOrderResponse
    {
        public List<ItemsDto> Items { get; set; }
    }
}
