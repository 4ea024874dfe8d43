namespace Dorbetix.Services.Model
{
    /// <summary>
    /// The page of items a keyword search answers.
    /// </summary>
    public class TaobaoGetListResponse : BaseReponse<TaobaoGetListData>
    {
    }
}
