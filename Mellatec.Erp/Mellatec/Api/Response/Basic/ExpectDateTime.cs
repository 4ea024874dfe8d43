using System;

namespace Mellatec.Api.Response.Basic
{
    /// <summary>A pick-up time slot of a day (dbo.GetPickUpAvailableExpectTime's second table): its hours and its tag.</summary>
    [Serializable]
    public class ExpectDateTime
    {
        public string StartHour { get; set; }

        public string EndHour { get; set; }

        public string HoutTag { get; set; }
    }
}
