using System.Collections.Generic;

namespace Mellatec.Server.Services.Contracts
{
    /// <summary>
    /// Machine translation of short texts (search words, product names) between the programs'
    /// languages. Languages are the programs' codes (CN, TH, EN ...) or the translator's (zh-CN, km ...).
    /// </summary>
    public interface ITranslateService
    {
        /// <summary>
        /// The text in the target language, its language found by the translator.
        /// </summary>
        string Fetch(string q, string target);

        string Fetch(string q, string source, string target);

        /// <summary>
        /// Each text in the target language, in the order given.
        /// </summary>
        List<string> Fetch(List<string> q, string source, string target);

        /// <summary>
        /// The text in the target language through the translator's web (JavaScript) client.
        /// </summary>
        string GoogleJSFetch(string q, string source, string target);
    }
}
