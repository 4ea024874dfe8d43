/*
 * Entity Framework lookup entity holding only a one-byte key. The factory assigns that key through
 * the setter, which reports the change so the context can track it.
 */
namespace PelbeRex.Data.Finance.SqlClient
{
    using System;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Runtime.Serialization;
    
    /// <summary>
    /// Lookup entity mapped to FinancePaymentTypes, with a one-byte ID key like FinanceFeeStatu.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_Finance", Name="FinancePaymentType")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class FinancePaymentType : EntityObject
    {
        /// <summary>
        /// 创建新的 FinancePaymentType 对象。
        /// </summary>
        /// <param name="id">ID 初始值。</param>
        public static FinancePaymentType CreateFinancePaymentType(global::System.Byte id)
        {
            // An id of 0 matches the field's default, so this assignment raises no change
            // notifications.
            return new FinancePaymentType() { ID = id };
        }
        #region 基元属性
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte ID
        {
            get
            {
                return _ID;
            }
            set
            {
                // Assigning an equal value returns early, so no events are raised and the entity
                // stays unmodified.
                if (_ID != value)
                {
                    this.ReportPropertyChanging("ID");
                    // The field is written between the changing and changed reports, so tracking
                    // sees both the old key and the new one.
                    _ID = StructuralObject.SetValidValue(value, "ID");
                    this.ReportPropertyChanged("ID");
                }
            }
        }
        /// <summary>
        /// Backing field for ID; it starts at 0 until the setter or the factory changes it.
        /// </summary>
        private global::System.Byte _ID;
        #endregion
    }
}
