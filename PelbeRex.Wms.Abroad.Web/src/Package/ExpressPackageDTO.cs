/*
 * Plain data holder with no logic that pairs a BigBagNo with an ExpressNo, plus customer,
 * warehouse and package names; System is imported for the Serializable attribute.
 */
using System;

namespace PelbeRex.Wms.Abroad.Web.Package
{
    /// <summary>
    /// 大包绑定单号数据DTO
    /// </summary>
    [Serializable]
    public class ExpressPackageDTO
    {
        public string BigBagNo { get; set; }
        public string ExpressNo { get; set; }
        public string CustomerCode { get; set; }
        public string WarehouseName { get; set; }
        /// <summary>
        /// Kept separate from WarehouseName, so a record can name two warehouses.
        /// </summary>
        public string TargetWarehouseName { get; set; }
        public string PackageName { get; set; }
    }
}
