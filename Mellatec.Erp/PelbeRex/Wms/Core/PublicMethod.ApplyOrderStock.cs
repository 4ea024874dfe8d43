/*
 * Records warehouse intake of outbound boxes and keeps per-warehouse product stock in step,
 * alongside a few small string and number helpers. UpdateApplyOrderStockByNew walks the given box
 * ids and adds one new stock-out notice per box. Each notice's item records come from one of two
 * sources: boxes of warehouse 21 with freight type 3 build them from stock-in details and purchase
 * data, and other boxes copy the records of their first existing notice. Each record then either
 * raises an existing ProductStock row for wareId, blending its unit price and freight cost as
 * quantity-weighted averages, or adds a new row. All entities are only added or modified on the
 * shared ErpEntities context until one SaveChanges at the end, so stock lookups must also check
 * rows added earlier in the same call.
 */
using Aliyun.OSS;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity.Core.Objects;
using System.Linq;
using Mellatec.Api.Enums;
using Mellatec.Basic.Contracts;
using Mellatec.Data.SqlClient;
using ExchangeRate = Mellatec.Api.Domain.ExchangeRate;

namespace PelbeRex.Wms.Core
{
	public partial class PublicMethod
	{
		/// <summary>
		/// Records intake for each box id in ids at warehouse wareId. Every pending change is saved
		/// by one SaveChanges at the end, so either all boxes are written or none are. Any
		/// exception is passed on to the caller, and a failing box leaves nothing saved.
		/// </summary>
		public static void UpdateApplyOrderStockByNew(ErpEntities db, List<long> ids, int wareId, long userId, string userName)
		{
			// The try block only rethrows and neither rolls back nor detaches anything, so a
			// caller that keeps using the same context after a failure still holds every object
			// added before it.
			try
			{
				// An empty list skips every query and the final SaveChanges; a null list makes
				// Count throw ArgumentNullException.
				if (ids.Count<long>() > 0)
				{
					string defaultCurrencyCode = string.Empty;
					// Stays null when no non-deleted FrontWebsite is bound to wareId, and the
					// notices then keep their default Rate.
					decimal? noticeRate = null;
					// Takes the first non-deleted site whose native warehouse is wareId; its
					// DefaultCurrencyCode is the target currency of the rate below.
					FrontWebsite frontWebsite = (
						from p in db.FrontWebsites
						where p.NativeWarehouseId == (long)wareId && p.DeletionStateCode == 0
						select p).FirstOrDefault<FrontWebsite>();
					if (frontWebsite != null)
					{
						defaultCurrencyCode = frontWebsite.DefaultCurrencyCode;
						IBasicService service = Mellatec.Kernel.GetService<IBasicService>();
						// Fetched once per call, from RMB to the site currency, so every notice
						// created in this batch carries the same rate.
						ExchangeRate exchangeRate = service.GetExchangeRate(ExchangeRateLevels.Five, ExchangeDirections.One, "RMB", defaultCurrencyCode, "CN");
						noticeRate = new decimal?(exchangeRate.Rate);
					}
					List<long>.Enumerator enumerator = ids.GetEnumerator();
					while (enumerator.MoveNext())
					{
						long current = enumerator.Current;
						// One database query per box id; boxes are read from saved data, not from
						// pending changes.
						StockOutBox stockOutBox = db.StockOutBoxes.FirstOrDefault<StockOutBox>((StockOutBox p) => p.BoxId == current);
						// Boxes of warehouse 21 with freight type 3 build records from stock-in
						// and purchase data, and every other box must already have a notice whose
						// records are copied.
						if (stockOutBox.WarehouseId == 21 && stockOutBox.CalculateFreightTypeId == 3)
						{
							StockOutNotice stockOutNotice = new StockOutNotice()
							{
								NoticeID = Guid.NewGuid(),
								SerialNo = DB.GetSequenceNo<string>("StockOutNotice", "SerialNo", ErpEntities.DataBase),
								OrderNo = stockOutBox.OrderNo,
								CustomerName = stockOutBox.CustomerCode,
								CreatedOn = DateTime.Now,
								CreatedById = userId,
								CreatedByName = userName,
								ModifiedOn = DateTime.Now,
								ModifiedById = userId,
								ModifiedByName = userName,
								DeletionStateCode = 0,
								UniqueId = Guid.NewGuid(),
								WarehouseId = new int?(wareId),
								NoticeTypeId = new byte?(1),
								BoxId = new long?(current),
								StatuId = new byte?(1)
							};
							// Copies CreatedOn instead of calling DateTime.Now again, so the
							// stock-out time equals the creation time exactly.
							stockOutNotice.StockOutOn = new DateTime?(stockOutNotice.CreatedOn);
							if (noticeRate.HasValue)
							{
								stockOutNotice.Rate = noticeRate.Value;
							}
							// Only added to the context; NoticeID is set client-side, so the
							// records below can point to it before anything is saved.
							db.StockOutNotices.AddObject(stockOutNotice);
							// Collects the detail lines of every stock-in order tied to this box;
							// the join only filters by the order's BoxId, and just the detail rows
							// are kept.
							List<StockInOrderDetail> list = db.StockInOrderDetails.Join(db.StockInOrders, (StockInOrderDetail a) => a.StockInOrderId, (StockInOrder b) => b.StockInOrderId, (StockInOrderDetail a, StockInOrder b) => new { a = a, b = b }).Where(joined => joined.b.BoxId == current).Select(joined => joined.a).ToList<StockInOrderDetail>();
							if (list.Count > 0)
							{
								foreach (StockInOrderDetail item in list)
								{
									// A detail whose purchase item, stocking order item link or
									// stocking order item is missing is skipped silently, with no
									// record and no stock change.
									PurchaseItem purchaseItem = db.PurchaseItems.FirstOrDefault<PurchaseItem>((PurchaseItem p) => p.PurchaseItemId == item.PurchaseItemId);
									if (purchaseItem != null)
									{
										Guid? stockOrderItemID = purchaseItem.StockOrderItemID;
										if (stockOrderItemID.HasValue)
										{
											ApplyForStockingOrderItem applyForStockingOrderItem = db.ApplyForStockingOrderItems.FirstOrDefault<ApplyForStockingOrderItem>((ApplyForStockingOrderItem p) => p.ItemID == purchaseItem.StockOrderItemID);
											if (applyForStockingOrderItem != null)
											{
												// Price is the per-unit purchase price and Quantity
												// the detail's quantity; FreightCost is filled in
												// below.
												OutOfStorageRecord outOfStorageRecord = new OutOfStorageRecord()
												{
													ID = Guid.NewGuid(),
													NoticeID = stockOutNotice.NoticeID,
													ProductUniqueId = applyForStockingOrderItem.ProductUniqueId,
													SkuID = applyForStockingOrderItem.SkuID,
													Quantity = item.Quantity,
													StockTypeID = 1,
													StockStatusID = 2,
													CreatedOn = DateTime.Now,
													CreateById = userId,
													CreateByName = userName,
													ModifiedOn = DateTime.Now,
													ModifiedById = userId,
													ModifiedByName = userName,
													DeletionStateCode = 0,
													StockingOrderItemId = new Guid?(applyForStockingOrderItem.ItemID),
													Price = new decimal?(purchaseItem.PurchasePrice)
												};
												PurchaseOrder purchaseOrder = purchaseItem.PurchaseOrder;
												// Stays zero when the order has no positive Cn2Cn
												// freight amount, so the record then carries a
												// freight cost of 0, not null.
												decimal cn2CnFreightAmount = new decimal();
												if (purchaseOrder.Cn2CnFreightAmount > decimal.Zero)
												{
													// Sums PurchaseQuantity over every item of the same
													// purchase order, in memory after ToList, to spread
													// the order's freight over all its units.
													int purchaseQuantity = db.PurchaseItems.Where<PurchaseItem>((PurchaseItem p) => p.PurchaseOrderId == purchaseItem.PurchaseOrderId).ToList<PurchaseItem>().Sum<PurchaseItem>((PurchaseItem p) => p.PurchaseQuantity);
													// For example, freight 30 over items of 4 and 6
													// units gives 30 / 10 = 3 per unit. If the units sum
													// to zero, the decimal division throws
													// DivideByZeroException and nothing in the batch is
													// saved.
													cn2CnFreightAmount = purchaseOrder.Cn2CnFreightAmount / purchaseQuantity;
												}
												outOfStorageRecord.FreightCost = new decimal?(cn2CnFreightAmount);
												outOfStorageRecord.IsNormal = true;
												db.OutOfStorageRecords.AddObject(outOfStorageRecord);
												// The database query cannot see ProductStock rows
												// added earlier in this call, since nothing is saved
												// until the end, so the fallback searches Added
												// entries in the state manager; without it two
												// details of one product would add two stock rows. A
												// null SkuID matches only rows whose SkuID is also
												// null, in both lookups.
												ProductStock productStock = db.ProductStocks.FirstOrDefault<ProductStock>((ProductStock p) => p.WarehouseId == wareId && p.ProductUniqueId == applyForStockingOrderItem.ProductUniqueId && (applyForStockingOrderItem.SkuID.HasValue ? p.SkuID == applyForStockingOrderItem.SkuID.Value : !p.SkuID.HasValue))
													?? db.ObjectStateManager.GetObjectStateEntries(System.Data.Entity.EntityState.Added).Select(e => e.Entity).OfType<ProductStock>().FirstOrDefault<ProductStock>((ProductStock p) => p.WarehouseId == wareId && p.ProductUniqueId == applyForStockingOrderItem.ProductUniqueId && p.SkuID == applyForStockingOrderItem.SkuID);
												if (productStock != null)
												{
													// The new price is the quantity-weighted average of
													// old stock and incoming units, and it divides by
													// StockQuantity before the increment below. Example:
													// 10 units at 5 plus 4 units at 12 gives (50 + 48) /
													// 14 = 7.
													decimal? price = productStock.Price;
													if (price.HasValue)
													{
														ProductStock stock = productStock;
														decimal? stockValue = productStock.Price;
														decimal stockQuantity1 = productStock.StockQuantity;
														decimal? incomingValue = null;
														decimal? newPrice = incomingValue;
														stockValue = (stockValue.HasValue ? new decimal?(stockValue.GetValueOrDefault() * stockQuantity1) : newPrice);
														stockQuantity1 = item.Quantity;
														decimal? incomingPrice = outOfStorageRecord.Price;
														incomingValue = (incomingPrice.HasValue ? new decimal?(stockQuantity1 * incomingPrice.GetValueOrDefault()) : newPrice);
														newPrice = (stockValue.HasValue & incomingValue.HasValue ? new decimal?(stockValue.GetValueOrDefault() + incomingValue.GetValueOrDefault()) : null);
														price = newPrice;
														decimal quantity = item.Quantity + productStock.StockQuantity;
														newPrice = (price.HasValue ? new decimal?(price.GetValueOrDefault() / quantity) : null);
														stock.Price = newPrice;
													}
													else
													{
														// With no stored price, the stock takes the purchase
														// price directly instead of averaging.
														productStock.Price = new decimal?(purchaseItem.PurchasePrice);
													}
													// Freight cost is averaged the same way, again on
													// the old StockQuantity. Example: 10 units at 2 plus
													// 5 units at 5 gives (20 + 25) / 15 = 3.
													price = productStock.FreightCost;
													if (price.HasValue)
													{
														ProductStock stock = productStock;
														decimal? stockValue = productStock.FreightCost;
														decimal stockQuantity2 = productStock.StockQuantity;
														decimal? incomingValue = null;
														decimal? newFreightCost = incomingValue;
														stockValue = (stockValue.HasValue ? new decimal?(stockValue.GetValueOrDefault() * stockQuantity2) : newFreightCost);
														stockQuantity2 = item.Quantity;
														decimal? incomingFreightCost = outOfStorageRecord.FreightCost;
														incomingValue = (incomingFreightCost.HasValue ? new decimal?(stockQuantity2 * incomingFreightCost.GetValueOrDefault()) : newFreightCost);
														newFreightCost = (stockValue.HasValue & incomingValue.HasValue ? new decimal?(stockValue.GetValueOrDefault() + incomingValue.GetValueOrDefault()) : null);
														stockValue = newFreightCost;
														decimal quantity = item.Quantity + productStock.StockQuantity;
														newFreightCost = (stockValue.HasValue ? new decimal?(stockValue.GetValueOrDefault() / quantity) : null);
														stock.FreightCost = newFreightCost;
													}
													else
													{
														productStock.FreightCost = outOfStorageRecord.FreightCost;
													}
													// Must stay after both averages, because they divide
													// by the old quantity plus the incoming quantity.
													productStock.StockQuantity = item.Quantity + productStock.StockQuantity;
												}
												else
												{
													// The first stock row for this product and SKU in
													// wareId starts at the record's quantity, price and
													// freight cost, with no location.
													ProductStock productStock1 = new ProductStock()
													{
														ID = Guid.NewGuid(),
														WarehouseId = wareId,
														ProductUniqueId = applyForStockingOrderItem.ProductUniqueId,
														SkuID = applyForStockingOrderItem.SkuID,
														StockQuantity = item.Quantity,
														StorageId = 1100021,
														CreatedOn = DateTime.Now,
														CreateById = userId,
														CreateByName = userName,
														ModifiedOn = DateTime.Now,
														ModifiedById = userId,
														ModifiedByName = userName,
														Price = outOfStorageRecord.Price,
														FreightCost = outOfStorageRecord.FreightCost,
														DeletionStateCode = 0,
														LocationId = new long?()
													};
													db.ProductStocks.AddObject(productStock1);
												}
											}
										}
									}
								}
							}
						}
						else
						{
							// Reads saved notices for this box only; notices added earlier in the
							// same call are not seen here.
							List<StockOutNotice> boxNotices = db.StockOutNotices.Where<StockOutNotice>((StockOutNotice p) => p.BoxId == current).ToList<StockOutNotice>();
							if (boxNotices.Count <= 0)
							{
								// A box outside the freight path with no prior notice aborts the
								// whole batch. The exception then reaches the caller, and nothing is
								// saved.
								throw new Exception("未找到订单出库通知信息");
							}
							// This first notice supplies the order number and customer, and the
							// records copied below.
							StockOutNotice stockOutNotice1 = boxNotices.FirstOrDefault<StockOutNotice>();
							// Takes order number and customer from the first notice and otherwise
							// matches the notice built in the freight path.
							StockOutNotice stockOutNotice2 = new StockOutNotice()
							{
								NoticeID = Guid.NewGuid(),
								SerialNo = DB.GetSequenceNo<string>("StockOutNotice", "SerialNo", ErpEntities.DataBase),
								OrderNo = stockOutNotice1.OrderNo,
								CustomerName = stockOutNotice1.CustomerName,
								CreatedOn = DateTime.Now,
								CreatedById = userId,
								CreatedByName = userName,
								ModifiedOn = DateTime.Now,
								ModifiedById = userId,
								ModifiedByName = userName,
								DeletionStateCode = 0,
								UniqueId = Guid.NewGuid(),
								WarehouseId = new int?(wareId),
								NoticeTypeId = new byte?(1),
								BoxId = new long?(current),
								StatuId = new byte?(1)
							};
							stockOutNotice2.StockOutOn = new DateTime?(stockOutNotice2.CreatedOn);
							if (noticeRate.HasValue)
							{
								stockOutNotice2.Rate = noticeRate.Value;
							}
							db.StockOutNotices.AddObject(stockOutNotice2);
							// Reads the records under that one notice only: the box's other notices
							// are earlier copies of them. Each one is copied once under the new notice.
							List<OutOfStorageRecord> outOfStorageRecords = db.OutOfStorageRecords.Join(db.StockOutNotices, (OutOfStorageRecord a) => a.NoticeID, (StockOutNotice b) => b.NoticeID, (OutOfStorageRecord a, StockOutNotice b) => new { a = a, b = b }).Where(joined => joined.b.NoticeID == stockOutNotice1.NoticeID).Select(joined => joined.a).ToList<OutOfStorageRecord>();
							if (outOfStorageRecords.Count > 0)
							{
								foreach (OutOfStorageRecord outOfStorageRecord1 in outOfStorageRecords)
								{
									// The copy keeps product, SKU, quantity, stocking order item,
									// price and freight cost, but gets a new id, the new notice
									// and fresh audit fields. Type, status and IsNormal are set to
									// fixed values rather than copied.
									OutOfStorageRecord outOfStorageRecord2 = new OutOfStorageRecord()
									{
										ID = Guid.NewGuid(),
										NoticeID = stockOutNotice2.NoticeID,
										ProductUniqueId = outOfStorageRecord1.ProductUniqueId,
										SkuID = outOfStorageRecord1.SkuID,
										Quantity = outOfStorageRecord1.Quantity,
										StockTypeID = 1,
										StockStatusID = 2,
										CreatedOn = DateTime.Now,
										CreateById = userId,
										CreateByName = userName,
										ModifiedOn = DateTime.Now,
										ModifiedById = userId,
										ModifiedByName = userName,
										DeletionStateCode = 0,
										StockingOrderItemId = outOfStorageRecord1.StockingOrderItemId,
										Price = outOfStorageRecord1.Price,
										FreightCost = outOfStorageRecord1.FreightCost,
										IsNormal = true
									};
									db.OutOfStorageRecords.AddObject(outOfStorageRecord2);
									// Same lookup as in the freight path, including the fallback
									// to ProductStock rows added earlier in this call.
									ProductStock productStock2 = db.ProductStocks.FirstOrDefault<ProductStock>((ProductStock p) => p.WarehouseId == wareId && p.ProductUniqueId == outOfStorageRecord1.ProductUniqueId && (outOfStorageRecord1.SkuID.HasValue ? p.SkuID == outOfStorageRecord1.SkuID.Value : !p.SkuID.HasValue))
										?? db.ObjectStateManager.GetObjectStateEntries(System.Data.Entity.EntityState.Added).Select(e => e.Entity).OfType<ProductStock>().FirstOrDefault<ProductStock>((ProductStock p) => p.WarehouseId == wareId && p.ProductUniqueId == outOfStorageRecord1.ProductUniqueId && p.SkuID == outOfStorageRecord1.SkuID);
									if (productStock2 != null)
									{
										// Averaged as in the freight path, but the incoming price
										// may be null here; the & test then fails and the stored
										// Price becomes null.
										decimal? price = productStock2.Price;
										if (price.HasValue)
										{
											ProductStock stock = productStock2;
											decimal? stockValue = productStock2.Price;
											decimal stockQuantity3 = productStock2.StockQuantity;
											decimal? incomingValue = null;
											decimal? newPrice = incomingValue;
											stockValue = (stockValue.HasValue ? new decimal?(stockValue.GetValueOrDefault() * stockQuantity3) : newPrice);
											stockQuantity3 = outOfStorageRecord1.Quantity;
											decimal? incomingPrice = outOfStorageRecord1.Price;
											incomingValue = (incomingPrice.HasValue ? new decimal?(stockQuantity3 * incomingPrice.GetValueOrDefault()) : newPrice);
											newPrice = (stockValue.HasValue & incomingValue.HasValue ? new decimal?(stockValue.GetValueOrDefault() + incomingValue.GetValueOrDefault()) : null);
											stockValue = newPrice;
											decimal quantity = outOfStorageRecord1.Quantity + productStock2.StockQuantity;
											newPrice = (stockValue.HasValue ? new decimal?(stockValue.GetValueOrDefault() / quantity) : null);
											stock.Price = newPrice;
										}
										else
										{
											productStock2.Price = outOfStorageRecord1.Price;
										}
										// Freight cost follows the same rule: a null incoming
										// FreightCost clears a stored one, and a missing stored
										// one is replaced by the incoming value.
										price = productStock2.FreightCost;
										if (price.HasValue)
										{
											ProductStock stock = productStock2;
											decimal? stockValue = productStock2.FreightCost;
											decimal stockQuantity4 = productStock2.StockQuantity;
											decimal? incomingValue = null;
											decimal? newFreightCost = incomingValue;
											stockValue = (stockValue.HasValue ? new decimal?(stockValue.GetValueOrDefault() * stockQuantity4) : newFreightCost);
											stockQuantity4 = outOfStorageRecord1.Quantity;
											decimal? incomingFreightCost = outOfStorageRecord1.FreightCost;
											incomingValue = (incomingFreightCost.HasValue ? new decimal?(stockQuantity4 * incomingFreightCost.GetValueOrDefault()) : newFreightCost);
											newFreightCost = (stockValue.HasValue & incomingValue.HasValue ? new decimal?(stockValue.GetValueOrDefault() + incomingValue.GetValueOrDefault()) : null);
											stockValue = newFreightCost;
											decimal quantity = outOfStorageRecord1.Quantity + productStock2.StockQuantity;
											newFreightCost = (stockValue.HasValue ? new decimal?(stockValue.GetValueOrDefault() / quantity) : null);
											stock.FreightCost = newFreightCost;
										}
										else
										{
											productStock2.FreightCost = outOfStorageRecord1.FreightCost;
										}
										// Must stay after both averages, which divide by the old
										// quantity plus the incoming quantity.
										productStock2.StockQuantity = outOfStorageRecord1.Quantity + productStock2.StockQuantity;
									}
									else
									{
										ProductStock productStock3 = new ProductStock()
										{
											ID = Guid.NewGuid(),
											WarehouseId = wareId,
											ProductUniqueId = outOfStorageRecord1.ProductUniqueId,
											SkuID = outOfStorageRecord1.SkuID,
											StockQuantity = outOfStorageRecord1.Quantity,
											StorageId = 1100021,
											CreatedOn = DateTime.Now,
											CreateById = userId,
											CreateByName = userName,
											ModifiedOn = DateTime.Now,
											ModifiedById = userId,
											ModifiedByName = userName,
											Price = outOfStorageRecord1.Price,
											FreightCost = outOfStorageRecord1.FreightCost,
											DeletionStateCode = 0,
											LocationId = new long?()
										};
										db.ProductStocks.AddObject(productStock3);
									}
								}
							}
						}
					}
					// The single save for the whole batch. All notices, records and stock changes
					// are written together, and any exception before this point leaves the
					// database unchanged.
					db.SaveChanges();
				}
			}
			catch (Exception)
			{
				// A bare throw rethrows the same exception with its original stack trace.
				throw;
			}
		}

