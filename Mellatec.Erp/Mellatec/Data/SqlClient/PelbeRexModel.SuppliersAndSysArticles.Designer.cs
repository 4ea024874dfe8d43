using System;
using System.ComponentModel;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Mellatec.Data.SqlClient {
    #region Entities
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="Suppliers2PurchaseOrder")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class Suppliers2PurchaseOrder : EntityObject {
        /// <summary>
        /// Create a new Suppliers2PurchaseOrder object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="supplierId">Initial value of the SupplierId property.</param>
        /// <param name="purchaseOrderID">Initial value of the PurchaseOrderID property.</param>
        /// <param name="createdBy">Initial value of the CreatedBy property.</param>
        /// <param name="createdOn">Initial value of the CreatedOn property.</param>
        public static Suppliers2PurchaseOrder CreateSuppliers2PurchaseOrder(global::System.Guid id, global::System.Guid supplierId, global::System.Int64 purchaseOrderID, global::System.Int64 createdBy, global::System.DateTime createdOn) {
            Suppliers2PurchaseOrder suppliers2PurchaseOrder = new Suppliers2PurchaseOrder();
            suppliers2PurchaseOrder.ID = id;
            suppliers2PurchaseOrder.SupplierId = supplierId;
            suppliers2PurchaseOrder.PurchaseOrderID = purchaseOrderID;
            suppliers2PurchaseOrder.CreatedBy = createdBy;
            suppliers2PurchaseOrder.CreatedOn = createdOn;
            return suppliers2PurchaseOrder;
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid ID {
            get {
                return _ID;
            }
            set {
                if (_ID != value) {
                    ReportPropertyChanging("ID");
                    _ID = StructuralObject.SetValidValue(value, "ID");
                    ReportPropertyChanged("ID");
                }
            }
        }
        private global::System.Guid _ID;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid SupplierId {
            get {
                return _SupplierId;
            }
            set {
                ReportPropertyChanging("SupplierId");
                _SupplierId = StructuralObject.SetValidValue(value, "SupplierId");
                ReportPropertyChanged("SupplierId");
            }
        }
        private global::System.Guid _SupplierId;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 PurchaseOrderID {
            get {
                return _PurchaseOrderID;
            }
            set {
                ReportPropertyChanging("PurchaseOrderID");
                _PurchaseOrderID = StructuralObject.SetValidValue(value, "PurchaseOrderID");
                ReportPropertyChanged("PurchaseOrderID");
            }
        }
        private global::System.Int64 _PurchaseOrderID;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 CreatedBy {
            get {
                return _CreatedBy;
            }
            set {
                ReportPropertyChanging("CreatedBy");
                _CreatedBy = StructuralObject.SetValidValue(value, "CreatedBy");
                ReportPropertyChanged("CreatedBy");
            }
        }
        private global::System.Int64 _CreatedBy;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime CreatedOn {
            get {
                return _CreatedOn;
            }
            set {
                ReportPropertyChanging("CreatedOn");
                _CreatedOn = StructuralObject.SetValidValue(value, "CreatedOn");
                ReportPropertyChanged("CreatedOn");
            }
        }
        private global::System.DateTime _CreatedOn;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_Suppliers2PurchaseOrder_PurchaseOrders", "PurchaseOrder")]
        public global::Mellatec.Data.SqlClient.PurchaseOrder PurchaseOrder {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Mellatec.Data.SqlClient.PurchaseOrder>("PelbeRex_DevelopeModel.FK_Suppliers2PurchaseOrder_PurchaseOrders", "PurchaseOrder").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Mellatec.Data.SqlClient.PurchaseOrder>("PelbeRex_DevelopeModel.FK_Suppliers2PurchaseOrder_PurchaseOrders", "PurchaseOrder").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<global::Mellatec.Data.SqlClient.PurchaseOrder> PurchaseOrderReference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Mellatec.Data.SqlClient.PurchaseOrder>("PelbeRex_DevelopeModel.FK_Suppliers2PurchaseOrder_PurchaseOrders", "PurchaseOrder");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::Mellatec.Data.SqlClient.PurchaseOrder>("PelbeRex_DevelopeModel.FK_Suppliers2PurchaseOrder_PurchaseOrders", "PurchaseOrder", value);
                }
            }
        }
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="sysarticle")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class sysarticle : EntityObject {
        /// <summary>
        /// Create a new sysarticle object.
        /// </summary>
        /// <param name="artid">Initial value of the artid property.</param>
        /// <param name="dest_table">Initial value of the dest_table property.</param>
        /// <param name="filter">Initial value of the filter property.</param>
        /// <param name="name">Initial value of the name property.</param>
        /// <param name="objid">Initial value of the objid property.</param>
        /// <param name="pubid">Initial value of the pubid property.</param>
        /// <param name="pre_creation_cmd">Initial value of the pre_creation_cmd property.</param>
        /// <param name="status">Initial value of the status property.</param>
        /// <param name="sync_objid">Initial value of the sync_objid property.</param>
        /// <param name="type">Initial value of the type property.</param>
        /// <param name="fire_triggers_on_snapshot">Initial value of the fire_triggers_on_snapshot property.</param>
        public static sysarticle Createsysarticle(global::System.Int32 artid, global::System.String dest_table, global::System.Int32 filter, global::System.String name, global::System.Int32 objid, global::System.Int32 pubid, global::System.Byte pre_creation_cmd, global::System.Byte status, global::System.Int32 sync_objid, global::System.Byte type, global::System.Boolean fire_triggers_on_snapshot) {
            sysarticle sysarticle = new sysarticle();
            sysarticle.artid = artid;
            sysarticle.dest_table = dest_table;
            sysarticle.filter = filter;
            sysarticle.name = name;
            sysarticle.objid = objid;
            sysarticle.pubid = pubid;
            sysarticle.pre_creation_cmd = pre_creation_cmd;
            sysarticle.status = status;
            sysarticle.sync_objid = sync_objid;
            sysarticle.type = type;
            sysarticle.fire_triggers_on_snapshot = fire_triggers_on_snapshot;
            return sysarticle;
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 artid {
            get {
                return _artid;
            }
            set {
                if (_artid != value) {
                    ReportPropertyChanging("artid");
                    _artid = StructuralObject.SetValidValue(value, "artid");
                    ReportPropertyChanged("artid");
                }
            }
        }
        private global::System.Int32 _artid;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String creation_script {
            get {
                return _creation_script;
            }
            set {
                ReportPropertyChanging("creation_script");
                _creation_script = StructuralObject.SetValidValue(value, true, "creation_script");
                ReportPropertyChanged("creation_script");
            }
        }
        private global::System.String _creation_script;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String del_cmd {
            get {
                return _del_cmd;
            }
            set {
                ReportPropertyChanging("del_cmd");
                _del_cmd = StructuralObject.SetValidValue(value, true, "del_cmd");
                ReportPropertyChanged("del_cmd");
            }
        }
        private global::System.String _del_cmd;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String description {
            get {
                return _description;
            }
            set {
                ReportPropertyChanging("description");
                _description = StructuralObject.SetValidValue(value, true, "description");
                ReportPropertyChanged("description");
            }
        }
        private global::System.String _description;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String dest_table {
            get {
                return _dest_table;
            }
            set {
                if (_dest_table != value) {
                    ReportPropertyChanging("dest_table");
                    _dest_table = StructuralObject.SetValidValue(value, false, "dest_table");
                    ReportPropertyChanged("dest_table");
                }
            }
        }
        private global::System.String _dest_table;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 filter {
            get {
                return _filter;
            }
            set {
                if (_filter != value) {
                    ReportPropertyChanging("filter");
                    _filter = StructuralObject.SetValidValue(value, "filter");
                    ReportPropertyChanged("filter");
                }
            }
        }
        private global::System.Int32 _filter;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String filter_clause {
            get {
                return _filter_clause;
            }
            set {
                ReportPropertyChanging("filter_clause");
                _filter_clause = StructuralObject.SetValidValue(value, true, "filter_clause");
                ReportPropertyChanged("filter_clause");
            }
        }
        private global::System.String _filter_clause;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ins_cmd {
            get {
                return _ins_cmd;
            }
            set {
                ReportPropertyChanging("ins_cmd");
                _ins_cmd = StructuralObject.SetValidValue(value, true, "ins_cmd");
                ReportPropertyChanged("ins_cmd");
            }
        }
        private global::System.String _ins_cmd;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String name {
            get {
                return _name;
            }
            set {
                if (_name != value) {
                    ReportPropertyChanging("name");
                    _name = StructuralObject.SetValidValue(value, false, "name");
                    ReportPropertyChanged("name");
                }
            }
        }
        private global::System.String _name;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 objid {
            get {
                return _objid;
            }
            set {
                if (_objid != value) {
                    ReportPropertyChanging("objid");
                    _objid = StructuralObject.SetValidValue(value, "objid");
                    ReportPropertyChanged("objid");
                }
            }
        }
        private global::System.Int32 _objid;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 pubid {
            get {
                return _pubid;
            }
            set {
                if (_pubid != value) {
                    ReportPropertyChanging("pubid");
                    _pubid = StructuralObject.SetValidValue(value, "pubid");
                    ReportPropertyChanged("pubid");
                }
            }
        }
        private global::System.Int32 _pubid;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte pre_creation_cmd {
            get {
                return _pre_creation_cmd;
            }
            set {
                if (_pre_creation_cmd != value) {
                    ReportPropertyChanging("pre_creation_cmd");
                    _pre_creation_cmd = StructuralObject.SetValidValue(value, "pre_creation_cmd");
                    ReportPropertyChanged("pre_creation_cmd");
                }
            }
        }
        private global::System.Byte _pre_creation_cmd;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte status {
            get {
                return _status;
            }
            set {
                if (_status != value) {
                    ReportPropertyChanging("status");
                    _status = StructuralObject.SetValidValue(value, "status");
                    ReportPropertyChanged("status");
                }
            }
        }
        private global::System.Byte _status;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 sync_objid {
            get {
                return _sync_objid;
            }
            set {
                if (_sync_objid != value) {
                    ReportPropertyChanging("sync_objid");
                    _sync_objid = StructuralObject.SetValidValue(value, "sync_objid");
                    ReportPropertyChanged("sync_objid");
                }
            }
        }
        private global::System.Int32 _sync_objid;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte type {
            get {
                return _type;
            }
            set {
                if (_type != value) {
                    ReportPropertyChanging("type");
                    _type = StructuralObject.SetValidValue(value, "type");
                    ReportPropertyChanged("type");
                }
            }
        }
        private global::System.Byte _type;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String upd_cmd {
            get {
                return _upd_cmd;
            }
            set {
                ReportPropertyChanging("upd_cmd");
                _upd_cmd = StructuralObject.SetValidValue(value, true, "upd_cmd");
                ReportPropertyChanged("upd_cmd");
            }
        }
        private global::System.String _upd_cmd;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Byte[] schema_option {
            get {
                return StructuralObject.GetValidValue(_schema_option);
            }
            set {
                ReportPropertyChanging("schema_option");
                _schema_option = StructuralObject.SetValidValue(value, true, "schema_option");
                ReportPropertyChanged("schema_option");
            }
        }
        private global::System.Byte[] _schema_option;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String dest_owner {
            get {
                return _dest_owner;
            }
            set {
                ReportPropertyChanging("dest_owner");
                _dest_owner = StructuralObject.SetValidValue(value, true, "dest_owner");
                ReportPropertyChanged("dest_owner");
            }
        }
        private global::System.String _dest_owner;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> ins_scripting_proc {
            get {
                return _ins_scripting_proc;
            }
            set {
                ReportPropertyChanging("ins_scripting_proc");
                _ins_scripting_proc = StructuralObject.SetValidValue(value, "ins_scripting_proc");
                ReportPropertyChanged("ins_scripting_proc");
            }
        }
        private Nullable<global::System.Int32> _ins_scripting_proc;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> del_scripting_proc {
            get {
                return _del_scripting_proc;
            }
            set {
                ReportPropertyChanging("del_scripting_proc");
                _del_scripting_proc = StructuralObject.SetValidValue(value, "del_scripting_proc");
                ReportPropertyChanged("del_scripting_proc");
            }
        }
        private Nullable<global::System.Int32> _del_scripting_proc;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> upd_scripting_proc {
            get {
                return _upd_scripting_proc;
            }
            set {
                ReportPropertyChanging("upd_scripting_proc");
                _upd_scripting_proc = StructuralObject.SetValidValue(value, "upd_scripting_proc");
                ReportPropertyChanged("upd_scripting_proc");
            }
        }
        private Nullable<global::System.Int32> _upd_scripting_proc;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String custom_script {
            get {
                return _custom_script;
            }
            set {
                ReportPropertyChanging("custom_script");
                _custom_script = StructuralObject.SetValidValue(value, true, "custom_script");
                ReportPropertyChanged("custom_script");
            }
        }
        private global::System.String _custom_script;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean fire_triggers_on_snapshot {
            get {
                return _fire_triggers_on_snapshot;
            }
            set {
                if (_fire_triggers_on_snapshot != value) {
                    ReportPropertyChanging("fire_triggers_on_snapshot");
                    _fire_triggers_on_snapshot = StructuralObject.SetValidValue(value, "fire_triggers_on_snapshot");
                    ReportPropertyChanged("fire_triggers_on_snapshot");
                }
            }
        }
        private global::System.Boolean _fire_triggers_on_snapshot;
    }

    #endregion
    
}
