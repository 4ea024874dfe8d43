/*
 * Helpers for collection (consolidation) boxes. They pick a serial-number sequence, map stock-in
 * categories to storage types, emit label-printing scripts into an ASP.NET page, and resolve any
 * scanned number to its collection serial number.
 */
using System;
using System.Linq;
using System.Text;
using System.Web;
using Mellatec.Api.Enums;
using Mellatec.Data.SqlClient;
using Mellatec.Utilities;


namespace PelbeRex.Wms.Core
{
    public class CollectionPrintHelper
    {
        /// <summary>
        /// Only the sequence name varies. The value returned is whatever DB.GetSequenceNo yields
        /// for that name.
        /// </summary>
        public static string GetCollectionNOByWarehouseID(int wareId, int websiteId, byte caluTypeId)
        {
            string collNO = string.Empty;
			// The website check comes before the warehouse checks. With website 1035, warehouse
			// 148 and caluTypeId 2, the FS sequence is used, not YW.
			if (websiteId == 1035)
			{
				if (caluTypeId == 1)
				{
					collNO = DB.GetSequenceNo<string>("StockOutCollectBoxes", "CollectSerialNoGZ");
				}
				else
				{
					collNO = DB.GetSequenceNo<string>("StockOutCollectBoxes", "CollectSerialNoFS");
				}
			}
			else if (wareId == 5)
            {
                collNO = DB.GetSequenceNo<string>("StockOutCollectBoxes", "CollectSerialNoGZ");
            }
            else if (wareId == 39)
            {
                collNO = DB.GetSequenceNo<string>("StockOutCollectBoxes", "CollectSerialNoFS");
            }
            else if (wareId == 148)
            {
                collNO = DB.GetSequenceNo<string>("StockOutCollectBoxes", "CollectSerialNoYW");
            }
            else
            {
                // Any warehouse not listed falls back to the general sequence.
                collNO = DB.GetSequenceNo<string>("StockOutCollectBoxes", "CollectSerialNo");
            }
            return collNO;
        }

        /// <summary>
        /// Categories 1–5 map to 11–15 and category 16 maps to 17. Any other category keeps the
        /// default 11. Example: category 3 gives 13 and category 7 gives 11.
        /// </summary>
        public static int GetInStorageType(PublicMethod methond,int stockInCata,int targetWareId)
        {
            int storageTypeId = 11;
            if (stockInCata == 1)
            {
                storageTypeId = 11;
            }
            else if (stockInCata == 2)
            {
                storageTypeId = 12;
            }
            else if (stockInCata == 3)
            {
                storageTypeId = 13;
            }
            else if (stockInCata == 4)
            {
                storageTypeId = 14;
            }
            else if (stockInCata == 5)
            {
                storageTypeId = 15;
            }
			else if (stockInCata == 16)
			{
				storageTypeId = 17;
			}

			// The warehouse-specific lookup has the final say, so the table above is only its
			// input.
			storageTypeId = methond.GetLocationTypeIdByWareId(storageTypeId, targetWareId);
            return storageTypeId;
        }

        /// <summary>
        /// Registers one startup script per entry in dto.Details, so an empty Details list prints
        /// nothing.
        /// </summary>
        public static void PrintCollection(PrintCollectionDTO dto, System.Web.UI.Page page, bool IsSignle = false)
        {
            // The position in the label is 1-based. With AllPackageNum 3, the second detail prints
            // "3-2".
            int index = 1;
            foreach (var item in dto.Details)
            {
                // Each script calls PrintFreightType for CateCode and then for ShippingMark, each
                // only when non-empty. It then calls PrintBoxMain2024 and PrintBoxDetail2024.
                StringBuilder builder = new StringBuilder();
                builder.Append(@"<script type=""text/javascript"" charset=""UTF-8"" >");
                if (!string.IsNullOrEmpty(dto.CateCode))
                {
                    builder.Append("PrintFreightType('" + Js(dto.CateCode) + "');");
                }

                if (!string.IsNullOrEmpty(dto.ShippingMark))
                {
                    builder.Append("PrintFreightType('" + Js(dto.ShippingMark) + "');");
                }
                // When IsSignle is true, each label shows its own detail's BoxSerialNo; otherwise
                // all labels share dto.BoxNO.
                builder.Append("PrintBoxMain2024('" + Js(dto.CustomerCode) + "','" + Js(string.Format("{0}-{1}", dto.AllPackageNum, index)) + "','" + Js(dto.GoodAndNum) + "','" + Js(IsSignle ? item.BoxSerialNo : dto.BoxNO) + "','" + Js(dto.WareGroup) + "');");


                // The suffix is a fixed literal added only when IsSpecBox is exactly "1".
                builder.Append("PrintBoxDetail2024('" + Js(dto.TransportTypeName) + "','" + Js(dto.TransportPackageType) + (dto.IsSpecBox == "1" ? "(拼)" : "") + "','" + Js(dto.StockOutDateString) + "','" + Js(dto.ReceiverName) + "','" + Js(dto.ReceiverPhone) + "','" + Js(dto.ReceiverAddress) + "','" + Js(dto.TargetWarehouseCNName) + "','" + Js(dto.TargetWarehouseENName) + "','" + Js(dto.WareGroup) + "','" + Js(item.PrintBoxNo) + "','" + Js(item.GoodsName) + "','" + Js(dto.SenderInfo) + "');");
                builder.Append("</script>");
                index++;
                // A new Guid key per script keeps ASP.NET from discarding later scripts that would
                // otherwise share a type and key.
                page.ClientScript.RegisterStartupScript(typeof(string), Guid.NewGuid().ToString(), builder.ToString());
            }
          
        }

