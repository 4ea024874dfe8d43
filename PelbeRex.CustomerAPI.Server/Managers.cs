/*
 * Holds one process-wide UserManager, created when the class is first used.
 */
using PelbeRex.CustomerAPI.BLL;

namespace PelbeRex.CustomerAPI.Server
{
    public class Managers
    {
        public static UserManager s_userManager = new UserManager();
    }
}
