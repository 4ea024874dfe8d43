/*
 * Carries one express order as a list row: status, mode, source and pay type each as a byte id
 * with its name, nullable amounts in one currency, the route between warehouses, sender and
 * receiver with coordinates, and flags. Nothing inside is computed.
 */
using System;

namespace Mellatec.Api.Domain.Express
{
    /// <summary>
    /// An express order as a customer's list of them shows it (a row of dbo.GetExpressPackageListByCustomerMobile / ByNew).
    /// </summary>
    [Serializable]
    public class ExpressPackage
    {
        /// <summary>
        /// A string, unlike the numeric ids of other rows.
        /// </summary>
        public string ExpressId { get; set; }

        public string ExpressNo { get; set; }

        public string ExpressModeName { get; set; }

        public string ExpressStatuName { get; set; }

        public string ExpressTranType { get; set; }

        public string ExpressType { get; set; }

        public string ExpressSourceName { get; set; }

        /// <summary>
        /// Source, status and transport type each pair a byte id with a name field above.
        /// </summary>
        public byte ExpressSourceId { get; set; }

        public byte ExpressStatuId { get; set; }

        public byte ExpressTranTypeId { get; set; }

        public byte PayTypeId { get; set; }

        public string PayType { get; set; }

        public string CurrencyCode { get; set; }

        /// <summary>
        /// Freight, goods, fee, total and COD amounts are all nullable and share the single
        /// CurrencyCode above; nothing here adds them up into TotalAmount.
        /// </summary>
        public decimal? FreightAmount { get; set; }

        public decimal? GoodAmount { get; set; }

        public decimal? FeeAmount { get; set; }

        public decimal? TotalAmount { get; set; }

        public decimal? CodAmount { get; set; }

        /// <summary>
        /// Nullable, and there is no second currency code for it to convert into.
        /// </summary>
        public decimal? Rate { get; set; }

        public string CustomerRemark { get; set; }

        public string ErrorRemark { get; set; }

        public int FromWareId { get; set; }

        public string FromWare { get; set; }

        public int ToWareId { get; set; }

        public string ToWare { get; set; }

        public string Sender { get; set; }

        public string SendMobile { get; set; }

        public string SendAddress { get; set; }

        /// <summary>
        /// Coordinates are held as strings for both sender and receiver.
        /// </summary>
        public string SendLatSize { get; set; }

        public string SendLngSize { get; set; }

        public string Receiver { get; set; }

        public string ReceiveMobile { get; set; }

        public string ReceiverAddress { get; set; }

        public string ReceiveLatSize { get; set; }

        public string ReceiveLngSize { get; set; }

        /// <summary>
        /// Creation time as a string, not a DateTime.
        /// </summary>
        public string CreateOn { get; set; }

        /// <summary>
        /// Named in lowercase, and volumne spelled that way; anything that maps by property name
        /// sees these exact names.
        /// </summary>
        public decimal? weight { get; set; }

        public decimal? volumne { get; set; }

        /// <summary>
        /// Nullable, unlike the byte OrderSourceId further down.
        /// </summary>
        public byte? ExpressPackageSourceId { get; set; }

        public string ExpressPackageSourceName { get; set; }

        public byte OrderSourceId { get; set; }

        public bool IsComment { get; set; }

        public bool IsNeedComment { get; set; }

        public bool IsRefuse { get; set; }

        public string TranTool { get; set; }

        public Guid? TranToolId { get; set; }

        /// <summary>
        /// The expected pick-up window; either bound may be null.
        /// </summary>
        public DateTime? ExpectPickUpTime { get; set; }

        public DateTime? ExpectPickUpEndTime { get; set; }
    }
}
