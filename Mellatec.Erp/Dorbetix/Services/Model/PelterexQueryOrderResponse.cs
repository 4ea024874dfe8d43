/*
 * Types the payload of an order-query reply as PelterexQueryOrderData.
 */
namespace Dorbetix.Services.Model
{
    public class PelterexQueryOrderResponse : BaseReponse<PelterexQueryOrderData>
    {
    }
}
