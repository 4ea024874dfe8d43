/*
 * Reads one AccountDoc row, with its stream_id and file_stream columns, by its GUID key from the
 * SqlTradePaymentManage database and returns it as a DataTable.
 */
using System;
using System.Data;
using System.Text;
using Mellatec.Data.SqlClient;

namespace PelbeRex.Finance.Data
{
   public  class FileDAL
    {

        /// <summary>
        /// 根据主键ID获取单据信息（文件）
        /// </summary>
        /// <param name="streamId"></param>
        /// <returns></returns>
        public DataTable GetFeilById(Guid streamId)
        {
            StringBuilder sb = new StringBuilder();

            // The GUID is written into the query text in its hyphenated string form.
            sb.AppendFormat("SELECT [stream_id],[file_stream] FROM [dbo].[AccountDoc] WITH(READCOMMITTEDLOCK) where stream_id='{0}'", streamId.ToString());

            return DB.GetData(sb.ToString(), DB.DataBase.SqlTradePaymentManage);
        }
    }
}
