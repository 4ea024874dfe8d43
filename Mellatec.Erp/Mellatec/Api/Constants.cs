using System;

namespace Mellatec.Api
{
    /// <summary>
    /// The names the programs write as creator or modifier when no person acts: the system user
    /// and the machine the program runs on.
    /// </summary>
    public static class Constants
    {
        public const int SystemUserId = 0;

        public const string SystemUsername = "系统";

        public static readonly string MachineName = Environment.MachineName;
    }
}
