/*
 * Returns a login account with its employee accounts, plus an error code, a message and a
 * sub-error message.
 */
using System;
using System.Collections.Generic;

namespace Mellatec.Api.Response
{
    [Serializable]
    public class CustomerLoginAccountAddResponse
    {
        public Mellatec.Api.Domain.CustomerLoginAccount CustomerLoginAccount { get; set; }

        /// <summary>
        /// Null unless filled.
        /// </summary>
        public List<Mellatec.Api.Domain.EmployeesAccount> EmployessList { get; set; }

        public string ErrCode { get; set; }

        public string Message { get; set; }

        public string SubErrMsg { get; set; }
    }
}
