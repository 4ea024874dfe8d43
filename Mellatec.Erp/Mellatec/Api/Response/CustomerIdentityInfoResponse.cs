/*
 * Returns a customer's identity record: card number, name, birthday, image paths and status.
 */
using System;

namespace Mellatec.Api.Response
{
    [Serializable]
    public class CustomerIdentityInfoResponse
    {
        public string Birthday { get; set; }

        public string IDCard { get; set; }

        public string IDCardEndPath { get; set; }

        public string IDCardFrontPath { get; set; }

        public string IDCardHoldPath { get; set; }

        /// <summary>
        /// A plain bool, so false when never set.
        /// </summary>
        public bool IsIdentity { get; set; }

        public string Name { get; set; }

        /// <summary>
        /// Sex and status each come both as a byte code and as text; the class does not keep each
        /// pair in agreement.
        /// </summary>
        public string SexType { get; set; }

        public byte SexTypeId { get; set; }

        public byte StatuId { get; set; }

        public string Status { get; set; }
    }
}
