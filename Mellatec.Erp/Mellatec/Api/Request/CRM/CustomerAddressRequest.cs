using System;

namespace Mellatec.Api.Request.CRM
{
    /// <summary>The body of AddCustomerAddressController's POST, whose action does nothing with it: no caller describes its fields.</summary>
    [Serializable]
    public class CustomerAddressRequest
    {
    }
}
