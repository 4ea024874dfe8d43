/*
 * Maps one row of the return freight pay-mode lookup table onto an Entity Framework ObjectContext
 * entity, and turns off the missing-XML-doc warning CS1591 for the rest of the file. Each scalar
 * property keeps a private backing field and writes through ReportPropertyChanging, SetValidValue
 * and ReportPropertyChanged in that order, so the context's change tracker is told about a change
 * both before and after the field moves. The two collection properties hold no fields and resolve
 * related freight records and return orders through the entity's RelationshipManager by
 * association name. The static factory builds a detached instance with only the key set, and every
 * other column starts null.
 */
#pragma warning disable CS1591

namespace Mellatec.Data.SqlClient
{
    using System;
    using System.Data.Entity.Core.Objects;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    /// <summary>
    /// Lookup entity for who pays return freight; linked both to return orders and to express
    /// freight records.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="ReturnFreightPayMode")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    /// <summary>
    /// 退货运费支付方式
    /// </summary>
    public class ReturnFreightPayMode : EntityObject
    {
        /// <summary>
        /// Byte key, limiting the list to 256 entries.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public byte ID
        {
            get
            {
                // Returns the stored key; a new instance reads 0 until a key is assigned or the
                // row is loaded.
                return _ID;
            }
            set
            {
                // No change is reported when the key is set to the same value; change keys only on
                // detached entities.
                if (_ID != value)
                {
                    // The changing notice has to come before the field write, so a tracking
                    // context can still read the value that is about to be replaced.
                    ReportPropertyChanging("ID");
                    // For a byte the value passes through unchanged; the type alone bounds it, so
                    // 255 is the largest possible key.
                    _ID = StructuralObject.SetValidValue(value, "ID");
                    // Sent only after the field holds the new key, so listeners see the final
                    // value.
                    ReportPropertyChanged("ID");
                }
            }
        }
        /// <summary>
        /// Backing field for ID; it defaults to 0, which is also what the factory overwrites.
        /// </summary>
        private byte _ID;

