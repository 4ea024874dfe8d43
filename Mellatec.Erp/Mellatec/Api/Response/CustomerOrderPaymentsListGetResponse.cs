using System;
using System.Collections.Generic;
using Mellatec.Api.Domain;
using Mellatec.Api.Redis;

namespace Mellatec.Api.Response
{
    /// <summary>
    /// What paying a customer order hands back: the balance lines the payment wrote, the phone
    /// top-ups it settled and the seller orders it paid, for the seller system.
    /// </summary>
    [Serializable]
    public class CustomerOrderPaymentsListGetResponse
    {
        public List<PaymentDetail> Details { get; set; }

        public List<PhoneRecharge> PhoneList { get; set; }

        public List<PaymentComplete> SellerPaymentOrderList { get; set; }
    }
}
