/*
 * Entity Framework entity for one price row of a Logistics2Region area: an optional weight range
 * from WeightStart to WeightEnd, required StartingPrice, Cost and CustomerPrice amounts, an
 * optional currency code and remark, and the same audit, deletion-state and Guid columns as the
 * parent. LogisRegionId holds the parent's int key, and the Logistics2Region navigation reaches
 * the same parent through the RelationshipManager, as the other end of the parent's
 * Logistics2RegionPrice collection. Setters follow the parent's sequence of Changing hook, report,
 * store, report and Changed hook; only the LogisPriceId key setter compares first and skips an
 * unchanged value.
 */
#pragma warning disable 1591

namespace Mellatec.Data.SqlClient
{
    #region 实体

    [global::System.Serializable()]
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="Logistics2RegionPrice")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public partial class Logistics2RegionPrice : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        /// <summary>
        /// Factory covering the required columns. WeightStart, WeightEnd, CurrencyCode and Remark
        /// are optional and stay null unless set afterwards.
        /// </summary>
        public static Logistics2RegionPrice CreateLogistics2RegionPrice(int logisPriceId, int logisRegionId, decimal startingPrice, decimal cost, decimal customerPrice, global::System.DateTime createdOn, long createdById, string createdByName, global::System.DateTime modifiedOn, long modifiedById, string modifiedByName, byte deletionStateCode, global::System.Guid uniqueId)
        {
            // Each initializer assignment runs through its setter, so a null createdByName or
            // modifiedByName throws from inside the factory rather than at save time, and no
            // half-built instance is returned.
            return new Mellatec.Data.SqlClient.Logistics2RegionPrice
            {
                LogisPriceId = logisPriceId,
                LogisRegionId = logisRegionId,
                StartingPrice = startingPrice,
                Cost = cost,
                CustomerPrice = customerPrice,
                CreatedOn = createdOn,
                CreatedById = createdById,
                CreatedByName = createdByName,
                ModifiedOn = modifiedOn,
                ModifiedById = modifiedById,
                ModifiedByName = modifiedByName,
                DeletionStateCode = deletionStateCode,
                UniqueId = uniqueId
            };
        }

        #region Primitive Properties

        /// <summary>
        /// Entity key of the price row; the setter skips notifications when the value is unchanged.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int LogisPriceId
        {
            get
            {
                return _LogisPriceId;
            }
            // Example: the factory passes logisPriceId 0 to a fresh instance whose field is
            // already 0, so nothing is reported for the key; any other value goes through the full
            // sequence below.
            set
            {
                if (_LogisPriceId != value)
                {
                    OnLogisPriceIdChanging(value);
                    ReportPropertyChanging("LogisPriceId");
                    _LogisPriceId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "LogisPriceId");
                    ReportPropertyChanged("LogisPriceId");
                    OnLogisPriceIdChanged();
                }
            }
        }
        private int _LogisPriceId;
        /// <summary>
        /// Changing hooks in this class likewise receive the incoming value before anything is
        /// reported, so a partial implementation that throws stops the assignment with the field
        /// untouched.
        /// </summary>
        partial void OnLogisPriceIdChanging(int value);
        partial void OnLogisPriceIdChanged();
    
        /// <summary>
        /// Required link to the owning Logistics2Region. It is an int, matching that entity's key,
        /// and should agree with the Logistics2Region navigation on a tracked entity.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int LogisRegionId
        {
            // Returns the stored parent id even when Logistics2Region is not loaded, so filtering
            // prices by area needs no navigation load.
            get
            {
                return _LogisRegionId;
            }
            set
            {
                // Unlike the parent's own LogisRegionId, this copy is not a key here, so it has no
                // equality check and can be changed on a tracked row to point the price at another
                // area.
                OnLogisRegionIdChanging(value);
                ReportPropertyChanging("LogisRegionId");
                _LogisRegionId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "LogisRegionId");
                ReportPropertyChanged("LogisRegionId");
                OnLogisRegionIdChanged();
            }
        }
        /// <summary>
        /// Holds 0 on an instance built without the factory; no setter rejects 0 as a parent id.
        /// </summary>
        private int _LogisRegionId;
        partial void OnLogisRegionIdChanging(int value);
        partial void OnLogisRegionIdChanged();
    
    	/// <summary>
    	/// 起始重量
    	/// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> WeightStart
        {
            get
            {
                // Reading .Value on a null WeightStart throws InvalidOperationException, so
                // callers must test HasValue first.
                return _WeightStart;
            }
            // WeightStart and WeightEnd are nullable and unchecked against each other, so a band
            // can be open at either end, or have its start after its end. Overlapping bands for
            // the same area are not prevented here.
            set
            {
                OnWeightStartChanging(value);
                ReportPropertyChanging("WeightStart");
                // Weights are whole numbers in an int, so fractional weights cannot be stored; the
                // unit is not stated anywhere in this class.
                _WeightStart = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "WeightStart");
                ReportPropertyChanged("WeightStart");
                OnWeightStartChanged();
            }
        }
        /// <summary>
        /// With both weights null the row states no weight range at all, and nothing in this class
        /// says how such a row applies.
        /// </summary>
        private global::System.Nullable<int> _WeightStart;
        partial void OnWeightStartChanging(global::System.Nullable<int> value);
        partial void OnWeightStartChanged();
    
    	/// <summary>
    	/// 最终重量
    	/// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> WeightEnd
        {
            get
            {
                return _WeightEnd;
            }
            set
            {
                OnWeightEndChanging(value);
                ReportPropertyChanging("WeightEnd");
                // Example: WeightStart 0 and WeightEnd 10 are both stored as given; whether a
                // weight of exactly 10 belongs to this row or to another is left to the code that
                // reads them.
                _WeightEnd = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "WeightEnd");
                ReportPropertyChanged("WeightEnd");
                OnWeightEndChanged();
            }
        }
        private global::System.Nullable<int> _WeightEnd;
        partial void OnWeightEndChanging(global::System.Nullable<int> value);
        partial void OnWeightEndChanged();
    
    	/// <summary>
    	/// 首重价格
    	/// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal StartingPrice
        {
            get
            {
                return _StartingPrice;
            }
            // StartingPrice, Cost and CustomerPrice are required decimals. The setters do no range
            // checks, so zero and negative amounts are stored as given.
            set
            {
                OnStartingPriceChanging(value);
                ReportPropertyChanging("StartingPrice");
                // SetValidValue returns the decimal unchanged, so no rounding happens here; the
                // column's precision is not stated in this class.
                _StartingPrice = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "StartingPrice");
                ReportPropertyChanged("StartingPrice");
                OnStartingPriceChanged();
            }
        }
        private decimal _StartingPrice;
        partial void OnStartingPriceChanging(decimal value);
        partial void OnStartingPriceChanged();
    
    	/// <summary>
    	/// 成本
    	/// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal Cost
        {
            get
            {
                return _Cost;
            }
            set
            {
                OnCostChanging(value);
                ReportPropertyChanging("Cost");
                // Example: Cost 8 with CustomerPrice 5 is stored as given; a price below cost is
                // not refused here.
                _Cost = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "Cost");
                ReportPropertyChanged("Cost");
                OnCostChanged();
            }
        }
        private decimal _Cost;
        partial void OnCostChanging(decimal value);
        partial void OnCostChanged();

        /// <summary>
        /// Required like the other two amounts; a new instance built without the factory holds 0
        /// here until assigned.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal CustomerPrice
        {
            get
            {
                return _CustomerPrice;
            }
            set
            {
                OnCustomerPriceChanging(value);
                ReportPropertyChanging("CustomerPrice");
                // CustomerPrice is stored independently of Cost; no margin or markup is derived in
                // this class.
                _CustomerPrice = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "CustomerPrice");
                ReportPropertyChanged("CustomerPrice");
                OnCustomerPriceChanged();
            }
        }
        private decimal _CustomerPrice;
        partial void OnCustomerPriceChanging(decimal value);
        partial void OnCustomerPriceChanged();
    
        /// <summary>
        /// Optional string with no length or format check in this class; any text, including an
        /// empty string, is stored.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CurrencyCode
        {
            get
            {
                return _CurrencyCode;
            }
            set
            {
                OnCurrencyCodeChanging(value);
                ReportPropertyChanging("CurrencyCode");
                // CurrencyCode is optional. A null code leaves the currency of the three price
                // columns unstated on this row.
                _CurrencyCode = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "CurrencyCode");
                ReportPropertyChanged("CurrencyCode");
                OnCurrencyCodeChanged();
            }
        }
        private string _CurrencyCode;
        partial void OnCurrencyCodeChanging(string value);
        partial void OnCurrencyCodeChanged();
    
        /// <summary>
        /// Optional free text; null is allowed and stays null on an instance built by the factory.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Remark
        {
            get
            {
                return _Remark;
            }
            set
            {
                OnRemarkChanging(value);
                ReportPropertyChanging("Remark");
                _Remark = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "Remark");
                ReportPropertyChanged("Remark");
                OnRemarkChanged();
            }
        }
        private string _Remark;
        partial void OnRemarkChanging(string value);
        partial void OnRemarkChanged();
    
        /// <summary>
        /// CreatedOn through ModifiedByName are set only by the factory or by callers; nothing in
        /// this class fills them in when the row is saved.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime CreatedOn
        {
            get
            {
                return _CreatedOn;
            }
            set
            {
                OnCreatedOnChanging(value);
                ReportPropertyChanging("CreatedOn");
                _CreatedOn = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "CreatedOn");
                ReportPropertyChanged("CreatedOn");
                OnCreatedOnChanged();
            }
        }
        private global::System.DateTime _CreatedOn;
        partial void OnCreatedOnChanging(global::System.DateTime value);
        partial void OnCreatedOnChanged();
    
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public long CreatedById
        {
            get
            {
                return _CreatedById;
            }
            set
            {
                OnCreatedByIdChanging(value);
                ReportPropertyChanging("CreatedById");
                // Any long is accepted, 0 and negative ids included.
                _CreatedById = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "CreatedById");
                ReportPropertyChanged("CreatedById");
                OnCreatedByIdChanged();
            }
        }
        private long _CreatedById;
        partial void OnCreatedByIdChanging(long value);
        partial void OnCreatedByIdChanged();
    
        /// <summary>
        /// Required string: SetValidValue is called with false below, so null throws a
        /// ConstraintException the moment it is assigned.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CreatedByName
        {
            get
            {
                return _CreatedByName;
            }
            set
            {
                OnCreatedByNameChanging(value);
                ReportPropertyChanging("CreatedByName");
                _CreatedByName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "CreatedByName");
                ReportPropertyChanged("CreatedByName");
                OnCreatedByNameChanged();
            }
        }
        private string _CreatedByName;
        partial void OnCreatedByNameChanging(string value);
        partial void OnCreatedByNameChanged();
    
        /// <summary>
        /// Editing a price does not change ModifiedOn on its own; a caller that wants it current
        /// must assign it alongside the other changes.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime ModifiedOn
        {
            get
            {
                return _ModifiedOn;
            }
            set
            {
                OnModifiedOnChanging(value);
                ReportPropertyChanging("ModifiedOn");
                _ModifiedOn = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "ModifiedOn");
                ReportPropertyChanged("ModifiedOn");
                OnModifiedOnChanged();
            }
        }
        private global::System.DateTime _ModifiedOn;
        partial void OnModifiedOnChanging(global::System.DateTime value);
        partial void OnModifiedOnChanged();
    
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public long ModifiedById
        {
            get
            {
                return _ModifiedById;
            }
            set
            {
                OnModifiedByIdChanging(value);
                ReportPropertyChanging("ModifiedById");
                _ModifiedById = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "ModifiedById");
                ReportPropertyChanged("ModifiedById");
                OnModifiedByIdChanged();
            }
        }
        private long _ModifiedById;
        partial void OnModifiedByIdChanging(long value);
        partial void OnModifiedByIdChanged();
    
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ModifiedByName
        {
            get
            {
                return _ModifiedByName;
            }
            set
            {
                OnModifiedByNameChanging(value);
                ReportPropertyChanging("ModifiedByName");
                // Throws on null and leaves the previous name in place; ReportPropertyChanging has
                // already run by then, but ReportPropertyChanged and the Changed hook are skipped.
                _ModifiedByName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "ModifiedByName");
                ReportPropertyChanged("ModifiedByName");
                OnModifiedByNameChanged();
            }
        }
        private string _ModifiedByName;
        partial void OnModifiedByNameChanging(string value);
        partial void OnModifiedByNameChanged();
    
        /// <summary>
        /// Any of the 256 byte values is accepted, and no code is given a meaning here.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public byte DeletionStateCode
        {
            get
            {
                return _DeletionStateCode;
            }
            set
            {
                OnDeletionStateCodeChanging(value);
                ReportPropertyChanging("DeletionStateCode");
                // Soft-delete flag for the price row. It is independent of the parent's flag, so
                // deleting an area does not mark its prices.
                _DeletionStateCode = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "DeletionStateCode");
                // This marks the row modified, so a change of code is saved as an UPDATE and the
                // row remains in the table.
                ReportPropertyChanged("DeletionStateCode");
                OnDeletionStateCodeChanged();
            }
        }
        private byte _DeletionStateCode;
        partial void OnDeletionStateCodeChanging(byte value);
        partial void OnDeletionStateCodeChanged();

        /// <summary>
        /// Not part of the key, so it may change on a tracked row; Guid.Empty is stored if no value
        /// is ever assigned.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Guid UniqueId
        {
            get
            {
                return _UniqueId;
            }
            set
            {
                OnUniqueIdChanging(value);
                ReportPropertyChanging("UniqueId");
                _UniqueId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "UniqueId");
                ReportPropertyChanged("UniqueId");
                OnUniqueIdChanged();
            }
        }
        private global::System.Guid _UniqueId;
        partial void OnUniqueIdChanging(global::System.Guid value);
        partial void OnUniqueIdChanged();

        #endregion

        #region Navigation Properties

        /// <summary>
        /// 没有元数据文档可用。
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_Logistics2RegionPrice_Logistics2Region", "Logistics2Region")]
        public Mellatec.Data.SqlClient.Logistics2Region Logistics2Region
        {
            // Reading this never queries the database; on an attached entity,
            // Logistics2RegionReference.Load() fetches the parent.
            get
            {
                // Null until the parent area is loaded, even though LogisRegionId is always set.
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Mellatec.Data.SqlClient.Logistics2Region>("PelbeRex_DevelopeModel.FK_Logistics2RegionPrice_Logistics2Region", "Logistics2Region").Value;
            }
            // Assigning a parent also adds this price to that parent's Logistics2RegionPrice
            // collection; assigning null removes it from the collection.
            set
            {
                ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Mellatec.Data.SqlClient.Logistics2Region>("PelbeRex_DevelopeModel.FK_Logistics2RegionPrice_Logistics2Region", "Logistics2Region").Value = value;
            }
        }

        /// <summary>
        /// 没有元数据文档可用。
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityReference<Mellatec.Data.SqlClient.Logistics2Region> Logistics2RegionReference
        {
            // IsLoaded on the returned reference tells whether a null Logistics2Region means the
            // parent has not been loaded yet.
            get
            {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Mellatec.Data.SqlClient.Logistics2Region>("PelbeRex_DevelopeModel.FK_Logistics2RegionPrice_Logistics2Region", "Logistics2Region");
            }
            set
            {
                // A null assignment is ignored, so the parent link cannot be cleared through this
                // reference.
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Mellatec.Data.SqlClient.Logistics2Region>("PelbeRex_DevelopeModel.FK_Logistics2RegionPrice_Logistics2Region", "Logistics2Region", value);
                }
            }
        }

        #endregion

        #region ComplexProperties

        #endregion
    }

    #endregion
}
#pragma warning restore 1591
