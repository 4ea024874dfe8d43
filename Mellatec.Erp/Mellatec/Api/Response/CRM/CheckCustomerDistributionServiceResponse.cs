/*
 * Returns a list of distribution service checks; it is null unless set.
 */
using System;
using System.Collections.Generic;

namespace Mellatec.Api.Response.CRM
{
    [Serializable]
    public class CheckCustomerDistributionServiceResponse
    {
        public List<Mellatec.Api.Domain.VerifyDistributionSerivce> List { get; set; }
    }
}
