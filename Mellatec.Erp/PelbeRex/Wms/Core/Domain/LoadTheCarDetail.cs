/*
 * Wraps the list of LodaTheCarRow rows that make up one loading detail.
 */
using System.Collections.Generic;

namespace PelbeRex.Wms.Core.Domain
{
    /// <summary>
    /// 装车详情
    /// </summary>
    public class LoadTheCarDetail
    {
        public List<LodaTheCarRow> CarList { get; set; }
    }
}
