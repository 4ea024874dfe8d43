// Stand-in for IIS: what a request's run hands back to the listener (status, headers, body).
using System;

namespace WebHost
{
    [Serializable]
    public class Result
    {
        public int Status;
        public string[][] Headers;
        public byte[] Body;
    }
}
