/*
 * Reports whether a customer code exists, with the customer's name, a message and an int status.
 */
using System;

namespace Mellatec.Api.Response.ABA
{
    [Serializable]
    public class ConfirmCustomerCodeResponse
    {
        public string CustomerCode { get; set; }

        public string CustomerName { get; set; }

        /// <summary>
        /// IsExist and Status are separate fields, and nothing here keeps them consistent.
        /// </summary>
        public bool IsExist { get; set; }

        public string Message { get; set; }

        public int Status { get; set; }
    }
}
