/*
 * Builds an order row in memory together with its child rows: items, per-shop freight links, order
 * discounts, used coupons, fee details and one audit trace. Callers construct it with customer,
 * address and creator data. They then add children through the Add methods, which copy the order's
 * currency, creator or customer onto each child. SumAmount then totals the order, optionally adds
 * VAT, and records any increase from converting the total as a further fee detail.
 */
using Newtonsoft.Json;
using PelbeRex.OrdersApi.Core.CreatedOrder.Entites;
using System;
using System.Collections.Generic;
using System.Linq;

namespace PelbeRex.OrdersApi.Core.CreatedOrder
{
    public class SqlOrderEntity : ISqlInsertEntity
    {
        public string OrderNo { get; set; }
        public int WebsiteId { get; set; }
        public string OutId { get; set; }
        public string Country { get; set; }
        public string CustomerCurrencyCode { get; set; }
        public long CustomerId { get; set; }
        public string CustomerName { get; set; }
        public string CustomerCode { get; set; }
        public string CustomerRemark { get; set; }
        public int? SalesId { get; set; }
        public string SalesName { get; set; }
        /// <summary>
        /// These expression-bodied properties return fixed values on every read and have no setter,
        /// so they cannot vary per order.
        /// </summary>
        public byte SalesCommissionStatusId => 1;
        public decimal SalesCommissionAmount => 0;
        public long NativeLogisticsCompanyId { get; set; }
        public short NativeLogisticsCod => 0;
        public string TotalPaymentCurrencyCode { get; set; }
        public string TotalAmountCurrencyCode { get; set; }
        public string UserIp { get; set; }
        public int? WarehouseId { get; set; }
        public string OrderChannel { get; set; }
        public bool? IsNeedInsurance { get; set; }
        public byte TransnationalFreightTypeId { get; set; }
        public int? PriorityDeliveringDay { get; set; }
        public byte DeletionStateCode => 0;
        public decimal TransnationalFreightDiscount => 1;
        public string RegionName { get; set; }
        public long RegionId { get; set; }
        public string ProvinceName { get; set; }
        public long ProvinceId { get; set; }
        public string CityName { get; set; }
        public long CityId { get; set; }
        public string DistrictName { get; set; }
        public long DistrictId { get; set; }
        public long AddressId { get; set; }
        public string Address { get; set; }
        public string Mobile { get; set; }
        public string Phone { get; set; }
        public string Postalcode { get; set; }
        public string ReceiverName { get; set; }
        public byte PaymentTypeId { get; set; }
        public DateTime CreatedOn { get; set; }
        public long CreateById { get; set; }
        public string CreateByName { get; set; }
        public DateTime ModifiedOn { get; set; }
        public long ModifiedById { get; set; }
        public string ModifiedByName { get; set; }
        public byte CustomerOrderSourceId { get; set; }
        public decimal ExchangeRate { get; set; }
        public bool IsFreightDelayCharge { get; set; }
        /// <summary>
        /// 订单状态
        /// </summary>
        public byte Status { get; set; }
        public string LabelMessage { get; set; }
        public byte PurchasingSiteId { get; set; }
        public decimal TotalPayment { get; set; }
        public decimal TotalAmount { get; set; }
        public long? OrderAuditById { get; set; }
        public string OrderAuditByName { get; set; }
        public DateTime? OrderAuditOn { get; set; }
        public string DiscountType { get; set; }
        /// <summary>
        /// The identifier lives in a private auto-property that only the constructors write;
        /// UniqueId exposes it read-only.
        /// </summary>
        private Guid uniqueId { get; set; }
        public Guid UniqueId => uniqueId;
        public bool IsPickUpByCustomer => false;
        public List<SqlOrderItemEntity> Items { get; set; }
        public List<SqlCustomerOrder2ShopsEntity> Shops { get; set; }
        public List<SqlOrder2DiscountsEntity> Order2Discounts { get; set; }
        public List<SqlCouponEntity> Coupons { get; set; }
        public List<SqlOrderItem2FinanceDetailEntity> OrderItem2FinanceDetails { get; set; }
        public SqlCustomerOrderTraceEntity AuditTrace { get; set; }

        [JsonIgnore]
        public string TableName => "trade.CustomerOrders";
        /// <summary>
        /// SumAmount fills these totals. JsonIgnore keeps them out of serialized output, and so out
        /// of Copy.
        /// </summary>
        [JsonIgnore]
        public decimal GoodsAmount { get; set; }
        [JsonIgnore]
        public decimal Freight { get; set; }
        [JsonIgnore]
        public decimal PurchaseFees { get; set; }
        [JsonIgnore]
        public decimal InsuranceFees { get; set; }
        [JsonIgnore]
        public decimal VATFees { get; set; }

