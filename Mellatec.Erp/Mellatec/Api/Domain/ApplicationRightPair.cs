using System;

namespace Mellatec.Api.Domain
{
    /// <summary>
    /// A right code of an application with the right's name.
    /// </summary>
    [Serializable]
    public class ApplicationRightPair
    {
        public Application Application { get; set; }

        public int RightCode { get; set; }

        public string RightName { get; set; }
    }
}
