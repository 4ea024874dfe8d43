/*
 * Carries a user's profile values (names, height, birthday, role and an update time held as a long
 * tick count) as plain settable properties with no logic or validation.
 */
using System;

namespace PelbeRex.CustomerAPI.BLL
{
    /// <summary>
    /// 用户信息类
    /// </summary>
    public class UserInfo_BLL
    {

        public string UserName { get; set; }

        public string RealName { get; set; }

        /// <summary>
        /// 身高
        /// </summary>
        public float Height { get; set; }

        /// <summary>
        /// 生日
        /// </summary>
        public DateTime Birthday { get; set; }

        /// <summary>
        /// 角色
        /// </summary>
        public string Role { get; set; }

        /// <summary>
        /// 更新时间
        /// </summary>
        public long UpdateTicks { get; set; }
    }
}
