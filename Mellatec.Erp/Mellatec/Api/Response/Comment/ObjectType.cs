using System;
using System.Collections.Generic;

namespace Mellatec.Api.Response.Comment
{
    /// <summary>
    /// Something of an order that can be rated (ObjectTypeId: 1 seller, 2 product, 3 courier, 4 logistics, 5 and 6 transnational and express deliveries), with its dimensions.
    /// </summary>
    [Serializable]
    public class ObjectType
    {
        public string ObjectId { get; set; }

        public byte ObjectTypeId { get; set; }

        public string ObjectName { get; set; }

        public string ObjectImgUrl { get; set; }

        public List<SourceDimension> SourceDimensions { get; set; }
    }
}
