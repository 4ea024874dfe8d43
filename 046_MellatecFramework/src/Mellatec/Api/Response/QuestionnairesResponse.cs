using System;

namespace Mellatec.Api.Response
{
    [Serializable]
    public class QuestionnairesResponse
    {
        public string ErrCode { get; set; }

        public string ErrMsg { get; set; }

        public string SubErrMsg { get; set; }
    }
}
