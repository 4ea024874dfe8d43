using System;

namespace Mellatec.Api.Response.Express
{
    [Serializable]
    public class NullResponse
    {
    }
}
