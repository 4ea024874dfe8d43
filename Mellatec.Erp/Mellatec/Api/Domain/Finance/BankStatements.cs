namespace Mellatec.Api.Domain.Finance
{
    /// <summary>
    /// One line of a bank statement as the bank-journal service hands it over in JSON, every
    /// field as text under the service's short names: the date (yy, mm, dd) and time (hm), the
    /// description (m), the bank (b: BBL, KKM ...), the credit (c) and debit (d) amounts, the
    /// channel (chn) and the line's own id (uid).
    /// </summary>
    public class BankStatements
    {
        public string yy { get; set; }

        public string mm { get; set; }

        public string dd { get; set; }

        public string hm { get; set; }

        public string m { get; set; }

        public string b { get; set; }

        public string c { get; set; }

        public string d { get; set; }

        public string chn { get; set; }

        public string uid { get; set; }
    }
}
