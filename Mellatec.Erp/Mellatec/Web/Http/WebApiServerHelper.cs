using System;

namespace Mellatec.Web.Http
{
    /// <summary>
    /// Helpers of the web API actions.
    /// </summary>
    public static class WebApiServerHelper
    {
        /// <summary>
        /// The answer of an action that failed: the error goes to the server log, and the answer
        /// says it did not succeed (IsSuccess false) with the error's text (Message), the coded
        /// text of a MellatecException or else the exception's message.
        /// </summary>
        public static T FollowException<T>(Exception ex) where T : new()
        {
            Mellatec.Trace.ServerSide.Instance.Info("WebApi action failed: " + ex.Message, ex);
            T response = new T();
            var mellatecException = ex as MellatecException;
            string message = mellatecException != null ? mellatecException.ErrorMsg : ex.Message;
            typeof(T).GetProperty("IsSuccess")?.SetValue(response, false, null);
            typeof(T).GetProperty("Message")?.SetValue(response, message, null);
            return response;
        }
    }
}
