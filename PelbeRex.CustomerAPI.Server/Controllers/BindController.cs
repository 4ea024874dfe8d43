/*
 * Binds a mobile push channel to the authenticated caller. A device record is created the first
 * time a channel is seen; an existing record is moved over to the caller. An employee is stored
 * through OutUserId and a customer through CustomerId, and an update keeps the two mutually
 * exclusive. The outcome is reported as a plain "Success!" or "Failed!" string, depending on
 * whether SaveChanges wrote any rows.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Http;
using Mellatec.Data.SqlClient;
using Mellatec.Portal.ApiClient.Helpers;
using Mellatec.Security;
using Mellatec.Web.Http;
using Mellatec.Web.Http.Filters;


namespace PelbeRex.CustomerAPI.Server.Controllers
{
    [WebApiAuthFilter]
    public class BindController : MellatecApiController
    {
        // GET api/<controller>/5
        [Log]
        public string Get(long channel_id, string app_id, string out_user_id, long device_type_id, string language)
        {
            // The cast throws InvalidCastException if User.Identity is not a MellatecIdentity.
            var identity = (MellatecIdentity)User.Identity;
            using (ErpEntities context = new ErpEntities())
            {
                // Devices are matched by channel id alone, so the first row with this channel is
                // reused regardless of app id or device type.
                var device = context.CustomerMobileDevices.FirstOrDefault(p => p.ChannelId == channel_id);
                if (device == null)
                {
                    // MobileDeviceType keeps only the low byte of device_type_id, since the
                    // default context is unchecked; for example 300 becomes 44. CreatedById and
                    // ModifiedById take identity.CustomerId for employees as well as customers.
                    device = new CustomerMobileDevice
                    {
                        ChannelId = channel_id,
                        AppId = app_id,
                        OutUserId = out_user_id,
                        MobileDeviceType = (byte)device_type_id,
                        CreatedOn = DateTime.Now,
                        CreatedById = identity.CustomerId,
                        DeletionStateCode = 0,
                        MobileDeviceId = System.Guid.NewGuid(),
                        ModifiedOn = DateTime.Now,
                        ModifiedById = identity.CustomerId,
                    };

                    if (identity.IsEmployee)
                    {
                        // For employees, the supplied out_user_id is replaced by the employee's
                        // user id. For customers, out_user_id is kept as given and CustomerId is
                        // set as well.
                        device.OutUserId = identity.Employee.UserId.ToString();
                    }
                    else
                    {
                        device.CustomerId = identity.Customer.CustomerId;
                    }
                    context.CustomerMobileDevices.AddObject(device);
                    if (context.SaveChanges() > 0)
                    {
                        return "Success!";
                    }
                    else
                    {
                        return "Failed!";
                    }
                }
                else
                {
                    // Starts at 1 so that a binding that is already correct, which skips
                    // SaveChanges, still reports success.
                    int result = 1;
                    if (identity.IsEmployee)
                    {
                        //当更新设备和用户之间的绑定关系时，要清空另一方
                        if (device.OutUserId != identity.Employee.UserId.ToString())
                        {
                            device.OutUserId = identity.Employee.UserId.ToString();
                            device.CustomerId = null;
                            result = context.SaveChanges();
                        }

                    }
                    else
                    {
                        if (device.CustomerId != identity.Customer.CustomerId)
                        {
                            device.CustomerId = identity.Customer.CustomerId;
                            device.OutUserId = null;
                            result = context.SaveChanges();
                        }
                    }

                    if (result > 0)
                    {
                        return "Success!";
                    }
                    else
                    {
                        return "Failed!";
                    }
                }

            }
        }

        // POST api/<controller>
        public void Post([FromBody]string value)
        {

        }

        // PUT api/<controller>/5
        public void Put(int id, [FromBody]string value)
        {
        }

        // DELETE api/<controller>/5
        public void Delete(int id)
        {
        }
    }
}
