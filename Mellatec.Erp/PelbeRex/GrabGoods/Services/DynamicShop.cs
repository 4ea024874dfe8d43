/*
 * Plain carrier of a shop's id, sort position and image URL.
 */
using Mellatec.Data.SqlClient;
namespace PelbeRex.GrabGoods.Services
{
    public class DynamicShop
    {
        public long ShopId { get; set; }
        public int Sort { get; set; }
        public string ImgUrl { get; set; }
    }
}
