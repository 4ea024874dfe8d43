using System;
using Mellatec.Api.Enums.EndParcel;

namespace Mellatec.Api.Request.Package
{
    /// <summary>The end-parcel push to run (026's EndParcelStatusAsyncController).</summary>
    [Serializable]
    public class PushEndParcelRequest
    {
        public PushType PushType { get; set; }
    }
}
