namespace Mellatec.Api.Enums
{
    /// <summary>
    /// Where a customer's transport package stands (TransportPackage.TransportPackageStatuId, the ids of
    /// dbo.TransportPackageStatus, which no code lists; numbered here in the order a package goes). The code
    /// relies on: 1, the package as the customer entered it (a stock-out box refuses packages past it);
    /// 5, signed in at the Chinese warehouse (sign-in moves a package under 5 to 5; a customer may delete a
    /// package only below it); above 10, past stock in; 15, out of the Chinese warehouse (a customer may
    /// change a package only below it); 20, an international package entered or sent abroad (the state 027's
    /// SignForTransportPackage signs a package in from, to 25). WaitForConfirmedPackages is 1 too: the packages entered and not yet
    /// claimed by a warehouse, which 027's TransportPackageList opens on and lets collect. Several names stand for one state (the Chinese
    /// names of the warehouse pages beside the English ones).
    /// </summary>
    public enum TransportPackageStatus : byte
    {
        Upload = 1,
        HasRegistered = 1,
        已打单 = 2,
        Check = 3,
        已处理 = 4,
        SignIn = 5,
        ChinaSignIn = 5,
        Signed = 5,
        已收货 = 5,
        已取货 = 5,
        InStocked = 10,
        已入库待转运 = 10,
        已打箱 = 12,
        ChinaStockOut = 15,
        国内出库 = 15,
        已出库 = 15,
        Delivered = 15,
        ChinaSendAbroad = 20,
        OrderBeingDelivered = 20,
        AbroadSignIn = 25,
        SignInForReceipt = 25,
        ArrivalTargetWarehouse = 25,
        AbroadStockOut = 30,
        RecevieForLoda = 35,
        已完成 = 40,
        Unfilled = 1,
        Sended = 15,
        WaitForConfirmedPackages = 1,
        /// <summary>027's InternationalPackageEnter: a package in the warehouse, chosen as InStocked.</summary>
        WarehouseStatus = InStocked,
        /// <summary>027's InternationalPackageEnterNew: a package just entered, as Upload.</summary>
        已录入 = Upload
    }
}
