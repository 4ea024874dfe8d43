/*
 * One parsed proxy endpoint: host, port, local expiry time and an IsOpen flag.
 */
using System;

namespace PelbeRex.GrabGoods.Services
{
    public class ProxyModel
    {
        public string IP { get; set; }

        public int Port { get; set; }

        public DateTime ExpirationOn { get; set; }

        public bool IsOpen { get; set; }
    }
}
