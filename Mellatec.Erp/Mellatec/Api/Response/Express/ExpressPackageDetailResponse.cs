/*
 * Plain data record, filled by its reader and sent to the form, with no logic. Money and weight
 * are nullable decimals, so null means no value rather than zero. The ids of warehouses, cities
 * and kinds are plain numbers that read 0 when unset.
 */
using System;
using System.Collections.Generic;
using Mellatec.Api.Domain.Express;

namespace Mellatec.Api.Response.Express
{
    /// <summary>
    /// An express order as its edit form shows it (dbo.GetExpressPackageDetail): warehouses and cities, kinds, amounts, parties, pictures and parcels.
    /// </summary>
    [Serializable]
    public class ExpressPackageDetailResponse
    {
        /// <summary>
        /// ExpressId is a string here, while ExpressPackageTraceResponse holds it as a Guid.
        /// </summary>
        public string ExpressId { get; set; }

        public string ExpressNo { get; set; }

        public int FromWareId { get; set; }

        public int ToWareId { get; set; }

        public long FromCityId { get; set; }

        public long ToCityId { get; set; }

        public string FromWareName { get; set; }

        public string ToWareName { get; set; }

        public byte ExpressSourceId { get; set; }

        public byte ExpressTypeId { get; set; }

        public byte ExpressModeId { get; set; }

        public byte ExpressTranTypeId { get; set; }

        public byte ExpressPayTypeId { get; set; }

        public byte PickMethondId { get; set; }

        public byte ExpressPackageSourceId { get; set; }

        public string CurrencyCode { get; set; }

        public decimal? GoodAmount { get; set; }

        public decimal? Weight { get; set; }

        public string CustomerRemark { get; set; }

        public decimal? FeeAmount { get; set; }

        public decimal? TotalAmount { get; set; }

        public decimal? FreightAmount { get; set; }

        /// <summary>
        /// CodAmount has its own currency in CodCurrencyCode, apart from CurrencyCode.
        /// </summary>
        public decimal? CodAmount { get; set; }

        public string CodCurrencyCode { get; set; }

        public string Sender { get; set; }

        public string SendMobile { get; set; }

        public string SendAddress { get; set; }

        /// <summary>
        /// The sender's and receiver's LatSize and LngSize values are strings, so turning them into
        /// numbers is up to the reader.
        /// </summary>
        public string SendLatSize { get; set; }

        public string SendLngSize { get; set; }

        public string Receiver { get; set; }

        public string ReceiveMobile { get; set; }

        public string ReceiverAddress { get; set; }

        public string ReceiverLatSize { get; set; }

        public string ReceiverLngSize { get; set; }

        public string AddressLabel { get; set; }

        public string TranTool { get; set; }

        public Guid? TranToolId { get; set; }

        /// <summary>
        /// ExpectPickUpTime and ExpectPickUpEndTime are both nullable, and nothing here requires
        /// the end to follow the start.
        /// </summary>
        public DateTime? ExpectPickUpTime { get; set; }

        public DateTime? ExpectPickUpEndTime { get; set; }

        public decimal? Rate { get; set; }

        /// <summary>
        /// ImageList has no initializer, so it is null until assigned.
        /// </summary>
        public List<string> ImageList { get; set; }

        public string GoodsName { get; set; }

        public int PackageCount { get; set; }
    }
}
