/*
 * Types the payload of a batch shipping-fee reply as a list of BatchShippingFeeItem.
 */
using System.Collections.Generic;

namespace Dorbetix.Services.Model
{
    public class BatchShippingFeeResponse : BaseReponse<List<BatchShippingFeeItem>>
    {
    }
}
