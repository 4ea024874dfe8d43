/*
 * Carries a list of District objects back to the caller, null until assigned.
 */
using System;
using System.Collections.Generic;

namespace Mellatec.Api.Response
{
    [Serializable]
    public class DistrictsResponse
    {
        public List<Mellatec.Api.Domain.District> DistrictList { get; set; }
    }
}
