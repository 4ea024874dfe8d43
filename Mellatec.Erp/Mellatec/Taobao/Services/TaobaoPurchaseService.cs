/*
 * Runs purchase-order operations (shipping-fee preview, order preview, create, query, pay and
 * cancel) against two remote order APIs. Each public method looks up an account through
 * TaobaoOpenAccountUtils and branches on its AccountTypeId: type 2 builds request objects signed
 * with AppKey and AppSecret and sends them through PELTEREXDefaultClient, while the other types
 * call TaoWorldManager with the account token. Money crosses the API as whole hundredths and is
 * converted by ToApiAmount and FromApiAmount. For previews, input lines are first resolved to the
 * API's own product and SKU ids, written back into the input, and later matched to the rendered
 * lines through a queue lookup. The class keeps no state between calls.
 */
using Iop.Api;
using Dorbetix.Services;
using Dorbetix.Services.Model;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using Mellatec.Api.TaoWorldDtos;
using Mellatec.Server.Services.Contracts;
using TaoWorld.Services;

namespace Mellatec.Taobao.Services
{
    public class TaobaoPurchaseService : ITaobaoPurchaseService
    {
        public PreviewAuditOrderDto PreviewOrderForAudit(CreatePurchaseOrderInput param)
        {
            // This method never reads AccountTypeId: the account is chosen by scope, and the call
            // always goes through PELTEREXDefaultClient.
            var account = TaobaoOpenAccountUtils.GetAccountForScope(ScopeType.预览订单);

            var batchShippingFeeRequest = new BatchShippingFeeRequest
            {
                AppKey = account.AppKey,
                AppSecret = account.AppSecret,
                MiIds = [.. param.Lines.Select((line, index) => line.ProductId).Distinct()]
            };

            batchShippingFeeRequest.AddressInfo = new AddressInfo
            {
                City = param.Address.CityName,
                Country = param.Address.Country,
                District = param.Address.DistrictName,
                State = param.Address.ProvinceName
            };

            var response = PELTEREXDefaultClient<BatchShippingFeeRequest, BatchShippingFeeResponse>.Invoke(batchShippingFeeRequest);

            var preview = new PreviewAuditOrderDto
            {
                FeeItems = new System.Collections.Generic.List<PreviewAuditOrderItem>()
            };

            // When the response has no Data, the preview is returned with an empty FeeItems list
            // instead of null.
            response.Data?.ForEach(p =>
            {
                preview.FeeItems.Add(new PreviewAuditOrderItem
                {
                    MiId = p.MiId,
                    PostFee = (decimal)p.PostFee / 100,
                    ItemResource = p.ItemResource,
                    Currency = p.Currency
                });
            });

            return preview;
        }

        public PurchaseOrderDto CancelOrder(long accountid, string purchaseOrderIds, string remark)
        {
            var account = TaobaoOpenAccountUtils.GetAccountForId(accountid);

            // Account type 2 uses the PELTEREX-client API, and every other type goes through
            // TaoWorldManager.
            if (account.AccountTypeId == 2)
            {
                return CancelDorbetixOrders(purchaseOrderIds, remark, account);
            }

            // On this path the raw id string goes to TaoWorldManager in one piece; only the type-2
            // path splits it into separate ids.
            IopResponse cancelResponse = new TaoWorldManager(account.Token).CancelPurchaseOrder(purchaseOrderIds, remark);

            return new PurchaseOrderDto
            {
                Message = cancelResponse.Message,
                Code = cancelResponse.Code
            };
        }

        public PurchaseOrderDto CreatePurchaseOrder(long accountid, CreatePurchaseOrderInput input)
        {
            var account = TaobaoOpenAccountUtils.GetAccountForId(accountid);

            if (account.AccountTypeId == 2)
            {
                // No product lookup happens on the create path. Each input line's ProductId and
                // SkuId are sent as the mapped ids, so they must already be in the API's form.
                // PreviewPurchaseOrder writes ids of that form back into the input lines.
                var resolvedLines = BuildResolvedLinesForCreate(input);
                var createOrderRequest = BuildCreateOrderRequest(input, resolvedLines);
                createOrderRequest.AppKey = account.AppKey;
                createOrderRequest.AppSecret = account.AppSecret;

                var createOrderResponse = PELTEREXDefaultClient<CreateOrderRequest, CreateOrderResponse>.Invoke(createOrderRequest);
                // Only the first entry of OrderList is reported. A missing response, Data or list
                // leaves PurchaseOrderId null while the message and code are still filled from
                // whatever arrived.
                var orderList = createOrderResponse?.Data?.OrderList?.FirstOrDefault();

                return new PurchaseOrderDto
                {
                    PurchaseOrderId = ToNullableLong(orderList?.PurchaseId),
                    Message = GetCreateOrderMessage(createOrderResponse),
                    Code = GetCreateOrderCode(createOrderResponse)
                };
            }
            else
            {
                // This branch fills only PurchaseOrderId, so Message and Code stay null on the
                // returned DTO.
                OrderInfo orderInfo = new TaoWorldManager(account.Token).CreatePurchaseOrder(input);

                return new PurchaseOrderDto
                {
                    PurchaseOrderId = orderInfo.PurchaseId
                };
            }
        }

