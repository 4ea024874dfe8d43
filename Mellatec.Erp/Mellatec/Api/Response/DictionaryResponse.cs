/*
 * Returns dictionary entries in a list that starts empty.
 */
using System;
using System.Collections.Generic;

namespace Mellatec.Api.Response
{
    [Serializable]
    public class DictionaryResponse
    {
        /// <summary>
        /// Initialized at construction, so it is never null unless reassigned.
        /// </summary>
        public List<Mellatec.Api.Domain.Dictonary> Dictonarys { get; set; } = new List<Mellatec.Api.Domain.Dictonary>();
    }
}
