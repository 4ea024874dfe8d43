namespace Mellatec.Data.SqlClient {
    
    
    [global::System.Serializable()]
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="tmp_sysmergeschemachange")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public class tmp_sysmergeschemachange : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject {
        private System.Guid _pubid;

        private global::System.Nullable<System.Guid> _artid;

        private int _schemaversion;

        private System.Guid _schemaguid;

        private int _schematype;

        private string _schematext;

        private byte _schemastatus;

        private int _schemasubtype;
        
        /// <summary>
        /// 创建 "tmp_sysmergeschemachange" 类型的新 <see cref="tmp_sysmergeschemachange" /> 对象。
        /// </summary>
        /// <param name="pubid">pubid 属性的初始值。</param>
        /// <param name="schemaversion">schemaversion 属性的初始值。</param>
        /// <param name="schemaguid">schemaguid 属性的初始值。</param>
        /// <param name="schematype">schematype 属性的初始值。</param>
        /// <param name="schematext">schematext 属性的初始值。</param>
        /// <param name="schemastatus">schemastatus 属性的初始值。</param>
        /// <param name="schemasubtype">schemasubtype 属性的初始值。</param>
        public static tmp_sysmergeschemachange Createtmp_sysmergeschemachange(global::System.Guid pubid, int schemaversion, global::System.Guid schemaguid, int schematype, string schematext, byte schemastatus, int schemasubtype) {
            tmp_sysmergeschemachange tmp_sysmergeschemachange = new tmp_sysmergeschemachange();
            tmp_sysmergeschemachange.pubid = pubid;
            tmp_sysmergeschemachange.schemaversion = schemaversion;
            tmp_sysmergeschemachange.schemaguid = schemaguid;
            tmp_sysmergeschemachange.schematype = schematype;
            tmp_sysmergeschemachange.schematext = schematext;
            tmp_sysmergeschemachange.schemastatus = schemastatus;
            tmp_sysmergeschemachange.schemasubtype = schemasubtype;
            return tmp_sysmergeschemachange;
        }

        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid pubid {
            get {
                return _pubid;
            }
            set {
                if ((_pubid != value)) {
                    this.ReportPropertyChanging("pubid");
                    _pubid = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "pubid");
                    this.ReportPropertyChanged("pubid");
                }
            }
        }

        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<System.Guid> artid {
            get {
                return _artid;
            }
            set {
                this.ReportPropertyChanging("artid");
                _artid = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "artid");
                this.ReportPropertyChanged("artid");
            }
        }

        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int schemaversion {
            get {
                return _schemaversion;
            }
            set {
                if ((_schemaversion != value)) {
                    this.ReportPropertyChanging("schemaversion");
                    _schemaversion = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "schemaversion");
                    this.ReportPropertyChanged("schemaversion");
                }
            }
        }

        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid schemaguid {
            get {
                return _schemaguid;
            }
            set {
                if ((_schemaguid != value)) {
                    this.ReportPropertyChanging("schemaguid");
                    _schemaguid = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "schemaguid");
                    this.ReportPropertyChanged("schemaguid");
                }
            }
        }

        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int schematype {
            get {
                return _schematype;
            }
            set {
                if ((_schematype != value)) {
                    this.ReportPropertyChanging("schematype");
                    _schematype = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "schematype");
                    this.ReportPropertyChanged("schematype");
                }
            }
        }

        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string schematext {
            get {
                return _schematext;
            }
            set {
                if ((_schematext != value)) {
                    this.ReportPropertyChanging("schematext");
                    _schematext = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "schematext");
                    this.ReportPropertyChanged("schematext");
                }
            }
        }

        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public byte schemastatus {
            get {
                return _schemastatus;
            }
            set {
                if ((_schemastatus != value)) {
                    this.ReportPropertyChanging("schemastatus");
                    _schemastatus = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "schemastatus");
                    this.ReportPropertyChanged("schemastatus");
                }
            }
        }

        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int schemasubtype {
            get {
                return _schemasubtype;
            }
            set {
                if ((_schemasubtype != value)) {
                    this.ReportPropertyChanging("schemasubtype");
                    _schemasubtype = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "schemasubtype");
                    this.ReportPropertyChanged("schemasubtype");
                }
            }
        }
    }
}
