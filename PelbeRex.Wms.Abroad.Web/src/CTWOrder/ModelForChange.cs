/*
 * Two plain property holders with no behaviour: one pairs a VipCode with a WareId, the other pairs
 * a Guid with a WareId.
 */
using System;
using System.Web;

namespace PelbeRex.Wms.Abroad.Web.CTWOrder
{
    public class Model
    {
        public string VipCode { get; set; }
        public int WareId { get; set; }
    }

    public class Collect2Ware
    {
        public Guid CollectUniqeuId { get; set; }
        public int WareId { get; set; }
    }
}
