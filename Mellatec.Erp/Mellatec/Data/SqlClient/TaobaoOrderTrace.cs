#region Mellatec.Data.SqlClient 实体类：淘宝订单跟踪搜索临时表类文件
/***********************************************************
 * 命名空间：Mellatec.Data.SqlClient
 * 类 名 称：TaobaoOrderTrace
 ***********************************************************/
#endregion


using System;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Data.SqlClient;
using System.Runtime.Serialization;
using Mellatec.Data;
using Mellatec.Data.SqlClient;

namespace Mellatec.Data.SqlClient
{
    #region Mellatec.Data.SqlClient 实体类：淘宝订单跟踪搜索临时表类
    
    /// <summary>
    /// 表：TaobaoOrderTraces
    /// <para>淘宝订单跟踪搜索临时表实体类 对象关系映射表</para>
    /// </summary>
    [DataContract(IsReference = true)]
    [Serializable()]
    [EdmEntityType(NamespaceName = "PelbeRex_DevelopeModel", Name = "TaobaoOrderTrace")]
    public class TaobaoOrderTrace : EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new TaobaoOrderTrace object.
        /// </summary>
        /// <param name="tracesID">TracesID</param>
        /// <param name="orderId">线上订单</param>
        /// <param name="shopId">店铺Id</param>
        /// <param name="purchaseOrderNo">PurchaseOrderNo</param>
        /// <param name="uniqueId">语言Id</param>
        public static TaobaoOrderTrace CreateTaobaoOrderTrace(int tracesID, long orderId, long shopId, string purchaseOrderNo, Guid uniqueId)
        {
            // Only the five properties mapped with IsNullable = false are set here, and every
            // other string property stays null, which its mapping allows. Each assignment runs
            // through the setters below, so a null purchaseOrderNo makes the PurchaseOrderNo
            // setter throw before any object is returned.
            TaobaoOrderTrace taobaoOrderTrace = new TaobaoOrderTrace 
            {
                TracesID = tracesID,
                OrderId = orderId,
                ShopId = shopId,
                PurchaseOrderNo = purchaseOrderNo,
                UniqueId = uniqueId
            };
            // This method does not attach the new object to any context, so the caller must add or
            // attach it before it can be saved.
            return taobaoOrderTrace;
        }

        #endregion
        
        #region 公开属性


