using System;

namespace Mellatec.Api.Domain
{
    /// <summary>
    /// The couriers' table of an order as dbo.GetCustomerOrder answers it (read into an order's Expresses by
    /// column name); no caller reads a column of it yet.
    /// </summary>
    [Serializable]
    public class SellerExpress
    {
    }
}
