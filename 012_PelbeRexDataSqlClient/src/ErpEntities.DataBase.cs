namespace Mellatec.Data.SqlClient
{
    public partial class ErpEntities
    {
        /// <summary>
        /// The database of DB's helpers that holds this context's tables, for callers that draw a
        /// serial number beside the context (DB.GetSequenceNo(table, column, ErpEntities.DataBase)).
        /// </summary>
        public static DB.DataBase DataBase
        {
            get { return DB.DataBase.Erp; }
        }

        /// <summary>
        /// EF's Database of this context (its transactions: 027's ReceiveRecordPay saves in one), over the context's own
        /// connection.
        /// </summary>
        public System.Data.Entity.Database Database
        {
            get { return new System.Data.Entity.DbContext(this, false).Database; }
        }
    }
}
