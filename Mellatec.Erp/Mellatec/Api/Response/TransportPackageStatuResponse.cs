/*
 * Adds a list of TransportPackageStatu records to the members inherited from MellatecResponse. The
 * list is null until assigned.
 */
using System;
using System.Collections.Generic;

namespace Mellatec.Api.Response
{
    /// <summary>
    /// The transport-package statuses.
    /// </summary>
    [Serializable]
    public class TransportPackageStatuResponse : MellatecResponse
    {
        public List<Mellatec.Api.Domain.TransportPackageStatu> TransportPackageStatuList { get; set; }
    }
}