        public PurchaseOrderDto GetPurchaseOrder(long accountid, string purchaseOrderId, bool force = false)
        {
            TaobaoOpenAccountModel account = TaobaoOpenAccountUtils.GetAccountForId(accountid);

            if (account.AccountTypeId == 2)
            {
                var queryOrderRequest = new PelterexQueryOrderRequest
                {
                    AppKey = account.AppKey,
                    AppSecret = account.AppSecret
                };

                // A numeric id is sent as a purchase id. Anything else is treated as the caller's
                // own order id and sent as ThirdOrderId, with PurchaseIds cleared so the two
                // filters are not combined.
                if (long.TryParse(purchaseOrderId, out var parsedPurchaseOrderId))
                {
                    queryOrderRequest.PurchaseIds.Add(parsedPurchaseOrderId);
                }
                else
                {
                    queryOrderRequest.ThirdOrderId = purchaseOrderId;
                    queryOrderRequest.PurchaseIds = null;
                }

                var queryOrderResponse = PELTEREXDefaultClient<PelterexQueryOrderRequest, PelterexQueryOrderResponse>.Invoke(queryOrderRequest);

                // BuildCreateOrderRequest sends a normalized merchant id as ThirdOrderId. When a
                // raw third-party id finds nothing, the query is retried with the normalized form;
                // for example "SO-1/001" becomes "SO1001". The retry only happens when
                // normalization actually changes the string.
                if (!long.TryParse(purchaseOrderId, out _) &&
                    (queryOrderResponse?.Data?.PurchaseOrders == null || !queryOrderResponse.Data.PurchaseOrders.Any()))
                {
                    var normalizedPurchaseOrderId = NormalizeMerchantOrderId(purchaseOrderId);
                    if (!string.Equals(normalizedPurchaseOrderId, purchaseOrderId, StringComparison.Ordinal))
                    {
                        queryOrderRequest.ThirdOrderId = normalizedPurchaseOrderId;
                        queryOrderResponse = PELTEREXDefaultClient<PelterexQueryOrderRequest, PelterexQueryOrderResponse>.Invoke(queryOrderRequest);
                    }
                }
                // Only the first returned order is mapped. A null order still yields a DTO that
                // carries the response Message and Code.
                return MapPelterexPurchaseOrder(queryOrderResponse?.Data?.PurchaseOrders?.FirstOrDefault(), queryOrderResponse);
            }

            // The non-type-2 path returns amounts and quantities as strings. They are parsed with
            // ToNullableLong and then scaled down from hundredths, so an unparsable value becomes
            // null instead of failing.
            var detailResponse = new TaoWorldManager(account.Token).GetPurchaseOrderList(purchaseOrderId);
            var order = detailResponse?.Data?.PurchaseOrders?.FirstOrDefault();

            return new PurchaseOrderDto
            {
                PurchaseOrderId = ToNullableLong(order?.PurchaseId),
                ActualAmount = FromApiAmount(ToNullableLong(order?.PurchaseAmount)),
                DomesticShippingFee = FromApiAmount(ToNullableLong(order?.DomesticPostFee)),
                Status = order?.Status,
                Lines = order?.SubPurchaseOrders?.Select(l => new PurchaseOrderLineDto
                {
                    OriginalOrderId = order?.OuterPurchaseId,
                    ProductId = l.ItemId,
                    Qty = ToNullableLong(l.Quantity),
                    Title = l.Title,
                    SkuId = l.SkuId,
                    Price = FromApiAmount(ToNullableLong(l.ProductAmount)),
                    StatusText = l.Status
                })?.ToList() ?? new List<PurchaseOrderLineDto>(),
                Packages = order?.SubPurchaseOrders?.Where(p => !string.IsNullOrWhiteSpace(p.LogisticNumber))
                    .Select(p => new PurchaseOrderPackageDto
                    {
                        Company = p.LogisticCompanyName,
                        TrackingNumber = p.LogisticNumber,
                        CreatedTime = ParseUnixTime(p.RtsTime),
                        Status = p.Status
                    }).ToList() ?? new List<PurchaseOrderPackageDto>()
            };
        }

        public PurchaseOrderDto PayOrder(long accountid, string purchaseOrderIds, string remark)
        {
            TaobaoOpenAccountModel account = TaobaoOpenAccountUtils.GetAccountForId(accountid);

            if (account.AccountTypeId == 2)
            {
                var payOrderRequest = new PelterexPayOrderRequest
                {
                    AppKey = account.AppKey,
                    AppSecret = account.AppSecret,
                    PurchaseOrderIdList = SplitPurchaseIds(purchaseOrderIds).ToList()
                };

                var payOrderResponse = PELTEREXDefaultClient<PelterexPayOrderRequest, PelterexPayOrderResponse>.Invoke(payOrderRequest);

                return new PurchaseOrderDto
                {
                    Message = BuildPelterexPayOrderMessage(payOrderResponse),
                    Code = payOrderResponse?.Code.ToString()
                };
            }

            // Here the unsplit id string is passed straight to TaoWorldManager, and its
            // ErrorMessage and ErrorCode become the DTO's Message and Code.
            var response = new TaoWorldManager(account.Token).PayPurchaseOrder(purchaseOrderIds);
            return new PurchaseOrderDto
            {
                Message = response.ErrorMessage,
                Code = response.ErrorCode
            };
        }

