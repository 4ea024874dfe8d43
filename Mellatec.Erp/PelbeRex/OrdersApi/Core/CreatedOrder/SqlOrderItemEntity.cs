using System;
using System.Collections.Generic;

namespace PelbeRex.OrdersApi.Core.CreatedOrder
{
    /// <summary>
    /// CustomerOrderItems 订单商品主表
    /// </summary>
    public class SqlOrderItemEntity : ISqlInsertEntity
    {
        ///<summary>
        ///订单主键
        ///</summary>
        public Int64 OrderId { get; set; }

        /// <summary>
        /// int
        /// </summary>
        public int WeightUnit => 7;

        /// <summary>
        /// int
        /// </summary>
        public int VolumeUnit => 8;

        /// <summary>
        /// byte
        /// </summary>
        public byte FreightCalculateModeId => 1;

        /// <summary>
        /// decimal
        /// </summary>
        public decimal ChargedVolume => 0.1m;

        /// <summary>
        /// decimal
        /// </summary>
        public decimal ChargedWeight => 0.5m;

        /// <summary>
        /// byte
        /// </summary>
        public byte FreightType => 1;

        /// <summary>
        /// byte
        /// </summary>
        public byte ItemFreightTypeId => 2;

        /// <summary>
        /// 散货包装
        /// </summary>
        public bool IsNeedBox { get => false; }

        /// <summary>
        /// 免运费？
        /// </summary>
        public bool IsFreeShipping { get => false; }

        /// <summary>
        /// 图片
        /// </summary>
        public string GoodsImgURL { get; set; }

        /// <summary>
        /// 商品URL
        /// </summary>
        public string GoodsURL { get; set; }

        /// <summary>
        /// 商品名
        /// </summary>
        public string GoodsName { get; set; }

        /// <summary>
        /// 分类ID
        /// </summary>
        public string TaobaoCategoryId { get; set; }

        /// <summary>
        /// 需要量
        /// </summary>
        public Int32 Quantity { get; set; }

        /// <summary>
        /// 现量
        /// </summary>
        public Int32 NeedQuantity { get; set; }

        /// <summary>
        /// 折合人民币
        /// </summary>
        public decimal CnPrice { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }

        /// <summary>
        /// 备注图片
        /// </summary>
        public string RemarkImg { get; set; }

        /// <summary>
        /// 用户备注
        /// </summary>
        public string CustomerMemo { get; set; }

        /// <summary>
        /// 外部信息
        /// </summary>
        public string OutId { get; set; }

        /// <summary>
        /// 加密
        /// </summary>
        public string EncryptionOutID { get; set; }

        /// <summary>
        /// 外部id
        /// </summary>
        public string OutSkuId { get; set; }

        /// <summary>
        /// 价格单位
        /// </summary>
        public string Currency { get; set; }

        /// <summary>
        /// 外部名称
        /// </summary>
        public string OutSkuTitle { get; set; }

        /// <summary>
        /// 外部名称
        /// </summary>
        public string ProductSkuTitle { get; set; }

        /// <summary>
        /// 预算价格
        /// </summary>
        public decimal NeedPrice { get; set; }

        /// <summary>
        /// 价格
        /// </summary>
        public decimal Price { get; set; }

        /// <summary>
        /// 奇猫id
        /// </summary>
        public int MallId { get; set; }

        /// <summary>
        /// 添加时间
        /// </summary>
        public DateTime CreatedOn { get; set; }

        /// <summary>
        /// 创建人
        /// </summary>
        public long CreatedById { get; set; }

        /// <summary>
        /// 创建人姓名
        /// </summary>
        public string CreatedByName { get; set; }

        /// <summary>
        /// 修改时间
        /// </summary>
        public DateTime ModifiedOn { get; set; }

        /// <summary>
        /// 修改者
        /// </summary>
        public long ModifiedById { get; set; }

        /// <summary>
        /// 编辑人姓名
        /// </summary>
        public string ModifiedByName { get; set; }

        /// <summary>
        /// 状态
        /// </summary>
        public byte Status { get; set; }

        /// <summary>
        /// 店铺ID
        /// </summary>
        public long ShopId { get; set; }

        /// <summary>
        /// 店铺Name
        /// </summary>
        public string ShopName { get; set; }

