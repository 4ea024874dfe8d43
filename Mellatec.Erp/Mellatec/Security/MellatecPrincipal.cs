using System;
using System.Security.Principal;

namespace Mellatec.Security
{
    /// <summary>
    /// The principal a web API request runs under once its session key has been checked: it
    /// carries the MellatecIdentity of the signed-in customer or employee.
    /// </summary>
    [Serializable]
    public class MellatecPrincipal : IPrincipal
    {
        public MellatecPrincipal(MellatecIdentity identity)
        {
            Identity = identity;
        }

        public MellatecIdentity Identity { get; private set; }

        IIdentity IPrincipal.Identity
        {
            get { return Identity; }
        }

        public bool IsInRole(string role)
        {
            return false;
        }
    }
}
