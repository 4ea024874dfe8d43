/*
 * Translates text from CN to TH or EN through the ITranslateService resolved from Mellatec.Kernel.
 * One Get overload takes a single string and the other takes an array. Both apply the same key,
 * language and 210-character checks, and every failed check throws a plain Exception.
 */
using System;
using System.Linq;
using System.Web.Http;
using Mellatec.Api.Request;
using Mellatec.Api.Response;
using Mellatec.Server.Services.Contracts;
using Mellatec.Web.Http;

namespace PelbeRex.CustomerAPI.Server.Controllers
{

    public class TranslateController : MellatecApiController
    {
        #region get  api/translate

        public TranslateGetResponse Get(string key, string q, string source, string target)
        {
            var response = new TranslateGetResponse();
            // The key must equal a fixed literal; any other value, including null, is rejected
            // before anything else.
            if (key != "YOUR_TRANSLATE_KEY")
                throw new Exception("Key is not valid.");
            if (string.IsNullOrEmpty(source))
                throw new Exception("Source language is not valid.");
            if (string.IsNullOrEmpty(target))
                throw new Exception("Target language is not valid.");
            // Only source CN with target TH or EN passes, so CN to JP or EN to TH both throw.
            if (source != "CN" || (target != "TH" && target != "EN"))
                throw new Exception(string.Format("目前只支持中文到泰文或英文的翻译。"));
            // A null q throws NullReferenceException here; a length of exactly 210 is still
            // accepted.
            if (q.Length > 210)
                throw new Exception("要翻译单词总长度不能超过210");

            var transateServices = Mellatec.Kernel.GetService<ITranslateService>();
            response.Translates.Add(transateServices.Fetch(q, source, target));
            return response;
        }

        public TranslateGetResponse Get(string key, string[] q, string source, string target)
        {
            var response = new TranslateGetResponse();
            if (key != "YOUR_TRANSLATE_KEY")
                throw new Exception("Key is not valid.");
            if (string.IsNullOrEmpty(source))
                throw new Exception("Source language is not valid.");
            if (string.IsNullOrEmpty(target))
                throw new Exception("Target language is not valid.");
            if (source != "CN" || (target != "TH" && target != "EN"))
                throw new Exception(string.Format("目前只支持中文到泰文或英文的翻译。"));
            var totalLenth = 0;
            // The limit applies to the summed lengths: ["abc","de"] counts 5. A null array or a
            // null element throws.
            foreach (var str in q.ToList())
            {
                totalLenth += str.Length;
            }

            if (totalLenth > 210)
                throw new Exception("要翻译的所有词组总长度不能超过210");

            var transateServices = Mellatec.Kernel.GetService<ITranslateService>();

            // The list result replaces Translates entirely, whereas the single-string overload
            // adds one item to it.
            response.Translates = transateServices.Fetch(q.ToList(), source, target);
            return response;
        }

        #endregion
    }
}
