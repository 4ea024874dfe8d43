/*
 * Carries a new bank account for a customer as text only: name, number, bank id and name, branch,
 * city id and remark; BankId and CityId are strings, so they arrive unparsed.
 */
using System;

namespace Mellatec.Api.Request
{
    [Serializable]
    public class CustomerAccountAddResquest
    {
        public string App_Key { get; set; }

        public string AccountName { get; set; }

        public string AccountNo { get; set; }

        public string BankId { get; set; }

        public string BankName { get; set; }

        public string BranchName { get; set; }

        public string CityId { get; set; }

        public string Language { get; set; }

        public string Remark { get; set; }

        public string Sign { get; set; }
    }
}
