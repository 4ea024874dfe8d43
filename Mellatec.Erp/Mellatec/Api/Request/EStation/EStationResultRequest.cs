using System;

namespace Mellatec.Api.Request.EStation
{
    /// <summary>An electronic-label station's report of a push's result, which LightStripMenage takes and does nothing with: no caller describes its fields.</summary>
    [Serializable]
    public class EStationResultRequest
    {
    }
}
