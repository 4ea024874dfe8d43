/*
 * Carries a new customer's registration: login name, password, pay password, email or phone,
 * verification and promotion data.
 */
using System;

namespace Mellatec.Api.Request
{
    [Serializable]
    public class CustomerRegisterRequest
    {
        public string App_Key { get; set; }

        public string Email { get; set; }

        /// <summary>
        /// FrontWebsiteId and LoginChannel are non-nullable ints, so an omitted value reads as 0,
        /// while SourceId below is nullable.
        /// </summary>
        public int FrontWebsiteId { get; set; }

        public string Language { get; set; }

        public int LoginChannel { get; set; }

        public string LoginName { get; set; }

        public string Password { get; set; }

        public string PayPwd { get; set; }

        public string Phone { get; set; }

        public string PromotionCode { get; set; }

        /// <summary>
        /// SalesId is a string here, while Customer2SaleResponse returns a sales id as an int, so
        /// callers convert between the two.
        /// </summary>
        public string SalesId { get; set; }

        public string Sign { get; set; }

        public int? SourceId { get; set; }

        public Guid UniqueId { get; set; }

        public string VerificationCode { get; set; }

        public string VerificationType { get; set; }
    }
}
