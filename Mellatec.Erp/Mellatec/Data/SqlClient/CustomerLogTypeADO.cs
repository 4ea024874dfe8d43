namespace Mellatec.Data.SqlClient
{
    /// <summary>
    /// The kinds of customer log entries (CustomerLog.LogTypeID) that the customer services write,
    /// grouped by what they record: a change of the customer's mobile number, and the customer's
    /// application for cash on delivery (26).
    /// </summary>
    public static class CustomerLogTypeADO
    {
        public enum firstreg_type : byte
        {
            mbd = 5
        }

        public enum Cod_type : byte
        {
            title = 26
        }
    }
}
