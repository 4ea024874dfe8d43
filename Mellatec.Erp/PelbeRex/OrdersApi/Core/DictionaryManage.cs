/*
 * Reads the rows of one dictionary type from the Base_Dictionary table and returns each row's
 * value with its name in the requested language.
 */
using System;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using Mellatec.Api.Request;
using Mellatec.Api.Response;
using Mellatec.Api;
using Mellatec;
using Mellatec.Api.Domain;
using Mellatec.Data.SqlClient;
using System.Data;


namespace PelbeRex.OrdersApi.Core
{
    public class DictionaryManage
    {
        /// <summary>
        /// 查询类型
        /// </summary>
        public DictionaryResponse GetDictionarys(DictionaryRequest req)
        {
            StringBuilder str = new StringBuilder();
            // The language is reduced to letters and digits and suffixed with "Name" to select a
            // column. For example, "en-US" gives "enUSName", and null gives "Name".
            var language = new string((req.Language ?? string.Empty).Where(char.IsLetterOrDigit).ToArray()) + "Name";
            // TypeId is formatted straight into the SQL text.
            str.AppendFormat(@"SELECT Value,{0} FROM [PelbeRex_Develope].[DIC].[Base_Dictionary]
                               WHERE Type = {1}", language, req.TypeId);

            var ds = DB.GetData(str.ToString(), DB.DataBase.Wms_NewPelberexEN);
            DictionaryResponse response = new DictionaryResponse();
            for (int i = 0; i < ds.Rows.Count; i++)
            {
                DataRow row = ds.Rows[i];
                Dictonary dic = new Dictonary();
                // Reads the same column name that was put into the query.
                dic.Name = row[language].ToString();
                dic.Value = row["Value"].ToString();
                response.Dictonarys.Add(dic);
            }
            return response;
        }
    }
}
