namespace Pelberex.Shop.Data.SqlClient
{
    using System;
    using System.ComponentModel;
    using System.Data.Entity.Core.EntityClient;
    using System.Data.Entity.Core.Objects;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_SellersModel", Name="SpecTemplateValues")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class SpecTemplateValues : EntityObject
    {
        public static SpecTemplateValues CreateSpecTemplateValues(global::System.Guid id, global::System.Guid templateId, global::System.String valueName, global::System.String valueCnName, global::System.String valueEnName, global::System.Int32 sort, global::System.DateTime creationTime)
        {
            SpecTemplateValues specTemplateValues = new SpecTemplateValues();
            specTemplateValues.Id = id;
            specTemplateValues.TemplateId = templateId;
            specTemplateValues.ValueName = valueName;
            specTemplateValues.ValueCnName = valueCnName;
            specTemplateValues.ValueEnName = valueEnName;
            specTemplateValues.Sort = sort;
            specTemplateValues.CreationTime = creationTime;
            return specTemplateValues;
        }
        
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
                if (_Id != value)
                {
                    ReportPropertyChanging("Id");
                    _Id = StructuralObject.SetValidValue(value, "Id");
                    ReportPropertyChanged("Id");
                }
            }
        }
        private global::System.Guid _Id;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid TemplateId
        {
            get
            {
                return _TemplateId;
            }
            set
            {
                ReportPropertyChanging("TemplateId");
                _TemplateId = StructuralObject.SetValidValue(value, "TemplateId");
                ReportPropertyChanged("TemplateId");
            }
        }
        private global::System.Guid _TemplateId;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String ValueName
        {
            get
            {
                return _ValueName;
            }
            set
            {
                ReportPropertyChanging("ValueName");
                _ValueName = StructuralObject.SetValidValue(value, false, "ValueName");
                ReportPropertyChanged("ValueName");
            }
        }
        private global::System.String _ValueName;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String ValueCnName
        {
            get
            {
                return _ValueCnName;
            }
            set
            {
                ReportPropertyChanging("ValueCnName");
                _ValueCnName = StructuralObject.SetValidValue(value, false, "ValueCnName");
                ReportPropertyChanged("ValueCnName");
            }
        }
        private global::System.String _ValueCnName;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String ValueEnName
        {
            get
            {
                return _ValueEnName;
            }
            set
            {
                ReportPropertyChanging("ValueEnName");
                _ValueEnName = StructuralObject.SetValidValue(value, false, "ValueEnName");
                ReportPropertyChanged("ValueEnName");
            }
        }
        private global::System.String _ValueEnName;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 Sort
        {
            get
            {
                return _Sort;
            }
            set
            {
                ReportPropertyChanging("Sort");
                _Sort = StructuralObject.SetValidValue(value, "Sort");
                ReportPropertyChanged("Sort");
            }
        }
        private global::System.Int32 _Sort;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime CreationTime
        {
            get
            {
                return _CreationTime;
            }
            set
            {
                ReportPropertyChanging("CreationTime");
                _CreationTime = StructuralObject.SetValidValue(value, "CreationTime");
                ReportPropertyChanged("CreationTime");
            }
        }
        private global::System.DateTime _CreationTime;

        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_SellersModel", "FK_SpecTemplateValues_SpecTemplates", "SpecTemplates")]
        public global::Pelberex.Shop.Data.SqlClient.SpecTemplates SpecTemplates
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Pelberex.Shop.Data.SqlClient.SpecTemplates>("PelbeRex_SellersModel.FK_SpecTemplateValues_SpecTemplates", "SpecTemplates").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Pelberex.Shop.Data.SqlClient.SpecTemplates>("PelbeRex_SellersModel.FK_SpecTemplateValues_SpecTemplates", "SpecTemplates").Value = value;
            }
        }
        
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<global::Pelberex.Shop.Data.SqlClient.SpecTemplates> SpecTemplatesReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Pelberex.Shop.Data.SqlClient.SpecTemplates>("PelbeRex_SellersModel.FK_SpecTemplateValues_SpecTemplates", "SpecTemplates");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::Pelberex.Shop.Data.SqlClient.SpecTemplates>("PelbeRex_SellersModel.FK_SpecTemplateValues_SpecTemplates", "SpecTemplates", value);
                }
            }
        }
    }
    
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_SellersModel", Name="sysdiagrams")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class sysdiagrams : EntityObject
    {
        public static sysdiagrams Createsysdiagrams(global::System.String name, global::System.Int32 principal_id, global::System.Int32 diagram_id)
        {
            sysdiagrams sysdiagrams = new sysdiagrams();
            sysdiagrams.name = name;
            sysdiagrams.principal_id = principal_id;
            sysdiagrams.diagram_id = diagram_id;
            return sysdiagrams;
        }
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String name
        {
            get
            {
                return _name;
            }
            set
            {
                ReportPropertyChanging("name");
                _name = StructuralObject.SetValidValue(value, false, "name");
                ReportPropertyChanged("name");
            }
        }
        private global::System.String _name;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 principal_id
        {
            get
            {
                return _principal_id;
            }
            set
            {
                ReportPropertyChanging("principal_id");
                _principal_id = StructuralObject.SetValidValue(value, "principal_id");
                ReportPropertyChanged("principal_id");
            }
        }
        private global::System.Int32 _principal_id;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 diagram_id
        {
            get
            {
                return _diagram_id;
            }
            set
            {
                if (_diagram_id != value)
                {
                    ReportPropertyChanging("diagram_id");
                    _diagram_id = StructuralObject.SetValidValue(value, "diagram_id");
                    ReportPropertyChanged("diagram_id");
                }
            }
        }
        private global::System.Int32 _diagram_id;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> version
        {
            get
            {
                return _version;
            }
            set
            {
                ReportPropertyChanging("version");
                _version = StructuralObject.SetValidValue(value, "version");
                ReportPropertyChanged("version");
            }
        }
        private Nullable<global::System.Int32> _version;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Byte[] definition
        {
            get
            {
                return StructuralObject.GetValidValue(_definition);
            }
            set
            {
                ReportPropertyChanging("definition");
                _definition = StructuralObject.SetValidValue(value, true, "definition");
                ReportPropertyChanged("definition");
            }
        }
        private global::System.Byte[] _definition;
    }
    
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_SellersModel", Name="WithdrawAuditlog")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class WithdrawAuditlog : EntityObject
    {
        public static WithdrawAuditlog CreateWithdrawAuditlog(global::System.Guid uniqueId, global::System.Byte statuId, global::System.String @operator, global::System.DateTime operateTime, global::System.Int64 operateUserId, global::System.Guid withdrawUniqueId)
        {
            WithdrawAuditlog withdrawAuditlog = new WithdrawAuditlog();
            withdrawAuditlog.UniqueId = uniqueId;
            withdrawAuditlog.StatuId = statuId;
            withdrawAuditlog.Operator = @operator;
            withdrawAuditlog.OperateTime = operateTime;
            withdrawAuditlog.OperateUserId = operateUserId;
            withdrawAuditlog.WithdrawUniqueId = withdrawUniqueId;
            return withdrawAuditlog;
        }
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid UniqueId
        {
            get
            {
                return _UniqueId;
            }
            set
            {
                if (_UniqueId != value)
                {
                    ReportPropertyChanging("UniqueId");
                    _UniqueId = StructuralObject.SetValidValue(value, "UniqueId");
                    ReportPropertyChanged("UniqueId");
                }
            }
        }
        private global::System.Guid _UniqueId;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte StatuId
        {
            get
            {
                return _StatuId;
            }
            set
            {
                ReportPropertyChanging("StatuId");
                _StatuId = StructuralObject.SetValidValue(value, "StatuId");
                ReportPropertyChanged("StatuId");
            }
        }
        private global::System.Byte _StatuId;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Operator
        {
            get
            {
                return _Operator;
            }
            set
            {
                ReportPropertyChanging("Operator");
                _Operator = StructuralObject.SetValidValue(value, false, "Operator");
                ReportPropertyChanged("Operator");
            }
        }
        private global::System.String _Operator;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime OperateTime
        {
            get
            {
                return _OperateTime;
            }
            set
            {
                ReportPropertyChanging("OperateTime");
                _OperateTime = StructuralObject.SetValidValue(value, "OperateTime");
                ReportPropertyChanged("OperateTime");
            }
        }
        private global::System.DateTime _OperateTime;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 OperateUserId
        {
            get
            {
                return _OperateUserId;
            }
            set
            {
                ReportPropertyChanging("OperateUserId");
                _OperateUserId = StructuralObject.SetValidValue(value, "OperateUserId");
                ReportPropertyChanged("OperateUserId");
            }
        }
        private global::System.Int64 _OperateUserId;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Remark
        {
            get
            {
                return _Remark;
            }
            set
            {
                ReportPropertyChanging("Remark");
                _Remark = StructuralObject.SetValidValue(value, true, "Remark");
                ReportPropertyChanged("Remark");
            }
        }
        private global::System.String _Remark;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid WithdrawUniqueId
        {
            get
            {
                return _WithdrawUniqueId;
            }
            set
            {
                ReportPropertyChanging("WithdrawUniqueId");
                _WithdrawUniqueId = StructuralObject.SetValidValue(value, "WithdrawUniqueId");
                ReportPropertyChanged("WithdrawUniqueId");
            }
        }
        private global::System.Guid _WithdrawUniqueId;
    }
}
