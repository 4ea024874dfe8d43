namespace Mellatec.Api.Enums
{
    /// <summary>
    /// The kind of a transport package (TransportPackage.TransportPackageTypeId, the ids of
    /// dbo.TransportPackageTypes, which no code lists): an ordinary package (1, the id the warehouse's
    /// CreateTransportPackage gives by default), a customs package (the freight types 3 and 4 make a
    /// package one), a member's package (shipped with personal delivery) and a platform's business parcel (025's
    /// EndParcelManage, 4, chosen after them).
    /// </summary>
    public enum TransportPackageTypeId : byte
    {
        Normal = 1,
        Custom = 2,
        MemberPackage = 3,
        Business = 4,
        /// <summary>a package entered on 027's InternationalPackageEnter; no code gives the id: 5, chosen, the next free.</summary>
        ERPInput = 5,
        /// <summary>027's InternationalPackageEnterNew's plain package.</summary>
        普通包 = Normal
    }
}
