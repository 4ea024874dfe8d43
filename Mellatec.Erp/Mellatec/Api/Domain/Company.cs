/*
 * A company's id, name and icon.
 */
using System;

namespace Mellatec.Api.Domain
{
    [Serializable]
    public class Company
    {
        public string CompanyIcon { get; set; }

        public long CompanyId { get; set; }

        public string CompanyName { get; set; }
    }
}
