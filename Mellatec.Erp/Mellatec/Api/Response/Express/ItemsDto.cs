using System;

namespace Mellatec.Api.Response.Express
{
    /// <summary>
    /// An express order created in a batch: its id and number.
    /// </summary>
    [Serializable]
    public class ItemsDto
    {
        public string ExpressId { get; set; }

        public string ExpressNo { get; set; }
    }
}