		/// <summary>
		/// Adds more to the comma-separated list current unless it is already one of the items,
		/// matched as exact text with no trimming; for example, "1, 2" merged with "2" gives "1,
		/// 2,2".
		/// </summary>
		public static string Merge(string current, string more)
		{
			// A null or empty current returns more as it is, even when more is null.
			if (string.IsNullOrEmpty(current))
			{
				return more;
			}
			// A single-item list equal to more is left as it is.
			if (current == more)
			{
				return current;
			}
			// This is an item test, not a substring test. For example, "12,3" does not contain
			// the item "2", so merging "2" appends it.
			if (current.StartsWith(more + ","))
			{
				return current;
			}
			// Covers more as the last item or as a middle item; the earlier tests handle a
			// single-item list and the first item. Example: "1,2,3" merged with "3" or with "2"
			// returns "1,2,3".
			if (current.EndsWith("," + more) || current.IndexOf("," + more + ",") > -1)
			{
				return current;
			}
			// Appends at the end, so "1,2" merged with "4" gives "1,2,4".
			return string.Concat(current, ",", more);
		}

		public static int GetCapctity(decimal volume)
		{
			return Convert.ToInt32(decimal.Zero);
		}

		public static string ToUpper(string str)
		{
			// Uses the current culture's casing rules, and a null str throws
			// NullReferenceException.
			return str.ToUpper();
		}

	}
}
