/*
 * Returns one receive address, or error code and message text.
 */
using System;

namespace Mellatec.Api.Response
{
    [Serializable]
    public class CustomerAddressDetailResponse
    {
        public Mellatec.Api.Domain.CustomerReceiveAddress Address { get; set; }

        public string ErrCode { get; set; }

        public string ErrMsg { get; set; }
    }
}
