/*
 * Carries a customer's identity submission: card number, name, birthday text, a sex code and three
 * image paths.
 */
using System;

namespace Mellatec.Api.Request
{
    [Serializable]
    public class CustomerIdentityRequest
    {
        public string App_Key { get; set; }

        public string Birthday { get; set; }

        public string IDCard { get; set; }

        /// <summary>
        /// The three path fields hold references to uploaded images, not the image data itself.
        /// </summary>
        public string IDCardEndPath { get; set; }

        public string IDCardFrontPath { get; set; }

        public string IDCardHoldPath { get; set; }

        public string Language { get; set; }

        public string Name { get; set; }

        /// <summary>
        /// A byte, so the code must lie between 0 and 255, and an omitted value reads as 0.
        /// </summary>
        public byte SexTypeId { get; set; }

        public string Sign { get; set; }

        public Guid UniqueId { get; set; }
    }
}
