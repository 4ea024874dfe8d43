using System;

namespace Mellatec.Api
{
    /// <summary>
    /// The answer of an order's freight type change (or track number sync).
    /// </summary>
    [Serializable]
    public class ChangeTranFreightTypeResponse : MellatecResponse
    {

    }
}
