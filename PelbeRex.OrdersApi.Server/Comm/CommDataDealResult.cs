/*
 * Builds one pipe-delimited filter fragment from a name and value, or returns an empty string when
 * the value is null or empty or ClassID is neither 0 nor 1.
 */
namespace PelbeRex.OrdersApi.Server.Comm
{
    public class CommDataDealResult
    {
        /// <summary>
        ///     按 ClassID 拼接查询条件字符串
        /// </summary>
        public static string SearchSplicingForSting(string StoredName, string StoredValue, int ClassID = 0)
        {
            var temArray = string.Empty;
            if (!string.IsNullOrEmpty(StoredValue))
            {
                switch (ClassID)
                {
                    case 0:
                        temArray = "|" + StoredName + "||" + StoredValue + "|;";
                        break;
                    case 1:
                        // ClassID 1 adds a comma after the value, so name "Type" with value "3"
                        // gives "|Type||3,|;".
                        temArray = "|" + StoredName + "||" + StoredValue + ",|;";
                        break;
                }
            }
            return temArray;
        }
    }
}
