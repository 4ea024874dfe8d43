namespace Mellatec.Data.SqlClient {
    
    
    [global::System.Serializable()]
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="tmpCUSTOMERORDER")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public class tmpCUSTOMERORDER : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject {
        private long _ORDERid;

        private global::System.Nullable<byte> _CustomerOrderSourceId;

        /// <summary>
        /// 创建 "tmpCUSTOMERORDER" 类型的新 <see cref="tmpCUSTOMERORDER" /> 对象。
        /// </summary>
        /// <param name="oRDERid">ORDERid 属性的初始值。</param>
        public static tmpCUSTOMERORDER CreatetmpCUSTOMERORDER(long oRDERid) {
            tmpCUSTOMERORDER tmpCUSTOMERORDER = new tmpCUSTOMERORDER();
            tmpCUSTOMERORDER.ORDERid = oRDERid;
            return tmpCUSTOMERORDER;
        }
        
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public long ORDERid {
            get {
                return _ORDERid;
            }
            set {
                if ((_ORDERid != value)) {
                    this.ReportPropertyChanging("ORDERid");
                    _ORDERid = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "ORDERid");
                    this.ReportPropertyChanged("ORDERid");
                }
            }
        }

        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<byte> CustomerOrderSourceId {
            get {
                return _CustomerOrderSourceId;
            }
            set {
                this.ReportPropertyChanging("CustomerOrderSourceId");
                _CustomerOrderSourceId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "CustomerOrderSourceId");
                this.ReportPropertyChanged("CustomerOrderSourceId");
            }
        }
    }
}
