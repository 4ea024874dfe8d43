using System;
using System.Collections.Generic;
using Mellatec.Api.Domain;

namespace Mellatec.Api.Response
{
    /// <summary>
    /// The vehicle models, their names in the language asked for; ErrCode and Message tell a failure.
    /// </summary>
    [Serializable]
    public class VehicleModelsResponse : MellatecResponse
    {
        public List<VehicleModels> Models { get; set; }
    }
}
