using System;
using System.Collections.Generic;
using Mellatec.Api.Response.Comment;

namespace Mellatec.Api.Response
{
    /// <summary>
    /// What of an order can be rated, each with its dimensions.
    /// </summary>
    [Serializable]
    public class GetOrderDimensionsResponse : MellatecResponse
    {
        public List<ObjectType> Objects { get; set; } = new List<ObjectType>();
    }
}