        public PreviewPurchaseOrderDto PreviewPurchaseOrder(long accountid, CreatePurchaseOrderInput input)
        {
            // Like PreviewOrderForAudit, this method ignores AccountTypeId and always uses the
            // PELTEREXDefaultClient API.
            var account = TaobaoOpenAccountUtils.GetAccountForId(accountid);
            // Resolution calls the product lookup for each distinct product and throws
            // InvalidOperationException on the first line that cannot be mapped, so no render
            // request is sent for a partly resolvable order.
            var resolvedLines = ResolvePelterexOrderLines(input, account);
            // This overwrites ProductId and SkuId on the caller's input lines with the mapped ids.
            // A later CreatePurchaseOrder with the same input then sends the ids the API expects.
            ApplyResolvedLineIdsToInputLines(input, resolvedLines);
            var renderOrderRequest = BuildRenderOrderRequest(input, resolvedLines);
            renderOrderRequest.AppKey = account.AppKey;
            renderOrderRequest.AppSecret = account.AppSecret;
            var renderOrderResponse = PELTEREXDefaultClient<PelterexRenderOrderRequest, PelterexRenderOrderResponse>.Invoke(renderOrderRequest);
            var renderData = renderOrderResponse?.Data?.Result?.Data;
            // The lookup is built from the same resolved lines that went into the request.
            // Rendered lines can then be joined back to their OrderItemId and Title by product and
            // SKU id.
            var resolvedLineLookup = BuildResolvedLineLookup(resolvedLines);

            return new PreviewPurchaseOrderDto
            {
                Message = renderOrderResponse?.Message,
                Code = renderOrderResponse?.Code.ToString(),
                UnavailableLines = MapPreviewUnavailableLines(renderData?.UnavailableSkuList),
                Orders = MapPreviewShopOrders(renderData?.RenderItemList, resolvedLineLookup)
            };
        }

        /// <summary>
        /// Resolution adds exactly one entry per input line in order, so index i in both lists is
        /// the same line. Min only guards against unequal lengths. A null mapped SKU sets the input
        /// SkuId to null.
        /// </summary>
        private static void ApplyResolvedLineIdsToInputLines(
            CreatePurchaseOrderInput input,
            List<ResolvedPelterexOrderLine> resolvedLines)
        {
            var lineCount = System.Math.Min(input.Lines.Count, resolvedLines.Count);
            for (int index = 0; index < lineCount; index++)
            {
                input.Lines[index].ProductId = resolvedLines[index].MappedProductId?.ToString();
                input.Lines[index].SkuId = resolvedLines[index].MappedSkuId?.ToString();
            }
        }

        /// <summary>
        /// Unavailable SKUs come back as loose JSON objects whose field names vary, so each value
        /// is read by trying several alternative names in order.
        /// </summary>
        private List<PurchasePreviewUnavailableOrderLineDto> MapPreviewUnavailableLines(IList<JObject>? unavailableSkuList)
        {
            if (unavailableSkuList == null || unavailableSkuList.Count == 0)
            {
                return new List<PurchasePreviewUnavailableOrderLineDto>();
            }

            return unavailableSkuList.Select(p => new PurchasePreviewUnavailableOrderLineDto
            {
                ProductId = GetUnavailableLineValue(p, "originItemId", "itemId"),
                SkuId = GetUnavailableLineValue(p, "originSkuId", "skuId"),
                Title = GetUnavailableLineValue(p, "title"),
                ErrorMessage = GetUnavailableLineValue(p, "errorMessage", "message", "msg"),
                Qty = ToNullableLong(GetUnavailableLineValue(p, "quantity", "qty")),
                Price = FromApiAmount(ToNullableLong(GetUnavailableLineValue(p, "price")))
            }).ToList();
        }

        private List<PurchasePreviewOrderDto> MapPreviewShopOrders(
            IList<PelterexRenderShopOrder>? renderItemList,
            Dictionary<string, Queue<ResolvedPelterexOrderLine>> lineLookup)
        {
            if (renderItemList == null || renderItemList.Count == 0)
            {
                return new List<PurchasePreviewOrderDto>();
            }

            return renderItemList.Select(shopOrder => MapPreviewShopOrder(shopOrder, lineLookup)).ToList();
        }

        /// <summary>
        /// The mainland shipping fee belongs to the whole shop order. It is converted once here and
        /// handed to the line mapper together with each line's position.
        /// </summary>
        private PurchasePreviewOrderDto MapPreviewShopOrder(
            PelterexRenderShopOrder shopOrder,
            Dictionary<string, Queue<ResolvedPelterexOrderLine>> lineLookup)
        {
            var domesticShippingFee = FromApiAmount(shopOrder.MainlandShippingFee?.Amount);
            var itemPriceInfos = shopOrder.ItemPriceInfos ?? new List<PelterexRenderLinePrice>();

            return new PurchasePreviewOrderDto
            {
                Currency = shopOrder.OrderFee?.Currency ?? shopOrder.MainlandShippingFee?.Currency,
                DomesticShippingFee = domesticShippingFee,
                EstimateAmount = FromApiAmount(shopOrder.OrderFee?.Amount),
                Lines = itemPriceInfos.Select((line, index) => MapPreviewOrderLine(line, index, domesticShippingFee, lineLookup)).ToList()
            };
        }

