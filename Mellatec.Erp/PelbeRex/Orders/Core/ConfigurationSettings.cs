/*
 * Provides one shared instance, created on first read; the class defines no other members.
 */
using System.Configuration;

namespace PelbeRex.Orders.Core
{
    public class ConfigurationSettings
    {
        private static ConfigurationSettings _instance;
        public static ConfigurationSettings Instance
        {
            get
            {
                if (_instance == null) _instance = new ConfigurationSettings();
                return _instance;
            }
        }
    }
}
