using System;
using System.Collections.Generic;

namespace Mellatec.Api.Response.Basic
{
    /// <summary>A day customers may pick up on, with its time slots.</summary>
    [Serializable]
    public class ExpectDate
    {
        public string Date { get; set; }

        public List<ExpectDateTime> Timelist { get; set; }
    }
}
