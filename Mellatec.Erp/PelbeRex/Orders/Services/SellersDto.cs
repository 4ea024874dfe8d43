/*
 * Serializable data-contract shapes for a reply made of a success flag and an Error holding a code
 * and a message.
 */
using System;
using System.Runtime.Serialization;
namespace PelbeRex.Orders.Services
{
    [Serializable]
    [DataContract]
    public class SellersDto
    {
        [DataMember]
        public bool success { get; set; }

        [DataMember]
        public Error error { get; set; }
    }

    [DataContract]
    public class Error
    {
        [DataMember]
        public string code { get; set; }
        [DataMember]
        public string message { get; set; }
    }
}
