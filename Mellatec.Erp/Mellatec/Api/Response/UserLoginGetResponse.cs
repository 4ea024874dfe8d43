using System;
using System.Collections.Generic;
using Mellatec.Api.Domain;

namespace Mellatec.Api.Response
{
    /// <summary>
    /// The answer to a login: the session key the client sends with later calls, the user it
    /// stands for and its kind (1 a customer), and for a joint (third-party) login its id.
    /// </summary>
    [Serializable]
    public class UserLoginGetResponse
    {
        public string SessionKey { get; set; }

        public BackgroundUser User { get; set; }

        public int UserType { get; set; }

        public List<int> Rights { get; set; }

        public Guid JointLoginId { get; set; }

        public string ErrCode { get; set; }

        public string ErrMsg { get; set; }
    }
}
