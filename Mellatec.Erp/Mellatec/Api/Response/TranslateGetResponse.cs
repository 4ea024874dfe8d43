/*
 * Translates starts empty, so it is never null unless it is set to null.
 */
using System;
using System.Collections.Generic;

namespace Mellatec.Api.Response
{
    [Serializable]
    public class TranslateGetResponse
    {
        public List<string> Translates { get; set; } = new List<string>();
    }
}
