using Mellatec.Server.Services.Contracts;

namespace Mellatec.Server.Services.Services
{
    /// <summary>
    /// IMallService: the malls' service, which no caller asks anything of yet.
    /// </summary>
    public class MallService : IMallService
    {
    }
}
