/*
 * Merges operation records in time order and resolves a warehouse's stock category id, reading
 * warehouse details from a shared cache or, on a miss, from a stored procedure.
 * GetLocationTypeIdByWareId maps a fixed set of warehouse ids straight to category ids and sends
 * every other id except 6 to GetAgentWarehouseInfo. That lookup fills the cache with a 15-hour
 * entry, so later calls for the same warehouse skip the database.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace PelbeRex.Wms.Core
{
    public partial class PublicMethod
    {

        /// <summary>
        ///有序操作记录合并
        /// </summary>
        /// <param name="list"></param>
        /// <param name="item"></param>
        /// <returns></returns>
        public List<Mellatec.Api.Domain.OperaterOrder> Merge(List<Mellatec.Api.Domain.OperaterOrder> list, Mellatec.Api.Domain.OperaterOrder item)
        {
            // This adds to the caller's list in place, but the sorted result is a new list, so
            // callers must use the return value. OrderBy is stable, so an item whose OperaterOn
            // ties with existing entries lands after them.
            list.Add(item);
            return list.OrderBy(o => o.OperaterOn).ToList();
        }

        /// <summary>
        /// 添加商品123类型
        /// </summary>
        /// <param name="typeid"></param>
        /// <param name="ware_id"></param>
        /// <returns></returns>
        public int GetLocationTypeIdByWareId(int typeid, int ware_id)
        {
            Domain.AgentWarehouse item = new Domain.AgentWarehouse();
            // ware_id 47 yields 38 whatever typeid was passed in; 48 through 50 and 73 through 75
            // follow the same pattern with their own values.
            switch (ware_id)
            {
                // Warehouse 6 returns the caller's typeid unchanged.
                case 6:
                    break;
                case 47://华南1馆到哀怨8类 

                    typeid = 38;
                    break;
                case 48:// 华南2馆到哀怨9类 

                    typeid = 39;
                    break;
                case 49:// 华南3馆到哀怨10类 

                    typeid = 40;
                    break;

                case 50:// 华南4馆到哀怨11类 

                    typeid = 41;
                    break;
                case 73:// 华南5馆到哀怨12类 

                    typeid = 42;
                    break;
                case 74:// 华南6馆到哀怨13类 

                    typeid = 43;
                    break;
                case 75:// 华南7馆到哀怨14类 

                    typeid = 44;
                    break;

                // For an id such as 12 whose record has StockCateId 5, the result is 5; if no
                // record is found (WarehouseId not above 0), the passed typeid is returned as the
                // fallback.
                default:
                    item = GetAgentWarehouseInfo(ware_id);
                    if (item != null && item.WarehouseId > 0)
                    {
                        typeid = item.StockCateId;
                    }
                    break;
            }
            return typeid;
        }

        /// <summary>
        /// 获取仓库信息，放到缓存当中,15小时 
        /// 主要判断 PrintWare,商品灰度，标签样式，条码仓等信息 

        /// </summary>
        /// <param name="WarehouseId"></param>
        /// <returns></returns>
        public Domain.AgentWarehouse GetAgentWarehouseInfo(int WarehouseId)
        {
            // If the cache misses and the procedure returns no rows, this unfilled object is what
            // callers receive.
            Domain.AgentWarehouse item = new Domain.AgentWarehouse();
            var cache = Mellatec.Kernel.GetService<Mellatec.Server.Services.Contracts.ICenterCacheService>();
            var _key = "AgentWareInfo2022:" + WarehouseId.ToString();
            // Contains and GetObject are two separate cache calls.
            if (cache.Contains(_key))
            {
                item = cache.GetObject<Domain.AgentWarehouse>(_key);
            }
            else
            {
                System.Data.SqlClient.SqlParameter[] sqlParameters = {
                    new System.Data.SqlClient.SqlParameter("@WarehouseId",WarehouseId),
                };
                // Only the first returned row is read.
                var dt = Mellatec.Data.SqlClient.DB.GetData(Mellatec.Data.SqlClient.DB.DataBase.PassportData, "dbo.GetAgentWarehouseInfoById", sqlParameters);
                if (dt.Rows.Count > 0)
                {
                    // The Parse calls throw if a column is null or, for StockCateId, outside
                    // 0–255.
                    item.WarehouseId = int.Parse(dt.Rows[0]["WarehouseId"].ToString());
                    item.PriWareName = dt.Rows[0]["PrintWareName"].ToString() ;
                    item.PriWareEnName = dt.Rows[0]["PrintWareEnName"].ToString();
                    item.StockCateId = byte.Parse(dt.Rows[0]["StockCateId"].ToString());
                    item.WareColourStyle = dt.Rows[0]["WareColourStyle"].ToString();  //商品标签样式
                    item.WarehouseCode = dt.Rows[0]["WareHouseCode"].ToString(); //仓库代码.
                    item.WareGroup = dt.Rows[0]["waregroupcode"].ToString(); //打印仓库组代码
                    // Only found warehouses are cached, so an unknown id queries the database on
                    // every call.
                    cache.SetObject<Domain.AgentWarehouse>(_key, item, DateTime.Now.AddHours(15));
                }
            }
            return item;
        }



    }
}
