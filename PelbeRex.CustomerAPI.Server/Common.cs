/*
 * Holds one process-wide static string, RootPath, readable and writable from anywhere.
 */
namespace PelbeRex.CustomerAPI.Server
{
    public static class Common
    {
        /// <summary>
        /// 根路径
        /// </summary>
        public static string RootPath;
    }
}
