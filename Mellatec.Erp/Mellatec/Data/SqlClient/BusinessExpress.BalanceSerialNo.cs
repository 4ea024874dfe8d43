namespace Mellatec.Data.SqlClient
{
    /// <summary>
    /// The serial number of the balance row that paid the express order, which ExpressManage's batch payment hands
    /// on with the order in memory (not a column of the model).
    /// </summary>
    public partial class BusinessExpress
    {
        public string BalanceSerialNo { get; set; }
    }
}