        private PurchasePreviewOrderLineDto MapPreviewOrderLine(
            PelterexRenderLinePrice line,
            int index,
            double? domesticShippingFee,
            Dictionary<string, Queue<ResolvedPelterexOrderLine>> lineLookup)
        {
            // Each call takes one resolved line off the queue for this item and SKU. Duplicate
            // input lines with the same ids are therefore matched to rendered lines in input
            // order.
            var resolvedLine = DequeueResolvedLine(lookup: lineLookup, line: line);
            var discountAmount = FromApiAmount(line.DiscountPrice?.Amount);
            var lineDomesticShippingFee = index == 0 ? domesticShippingFee : null;

            return new PurchasePreviewOrderLineDto
            {
                OrderItemId = resolvedLine?.OrderItemId ?? 0,
                Currency = line.DiscountPrice?.Currency,
                DomesticShippingFee = lineDomesticShippingFee,
                EstimateAmount = (discountAmount ?? 0d) * (line.Quantity ?? 0) + (lineDomesticShippingFee ?? 0d),
                ProductId = resolvedLine?.MappedProductId?.ToString() ?? line.ItemId?.ToString(),
                Qty = line.Quantity,
                Title = resolvedLine?.Title,
                SkuId = resolvedLine?.MappedSkuId?.ToString() ?? line.SkuId?.ToString(),
                Price = discountAmount
            };
        }

        /// <summary>
        /// Sends one cancel request per id, because the type-2 API cancels a single PurchaseId at a
        /// time. Failures are collected so that every id is attempted even after one fails.
        /// </summary>
        private PurchaseOrderDto CancelDorbetixOrders(string purchaseOrderIds, string remark, TaobaoOpenAccountModel account)
        {
            PelterexOrderOperationResponse? response = null;
            List<string> failures = new();

            foreach (var purchaseOrderId in SplitPurchaseIds(purchaseOrderIds))
            {
                var cancelOrderRequest = new PelterexCancelOrderRequest
                {
                    AppKey = account.AppKey,
                    AppSecret = account.AppSecret,
                    PurchaseId = purchaseOrderId,
                    CancelReason = remark
                };

                var cancelOrderResponse = PELTEREXDefaultClient<PelterexCancelOrderRequest, PelterexOrderOperationResponse>.Invoke(cancelOrderRequest);
                // Only the last response is kept. It supplies Message when nothing failed, and the
                // Code in both cases.
                response = cancelOrderResponse;

                // A cancel counts as successful only with HTTP-style code 200 and a Success flag
                // that is not explicitly false; a missing flag counts as success.
                if (cancelOrderResponse?.Code == 200 &&
                    cancelOrderResponse?.Data?.Success != false)
                {
                    continue;
                }

                string errorMessage = cancelOrderResponse?.Data?.ErrorMessage?.ToString() ??
                                      cancelOrderResponse?.Message ??
                                      "取消失败";
                failures.Add($"取消订单[{purchaseOrderId}]失败: {errorMessage}");
            }

            // With an empty or all-separator id string no request is sent, response stays null,
            // and both Message and Code come back null.
            return new PurchaseOrderDto
            {
                Message = failures.Any() ? string.Join(";", failures) : response?.Message,
                Code = failures.Any() ? (response?.Data?.ErrorCode?.ToString() ?? response?.Code.ToString()) : response?.Code.ToString()
            };
        }

        /// <summary>
        /// Builds one message from three parts joined by "; ": the response message, the ids whose
        /// payment failed, and the ids still waiting for payment. Blank ids are dropped and
        /// duplicates removed. The result is null when none of the parts has content.
        /// </summary>
        private string? BuildPelterexPayOrderMessage(PelterexPayOrderResponse? response)
        {
            List<string> parts = new();

            if (!string.IsNullOrWhiteSpace(response?.Message))
            {
                parts.Add(response.Message);
            }

            var failedIds = response?.Data?.PayFailurePurchaseOrderIds?
                .Where(p => !string.IsNullOrWhiteSpace(p))
                .Distinct()
                .ToList();
            if (failedIds != null && failedIds.Any())
            {
                parts.Add($"支付失败订单: {string.Join(",", failedIds)}");
            }

            var pendingIds = response?.Data?.WillPayPurchaseOrderIds?
                .Where(p => !string.IsNullOrWhiteSpace(p))
                .Distinct()
                .ToList();
            if (pendingIds != null && pendingIds.Any())
            {
                parts.Add($"待支付订单: {string.Join(",", pendingIds)}");
            }

            return parts.Any() ? string.Join("; ", parts) : null;
        }

