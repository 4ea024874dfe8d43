/*
 * Records one fee entry for a shop as an Entity Framework entity object. An entry holds the shop
 * id, byte codes for the fee item and type, optional credit and debit amounts, a currency code,
 * the operation time and a system flag. No navigation properties are declared, so ShopId is the
 * only link to a shop and any join has to be written by hand. Each setter reports the change
 * around the field write, and the Id key setter does so only when the value changes. The factory
 * fills every required column.
 */
namespace Pelberex.Shop.Data.SqlClient
{
    using System;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Runtime.Serialization;
    
    /// <summary>
    /// 类型：结算性对象；
    /// 描述：存储店铺费用的信息；
    /// </summary>
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_SellersModel", Name="Shop2ExpenseDetails")]
    public class Shop2ExpenseDetails : EntityObject
    {
        /// <summary>
        /// Credit and Debit are not parameters and start as null; every other column is required.
        /// </summary>
        public static Shop2ExpenseDetails CreateShop2ExpenseDetails(global::System.Guid id, global::System.Int64 shopId, global::System.Byte feeItem, global::System.String currencyCode, global::System.DateTime operationTime, global::System.Byte typeId, global::System.Boolean isSystem)
        {
            // Setters run in the listed order, so a null currencyCode throws from the CurrencyCode
            // setter after Id, ShopId and FeeItem are already set, and no partly built row is
            // returned.
            return new Shop2ExpenseDetails()
            {
                Id = id,
                ShopId = shopId,
                FeeItem = feeItem,
                CurrencyCode = currencyCode,
                OperationTime = operationTime,
                TypeId = typeId,
                IsSystem = isSystem
            };
        }
        #region 简单属性

            /// <summary>
            /// Id is the only entity key; nothing else, such as ShopId with OperationTime, has to
            /// be unique.
            /// </summary>
            [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
            [DataMemberAttribute()]
            public global::System.Guid Id
            {
                get
                {
                    return _Id;
                }
                set
                {
                    // Reports a key change only when the value differs, avoiding a rejected key
                    // modification on an attached entity.
                    if (_Id != value)
                    {
                        this.ReportPropertyChanging("Id");
                        // For a Guid, SetValidValue returns the value unchanged and serves only to
                        // keep the setter pattern uniform.
                        _Id = StructuralObject.SetValidValue(value, "Id");
                        this.ReportPropertyChanged("Id");
                    }
                }
            }
            private global::System.Guid _Id;
            /// <summary>
            /// With no Shops navigation on this class, setting ShopId is the whole link, and this
            /// class does not check that the shop exists.
            /// </summary>
            [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
            [DataMemberAttribute()]
            public global::System.Int64 ShopId
            {
                get
                {
                    return _ShopId;
                }
                set
                {
                    this.ReportPropertyChanging("ShopId");
                    _ShopId = StructuralObject.SetValidValue(value, "ShopId");
                    this.ReportPropertyChanged("ShopId");
                }
            }
            private global::System.Int64 _ShopId;
            /// <summary>
            /// FeeItem and TypeId are bytes, so values range from 0 to 255 and the setter adds no
            /// further check.
            /// </summary>
            [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
            [DataMemberAttribute()]
            public global::System.Byte FeeItem
            {
                get
                {
                    return _FeeItem;
                }
                set
                {
                    // The byte parameter limits values to 0 through 255. A caller converting an
                    // int code has to cast, and in an unchecked context the cast wraps, so
                    // (byte)256 becomes 0 and (byte)300 becomes 44.
                    this.ReportPropertyChanging("FeeItem");
                    _FeeItem = StructuralObject.SetValidValue(value, "FeeItem");
                    this.ReportPropertyChanged("FeeItem");
                }
            }
            private global::System.Byte _FeeItem;
            /// <summary>
            /// Credit and Debit are separate nullable columns; a row may carry either, both or
            /// neither, and nothing here enforces a sign.
            /// </summary>
            [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
            [DataMemberAttribute()]
            public Nullable<global::System.Decimal> Credit
            {
                get
                {
                    return _Credit;
                }
                set
                {
                    // Assigning null clears the amount and still reports a change to the tracker.
                    this.ReportPropertyChanging("Credit");
                    _Credit = StructuralObject.SetValidValue(value, "Credit");
                    this.ReportPropertyChanged("Credit");
                }
            }
            private Nullable<global::System.Decimal> _Credit;
            /// <summary>
            /// In C#, arithmetic on a null decimal? gives null, so computing Credit minus Debit
            /// directly yields null whenever either side is missing; Credit 50 with Debit null
            /// gives null, not 50.
            /// </summary>
            [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
            [DataMemberAttribute()]
            public Nullable<global::System.Decimal> Debit
            {
                get
                {
                    return _Debit;
                }
                set
                {
                    this.ReportPropertyChanging("Debit");
                    _Debit = StructuralObject.SetValidValue(value, "Debit");
                    this.ReportPropertyChanged("Debit");
                }
            }
            private Nullable<global::System.Decimal> _Debit;
            /// <summary>
            /// The false argument makes SetValidValue throw when the currency code is null.
            /// </summary>
            [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
            [DataMemberAttribute()]
            public global::System.String CurrencyCode
            {
                get
                {
                    return _CurrencyCode;
                }
                set
                {
                    this.ReportPropertyChanging("CurrencyCode");
                    // Only null is rejected; an empty, lowercase or overlong code passes
                    // unchanged.
                    _CurrencyCode = StructuralObject.SetValidValue(value, false, "CurrencyCode");
                    this.ReportPropertyChanged("CurrencyCode");
                }
            }
            private global::System.String _CurrencyCode;
            /// <summary>
            /// Required, so a row made with new rather than the factory reads DateTime.MinValue
            /// until it is set.
            /// </summary>
            [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
            [DataMemberAttribute()]
            public global::System.DateTime OperationTime
            {
                get
                {
                    return _OperationTime;
                }
                set
                {
                    this.ReportPropertyChanging("OperationTime");
                    _OperationTime = StructuralObject.SetValidValue(value, "OperationTime");
                    this.ReportPropertyChanged("OperationTime");
                }
            }
            private global::System.DateTime _OperationTime;
            /// <summary>
            /// Has the same 0 to 255 range as FeeItem; the two codes are separate columns, and
            /// nothing here ties a TypeId value to a FeeItem value.
            /// </summary>
            [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
            [DataMemberAttribute()]
            public global::System.Byte TypeId
            {
                get
                {
                    return _TypeId;
                }
                set
                {
                    this.ReportPropertyChanging("TypeId");
                    _TypeId = StructuralObject.SetValidValue(value, "TypeId");
                    this.ReportPropertyChanged("TypeId");
                }
            }
            private global::System.Byte _TypeId;
            /// <summary>
            /// Required flag, so a newly constructed row is false until it is set.
            /// </summary>
            [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
            [DataMemberAttribute()]
            public global::System.Boolean IsSystem
            {
                get
                {
                    return _IsSystem;
                }
                set
                {
                    // Like every non-key setter, this reports a change even when the same flag is
                    // written again.
                    this.ReportPropertyChanging("IsSystem");
                    _IsSystem = StructuralObject.SetValidValue(value, "IsSystem");
                    this.ReportPropertyChanged("IsSystem");
                }
            }
            private global::System.Boolean _IsSystem;

        #endregion
    }
}
