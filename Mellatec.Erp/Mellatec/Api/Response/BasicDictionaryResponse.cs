/*
 * Returns a list of basic dictionary entries, which is null until it is assigned.
 */
using System;
using System.Collections.Generic;

namespace Mellatec.Api.Response
{
    [Serializable]
    public class BasicDictionaryResponse
    {
        public List<Mellatec.Api.Domain.BasicDictionaryInfo> BasicDictionaryList { get; set; }
    }
}
