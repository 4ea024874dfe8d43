/*
 * Contract for checking a bank-sheet DataTable's column headings and turning its rows into
 * RunningWaterAccount records for a batch and website.
 */
using PelbeRex.Data.Finance.SqlClient;
using System.Collections.Generic;
using System.Data;

namespace PelbeRex.Finance.Core
{
    public interface IBankSheetAnalyzer
    {
        List<RunningWaterAccount> GetRecords(DataTable dataTable, long batchId ,int WebsiteId);
        bool IsColumnHeadRight(DataTable dt,out string columnsName);
        
    }
}
