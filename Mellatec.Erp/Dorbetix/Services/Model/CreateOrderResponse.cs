/*
 * Types the payload of a create-order reply as CreateOrderData.
 */
namespace Dorbetix.Services.Model
{
    public class CreateOrderResponse : BaseReponse<CreateOrderData>
    {
    }
}
