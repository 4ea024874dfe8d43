using System;

namespace Mellatec.Api.Domain
{
    /// <summary>
    /// A vehicle model, a row of dbo.GetVehicleModels (VehicleCarsManage.GetVehicleModels), with
    /// its name in Chinese, English and Khmer.
    /// </summary>
    public class VehicleModels
    {
        public Guid Id { get; set; }

        public Guid ModelId { get; set; }

        public string ModelName { get; set; }

        public string ModelEnName { get; set; }

        public string ModelKhName { get; set; }
    }
}
