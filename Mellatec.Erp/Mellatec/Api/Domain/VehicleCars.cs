using System;

namespace Mellatec.Api.Domain
{
    /// <summary>
    /// A delivery vehicle, a row of dbo.GetVehicleCars (VehicleCarsManage.GetVehicleCars).
    /// </summary>
    public class VehicleCars
    {
        public Guid Id { get; set; }

        public string LicensePlate { get; set; }
    }
}