        /// <summary>
        /// TracesID
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = true, IsNullable = false)]
        [DataMember]
        public int TracesID
        {
            // TracesID is the entity key (EntityKeyProperty = true), so together with its entity
            // set it identifies this row in the context.
            get
            {
                return _TracesID;
            }
            set
            {
                // Only a value that differs goes on to the change notifications. For example, with
                // _TracesID at 5, assigning 5 does nothing, while assigning 6 runs the three steps
                // below. Because of this check, an unchanged key is never reported as changing.
                if (_TracesID != value)
                {
                    // The changing notice is sent before the field is written, while it still
                    // holds the old value, and the changed notice after. The Entity Framework
                    // change tracker expects the calls in this order.
                    ReportPropertyChanging("TracesID");
                    // For an int, SetValidValue returns the value unchanged, because only the
                    // reference-type overloads test for null.
                    _TracesID = StructuralObject.SetValidValue(value, "TracesID");
                    ReportPropertyChanged("TracesID");
                }
            }
        }
        /// <summary>
        /// Backing field for the key. It holds 0 until a value is assigned, and only the setter
        /// above writes it.
        /// </summary>
        private int _TracesID;
        
        

        /// <summary>
        /// 线上订单
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public long OrderId
        {
            get
            {
                return _OrderId;
            }
            // Unlike the key setter, this one has no equality check, so every assignment, even of
            // the value already held, is reported to the change tracker.
            set
            {
                ReportPropertyChanging("OrderId");
                // OrderId is a non-nullable long column. Any long is accepted and passed through
                // SetValidValue unchanged.
                _OrderId = StructuralObject.SetValidValue(value, "OrderId");
                ReportPropertyChanged("OrderId");
            }
        }
        private long _OrderId;
        
        

        /// <summary>
        /// 店铺Id
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public long ShopId
        {
            get
            {
                return _ShopId;
            }
            // ShopId follows the same pattern as OrderId: a changing notice, a pass-through write,
            // then a changed notice, with no guard against equal values.
            set
            {
                ReportPropertyChanging("ShopId");
                _ShopId = StructuralObject.SetValidValue(value, "ShopId");
                ReportPropertyChanged("ShopId");
            }
        }
        /// <summary>
        /// The factory sets ShopId along with OrderId, and an instance created with new leaves both
        /// at 0.
        /// </summary>
        private long _ShopId;
        
        

        /// <summary>
        /// PurchaseOrderNo
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public string PurchaseOrderNo
        {
            get
            {
                return _PurchaseOrderNo;
            }
            set
            {
                // PurchaseOrderNo is the only string property in this class mapped with IsNullable
                // = false. Because isNullable is false below, SetValidValue throws a
                // ConstraintException on null. ReportPropertyChanging has already run by then, and
                // the field keeps its old value.
                ReportPropertyChanging("PurchaseOrderNo");
                _PurchaseOrderNo = StructuralObject.SetValidValue(value, false, "PurchaseOrderNo");
                ReportPropertyChanged("PurchaseOrderNo");
            }
        }
        /// <summary>
        /// The field starts as null on an instance created with new rather than with the factory,
        /// despite the non-nullable mapping. Only the setter enforces that mapping.
        /// </summary>
        private string _PurchaseOrderNo;
        
        

        /// <summary>
        /// AlipayNo
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public string AlipayNo
        {
            get
            {
                return _AlipayNo;
            }
            set
            {
                ReportPropertyChanging("AlipayNo");
                // Passing true as isNullable lets null through. An empty string is also stored as
                // given, since SetValidValue only tests for null.
                _AlipayNo = StructuralObject.SetValidValue(value, true, "AlipayNo");
                ReportPropertyChanged("AlipayNo");
            }
        }
        private string _AlipayNo;
        
        

        /// <summary>
        /// OutTradeSN
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public string OutTradeSN
        {
            get
            {
                return _OutTradeSN;
            }
            set
            {
                ReportPropertyChanging("OutTradeSN");
                // Every nullable string property from here on follows the same three steps as
                // AlipayNo. None of them trims the value, checks its length or compares old and
                // new values.
                _OutTradeSN = StructuralObject.SetValidValue(value, true, "OutTradeSN");
                ReportPropertyChanged("OutTradeSN");
            }
        }
        private string _OutTradeSN;
        
        

        /// <summary>
        /// 商品的数字编号列表
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public string NumIids
        {
            get
            {
                return _NumIids;
            }
            set
            {
                ReportPropertyChanging("NumIids");
                // NumIids, SkuIids and Nums are each held as one string. This class does not split
                // or parse them, so any format inside them is left to the code that reads them.
                _NumIids = StructuralObject.SetValidValue(value, true, "NumIids");
                ReportPropertyChanged("NumIids");
            }
        }
        private string _NumIids;
        
        

        /// <summary>
        /// 规格
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public string SkuIids
        {
            get
            {
                return _SkuIids;
            }
            set
            {
                ReportPropertyChanging("SkuIids");
                _SkuIids = StructuralObject.SetValidValue(value, true, "SkuIids");
                ReportPropertyChanged("SkuIids");
            }
        }
        private string _SkuIids;
        
        

        /// <summary>
        /// 购买数量列表
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public string Nums
        {
            get
            {
                return _Nums;
            }
            set
            {
                ReportPropertyChanging("Nums");
                _Nums = StructuralObject.SetValidValue(value, true, "Nums");
                ReportPropertyChanged("Nums");
            }
        }
        private string _Nums;
        
        

        /// <summary>
        /// ItemPromotions
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public string ItemPromotions
        {
            get
            {
                return _ItemPromotions;
            }
            set
            {
                ReportPropertyChanging("ItemPromotions");
                // The value is stored exactly as received, and nothing here relates it to
                // ShopPromotion or to the per-item strings above.
                _ItemPromotions = StructuralObject.SetValidValue(value, true, "ItemPromotions");
                ReportPropertyChanged("ItemPromotions");
            }
        }
        private string _ItemPromotions;
        
        

        /// <summary>
        /// ShopPromotion
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public string ShopPromotion
        {
            get
            {
                return _ShopPromotion;
            }
            set
            {
                ReportPropertyChanging("ShopPromotion");
                _ShopPromotion = StructuralObject.SetValidValue(value, true, "ShopPromotion");
                ReportPropertyChanged("ShopPromotion");
            }
        }
        private string _ShopPromotion;
        
        

        /// <summary>
        /// BuyerMemo
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public string BuyerMemo
        {
            get
            {
                return _BuyerMemo;
            }
            set
            {
                ReportPropertyChanging("BuyerMemo");
                _BuyerMemo = StructuralObject.SetValidValue(value, true, "BuyerMemo");
                ReportPropertyChanged("BuyerMemo");
            }
        }
        private string _BuyerMemo;
        
        

        /// <summary>
        /// NewDivisioncode
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public string NewDivisioncode
        {
            get
            {
                return _NewDivisioncode;
            }
            set
            {
                ReportPropertyChanging("NewDivisioncode");
                // The New* properties (division code, postcode, address, name, mobile, phone) are
                // independent nullable strings. Setting one neither clears nor checks the others.
                _NewDivisioncode = StructuralObject.SetValidValue(value, true, "NewDivisioncode");
                ReportPropertyChanged("NewDivisioncode");
            }
        }
        private string _NewDivisioncode;
        
        

        /// <summary>
        /// NewPostcode
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public string NewPostcode
        {
            get
            {
                return _NewPostcode;
            }
            set
            {
                ReportPropertyChanging("NewPostcode");
                _NewPostcode = StructuralObject.SetValidValue(value, true, "NewPostcode");
                ReportPropertyChanged("NewPostcode");
            }
        }
        private string _NewPostcode;
        
        

        /// <summary>
        /// NewAddress
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public string NewAddress
        {
            get
            {
                return _NewAddress;
            }
            set
            {
                ReportPropertyChanging("NewAddress");
                _NewAddress = StructuralObject.SetValidValue(value, true, "NewAddress");
                ReportPropertyChanged("NewAddress");
            }
        }
        private string _NewAddress;
        
        

        /// <summary>
        /// NewName
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public string NewName
        {
            get
            {
                return _NewName;
            }
            set
            {
                ReportPropertyChanging("NewName");
                _NewName = StructuralObject.SetValidValue(value, true, "NewName");
                ReportPropertyChanged("NewName");
            }
        }
        private string _NewName;
        
        

        /// <summary>
        /// NewMobile
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public string NewMobile
        {
            get
            {
                return _NewMobile;
            }
            set
            {
                ReportPropertyChanging("NewMobile");
                _NewMobile = StructuralObject.SetValidValue(value, true, "NewMobile");
                ReportPropertyChanged("NewMobile");
            }
        }
        private string _NewMobile;
        
        

        /// <summary>
        /// NewPhone
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public string NewPhone
        {
            get
            {
                return _NewPhone;
            }
            set
            {
                ReportPropertyChanging("NewPhone");
                _NewPhone = StructuralObject.SetValidValue(value, true, "NewPhone");
                ReportPropertyChanged("NewPhone");
            }
        }
        private string _NewPhone;
        
        

        /// <summary>
        /// ErrCode
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public string ErrCode
        {
            get
            {
                return _ErrCode;
            }
            set
            {
                ReportPropertyChanging("ErrCode");
                // ErrCode, ErrMsg, SubErrCode and SubErrMsg are plain nullable strings. Nothing
                // here sets them together, so any of them may be null while the others hold text.
                _ErrCode = StructuralObject.SetValidValue(value, true, "ErrCode");
                ReportPropertyChanged("ErrCode");
            }
        }
        private string _ErrCode;
        
        

        /// <summary>
        /// ErrMsg
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public string ErrMsg
        {
            get
            {
                return _ErrMsg;
            }
            set
            {
                ReportPropertyChanging("ErrMsg");
                _ErrMsg = StructuralObject.SetValidValue(value, true, "ErrMsg");
                ReportPropertyChanged("ErrMsg");
            }
        }
        private string _ErrMsg;
        
        

        /// <summary>
        /// SubErrCode
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public string SubErrCode
        {
            get
            {
                return _SubErrCode;
            }
            set
            {
                ReportPropertyChanging("SubErrCode");
                _SubErrCode = StructuralObject.SetValidValue(value, true, "SubErrCode");
                ReportPropertyChanged("SubErrCode");
            }
        }
        private string _SubErrCode;
        
        

        /// <summary>
        /// SubErrMsg
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public string SubErrMsg
        {
            get
            {
                return _SubErrMsg;
            }
            set
            {
                ReportPropertyChanging("SubErrMsg");
                _SubErrMsg = StructuralObject.SetValidValue(value, true, "SubErrMsg");
                ReportPropertyChanged("SubErrMsg");
            }
        }
        private string _SubErrMsg;
        
        

        /// <summary>
        /// 语言Id
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public Guid UniqueId
        {
            get
            {
                return _UniqueId;
            }
            set
            {
                // UniqueId is a non-nullable Guid that the factory sets. As a value type it cannot
                // be null, and SetValidValue returns it unchanged. It is not the entity key, which
                // is TracesID.
                ReportPropertyChanging("UniqueId");
                _UniqueId = StructuralObject.SetValidValue(value, "UniqueId");
                ReportPropertyChanged("UniqueId");
            }
        }
        private Guid _UniqueId;

        #endregion
    }
    #endregion
}