        /// <summary>
        /// Creates empty child lists and a new identifier and leaves every scalar at its default.
        /// Copy's JSON deserialization goes through this constructor.
        /// </summary>
        public SqlOrderEntity()
        {
            Items = new List<SqlOrderItemEntity>();
            Shops = new List<SqlCustomerOrder2ShopsEntity>();
            Order2Discounts = new List<SqlOrder2DiscountsEntity>();
            Coupons = new List<SqlCouponEntity>();
            uniqueId = Guid.NewGuid();
            OrderItem2FinanceDetails = new List<SqlOrderItem2FinanceDetailEntity>();
        }

        /// <summary>
        /// One currencyCode fills the customer, total-payment and total-amount currency codes.
        /// warehouseId and isNeedInsurance arrive non-nullable and are stored in nullable
        /// properties. The child lists are created here because every Add method appends to them.
        /// </summary>
        public SqlOrderEntity(int websiteId, long customerId, string customerCode, string customerName, string customerRemark, int? salesId, string salesName, long nativeLogisticsCompanyId, string currencyCode, string userIP, int warehouseId, string orderChannel, bool isNeedInsurance, byte transnationalFreightTypeId, int? priorityDeliveringDay, string country, string regionName, long regionId, string provinceName, long provinceId, string cityName, long cityId, string districtName, long districtId, string address, long addreddId, string mobile, string phone, string postalcode, string receiverName, byte paymentTypeId, long createById, string createByName, byte purchasingSiteId, string labelMessage, decimal exchangeRate, string outid, byte customerOrderSourceId)
        {
            WebsiteId = websiteId;
            CustomerId = customerId;
            CustomerCode = customerCode;
            CustomerName = customerName;
            CustomerRemark = customerRemark;
            SalesId = salesId;
            SalesName = salesName;
            NativeLogisticsCompanyId = nativeLogisticsCompanyId;
            TotalPaymentCurrencyCode = TotalAmountCurrencyCode = currencyCode;
            CustomerCurrencyCode = currencyCode;
            UserIp = userIP;
            WarehouseId = warehouseId;
            OrderChannel = orderChannel;
            IsNeedInsurance = isNeedInsurance;
            TransnationalFreightTypeId = transnationalFreightTypeId;
            PriorityDeliveringDay = priorityDeliveringDay;
            Country = country;
            RegionName = regionName;
            RegionId = regionId;
            ProvinceName = provinceName;
            ProvinceId = provinceId;
            CityName = cityName;
            CityId = cityId;
            DistrictName = districtName;
            DistrictId = districtId;
            Address = address;
            AddressId = addreddId;
            Mobile = mobile;
            Phone = phone;
            Postalcode = postalcode;
            ReceiverName = receiverName;
            PaymentTypeId = paymentTypeId;
            CreateById = ModifiedById = createById;
            ModifiedByName = CreateByName = createByName;
            CreatedOn = ModifiedOn = DateTime.Now;
            PurchasingSiteId = purchasingSiteId;
            LabelMessage = labelMessage;
            ExchangeRate = exchangeRate;
            OutId = outid;
            CustomerOrderSourceId = customerOrderSourceId;

            Items = new List<SqlOrderItemEntity>();
            Shops = new List<SqlCustomerOrder2ShopsEntity>();
            Order2Discounts = new List<SqlOrder2DiscountsEntity>();
            Coupons = new List<SqlCouponEntity>();
            uniqueId = Guid.NewGuid();
            OrderItem2FinanceDetails = new List<SqlOrderItem2FinanceDetailEntity>();
        }

        public void SetOrderNo(string orderNo)
        {
            OrderNo = orderNo;
        }

        /// <summary>
        /// Stamps the item with the order's currency and the current time. It then resets the order
        /// Status to the smallest Status among all items: adding an item with Status 1 to items
        /// with 3 and 5 lowers the order to 1. Returns the item's UniqueId.
        /// </summary>
        public Guid AddItems(SqlOrderItemEntity item)
        {
            item.Currency = this.CustomerCurrencyCode;
            item.CreatedOn = item.ModifiedOn = DateTime.Now;
            Items.Add(item);
            this.Status = Items.Min(x => x.Status);

            return item.UniqueId;
        }

        /// <summary>
        /// Only the first call for a shop id has any effect; later calls with the same id return
        /// without changes. Example: freight 12 and actualFreight 10 add a shop row with
        /// IsFreeShipping false, plus a fee detail with fee item 2, Price 10, CnPrice 12 and Credit
        /// 10. Freight 0 adds the shop row but no fee detail.
        /// </summary>
        public void AddShop(decimal freight, decimal actualFreight, long shopId)
        {
            if (Shops.FirstOrDefault(p => p.ShopId == shopId) != null)
            {
                return;
            }
            Shops.Add(new SqlCustomerOrder2ShopsEntity(freight, actualFreight, shopId, this.CreateById, this.CreateByName));
            if (freight > 0)
            {
                OrderItem2FinanceDetails.Add(new SqlOrderItem2FinanceDetailEntity(shopId, 2, 1, actualFreight, freight, this.CustomerCurrencyCode, null));
            }

        }

