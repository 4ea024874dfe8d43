/*
 * An Entity Framework entity for a finance account: an account number and currency under a bank
 * and an account group, with creator and modifier columns, a deletion state code, and active and
 * display flags. Every scalar setter follows one pattern: report the change, pass the value
 * through StructuralObject.SetValidValue, then report it again. Only the key setter skips both
 * reports when the value is unchanged. Two single references (FinanceBank, FinanceGroup) and two
 * collections (FinanceAmounts, MallPayAccounts) are resolved on each access through the entity's
 * RelationshipManager by association name and role. CostItemId, IsTest and SignCode come after the
 * navigation region with their own fields and are not set by the factory.
 */
using System;
using System.ComponentModel;
using System.Data.Common;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Data.SqlClient;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Mellatec.Data.SqlClient
{
	/// <summary>
	/// 表[PelbeRex_Develope.dbo.FinanceAccounts]数据集
	/// </summary>
	[Serializable]
	[EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel",Name="FinanceAccount")]
	[DataContractAttribute(IsReference=true)]
	public class FinanceAccount: EntityObject
	{
		
		#region DataFields
		//Inner Fields
		private Guid _financeAccountId = Guid.Empty;
		/// <summary>
		/// Guid fields start as Guid.Empty and bool fields as false, so an account made with new
		/// has no bank or group id and is inactive and hidden until set.
		/// </summary>
		private Guid _bankId = Guid.Empty;
		private Boolean _isActive = false;
		private String _accountNo;
		private String _currencyCode;
		private Guid _groupId = Guid.Empty;
		/// <summary>
		/// Non-nullable DateTime fields hold DateTime.MinValue until assigned.
		/// </summary>
		private DateTime _createdOn;
		private Int64 _createdById = 0;
		private String _createdByName;
		private DateTime _modifiedOn;
		private Int64 _modifiedById = 0;
		private String _modifiedByName;
		private Byte _deletionStateCode = 0;
		private Boolean _isDisplay = false;
		private Byte? _bankCardTypeId;
		private String _accountName;

		#endregion

		#region FactoryMethod

		/// <summary>
		/// Every non-nullable column in the field region is a parameter. BankCardTypeId and
		/// AccountName stay null, and CostItemId, IsTest and SignCode keep their field defaults
		/// (null, false, null). Setters run in parameter order, so a null accountNo, currencyCode,
		/// createdByName or modifiedByName throws at its setter and no object is returned.
		/// </summary>
		public static FinanceAccount CreateFinanceAccount(Guid financeAccountId,Guid bankId,Boolean isActive,String accountNo,String currencyCode,Guid groupId,DateTime createdOn,Int64 createdById,String createdByName,DateTime modifiedOn,Int64 modifiedById,String modifiedByName,Byte deletionStateCode,Boolean isDisplay)
		{
			FinanceAccount financeAccount = new FinanceAccount();
			financeAccount.FinanceAccountId = financeAccountId;
			financeAccount.BankId = bankId;
			financeAccount.IsActive = isActive;
			financeAccount.AccountNo = accountNo;
			financeAccount.CurrencyCode = currencyCode;
			financeAccount.GroupId = groupId;
			financeAccount.CreatedOn = createdOn;
			financeAccount.CreatedById = createdById;
			financeAccount.CreatedByName = createdByName;
			financeAccount.ModifiedOn = modifiedOn;
			financeAccount.ModifiedById = modifiedById;
			financeAccount.ModifiedByName = modifiedByName;
			financeAccount.DeletionStateCode = deletionStateCode;
			financeAccount.IsDisplay = isDisplay;
			return financeAccount;
		}

		#endregion

		#region PublicProperty

		/// <summary>
		///账户 ID 
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=true,IsNullable=false)]
		[DataMemberAttribute]
		public Guid FinanceAccountId 
		{
			get
			{
				return _financeAccountId;
			}
			set
			{
				// Reassigning the current Guid raises no events; any other value is reported as a
				// key change.
				if (_financeAccountId != value)
				{
					this.ReportPropertyChanging("FinanceAccountId");
					_financeAccountId = StructuralObject.SetValidValue(value,"FinanceAccountId");
					this.ReportPropertyChanged("FinanceAccountId");
				}
			}
		}
		/// <summary>
		///开户行 ID 
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false,IsNullable=false)]
		[DataMemberAttribute]
		public Guid BankId 
		{
			get
			{
				return _bankId;
			}
			set
			{
				this.ReportPropertyChanging("BankId");
				_bankId = StructuralObject.SetValidValue(value,"BankId");
				this.ReportPropertyChanged("BankId");
			}
		}
		/// <summary>
		///是否可用 
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false,IsNullable=false)]
		[DataMemberAttribute]
		public Boolean IsActive 
		{
			get
			{
				return _isActive;
			}
			set
			{
				this.ReportPropertyChanging("IsActive");
				_isActive = StructuralObject.SetValidValue(value,"IsActive");
				this.ReportPropertyChanged("IsActive");
			}
		}
		/// <summary>
		///账号 
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false,IsNullable=false)]
		[DataMemberAttribute]
		public String AccountNo 
		{
			get
			{
				return _accountNo;
			}
			set
			{
				this.ReportPropertyChanging("AccountNo");
				// AccountNo, CurrencyCode, CreatedByName and ModifiedByName all pass false here,
				// so none of them can be set to null.
				_accountNo = StructuralObject.SetValidValue(value,false,"AccountNo");
				this.ReportPropertyChanged("AccountNo");
			}
		}
		/// <summary>
		///币种 
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false,IsNullable=false)]
		[DataMemberAttribute]
		public String CurrencyCode 
		{
			get
			{
				return _currencyCode;
			}
			set
			{
				this.ReportPropertyChanging("CurrencyCode");
				_currencyCode = StructuralObject.SetValidValue(value,false,"CurrencyCode");
				this.ReportPropertyChanged("CurrencyCode");
			}
		}
		/// <summary>
		///所属账号组 Id 
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false,IsNullable=false)]
		[DataMemberAttribute]
		public Guid GroupId 
		{
			get
			{
				return _groupId;
			}
			set
			{
				this.ReportPropertyChanging("GroupId");
				_groupId = StructuralObject.SetValidValue(value,"GroupId");
				this.ReportPropertyChanged("GroupId");
			}
		}
		/// <summary>
		///创建时间 
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false,IsNullable=false)]
		[DataMemberAttribute]
		public DateTime CreatedOn 
		{
			get
			{
				return _createdOn;
			}
			set
			{
				this.ReportPropertyChanging("CreatedOn");
				// No timestamp is generated here; CreatedOn and ModifiedOn hold whatever the
				// caller assigns.
				_createdOn = StructuralObject.SetValidValue(value,"CreatedOn");
				this.ReportPropertyChanged("CreatedOn");
			}
		}
		/// <summary>
		///创建人 
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false,IsNullable=false)]
		[DataMemberAttribute]
		public Int64 CreatedById 
		{
			get
			{
				return _createdById;
			}
			set
			{
				this.ReportPropertyChanging("CreatedById");
				// CreatedById is a 64-bit id, while FileType's CreateBy is a nullable 32-bit int,
				// so the two creator columns do not share a type.
				_createdById = StructuralObject.SetValidValue(value,"CreatedById");
				this.ReportPropertyChanged("CreatedById");
			}
		}
		/// <summary>
		///创建人(冗余字段) 
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false,IsNullable=false)]
		[DataMemberAttribute]
		public String CreatedByName 
		{
			get
			{
				return _createdByName;
			}
			set
			{
				this.ReportPropertyChanging("CreatedByName");
				// The name is stored alongside CreatedById and is not looked up from it, so the
				// caller must keep the two consistent; the same holds for ModifiedByName.
				_createdByName = StructuralObject.SetValidValue(value,false,"CreatedByName");
				this.ReportPropertyChanged("CreatedByName");
			}
		}
		/// <summary>
		///修改时间 
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false,IsNullable=false)]
		[DataMemberAttribute]
		public DateTime ModifiedOn 
		{
			get
			{
				return _modifiedOn;
			}
			set
			{
				this.ReportPropertyChanging("ModifiedOn");
				_modifiedOn = StructuralObject.SetValidValue(value,"ModifiedOn");
				this.ReportPropertyChanged("ModifiedOn");
			}
		}
		/// <summary>
		///修改人 
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false,IsNullable=false)]
		[DataMemberAttribute]
		public Int64 ModifiedById 
		{
			get
			{
				return _modifiedById;
			}
			set
			{
				this.ReportPropertyChanging("ModifiedById");
				_modifiedById = StructuralObject.SetValidValue(value,"ModifiedById");
				this.ReportPropertyChanged("ModifiedById");
			}
		}
		/// <summary>
		///修改人(冗余字段) 
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false,IsNullable=false)]
		[DataMemberAttribute]
		public String ModifiedByName 
		{
			get
			{
				return _modifiedByName;
			}
			set
			{
				this.ReportPropertyChanging("ModifiedByName");
				_modifiedByName = StructuralObject.SetValidValue(value,false,"ModifiedByName");
				this.ReportPropertyChanged("ModifiedByName");
			}
		}
		/// <summary>
		///状态代码 
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false,IsNullable=false)]
		[DataMemberAttribute]
		public Byte DeletionStateCode 
		{
			get
			{
				return _deletionStateCode;
			}
			set
			{
				this.ReportPropertyChanging("DeletionStateCode");
				_deletionStateCode = StructuralObject.SetValidValue(value,"DeletionStateCode");
				this.ReportPropertyChanged("DeletionStateCode");
			}
		}
		/// <summary>
		///是否显示 
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false,IsNullable=false)]
		[DataMemberAttribute]
		public Boolean IsDisplay 
		{
			get
			{
				return _isDisplay;
			}
			set
			{
				this.ReportPropertyChanging("IsDisplay");
				_isDisplay = StructuralObject.SetValidValue(value,"IsDisplay");
				this.ReportPropertyChanged("IsDisplay");
			}
		}
		/// <summary>
		///银行卡类型 ID 
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false,IsNullable=true)]
		[DataMemberAttribute]
		public Byte? BankCardTypeId 
		{
			get
			{
				return _bankCardTypeId;
			}
			set
			{
				this.ReportPropertyChanging("BankCardTypeId");
				// Null means no card type; any byte value otherwise passes through unchanged.
				_bankCardTypeId = StructuralObject.SetValidValue(value,"BankCardTypeId");
				this.ReportPropertyChanged("BankCardTypeId");
			}
		}
		/// <summary>
		///账户名称 
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false,IsNullable=true)]
		[DataMemberAttribute]
		public String AccountName 
		{
			get
			{
				return _accountName;
			}
			set
			{
				this.ReportPropertyChanging("AccountName");
				// Unlike AccountNo, AccountName passes true, so it accepts null.
				_accountName = StructuralObject.SetValidValue(value,true,"AccountName");
				this.ReportPropertyChanged("AccountName");
			}
		}
		#endregion

		#region NavigationProperty

		/// <summary>
		/// XmlIgnore and SoapIgnore leave the bank out of XML and SOAP serialization, while
		/// DataMember keeps it for data contract serialization.
		/// </summary>
		[XmlIgnore]
		[SoapIgnore]
		[DataMemberAttribute]
		[EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel","FK_FinanceAccounts_FinanceBanks","FinanceBank")]
		public FinanceBank FinanceBank
		{
			get
			{
				// The getter goes through FinanceBankReference on every read; this class keeps no
				// field of its own for the related bank.
				return FinanceBankReference.Value;
			}
			set
			{
				// Assigning through Value lets the relationship manager update this end of
				// FK_FinanceAccounts_FinanceBanks; assigning null removes the related bank.
				FinanceBankReference.Value = value;
			}
		}

		[Browsable(false)]
		[DataMemberAttribute]
		public EntityReference<FinanceBank> FinanceBankReference
		{
			get
			{
				return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<FinanceBank>("PelbeRex_DevelopeModel.FK_FinanceAccounts_FinanceBanks","FinanceBank");
			}
			set
			{
				// Null is ignored here, so setting FinanceBankReference to null does not detach
				// the bank; only the FinanceBank property can clear it.
				if (value != null)
				{
					((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<FinanceBank>("PelbeRex_DevelopeModel.FK_FinanceAccounts_FinanceBanks","FinanceBank",value);
				}
			}
		}

		/// <summary>
		/// As with FinanceBank, the group navigation is left out of XML and SOAP serialization but
		/// kept for data contract serialization.
		/// </summary>
		[XmlIgnore]
		[SoapIgnore]
		[DataMemberAttribute]
		[EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel","FK_FinanceAccounts_FinanceGroups","FinanceGroup")]
		public FinanceGroup FinanceGroup
		{
			get
			{
				return FinanceGroupReference.Value;
			}
			set
			{
				// Changes the related group through the reference's Value, the same path used for
				// the bank.
				FinanceGroupReference.Value = value;
			}
		}

		[Browsable(false)]
		[DataMemberAttribute]
		public EntityReference<FinanceGroup> FinanceGroupReference
		{
			get
			{
				return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<FinanceGroup>("PelbeRex_DevelopeModel.FK_FinanceAccounts_FinanceGroups","FinanceGroup");
			}
			set
			{
				// A null reference is skipped, exactly as for FinanceBankReference.
				if (value != null)
				{
					((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<FinanceGroup>("PelbeRex_DevelopeModel.FK_FinanceAccounts_FinanceGroups","FinanceGroup",value);
				}
			}
		}

		/// <summary>
		/// Because the class is serialized with IsReference=true, a graph in which the amounts
		/// point back to this account writes each object once instead of looping.
		/// </summary>
		[XmlIgnore]
		[SoapIgnore]
		[DataMemberAttribute]
		[EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel","FK_FinanceAmounts_FinanceAccounts","FinanceAmount")]
		public EntityCollection<FinanceAmount> FinanceAmounts
		{
			get
			{
				// Returns the live EntityCollection for FK_FinanceAmounts_FinanceAccounts; adding
				// or removing FinanceAmount items changes their link to this account.
				return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<FinanceAmount>("PelbeRex_DevelopeModel.FK_FinanceAmounts_FinanceAccounts","FinanceAmount");
			}
			set
			{
				// Only non-null collections reach InitializeRelatedCollection; a null assignment
				// leaves the current collection in place.
				if (value != null)
				{
					((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<FinanceAmount>("PelbeRex_DevelopeModel.FK_FinanceAmounts_FinanceAccounts","FinanceAmount",value);
				}
			}
		}

		[XmlIgnore]
		[SoapIgnore]
		[DataMemberAttribute]
		[EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel","FK_MallPayAccounts_FinanceAccounts","MallPayAccount")]
		public EntityCollection<MallPayAccount> MallPayAccounts
		{
			get
			{
				// Same collection pattern, under the FK_MallPayAccounts_FinanceAccounts
				// association.
				return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<MallPayAccount>("PelbeRex_DevelopeModel.FK_MallPayAccounts_FinanceAccounts","MallPayAccount");
			}
			set
			{
				if (value != null)
				{
					((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<MallPayAccount>("PelbeRex_DevelopeModel.FK_MallPayAccounts_FinanceAccounts","MallPayAccount",value);
				}
			}
		}

		#endregion

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Guid> CostItemId
        {
            get
            {
                return _CostItemId;
            }
            set
            {
                // Nullable Guid: SetValidValue passes null through, so null means no cost item id
                // is set.
                ReportPropertyChanging("CostItemId");
                _CostItemId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "CostItemId");
                ReportPropertyChanged("CostItemId");
            }
        }
        /// <summary>
        /// The backing field sits beside its property rather than in the field region, and it
        /// starts null.
        /// </summary>
        private global::System.Nullable<global::System.Guid> _CostItemId;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean IsTest
        {
            get
            {
                return _IsTest;
            }
            set
            {
                ReportPropertyChanging("IsTest");
                // IsTest is non-nullable but not a factory parameter, so accounts from
                // CreateFinanceAccount read false until this setter is called.
                _IsTest = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "IsTest");
                ReportPropertyChanged("IsTest");
            }
        }
        private global::System.Boolean _IsTest;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String SignCode
        {
            get
            {
                return _SignCode;
            }
            set
            {
                ReportPropertyChanging("SignCode");
                // Passing true as the flag lets SignCode be stored as null.
                _SignCode = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "SignCode");
                ReportPropertyChanged("SignCode");
            }
        }
        /// <summary>
        /// Starts null and stays so unless SignCode is assigned.
        /// </summary>
        private global::System.String _SignCode;
	}

}
