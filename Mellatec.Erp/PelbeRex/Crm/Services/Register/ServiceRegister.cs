/*
 * Registers CyroNixService as the IPelbeRexCrmService implementation with Kernel when the static
 * Do method runs.
 */
using Mellatec;
using Mellatec.Server.Services.Contracts;

namespace PelbeRex.Crm.Services.Register
{
    /// <summary>
    /// Service注册
    /// </summary>
    public class ServiceRegister
    {
        /// <summary>
        /// 实现Init初始化自动生成
        /// 
        /// （不要修改自动生成文件）
        /// </summary>
        public static void Do()
        {

            // The interface is the first type argument and the implementing class is the second.
            Kernel.AddService<IPelbeRexCrmService, CyroNixService>();
        }
    }
}
