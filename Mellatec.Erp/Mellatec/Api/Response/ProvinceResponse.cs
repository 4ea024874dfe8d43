/*
 * Carries ProvinceInfo records in provinceList, null until assigned.
 */
using System;
using System.Collections.Generic;

namespace Mellatec.Api.Response
{
    [Serializable]
    public class ProvinceResponse
    {
        public List<Mellatec.Api.Domain.ProvinceInfo> provinceList { get; set; }
    }
}
