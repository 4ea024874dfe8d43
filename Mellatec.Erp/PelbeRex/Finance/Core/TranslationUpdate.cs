/*
 * Declares UpdateTranlationXml as a parameterless instance method that returns nothing.
 */
using Mellatec.Utilities.Helpers;
using System.Web.Configuration;

namespace PelbeRex.Finance.Core
{
    /// <summary>
    /// 同步翻译库
    /// </summary>
    public class TranslationUpdate
    {
        public void UpdateTranlationXml()
        {
        }
    }
}
