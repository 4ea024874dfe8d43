using System;

namespace Mellatec.Api.Response.Express
{
    /// <summary>
    /// An answer that carries nothing but how the call went (MellatecResponse's ErrCode and Message).
    /// </summary>
    [Serializable]
    public class NullResponse : MellatecResponse
    {
    }
}
