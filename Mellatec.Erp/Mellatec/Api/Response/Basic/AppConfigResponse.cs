using System;

namespace Mellatec.Api.Response.Basic
{
    /// <summary>
    /// An app's preferences on a website, kept in the shared cache under
    /// "AppPreferences:{websiteId}:{appType}": the rule a login name follows.
    /// </summary>
    [Serializable]
    public class AppConfigResponse
    {
        public string LoginNameRegex { get; set; }
    }
}
