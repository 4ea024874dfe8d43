namespace Mellatec.Api.Enums
{
    /// <summary>
    /// The type of a database dictionary (the Type column of Base_Dictionary), set on the dictionary
    /// lists in their markup.
    /// </summary>
    public enum Base_Dictionary
    {
        /// <summary>
        /// The reasons a delivery order is scanned back as a problem order (ScanProblemOrder's
        /// ReasonId). Its type number is chosen here: nothing in the code tells it.
        /// </summary>
        ProblemOrderReason = 210,

        /// <summary>
        /// The overseas receiving companies (AbroadReceiveRecord.AbroadCompanyId), type 61 as AbroadConfirmReceived lists them.
        /// </summary>
        AbroadCompany = 61,

        /// <summary>
        /// The delivery orders' statuses (TransnationalExpressOrder.StatuId) by name, which 027's DeliveryExpressList offers as
        /// its status filter (its DictionaryType): type 63, as dbo.GetPickingHandOverDetail names them.
        /// </summary>
        TransnationalOrderStatu = 63
    }
}
