using System.Web.UI;
using Mellatec.Server.Services.Contracts;

namespace Mellatec.B2B.Web
{
    public partial class GlobalUIService:IGlobalUIService
    {
    }
}
