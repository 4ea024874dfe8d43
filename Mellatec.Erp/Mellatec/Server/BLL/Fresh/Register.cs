using Mellatec.Data.SqlClient;

namespace Mellatec.Server.BLL.Fresh
{
    /// <summary>
    /// The databases the B2B reports read: the reporting database (its connection string B2BOrdersRptSvc, else Default).
    /// </summary>
    public static class Register
    {
        public static DB.DataBase B2bReportingConnString
        {
            get { return DB.DataBase.B2BOrdersRptSvc; }
        }
    }
}
