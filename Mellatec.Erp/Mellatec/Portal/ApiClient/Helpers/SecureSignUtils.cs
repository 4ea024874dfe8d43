namespace Mellatec.Portal.ApiClient.Helpers
{
    /// <summary>
    /// The signature check for calls from partner systems: the same sign as SignUtils, answered
    /// with the calling site's website id, or null when the App_Key or the sign is wrong.
    /// </summary>
    public class SecureSignUtils<T>
    {
        private readonly T _request;

        public SecureSignUtils(T request)
        {
            _request = request;
        }

        public int? VerifySignature()
        {
            return SignUtils<T>.Verify(_request, SignUtils<T>.ReadString(_request, "Sign"));
        }
    }
}
