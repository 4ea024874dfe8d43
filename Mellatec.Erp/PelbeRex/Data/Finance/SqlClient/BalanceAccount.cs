/*
 * Maps a finance balance account row onto an Entity Framework EntityObject so that an object
 * context can track and save it. The static factory fills the eleven non-nullable members through
 * the same property setters that tracking uses. Each scalar setter wraps its write in
 * ReportPropertyChanging and ReportPropertyChanged, so the change tracker sees both the old and
 * the new value. The PayPalType navigation and its reference both read and write the
 * FK_BalanceAccounts_PayPalTypes relationship through the entity's RelationshipManager. That is
 * the same relationship whose foreign key value the scalar PayPalTypeId holds.
 */
using System;
using System.Data.Entity.Core.Objects.DataClasses;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace PelbeRex.Data.Finance.SqlClient
{
    /// <summary>
    /// Entity for the BalanceAccount type. It links to PayPalType through both the scalar
    /// PayPalTypeId and the PayPalType navigation property.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_Finance", Name="BalanceAccount")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class BalanceAccount : EntityObject
    {
        /// <summary>
        /// Only non-nullable members are parameters. AccountType, Description and LinkId start as
        /// null and are set afterwards if needed.
        /// </summary>
        public static BalanceAccount CreateBalanceAccount(global::System.Guid accountId, global::System.String accountName, global::System.Byte payPalTypeId, global::System.Int64 createdById, global::System.String createdByName, global::System.DateTime createdOn, global::System.Int64 modifiedById, global::System.String modifiedByName, global::System.DateTime modifiedOn, global::System.Byte deletionStateCode, global::System.Guid uniqueId)
        {
            // Each assignment below goes through its property setter, not the backing field, so
            // the string null rule already applies here. A null accountName, createdByName or
            // modifiedByName throws before the object is returned.
            BalanceAccount balanceAccount = new BalanceAccount();
            balanceAccount.AccountId = accountId;
            balanceAccount.AccountName = accountName;
            // Only the foreign key value is set. The PayPalType navigation is not assigned, so no
            // related entity comes with the new object.
            balanceAccount.PayPalTypeId = payPalTypeId;
            balanceAccount.CreatedById = createdById;
            balanceAccount.CreatedByName = createdByName;
            balanceAccount.CreatedOn = createdOn;
            balanceAccount.ModifiedById = modifiedById;
            balanceAccount.ModifiedByName = modifiedByName;
            balanceAccount.ModifiedOn = modifiedOn;
            balanceAccount.DeletionStateCode = deletionStateCode;
            balanceAccount.UniqueId = uniqueId;
            // The object is returned unattached. Nothing here adds it to a context, so it is saved
            // only once the caller adds it.
            return balanceAccount;
        }

        
        /// <summary>
        /// Key property, guarded against same-value writes like every entity key here.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid AccountId
        {
            get
            {
                return _AccountId;
            }
            set
            {
                // An equal write skips both change reports, so assigning the key its current value
                // does not register as a change to the key. The non-key setters below have no such
                // check.
                if (_AccountId != value)
                {
                    ReportPropertyChanging("AccountId");
                    // For a Guid, SetValidValue only passes the value through, so any Guid is
                    // accepted and no range applies.
                    _AccountId = StructuralObject.SetValidValue(value, "AccountId");
                    ReportPropertyChanged("AccountId");
                }
            }
        }
        private global::System.Guid _AccountId;
        
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String AccountName
        {
            get
            {
                return _AccountName;
            }
            set
            {
                // There is no equality check, so writing the same name again still sends both
                // reports to the tracker.
                ReportPropertyChanging("AccountName");
                // Null is rejected because the column is declared non-nullable.
                _AccountName = StructuralObject.SetValidValue(value, false, "AccountName");
                ReportPropertyChanged("AccountName");
            }
        }
        private global::System.String _AccountName;
        
        
        /// <summary>
        /// Foreign key value for FK_BalanceAccounts_PayPalTypes. Setting it and setting PayPalType
        /// describe the same relationship, so the two should agree when both are used.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte PayPalTypeId
        {
            get
            {
                return _PayPalTypeId;
            }
            set
            {
                ReportPropertyChanging("PayPalTypeId");
                // The whole byte range 0 to 255 is accepted. Nothing in this setter checks that
                // the id matches a PayPalType row.
                _PayPalTypeId = StructuralObject.SetValidValue(value, "PayPalTypeId");
                ReportPropertyChanged("PayPalTypeId");
            }
        }
        private global::System.Byte _PayPalTypeId;
        
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Byte> AccountType
        {
            get
            {
                return _AccountType;
            }
            set
            {
                ReportPropertyChanging("AccountType");
                // Null clears the value. Unlike PayPalTypeId, this nullable byte carries no
                // declared relationship on this class.
                _AccountType = StructuralObject.SetValidValue(value, "AccountType");
                ReportPropertyChanged("AccountType");
            }
        }
        private Nullable<global::System.Byte> _AccountType;
        
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Description
        {
            get
            {
                return _Description;
            }
            set
            {
                // Null passes, and SetValidValue checks nothing else, such as length, for this
                // string.
                ReportPropertyChanging("Description");
                // true allows null, matching IsNullable=true on the column.
                _Description = StructuralObject.SetValidValue(value, true, "Description");
                ReportPropertyChanged("Description");
            }
        }
        private global::System.String _Description;
        
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 CreatedById
        {
            get
            {
                return _CreatedById;
            }
            set
            {
                // The created and modified ids and times accept any value. Nothing in this class
                // keeps ModifiedOn at or after CreatedOn.
                ReportPropertyChanging("CreatedById");
                _CreatedById = StructuralObject.SetValidValue(value, "CreatedById");
                ReportPropertyChanged("CreatedById");
            }
        }
        private global::System.Int64 _CreatedById;
        
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String CreatedByName
        {
            get
            {
                return _CreatedByName;
            }
            set
            {
                ReportPropertyChanging("CreatedByName");
                // A null creator name throws inside SetValidValue before the field changes. By
                // then the changing report has already been sent, with no matching changed report.
                _CreatedByName = StructuralObject.SetValidValue(value, false, "CreatedByName");
                ReportPropertyChanged("CreatedByName");
            }
        }
        private global::System.String _CreatedByName;
        
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime CreatedOn
        {
            get
            {
                return _CreatedOn;
            }
            set
            {
                ReportPropertyChanging("CreatedOn");
                _CreatedOn = StructuralObject.SetValidValue(value, "CreatedOn");
                ReportPropertyChanged("CreatedOn");
            }
        }
        private global::System.DateTime _CreatedOn;
        
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 ModifiedById
        {
            get
            {
                return _ModifiedById;
            }
            set
            {
                ReportPropertyChanging("ModifiedById");
                _ModifiedById = StructuralObject.SetValidValue(value, "ModifiedById");
                ReportPropertyChanged("ModifiedById");
            }
        }
        private global::System.Int64 _ModifiedById;
        
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String ModifiedByName
        {
            get
            {
                return _ModifiedByName;
            }
            set
            {
                ReportPropertyChanging("ModifiedByName");
                _ModifiedByName = StructuralObject.SetValidValue(value, false, "ModifiedByName");
                ReportPropertyChanged("ModifiedByName");
            }
        }
        private global::System.String _ModifiedByName;
        
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime ModifiedOn
        {
            get
            {
                return _ModifiedOn;
            }
            set
            {
                ReportPropertyChanging("ModifiedOn");
                // No other setter refreshes ModifiedOn or the modifier fields, so a caller that
                // changes a row sets them itself.
                _ModifiedOn = StructuralObject.SetValidValue(value, "ModifiedOn");
                ReportPropertyChanged("ModifiedOn");
            }
        }
        private global::System.DateTime _ModifiedOn;
        
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte DeletionStateCode
        {
            get
            {
                return _DeletionStateCode;
            }
            set
            {
                // Changing this byte is an ordinary property change to the tracker. It does not
                // remove the entity from the context.
                ReportPropertyChanging("DeletionStateCode");
                _DeletionStateCode = StructuralObject.SetValidValue(value, "DeletionStateCode");
                ReportPropertyChanged("DeletionStateCode");
            }
        }
        private global::System.Byte _DeletionStateCode;
        
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid UniqueId
        {
            get
            {
                return _UniqueId;
            }
            set
            {
                // UniqueId is not part of the entity key, so unlike AccountId it gets no equality
                // guard. A same-value write is still reported.
                ReportPropertyChanging("UniqueId");
                _UniqueId = StructuralObject.SetValidValue(value, "UniqueId");
                ReportPropertyChanged("UniqueId");
            }
        }
        private global::System.Guid _UniqueId;
        
        
        /// <summary>
        /// Optional link value. Null means no link, and no relationship is declared for it on this
        /// class.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int64> LinkId
        {
            get
            {
                return _LinkId;
            }
            set
            {
                // Null clears the link. Since no relationship is declared for it, no related
                // entity is loaded or checked for any value written here.
                ReportPropertyChanging("LinkId");
                _LinkId = StructuralObject.SetValidValue(value, "LinkId");
                ReportPropertyChanged("LinkId");
            }
        }
        private Nullable<global::System.Int64> _LinkId;
    
        #region Navigation Properties
    
        /// <summary>
        /// Excluded from XML and SOAP serialization to avoid cycles, but still a data member. With
        /// IsReference=true, the data contract serializer can write shared references.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_Finance", "FK_BalanceAccounts_PayPalTypes", "PayPalType")]
        public PayPalType PayPalType
        {
            get
            {
                // Returns null unless the related PayPalType is loaded or attached. Reading this
                // does not itself fetch from the database here.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PayPalType>("PelbeRex_Finance.FK_BalanceAccounts_PayPalTypes", "PayPalType").Value;
            }
            // Assigning an entity changes the relationship through the relationship manager, and
            // assigning null removes it. The scalar PayPalTypeId is not written by this setter
            // itself.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PayPalType>("PelbeRex_Finance.FK_BalanceAccounts_PayPalTypes", "PayPalType").Value = value;
            }
        }
        /// <summary>
        /// Hidden from designers. Gives access to Load and EntityKey for the relationship without
        /// loading the related entity.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<PayPalType> PayPalTypeReference
        {
            get
            {
                // The relationship and role names match the PayPalType navigation exactly, so both
                // properties view one reference object. The navigation's getter and setter work on
                // this object's Value.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PayPalType>("PelbeRex_Finance.FK_BalanceAccounts_PayPalTypes", "PayPalType");
            }
            set
            {
                // A null assignment is ignored. Otherwise the reference is attached as the
                // relationship end, which mainly supports deserialization restoring the reference.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<PayPalType>("PelbeRex_Finance.FK_BalanceAccounts_PayPalTypes", "PayPalType", value);
                }
            }
        }

        #endregion
    }
}
