using System;

namespace Mellatec.Api.Request.EStation
{
    /// <summary>
    /// An electronic-label station's heartbeat: its id (ID, the station's ApId) and MAC, name, client type, the server it talks
    /// to, its settings (Parameters, kept as JSON), network, versions and label counters.
    /// </summary>
    [Serializable]
    public class EStationInforRequest
    {
        public string ID { get; set; }

        public string MAC { get; set; }

        public string Alias { get; set; }

        public string ClientType { get; set; }

        public string ServerAddress { get; set; }

        public object Parameters { get; set; }

        public string LocalIP { get; set; }

        public string SubnetMask { get; set; }

        public string Gateway { get; set; }

        public string Heartbeat { get; set; }

        public string DummyVersion { get; set; }

        public string AppVersion { get; set; }

        public int TotalCount { get; set; }

        public int SendCount { get; set; }
    }
}
