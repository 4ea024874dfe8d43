/*
 * Maps a status lookup row to an Entity Framework tracked entity and links it to its related
 * customer orders. Here only the key is non-nullable, so the factory takes just the id, and every
 * other scalar property accepts null. Each scalar setter calls, in order, the partial Changing
 * hook, ReportPropertyChanging, the validated store, ReportPropertyChanged and the partial Changed
 * hook. This lets the change tracker capture original and new values. CustomerOrders reads and
 * initializes the related collection through the entity's relationship manager, using a named
 * relationship and role, and it holds no collection field of its own.
 */
using System;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Data.Entity.Core.EntityClient;
using System.ComponentModel.DataAnnotations;

namespace Mellatec.Data.SqlClient
{
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="CommissionPaymentStatu")]
        [Serializable()]
        [DataContractAttribute(IsReference=true)]
        public partial class CommissionPaymentStatu : EntityObject
        {
            #region Factory Method
    
            /// <summary>
            /// Create a new CommissionPaymentStatu object.
            /// </summary>
            /// <param name="id">Initial value of the ID property.</param>
            public static CommissionPaymentStatu CreateCommissionPaymentStatu(global::System.Byte id)
            {
                // Only ID is required. DataIndex, DeletionStateCode, CreateBy, CreateOn,
                // ModifiedBy, ModifiedOn and UniqueId start as null, and the strings start as
                // null. This differs from CollectBoxStatu, whose factory must supply all of those
                // columns.
                CommissionPaymentStatu commissionPaymentStatu = new CommissionPaymentStatu();
                // The setter's guard compares against the default _ID of 0. So
                // CreateCommissionPaymentStatu(0) raises no notifications, while an id of 2 runs
                // the full hook and report sequence.
                commissionPaymentStatu.ID = id;
                // The returned object is not attached to any context. Adding it to one is up to
                // the caller.
                return commissionPaymentStatu;
            }

            #endregion

            #region Primitive Properties
    
            /// <summary>
            /// No Metadata Documentation available.
            /// </summary>
            [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
            [DataMemberAttribute()]
            public global::System.Byte ID
            {
                get
                {
                    return _ID;
                }
                set
                {
                    // This is the only setter in this class with an equality guard. Reassigning
                    // the current key, for example 1 over 1, does nothing, so a key that has not
                    // changed is never reported to the tracker.
                    if (_ID != value)
                    {
                        // The hook sees the new value before _ID changes and before the tracker is
                        // told, so an implementation that throws here leaves the key and the
                        // tracking state untouched.
                        OnIDChanging(value);
                        // The name passed must equal the mapped property name. The tracker uses it
                        // to look up the member and record its original value before the store
                        // below.
                        ReportPropertyChanging("ID");
                        // For a byte, SetValidValue returns the value as given, so any key from 0
                        // to 255 is accepted.
                        _ID = StructuralObject.SetValidValue(value);
                        // This must follow the matching ReportPropertyChanging call for the same
                        // name. Swapping the two calls or skipping the Changing call breaks the
                        // tracker's pairing.
                        ReportPropertyChanged("ID");
                        OnIDChanged();
                    }
                }
            }
            /// <summary>
            /// The byte key limits the table to 256 distinct keys, 0 through 255.
            /// </summary>
            private global::System.Byte _ID;
            /// <summary>
            /// This partial method has no body here. If no other part of the class implements it,
            /// the call above is removed entirely, along with evaluation of its argument.
            /// </summary>
            partial void OnIDChanging(global::System.Byte value);
            partial void OnIDChanged();
    
            /// <summary>
            /// No Metadata Documentation available.
            /// </summary>
            [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
            [DataMemberAttribute()]
            public global::System.String Code
            {
                get
                {
                    return _Code;
                }
                set
                {
                    // Code has no equality guard. Assigning the same string again still runs both
                    // hooks and both reports.
                    OnCodeChanging(value);
                    ReportPropertyChanging("Code");
                    // The true flag allows null, matching IsNullable=true. A null Code is stored
                    // without error.
                    _Code = StructuralObject.SetValidValue(value, true);
                    ReportPropertyChanged("Code");
                    OnCodeChanged();
                }
            }
            private global::System.String _Code;
            partial void OnCodeChanging(global::System.String value);
            partial void OnCodeChanged();
    
            /// <summary>
            /// No Metadata Documentation available.
            /// </summary>
            [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
            [DataMemberAttribute()]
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
                    _EnName = StructuralObject.SetValidValue(value, true);
                    ReportPropertyChanged("EnName");
                    OnEnNameChanged();
                }
            }
            private global::System.String _EnName;
            partial void OnEnNameChanging(global::System.String value);
            partial void OnEnNameChanged();
    
            /// <summary>
            /// No Metadata Documentation available.
            /// </summary>
            [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
            [DataMemberAttribute()]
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
                    // Unlike CnName in CollectBoxStatu, this CnName passes true, so null is
                    // accepted here and no exception is raised.
                    _CnName = StructuralObject.SetValidValue(value, true);
                    ReportPropertyChanged("CnName");
                    OnCnNameChanged();
                }
            }
            private global::System.String _CnName;
            partial void OnCnNameChanging(global::System.String value);
            partial void OnCnNameChanged();
    
            /// <summary>
            /// No Metadata Documentation available.
            /// </summary>
            [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
            [DataMemberAttribute()]
            public global::System.Nullable<global::System.Int32> DataIndex
            {
                get
                {
                    return _DataIndex;
                }
                set
                {
                    // The hook receives a Nullable<int>, so an implementation must handle a null
                    // value as well as any integer.
                    OnDataIndexChanging(value);
                    ReportPropertyChanging("DataIndex");
                    // The nullable overload of SetValidValue returns its argument, so both null
                    // and any integer are stored as given.
                    _DataIndex = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("DataIndex");
                    OnDataIndexChanged();
                }
            }
            /// <summary>
            /// Because this is Nullable&lt;int&gt;, a new object holds null rather than 0. Code
            /// that reads DataIndex must check HasValue or use a fallback.
            /// </summary>
            private Nullable<global::System.Int32> _DataIndex;
            partial void OnDataIndexChanging(global::System.Nullable<global::System.Int32> value);
            partial void OnDataIndexChanged();
    
            /// <summary>
            /// No Metadata Documentation available.
            /// </summary>
            [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
            [DataMemberAttribute()]
            public global::System.Nullable<global::System.Byte> DeletionStateCode
            {
                get
                {
                    return _DeletionStateCode;
                }
                set
                {
                    OnDeletionStateCodeChanging(value);
                    ReportPropertyChanging("DeletionStateCode");
                    // Null and any byte from 0 to 255 are both accepted. A null here is distinct
                    // from a code of 0.
                    _DeletionStateCode = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("DeletionStateCode");
                    OnDeletionStateCodeChanged();
                }
            }
            private Nullable<global::System.Byte> _DeletionStateCode;
            partial void OnDeletionStateCodeChanging(global::System.Nullable<global::System.Byte> value);
            partial void OnDeletionStateCodeChanged();
    
            /// <summary>
            /// No Metadata Documentation available.
            /// </summary>
            [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
            [DataMemberAttribute()]
            public global::System.Nullable<global::System.Int32> CreateBy
            {
                get
                {
                    return _CreateBy;
                }
                set
                {
                    OnCreateByChanging(value);
                    ReportPropertyChanging("CreateBy");
                    // Any int or null is stored without checking that it refers to a real row.
                    _CreateBy = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("CreateBy");
                    OnCreateByChanged();
                }
            }
            private Nullable<global::System.Int32> _CreateBy;
            partial void OnCreateByChanging(global::System.Nullable<global::System.Int32> value);
            partial void OnCreateByChanged();
    
            /// <summary>
            /// No Metadata Documentation available.
            /// </summary>
            [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
            [DataMemberAttribute()]
            public global::System.Nullable<global::System.DateTime> CreateOn
            {
                get
                {
                    return _CreateOn;
                }
                set
                {
                    OnCreateOnChanging(value);
                    ReportPropertyChanging("CreateOn");
                    // The nullable DateTime overload stores null or the given value without
                    // adjusting its Kind.
                    _CreateOn = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("CreateOn");
                    OnCreateOnChanged();
                }
            }
            /// <summary>
            /// The field starts as null on new objects, including those from the factory, since the
            /// factory sets only ID.
            /// </summary>
            private Nullable<global::System.DateTime> _CreateOn;
            partial void OnCreateOnChanging(global::System.Nullable<global::System.DateTime> value);
            partial void OnCreateOnChanged();
    
            /// <summary>
            /// No Metadata Documentation available.
            /// </summary>
            [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
            [DataMemberAttribute()]
            public global::System.Nullable<global::System.Int32> ModifiedBy
            {
                get
                {
                    return _ModifiedBy;
                }
                set
                {
                    OnModifiedByChanging(value);
                    ReportPropertyChanging("ModifiedBy");
                    _ModifiedBy = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ModifiedBy");
                    OnModifiedByChanged();
                }
            }
            private Nullable<global::System.Int32> _ModifiedBy;
            partial void OnModifiedByChanging(global::System.Nullable<global::System.Int32> value);
            partial void OnModifiedByChanged();
    
            /// <summary>
            /// No Metadata Documentation available.
            /// </summary>
            [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
            [DataMemberAttribute()]
            public global::System.Nullable<global::System.DateTime> ModifiedOn
            {
                get
                {
                    return _ModifiedOn;
                }
                set
                {
                    OnModifiedOnChanging(value);
                    ReportPropertyChanging("ModifiedOn");
                    // Nothing in this class stamps ModifiedOn automatically. It changes only when
                    // assigned.
                    _ModifiedOn = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ModifiedOn");
                    OnModifiedOnChanged();
                }
            }
            private Nullable<global::System.DateTime> _ModifiedOn;
            partial void OnModifiedOnChanging(global::System.Nullable<global::System.DateTime> value);
            partial void OnModifiedOnChanged();
    
            /// <summary>
            /// No Metadata Documentation available.
            /// </summary>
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
                    OnRemarkChanging(value);
                    ReportPropertyChanging("Remark");
                    _Remark = StructuralObject.SetValidValue(value, true);
                    ReportPropertyChanged("Remark");
                    OnRemarkChanged();
                }
            }
            private global::System.String _Remark;
            partial void OnRemarkChanging(global::System.String value);
            partial void OnRemarkChanged();
    
            /// <summary>
            /// No Metadata Documentation available.
            /// </summary>
            [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
            [DataMemberAttribute()]
            public global::System.Nullable<global::System.Guid> UniqueId
            {
                get
                {
                    return _UniqueId;
                }
                set
                {
                    OnUniqueIdChanging(value);
                    ReportPropertyChanging("UniqueId");
                    // Null and any Guid are accepted. No uniqueness check happens in this setter.
                    _UniqueId = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("UniqueId");
                    OnUniqueIdChanged();
                }
            }
            /// <summary>
            /// Starts as null, so UniqueId.Value throws InvalidOperationException until a value is
            /// assigned.
            /// </summary>
            private Nullable<global::System.Guid> _UniqueId;
            partial void OnUniqueIdChanging(global::System.Nullable<global::System.Guid> value);
            partial void OnUniqueIdChanged();
    
            /// <summary>
            /// No Metadata Documentation available.
            /// </summary>
            [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
            [DataMemberAttribute()]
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
                    _ThName = StructuralObject.SetValidValue(value, true);
                    ReportPropertyChanged("ThName");
                    OnThNameChanged();
                }
            }
            private global::System.String _ThName;
            partial void OnThNameChanging(global::System.String value);
            partial void OnThNameChanged();
    
            /// <summary>
            /// No Metadata Documentation available.
            /// </summary>
            [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
            [DataMemberAttribute()]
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
                    // Null is allowed, as for every string property in this class.
                    _IdName = StructuralObject.SetValidValue(value, true);
                    ReportPropertyChanged("IdName");
                    OnIdNameChanged();
                }
            }
            private global::System.String _IdName;
            partial void OnIdNameChanging(global::System.String value);
            partial void OnIdNameChanged();
    
            /// <summary>
            /// No Metadata Documentation available.
            /// </summary>
            [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
            [DataMemberAttribute()]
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
                    _KHName = StructuralObject.SetValidValue(value, true);
                    ReportPropertyChanged("KHName");
                    OnKHNameChanged();
                }
            }
            private global::System.String _KHName;
            partial void OnKHNameChanging(global::System.String value);
            partial void OnKHNameChanged();
    
            /// <summary>
            /// No Metadata Documentation available.
            /// </summary>
            [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
            [DataMemberAttribute()]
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
                    // VNName is the last scalar property. It uses the same unguarded sequence, so
                    // every assignment is reported to the tracker.
                    _VNName = StructuralObject.SetValidValue(value, true);
                    ReportPropertyChanged("VNName");
                    OnVNNameChanged();
                }
            }
            /// <summary>
            /// Only assignment fills this field, because the factory does not take this column.
            /// </summary>
            private global::System.String _VNName;
            partial void OnVNNameChanging(global::System.String value);
            partial void OnVNNameChanged();

            #endregion

            #region Navigation Properties
    
            /// <summary>
            /// No Metadata Documentation available.
            /// </summary>
            [XmlIgnoreAttribute()]
            [SoapIgnoreAttribute()]
            [DataMemberAttribute()]
            [EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_CustomerOrders_CommissionPaymentStatus", "CustomerOrder")]
            public EntityCollection<CustomerOrder> CustomerOrders
            {
                get
                {
                    // The collection comes from the relationship manager on each get, identified
                    // by the qualified relationship name and the target role name. Both strings
                    // must match the model, or the lookup fails. Orders that belong to the
                    // relationship appear in this collection, and adding or removing items changes
                    // the links, not this object's scalar fields.
                    return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<CustomerOrder>("PelbeRex_DevelopeModel.FK_CustomerOrders_CommissionPaymentStatus", "CustomerOrder");
                }
                // XmlIgnore and SoapIgnore keep this collection out of XML and SOAP serialization,
                // while DataMember includes it in data-contract serialization. IsReference=true on
                // the class lets data-contract serialization handle a status that refers to orders
                // that refer back to it.
                set
                {
                    // A null assignment is ignored silently, so the existing related collection
                    // stays in place. A non-null collection is handed to
                    // InitializeRelatedCollection under the same relationship and role names that
                    // the getter uses.
                    if ((value != null))
                    {
                        ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<CustomerOrder>("PelbeRex_DevelopeModel.FK_CustomerOrders_CommissionPaymentStatus", "CustomerOrder", value);
                    }
                }
            }

            #endregion

        }
}
