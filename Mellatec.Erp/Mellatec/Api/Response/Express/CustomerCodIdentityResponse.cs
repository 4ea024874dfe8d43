/*
 * Returns a customer's Cod identity record: identity number, type, expiry and three image strings,
 * bank card and bank names, mobile and real name, and the audit status byte with its remark and
 * rejection reasons. IdentityExpired is a string, not a date, so any parsing is up to the reader.
 */
using System;
using System.Collections.Generic;

namespace Mellatec.Api.Response.Express
{
    [Serializable]
    public class CustomerCodIdentityResponse
    {
        public string AuditRemark { get; set; }

        public byte AuditStatus { get; set; }

        public string BankCardNumber { get; set; }

        public string BankName { get; set; }

        public string BranchBankName { get; set; }

        public string IdentityBackImage { get; set; }

        public string IdentityExpired { get; set; }

        public string IdentityFrontImage { get; set; }

        public string IdentityHandImage { get; set; }

        public string IdentityNumber { get; set; }

        public string IdentityType { get; set; }

        public string Mobile { get; set; }

        public string RealName { get; set; }

        public List<Mellatec.Api.Domain.Rejection> RejectionReasons { get; set; }
    }
}
