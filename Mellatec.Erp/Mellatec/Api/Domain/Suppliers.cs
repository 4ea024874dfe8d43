using System;

namespace Mellatec.Api.Domain
{
    /// <summary>
    /// A customer's supplier as an order shows it: contact, chat accounts and bank account.
    /// </summary>
    [Serializable]
    public class Suppliers
    {
        public Guid SupplierId { get; set; }

        public long CustomerId { get; set; }

        public string SupplierName { get; set; }

        public string Email { get; set; }

        public string Tel { get; set; }

        public string Mobile { get; set; }

        public string Contact { get; set; }

        public string QQ { get; set; }

        public string SKYPE { get; set; }

        public string BankAccountName { get; set; }

        public string BankName { get; set; }

        public string Subbranch { get; set; }

        public string BankAccount { get; set; }
    }
}
