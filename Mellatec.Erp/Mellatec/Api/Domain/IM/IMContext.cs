/*
 * Groups one consulted IMProduct with lists of IMOrder and IMProduct; the lists stay null until a
 * caller assigns them.
 */
using System;
using System.Collections.Generic;

namespace Mellatec.Api.Domain.IM
{
    [Serializable]
    public class IMContext
    {
        public Mellatec.Api.Domain.IM.IMProduct Consulting { get; set; }

        public System.Collections.Generic.List<Mellatec.Api.Domain.IM.IMOrder> Orders { get; set; }

        public System.Collections.Generic.List<Mellatec.Api.Domain.IM.IMProduct> Products { get; set; }
    }
}
