/*
 * Types that a response is deserialized into. BaseResponse carries code, charge, remain and msg,
 * and PddResponse adds a nested PddResult that holds the returned id, body, message and ret_code.
 */
namespace PelbeRex.GrabGoods.Services.JDWX
{
    public class BaseResponse
    {
        public string code { get; set; }
        public bool charge { get; set; }
        public long remain { get; set; }
        public string msg { get; set; }
    }

    public class PddResponse : BaseResponse
    {
        public PddResult result { get; set; }
    }

    public class PddResult
    {
        /// <summary>
        /// 返回标识ID
        /// </summary>
        public long ret_id { get; set; }
        /// <summary>
        /// 返回内容
        /// </summary>
        public string ret_body { get; set; }
        /// <summary>
        /// 返回消息
        /// </summary>
        public string ret_message { get; set; }

        /// <summary>
        /// A numeric status that sits beside ret_message; nothing in these classes interprets it.
        /// </summary>
        public int ret_code { get; set; }
    }
}
