/*
 * Items starts as an empty list, so readers get an empty list rather than null when nothing was
 * added.
 */
using System;
using System.Collections.Generic;

namespace Mellatec.Api.Response
{
    [Serializable]
    public class MsgAreaGetResponse
    {
        public List<Mellatec.Api.Domain.MsgArea> Items { get; set; } = new List<Mellatec.Api.Domain.MsgArea>();
    }
}
