/*
 * Holds a delivery contact as three free-text values: address, mobile number and name.
 */
using System;

namespace Mellatec.Api.Domain
{
    [Serializable]
    public class ExpressAddress
    {
        public string Address { get; set; }

        public string Mobile { get; set; }

        public string Name { get; set; }
    }
}
