using System;
using Mellatec.Web.Http;

namespace Mellatec.Portal.ApiClient.Helpers
{
    /// <summary>
    /// Helpers of the Orders API's actions.
    /// </summary>
    public static class ApiUtils
    {
        /// <summary>
        /// The answer of an action that failed, as WebApiServerHelper.FollowException makes it (the
        /// error logged, IsSuccess false and the error's text in Message where T has them), with the
        /// error's code in ErrCode: a MellatecException's own code, else "500".
        /// </summary>
        public static T FollowException<T>(Exception ex) where T : new()
        {
            T response = WebApiServerHelper.FollowException<T>(ex);
            var mellatecException = ex as MellatecException;
            string code = mellatecException != null && !string.IsNullOrEmpty(mellatecException.ErrorCode) ? mellatecException.ErrorCode : "500";
            typeof(T).GetProperty("ErrCode")?.SetValue(response, code, null);
            return response;
        }
    }
}
