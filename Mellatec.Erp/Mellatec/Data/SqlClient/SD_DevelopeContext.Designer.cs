#pragma warning disable 1591

namespace Mellatec.Data.SqlClient {
    #region 实体
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="conflict_trade_CustomerOrderItem2ProductRecommend")]
    public partial class conflict_trade_CustomerOrderItem2ProductRecommend : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject {
        /// <summary>
        /// 创建新的 conflict_trade_CustomerOrderItem2ProductRecommend 对象。
        /// </summary>
        public static conflict_trade_CustomerOrderItem2ProductRecommend Createconflict_trade_CustomerOrderItem2ProductRecommend(global::System.DateTime c___inserted_date, byte[] c___row_id) {
            return new conflict_trade_CustomerOrderItem2ProductRecommend() {
                C___inserted_date = c___inserted_date, C___row_id = c___row_id
            };
        }

        #region 基元属性
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> C___originator_id {
            get {
                return this._C___originator_id;
            }
            set {
                this.ReportPropertyChanging("C___originator_id");
                this._C___originator_id = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "C___originator_id");
                this.ReportPropertyChanged("C___originator_id");
            }
        }
        private global::System.Nullable<int> _C___originator_id;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> C___origin_datasource {
            get {
                return this._C___origin_datasource;
            }
            set {
                this.ReportPropertyChanging("C___origin_datasource");
                this._C___origin_datasource = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "C___origin_datasource");
                this.ReportPropertyChanged("C___origin_datasource");
            }
        }
        private global::System.Nullable<int> _C___origin_datasource;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string C___tranid {
            get {
                return this._C___tranid;
            }
            set {
                this.ReportPropertyChanging("C___tranid");
                this._C___tranid = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "C___tranid");
                this.ReportPropertyChanged("C___tranid");
            }
        }
        private string _C___tranid;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> C___conflict_type {
            get {
                return this._C___conflict_type;
            }
            set {
                this.ReportPropertyChanging("C___conflict_type");
                this._C___conflict_type = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "C___conflict_type");
                this.ReportPropertyChanged("C___conflict_type");
            }
        }
        private global::System.Nullable<int> _C___conflict_type;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<bool> C___is_winner {
            get {
                return this._C___is_winner;
            }
            set {
                this.ReportPropertyChanging("C___is_winner");
                this._C___is_winner = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "C___is_winner");
                this.ReportPropertyChanged("C___is_winner");
            }
        }
        private global::System.Nullable<bool> _C___is_winner;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public byte[] C___pre_version {
            get {
                return global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.GetValidValue(this._C___pre_version);
            }
            set {
                this.ReportPropertyChanging("C___pre_version");
                this._C___pre_version = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "C___pre_version");
                this.ReportPropertyChanged("C___pre_version");
            }
        }
        private byte[] _C___pre_version;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> C___reason_code {
            get {
                return this._C___reason_code;
            }
            set {
                this.ReportPropertyChanging("C___reason_code");
                this._C___reason_code = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "C___reason_code");
                this.ReportPropertyChanged("C___reason_code");
            }
        }
        private global::System.Nullable<int> _C___reason_code;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string C___reason_text {
            get {
                return this._C___reason_text;
            }
            set {
                this.ReportPropertyChanging("C___reason_text");
                this._C___reason_text = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "C___reason_text");
                this.ReportPropertyChanged("C___reason_text");
            }
        }
        private string _C___reason_text;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public byte[] C___update_bitmap {
            get {
                return global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.GetValidValue(this._C___update_bitmap);
            }
            set {
                this.ReportPropertyChanging("C___update_bitmap");
                this._C___update_bitmap = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "C___update_bitmap");
                this.ReportPropertyChanged("C___update_bitmap");
            }
        }
        private byte[] _C___update_bitmap;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime C___inserted_date {
            get {
                return this._C___inserted_date;
            }
            set {
                if (this._C___inserted_date != value) {
                    this.ReportPropertyChanging("C___inserted_date");
                    this._C___inserted_date = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "C___inserted_date");
                    this.ReportPropertyChanged("C___inserted_date");
                }
            }
        }
        private global::System.DateTime _C___inserted_date;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public byte[] C___row_id {
            get {
                return global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.GetValidValue(this._C___row_id);
            }
            set {
                if (!global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.BinaryEquals(this._C___row_id, value)) {
                    this.ReportPropertyChanging("C___row_id");
                    this._C___row_id = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "C___row_id");
                    this.ReportPropertyChanged("C___row_id");
                }
            }
        }
        private byte[] _C___row_id;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public byte[] C___change_id {
            get {
                return global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.GetValidValue(this._C___change_id);
            }
            set {
                this.ReportPropertyChanging("C___change_id");
                this._C___change_id = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "C___change_id");
                this.ReportPropertyChanged("C___change_id");
            }
        }
        private byte[] _C___change_id;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<long> Id {
            get {
                return this._Id;
            }
            set {
                this.ReportPropertyChanging("Id");
                this._Id = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "Id");
                this.ReportPropertyChanged("Id");
            }
        }
        private global::System.Nullable<long> _Id;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string SameProductURL {
            get {
                return this._SameProductURL;
            }
            set {
                this.ReportPropertyChanging("SameProductURL");
                this._SameProductURL = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "SameProductURL");
                this.ReportPropertyChanged("SameProductURL");
            }
        }
        private string _SameProductURL;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string SimilarProductURL {
            get {
                return this._SimilarProductURL;
            }
            set {
                this.ReportPropertyChanging("SimilarProductURL");
                this._SimilarProductURL = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "SimilarProductURL");
                this.ReportPropertyChanged("SimilarProductURL");
            }
        }
        private string _SimilarProductURL;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string RecommendProductURL {
            get {
                return this._RecommendProductURL;
            }
            set {
                this.ReportPropertyChanging("RecommendProductURL");
                this._RecommendProductURL = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "RecommendProductURL");
                this.ReportPropertyChanged("RecommendProductURL");
            }
        }
        private string _RecommendProductURL;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string AlibabaProductURL {
            get {
                return this._AlibabaProductURL;
            }
            set {
                this.ReportPropertyChanging("AlibabaProductURL");
                this._AlibabaProductURL = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "AlibabaProductURL");
                this.ReportPropertyChanged("AlibabaProductURL");
            }
        }
        private string _AlibabaProductURL;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<bool> IsEmail {
            get {
                return this._IsEmail;
            }
            set {
                this.ReportPropertyChanging("IsEmail");
                this._IsEmail = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "IsEmail");
                this.ReportPropertyChanged("IsEmail");
            }
        }
        private global::System.Nullable<bool> _IsEmail;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> CreatedOn {
            get {
                return this._CreatedOn;
            }
            set {
                this.ReportPropertyChanging("CreatedOn");
                this._CreatedOn = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "CreatedOn");
                this.ReportPropertyChanged("CreatedOn");
            }
        }
        private global::System.Nullable<global::System.DateTime> _CreatedOn;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<long> CreatedById {
            get {
                return this._CreatedById;
            }
            set {
                this.ReportPropertyChanging("CreatedById");
                this._CreatedById = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "CreatedById");
                this.ReportPropertyChanged("CreatedById");
            }
        }
        private global::System.Nullable<long> _CreatedById;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CreatedByName {
            get {
                return this._CreatedByName;
            }
            set {
                this.ReportPropertyChanging("CreatedByName");
                this._CreatedByName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "CreatedByName");
                this.ReportPropertyChanged("CreatedByName");
            }
        }
        private string _CreatedByName;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<long> ModifiedById {
            get {
                return this._ModifiedById;
            }
            set {
                this.ReportPropertyChanging("ModifiedById");
                this._ModifiedById = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "ModifiedById");
                this.ReportPropertyChanged("ModifiedById");
            }
        }
        private global::System.Nullable<long> _ModifiedById;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ModifiedByName {
            get {
                return this._ModifiedByName;
            }
            set {
                this.ReportPropertyChanging("ModifiedByName");
                this._ModifiedByName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "ModifiedByName");
                this.ReportPropertyChanged("ModifiedByName");
            }
        }
        private string _ModifiedByName;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> ModifiedOn {
            get {
                return this._ModifiedOn;
            }
            set {
                this.ReportPropertyChanging("ModifiedOn");
                this._ModifiedOn = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "ModifiedOn");
                this.ReportPropertyChanged("ModifiedOn");
            }
        }
        private global::System.Nullable<global::System.DateTime> _ModifiedOn;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<byte> DeletionStateCode {
            get {
                return this._DeletionStateCode;
            }
            set {
                this.ReportPropertyChanging("DeletionStateCode");
                this._DeletionStateCode = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "DeletionStateCode");
                this.ReportPropertyChanged("DeletionStateCode");
            }
        }
        private global::System.Nullable<byte> _DeletionStateCode;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Guid> UniqueId {
            get {
                return this._UniqueId;
            }
            set {
                this.ReportPropertyChanging("UniqueId");
                this._UniqueId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "UniqueId");
                this.ReportPropertyChanged("UniqueId");
            }
        }
        private global::System.Nullable<global::System.Guid> _UniqueId;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<byte> ProductRecommendStatus {
            get {
                return this._ProductRecommendStatus;
            }
            set {
                this.ReportPropertyChanging("ProductRecommendStatus");
                this._ProductRecommendStatus = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "ProductRecommendStatus");
                this.ReportPropertyChanged("ProductRecommendStatus");
            }
        }
        private global::System.Nullable<byte> _ProductRecommendStatus;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<long> OrderId {
            get {
                return this._OrderId;
            }
            set {
                this.ReportPropertyChanging("OrderId");
                this._OrderId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "OrderId");
                this.ReportPropertyChanged("OrderId");
            }
        }
        private global::System.Nullable<long> _OrderId;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<long> GoodsId {
            get {
                return this._GoodsId;
            }
            set {
                this.ReportPropertyChanging("GoodsId");
                this._GoodsId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "GoodsId");
                this.ReportPropertyChanged("GoodsId");
            }
        }
        private global::System.Nullable<long> _GoodsId;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string SendEmailByName {
            get {
                return this._SendEmailByName;
            }
            set {
                this.ReportPropertyChanging("SendEmailByName");
                this._SendEmailByName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "SendEmailByName");
                this.ReportPropertyChanged("SendEmailByName");
            }
        }
        private string _SendEmailByName;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> SendEmailOn {
            get {
                return this._SendEmailOn;
            }
            set {
                this.ReportPropertyChanging("SendEmailOn");
                this._SendEmailOn = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "SendEmailOn");
                this.ReportPropertyChanged("SendEmailOn");
            }
        }
        private global::System.Nullable<global::System.DateTime> _SendEmailOn;

        #endregion

    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="Countries1")]
    public partial class Countries1 : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject {
        /// <summary>
        /// 创建新的 Countries1 对象。
        /// </summary>
        public static Countries1 CreateCountries1(byte id, string cnName, int dataIndex, byte deletionStateCode, int createBy, global::System.DateTime createOn, int modifiedBy, global::System.DateTime modifiedOn, global::System.Guid uniqueId) {
            return new Countries1() {
                ID = id, CnName = cnName, DataIndex = dataIndex, DeletionStateCode = deletionStateCode, CreateBy = createBy, CreateOn = createOn, ModifiedBy = modifiedBy, ModifiedOn = modifiedOn, UniqueId = uniqueId
            };
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public byte ID {
            get {
                return this._ID;
            }
            set {
                if (this._ID != value) {
                    this.ReportPropertyChanging("ID");
                    this._ID = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "ID");
                    this.ReportPropertyChanged("ID");
                }
            }
        }
        private byte _ID;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Code {
            get {
                return this._Code;
            }
            set {
                this.ReportPropertyChanging("Code");
                this._Code = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "Code");
                this.ReportPropertyChanged("Code");
            }
        }
        private string _Code;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string EnName {
            get {
                return this._EnName;
            }
            set {
                this.ReportPropertyChanging("EnName");
                this._EnName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "EnName");
                this.ReportPropertyChanged("EnName");
            }
        }
        private string _EnName;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CnName {
            get {
                return this._CnName;
            }
            set {
                this.ReportPropertyChanging("CnName");
                this._CnName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "CnName");
                this.ReportPropertyChanged("CnName");
            }
        }
        private string _CnName;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int DataIndex {
            get {
                return this._DataIndex;
            }
            set {
                this.ReportPropertyChanging("DataIndex");
                this._DataIndex = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "DataIndex");
                this.ReportPropertyChanged("DataIndex");
            }
        }
        private int _DataIndex;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public byte DeletionStateCode {
            get {
                return this._DeletionStateCode;
            }
            set {
                this.ReportPropertyChanging("DeletionStateCode");
                this._DeletionStateCode = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "DeletionStateCode");
                this.ReportPropertyChanged("DeletionStateCode");
            }
        }
        private byte _DeletionStateCode;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int CreateBy {
            get {
                return this._CreateBy;
            }
            set {
                this.ReportPropertyChanging("CreateBy");
                this._CreateBy = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "CreateBy");
                this.ReportPropertyChanged("CreateBy");
            }
        }
        private int _CreateBy;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime CreateOn {
            get {
                return this._CreateOn;
            }
            set {
                this.ReportPropertyChanging("CreateOn");
                this._CreateOn = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "CreateOn");
                this.ReportPropertyChanged("CreateOn");
            }
        }
        private global::System.DateTime _CreateOn;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int ModifiedBy {
            get {
                return this._ModifiedBy;
            }
            set {
                this.ReportPropertyChanging("ModifiedBy");
                this._ModifiedBy = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "ModifiedBy");
                this.ReportPropertyChanged("ModifiedBy");
            }
        }
        private int _ModifiedBy;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime ModifiedOn {
            get {
                return this._ModifiedOn;
            }
            set {
                this.ReportPropertyChanging("ModifiedOn");
                this._ModifiedOn = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "ModifiedOn");
                this.ReportPropertyChanged("ModifiedOn");
            }
        }
        private global::System.DateTime _ModifiedOn;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Remark {
            get {
                return this._Remark;
            }
            set {
                this.ReportPropertyChanging("Remark");
                this._Remark = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "Remark");
                this.ReportPropertyChanged("Remark");
            }
        }
        private string _Remark;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Guid UniqueId {
            get {
                return this._UniqueId;
            }
            set {
                this.ReportPropertyChanging("UniqueId");
                this._UniqueId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "UniqueId");
                this.ReportPropertyChanged("UniqueId");
            }
        }
        private global::System.Guid _UniqueId;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ThName {
            get {
                return this._ThName;
            }
            set {
                this.ReportPropertyChanging("ThName");
                this._ThName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "ThName");
                this.ReportPropertyChanged("ThName");
            }
        }
        private string _ThName;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string IdName {
            get {
                return this._IdName;
            }
            set {
                this.ReportPropertyChanging("IdName");
                this._IdName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "IdName");
                this.ReportPropertyChanged("IdName");
            }
        }
        private string _IdName;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string KHName {
            get {
                return this._KHName;
            }
            set {
                this.ReportPropertyChanging("KHName");
                this._KHName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "KHName");
                this.ReportPropertyChanged("KHName");
            }
        }
        private string _KHName;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string VNName {
            get {
                return this._VNName;
            }
            set {
                this.ReportPropertyChanging("VNName");
                this._VNName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "VNName");
                this.ReportPropertyChanged("VNName");
            }
        }
        private string _VNName;
    }

    #endregion
}

#pragma warning restore 1591
