/*
 * Defines an Entity Framework entity whose only column is a Guid key, FeeTruckId. The factory sets
 * that key. The setter reports a change to the tracker only when the new value differs, and it
 * wraps the write in changing and changed notifications. The data-contract attribute with
 * IsReference keeps shared references when the object is serialized.
 */
namespace PelbeRex.Data.Finance.SqlClient
{
    using System;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Runtime.Serialization;
    
    /// <summary>
    /// Fee row mapped to FeeTruck, keyed by FeeTruckId.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_Finance", Name="FeeTruck")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class FeeTruck : EntityObject
    {
        /// <summary>
        /// 创建新的 FeeTruck 对象。
        /// </summary>
        /// <param name="feeTruckId">FeeTruckId 初始值。</param>
        public static FeeTruck CreateFeeTruck(global::System.Guid feeTruckId)
        {
            return new FeeTruck() { FeeTruckId = feeTruckId };
        }
        #region 基元属性
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid FeeTruckId
        {
            get
            {
                return _FeeTruckId;
            }
            set
            {
                if (_FeeTruckId != value)
                {
                    // Changing is reported before the write so the tracker can record the old key.
                    // The name string must match the property name.
                    this.ReportPropertyChanging("FeeTruckId");
                    _FeeTruckId = StructuralObject.SetValidValue(value, "FeeTruckId");
                    this.ReportPropertyChanged("FeeTruckId");
                }
            }
        }
        private global::System.Guid _FeeTruckId;
        #endregion
    }
}
