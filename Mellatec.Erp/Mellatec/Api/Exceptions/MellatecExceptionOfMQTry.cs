using System;

namespace Mellatec.Api.Exceptions
{
    /// <summary>
    /// Thrown by a queue message's handler when the message should be consumed again (a failure that a retry may
    /// mend); the consumers rethrow it where they answer other errors themselves.
    /// </summary>
    [Serializable]
    public class MellatecExceptionOfMQTry : Exception
    {
        public MellatecExceptionOfMQTry(string message)
            : base(message)
        {
        }
    }
}
