/*
 * Maps the RefundReason entity of the PelbeRex_DevelopeModel model. It has a byte key, a code, a
 * set of name columns, an ordering index, a deletion state, audit fields, a remark and a GUID,
 * plus the ReturnOrderItem rows linked through FK_ReturnOrderItems_RefundReasons. Every scalar
 * setter follows one order: the partial Changing hook with the new value, ReportPropertyChanging,
 * the write through StructuralObject.SetValidValue, ReportPropertyChanged, then the Changed hook.
 * Only ID guards against equal values. The navigation property keeps no field of its own and goes
 * through the entity's RelationshipManager.
 */
using System;

namespace Mellatec.Data.SqlClient
{
    #region Entities

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="RefundReason")]
    public partial class RefundReason : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new RefundReason object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        public static RefundReason CreateRefundReason(global::System.Byte id)
        {
            // Only the key is required; every other column of a reason is nullable and stays null
            // until set.
            RefundReason refundReason = new RefundReason();
            // For id 0 the setter's guard compares 0 with the default 0 and does nothing. Any
            // other id runs the hooks and reports exactly once.
            refundReason.ID = id;
            // The instance is returned unattached; nothing here adds it to a context, so it is not
            // saved until a caller adds it.
            return refundReason;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// The key is a byte, so there can be at most 256 distinct reason ids, from 0 to 255; a
        /// value outside that range cannot be represented.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Byte ID
        {
            get
            {
                return _ID;
            }
            set
            {
                // Equal values are skipped so re-setting the key of an attached reason does not
                // raise a key-change error; a different value on an attached entity still does.
                if (_ID != value)
                {
                    // A partial OnIDChanging that throws stops the assignment before anything is
                    // reported or written. When no implementation exists, the compiler removes the
                    // call.
                    OnIDChanging(value);
                    // Changing is reported before the write and Changed after it so the tracker
                    // captures the old value.
                    ReportPropertyChanging("ID");
                    // For a non-nullable byte, SetValidValue returns the value it was given, so
                    // the write stores the new key as is.
                    _ID = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "ID");
                    ReportPropertyChanged("ID");
                    // OnIDChanged runs after the tracker has recorded the change, so an
                    // implementation that reads ID sees the new key.
                    OnIDChanged();
                }
            }
        }
        /// <summary>
        /// Holds 0 on a new instance; only the ID setter writes it afterwards.
        /// </summary>
        private global::System.Byte _ID;
        partial void OnIDChanging(global::System.Byte value);
        partial void OnIDChanged();
    
        /// <summary>
        /// Code has no equality guard, like every string column here: assigning the same text twice
        /// reports two separate Changing/Changed pairs.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Code
        {
            get
            {
                return _Code;
            }
            set
            {
                // OnCodeChanging receives the incoming value while Code still returns the old one,
                // so an implementation can compare them.
                OnCodeChanging(value);
                ReportPropertyChanging("Code");
                // True allows null, so Code and each localized name may be cleared.
                _Code = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "Code");
                ReportPropertyChanged("Code");
                // OnCodeChanged fires after the change is reported. An assignment it makes to
                // another property starts its own, separate pair of reports.
                OnCodeChanged();
            }
        }
        private global::System.String _Code;
        partial void OnCodeChanging(global::System.String value);
        partial void OnCodeChanged();
    
        /// <summary>
        /// EnName is stored exactly as assigned; this setter does no trimming, length check or case
        /// change.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String EnName
        {
            get
            {
                return _EnName;
            }
            set
            {
                OnEnNameChanging(value);
                ReportPropertyChanging("EnName");
                _EnName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "EnName");
                // Each language name is a separate column with no fallback between them; a reader
                // must handle a null name for any language.
                ReportPropertyChanged("EnName");
                OnEnNameChanged();
            }
        }
        private global::System.String _EnName;
        partial void OnEnNameChanging(global::System.String value);
        partial void OnEnNameChanged();
    
        /// <summary>
        /// CnName follows the same null rule and setter order as EnName. The columns are written
        /// independently, so setting one never affects another.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CnName
        {
            get
            {
                return _CnName;
            }
            set
            {
                OnCnNameChanging(value);
                ReportPropertyChanging("CnName");
                _CnName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "CnName");
                ReportPropertyChanged("CnName");
                OnCnNameChanged();
            }
        }
        private global::System.String _CnName;
        partial void OnCnNameChanging(global::System.String value);
        partial void OnCnNameChanged();
    
        /// <summary>
        /// Nullable, so code that sorts by DataIndex must decide where reasons without an index go.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> DataIndex
        {
            get
            {
                return _DataIndex;
            }
            set
            {
                OnDataIndexChanging(value);
                ReportPropertyChanging("DataIndex");
                // SetValidValue passes a null Nullable<int> through, so assigning null clears the
                // index instead of storing 0.
                _DataIndex = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "DataIndex");
                ReportPropertyChanged("DataIndex");
                OnDataIndexChanged();
            }
        }
        /// <summary>
        /// Defaults to null, not 0, so a reason built by CreateRefundReason has no index until one
        /// is assigned.
        /// </summary>
        private Nullable<global::System.Int32> _DataIndex;
        partial void OnDataIndexChanging(Nullable<global::System.Int32> value);
        partial void OnDataIndexChanged();
    
        /// <summary>
        /// Only stored and reported here; no rows are filtered by this value in this class.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Byte> DeletionStateCode
        {
            // Here the deletion state is Nullable<byte>, so null is a state separate from 0 to
            // 255. Code written for the non-nullable byte on RefundIncomeStatu or
            // RefundPaymentStatu has to check HasValue first.
            get
            {
                return _DeletionStateCode;
            }
            set
            {
                OnDeletionStateCodeChanging(value);
                ReportPropertyChanging("DeletionStateCode");
                _DeletionStateCode = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "DeletionStateCode");
                ReportPropertyChanged("DeletionStateCode");
                OnDeletionStateCodeChanged();
            }
        }
        /// <summary>
        /// Null on a new reason; CreateRefundReason never sets it.
        /// </summary>
        private Nullable<global::System.Byte> _DeletionStateCode;
        partial void OnDeletionStateCodeChanging(Nullable<global::System.Byte> value);
        partial void OnDeletionStateCodeChanged();
    
        /// <summary>
        /// The audit fields of a reason are nullable ints, unlike the Int64, non-nullable audit
        /// fields of RefundPayOutBill; the two cannot be copied between each other without
        /// conversion and null handling.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> CreateBy
        {
            get
            {
                return _CreateBy;
            }
            set
            {
                OnCreateByChanging(value);
                ReportPropertyChanging("CreateBy");
                // Nothing here fills in CreateBy, CreateOn, ModifiedBy or ModifiedOn
                // automatically; each changes only when a caller assigns it.
                _CreateBy = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "CreateBy");
                ReportPropertyChanged("CreateBy");
                OnCreateByChanged();
            }
        }
        private Nullable<global::System.Int32> _CreateBy;
        partial void OnCreateByChanging(Nullable<global::System.Int32> value);
        partial void OnCreateByChanged();
    
        /// <summary>
        /// CreateOn is kept as the DateTime that was assigned, whatever its Kind; the setter does
        /// no conversion.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.DateTime> CreateOn
        {
            get
            {
                return _CreateOn;
            }
            set
            {
                OnCreateOnChanging(value);
                ReportPropertyChanging("CreateOn");
                _CreateOn = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "CreateOn");
                ReportPropertyChanged("CreateOn");
                OnCreateOnChanged();
            }
        }
        private Nullable<global::System.DateTime> _CreateOn;
        partial void OnCreateOnChanging(Nullable<global::System.DateTime> value);
        partial void OnCreateOnChanged();
    
        /// <summary>
        /// ModifiedBy is not linked to CreateBy. Changing other columns does not update it.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> ModifiedBy
        {
            get
            {
                return _ModifiedBy;
            }
            set
            {
                OnModifiedByChanging(value);
                ReportPropertyChanging("ModifiedBy");
                _ModifiedBy = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "ModifiedBy");
                ReportPropertyChanged("ModifiedBy");
                OnModifiedByChanged();
            }
        }
        private Nullable<global::System.Int32> _ModifiedBy;
        partial void OnModifiedByChanging(Nullable<global::System.Int32> value);
        partial void OnModifiedByChanged();
    
        /// <summary>
        /// No ordering between CreateOn and ModifiedOn is checked, so ModifiedOn may be null,
        /// earlier than CreateOn, or equal to it.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.DateTime> ModifiedOn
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
        private Nullable<global::System.DateTime> _ModifiedOn;
        partial void OnModifiedOnChanging(Nullable<global::System.DateTime> value);
        partial void OnModifiedOnChanged();
    
        /// <summary>
        /// Remark is free text. Null is allowed and the setter order is the same as for the name
        /// columns.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Remark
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
        private global::System.String _Remark;
        partial void OnRemarkChanging(global::System.String value);
        partial void OnRemarkChanged();
    
        /// <summary>
        /// Nullable here, while UniqueId on RefundPayOutBill is not; null and Guid.Empty are
        /// distinct values.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Guid> UniqueId
        {
            get
            {
                return _UniqueId;
            }
            set
            {
                OnUniqueIdChanging(value);
                ReportPropertyChanging("UniqueId");
                // Assigning Guid.Empty stores a value, so HasValue is true; only null clears the
                // column. No GUID is generated when it is left null.
                _UniqueId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "UniqueId");
                ReportPropertyChanged("UniqueId");
                OnUniqueIdChanged();
            }
        }
        /// <summary>
        /// Starts null for every reason built by the factory.
        /// </summary>
        private Nullable<global::System.Guid> _UniqueId;
        partial void OnUniqueIdChanging(Nullable<global::System.Guid> value);
        partial void OnUniqueIdChanged();
    
        /// <summary>
        /// ThName, IdName, KHName and VNName repeat the EnName setter under their own names. Each
        /// passes its own property name to the report calls and to SetValidValue, and the tracker
        /// looks up the mapped member by that name.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ThName
        {
            get
            {
                return _ThName;
            }
            set
            {
                OnThNameChanging(value);
                ReportPropertyChanging("ThName");
                _ThName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "ThName");
                ReportPropertyChanged("ThName");
                OnThNameChanged();
            }
        }
        private global::System.String _ThName;
        partial void OnThNameChanging(global::System.String value);
        partial void OnThNameChanged();
    
        /// <summary>
        /// IdName is not compared with any other column, so any name column may be null while
        /// others hold text.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String IdName
        {
            get
            {
                return _IdName;
            }
            set
            {
                OnIdNameChanging(value);
                ReportPropertyChanging("IdName");
                _IdName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "IdName");
                ReportPropertyChanged("IdName");
                OnIdNameChanged();
            }
        }
        private global::System.String _IdName;
        partial void OnIdNameChanging(global::System.String value);
        partial void OnIdNameChanged();
    
        /// <summary>
        /// KHName accepts null and reports every assignment, even one that repeats the current
        /// value.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String KHName
        {
            get
            {
                return _KHName;
            }
            set
            {
                OnKHNameChanging(value);
                ReportPropertyChanging("KHName");
                _KHName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "KHName");
                ReportPropertyChanged("KHName");
                OnKHNameChanged();
            }
        }
        private global::System.String _KHName;
        partial void OnKHNameChanging(global::System.String value);
        partial void OnKHNameChanged();
    
        /// <summary>
        /// VNName is written and reported on its own, in the same order as every other string
        /// column.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String VNName
        {
            get
            {
                return _VNName;
            }
            set
            {
                OnVNNameChanging(value);
                ReportPropertyChanging("VNName");
                _VNName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "VNName");
                ReportPropertyChanged("VNName");
                OnVNNameChanged();
            }
        }
        private global::System.String _VNName;
        partial void OnVNNameChanging(global::System.String value);
        partial void OnVNNameChanged();

        #endregion
    
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_ReturnOrderItems_RefundReasons", "ReturnOrderItem")]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityCollection<ReturnOrderItem> ReturnOrderItems
        {
            // The relationship string here must equal the association named in the attribute
            // above, with the model namespace prepended, for the relationship manager to resolve
            // the related end.
            get
            {
                // Returns the tracked collection of return order items that point to this reason;
                // changes to it change the relationship.
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ReturnOrderItem>("PelbeRex_DevelopeModel.FK_ReturnOrderItems_RefundReasons", "ReturnOrderItem");
            }
            // DataMember lets data-contract serialization assign the collection through this
            // setter. XmlIgnore and SoapIgnore keep the property out of XML and SOAP
            // serialization.
            set
            {
                // Null is ignored, so assigning null never clears the linked items.
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ReturnOrderItem>("PelbeRex_DevelopeModel.FK_ReturnOrderItems_RefundReasons", "ReturnOrderItem", value);
                }
            }
        }

        #endregion
    }

    #endregion

}