        public void AddOrderDiscount(SqlOrder2DiscountsEntity discountsEntity)
        {
            discountsEntity.CreateById = this.CreateById;
            discountsEntity.CreateByName = this.CreateByName;
            Order2Discounts.Add(discountsEntity);
        }

        /// <summary>
        /// Copies the current OrderNo, CustomerId and CustomerCode into the coupon row, so
        /// SetOrderNo must run first. A later SetOrderNo does not reach coupons that were already
        /// added.
        /// </summary>
        public void AddCoupon(long couponId, byte couponStatusId)
        {
            Coupons.Add(new SqlCouponEntity(couponId, couponStatusId, OrderNo, System.DateTime.Now, CustomerId, CustomerCode));
        }

        /// <summary>
        /// Call this after all items, shops and fee details are added, since it reads them to fill
        /// the totals.
        /// </summary>
        public void SumAmount(decimal? vatrate)
        {
            // With no items, goods, purchase fees and freight keep their current values, which are
            // zero on a new order. Shop freight is summed only when items exist.
            if (Items.Count > 0)
            {
                // Example: items of quantity 2 at 10 and quantity 1 at 5 give GoodsAmount 25.
                this.GoodsAmount = Items.Sum(p => p.Quantity * p.Price);
                this.PurchaseFees = Items.Sum(p => p.PurchaseServiceFees);
                this.Freight = Shops.Sum(p => p.Cn2CnActualFreight);
            }
            if (OrderItem2FinanceDetails.Count > 0)
            {
                // Only the first fee detail with fee item 17 supplies InsuranceFees. Its presence
                // sets IsNeedInsurance to true whatever the constructor received.
                if (OrderItem2FinanceDetails.Any(p => p.FeeItem == 17))
                {
                    this.IsNeedInsurance = true;
                    this.InsuranceFees = OrderItem2FinanceDetails.First(p => p.FeeItem == 17).Credit;
                }
            }
            // TotalPayment covers goods only, while the total below adds freight, purchase fees
            // and insurance.
            this.TotalPayment = GoodsAmount;
            var totalAmount = GoodsAmount + Freight + PurchaseFees + InsuranceFees;
            var amount = totalAmount;
            // VAT is charged on the full pre-VAT total, passed through UnitGoodsPrice in the
            // customer currency, and also recorded as fee item 32.
            if (vatrate != null)
            {
                this.VATFees = Mellatec.Api.AmountCurrencyConvert.UnitGoodsPrice(totalAmount * vatrate.Value, this.CustomerCurrencyCode);
                AddFinanceFees(32, this.VATFees);
                amount += this.VATFees;
            }
            // If the converted total is above the raw amount, the difference becomes fee item 20.
            // For example, if UnitPrice turns 100.37 into 101, the method records 0.63. A
            // converted total at or below the amount records nothing.
            this.TotalAmount = Mellatec.Api.AmountCurrencyConvert.UnitPrice(amount, this.CustomerCurrencyCode);
            if (this.TotalAmount - amount > 0)
            {
                AddFinanceFees(20, this.TotalAmount - amount);
            }
        }


        /// <summary>
        /// Replaces any earlier trace with one built from the order's creator id and name; the name
        /// is passed for two parameters.
        /// </summary>
        public void AddAuditTrace(string remark = null)
        {
            AuditTrace = new SqlCustomerOrderTraceEntity(this.CreateById, this.CreateByName, this.CreateByName, remark);
        }

        /// <summary>
        /// Makes a deep copy through a JSON round trip. The JsonIgnore totals are not carried and
        /// read as zero in the copy. UniqueId is get-only and is not restored, so the copy keeps
        /// the new identifier made by the parameterless constructor.
        /// </summary>
        public SqlOrderEntity Copy()
        {
            return JsonConvert.DeserializeObject<SqlOrderEntity>(JsonConvert.SerializeObject(this));
        }

        /// <summary>
        /// Adds an order-level fee with quantity 1 and no shop, CN price or note, so its Credit
        /// equals price, in the order's currency.
        /// </summary>
        public void AddFinanceFees(byte feeItem, decimal price)
        {
            OrderItem2FinanceDetails.Add(new SqlOrderItem2FinanceDetailEntity(default, feeItem, 1, price, default, CustomerCurrencyCode));
        }

    }
}
