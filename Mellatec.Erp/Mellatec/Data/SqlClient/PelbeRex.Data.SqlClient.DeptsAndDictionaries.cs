/*
 * Defines five Entity Framework entity objects in the PelbeRex_DevelopeModel namespace: Dept,
 * DescModuleInfo, Dictionary, DiscountType and DispatchOrderState. Each has a static factory that
 * sets only the non-nullable columns. Every scalar setter runs the same sequence of partial
 * Changing hook, ReportPropertyChanging, StructuralObject.SetValidValue, ReportPropertyChanged and
 * partial Changed hook. Only key setters skip that sequence for an unchanged value. DescModuleInfo
 * also exposes TaobaoItems, a related collection held by the RelationshipManager rather than by a
 * field. Dictionary, DiscountType and DispatchOrderState share many column names but differ in
 * which of them are nullable.
 */
using System;

namespace Mellatec.Data.SqlClient
{
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Serializable()]
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityType(NamespaceName="PelbeRex_DevelopeModel", Name="Dept")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public partial class Dept : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new Dept object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="name">Initial value of the Name property.</param>
        /// <param name="parentID">Initial value of the ParentID property.</param>
        public static Dept CreateDept(int id, global::System.String name, int parentID)
        {
            // The factory sets only the non-nullable properties: ID, Name and ParentID. Sequence
            // stays null. Name must not be null, or the Name setter throws.
            Dept dept = new Dept();
            // Each assignment goes through its setter, so ID, Name and ParentID each raise change
            // events on the fresh object. ID does so only when id is not 0, because the field
            // already starts at 0.
            dept.ID = id;
            dept.Name = name;
            // Nothing here compares parentID with id or checks that it names an existing Dept, so
            // CreateDept(5, name, 5) builds a Dept that lists itself as its parent.
            dept.ParentID = parentID;
            return dept;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int ID
        {
            get
            {
                // Returns the field directly, with no loading or validation, so reading ID never
                // raises an event.
                return _ID;
            }
            set
            {
                if (_ID != value)
                {
                    // The order is fixed: the partial Changing hook, then ReportPropertyChanging,
                    // then the assignment, then ReportPropertyChanged, then the Changed hook.
                    // Change tracking records the original value between the two Report calls, so
                    // moving the assignment outside them would lose the original value.
                    OnIDChanging(value);
                    ReportPropertyChanging("ID");
                    // The equality check above means assigning the current key again raises no
                    // change events. Only a real key change reaches ReportPropertyChanging, which
                    // Entity Framework rejects once the object is attached and tracked, so key
                    // edits belong before the entity is attached.
                    _ID = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "ID");
                    ReportPropertyChanged("ID");
                    // OnIDChanged runs last, after both the field and the tracker hold the new
                    // key. A body added elsewhere in this partial class therefore sees the updated
                    // ID.
                    OnIDChanged();
                }
            }
        }
        /// <summary>
        /// Defaults to 0, which is also what ID reports on a Dept built with new instead of
        /// CreateDept.
        /// </summary>
        private int _ID;
        /// <summary>
        /// A body supplied for this hook in another part of the partial class runs before
        /// ReportPropertyChanging, so throwing from it rejects the new key with no change reported.
        /// </summary>
        partial void OnIDChanging(int value);
        partial void OnIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Name
        {
            get
            {
                // Returns null on a Dept built with new until Name is assigned, even though the
                // column is non-nullable. The null check exists only in the setter, not in the
                // getter.
                return _Name;
            }
            set
            {
                // Unlike the key, this setter has no equality guard. Assigning the same value
                // still raises both events and can mark the entity as modified.
                OnNameChanging(value);
                ReportPropertyChanging("Name");
                // Passing false marks the string as non-nullable, so assigning null throws here
                // before any field changes. Because ReportPropertyChanging has already run,
                // observers may see a "changing" event with no matching "changed".
                _Name = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "Name");
                ReportPropertyChanged("Name");
                // OnNameChanged runs only when SetValidValue accepted the value, so a body for it
                // never sees a null Name arriving through this setter.
                OnNameChanged();
            }
        }
        private global::System.String _Name;
        /// <summary>
        /// OnNameChanging receives the incoming value, null included, because it runs before
        /// SetValidValue checks it.
        /// </summary>
        partial void OnNameChanging(global::System.String value);
        partial void OnNameChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int ParentID
        {
            get
            {
                // Returns the field as stored. Until it is assigned this is 0, and nothing tells
                // an unset ParentID apart from a real 0.
                return _ParentID;
            }
            set
            {
                // No equality guard: reassigning the same ParentID still reports a change and can
                // cause an update on save.
                OnParentIDChanging(value);
                ReportPropertyChanging("ParentID");
                // SetValidValue returns an int unchanged, so negative or zero ParentID values are
                // stored as given.
                _ParentID = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "ParentID");
                ReportPropertyChanged("ParentID");
                OnParentIDChanged();
            }
        }
        private int _ParentID;
        partial void OnParentIDChanging(int value);
        /// <summary>
        /// Like the other Changed hooks, this runs after the tracker has recorded the new ParentID,
        /// so reading ParentID inside it gives the new value.
        /// </summary>
        partial void OnParentIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> Sequence
        {
            get
            {
                return _Sequence;
            }
            set
            {
                OnSequenceChanging(value);
                ReportPropertyChanging("Sequence");
                // Null is a valid Sequence, so any ordering by it has to decide where null values
                // fall.
                _Sequence = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "Sequence");
                // ReportPropertyChanged fires even when the new Sequence equals the old one,
                // including null to null, because this setter has no equality check.
                ReportPropertyChanged("Sequence");
                OnSequenceChanged();
            }
        }
        /// <summary>
        /// A Nullable&lt;int&gt; field, so reading Sequence on a fresh Dept gives null rather than
        /// 0.
        /// </summary>
        private Nullable<int> _Sequence;
        partial void OnSequenceChanging(Nullable<int> value);
        partial void OnSequenceChanged();

        #endregion
    
    }

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Serializable()]
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityType(NamespaceName="PelbeRex_DevelopeModel", Name="DescModuleInfo")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public partial class DescModuleInfo : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new DescModuleInfo object.
        /// </summary>
        /// <param name="descModuleInfoId">Initial value of the DescModuleInfoId property.</param>
        public static DescModuleInfo CreateDescModuleInfo(global::System.Guid descModuleInfoId)
        {
            // Only the key is set here. AnchorModuleIds and Type start as null, and TaobaoItems
            // starts empty until it is loaded or filled.
            DescModuleInfo descModuleInfo = new DescModuleInfo();
            // DescModuleInfoId is the only key, and nothing here generates a Guid. The caller must
            // supply a distinct one for each new object.
            descModuleInfo.DescModuleInfoId = descModuleInfoId;
            return descModuleInfo;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Guid DescModuleInfoId
        {
            get
            {
                // Returns the stored Guid directly; only the setter applies the equality guard and
                // the change events.
                return _DescModuleInfoId;
            }
            set
            {
                // Key setter: reassigning the same Guid is a no-op with no events. A different
                // value on an attached entity is refused by change tracking, because the key
                // identifies the tracked row.
                if (_DescModuleInfoId != value)
                {
                    // Reached only for a different Guid. OnDescModuleInfoIdChanging sees the new
                    // value while the field still holds the old one.
                    OnDescModuleInfoIdChanging(value);
                    ReportPropertyChanging("DescModuleInfoId");
                    _DescModuleInfoId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "DescModuleInfoId");
                    ReportPropertyChanged("DescModuleInfoId");
                    OnDescModuleInfoIdChanged();
                }
            }
        }
        private global::System.Guid _DescModuleInfoId;
        partial void OnDescModuleInfoIdChanging(global::System.Guid value);
        /// <summary>
        /// Runs after the new key is stored and reported; a body for it can read DescModuleInfoId
        /// to get the new Guid.
        /// </summary>
        partial void OnDescModuleInfoIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String AnchorModuleIds
        {
            get
            {
                // Returned exactly as stored. Nothing in this class parses the string, so its
                // format is left to the code that reads it.
                return _AnchorModuleIds;
            }
            set
            {
                OnAnchorModuleIdsChanging(value);
                ReportPropertyChanging("AnchorModuleIds");
                // Passing true permits null, which matches IsNullable=true in the mapping.
                // Changing this flag without changing the mapping would make loads or saves
                // disagree with the model.
                _AnchorModuleIds = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "AnchorModuleIds");
                // Fires for every assignment, even when the string is unchanged, since no equality
                // check guards this setter.
                ReportPropertyChanged("AnchorModuleIds");
                OnAnchorModuleIdsChanged();
            }
        }
        private global::System.String _AnchorModuleIds;
        partial void OnAnchorModuleIdsChanging(global::System.String value);
        partial void OnAnchorModuleIdsChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<long> Type
        {
            get
            {
                return _Type;
            }
            set
            {
                OnTypeChanging(value);
                ReportPropertyChanging("Type");
                // A Nullable<long> passes straight through SetValidValue, so null and every long
                // value are stored. No range of allowed Type values is enforced here.
                _Type = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "Type");
                ReportPropertyChanged("Type");
                OnTypeChanged();
            }
        }
        /// <summary>
        /// Starts as null, the default of Nullable&lt;long&gt;.
        /// </summary>
        private Nullable<long> _Type;
        partial void OnTypeChanging(Nullable<long> value);
        partial void OnTypeChanged();

        #endregion
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_TaobaoItems_DescModuleInfos", "TaobaoItem")]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityCollection<TaobaoItem> TaobaoItems
        {
            get
            {
                // The collection belongs to the RelationshipManager and is not stored in a field.
                // Each get returns the tracked collection for the FK_TaobaoItems_DescModuleInfos
                // relation, loaded or not.
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<TaobaoItem>("PelbeRex_DevelopeModel.FK_TaobaoItems_DescModuleInfos", "TaobaoItem");
            }
            // DataMember marks this property while XmlIgnore and SoapIgnore exclude it. Only
            // DataContract serialization therefore carries TaobaoItems, and during deserialization
            // the collection comes back through this setter.
            set
            {
                // A null assignment is silently ignored rather than clearing the relation.
                // InitializeRelatedCollection accepts only a collection that is not yet attached
                // to another owner, which serialization typically supplies.
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<TaobaoItem>("PelbeRex_DevelopeModel.FK_TaobaoItems_DescModuleInfos", "TaobaoItem", value);
                }
            }
        }

        #endregion
    
    }

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Serializable()]
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityType(NamespaceName="PelbeRex_DevelopeModel", Name="Dictionary")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public partial class Dictionary : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new Dictionary object.
        /// </summary>
        /// <param name="dictionaryId">Initial value of the DictionaryId property.</param>
        /// <param name="code">Initial value of the Code property.</param>
        /// <param name="cnName">Initial value of the CnName property.</param>
        /// <param name="tableName">Initial value of the TableName property.</param>
        /// <param name="deletionStateCode">Initial value of the DeletionStateCode property.</param>
        /// <param name="uniqueId">Initial value of the UniqueId property.</param>
        public static Dictionary CreateDictionary(int dictionaryId, global::System.String code, global::System.String cnName, global::System.String tableName, global::System.Byte deletionStateCode, global::System.Guid uniqueId)
        {
            // Every non-nullable column is supplied here. code, cnName and tableName must be
            // non-null, or the matching setter throws while the object is only partly built. Audit
            // fields (CreateBy, CreateOn and the rest) stay null for the caller to fill.
            Dictionary dictionary = new Dictionary();
            // With a null code, the exception comes from the second assignment, so CnName,
            // TableName, DeletionStateCode and UniqueId are never reached.
            dictionary.DictionaryId = dictionaryId;
            dictionary.Code = code;
            dictionary.CnName = cnName;
            dictionary.TableName = tableName;
            // deletionStateCode has no default in this factory. The caller picks the Byte, and no
            // check here limits it to particular values.
            dictionary.DeletionStateCode = deletionStateCode;
            // The caller supplies UniqueId, because this factory does not generate one. Nothing in
            // this class makes two Dictionary rows hold different Guids.
            dictionary.UniqueId = uniqueId;
            return dictionary;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int DictionaryId
        {
            get
            {
                // Returns the stored key directly. On a Dictionary built with new and never
                // assigned, this is 0.
                return _DictionaryId;
            }
            set
            {
                // Reassigning the same key is silent. Changing it on an attached Dictionary is
                // refused by change tracking, so set it only through the factory or before
                // attaching.
                if (_DictionaryId != value)
                {
                    OnDictionaryIdChanging(value);
                    ReportPropertyChanging("DictionaryId");
                    // SetValidValue returns an int unchanged, so negative DictionaryId values are
                    // stored as well.
                    _DictionaryId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "DictionaryId");
                    ReportPropertyChanged("DictionaryId");
                    OnDictionaryIdChanged();
                }
            }
        }
        private int _DictionaryId;
        partial void OnDictionaryIdChanging(int value);
        partial void OnDictionaryIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Code
        {
            get
            {
                // Can return null on a Dictionary built with new and never given a Code. Only the
                // setter rejects null.
                return _Code;
            }
            set
            {
                OnCodeChanging(value);
                ReportPropertyChanging("Code");
                // Code is non-nullable, so null is rejected here by a thrown exception. The empty
                // string is still accepted.
                _Code = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "Code");
                // Reached only when Code was non-null, so listeners to PropertyChanged for Code
                // never see a null value arrive here.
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
                // EnName passes true, so assigning null clears it. Compare CnName below, which
                // passes false.
                _EnName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "EnName");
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
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CnName
        {
            get
            {
                // Like Code, this getter can still return null on an object built with new,
                // because the non-null rule lives only in the setter.
                return _CnName;
            }
            set
            {
                OnCnNameChanging(value);
                ReportPropertyChanging("CnName");
                // CnName is the one required name on Dictionary. EnName and VNName pass true and
                // may be null, but this one throws on null.
                _CnName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "CnName");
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
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String TableName
        {
            get
            {
                // TableName is returned as stored. This class never checks it against an actual
                // table, so any non-null text is accepted.
                return _TableName;
            }
            set
            {
                OnTableNameChanging(value);
                ReportPropertyChanging("TableName");
                // Non-nullable: null throws at this point. The factory therefore needs a non-null
                // tableName, or CreateDictionary fails partway through.
                _TableName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "TableName");
                ReportPropertyChanged("TableName");
                OnTableNameChanged();
            }
        }
        private global::System.String _TableName;
        partial void OnTableNameChanging(global::System.String value);
        partial void OnTableNameChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> ReadRightCode
        {
            get
            {
                return _ReadRightCode;
            }
            set
            {
                OnReadRightCodeChanging(value);
                ReportPropertyChanging("ReadRightCode");
                // This setter and the ModifyRightCode, DeleteRightCode and CreateRightCode setters
                // below are identical apart from the name. Each accepts null or any int, and
                // nothing here checks a range or any relation among the four.
                _ReadRightCode = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "ReadRightCode");
                ReportPropertyChanged("ReadRightCode");
                OnReadRightCodeChanged();
            }
        }
        private Nullable<int> _ReadRightCode;
        partial void OnReadRightCodeChanging(Nullable<int> value);
        partial void OnReadRightCodeChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> ModifyRightCode
        {
            get
            {
                return _ModifyRightCode;
            }
            set
            {
                OnModifyRightCodeChanging(value);
                ReportPropertyChanging("ModifyRightCode");
                // ModifyRightCode is independent of ReadRightCode. Setting one never changes or
                // validates the other.
                _ModifyRightCode = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "ModifyRightCode");
                ReportPropertyChanged("ModifyRightCode");
                OnModifyRightCodeChanged();
            }
        }
        private Nullable<int> _ModifyRightCode;
        partial void OnModifyRightCodeChanging(Nullable<int> value);
        partial void OnModifyRightCodeChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> DeleteRightCode
        {
            get
            {
                return _DeleteRightCode;
            }
            set
            {
                OnDeleteRightCodeChanging(value);
                ReportPropertyChanging("DeleteRightCode");
                // Null and any int pass through. A Dictionary created by the factory starts with
                // all four right codes null.
                _DeleteRightCode = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "DeleteRightCode");
                ReportPropertyChanged("DeleteRightCode");
                OnDeleteRightCodeChanged();
            }
        }
        private Nullable<int> _DeleteRightCode;
        partial void OnDeleteRightCodeChanging(Nullable<int> value);
        partial void OnDeleteRightCodeChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> CreateRightCode
        {
            get
            {
                return _CreateRightCode;
            }
            set
            {
                OnCreateRightCodeChanging(value);
                ReportPropertyChanging("CreateRightCode");
                // As with its three siblings, reassigning the same CreateRightCode still raises
                // both events.
                _CreateRightCode = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "CreateRightCode");
                ReportPropertyChanged("CreateRightCode");
                OnCreateRightCodeChanged();
            }
        }
        private Nullable<int> _CreateRightCode;
        partial void OnCreateRightCodeChanging(Nullable<int> value);
        partial void OnCreateRightCodeChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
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
                // Remark accepts null, and this setter checks no length.
                _Remark = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "Remark");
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
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Byte DeletionStateCode
        {
            get
            {
                return _DeletionStateCode;
            }
            set
            {
                OnDeletionStateCodeChanging(value);
                ReportPropertyChanging("DeletionStateCode");
                // On Dictionary this Byte is non-nullable and has no null state, so its default of
                // 0 stands until it is assigned. DiscountType and DispatchOrderState use
                // Nullable<Byte> for the same column name.
                _DeletionStateCode = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "DeletionStateCode");
                ReportPropertyChanged("DeletionStateCode");
                OnDeletionStateCodeChanged();
            }
        }
        /// <summary>
        /// Byte field starting at 0. CreateDictionary always assigns it from its deletionStateCode
        /// parameter.
        /// </summary>
        private global::System.Byte _DeletionStateCode;
        partial void OnDeletionStateCodeChanging(global::System.Byte value);
        partial void OnDeletionStateCodeChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> CreateBy
        {
            get
            {
                return _CreateBy;
            }
            set
            {
                OnCreateByChanging(value);
                ReportPropertyChanging("CreateBy");
                // CreateBy, CreateOn, ModifiedBy and ModifiedOn are plain nullable values. No
                // setter or factory here fills them in automatically or keeps them consistent with
                // each other.
                _CreateBy = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "CreateBy");
                ReportPropertyChanged("CreateBy");
                OnCreateByChanged();
            }
        }
        private Nullable<int> _CreateBy;
        partial void OnCreateByChanging(Nullable<int> value);
        partial void OnCreateByChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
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
                // CreateOn is stored exactly as passed, so its DateTime.Kind, local or UTC, is
                // whatever the caller used.
                _CreateOn = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "CreateOn");
                ReportPropertyChanged("CreateOn");
                OnCreateOnChanged();
            }
        }
        private Nullable<global::System.DateTime> _CreateOn;
        partial void OnCreateOnChanging(Nullable<global::System.DateTime> value);
        partial void OnCreateOnChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> ModifiedBy
        {
            get
            {
                return _ModifiedBy;
            }
            set
            {
                OnModifiedByChanging(value);
                ReportPropertyChanging("ModifiedBy");
                // Nothing ties ModifiedBy to CreateBy; both accept null or any int.
                _ModifiedBy = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "ModifiedBy");
                ReportPropertyChanged("ModifiedBy");
                OnModifiedByChanged();
            }
        }
        private Nullable<int> _ModifiedBy;
        partial void OnModifiedByChanging(Nullable<int> value);
        partial void OnModifiedByChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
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
                // ModifiedOn is not compared with CreateOn, so a ModifiedOn earlier than CreateOn
                // is stored without complaint.
                _ModifiedOn = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "ModifiedOn");
                ReportPropertyChanged("ModifiedOn");
                OnModifiedOnChanged();
            }
        }
        private Nullable<global::System.DateTime> _ModifiedOn;
        partial void OnModifiedOnChanging(Nullable<global::System.DateTime> value);
        partial void OnModifiedOnChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Guid UniqueId
        {
            get
            {
                // Returns the Guid given to CreateDictionary or assigned later. A Dictionary built
                // with new has never had this setter run.
                return _UniqueId;
            }
            set
            {
                OnUniqueIdChanging(value);
                ReportPropertyChanging("UniqueId");
                // UniqueId is required on Dictionary but nullable on DiscountType and
                // DispatchOrderState. Code that copies between these types has to handle null on
                // the other side.
                _UniqueId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "UniqueId");
                ReportPropertyChanged("UniqueId");
                OnUniqueIdChanged();
            }
        }
        private global::System.Guid _UniqueId;
        partial void OnUniqueIdChanging(global::System.Guid value);
        partial void OnUniqueIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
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
                // Assigning null after a value clears VNName and still raises both change events.
                _VNName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "VNName");
                ReportPropertyChanged("VNName");
                OnVNNameChanged();
            }
        }
        private global::System.String _VNName;
        partial void OnVNNameChanging(global::System.String value);
        partial void OnVNNameChanged();

        #endregion
    
    }

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Serializable()]
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityType(NamespaceName="PelbeRex_DevelopeModel", Name="DiscountType")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public partial class DiscountType : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new DiscountType object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        public static DiscountType CreateDiscountType(global::System.Byte id)
        {
            // Only the Byte key is set. Every other DiscountType column is nullable, including
            // DeletionStateCode and UniqueId, which are required on Dictionary.
            DiscountType discountType = new DiscountType();
            // ID starts at 0. CreateDiscountType(0) therefore leaves the object with no change
            // events raised, while any other id runs the guarded sequence once.
            discountType.ID = id;
            return discountType;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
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
                // The Byte key limits DiscountType to 256 distinct IDs (0 through 255). A value
                // such as 300 fails at compile time or wraps under an unchecked cast, so it never
                // reaches this setter as 300.
                if (_ID != value)
                {
                    OnIDChanging(value);
                    ReportPropertyChanging("ID");
                    _ID = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "ID");
                    ReportPropertyChanged("ID");
                    OnIDChanged();
                }
            }
        }
        private global::System.Byte _ID;
        partial void OnIDChanging(global::System.Byte value);
        partial void OnIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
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
                OnCodeChanging(value);
                ReportPropertyChanging("Code");
                // DiscountType.Code passes true and accepts null, unlike Dictionary.Code, which
                // rejects it.
                _Code = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "Code");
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
                // CnName passes true here, while Dictionary.CnName passes false, so a DiscountType
                // may leave every name column null.
                _CnName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "CnName");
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
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> DataIndex
        {
            get
            {
                return _DataIndex;
            }
            set
            {
                OnDataIndexChanging(value);
                ReportPropertyChanging("DataIndex");
                // DataIndex accepts null or any int. Nothing here keeps it unique across
                // DiscountType rows or within a range.
                _DataIndex = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "DataIndex");
                ReportPropertyChanged("DataIndex");
                OnDataIndexChanged();
            }
        }
        private Nullable<int> _DataIndex;
        partial void OnDataIndexChanging(Nullable<int> value);
        partial void OnDataIndexChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Byte> DeletionStateCode
        {
            get
            {
                // Returns null until assigned, because the factory does not set DeletionStateCode.
                return _DeletionStateCode;
            }
            set
            {
                OnDeletionStateCodeChanging(value);
                ReportPropertyChanging("DeletionStateCode");
                // Nullable here, so a null value is stored as-is. Dictionary.DeletionStateCode
                // cannot hold null.
                _DeletionStateCode = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "DeletionStateCode");
                ReportPropertyChanged("DeletionStateCode");
                OnDeletionStateCodeChanged();
            }
        }
        private Nullable<global::System.Byte> _DeletionStateCode;
        partial void OnDeletionStateCodeChanging(Nullable<global::System.Byte> value);
        partial void OnDeletionStateCodeChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> CreateBy
        {
            get
            {
                return _CreateBy;
            }
            set
            {
                OnCreateByChanging(value);
                ReportPropertyChanging("CreateBy");
                // The audit columns here match Dictionary's in type and nullability, unlike
                // DeletionStateCode and UniqueId.
                _CreateBy = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "CreateBy");
                ReportPropertyChanged("CreateBy");
                OnCreateByChanged();
            }
        }
        private Nullable<int> _CreateBy;
        partial void OnCreateByChanging(Nullable<int> value);
        partial void OnCreateByChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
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
                // As on Dictionary, CreateOn passes through SetValidValue unchanged and is not
                // filled in by this class.
                _CreateOn = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "CreateOn");
                ReportPropertyChanged("CreateOn");
                OnCreateOnChanged();
            }
        }
        private Nullable<global::System.DateTime> _CreateOn;
        partial void OnCreateOnChanging(Nullable<global::System.DateTime> value);
        partial void OnCreateOnChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> ModifiedBy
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
        private Nullable<int> _ModifiedBy;
        partial void OnModifiedByChanging(Nullable<int> value);
        partial void OnModifiedByChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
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
                // A ModifiedOn of null is stored as null; nothing falls back to CreateOn.
                _ModifiedOn = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "ModifiedOn");
                ReportPropertyChanged("ModifiedOn");
                OnModifiedOnChanged();
            }
        }
        private Nullable<global::System.DateTime> _ModifiedOn;
        partial void OnModifiedOnChanging(Nullable<global::System.DateTime> value);
        partial void OnModifiedOnChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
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
                // Remark accepts null, and no length is checked in this setter.
                _Remark = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "Remark");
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
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Guid> UniqueId
        {
            get
            {
                // Callers must test HasValue before using UniqueId, since a DiscountType made by
                // the factory holds null here.
                return _UniqueId;
            }
            set
            {
                OnUniqueIdChanging(value);
                ReportPropertyChanging("UniqueId");
                // Nullable Guid: null is accepted and stored. Dictionary's UniqueId has no null
                // state.
                _UniqueId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "UniqueId");
                ReportPropertyChanged("UniqueId");
                OnUniqueIdChanged();
            }
        }
        private Nullable<global::System.Guid> _UniqueId;
        partial void OnUniqueIdChanging(Nullable<global::System.Guid> value);
        partial void OnUniqueIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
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
                // ThName, IdName, KHName and VNName all use the same nullable string setter, and
                // CreateDiscountType sets none of them.
                _ThName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "ThName");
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
                // Null is accepted and no format is checked; IdName is stored as given.
                _IdName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "IdName");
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
                // Assigning the same KHName again still raises both events, since the setter has
                // no equality check.
                _KHName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "KHName");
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
                // VNName exists on Dictionary, DiscountType and DispatchOrderState, and it is
                // nullable on each.
                _VNName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "VNName");
                ReportPropertyChanged("VNName");
                OnVNNameChanged();
            }
        }
        private global::System.String _VNName;
        partial void OnVNNameChanging(global::System.String value);
        partial void OnVNNameChanged();

        #endregion
    
    }

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Serializable()]
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityType(NamespaceName="PelbeRex_DevelopeModel", Name="DispatchOrderState")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public partial class DispatchOrderState : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new DispatchOrderState object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        public static DispatchOrderState CreateDispatchOrderState(global::System.Byte id)
        {
            // Only the key is required. All names, audit fields and UniqueId start as null.
            DispatchOrderState dispatchOrderState = new DispatchOrderState();
            // DispatchOrderState's columns match DiscountType's in name, type and nullability,
            // except that it has no ThName, IdName or KHName. This factory therefore mirrors
            // CreateDiscountType.
            dispatchOrderState.ID = id;
            return dispatchOrderState;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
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
                // Same rule as DiscountType.ID: the Byte key allows 0 to 255, and an equal value
                // skips all change events.
                if (_ID != value)
                {
                    OnIDChanging(value);
                    ReportPropertyChanging("ID");
                    _ID = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "ID");
                    ReportPropertyChanged("ID");
                    OnIDChanged();
                }
            }
        }
        /// <summary>
        /// A Byte field starting at 0. ID alone forms the entity key, so two DispatchOrderState
        /// objects with the same ID share one key.
        /// </summary>
        private global::System.Byte _ID;
        partial void OnIDChanging(global::System.Byte value);
        partial void OnIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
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
                OnCodeChanging(value);
                ReportPropertyChanging("Code");
                // Code accepts null here, as on DiscountType and unlike Dictionary.
                _Code = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "Code");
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
                // CnName passes true, so null is stored; only Dictionary requires it.
                _CnName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "CnName");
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
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> DataIndex
        {
            get
            {
                return _DataIndex;
            }
            set
            {
                OnDataIndexChanging(value);
                ReportPropertyChanging("DataIndex");
                // DataIndex is an unchecked nullable int here, as on DiscountType. Code that sorts
                // by it must cope with nulls and with duplicate values.
                _DataIndex = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "DataIndex");
                ReportPropertyChanged("DataIndex");
                OnDataIndexChanged();
            }
        }
        private Nullable<int> _DataIndex;
        partial void OnDataIndexChanging(Nullable<int> value);
        partial void OnDataIndexChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Byte> DeletionStateCode
        {
            get
            {
                // Returns null until assigned, because CreateDispatchOrderState never sets
                // DeletionStateCode.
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
        private Nullable<global::System.Byte> _DeletionStateCode;
        partial void OnDeletionStateCodeChanging(Nullable<global::System.Byte> value);
        partial void OnDeletionStateCodeChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> CreateBy
        {
            get
            {
                return _CreateBy;
            }
            set
            {
                OnCreateByChanging(value);
                ReportPropertyChanging("CreateBy");
                // CreateBy is stored as given, with no check against any other table.
                _CreateBy = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "CreateBy");
                ReportPropertyChanged("CreateBy");
                OnCreateByChanged();
            }
        }
        private Nullable<int> _CreateBy;
        partial void OnCreateByChanging(Nullable<int> value);
        partial void OnCreateByChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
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
                // Stored as passed, with no conversion of DateTime.Kind.
                _CreateOn = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "CreateOn");
                ReportPropertyChanged("CreateOn");
                OnCreateOnChanged();
            }
        }
        private Nullable<global::System.DateTime> _CreateOn;
        partial void OnCreateOnChanging(Nullable<global::System.DateTime> value);
        partial void OnCreateOnChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> ModifiedBy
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
        private Nullable<int> _ModifiedBy;
        partial void OnModifiedByChanging(Nullable<int> value);
        partial void OnModifiedByChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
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
                // ModifiedOn is independent of CreateOn here too; nothing orders the two dates.
                _ModifiedOn = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "ModifiedOn");
                ReportPropertyChanged("ModifiedOn");
                OnModifiedOnChanged();
            }
        }
        private Nullable<global::System.DateTime> _ModifiedOn;
        partial void OnModifiedOnChanging(Nullable<global::System.DateTime> value);
        partial void OnModifiedOnChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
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
                // Remark accepts null and any length in this setter.
                _Remark = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "Remark");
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
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Guid> UniqueId
        {
            get
            {
                // Returns null for a factory-built object, so reading UniqueId.Value before
                // assignment throws InvalidOperationException.
                return _UniqueId;
            }
            set
            {
                OnUniqueIdChanging(value);
                ReportPropertyChanging("UniqueId");
                // Null passes through SetValidValue unchanged, as on DiscountType.
                _UniqueId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "UniqueId");
                ReportPropertyChanged("UniqueId");
                OnUniqueIdChanged();
            }
        }
        private Nullable<global::System.Guid> _UniqueId;
        partial void OnUniqueIdChanging(Nullable<global::System.Guid> value);
        partial void OnUniqueIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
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
                // Follows the same nullable string pattern as the other name setters. Assigning
                // null to a VNName that is already null still raises both events.
                _VNName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "VNName");
                ReportPropertyChanged("VNName");
                OnVNNameChanged();
            }
        }
        private global::System.String _VNName;
        partial void OnVNNameChanging(global::System.String value);
        partial void OnVNNameChanged();

        #endregion
    
    }
}
