using System;
using System.Collections.Generic;

namespace Mellatec.Api.Response
{
    /// <summary>
    /// The customs (E3) goods categories.
    /// </summary>
    [Serializable]
    public class E3CatagoriesListGetResponse : MellatecResponse
    {
        public List<Mellatec.Api.Domain.E3Category> E3Catagories { get; set; }
    }
}
