/*
 * Encodes JwtAuthInfo into a signed token and decodes a token back into JwtAuthInfo, as extension
 * methods on the info object and on the token string. Both read the secret property, so a missing
 * setting makes either call throw before any encoding or decoding.
 */
using Mellatec;
using Mellatec.Api.Domain.CRM;
using JWT;
using JWT.Algorithms;
using JWT.Serializers;

namespace PelbeRex.CustomerAPI.BLL
{
    public static class JwtUtils
    {
        /// <summary>
        /// Generator and parser share this key (the setting Jwt:Secret) and HMAC SHA-256. A token signed with any other key
        /// or algorithm fails verification in JwtParser.
        /// </summary>
        private static string secret
        {
            get
            {
                // The setting is read from app settings on every access, and an empty value counts
                // as missing.
                var value = System.Configuration.ConfigurationManager.AppSettings["Jwt:Secret"];
                if (string.IsNullOrEmpty(value))
                    throw new System.InvalidOperationException("The setting Jwt:Secret is not set.");
                return value;
            }
        }
        public static string JwtGenerator(this JwtAuthInfo info)
        {
            IJwtAlgorithm algorithm = new HMACSHA256Algorithm();
            IJsonSerializer serializer = new JsonNetSerializer();
            IBase64UrlEncoder urlEncoder = new JwtBase64UrlEncoder();
            IJwtEncoder encoder = new JwtEncoder(algorithm, serializer, urlEncoder);

            var token = encoder.Encode(info, secret);
            return token;
        }

        public static JwtAuthInfo JwtParser(this string Token)
        {
            IJsonSerializer serializer = new JsonNetSerializer();
            IDateTimeProvider provider = new UtcDateTimeProvider();
            IJwtAlgorithm algorithm = new HMACSHA256Algorithm();
            IJwtValidator validator = new JwtValidator(serializer, provider);
            IBase64UrlEncoder urlEncoder = new JwtBase64UrlEncoder();
            IJwtDecoder decoder = new JwtDecoder(serializer, validator, urlEncoder, algorithm);
            // Passing true makes the decoder verify the signature, and the validator checks the
            // time claims against the UTC clock; a failed check throws.
            var info = decoder.DecodeToObject<JwtAuthInfo>(Token, secret, true);
            return info;
        }
    }
}