        private CreateOrderRequest BuildCreateOrderRequest(CreatePurchaseOrderInput input, List<ResolvedPelterexOrderLine> resolvedLines)
        {
            // The same normalized id goes into both ThirdOrderId and SellerOrderNumber;
            // GetPurchaseOrder retries its lookup with this form.
            var merchantOrderId = NormalizeMerchantOrderId(input.OrderId);

            var orderLines = resolvedLines
                .Select((line, index) => new PelterexCreateOrderLine
                {
                    ProductId = line.OriginalProductId,
                    ItemId = line.MappedProductId,
                    OrderLineNo = (index + 1).ToString(),
                    Quantity = line.Qty.ToString(),
                    Price = ToApiAmount(line.Price),
                    Currency = string.IsNullOrWhiteSpace(input.Currency) ? "CNY" : input.Currency,
                    Title = line.Title,
                    SkuId = line.MappedSkuId
                })
                .ToList();

            return new CreateOrderRequest
            {
                ThirdOrderId = merchantOrderId,
                SellerOrderNumber = merchantOrderId,
                PurchaseAmount = ToApiAmount(input.PlannedAmount),
                OrderRemark = input.Remark,
                NeedSupplyChainService = false,
                NeedSysRetry = false,
                SupportPartialSuccess = false,
                Receiver = BuildReceiver(input),
                WarehouseAddressInfo = BuildWarehouseAddress(input),
                OrderLineList = JsonConvert.SerializeObject(orderLines, new JsonSerializerSettings
                {
                    NullValueHandling = NullValueHandling.Ignore
                })
            };
        }

        private PelterexRenderOrderRequest BuildRenderOrderRequest(
            CreatePurchaseOrderInput input,
            List<ResolvedPelterexOrderLine> resolvedLines)
        {
            // Only the mapped ids and quantity are rendered. Price and title stay on the resolved
            // lines and are rejoined through the lookup.
            var renderLines = resolvedLines
                .Select(line => new PelterexRenderItem
                {
                    ItemId = line.MappedProductId,
                    Quantity = line.Qty.ToString(),
                    SkuId = line.MappedSkuId
                })
                .ToList();

            return new PelterexRenderOrderRequest
            {
                NeedSupplychainService = false,
                ReceiverAddress = BuildPelterexAddress(input),
                WarehouseAddress = BuildPelterexAddress(input),
                RenderItemList = JsonConvert.SerializeObject(renderLines, new JsonSerializerSettings
                {
                    NullValueHandling = NullValueHandling.Ignore
                })
            };
        }

        /// <summary>
        /// The single input Telephone fills both Phone and MobilePhone, and the country is
        /// normalized so Chinese-language or English names of China become "CN".
        /// </summary>
        private Receiver BuildReceiver(CreatePurchaseOrderInput input)
        {
            return new Receiver
            {
                Country = NormalizeCountry(input.Address.Country),
                Address = input.Address.Address,
                Name = input.Address.Receiver,
                Phone = input.Address.Telephone,
                MobilePhone = input.Address.Telephone,
                State = input.Address.ProvinceName,
                City = input.Address.CityName,
                District = input.Address.DistrictName,
                Zip = input.Address.Zipcode
            };
        }

        /// <summary>
        /// Has the same field mapping as BuildReceiver but produces the separate type the create
        /// request uses for the warehouse address.
        /// </summary>
        private WarehouseAddressInfo BuildWarehouseAddress(CreatePurchaseOrderInput input)
        {
            return new WarehouseAddressInfo
            {
                Country = NormalizeCountry(input.Address.Country),
                Address = input.Address.Address,
                Name = input.Address.Receiver,
                Phone = input.Address.Telephone,
                MobilePhone = input.Address.Telephone,
                State = input.Address.ProvinceName,
                City = input.Address.CityName,
                District = input.Address.DistrictName,
                Zip = input.Address.Zipcode
            };
        }

        /// <summary>
        /// Has the same field mapping as BuildReceiver, in the address type the render request
        /// uses.
        /// </summary>
        private PelterexAddress BuildPelterexAddress(CreatePurchaseOrderInput input)
        {
            return new PelterexAddress
            {
                Country = NormalizeCountry(input.Address.Country),
                Address = input.Address.Address,
                Name = input.Address.Receiver,
                Phone = input.Address.Telephone,
                MobilePhone = input.Address.Telephone,
                State = input.Address.ProvinceName,
                City = input.Address.CityName,
                District = input.Address.DistrictName,
                Zip = input.Address.Zipcode
            };
        }

        /// <summary>
        /// Copies the input lines without any remote lookup: the given ProductId is used as both
        /// original and mapped product id. A SkuId that is not numeric maps to a null MappedSkuId
        /// and is then left out of the JSON.
        /// </summary>
        private List<ResolvedPelterexOrderLine> BuildResolvedLinesForCreate(CreatePurchaseOrderInput input)
        {
            var resolvedLines = new List<ResolvedPelterexOrderLine>();
            for (int index = 0; index < input.Lines.Count; index++)
            {
                var line = input.Lines[index];
                resolvedLines.Add(new ResolvedPelterexOrderLine
                {
                    OriginalProductId = line.ProductId,
                    OriginalSkuId = line.SkuId,
                    OrderItemId = line.OrderItemId,
                    Title = line.Title,
                    Qty = line.Qty,
                    Price = line.Price,
                    MappedProductId = line.ProductId,
                    MappedSkuId = ToNullableLong(line.SkuId)
                });
            }

            return resolvedLines;
        }

