using System;
using System.Collections.Generic;

namespace Mellatec.Api.Response
{
    [Serializable]
    public class ProvinceResponse
    {
        public List<Mellatec.Api.Domain.Province> provinceList { get; set; }
    }
}
