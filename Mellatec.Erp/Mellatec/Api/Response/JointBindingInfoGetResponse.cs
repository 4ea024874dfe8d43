/*
 * Returns three names, FBName, GoogleName and WeChatName, each null when not set.
 */
using System;

namespace Mellatec.Api.Response
{
    [Serializable]
    public class JointBindingInfoGetResponse
    {
        public string FBName { get; set; }

        public string GoogleName { get; set; }

        public string WeChatName { get; set; }
    }
}
