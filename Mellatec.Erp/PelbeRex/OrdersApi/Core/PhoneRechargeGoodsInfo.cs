/*
 * Holds a fixed static catalogue of phone-recharge goods and picks one for a phone number by its
 * first three characters. The static constructor fills the list once, before GetRechargeGoods
 * first runs. The lookup returns the entry whose prefix array contains those characters, or null
 * when none does.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace PelbeRex.OrdersApi.Core
{
    /// <summary>
    /// 柬埔寨话费充值商品
    /// </summary>
    public class PhoneRechargeGoods
    {
        /// <summary>
        /// 商品ID
        /// </summary>
        public long GoodsId { get; set; }

        /// <summary>
        /// 充值商品名称
        /// </summary>
        public string GoodsName { get; set; }
        /// <summary>
        /// 服务店铺ID
        /// </summary>
        public long ShopId
        {
            get
            {
                // Every goods entry reports shop 2300, and the property has no setter.
                return 2300;
            }

        }
        public int MallId
        {
            get
            {
                // MallId is likewise fixed at 116074 for every entry.
                return 116074;
            }
        }

        /// <summary>
        /// 充值供应商图标
        /// </summary>
        public string ImgUrl { get; set; }
        /// <summary>
        /// 充值正则匹配
        /// </summary>
        public string[] Regex { get; set; }
    }
    /// <summary>
    /// 柬埔寨话费充值商品信息
    /// 可供充值商家信息
    /// </summary>
    public class PhoneRechargeGoodsInfo
    {
        /// <summary>
        /// The list is shared by all callers and is filled only by the static constructor below.
        /// </summary>
        static List<PhoneRechargeGoods> AllGoods;
        static PhoneRechargeGoodsInfo()
        {
            // A static constructor runs once per type, so the list is still null here and the
            // guard always passes.
            if (AllGoods == null || AllGoods.Count == 0)
            {
                AllGoods = new List<PhoneRechargeGoods>();
                // Each Regex array holds plain three-character prefixes compared by equality, not
                // regular expressions. No prefix appears in two entries, so list order does not
                // affect the lookup.
                AllGoods.Add(new PhoneRechargeGoods
                    {
                        GoodsName = "metfone",
                        GoodsId = 10001,
                        ImgUrl = "https://img.cdn.example/Upload/Banner/20200318064826c7196738-267a-4360-9631-d264e101139d.png",
                        Regex = new string[] { "031", "060", "066", "067", "068", "071", "088", "090", "097" }
                    });
                AllGoods.Add(new PhoneRechargeGoods
                    {
                        GoodsName = "smart",
                        GoodsId = 10002,
                        ImgUrl = "https://i0.wp.com/www.kbcambodia.com/wp-content/uploads/2015/10/smart-mobile.png?fit=833%2C833&ssl=1&resize=350%2C200",
                        Regex = new string[] { "010", "015", "016", "069", "070", "081", "086", "087", "093", "096", "098" }
                    });
                AllGoods.Add(new PhoneRechargeGoods
                    {
                        GoodsName = "cellcard",
                        GoodsId = 10003,
                        ImgUrl = "https://img.cdn.example/Upload/Banner/20200320114759bb26985a-49b1-4b8c-951e-3acf84571318.png",
                        Regex = new string[] { "011", "012", "014", "017", "061", "076", "077", "078", "079", "085", "089", "092", "095", "099" }
                    });
                AllGoods.Add(new PhoneRechargeGoods
                    {
                        GoodsName = "seatel",
                        GoodsId = 10004,
                        ImgUrl = "https://www.kbcambodia.com/wp-content/uploads/2016/08/Seatel-Cambodia-3.jpg",
                        Regex = new string[] { "018" }
                    });
                AllGoods.Add(new PhoneRechargeGoods
                    {
                        GoodsName = "qbmore",
                        GoodsId = 10005,
                        ImgUrl = "http://qbmore.com/images/qbmore_96.png",
                        Regex = new string[] { "013", "080", "083", "084" }
                    });
                AllGoods.Add(new PhoneRechargeGoods
                    {
                        GoodsName = "cootel",
                        GoodsId = 10006,
                        ImgUrl = "https://img.cdn.example/Upload/Banner/202003200354119a3df19b-4064-41c6-b046-e55b6f281c0b.png",
                        Regex = new string[] { "038" }
                    });
            }
        }
        /// <summary>
        /// 根据电话号码获得充值商品
        /// </summary>
        /// <param name="phone"></param>
        /// <returns></returns>
        public static PhoneRechargeGoods GetRechargeGoods(string phone)
        {
            // phone must be non-null and at least three characters long, or Substring throws. For
            // example, "0121234567" gives "012", which is found only in entry 10003.
            var number = phone.Substring(0, 3);
            // Matching is exact, so "0201234567" gives "020", which is in no list, and null is
            // returned. A number not written with the same leading-zero form also matches nothing.
            return AllGoods.FirstOrDefault(p => p.Regex.Contains(number));
        }
    }



}
