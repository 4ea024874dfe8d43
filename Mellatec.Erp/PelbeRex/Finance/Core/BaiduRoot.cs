/*
 * Gives a text-recognition JSON result a typed shape whose property names match the JSON keys
 * exactly so a deserializer can bind them; each Words_resultItem holds one recognized text
 * fragment.
 */
using System.Collections.Generic;

namespace PelbeRex.Finance.Core
{
    /*百度识别json结果
     * {"words_result":[{"words":"用药后看"},{"words":"遗传"},{"words":"有"},{"words":"做"},{"words":"中国"},{"words":"在"},{"words":"一定"},{"words":"人口压力下"},{"words":"关系"},{"words":"以伦理冷漠为特征的伦理"},{"words":"有"},{"words":"遗传"},{"words":"酶"},{"words":"脂肪"},{"words":"嘌呤"},{"words":"核苷酸"}],"words_result_num":16,"log_id":739211624729810234}
     */
    /// <summary>
    /// 百度识别结果解析Modal
    /// </summary>
    public class BaiduRoot
    {
        public long log_id { get; set; }
        public int words_result_num { get; set; }
        public List<Words_resultItem> words_result { get; set; }
    }

    public class Words_resultItem
    {
        public string words { get; set; }
    }
}
