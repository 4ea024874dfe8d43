/*
 * Types the payload of a render-order reply as PelterexRenderOrderData.
 */
namespace Dorbetix.Services.Model
{
    public class PelterexRenderOrderResponse : BaseReponse<PelterexRenderOrderData>
    {
    }
}
