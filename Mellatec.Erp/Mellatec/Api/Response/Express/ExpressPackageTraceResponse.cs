/*
 * Plain data record with no logic. Status, mode and pick method each appear as a byte id and,
 * separately, as text (ExpressStatu, ExpressModeName, PickMethondName). Amounts, weights and
 * volume are nullable decimals, where null means no value.
 */
using System;
using System.Collections.Generic;
using Mellatec.Api.Domain.Express;

namespace Mellatec.Api.Response.Express
{
    /// <summary>
    /// An express order of a customer with its steps (dbo.GetExpressPackageTraceList): parties, warehouses, state, amounts, parcels and the trace with its pictures.
    /// </summary>
    [Serializable]
    public class ExpressPackageTraceResponse
    {
        /// <summary>
        /// ExpressId is a Guid here, unlike the string in ExpressPackageDetailResponse.
        /// </summary>
        public Guid ExpressId { get; set; }

        public string ExpressNo { get; set; }

        public string Sender { get; set; }

        public string SendMobile { get; set; }

        public string SendAddress { get; set; }

        public string SendLatSize { get; set; }

        public string SendLngSize { get; set; }

        public string Receiver { get; set; }

        public string ReceiveMobile { get; set; }

        public string ReceiverAddress { get; set; }

        public string ReceiverLatSize { get; set; }

        public string ReceiverLngSize { get; set; }

        public string FromWare { get; set; }

        public string WarehouseTel { get; set; }

        public string ToWare { get; set; }

        public string TarWarehouseTel { get; set; }

        public string TarWarehouseAddress { get; set; }

        public string TarWareGroupCode { get; set; }

        public string PrintSource { get; set; }

        public byte ExpressStatuId { get; set; }

        public byte ExpressModeId { get; set; }

        public byte PickMethondId { get; set; }

        public string ExpressStatu { get; set; }

        public string PayType { get; set; }

        public string ExpressPackageType { get; set; }

        public string ExpressModeName { get; set; }

        public string PickMethondName { get; set; }

        public string VerificationCode { get; set; }

        public string CustomerRemark { get; set; }

        public string ReleaseParcelCode { get; set; }

        public string Destination { get; set; }

        public Guid? TemplateUniqueId { get; set; }

        /// <summary>
        /// TotalAmount, GoodAmount, FeeAmount and FreightAmount are held separately, and nothing
        /// here derives one from the others.
        /// </summary>
        public decimal? TotalAmount { get; set; }

        public decimal? GoodAmount { get; set; }

        public decimal? Weight { get; set; }

        public decimal? Volume { get; set; }

        public decimal? FeeAmount { get; set; }

        public decimal? FreightAmount { get; set; }

        public decimal? CaluWeight { get; set; }

        public decimal? CodAmount { get; set; }

        public string CodCurrencyCode { get; set; }

        /// <summary>
        /// IsRefuse is a plain bool, false by default. ReasonRemark is a separate string, and
        /// nothing here links it to IsRefuse.
        /// </summary>
        public bool IsRefuse { get; set; }

        public string ReasonRemark { get; set; }

        public string TranTool { get; set; }

        public Guid? TranToolId { get; set; }

        /// <summary>
        /// The pick-up window's start and end are both nullable and are not checked against each
        /// other.
        /// </summary>
        public DateTime? ExpectPickUpTime { get; set; }

        public DateTime? ExpectPickUpEndTime { get; set; }

        public decimal? Rate { get; set; }

        public byte ExpressPackageSourceId { get; set; }

        public string GoodsName { get; set; }

        public int PackageCount { get; set; }

        /// <summary>
        /// ExpressSplits and TraceList have no initializer, so each is null until assigned, and
        /// code that loops over them needs a null check.
        /// </summary>
        public List<ExpressPackageSplit> ExpressSplits { get; set; }

        public List<ExpressPackageTrace> TraceList { get; set; }
    }
}
