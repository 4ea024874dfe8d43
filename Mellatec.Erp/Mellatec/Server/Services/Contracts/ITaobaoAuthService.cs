/*
 * Obtains an AuthTokenDto from an authorization code, or a fresh one from a refresh token.
 */
using Mellatec.Api.TaoWorldDtos;

namespace Mellatec.Server.Services.Contracts
{
    public interface ITaobaoAuthService
    {
        AuthTokenDto GenerateAccessToken(string code);

        AuthTokenDto RefreshAccessToken(string refreshToken);
    }
}
