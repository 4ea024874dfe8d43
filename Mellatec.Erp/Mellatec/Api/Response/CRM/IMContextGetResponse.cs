/*
 * Returns one IM context object, which is null unless set.
 */
using System;

namespace Mellatec.Api.Response.CRM
{
    [Serializable]
    public class IMContextGetResponse
    {
        public Mellatec.Api.Domain.IM.IMContext Context { get; set; }
    }
}