        /// <summary>
        /// Convert.ToString turns null into an empty string. JavaScriptStringEncode escapes quotes
        /// and backslashes, so each value fits inside the single-quoted literals above.
        /// </summary>
        private static string Js(object value)
        {
            return HttpUtility.JavaScriptStringEncode(Convert.ToString(value));
        }

        /// <summary>
        /// 获取集包号
        /// </summary>
        public static string GetCollectionNO(ErpEntities db, string tempNO)
        {
            // A number that already is a collection serial number is returned unchanged.
            var m1 = db.StockOutCollectBoxes.FirstOrDefault(p => p.CollectSerialNo == tempNO);
            if (m1 != null)
            {
                //如果是集包号，直接返回
                return m1.CollectSerialNo;
            }
            else
            {
                //去找集包号
                var checkWLCollect = db.StockInOrderPrintBoxDetails.FirstOrDefault(p => p.PrintCollectNo == tempNO || p.PringBoxNo == tempNO);
                // Reached when the input is a print collect number or a printed box number. It
                // follows that entry's BoxSerialNo to a stock-out box that has a collection, and
                // returns an empty string if any link is missing.
                if (checkWLCollect != null)
                {
                    string ss = string.Empty;
                    //看看是否有集包
                    var checkB = db.StockOutBoxes.FirstOrDefault(p => p.BoxSerialNo == checkWLCollect.BoxSerialNo && p.CollectUniqueId != null);
                    if (checkB != null)
                    {
                        var checkC = db.StockOutCollectBoxes.FirstOrDefault(p => p.UniqueId == checkB.CollectUniqueId);
                        if (checkC != null)
                        {
                            ss = checkC.CollectSerialNo;
                        }
                    }
                    //统一只返回集包号，上下文自做处理
                    return ss;
                }
                else
                {
                    //该箱是否未生成集包号
                    var tempBox = db.StockOutBoxes.FirstOrDefault(p => p.BoxSerialNo == tempNO && p.TargetWarehouseId != null);
                    // Otherwise the input is treated as a stock-out box serial. Only boxes with a
                    // target warehouse match.
                    if (tempBox != null)
                    {

                        #region 2023.05.30 新增校验，必须获取到出库单号才能下装柜单
                        // For this one customer code, a box whose stock-in order has no stock-out
                        // order throws, which blocks loading. A box with no stock-in order at all
                        // passes.
                        if (tempBox.CustomerCode == "KHPDD")
                        {
                            var stockInOrder = db.StockInOrders.FirstOrDefault(p => p.BoxId == tempBox.BoxId);
                            if (stockInOrder != null)
                            {
                                if (stockInOrder.StockOutOrderId == null)
                                {
                                    throw new Exception("Northwind 的货未出出库指令，不予装车");
                                }
                            }
                        }
                        #endregion

                        var m2 = db.StockOutCollectBoxes.FirstOrDefault(p => p.UniqueId == tempBox.CollectUniqueId);
                        // This path returns null rather than an empty string when the box has no
                        // collection box, so callers see both values for an unresolved number.
                        return m2?.CollectSerialNo;
                    }
                    else
                    {
                        // The input matched none of the lookups.
                        return string.Empty;
                    }
                }
            }
        }
    }
}
