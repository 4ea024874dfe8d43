/*
 * Holds a login session's ID, expiry hours, optional refresh expiry hours and channel, and is
 * marked for both binary and data-contract serialization.
 */
using System;
using System.Runtime.Serialization;

namespace PelbeRex.CustomerAPI.BLL
{
    [Serializable]
    [DataContract]
    public class VerifyLoginCache
    {
        /// <summary>
        /// Every property has a private setter, so its value is fixed by this constructor.
        /// </summary>
        public VerifyLoginCache(Guid _sessionId, int _expiredHours, int? _refreshExpiredHours, string _loginChannel)
        {
            SessionId = _sessionId;
            ExpiredHours = _expiredHours;
            RefreshExpiredHours = _refreshExpiredHours;
            LoginChannel = _loginChannel;
        }

        [DataMember]
        public Guid SessionId { get; private set; }

        [DataMember]
        public int ExpiredHours { get; private set; }

        [DataMember]
        public int? RefreshExpiredHours { get; private set; }

        [DataMember]
        public string LoginChannel { get; private set; }
    }
}
