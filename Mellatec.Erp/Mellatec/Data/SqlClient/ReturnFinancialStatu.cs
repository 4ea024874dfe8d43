#pragma warning disable CS1591

namespace Mellatec.Data.SqlClient
{
    using System;
    using System.Data.Entity.Core.Objects;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    /// <summary>
    /// Lookup entity for the financial status of a return; same column layout and change-tracking
    /// pattern as the customer financial status.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="ReturnFinancialStatu")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    /// <summary>
    /// 退货财务状态
    /// </summary>
    public class ReturnFinancialStatu : EntityObject
    {
        /// <summary>
        /// Byte key, so the list holds at most 256 entries.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public byte ID
        {
            get
            {
                return _ID;
            }
            set
            {
                // Setting the key to its current value does nothing; change it only before the
                // entity is attached.
                if (_ID != value)
                {
                    // Only the tracker is notified; this class has no Changing or Changed hooks,
                    // so a key change runs no extra code.
                    ReportPropertyChanging("ID");
                    _ID = StructuralObject.SetValidValue(value, "ID");
                    ReportPropertyChanged("ID");
                }
            }
        }
        /// <summary>
        /// _ID starts at 0 in a new instance, and 0 is also a valid key value.
        /// </summary>
        private byte _ID;

        /// <summary>
        /// Code has no uniqueness or length check here; as far as this class is concerned, two rows
        /// may hold the same code.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Code
        {
            get
            {
                return _Code;
            }
            set
            {
                // String setters always report a change, even for an unchanged value.
                ReportPropertyChanging("Code");
                // The true argument permits null for this nullable column.
                _Code = StructuralObject.SetValidValue(value, true, "Code");
                // Because ReportPropertyChanged fires even when the new string equals the old one,
                // an attached entity can be marked modified without any real difference.
                ReportPropertyChanged("Code");
            }
        }
        private string _Code;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string EnName
        {
            get
            {
                return _EnName;
            }
            set
            {
                // Each name column is nullable and set independently, so a row may carry EnName
                // while CnName stays null.
                ReportPropertyChanging("EnName");
                _EnName = StructuralObject.SetValidValue(value, true, "EnName");
                ReportPropertyChanged("EnName");
            }
        }
        private string _EnName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string CnName
        {
            get
            {
                return _CnName;
            }
            set
            {
                ReportPropertyChanging("CnName");
                _CnName = StructuralObject.SetValidValue(value, true, "CnName");
                ReportPropertyChanged("CnName");
            }
        }
        private string _CnName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> DataIndex
        {
            // Values may repeat, so this class alone gives no defined order to two rows with the
            // same DataIndex.
            get
            {
                return _DataIndex;
            }
            set
            {
                // Sort order; null means no position is set.
                ReportPropertyChanging("DataIndex");
                _DataIndex = StructuralObject.SetValidValue(value, "DataIndex");
                ReportPropertyChanged("DataIndex");
            }
        }
        private Nullable<int> _DataIndex;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<byte> DeletionStateCode
        {
            get
            {
                return _DeletionStateCode;
            }
            set
            {
                // Soft-delete flag; filters must treat null explicitly.
                ReportPropertyChanging("DeletionStateCode");
                _DeletionStateCode = StructuralObject.SetValidValue(value, "DeletionStateCode");
                ReportPropertyChanged("DeletionStateCode");
            }
        }
        private Nullable<byte> _DeletionStateCode;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> CreateBy
        {
            get
            {
                return _CreateBy;
            }
            set
            {
                // CreateBy and ModifiedBy are nullable Int32, unlike the Int64 ids used by the
                // repurchase entities, so values above Int32.MaxValue cannot be stored.
                ReportPropertyChanging("CreateBy");
                _CreateBy = StructuralObject.SetValidValue(value, "CreateBy");
                ReportPropertyChanged("CreateBy");
            }
        }
        private Nullable<int> _CreateBy;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> CreateOn
        {
            get
            {
                return _CreateOn;
            }
            set
            {
                ReportPropertyChanging("CreateOn");
                // The audit timestamps are plain nullable values; nothing in this class fills
                // CreateOn or ModifiedOn automatically on insert or update.
                _CreateOn = StructuralObject.SetValidValue(value, "CreateOn");
                ReportPropertyChanged("CreateOn");
            }
        }
        private Nullable<global::System.DateTime> _CreateOn;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> ModifiedBy
        {
            get
            {
                return _ModifiedBy;
            }
            set
            {
                // Setting ModifiedBy does not touch ModifiedOn; the two audit fields are assigned
                // separately.
                ReportPropertyChanging("ModifiedBy");
                _ModifiedBy = StructuralObject.SetValidValue(value, "ModifiedBy");
                ReportPropertyChanged("ModifiedBy");
            }
        }
        private Nullable<int> _ModifiedBy;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> ModifiedOn
        {
            get
            {
                return _ModifiedOn;
            }
            set
            {
                ReportPropertyChanging("ModifiedOn");
                // ModifiedOn is stored as given, so DateTime kind and precision are whatever the
                // caller supplies.
                _ModifiedOn = StructuralObject.SetValidValue(value, "ModifiedOn");
                ReportPropertyChanged("ModifiedOn");
            }
        }
        private Nullable<global::System.DateTime> _ModifiedOn;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Remark
        {
            get
            {
                return _Remark;
            }
            set
            {
                ReportPropertyChanging("Remark");
                // Remark is free text with no length check in this setter.
                _Remark = StructuralObject.SetValidValue(value, true, "Remark");
                ReportPropertyChanged("Remark");
            }
        }
        private string _Remark;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Guid> UniqueId
        {
            get
            {
                return _UniqueId;
            }
            set
            {
                // Optional GUID beside the byte key; not generated here.
                ReportPropertyChanging("UniqueId");
                _UniqueId = StructuralObject.SetValidValue(value, "UniqueId");
                ReportPropertyChanged("UniqueId");
            }
        }
        private Nullable<global::System.Guid> _UniqueId;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string ThName
        {
            get
            {
                return _ThName;
            }
            set
            {
                ReportPropertyChanging("ThName");
                // ThName, IdName, KHName and VNName follow the same nullable string pattern as the
                // other name columns.
                _ThName = StructuralObject.SetValidValue(value, true, "ThName");
                ReportPropertyChanged("ThName");
            }
        }
        private string _ThName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string IdName
        {
            get
            {
                return _IdName;
            }
            set
            {
                ReportPropertyChanging("IdName");
                _IdName = StructuralObject.SetValidValue(value, true, "IdName");
                ReportPropertyChanged("IdName");
            }
        }
        private string _IdName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string KHName
        {
            get
            {
                return _KHName;
            }
            set
            {
                ReportPropertyChanging("KHName");
                _KHName = StructuralObject.SetValidValue(value, true, "KHName");
                ReportPropertyChanged("KHName");
            }
        }
        private string _KHName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string VNName
        {
            get
            {
                return _VNName;
            }
            set
            {
                ReportPropertyChanging("VNName");
                _VNName = StructuralObject.SetValidValue(value, true, "VNName");
                ReportPropertyChanged("VNName");
            }
        }
        private string _VNName;

