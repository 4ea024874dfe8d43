namespace Mellatec.Api.Enums
{
    /// <summary>
    /// The folder of the object storage a file is kept under, by what it belongs to; the
    /// receiving addresses' pictures are catalog 5, as ReceiveAddressesManager names them;
    /// 售后凭证 holds the pictures a buyer gives as proof with an after-sale request (025's SaleServiceManage).
    /// </summary>
    public enum CatalogType
    {
        IdentityInfo = 1,
        COD_File = 2,
        Express = 3,
        OutboundImage = 4,
        Address = 5,
        BasicApi = 6,
        Escompte = 7,
        FormBills = 8,
        售后凭证 = 9,
        /// <summary>The photos of what 027's TransferLoadCar loads on a transfer (10, chosen).</summary>
        车辆中转 = 10
    }
}
