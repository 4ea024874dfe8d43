using System;

namespace Mellatec.Api.Request.Package
{
    /// <summary>One Pinduoduo exception to send again (026's PopMakeUpExceptionTaskController): its kind (PopExceptionType) and order.</summary>
    [Serializable]
    public class PopAutoMakeUpTaskRequest
    {
        public int ExceptionType { get; set; }
        public string OrderNo { get; set; }
    }
}
