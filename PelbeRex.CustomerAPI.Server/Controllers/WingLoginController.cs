using Mellatec.Web.Http;

namespace PelbeRex.CustomerAPI.Server.Controllers
{

    /// <summary>
    /// 用户登录控制器
    /// </summary>
    public class WingLoginController : MellatecApiController
    {
    }
}
