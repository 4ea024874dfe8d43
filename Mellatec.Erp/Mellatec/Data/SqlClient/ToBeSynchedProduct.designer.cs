namespace Mellatec.Data.SqlClient {
    
    
    [global::System.Serializable()]
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="ToBeSynchedProduct")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public class ToBeSynchedProduct : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject {
        private long _AutoId;

        private string _OutId;

        private int _MallId;

        private global::System.Nullable<System.DateTime> _SynchedOn;

        private string _OutUrl;

        private long _CreatedById;

        private string _CreatedByName;

        private System.DateTime _CreatedOn;

        private long _ModifiedById;

        private string _ModifiedByName;

        private System.DateTime _ModifiedOn;

        private byte _DeletionStateCode;

        private System.Guid _UniqueId;
        
        /// <summary>
        /// 创建 "ToBeSynchedProduct" 类型的新 <see cref="ToBeSynchedProduct" /> 对象。
        /// </summary>
        /// <param name="autoId">AutoId 属性的初始值。</param>
        /// <param name="outId">OutId 属性的初始值。</param>
        /// <param name="mallId">MallId 属性的初始值。</param>
        /// <param name="outUrl">OutUrl 属性的初始值。</param>
        /// <param name="createdById">CreatedById 属性的初始值。</param>
        /// <param name="createdByName">CreatedByName 属性的初始值。</param>
        /// <param name="createdOn">CreatedOn 属性的初始值。</param>
        /// <param name="modifiedById">ModifiedById 属性的初始值。</param>
        /// <param name="modifiedByName">ModifiedByName 属性的初始值。</param>
        /// <param name="modifiedOn">ModifiedOn 属性的初始值。</param>
        /// <param name="deletionStateCode">DeletionStateCode 属性的初始值。</param>
        /// <param name="uniqueId">UniqueId 属性的初始值。</param>
        public static ToBeSynchedProduct CreateToBeSynchedProduct(long autoId, string outId, int mallId, string outUrl, long createdById, string createdByName, global::System.DateTime createdOn, long modifiedById, string modifiedByName, global::System.DateTime modifiedOn, byte deletionStateCode, global::System.Guid uniqueId) {
            ToBeSynchedProduct toBeSynchedProduct = new ToBeSynchedProduct();
            toBeSynchedProduct.AutoId = autoId;
            toBeSynchedProduct.OutId = outId;
            toBeSynchedProduct.MallId = mallId;
            toBeSynchedProduct.OutUrl = outUrl;
            toBeSynchedProduct.CreatedById = createdById;
            toBeSynchedProduct.CreatedByName = createdByName;
            toBeSynchedProduct.CreatedOn = createdOn;
            toBeSynchedProduct.ModifiedById = modifiedById;
            toBeSynchedProduct.ModifiedByName = modifiedByName;
            toBeSynchedProduct.ModifiedOn = modifiedOn;
            toBeSynchedProduct.DeletionStateCode = deletionStateCode;
            toBeSynchedProduct.UniqueId = uniqueId;
            return toBeSynchedProduct;
        }

        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public long AutoId {
            get {
                return _AutoId;
            }
            set {
                if ((_AutoId != value)) {
                    this.ReportPropertyChanging("AutoId");
                    _AutoId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "AutoId");
                    this.ReportPropertyChanged("AutoId");
                }
            }
        }

        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string OutId {
            get {
                return _OutId;
            }
            set {
                this.ReportPropertyChanging("OutId");
                _OutId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "OutId");
                this.ReportPropertyChanged("OutId");
            }
        }

        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int MallId {
            get {
                return _MallId;
            }
            set {
                this.ReportPropertyChanging("MallId");
                _MallId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "MallId");
                this.ReportPropertyChanged("MallId");
            }
        }

        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<System.DateTime> SynchedOn {
            get {
                return _SynchedOn;
            }
            set {
                this.ReportPropertyChanging("SynchedOn");
                _SynchedOn = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "SynchedOn");
                this.ReportPropertyChanged("SynchedOn");
            }
        }

        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string OutUrl {
            get {
                return _OutUrl;
            }
            set {
                this.ReportPropertyChanging("OutUrl");
                _OutUrl = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "OutUrl");
                this.ReportPropertyChanged("OutUrl");
            }
        }

        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public long CreatedById {
            get {
                return _CreatedById;
            }
            set {
                this.ReportPropertyChanging("CreatedById");
                _CreatedById = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "CreatedById");
                this.ReportPropertyChanged("CreatedById");
            }
        }

        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CreatedByName {
            get {
                return _CreatedByName;
            }
            set {
                this.ReportPropertyChanging("CreatedByName");
                _CreatedByName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "CreatedByName");
                this.ReportPropertyChanged("CreatedByName");
            }
        }

        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime CreatedOn {
            get {
                return _CreatedOn;
            }
            set {
                this.ReportPropertyChanging("CreatedOn");
                _CreatedOn = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "CreatedOn");
                this.ReportPropertyChanged("CreatedOn");
            }
        }

        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public long ModifiedById {
            get {
                return _ModifiedById;
            }
            set {
                this.ReportPropertyChanging("ModifiedById");
                _ModifiedById = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "ModifiedById");
                this.ReportPropertyChanged("ModifiedById");
            }
        }

        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ModifiedByName {
            get {
                return _ModifiedByName;
            }
            set {
                this.ReportPropertyChanging("ModifiedByName");
                _ModifiedByName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "ModifiedByName");
                this.ReportPropertyChanged("ModifiedByName");
            }
        }

        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime ModifiedOn {
            get {
                return _ModifiedOn;
            }
            set {
                this.ReportPropertyChanging("ModifiedOn");
                _ModifiedOn = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "ModifiedOn");
                this.ReportPropertyChanged("ModifiedOn");
            }
        }

        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public byte DeletionStateCode {
            get {
                return _DeletionStateCode;
            }
            set {
                this.ReportPropertyChanging("DeletionStateCode");
                _DeletionStateCode = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "DeletionStateCode");
                this.ReportPropertyChanged("DeletionStateCode");
            }
        }

        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid UniqueId {
            get {
                return _UniqueId;
            }
            set {
                this.ReportPropertyChanging("UniqueId");
                _UniqueId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "UniqueId");
                this.ReportPropertyChanged("UniqueId");
            }
        }

        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_ToBeSynchedProducts_Malls", "Mall")]
        public Mall Mall {
            get {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<Mall>("PelbeRex_DevelopeModel.FK_ToBeSynchedProducts_Malls", "Mall").Value;
            }
            set {
                ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<Mall>("PelbeRex_DevelopeModel.FK_ToBeSynchedProducts_Malls", "Mall").Value = value;
            }
        }
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityReference<Mall> MallReference {
            get {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<Mall>("PelbeRex_DevelopeModel.FK_ToBeSynchedProducts_Malls", "Mall");
            }
            set {
                if ((value != null)) {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<Mall>("PelbeRex_DevelopeModel.FK_ToBeSynchedProducts_Malls", "Mall", value);
                }
            }
        }
    }
}