        /// <summary>
        /// 国内运费（人民币）
        /// </summary>
        public decimal CN2CNFreight { get; set; }

        /// <summary>
        /// 分担处理费
        /// </summary>
        public decimal PurchaseServiceFees { get; set; }

        /// <summary>
        /// 系统审核时间
        /// </summary>
        public DateTime? SystemAuditOn { get; set; }

        /// <summary>
        /// 商品检查结果
        /// </summary>
        public byte? OrderItemsAuditTypeId { get; set; }

        /// <summary>
        /// Guid
        /// </summary>
        public Guid UniqueId { get; set; }

        /// <summary>
        /// Always false here, so an item built by this class never starts marked as synced.
        /// </summary>
        public bool IsSnyc { get => false; }

        /// <summary>
        /// hk thb运费
        /// </summary>
        public decimal CN2THFreight => 0.0m;
        /// <summary>
        /// 是否合并
        /// </summary>
        public bool IsCombinePurchase
        {
            // Fixed to false, so an item built here is never treated as a combined purchase.
            get
            {
                return false;
            }
        }

        /// <summary>
        /// 商品到仓扩展
        /// </summary>
        public SqlCustomerOrderItem2ArriveStockOut CustomerOrderItem2ArriveStockOut { get; set; }

        /// <summary>
        /// 订单备注
        /// </summary>
        public List<SqlCustomerOrderItem2NotesEntitiy> CustomerOrderItem2Notes { get; set; }

        /// <summary>
        /// 附加折扣价格表
        /// </summary>
        public List<SqlOrderItem2DiscountsEntity> OrderItem2Discounts { get; set; }

        /// <summary>
        /// Created in the constructor from the same goods, SKU and shop arguments, so it is never
        /// null after construction and keeps the raw names even when the item prefers the Chinese
        /// ones.
        /// </summary>
        public SqlCustomerOrderItemGoodsExtendEntity CustomerOrderItemGoodsExtend { get; set; }

        /// <summary>
        /// 财务
        /// </summary>
        public List<SqlOrderItem2FinanceDetailEntity> OrderItem2FinanceDetails { get; set; }

        /// <summary>
        /// 表名
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public string TableName { get { return "trade.CustomerOrderItems"; } }

        /// <summary>
        /// 初始化
        /// </summary>
        /// <param name="goodsUrl"></param>
        /// <param name="goodsImgUrl"></param>
        /// <param name="goodsName"></param>
        /// <param name="quantity"></param>
        /// <param name="price"></param>
        /// <param name="cnprice"></param>
        /// <param name="remark"></param>
        /// <param name="remarkImg"></param>
        /// <param name="customerMemo"></param>
        /// <param name="outId"></param>
        /// <param name="shopId"></param>
        /// <param name="outSkuId"></param>
        /// <param name="mallId"></param>
        /// <param name="taobaoCategoryId"></param>
        /// <param name="status"></param>
        /// <param name="isArriveStockOut"></param>
        /// <param name="createdById"></param>
        /// <param name="createdByName"></param>
        public SqlOrderItemEntity(
            string goodsUrl,
            string goodsImgUrl,
            string goodsName,
            string goodsCnName,
            string goodsEnName,
            int quantity,
            decimal price,
            decimal cnprice,
            string remark,
            string remarkImg,
            string customerMemo,
            string outId,
            string encryptionOutID,
            string outSkuId,
            string outSkuTitle,
            string skuEnTitle,
            string skuCnTitle,
            long shopId,
            string shopName,
            int mallId,
            string taobaoCategoryId,
            byte status,
            bool isArriveStockOut,
            long createdById,
            string createdByName,
            string goodsSource
            )
        {
            // The constructor fills the item and creates all child records, so a new item is ready
            // to insert without further setup.
            GoodsURL = goodsUrl;
            GoodsImgURL = goodsImgUrl;
            // The Chinese name wins when present; an empty or null goodsCnName falls back to
            // goodsName, which may itself be null.
            GoodsName = string.IsNullOrEmpty(goodsCnName) ? goodsName : goodsCnName;
            // Quantity and NeedQuantity start equal; only later edits can make them differ.
            Quantity = NeedQuantity = quantity;
            // Price and NeedPrice start equal, so the budget price is the price given at creation.
            Price = NeedPrice = price;
            CnPrice = cnprice;
            Remark = remark;
            RemarkImg = remarkImg;
            CustomerMemo = customerMemo;
            OutId = outId;
            EncryptionOutID = encryptionOutID;
            OutSkuId = outSkuId;
            OutSkuTitle = string.IsNullOrEmpty(skuCnTitle) ? outSkuTitle : skuCnTitle;
            ShopId = shopId;
            ShopName = shopName;
            MallId = mallId;
            TaobaoCategoryId = taobaoCategoryId;
            Status = status;
            // At creation the modifier is the creator, so both pairs of audit fields match on a
            // new item.
            CreatedById = ModifiedById = createdById;
            CreatedByName = ModifiedByName = createdByName;
            // A fresh Guid per item; the arrival record below links to it, so it must be set
            // before that record is built.
            UniqueId = Guid.NewGuid();
            // The arrival record exists only when isArriveStockOut is true; otherwise
            // CustomerOrderItem2ArriveStockOut stays null and callers must check for null.
            if (isArriveStockOut)
            {
                CustomerOrderItem2ArriveStockOut = new SqlCustomerOrderItem2ArriveStockOut(UniqueId);
            }
            // Notes, discounts and finance lists start empty, never null, so the Add methods can
            // append without checks.
            CustomerOrderItem2Notes = new List<SqlCustomerOrderItem2NotesEntitiy>();
            OrderItem2Discounts = new List<SqlOrderItem2DiscountsEntity>();
            CustomerOrderItemGoodsExtend = new SqlCustomerOrderItemGoodsExtendEntity(
                goodsImgUrl, goodsUrl, goodsName, goodsCnName, goodsEnName, outId, outSkuId, outSkuTitle, skuEnTitle, skuCnTitle, mallId, shopId, shopName, createdByName, encryptionOutID, goodsSource);
            OrderItem2FinanceDetails = new List<SqlOrderItem2FinanceDetailEntity>();
        }