        /// <summary>
        /// Maps every input line to the API's own ids. The product id is taken from ProductId or
        /// else from ProductUrl, the product is looked up, its MpId is used as the item id, and its
        /// SKU list maps the line's SkuId.
        /// </summary>
        private List<ResolvedPelterexOrderLine> ResolvePelterexOrderLines(CreatePurchaseOrderInput input, TaobaoOpenAccountModel account)
        {
            // The cache lives only for this call. Two lines with the same product cost a single
            // lookup request.
            Dictionary<string, ProductGetResult> productCache = new();
            var resolvedLines = new List<ResolvedPelterexOrderLine>();

            for (int index = 0; index < input.Lines.Count; index++)
            {
                var line = input.Lines[index];
                var originalProductId = GetCompatibleProductId(line.ProductId, line.ProductUrl, index);

                if (!productCache.TryGetValue(originalProductId, out ProductGetResult? productResult))
                {
                    var productGetRequest = new ProductGetRequest
                    {
                        AppKey = account.AppKey,
                        AppSecret = account.AppSecret,
                        MiId = originalProductId
                    };

                    var productGetResponse = PELTEREXDefaultClient<ProductGetRequest, ProductGetResponse>.Invoke(productGetRequest);
                    // Anything other than code 200 with non-null Data stops the whole resolution.
                    // The exception message includes the 1-based row number and the API message.
                    if (productGetResponse == null || productGetResponse.Code != 200 || productGetResponse.Data == null)
                    {
                        throw new InvalidOperationException($"第{index + 1}行商品撞库失败：{productGetResponse?.Message ?? "未返回有效数据"}");
                    }

                    productResult = productGetResponse.Data;
                    productCache[originalProductId] = productResult;
                }

                resolvedLines.Add(new ResolvedPelterexOrderLine
                {
                    OriginalProductId = originalProductId,
                    OriginalSkuId = line.SkuId,
                    OrderItemId = line.OrderItemId,
                    Title = line.Title,
                    Qty = line.Qty,
                    Price = line.Price,
                    MappedProductId = ToApiItemId(productResult.MpId),
                    MappedSkuId = ResolveMappedSkuId(productResult, line.SkuId, index)
                });
            }

            return resolvedLines;
        }

        /// <summary>
        /// Maps the caller's SkuId to the API's MpSkuid. A product with no SKUs gives null. A blank
        /// SkuId is accepted only when exactly one SKU exists. A non-numeric SkuId, or one missing
        /// from the list, throws with the row number.
        /// </summary>
        private long? ResolveMappedSkuId(ProductGetResult? product, string? originalSkuId, int index)
        {
            var skuList = product?.SkuList ?? Array.Empty<ProductGetSkuList>();
            if (skuList.Length == 0)
            {
                return null;
            }

            if (string.IsNullOrWhiteSpace(originalSkuId))
            {
                if (skuList.Length == 1)
                {
                    return skuList[0].MpSkuid;
                }

                throw new InvalidOperationException($"第{index + 1}行缺少 SkuId，且撞库返回了多个规格，无法唯一映射。");
            }

            if (!long.TryParse(originalSkuId, out var sourceSkuId))
            {
                throw new InvalidOperationException($"第{index + 1}行 SkuId[{originalSkuId}]格式不正确。");
            }

            // Matching compares the source-side SkuId of each entry with the parsed input id and
            // then returns that entry's MpSkuid.
            var matchedSku = skuList.FirstOrDefault(s => s.SkuId == sourceSkuId);
            if (matchedSku == null)
            {
                throw new InvalidOperationException($"第{index + 1}行 SkuId[{originalSkuId}]未在撞库结果中匹配到 mpSkuid。");
            }

            return matchedSku.MpSkuid;
        }

        /// <summary>
        /// A trimmed ProductId wins. Otherwise the id is cut from ProductUrl, starting after the
        /// first case-insensitive "id=" and ending at the next '&amp;' or at the end of the string.
        /// For example "item.htm?id=123&amp;x=1" gives "123", and "item.htm?id=123" also gives
        /// "123".
        /// </summary>
        private string GetCompatibleProductId(string? productId, string? productUrl, int index)
        {
            if (!string.IsNullOrWhiteSpace(productId))
            {
                return productId.Trim();
            }

            if (string.IsNullOrWhiteSpace(productUrl))
            {
                throw new InvalidOperationException($"第{index + 1}行缺少 ProductId，且 ProductUrl 为空。");
            }

            var idx = productUrl.IndexOf("id=", StringComparison.OrdinalIgnoreCase);
            if (idx < 0)
            {
                throw new InvalidOperationException($"第{index + 1}行无法从 ProductUrl 提取商品id：{productUrl}");
            }

            idx += "id=".Length;
            var end = productUrl.IndexOf('&', idx);
            return end > idx ? productUrl.Substring(idx, end - idx) : productUrl.Substring(idx);
        }

