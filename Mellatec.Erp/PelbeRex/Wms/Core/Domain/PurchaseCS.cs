/*
 * Pairs an integer user id with its native name string.
 */
using System;

namespace PelbeRex.Wms.Core.Domain
{
    public class PurchaseCS
    {
        public Int32 UserId { get; set; }

        public String NativeName { get; set; }
    }
}
