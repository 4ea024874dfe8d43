using System;
using System.Linq;

namespace Mellatec
{
    /// <summary>
    /// The error the services raise for the API to hand back to its caller. A coded error carries
    /// ErrorCode "service.context.opCode" (e.g. "300.245.3", which callers split on '.' to raise it
    /// again); an error built from text alone has an empty ErrorCode.
    /// </summary>
    public class MellatecException : Exception
    {
        /// <summary>
        /// "service.context.opCode" for a coded error, the code given with the text, or null.
        /// </summary>
        public string ErrorCode { get; private set; }

        /// <summary>
        /// The text handed back to the caller; the same as Message.
        /// </summary>
        public string ErrorMsg { get; private set; }

        public MellatecException(string message)
            : base(message)
        {
            ErrorMsg = message;
        }

        public MellatecException(string message, Exception innerException)
            : base(message, innerException)
        {
            ErrorMsg = message;
        }

        public MellatecException(string errorCode, string errorMsg)
            : base(errorMsg)
        {
            ErrorCode = errorCode;
            ErrorMsg = errorMsg;
        }

        /// <summary>
        /// An error by its code, in a culture, with its text (027's ModifyThirdPartTransnation: 100 and a coded text).
        /// </summary>
        public MellatecException(int errorCode, string culture, string errorMsg)
            : this(errorCode.ToString(), errorMsg)
        {
        }

        /// <summary>
        /// A coded error: service (100, 300, 500 ...), context (the module's message group) and
        /// opCode (the message number in it), in the caller's culture, with the values the message
        /// names.
        /// </summary>
        public MellatecException(int service_id, int context_id, long opCode, string culture = null, params object[] args)
            : this(service_id + "." + context_id + "." + opCode, Describe(service_id, context_id, opCode, args))
        {
        }

        /// <summary>
        /// A coded error of a service with no context: the message number (025's ApiErrorMessage) in the caller's culture.
        /// </summary>
        public MellatecException(int service_id, long opCode, string culture = null)
            : this(service_id, 0, opCode, culture)
        {
        }

        /// <summary>
        /// A coded error named by enums: the kind of error, the module and the module's error.
        /// </summary>
        public MellatecException(ExceptionType type, Enum module, Enum error, string culture = null, params object[] args)
            : this((int)type, Convert.ToInt32(module), Convert.ToInt64(error), culture, args)
        {
        }

        /// <summary>
        /// A coded error named by a kind and a message (025's DeliveryExpressManage), in the caller's culture.
        /// </summary>
        public MellatecException(ExceptionCode code, LanguageMessageType message, string culture = null, params object[] args)
            : this((int)code, 0, (long)message, culture, args)
        {
        }

        /// <summary>
        /// A coded error named by numbers: the kind of error, the module's error and the module.
        /// </summary>
        public MellatecException(ExceptionType type, int error, int module, string culture = null, params object[] args)
            : this((int)type, module, error, culture, args)
        {
        }

        private static string Describe(int service_id, int context_id, long opCode, object[] args)
        {
            string code = service_id + "." + context_id + "." + opCode;
            if (args == null || args.Length == 0)
            {
                return code;
            }
            return code + " (" + string.Join(", ", args.Select(a => Convert.ToString(a))) + ")";
        }
    }
}
