/*
 * Holds a freight outcome: a supported flag, a maximum single weight, the freight for that weight
 * and a total freight.
 */
namespace PelbeRex.Orders.Core.ForeignFreightCalculate
{
    public class FreightResult
    {
        public FreightResult(bool isSupported, decimal maxSingleWeight, decimal maxSingleWeightFreight, decimal freight)
        {
            this.IsSupported = isSupported;
            this.MaxSingleWeight = maxSingleWeight;
            this.MaxSingleWeightFreight = maxSingleWeightFreight;
            this.Freight = freight;
        }

        /// <summary>
        /// With private setters, the constructor is the only place these values are set.
        /// </summary>
        public bool IsSupported { get; private set; }
        public decimal MaxSingleWeight { get; private set; }
        public decimal MaxSingleWeightFreight { get; private set; }
        public decimal Freight { get; private set; }
    }
}
