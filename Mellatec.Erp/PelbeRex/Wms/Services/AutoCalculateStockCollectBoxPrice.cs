/*
 * A scheduled background job that prices outbound collected parcels, once for each target
 * warehouse. Run reads pending parcel and warehouse pairs from a stored procedure. For each pair
 * it sums the freight, weight and volume of the parcel's live boxes in that warehouse. It then
 * writes those totals to the matching receive record, or creates the record if there is none. A
 * box's freight comes from its own amount when the parcel has a VIP code, and from its settlement
 * row otherwise.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using PelbeRex.Wms.Core;
using Mellatec.Data.SqlClient;
using Mellatec.Server.Services.Contracts;
using AsyncWorkerSetting = Mellatec.Api.Domain.AsyncWorkerSetting;

namespace PelbeRex.Wms.Services
{
	public class Collect2WarehouseList
	{
		public Guid CollectId { get; set; }

		public int WareId { get; set; }

		public string CtwOrderNo { get; set; }
	}

	public class VipCollect
	{
		public string VipCode { get; set; }

		public byte FreightTypeId { get; set; }

		public decimal TotalWeight { get; set; }

		public decimal TotalVolume { get; set; }

		public List<StockOutCollectBox> collectBox { get; set; }
	}

	public class AutoCalculateStockCollectBoxPrice : IAsyncWorker
	{
		private BackgroundWorker _bw;

		public TimeSpan EndTime { get; set; }

		public TimeSpan FromTime { get; set; }

		public int IntevalSecondes { get; set; }

		public BackgroundWorker BackgroundWorker => _bw;

		public string Description => throw new NotImplementedException();

		public string GroupName => "tpCaluFreight";

		public string Name => "代理/vip集包报价";

		public AutoCalculateStockCollectBoxPrice()
		{
			// The defaults give a window of 01:00:00 to 01:30:00 with a 3600-second interval. When
			// GetAsyncWorker returns a setting, it replaces all seven values at once.
			int fromHour = 1;
			int fromMinute = 0;
			int fromSecond = 0;
			int endHour = 1;
			int endMinute = 30;
			int endSecond = 0;
			int interval = 3600;
			AsyncWorkerSetting asyncWorker = PublicMethod.GetAsyncWorker(38);
			if (asyncWorker != null)
			{
				fromHour = asyncWorker.FromHour;
				fromMinute = asyncWorker.FromMinute;
				fromSecond = asyncWorker.FromSecond;
				endHour = asyncWorker.EndHour;
				endMinute = asyncWorker.EndMinute;
				endSecond = asyncWorker.EndSecond;
				interval = asyncWorker.Interval;
			}
			FromTime = new TimeSpan(fromHour, fromMinute, fromSecond);
			EndTime = new TimeSpan(endHour, endMinute, endSecond);
			IntevalSecondes = interval;
		}

		/// <summary>
		/// Processes each pending row independently; any exception for a row is swallowed by the
		/// catch, which drops that row's unsaved changes, so one bad parcel never stops the rest, and failed rows are simply retried
		/// on a later run.
		/// </summary>
		public void Run(BackgroundWorker bw)
		{
			// Stored so that the ReportProgress calls inside the loop reach the caller's worker.
			_bw = bw;
			using (Db db = new Db(Db.Location.Default))
			{
				SqlParameter[] sqlParams = new SqlParameter[0];
				DataSet dataSet = DB.GetDataSet(DB.DataBase.Galrenex, "dbo.GetWaitCalculateAgentStockOutCollectBoxByGalrenex", sqlParams);
				// An empty result ends the run before any row work.
				if (dataSet.Tables[0].Rows.Count <= 0)
				{
					return;
				}
				foreach (DataRowView row in dataSet.Tables[0].DefaultView)
				{
					try
					{
						// A malformed id or warehouse value throws here, and the catch skips the
						// row.
						Guid collectId = Guid.Parse(row["UniqueId"].ToString());
						int targetWarehouseId = int.Parse(row["WarehouseId"].ToString());
						StockOutCollectBox collect = db.StockOutCollectBoxes.FirstOrDefault(p => p.UniqueId == collectId);
						if (collect == null)
						{
							throw new Exception("未找到集包信息");
						}
						// Only boxes in deletion state 0 and in the row's warehouse count, so a
						// parcel spread over several warehouses gets a separate total for each
						// one.
						List<StockOutBox> boxes = db.StockOutBoxes.Where(p => p.CollectUniqueId == collect.UniqueId && p.DeletionStateCode == 0 && p.WarehouseId == targetWarehouseId).ToList();
						decimal freightAmount = default(decimal);
						decimal weight = default(decimal);
						decimal volume = default(decimal);
						bool allPriced = true;
						// With no matching boxes, nothing is written and no progress is reported
						// for the row.
						if (boxes.Count > 0)
						{
							foreach (StockOutBox box in boxes)
							{
								// VIP parcels use each box's own freight amount, while others use
								// the settlement cost found by box serial number. For example,
								// boxes of 120.50 and 80 give a freight of 200.50.
								if (!string.IsNullOrEmpty(collect.VipCode))
								{
									if (!box.ShouldIncomeCN2THFreightAmount.HasValue)
									{
										allPriced = false;
										break;
									}
									freightAmount += box.ShouldIncomeCN2THFreightAmount.Value;
								}
								else
								{
									StockOutBoxes2Settlements settlement = db.StockOutBoxes2Settlements.FirstOrDefault(p => p.BoxSerialNo == box.BoxSerialNo);
									if (settlement == null)
									{
										allPriced = false;
										break;
									}
									freightAmount += settlement.SettlementCost;
								}
								// A box with no weight or volume makes Value throw, which skips
								// the whole parcel just as an unpriced box does.
								weight += box.AbroadBoxWeight.Value;
								volume += box.AbroadBoxVolume.Value;
							}
							// A single unpriced box aborts the parcel, so partial totals are never
							// saved.
							if (!allPriced)
							{
								throw new Exception("跳出当前集包的报价");
							}
							// The record is matched by parcel and target warehouse. A record that
							// already has a payment date is not repriced.
							StockOutCollect2ReceiveRecords record = db.StockOutCollect2ReceiveRecords.FirstOrDefault(p => p.CollectUniqueId == collect.UniqueId && p.TargetWarehouseId == targetWarehouseId);
							if (record != null)
							{
								if (record.PayFreightOn.HasValue)
								{
									throw new Exception("该集包已经付款，请勿重新报价");
								}
								// An update replaces only the settlement totals and leaves the
								// record's Weight and Voulme as they were first set.
								record.SettlementCost = freightAmount;
								record.SettlementWeight = weight;
								record.SettlementVolume = volume;
							}
							else
							{
								StockOutCollect2ReceiveRecords newRecord = new StockOutCollect2ReceiveRecords();
								newRecord.UniqueId = Guid.NewGuid();
								newRecord.CTWOrderNo = collect.CTWOrderNo;
								newRecord.CollectUniqueId = collect.UniqueId;
								newRecord.SettlementCost = freightAmount;
								newRecord.SettlementWeight = weight;
								newRecord.SettlementVolume = volume;
								// A new record starts with its Weight and Voulme equal to the
								// settlement weight and volume.
								newRecord.Weight = weight;
								newRecord.Voulme = volume;
								newRecord.TargetWarehouseId = targetWarehouseId;
								db.StockOutCollect2ReceiveRecords.AddObject(newRecord);
							}
							// Progress is reported only when the save changed at least one row.
							if (db.SaveChanges() > 0)
							{
								_bw.ReportProgress(50, $"正在计算，集包号：{collect.CollectSerialNo}；国际运费：{freightAmount}");
							}
						}
					}
					catch (Exception)
					{
						db.DiscardChanges();
					}
				}
			}
		}
	}
}
