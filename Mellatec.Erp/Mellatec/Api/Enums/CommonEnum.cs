namespace Mellatec.Api.Enums
{
    /// <summary>
    /// Enums that 025's EndParcelManage imports together (using static) for the transport package it makes of a pushed parcel:
    /// its status, its type and its linehaul mode.
    /// </summary>
    public static class CommonEnum
    {
        /// <summary>A transport package's status: a pushed parcel is entered as stored, in the warehouse (TransportPackageStatus.InStocked).</summary>
        public enum PackageStatusEnum : byte
        {
            Stored = TransportPackageStatus.InStocked
        }

        /// <summary>A transport package's type: a platform's business parcel (TransportPackageTypeId.Business).</summary>
        public enum PackageType : byte
        {
            Business = TransportPackageTypeId.Business
        }

        /// <summary>The linehaul mode as TransportPackage.TransnationalFreightTypeId (the codes LT, AT and ST it writes beside it): their ids in TransnationalFreightTypeEnum.</summary>
        public enum LineHaulModeEnum : byte
        {
            LT = TransnationalFreightTypeEnum.LT,
            AT = TransnationalFreightTypeEnum.AT,
            ST = TransnationalFreightTypeEnum.ST
        }
    }
}
