/*
 * Plain data holder for a box serial number, optional stock-out and received times, and a
 * CommonmodeName string.
 */
using System;

namespace PelbeRex.Wms.Core
{
    public class UniteWaybill
    {
        public UniteWaybill()
        {
        }

         public string BoxSerialNo { get; set ; }
         public DateTime? StockOutOn { get; set; }
         public DateTime? ReceivedOn { get; set; }
         public string CommonmodeName { get; set; }
    }
}
