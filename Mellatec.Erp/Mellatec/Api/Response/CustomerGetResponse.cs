using System;
using Mellatec.Api.Domain;

namespace Mellatec.Api.Response
{
    /// <summary>
    /// A customer's information; ErrCode and ErrMsg tell a failure.
    /// </summary>
    [Serializable]
    public class CustomerGetResponse
    {
        public Customer Customer { get; set; }

        public string Message { get; set; }

        public string ErrCode { get; set; }

        public string ErrMsg { get; set; }
    }
}
