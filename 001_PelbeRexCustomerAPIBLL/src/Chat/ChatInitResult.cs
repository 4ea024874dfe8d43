using System;

namespace PelbeRex.CustomerAPI.BLL.Chat
{
    [Serializable]
    public class ChatInitResult
    {
    }
}
