/*
 * Exchanges an authorization code for tokens, or refreshes them with a refresh token, using a new
 * TaoWorldManager for each call. It then copies the returned token, expiry and account fields into
 * an AuthTokenDto.
 */
using Mellatec.Api.TaoWorldDtos;
using Mellatec.Server.Services.Contracts;
using TaoWorld.Services;

namespace Mellatec.Taobao.Services
{
    public class TaobaoAuthService : ITaobaoAuthService
    {
        public AuthTokenDto GenerateAccessToken(string code)
        {
            AuthTokenResponse response = new TaoWorldManager().GenerateAccessToken(code);
            return MapToAuthTokenDto(response);
        }

        public AuthTokenDto RefreshAccessToken(string refreshToken)
        {
            AuthTokenResponse response = new TaoWorldManager().RefreshAccessToken(refreshToken);
            return MapToAuthTokenDto(response);
        }

        /// <summary>
        /// Copies field for field without checks, so a null response throws a
        /// NullReferenceException here.
        /// </summary>
        private AuthTokenDto MapToAuthTokenDto(AuthTokenResponse response)
        {
            return new AuthTokenDto
            {
                AccessToken = response.AccessToken,
                RefreshToken = response.RefreshToken,
                ExpiresIn = response.ExpiresIn,
                AccountId = response.AccountId,
                Account = response.Account,
                AccountPlatform = response.AccountPlatform,
                RefreshExpiresIn = response.RefreshExpiresIn
            };
        }
    }
}