        /// <summary>
        /// Groups resolved lines by "productId:skuId". Each key holds a queue in input order, so
        /// repeated identical lines can be handed out one at a time.
        /// </summary>
        private Dictionary<string, Queue<ResolvedPelterexOrderLine>> BuildResolvedLineLookup(List<ResolvedPelterexOrderLine> resolvedLines)
        {
            var lookup = new Dictionary<string, Queue<ResolvedPelterexOrderLine>>();

            foreach (var line in resolvedLines)
            {
                var key = BuildResolvedLineKey(line.MappedProductId?.ToString(), line.MappedSkuId);
                if (!lookup.TryGetValue(key, out var queue))
                {
                    queue = new Queue<ResolvedPelterexOrderLine>();
                    lookup[key] = queue;
                }

                queue.Enqueue(line);
            }

            return lookup;
        }

        /// <summary>
        /// A rendered line with no matching key, or with a queue already used up, gets null. Each
        /// resolved line is returned at most once.
        /// </summary>
        private ResolvedPelterexOrderLine? DequeueResolvedLine(Dictionary<string, Queue<ResolvedPelterexOrderLine>> lookup, PelterexRenderLinePrice line)
        {
            var key = BuildResolvedLineKey(line.ItemId, line.SkuId);
            if (lookup.TryGetValue(key, out var queue) && queue.Count > 0)
            {
                return queue.Dequeue();
            }

            return null;
        }

        /// <summary>
        /// Null parts become empty text: item 123 with SKU 456 gives "123:456", and with no SKU it
        /// gives "123:".
        /// </summary>
        private string BuildResolvedLineKey(string? itemId, long? skuId)
        {
            return $"{itemId ?? string.Empty}:{skuId?.ToString() ?? string.Empty}";
        }

        /// <summary>
        /// Turns one queried order into the DTO. Every sub-order becomes a line, and parcels come
        /// from each sub-order's LogisticOrders when it has any, or otherwise from the sub-order's
        /// own tracking fields.
        /// </summary>
        private PurchaseOrderDto MapPelterexPurchaseOrder(PelterexPurchaseOrder? order, PelterexQueryOrderResponse? response)
        {
            var packages = new List<PurchaseOrderPackageDto>();
            foreach (var subOrder in order?.SubPurchaseOrders ?? new List<PelterexSubPurchaseOrder>())
            {
                if (subOrder.LogisticOrders != null && subOrder.LogisticOrders.Any())
                {
                    packages.AddRange(subOrder.LogisticOrders
                        .Where(p => !string.IsNullOrWhiteSpace(p.LogisticNumber))
                        .Select(p => new PurchaseOrderPackageDto
                        {
                            Company = p.LogisticCompanyName,
                            TrackingNumber = p.LogisticNumber,
                            CreatedTime = ParseUnixTime(p.RtsTime),
                            Status = subOrder.Status
                        }));
                }
                else if (!string.IsNullOrWhiteSpace(subOrder.LogisticNumber))
                {
                    packages.Add(new PurchaseOrderPackageDto
                    {
                        Company = subOrder.LogisticCompanyName,
                        TrackingNumber = subOrder.LogisticNumber,
                        CreatedTime = ParseUnixTime(subOrder.RtsTime),
                        Status = subOrder.Status
                    });
                }
            }

            return new PurchaseOrderDto
            {
                PurchaseOrderId = order?.PurchaseId,
                ActualAmount = FromApiAmount(order?.PurchaseAmount),
                DomesticShippingFee = FromApiAmount(order?.DomesticPostFee),
                Currency = order?.PurchaseCurrency ?? order?.PayCurrency,
                OrderId = order?.OuterPurchaseId,
                PaidAmount = FromApiAmount(order?.PayAmount),
                Remark = order?.OrderRemark,
                Status = order?.Status,
                Lines = (order?.SubPurchaseOrders ?? new List<PelterexSubPurchaseOrder>()).Select(l => new PurchaseOrderLineDto
                {
                    OriginalOrderId = order?.OuterPurchaseId,
                    OriginalSubOrderId = l.PurchaseOrderOuterId,
                    ProductId = l.ItemId,
                    Qty = l.Quantity,
                    Title = l.Title,
                    SkuId = l.SkuId?.ToString(),
                    Price = FromApiAmount(l.ProductAmount),
                    PaidAmount = FromApiAmount(l.PayAmount),
                    PlannedAmount = FromApiAmount(l.PurchaseAmount),
                    DomesticShippingFee = FromApiAmount(l.DomesticPostFee),
                    StatusText = l.Status,
                    LineId = l.SubPurchaseOrderId
                }).ToList(),
                Packages = packages
                    .GroupBy(p => $"{p.Company}|{p.TrackingNumber}")
                    .Select(g => g.First())
                    .ToList(),
                Message = response?.Message,
                Code = response?.Code.ToString()
            };
        }

        /// <summary>
        /// An error message inside Data takes precedence over the envelope Message.
        /// </summary>
        private string? GetCreateOrderMessage(Dorbetix.Services.Model.CreateOrderResponse? response)
        {
            return response?.Data?.ErrorMessage?.ToString() ?? response?.Message;
        }

        /// <summary>
        /// The same precedence applies to codes: Data.ErrorCode if present, otherwise the envelope
        /// Code as text.
        /// </summary>
        private string? GetCreateOrderCode(Dorbetix.Services.Model.CreateOrderResponse? response)
        {
            return response?.Data?.ErrorCode?.ToString() ?? response?.Code.ToString();
        }

