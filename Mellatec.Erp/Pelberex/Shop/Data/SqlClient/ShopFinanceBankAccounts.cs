/*
 * Maps one bank account linked to a shop and a bank, as an Entity Framework EntityObject: the
 * owner and account number, a byte status, soft-delete columns (IsDeleted, DeleterUserId,
 * DeletionTime), audit columns (AuditedByName, AuditedById, AuditedOn), a remark, and creation and
 * modification stamps. The static factory sets the eight non-nullable columns through their
 * setters. Every setter calls a partial Changing hook, ReportPropertyChanging,
 * StructuralObject.SetValidValue, ReportPropertyChanged and a partial Changed hook in that order,
 * so an attached context tracks each write. Owner and AccountNo are the only required strings:
 * SetValidValue with isNullable false throws for null. The other strings accept null.
 */
#pragma warning disable 1591

namespace Pelberex.Shop.Data.SqlClient
{
    using System;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_SellersModel", Name="ShopFinanceBankAccounts")]
    public partial class ShopFinanceBankAccounts : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new ShopFinanceBankAccounts object.
        /// </summary>
        /// <param name="id">Initial value of the Id property.</param>
        /// <param name="bankId">Initial value of the BankId property.</param>
        /// <param name="shopId">Initial value of the ShopId property.</param>
        /// <param name="owner">Initial value of the Owner property.</param>
        /// <param name="accountNo">Initial value of the AccountNo property.</param>
        /// <param name="creationTime">Initial value of the CreationTime property.</param>
        /// <param name="isDeleted">Initial value of the IsDeleted property.</param>
        /// <param name="statuId">Initial value of the StatuId property.</param>
        public static ShopFinanceBankAccounts CreateShopFinanceBankAccounts(global::System.Guid id, global::System.Guid bankId, global::System.Int64 shopId, global::System.String owner, global::System.String accountNo, global::System.DateTime creationTime, global::System.Boolean isDeleted, global::System.Byte statuId)
        {
            // Property initializers run in the order written, so a null owner throws a
            // ConstraintException from the Owner setter after Id, BankId and ShopId are already
            // set, and no object is returned. DeleterUserId, DeletionTime, the audit columns,
            // Remark and the modifier fields are not parameters and stay null.
            return new ShopFinanceBankAccounts
            {
                Id = id,
                BankId = bankId,
                ShopId = shopId,
                Owner = owner,
                AccountNo = accountNo,
                CreationTime = creationTime,
                IsDeleted = isDeleted,
                StatuId = statuId,
            };
        }

        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid Id
        {
            get
            {
                // Returns the stored key without consulting the context.
                return _Id;
            }
            set
            {
                // Only the key setter compares before writing, so the same Guid can be reassigned
                // harmlessly. A different Guid on an entity a context already tracks is refused by
                // Entity Framework, because key members cannot change after attach.
                if (_Id != value)
                {
                    OnIdChanging(value);
                    ReportPropertyChanging("Id");
                    // For a Guid, SetValidValue passes the value through unchanged.
                    _Id = StructuralObject.SetValidValue(value, "Id");
                    ReportPropertyChanged("Id");
                    OnIdChanged();
                }
            }
        }
        /// <summary>
        /// Backing field for the key, written in this class only via the Id setter.
        /// </summary>
        private global::System.Guid _Id;
        partial void OnIdChanging(global::System.Guid value);
        partial void OnIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid BankId
        {
            get
            {
                return _BankId;
            }
            set
            {
                // BankId is a plain Guid scalar with no equality check, so each assignment raises
                // both reports even when the value is the same.
                OnBankIdChanging(value);
                ReportPropertyChanging("BankId");
                _BankId = StructuralObject.SetValidValue(value, "BankId");
                ReportPropertyChanged("BankId");
                OnBankIdChanged();
            }
        }
        private global::System.Guid _BankId;
        partial void OnBankIdChanging(global::System.Guid value);
        partial void OnBankIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 ShopId
        {
            get
            {
                return _ShopId;
            }
            set
            {
                // For a long, SetValidValue applies no range check, so any shop id is stored.
                OnShopIdChanging(value);
                ReportPropertyChanging("ShopId");
                _ShopId = StructuralObject.SetValidValue(value, "ShopId");
                ReportPropertyChanged("ShopId");
                OnShopIdChanged();
            }
        }
        private global::System.Int64 _ShopId;
        partial void OnShopIdChanging(global::System.Int64 value);
        partial void OnShopIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Owner
        {
            get
            {
                return _Owner;
            }
            set
            {
                // OnOwnerChanging and ReportPropertyChanging run before validation. A null value
                // therefore raises the changing report and then throws, leaving _Owner at its old
                // value with no matching changed report.
                OnOwnerChanging(value);
                ReportPropertyChanging("Owner");
                // The false argument tells SetValidValue that null is not allowed; any non-null
                // string passes with no length or format check.
                _Owner = StructuralObject.SetValidValue(value, false, "Owner");
                ReportPropertyChanged("Owner");
                OnOwnerChanged();
            }
        }
        /// <summary>
        /// Required column; it is null on an instance built with new until Owner is assigned.
        /// </summary>
        private global::System.String _Owner;
        partial void OnOwnerChanging(global::System.String value);
        partial void OnOwnerChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String AccountNo
        {
            get
            {
                return _AccountNo;
            }
            set
            {
                // AccountNo follows the same rule as Owner: null throws a ConstraintException
                // after the changing report, and any other string is stored untrimmed.
                OnAccountNoChanging(value);
                ReportPropertyChanging("AccountNo");
                // The false argument makes null fail here; no other validation is applied.
                _AccountNo = StructuralObject.SetValidValue(value, false, "AccountNo");
                ReportPropertyChanged("AccountNo");
                OnAccountNoChanged();
            }
        }
        private global::System.String _AccountNo;
        partial void OnAccountNoChanging(global::System.String value);
        partial void OnAccountNoChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int64> CreatorUserId
        {
            get
            {
                return _CreatorUserId;
            }
            set
            {
                // Nullable creator id; null is accepted, matching IsNullable=true.
                OnCreatorUserIdChanging(value);
                ReportPropertyChanging("CreatorUserId");
                _CreatorUserId = StructuralObject.SetValidValue(value, "CreatorUserId");
                ReportPropertyChanged("CreatorUserId");
                OnCreatorUserIdChanged();
            }
        }
        private Nullable<global::System.Int64> _CreatorUserId;
        partial void OnCreatorUserIdChanging(Nullable<global::System.Int64> value);
        partial void OnCreatorUserIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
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
                // Non-nullable DateTime, filled by the factory; an instance created with new keeps
                // DateTime.MinValue until set.
                OnCreationTimeChanging(value);
                ReportPropertyChanging("CreationTime");
                _CreationTime = StructuralObject.SetValidValue(value, "CreationTime");
                ReportPropertyChanged("CreationTime");
                OnCreationTimeChanged();
            }
        }
        private global::System.DateTime _CreationTime;
        partial void OnCreationTimeChanging(global::System.DateTime value);
        partial void OnCreationTimeChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean IsDeleted
        {
            get
            {
                return _IsDeleted;
            }
            set
            {
                // The flag is independent of DeleterUserId and DeletionTime: setting it to true
                // fills neither of them, and clearing it empties neither.
                OnIsDeletedChanging(value);
                ReportPropertyChanging("IsDeleted");
                _IsDeleted = StructuralObject.SetValidValue(value, "IsDeleted");
                ReportPropertyChanged("IsDeleted");
                OnIsDeletedChanged();
            }
        }
        /// <summary>
        /// False by default for an instance built with new; the factory sets it explicitly from its
        /// isDeleted argument.
        /// </summary>
        private global::System.Boolean _IsDeleted;
        partial void OnIsDeletedChanging(global::System.Boolean value);
        partial void OnIsDeletedChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int64> DeleterUserId
        {
            get
            {
                return _DeleterUserId;
            }
            set
            {
                // Nullable; it stays null unless assigned, whatever IsDeleted holds.
                OnDeleterUserIdChanging(value);
                ReportPropertyChanging("DeleterUserId");
                _DeleterUserId = StructuralObject.SetValidValue(value, "DeleterUserId");
                ReportPropertyChanged("DeleterUserId");
                OnDeleterUserIdChanged();
            }
        }
        private Nullable<global::System.Int64> _DeleterUserId;
        partial void OnDeleterUserIdChanging(Nullable<global::System.Int64> value);
        partial void OnDeleterUserIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DeletionTime
        {
            get
            {
                return _DeletionTime;
            }
            set
            {
                // Nullable DateTime; it is not filled automatically when IsDeleted changes.
                OnDeletionTimeChanging(value);
                ReportPropertyChanging("DeletionTime");
                _DeletionTime = StructuralObject.SetValidValue(value, "DeletionTime");
                ReportPropertyChanged("DeletionTime");
                OnDeletionTimeChanged();
            }
        }
        private Nullable<global::System.DateTime> _DeletionTime;
        partial void OnDeletionTimeChanging(Nullable<global::System.DateTime> value);
        partial void OnDeletionTimeChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int64> LastModifierUserId
        {
            get
            {
                return _LastModifierUserId;
            }
            set
            {
                // Nullable modifier id, set separately from LastModificationTime; this class does
                // not update either when another property changes.
                OnLastModifierUserIdChanging(value);
                ReportPropertyChanging("LastModifierUserId");
                _LastModifierUserId = StructuralObject.SetValidValue(value, "LastModifierUserId");
                ReportPropertyChanged("LastModifierUserId");
                OnLastModifierUserIdChanged();
            }
        }
        private Nullable<global::System.Int64> _LastModifierUserId;
        partial void OnLastModifierUserIdChanging(Nullable<global::System.Int64> value);
        partial void OnLastModifierUserIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> LastModificationTime
        {
            get
            {
                return _LastModificationTime;
            }
            set
            {
                // Null on factory-built entities until a caller assigns it.
                OnLastModificationTimeChanging(value);
                ReportPropertyChanging("LastModificationTime");
                _LastModificationTime = StructuralObject.SetValidValue(value, "LastModificationTime");
                ReportPropertyChanged("LastModificationTime");
                OnLastModificationTimeChanged();
            }
        }
        private Nullable<global::System.DateTime> _LastModificationTime;
        partial void OnLastModificationTimeChanging(Nullable<global::System.DateTime> value);
        partial void OnLastModificationTimeChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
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
                // A byte status, non-nullable and required by the factory; only 0 to 255 fit, and
                // no set of allowed values is checked here.
                OnStatuIdChanging(value);
                ReportPropertyChanging("StatuId");
                _StatuId = StructuralObject.SetValidValue(value, "StatuId");
                ReportPropertyChanged("StatuId");
                OnStatuIdChanged();
            }
        }
        /// <summary>
        /// Defaults to 0 on an instance built with new.
        /// </summary>
        private global::System.Byte _StatuId;
        partial void OnStatuIdChanging(global::System.Byte value);
        partial void OnStatuIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String AuditedByName
        {
            get
            {
                return _AuditedByName;
            }
            set
            {
                // The true argument lets SetValidValue accept null, so this column can be cleared,
                // unlike Owner and AccountNo.
                OnAuditedByNameChanging(value);
                ReportPropertyChanging("AuditedByName");
                _AuditedByName = StructuralObject.SetValidValue(value, true, "AuditedByName");
                ReportPropertyChanged("AuditedByName");
                OnAuditedByNameChanged();
            }
        }
        private global::System.String _AuditedByName;
        partial void OnAuditedByNameChanging(global::System.String value);
        partial void OnAuditedByNameChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int64> AuditedById
        {
            get
            {
                return _AuditedById;
            }
            set
            {
                // A nullable long, stored separately from AuditedByName; this class does not keep
                // the id and the name consistent.
                OnAuditedByIdChanging(value);
                ReportPropertyChanging("AuditedById");
                _AuditedById = StructuralObject.SetValidValue(value, "AuditedById");
                ReportPropertyChanged("AuditedById");
                OnAuditedByIdChanged();
            }
        }
        private Nullable<global::System.Int64> _AuditedById;
        partial void OnAuditedByIdChanging(Nullable<global::System.Int64> value);
        partial void OnAuditedByIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> AuditedOn
        {
            get
            {
                return _AuditedOn;
            }
            set
            {
                // Nullable DateTime, independent of the other audit columns.
                OnAuditedOnChanging(value);
                ReportPropertyChanging("AuditedOn");
                _AuditedOn = StructuralObject.SetValidValue(value, "AuditedOn");
                ReportPropertyChanged("AuditedOn");
                OnAuditedOnChanged();
            }
        }
        private Nullable<global::System.DateTime> _AuditedOn;
        partial void OnAuditedOnChanging(Nullable<global::System.DateTime> value);
        partial void OnAuditedOnChanged();
    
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
                // Optional text: null is allowed through the true argument, and any string is
                // stored as given.
                OnRemarkChanging(value);
                ReportPropertyChanging("Remark");
                _Remark = StructuralObject.SetValidValue(value, true, "Remark");
                ReportPropertyChanged("Remark");
                OnRemarkChanged();
            }
        }
        private global::System.String _Remark;
        partial void OnRemarkChanging(global::System.String value);
        partial void OnRemarkChanged();

        #endregion

    }
}
#pragma warning restore 1591