        /// <summary>
        /// XmlIgnore and SoapIgnore keep the related orders out of XML and SOAP serialization,
        /// while DataMember includes them in DataContract serialization; there, IsReference=true on
        /// the class lets an order that points back to this status be written by reference instead
        /// of looping.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_ReturnOrders_ReturnFinancialStatus", "ReturnOrder")]
        public EntityCollection<ReturnOrder> ReturnOrders
        {
            // The collection belongs to the RelationshipManager rather than to a field of this
            // class.
            get
            {
                // The association name must match the model exactly; a mismatch fails only when
                // the property is read.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Mellatec.Data.SqlClient.ReturnOrder>("PelbeRex_DevelopeModel.FK_ReturnOrders_ReturnFinancialStatus", "ReturnOrder");
            }
            // DataContract deserialization assigns the collection through this setter, which hands
            // it to the RelationshipManager through InitializeRelatedCollection.
            set
            {
                // Null is ignored so the related collection always exists once requested.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Mellatec.Data.SqlClient.ReturnOrder>("PelbeRex_DevelopeModel.FK_ReturnOrders_ReturnFinancialStatus", "ReturnOrder", value);
                }
            }
        }

        /// <summary>
        /// Create a new ReturnFinancialStatu object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        public static ReturnFinancialStatu CreateReturnFinancialStatu(byte id)
        {
            // Only the required key is set; every other property starts null.
            ReturnFinancialStatu returnFinancialStatu = new ReturnFinancialStatu();
            // The field already holds 0 in a new instance, so CreateReturnFinancialStatu(0) raises
            // no notifications, while any other id reports a change.
            returnFinancialStatu.ID = id;
            return returnFinancialStatu;
        }
    }
}
