/*
 * Holds one page of Taobao list items, read from the pageData array.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Dorbetix.Services.Model
{
    public class TaobaoGetListData
    {
        [JsonProperty("pageData")]
        public List<TaobaoGetListItem> PageData { get; set; }
    }
}
