using System;
using JWT.Exceptions;
using Mellatec.Api.Domain.CRM;
using PelbeRex.CustomerAPI.BLL;
using Xunit;

namespace Erp.Tests
{
    public class Part016JwtUtilsTests
    {
        [Fact]
        public void IssuedTokenParsesBackAndAChangedOneIsRefused()
        {
            // JwtUtils finds its key in App.config (setting "Jwt:Secret").
            ExeConfiguration.Keep();
            // The token is built from an empty JwtAuthInfo and signed with the configured key.
            var token = new JwtAuthInfo().JwtGenerator();

            Assert.Equal(3, token.Split('.').Length);
            Assert.NotNull(token.JwtParser());

            var parts = token.Split('.');
            var signature = parts[2].ToCharArray();
            // The first signature character is switched between 'A' and 'B', so it always differs
            // from the original and the signature no longer matches.
            signature[0] = signature[0] == 'A' ? 'B' : 'A';
            var changed = parts[0] + "." + parts[1] + "." + new string(signature);
            Assert.Throws<SignatureVerificationException>(() => changed.JwtParser());
        }
    }
}