        /// <summary>
        /// IsNullable=true here agrees with the true flag the setter passes, so the model and the
        /// runtime check both allow a null code.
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
                // String setters report a change on every assignment, even an identical one.
                ReportPropertyChanging("Code");
                // Null is accepted because the flag passed is true.
                _Code = StructuralObject.SetValidValue(value, true, "Code");
                // Both notifications name "Code", which must match the property name so the
                // tracker ties the change to the mapped column.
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
                ReportPropertyChanging("EnName");
                // As with Code, passing true lets null through; with false, SetValidValue would
                // throw on a null name instead of storing it.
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
                // Same pattern as EnName: both name columns are optional, and neither is checked
                // against the other.
                _CnName = StructuralObject.SetValidValue(value, true, "CnName");
                ReportPropertyChanged("CnName");
            }
        }
        private string _CnName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> DataIndex
        {
            get
            {
                // Null means no sort position was ever set; ordering with nulls first or last is
                // the reader's choice.
                return _DataIndex;
            }
            set
            {
                // Sort order; nullable, so callers choose where unordered rows go.
                ReportPropertyChanging("DataIndex");
                // For a nullable int, SetValidValue returns the value as given, null included, so
                // no range check applies here.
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
                // A row loaded with no flag reads null here, which is a separate case from a
                // stored 0.
                return _DeletionStateCode;
            }
            set
            {
                // Soft-delete flag as a nullable byte; any filter must decide how null is treated.
                ReportPropertyChanging("DeletionStateCode");
                // The value is stored without translation; this class gives no meaning to any
                // particular code.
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
                // None of the audit fields (CreateBy, CreateOn, ModifiedBy, ModifiedOn) is stamped
                // by this class; each holds only what a caller or the database row supplies.
                return _CreateBy;
            }
            set
            {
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
                // The DateTime is returned as stored, with no conversion between time zones or
                // kinds.
                return _CreateOn;
            }
            set
            {
                ReportPropertyChanging("CreateOn");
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
                ReportPropertyChanging("ModifiedBy");
                // Same write order as every other scalar setter: changing notice, stored value,
                // changed notice.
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
                // There is no check that ModifiedOn is later than CreateOn; any pair of values is
                // accepted.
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
                // Free text, stored without any length check; null is allowed through the true
                // flag.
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
                // Optional GUID beside the byte key; nothing here assigns it.
                ReportPropertyChanging("UniqueId");
                // A nullable Guid passes through SetValidValue unchanged, so an empty Guid and
                // null are both kept as given.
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
                // ThName, IdName, KHName and VNName repeat the EnName setter exactly, apart from
                // the name string, which must match the property.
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
                // Null is accepted here, as in each of the optional name setters.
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
                // The string passed to both notifications must stay "KHName" if the property is
                // renamed in the model.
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
                // Last scalar column; the setter follows the same three-step order as the others.
                _VNName = StructuralObject.SetValidValue(value, true, "VNName");
                ReportPropertyChanged("VNName");
            }
        }
        private string _VNName;

        /// <summary>
        /// Freight records paid under this mode; hidden from XML and SOAP serialization but kept in
        /// data contracts.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_ExpressFreightRecords_ReturnFreightPayMode", "ExpressFreightRecord")]
        public EntityCollection<ExpressFreightRecord> ExpressFreightRecords
        {
            // No field backs this property; each read asks the RelationshipManager for the
            // collection, which is empty on a new detached entity until records are added or
            // loaded.
            get
            {
                // This association name must match the model's freight-record relationship
                // exactly.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Mellatec.Data.SqlClient.ExpressFreightRecord>("PelbeRex_DevelopeModel.FK_ExpressFreightRecords_ReturnFreightPayMode", "ExpressFreightRecord");
            }
            // Because the property is a DataMember, data-contract deserialization can restore the
            // collection through this setter; outside that, related records are normally added to
            // the returned collection rather than assigned.
            set
            {
                // A null value is skipped so the collection is never cleared by assignment.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Mellatec.Data.SqlClient.ExpressFreightRecord>("PelbeRex_DevelopeModel.FK_ExpressFreightRecords_ReturnFreightPayMode", "ExpressFreightRecord", value);
                }
            }
        }

        /// <summary>
        /// Return orders using this freight pay mode; a second, independent association on the same
        /// entity.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_ReturnOrders_ReturnFreightPayMode", "ReturnOrder")]
        public EntityCollection<ReturnOrder> ReturnOrders
        {
            // Resolved the same way as the freight-record collection: by association name and
            // role, not from a stored field.
            get
            {
                // Keep this name distinct from the freight-record association; swapping them binds
                // the wrong relationship.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Mellatec.Data.SqlClient.ReturnOrder>("PelbeRex_DevelopeModel.FK_ReturnOrders_ReturnFreightPayMode", "ReturnOrder");
            }
            // Because this collection is separate from ExpressFreightRecords, loading or changing
            // one leaves the other untouched.
            set
            {
                // Null assignment is ignored, as with the freight-record collection.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Mellatec.Data.SqlClient.ReturnOrder>("PelbeRex_DevelopeModel.FK_ReturnOrders_ReturnFreightPayMode", "ReturnOrder", value);
                }
            }
        }

        /// <summary>
        /// Create a new ReturnFreightPayMode object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        public static ReturnFreightPayMode CreateReturnFreightPayMode(byte id)
        {
            // Only the key is required; all remaining properties begin null.
            ReturnFreightPayMode returnFreightPayMode = new ReturnFreightPayMode();
            // Assigning through the property rather than the field still runs the change notices,
            // which do nothing while the new entity is attached to no context; for example, id 3
            // gives ID 3 with Code, DataIndex and every other column null.
            returnFreightPayMode.ID = id;
            // The entity is returned detached, and is saved only once the caller adds it to a
            // context.
            return returnFreightPayMode;
        }
    }
}
