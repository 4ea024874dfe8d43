using System;
using System.Collections.Generic;

namespace Mellatec.Api.Response.Basic
{
    /// <summary>The days and time slots a customer may choose to pick up on (026's GetPickUpExpectTimeController).</summary>
    [Serializable]
    public class GetPickUpExpectTimeResponse : MellatecResponse
    {
        public List<ExpectDate> DateList { get; set; }
    }
}
