using System;
using System.Linq;

namespace Mellatec.Messages
{
    /// <summary>
    /// Turns a message key (status, module, code) into the text handed back to a caller. The
    /// message texts are not part of this program, so a key reads as "status.module.code" with
    /// its values, the same as the text of a coded MellatecException.
    /// </summary>
    public class MessageTranslator
    {
        private static readonly MessageTranslator _instance = new MessageTranslator();

        public static MessageTranslator Instance
        {
            get { return _instance; }
        }

        /// <summary>
        /// Called once when a program starts; there is no text table to load.
        /// </summary>
        public void Init()
        {
        }

        public string GetMessage(int status, int module, long code, string language, params object[] args)
        {
            string key = status + "." + module + "." + code;
            if (args == null || args.Length == 0)
            {
                return key;
            }
            return key + " (" + string.Join(", ", args.Select(a => Convert.ToString(a))) + ")";
        }
    }
}
