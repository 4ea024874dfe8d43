using System;
using System.Collections.Generic;

namespace Mellatec.Api.Domain
{
    /// <summary>
    /// 活动模块；Products starts empty and is filled from the module's product rows.
    /// </summary>
    [Serializable]
    public class ActivityModule
    {
        public long ModuleId { get; set; }

        public string Title { get; set; }

        public string ImgUrl { get; set; }

        public int Sort { get; set; }

        public List<ModuleProduct> Products { get; set; } = new List<ModuleProduct>();
    }
}
