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
    }
}