        /// <summary>
        /// 添加备注商品
        /// </summary>
        /// <param name="noteId"></param>
        /// <param name="noteItemId"></param>
        /// <param name="noteItemName"></param>
        /// <param name="price"></param>
        /// <param name="currencyCode"></param>
        public void AddNotes(Guid noteId, Guid noteItemId, string noteItemName, decimal price, string currencyCode)
        {
            // The note takes the item's creator as its author, so it is credited to the item
            // creator rather than a separate caller.
            var notesEntity = new SqlCustomerOrderItem2NotesEntitiy(noteId, noteItemId, noteItemName, price, CreatedById, CreatedByName);
            CustomerOrderItem2Notes.Add(notesEntity);
            // Each note also adds a finance entry with fee item 1, the item's Quantity and the note price,
            // no CNY price, and the note's Id as the link. For example, Quantity 3 and note price 20
            // give an entry of 3 × 20 tied to that note. The item's Price is not used in this entry.
            OrderItem2FinanceDetails.Add(new SqlOrderItem2FinanceDetailEntity(ShopId, 1, Quantity, price, null, currencyCode, notesEntity.Id));
        }

        /// <summary>
        /// 添加附加折扣
        /// </summary>
        /// <param name="parentId"></param>
        /// <param name="originalPrice"></param>
        /// <param name="discountPrice"></param>
        public void AddDiscount(Guid parentId, decimal originalPrice, decimal discountPrice)
        {
            // Each call adds one more discount row with no duplicate check, so calling twice with
            // the same parentId stores two rows.
            OrderItem2Discounts.Add(new SqlOrderItem2DiscountsEntity(parentId, originalPrice, discountPrice, CreatedById, CreatedByName));
        }
        /// <summary>
        /// 添加其他手续费
        /// </summary>
        /// <param name="feeItem"></param>
        /// <param name="quantity"></param>
        /// <param name="price"></param>
        /// <param name="currencyCode"></param>
        public void AddFinanceFees(byte feeItem, int quantity, decimal price, decimal? cnPrice, string currencyCode)
        {
            // Unlike AddNotes, these fee entries carry no note link, and quantity and price come
            // from the caller rather than from the item.
            OrderItem2FinanceDetails.Add(new SqlOrderItem2FinanceDetailEntity(ShopId, feeItem, quantity, price, cnPrice, currencyCode, null));
        }
    }
}
