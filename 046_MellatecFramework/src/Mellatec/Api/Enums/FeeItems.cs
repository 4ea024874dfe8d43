namespace Mellatec.Api.Enums
{
    /// <summary>
    /// A fee item of a finance detail row (Settlement2FinanceDetails.FeeItem, OrderItem2FinanceDetails.FeeItem and the
    /// other item details), stored as a tinyint. It holds the members that 021, 023 and 029 name; their numbers are this
    /// code's own, as no caller writes one of them as a number, but for InsuranceFee: 025's SqlOrderEntity and 028's
    /// FreightReturnCalculator read the insurance fee of an order's OrderItem2FinanceDetails as fee item 17. 包装盒费 (a packing box, which
    /// 024's OrderService charges per order as a FeeTruck) comes after the others.
    /// </summary>
    public enum FeeItems : byte
    {
        GXPurchaseCost = 1,
        DomesticDelivery = 2,
        SettlementServiceFeeX = 3,
        ServiceFee = 4,
        Goods = 5,
        ShopFreight = 6,
        PurchaseServiceFees = 7,
        CN2THFreight = 8,
        OverseasFreight = 9,
        ImportTaxFee = 10,
        TakeawayPackingFees = 11,
        PhoneRecharge = 12,
        ExchangeFee = 13,
        ReplenishmentGoods = 14,
        ReplenishmentShopFreight = 15,
        TransnationalFreight = 16,
        InsuranceFee = 17,
        OtherFee = 18,
        Freight_Repl = 19,
        GoodsDept_Repl = 20,
        Cn_2_cn_freight = 21,
        GoodsAmount = 22,
        Transnational_freight = 23,
        Abroad_freight = 24,
        PurchaseServiceFee = 25,
        InsuranceFees = 26,
        ExtendedServiceFee = 27,
        SellerSaleRefund = 28,
        SellerSaleRefund_FR = 29,
        MemberInternationalCNFreight = 30,
        MemberInternationalFreight = 31,
        MemberAbroadFreight = 32,
        TaxFreight_FR = 33,
        ItemValue = 34,
        Freight = 35,
        FrontendFreight = 36,
        Purchase = 37,
        Insurance = 38,
        BrazilVAT = 39,
        Refund = 40,
        AbroadFreight = 41,
        PurchaseService = 42,
        TaiVat = 43,
        包装盒费 = 44
    }
}
