namespace Mellatec.Api.TaoWorldDtos
{
    /// <summary>
    /// The tokens an authorization code or a refresh token is exchanged for; the expiries as the platform gives them.
    /// </summary>
    public class AuthTokenDto
    {
        public string AccessToken { get; set; }

        public string RefreshToken { get; set; }

        public long ExpiresIn { get; set; }

        public string AccountId { get; set; }

        public string Account { get; set; }

        public string AccountPlatform { get; set; }

        public long RefreshExpiresIn { get; set; }
    }
}
