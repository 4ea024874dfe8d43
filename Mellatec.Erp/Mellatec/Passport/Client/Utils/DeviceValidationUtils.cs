using System;
using System.Linq;
using Mellatec.Api.Domain;
using Mellatec.Data.Passport.SqlClient;
using Newtonsoft.Json;

namespace Mellatec.Passport.Client.Utils
{
    /// <summary>
    /// Finds the device a staff user signs in from by its fingerprint, registering a device seen for the
    /// first time (not enabled: a user locked to his devices signs in from it once it is enabled).
    /// </summary>
    public class DeviceValidationUtils
    {
        private readonly PassportEntities _db;

        public DeviceValidationUtils(PassportEntities db)
        {
            _db = db;
        }

        public UserDevice ValidateDevice(int userId, DeviceFingerprintModel fingerprint)
        {
            string visitorId = fingerprint == null || string.IsNullOrEmpty(fingerprint.VisitorId) ? string.Empty : fingerprint.VisitorId;

            UserDevice device = _db.UserDevices.FirstOrDefault(d => d.UserId == userId && d.VisitorId == visitorId);
            if (device == null)
            {
                device = new UserDevice
                {
                    UserId = userId,
                    VisitorId = visitorId,
                    IsEnabled = false,
                    CreatedOn = DateTime.Now
                };
                _db.UserDevices.AddObject(device);
            }
            device.FingerprintJson = JsonConvert.SerializeObject(fingerprint);
            device.LastLoginTime = DateTime.Now;
            _db.SaveChanges();
            return device;
        }
    }
}
