using System;

namespace Mellatec.Api.Domain.Packages
{
    /// <summary>
    /// A photo of an unowned parcel: the parcel's id and the photo's OSS path.
    /// </summary>
    [Serializable]
    public class ClaimUnownedPackagePics
    {
        public Guid PackageId { get; set; }

        public string PicOssPath { get; set; }
    }
}
