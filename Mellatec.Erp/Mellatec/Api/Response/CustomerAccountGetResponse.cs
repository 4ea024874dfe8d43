/*
 * Returns accounts both as a list and as a single account, plus a message.
 */
using System;
using System.Collections.Generic;

namespace Mellatec.Api.Response
{
    [Serializable]
    public class CustomerAccountGetResponse
    {
        public List<Mellatec.Api.Domain.CustomerAccount> Accounts { get; set; }

        public string Message { get; set; }

        /// <summary>
        /// Independent of Accounts; nothing here requires it to be one of the list's items.
        /// </summary>
        public Mellatec.Api.Domain.CustomerAccount Account { get; set; }
    }
}
