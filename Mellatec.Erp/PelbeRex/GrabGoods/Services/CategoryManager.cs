/*
 * Builds category lists for the storefront. GetAllCategoies reads a flat category table from a
 * stored procedure and turns it into a tree. Rows with ParentId 0 become roots, and RecursionData
 * walks down by parent id, filling each node's Childs. GetTop100Categoies needs no database: it
 * returns a fixed list and picks each display name by language. That list's ids are the category
 * ids requested by DaTaokeUtils.GetTopList plus 0.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Mellatec;
using Mellatec.Api.Domain;
using Mellatec.Api.Response;
using Mellatec.Api.Response.Items;
using Mellatec.Data.SqlClient;

namespace PelbeRex.GrabGoods.Services
{
    public class CategoryManager
    {
        public CategoriesGetResponse GetAllCategoies(int websiteId, string language)
        {
            var response = new CategoriesGetResponse();
            var param = new System.Data.SqlClient.SqlParameter[] {
                new System.Data.SqlClient.SqlParameter("@WebsiteId", websiteId),
                new System.Data.SqlClient.SqlParameter("@Language",language)
            };
            var dt = DB.GetDataSet(DB.DataBase.PELBEREX, "GetFrontCategories", param).Tables[0];
            // Only rows with ParentId 0 become top-level nodes; every other row is reached through
            // RecursionData.
            var list = dt.Select("ParentId=0");
            response.Categories = list.ToList<Categories>();
            RecursionData(response.Categories, dt);
            return response;
        }
        /*递归查找数据*/
        private static void RecursionData(List<Categories> categories, DataTable dt)
        {
            for (int i = 0; i < categories.Count; i++)
            {
                var item = categories[i];
                DataRow[] dr = dt.Select(string.Format("Parentid ={0}", item.CategoryId));
                item.Childs = dr.ToList<Categories>();
                if (!item.IsLeaf)
                {
                    RecursionData(item.Childs, dt);
                }
            }
        }
        /// <summary>
        /// 获取特色分类
        /// </summary>
        /// <returns></returns>
        public static CategoriesGetResponse GetTop100Categoies(int websiteId, string language)
        {
            /*
             0：全部
                1:女装
                2: 母婴
                3:美妆
                4:居家日用
                5:鞋品
                7:文娱车品
                8：数码家电
                9：男装
              */
            var response = new CategoriesGetResponse()
            {
                Categories = new List<Categories>
                {
                     new Categories(){ CategoryId=0,CategoryName="ទាំងអស់",CategoryCnName="全部",CategoryEnName="All"},
                     new Categories(){ CategoryId=1,CategoryName="ឈុតនារី",CategoryCnName="女装",CategoryEnName="Women's Clothing"},
                     new Categories(){ CategoryId=2,CategoryName="ឈុតម្តាយទារក",CategoryCnName="母婴",CategoryEnName="Maternity and Baby"},
                     new Categories(){ CategoryId=3,CategoryName="គ្រឿងសំអាង",CategoryCnName="美妆",CategoryEnName="Beauty and Makeup"},
                     new Categories(){ CategoryId=4,CategoryName="សំភារៈក្នុងផ្ទះ",CategoryCnName="居家日用",CategoryEnName="Home and Daily Use"},
                     new Categories(){ CategoryId=5,CategoryName="ស្បែកជើង",CategoryCnName="鞋品",CategoryEnName="Shoes"},
                     new Categories(){ CategoryId=7,CategoryName="គ្រឿងតុបតែងឡាន",CategoryCnName="文娱车品",CategoryEnName="Entertainment and Car Products"},
                     new Categories(){ CategoryId=8,CategoryName="គ្រឿងអេឡិចត្រិច",CategoryCnName="数码家电",CategoryEnName="Digital and Home Appliances"},
                     new Categories(){ CategoryId=9,CategoryName="ឈុតបុរស",CategoryCnName="男装",CategoryEnName="Men's Clothing"},
                     new Categories(){ CategoryId=10,CategoryName="អាវក្នុង",CategoryCnName="内衣",CategoryEnName="Underwear"},
                     new Categories(){ CategoryId=11,CategoryName="ប្រអប់ក្រណាត់",CategoryCnName="箱包",CategoryEnName="Luggage and Bags"},
                     new Categories(){ CategoryId=12,CategoryName="គ្រឿងលំអ",CategoryCnName="配饰",CategoryEnName="Accessories"},
                     new Categories(){ CategoryId=13,CategoryName="សំភារៈកីឡា",CategoryCnName="户外运动",CategoryEnName="Outdoor and Sports"},
                     new Categories(){ CategoryId=14,CategoryName="គ្រឿងលំអផ្ទ",CategoryCnName="家装家纺",CategoryEnName="Home Decoration and Textiles"}
                }
            };
            // Only the exact lowercase values "cn" and "en" switch the name; any other language
            // keeps the local name set above. The list is built anew on each call, so this
            // overwrite does not carry over between calls.
            response.Categories.ForEach(p =>
            {
                if (language == "cn")
                    p.CategoryName = p.CategoryCnName;
                else if (language == "en")
                    p.CategoryName = p.CategoryEnName;
            });

            return response;
        }
    }
}
