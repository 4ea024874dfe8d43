/*
 * Reads two customer-facing views from the LN_OM database through stored procedures: one page of a
 * customer's deliveries with their image URLs, and the dates and hour slots open for pickup
 * appointments. Each method calls DB.GetDataSet, reads the returned tables by index and maps their
 * rows into response objects. The two methods share no state, so they can be called in any order.
 * In both, any failure is written to the server-side trace and surfaced as a thrown
 * MellatecException.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Newtonsoft.Json;
using Mellatec;
using Mellatec.Api;
using Mellatec.Api.Domain;
using Mellatec.Api.Request;
using Mellatec.Api.Response;
using Mellatec.Api.Response.Basic;
using Mellatec.Data.SqlClient;
using Mellatec.Messages;
using Mellatec.Portal.ApiClient.Helpers;
using Mellatec.Portal.Utils;
using Mellatec.Server.Services;



namespace PelbeRex.OrdersApi.Core
{
    public partial class DeliveryExpressManage
    {
        /// <summary>
        /// 获取客户的配送列表（v2022.01）
        /// </summary>
        /// <param name="customer_id"></param>
        /// <param name="statu_id"></param>
        /// <param name="start_date"></param>
        /// <param name="end_date"></param>
        /// <param name="page_size"></param>
        /// <param name="page_index"></param>
        /// <param name="language"></param>
        /// <returns></returns>
        public DeliveryExpressListGetResponse GetCustomerDeliveryExpressListByNew(string customer_id, string statu_id,
            string start_date, string end_date, string page_size, string page_index, string language)
        {
            // Returns one page of a customer's deliveries. The data set is read by position: table
            // 0 holds the delivery rows, table 1 the total count in its first cell, and table 2,
            // if present, the image URLs per delivery. Any failure is logged and rethrown as a
            // MellatecException, so callers never receive a response with ReturnCode 500.
            DeliveryExpressListGetResponse res = new DeliveryExpressListGetResponse();
            try
            {
                // Paging values are parsed before any database work; if parsing throws, the catch
                // below logs it and replaces it with its own MellatecException.
                int pageSize = ParametersFilter.RequireInt32(page_size, "page_size", language);
                int pageIndex = ParametersFilter.RequireInt32(page_index, "page_index", language);

                // The other filters go to the procedure as the raw strings received, so empty or
                // unparsed status and date values are handled by the procedure, not here.
                SqlParameter[] param = new SqlParameter[]
                {
                    new SqlParameter("@PageSize", pageSize),
                    new SqlParameter("@PageIndex", pageIndex),
                    new SqlParameter("@CustomerID", customer_id),
                    new SqlParameter("@StatuId", statu_id),
                    new SqlParameter("@StartDate", start_date),
                    new SqlParameter("@EndDate", end_date),
                    new SqlParameter("@Language",language)
                };

                DataSet ds = DB.GetDataSet(DB.DataBase.LN_OM, "dbo.GetDeliveryExpressListFromCustomer2022", param);

                List<DeliverExpress> expresses = new List<DeliverExpress>();

                // These are never assigned, so they serve as null fallbacks for nullable columns
                // that come back empty.
                DateTime? firstTime = null;
                decimal? firstDecimal = null;

                var imageDict = new Dictionary<long, List<string>>();
                // With fewer than three tables or an empty third table, imageDict stays empty and
                // no delivery gets ImageUrls set.
                if (ds.Tables.Count > 2 && ds.Tables[2].Rows.Count > 0)
                {
                    foreach (DataRow dr in ds.Tables[2].Rows)
                    {
                        long tid;
                        // A DBNull id yields an empty string and fails TryParse, so such rows,
                        // like rows with an empty URL, are skipped instead of failing the whole
                        // call.
                        if (!long.TryParse(dr["TransnationalId"]?.ToString(), out tid))
                            continue;

                        var url = dr["ImageUrl"].ToString();
                        if (string.IsNullOrEmpty(url))
                            continue;

                        // Groups URLs by delivery id in table order, keeping duplicates; rows
                        // (7,"a"), (7,"b"), (9,"c") give {7: [a, b], 9: [c]}.
                        if (imageDict.TryGetValue(tid, out var list))
                            list.Add(url);
                        else
                            imageDict.Add(tid, new List<string> { url });
                    }
                }

                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    // Required columns go through Parse, and DBNull turns into an empty string
                    // that fails to parse, so one such row aborts the whole page through the
                    // catch. Nullable amounts and times are first checked for empty text and
                    // otherwise fall back to null. Flags are true only when the column text is
                    // exactly "1". CreatedOn is cast directly and must hold a non-null date. ID
                    // and TransnationalId receive the same parsed value.
                    DeliverExpress exprees = new DeliverExpress()
                    {
                        TransnationalId = Int64.Parse(dr["TransnationalId"].ToString()),
                        Name = dr["ReceiverName"].ToString(),
                        ExpressNo = dr["ExpressNo"].ToString(),
                        SerialNo = dr["OrderNo"].ToString(),
                        Address = dr["Address"].ToString(),
                        Mobile = dr["Mobile"].ToString(),
                        Tel = dr["Tel"].ToString(),
                        CustomerCode = dr["CustomerCode"].ToString(),
                        ShouldPaymentAmount =
                            !String.IsNullOrEmpty(dr["ShouldCustomerAbroadFreight"].ToString())
                                ? decimal.Parse(dr["ShouldCustomerAbroadFreight"].ToString())
                                : firstDecimal,
                        ActualPaymentAmount =
                            !String.IsNullOrEmpty(dr["ActualCustomerAbroadFreight"].ToString())
                                ? decimal.Parse(dr["ActualCustomerAbroadFreight"].ToString())
                                : firstDecimal,
                        StockOutOn =
                            !String.IsNullOrEmpty(dr["StockOutOn"].ToString())
                                ? DateTime.Parse(dr["StockOutOn"].ToString())
                                : firstTime,
                        StockOutByName = dr["StockOutByName"].ToString(),
                        ID = Int64.Parse(dr["TransnationalId"].ToString()),
                        WarehouseId = int.Parse(dr["WarehouseId"].ToString()),
                        StatuId = byte.Parse(dr["StatuId"].ToString()),
                        StatuName = dr["StatuName"].ToString(),
                        PickUpType = dr["TypeName"].ToString(),
                        PickUpTypeId = byte.Parse(dr["PickUpTypeId"].ToString()),
                        WarehouseName = dr["WarehouseName"].ToString(),
                        RandomCode = dr["RandomCode"].ToString(),
                        IsRemind = dr["IsRemind"].ToString() == "1" ? true : false,
                        IsTimeOut = dr["IsTimeOut"].ToString() == "1" ? true : false,
                        IsComment = dr["IsComment"].ToString() == "1" ? true : false,
                        IsNeedComment = dr["IsNeedComment"].ToString() == "1" ? true : false,
                        OrderSourceId = byte.Parse(dr["OrderSourceId"].ToString()),
                        CreatedOn = (DateTime)dr["CreatedOn"],
                        ExpectStartTime = !String.IsNullOrEmpty(dr["ExpectPickUpTime"].ToString()) ? DateTime.Parse(dr["ExpectPickUpTime"].ToString()) : firstTime,
                        ExpectEndTime = !String.IsNullOrEmpty(dr["ExpectPickUpEndTime"].ToString()) ? DateTime.Parse(dr["ExpectPickUpEndTime"].ToString()) : firstTime,
                        IsFlashDelivery = dr["IsFlashDelivery"].ToString() == "1" ? true : false,
                        IsNeedCheckRange = dr["IsNeedCheckRange"].ToString() == "1" ? true : false,
                    };
                    // Matches on ID, which equals TransnationalId, so image rows join to
                    // deliveries through that id; deliveries without images keep ImageUrls
                    // unchanged.
                    if (imageDict.TryGetValue(exprees.ID, out var l))
                    {
                        exprees.ImageUrls = l;
                    }
                    expresses.Add(exprees);
                }

                res.DeliverExpresses = expresses;
                // This is the total across all pages, not the number of rows on this page; if
                // table 1 has no row, the index throws and goes to the catch.
                res.TotalRecordsCount = int.Parse(ds.Tables[1].Rows[0][0].ToString());
                res.ReturnCode = 200;
            }
            catch (Exception e)
            {
                res.ReturnCode = 500;
                Mellatec.Trace.ServerSide.Instance.Info(string.Format("客户：{0} 获取配送列表失败：{1}", customer_id, e.Message), e);
                throw new MellatecException(300, MessageModule.HubbingOutBound, MessageKey.StockOutJson, language);
            }

            return res;
        }

        /// <summary>
        /// 获取可用自提预约时间
        /// </summary>
        /// <param name="language"></param>
        /// <returns></returns>
        public GetPickUpExpectTimeResponse GetPickUpExpectTimeList(string language)
        {
            GetPickUpExpectTimeResponse response = new GetPickUpExpectTimeResponse();
            try
            {
                // The procedure is called without arguments, so an empty parameter array is
                // passed.
                SqlParameter[] param = new SqlParameter[0];

                DataSet ds = DB.GetDataSet(DB.DataBase.LN_OM, "dbo.GetPickUpAvailableExpectTime", param);

                List<ExpectDate> dateList = new List<ExpectDate>();
                // Table 0 gives the dates and table 1 the slots for all dates together. Slots are
                // matched to a date by comparing ChoseDate as text, so both tables must format it
                // the same way. A date with no matching slot gets an empty Timelist, and a slot
                // whose date is missing from table 0 is dropped.
                foreach (DataRow item in ds.Tables[0].Rows)
                {
                    ExpectDate expectDate = new ExpectDate();
                    expectDate.Date = item["ChoseDate"].ToString();

                    //获取某天的时间段
                    List<ExpectDateTime> timeList = new List<ExpectDateTime>();
                    // Table 1 is scanned again for every date, so the work grows with dates times
                    // slots; slots keep table 1's row order within each date.
                    foreach (DataRow it in ds.Tables[1].Rows)
                    {
                        if (it["ChoseDate"].ToString() == expectDate.Date)
                        {
                            ExpectDateTime expectTime = new ExpectDateTime();
                            expectTime.StartHour = it["StartTime"].ToString();
                            expectTime.EndHour = it["EndTime"].ToString();
                            // The HourTag column is copied into the property named HoutTag.
                            expectTime.HoutTag = it["HourTag"].ToString();
                            timeList.Add(expectTime);
                        }
                    }
                    expectDate.Timelist = timeList;
                    dateList.Add(expectDate);
                }
                response.DateList = dateList;
            }
            catch (Exception e)
            {
                Mellatec.Trace.ServerSide.Instance.Info(string.Format("获取自提预约时间失败：{0}", e.Message), e);
                // Unlike the list method, this one sets no ReturnCode, neither on success nor on
                // failure; callers learn of an error only through this exception with code 500.
                throw new MellatecException(500, MessageModule.Common, MessageKey.SomethingWrongPleaseContact, language);
            }


            return response;
        }
    }
}
