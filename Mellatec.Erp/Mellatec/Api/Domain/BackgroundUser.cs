using System;

namespace Mellatec.Api.Domain
{
    /// <summary>
    /// A staff (background) user: the employee of a signed-in identity and the users a role lists.
    /// </summary>
    [Serializable]
    public class BackgroundUser
    {
        public long UserId { get; set; }

        public Guid UniqueId { get; set; }

        public string CountryCode { get; set; }

        public string NativeName { get; set; }

        public string EnName { get; set; }

        public string Username { get; set; }

        public string OutSalesId { get; set; }

        public string Culture { get; set; }

        public string Language { get; set; }

        public int? WorkingWarehouseId { get; set; }

        public byte WarehouseTypeId { get; set; }

        public string Password { get; set; }

        public string Email { get; set; }
    }
}
