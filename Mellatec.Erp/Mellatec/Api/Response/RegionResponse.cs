/*
 * Carries Region records in regionList, null until assigned.
 */
using System;
using System.Collections.Generic;

namespace Mellatec.Api.Response
{
    [Serializable]
    public class RegionResponse
    {
        public List<Mellatec.Api.Domain.Region> regionList { get; set; }
    }
}