        /// <summary>
        /// A blank country defaults to "CN". Any other value that is not one of the listed names
        /// for China is returned trimmed but otherwise unchanged.
        /// </summary>
        private string NormalizeCountry(string? country)
        {
            if (string.IsNullOrWhiteSpace(country))
            {
                return "CN";
            }

            var normalized = country.Trim();
            if (normalized.Equals("CN", StringComparison.OrdinalIgnoreCase) ||
                normalized.Equals("中国", StringComparison.OrdinalIgnoreCase) ||
                normalized.Equals("中华人民共和国", StringComparison.OrdinalIgnoreCase) ||
                normalized.Equals("China", StringComparison.OrdinalIgnoreCase))
            {
                return "CN";
            }

            return normalized;
        }

        /// <summary>
        /// Splits on ASCII and full-width commas and semicolons and on spaces. Empty pieces are
        /// removed, so null or "" gives an empty sequence. The result is lazy and is evaluated each
        /// time it is enumerated.
        /// </summary>
        private IEnumerable<string> SplitPurchaseIds(string? purchaseOrderIds)
        {
            return (purchaseOrderIds ?? string.Empty)
                .Split(new[] { ',', '，', ';', '；', ' ' }, StringSplitOptions.RemoveEmptyEntries)
                .Select(p => p.Trim());
        }

        /// <summary>
        /// Returns a long when the text is numeric ("123" becomes 123) and the original string
        /// otherwise ("abc"), so JSON serialization emits a number or a string to match.
        /// </summary>
        private object ToApiItemId(string value)
        {
            return long.TryParse(value, out var numeric) ? numeric : value;
        }

        /// <summary>
        /// Keeps only ASCII letters and digits. Null or blank input is returned as given, and if
        /// stripping leaves nothing the trimmed original is used, so the id never collapses to
        /// empty.
        /// </summary>
        private string? NormalizeMerchantOrderId(string? orderId)
        {
            if (string.IsNullOrWhiteSpace(orderId))
            {
                return orderId;
            }

            var normalized = Regex.Replace(orderId.Trim(), @"[^0-9a-zA-Z]", string.Empty);
            return string.IsNullOrWhiteSpace(normalized) ? orderId.Trim() : normalized;
        }

        /// <summary>
        /// Converts to hundredths, rounding halves away from zero: 19.99 becomes 1999.
        /// </summary>
        private long ToApiAmount(double amount)
        {
            return (long)Math.Round(amount * 100, MidpointRounding.AwayFromZero);
        }

        private double? FromApiAmount(long? amount)
        {
            // Reverses ToApiAmount: 1999 becomes 19.99, and null stays null.
            return amount.HasValue ? amount.Value / 100d : null;
        }

        /// <summary>
        /// Null, blank, decimal or out-of-range text all give null instead of an exception.
        /// </summary>
        private long? ToNullableLong(string? value)
        {
            if (long.TryParse(value, out var result))
            {
                return result;
            }

            return null;
        }

        /// <summary>
        /// Tries the names in order with a case-insensitive match; the first key that is present
        /// decides the value.
        /// </summary>
        private string? GetUnavailableLineValue(JObject line, params string[] names)
        {
            foreach (var name in names)
            {
                if (line.TryGetValue(name, StringComparison.OrdinalIgnoreCase, out var token))
                {
                    return token?.ToString();
                }
            }

            return null;
        }

        /// <summary>
        /// Zero, negative or missing values give null. Values above 9999999999, the largest
        /// ten-digit number, are read as milliseconds and the rest as seconds, so 1700000000 and
        /// 1700000000000 give the same instant.
        /// </summary>
        private DateTimeOffset? ParseUnixTime(long? timestamp)
        {
            if (!timestamp.HasValue || timestamp.Value <= 0)
            {
                return null;
            }

            return timestamp.Value > 9999999999
                ? DateTimeOffset.FromUnixTimeMilliseconds(timestamp.Value)
                : DateTimeOffset.FromUnixTimeSeconds(timestamp.Value);
        }

        /// <summary>
        /// Text that does not parse as a long gives null; otherwise the numeric overload decides
        /// between seconds and milliseconds.
        /// </summary>
        private DateTimeOffset? ParseUnixTime(string? value)
        {
            return long.TryParse(value, out var timestamp) ? ParseUnixTime(timestamp) : null;
        }

        /// <summary>
        /// Holds one input line together with the ids it resolved to. The original ids and
        /// OrderItemId stay with the line, so rendered results can be reported against the caller's
        /// line.
        /// </summary>
        private sealed class ResolvedPelterexOrderLine
        {
            public string OriginalProductId { get; set; }
            public string? OriginalSkuId { get; set; }
            public long OrderItemId { get; set; }
            /// <summary>
            /// Typed as object because ToApiItemId stores a long for numeric ids and a string
            /// otherwise; BuildResolvedLinesForCreate stores the input string as is.
            /// </summary>
            public object? MappedProductId { get; set; }
            public long? MappedSkuId { get; set; }
            public long Qty { get; set; }
            public double Price { get; set; }
            public string? Title { get; set; }
        }
    }
}
