/*
 * Reads data dictionary entries: GetBasicValue passes the dictionary id and language to
 * DB.GetDataSet under the name GetDictionaryValue, and GetDictionary maps the first returned table
 * to BasicDto objects sorted by dataIndex.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Mellatec;
using Mellatec.Api;
using System.Data;
using Mellatec.Data.SqlClient;
using System.Data.SqlClient;
using PelbeRex.Wms.Core.Dto;

namespace PelbeRex.Wms.Core.Comm
{
    /// <summary>
    /// 公共类
    /// </summary>
    public class CommData
    {
        /// <summary>
        /// 据字典ID获取数据字典项
        /// </summary>
        /// <param name="id">字典ID</param>
        /// <returns>字典项列表</returns>
        public List<BasicDto> GetDictionary(int id, string Language)
        {
            // Tables[0] is read unchecked, so a DataSet with no tables throws; OrderBy is stable,
            // so equal dataIndex values keep table order.
            return GetBasicValue(id, Language).Tables[0].ToList<BasicDto>().OrderBy(p => p.dataIndex).ToList();
        }

        public DataSet GetBasicValue(int Type, string Language)
        {
        
            SqlParameter[] param = new SqlParameter[] {
               new SqlParameter ("@Value",Type),
               new SqlParameter ("@Language",Language)};
            return DB.GetDataSet(DB.DataBase.Passport, "GetDictionaryValue", param);
        }

    }
}
