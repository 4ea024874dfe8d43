/*
 * Reports whether a customer's password is locked and when.
 */
using System;

namespace Mellatec.Api.Response.CRM
{
    [Serializable]
    public class CustomerPwdIsLockResponse
    {
        public bool IsLock { get; set; }

        /// <summary>
        /// Non-nullable, so an unset time is DateTime.MinValue, not null.
        /// </summary>
        public System.DateTime LockTime { get; set; }
    }
}
