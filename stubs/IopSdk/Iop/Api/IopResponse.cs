// Stand-in for the answer type of the Alibaba open-platform (IOP) SDK, which is not served here:
// the members that 044's purchase service and TaoWorld.Services.TaoWorldManager use. The manager
// fills it from the JSON the platform answers over HTTP.
namespace Iop.Api
{
    public class IopResponse
    {
        /// <summary>
        /// "0" when the call succeeded, else the platform's error code.
        /// </summary>
        public string Code { get; set; }

        public string Message { get; set; }

        /// <summary>
        /// The whole JSON answer.
        /// </summary>
        public string Body { get; set; }

        public bool IsError()
        {
            return !string.IsNullOrEmpty(Code) && Code != "0";
        }
    }
}
