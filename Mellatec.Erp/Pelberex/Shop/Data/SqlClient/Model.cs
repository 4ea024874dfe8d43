/*
 * Maps four Entity Framework ObjectContext entity types of the PelbeRex_SellersModel conceptual
 * model onto classes. Each class keeps column values in private fields. Every public setter runs
 * the same sequence: a partial Changing hook, ReportPropertyChanging,
 * StructuralObject.SetValidValue, ReportPropertyChanged, then a partial Changed hook, so an
 * attached context sees every write. Each static Create method builds an unattached instance by
 * assigning only the non-nullable columns through those setters. SpecTemplates also reaches its
 * related SpecTemplateValues through the RelationshipManager rather than through a field.
 */
using System;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Pelberex.Shop.Data.SqlClient
{
	[EdmEntityType(NamespaceName="PelbeRex_SellersModel", Name="ShopTakeawayDetails")]
	[Serializable()]
	[DataContract(IsReference=true)]
	public partial class ShopTakeawayDetails : EntityObject
	{
		#region Factory Method
		
		/// <summary>
		/// Create a new ShopTakeawayDetails object.
		/// </summary>
		/// <param name="id">Initial value of the Id property.</param>
		/// <param name="shopId">Initial value of the ShopId property.</param>
		/// <param name="sendCost">Initial value of the SendCost property.</param>
		/// <param name="floorSendCost">Initial value of the FloorSendCost property.</param>
		/// <param name="deliveryType">Initial value of the DeliveryType property.</param>
		/// <param name="isSelf">Initial value of the IsSelf property.</param>
		/// <param name="preparationTime">Initial value of the PreparationTime property.</param>
		/// <param name="businessStatusId">Initial value of the BusinessStatusId property.</param>
		/// <param name="distributionScope">Initial value of the DistributionScope property.</param>
		/// <param name="creationTime">Initial value of the CreationTime property.</param>
		/// <param name="selfTypeId">Initial value of the SelfTypeId property.</param>
		public static ShopTakeawayDetails CreateShopTakeawayDetails(global::System.Guid id, long shopId, decimal sendCost, decimal floorSendCost, byte deliveryType, bool isSelf, int preparationTime, byte businessStatusId, int distributionScope, global::System.DateTime creationTime, int selfTypeId)
		{
			// The object initializer calls the public setters in the order listed, so each value
			// passes through the hooks and change reporting instead of going straight into a
			// backing field. Only the non-nullable columns are parameters. FreeDeliverFeeOr,
			// DeliveryTime, CashOnDelivery, CreatorUserId, LastModifierUserId,
			// LastModificationTime and DeliveryTimeIsOff therefore start as null. The new object
			// belongs to no context yet, so these writes are not recorded as modifications.
			return new ShopTakeawayDetails()
			{
				Id = id,
				ShopId = shopId,
				SendCost = sendCost,
				FloorSendCost = floorSendCost,
				DeliveryType = deliveryType,
				IsSelf = isSelf,
				PreparationTime = preparationTime,
				BusinessStatusId = businessStatusId,
				DistributionScope = distributionScope,
				CreationTime = creationTime,
				SelfTypeId = selfTypeId,
			};
		}

		#endregion

		#region Primitive Properties

		/// <summary>
		/// EntityKeyProperty=true makes Id the entity key. Entity Framework matches this class to
		/// the model by the EdmEntityType namespace and name, and matches each property by its own
		/// name. Renaming the class or a mapped property breaks that match.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
		[DataMember()]
		public global::System.Guid Id
		{
			get
			{
				return _Id;
			}
			set
			{
				// Only the key setters compare before writing. Entity Framework rejects a reported
				// change to the key of an attached entity. This guard lets code assign an equal
				// key again without reporting anything, while a different key on an attached
				// entity still fails at ReportPropertyChanging.
				if (_Id != value)
				{
					// The Changing hook runs before the tracker is told, so an implementation can
					// compare the incoming value with _Id, which still holds the old one.
					OnIdChanging(value);
					// This must come before the field is written. The tracker takes the original
					// value at this point, and that original value is what later lets it detect
					// and save the change.
					ReportPropertyChanging("Id");
					// For value types SetValidValue hands the value back unchanged. The call keeps
					// this setter the same shape as the string setters, where the overload
					// actually checks null.
					_Id = StructuralObject.SetValidValue(value);
					// Called after the write, this marks the property modified on an attached
					// entity and raises PropertyChanged for any bound listener.
					ReportPropertyChanged("Id");
					OnIdChanged();
				}
			}
		}
		/// <summary>
		/// This field is the only storage for the key. Writing it directly skips every notification
		/// above, so an attached entity would neither see nor save the change.
		/// </summary>
		private global::System.Guid _Id;
		/// <summary>
		/// These are partial hooks. Unless another part of this partial class gives them a body,
		/// the language removes the calls and the evaluation of their arguments, so they cost
		/// nothing.
		/// </summary>
		partial void OnIdChanging(global::System.Guid value);
		partial void OnIdChanged();

		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
		[DataMember()]
		public long ShopId
		{
			get
			{
				return _ShopId;
			}
			set
			{
				// Non-key setters do not compare first. Assigning the same ShopId to an attached
				// entity still goes through change reporting and can mark the column modified.
				OnShopIdChanging(value);
				ReportPropertyChanging("ShopId");
				_ShopId = StructuralObject.SetValidValue(value);
				ReportPropertyChanged("ShopId");
				OnShopIdChanged();
			}
		}
		private long _ShopId;
		partial void OnShopIdChanging(long value);
		partial void OnShopIdChanged();

		/// <summary>
		/// IsNullable=true goes with the Nullable&lt;int&gt; type, so null is a valid stored state
		/// here. The factory never sets this property.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
		[DataMember()]
		public Nullable<int> FreeDeliverFeeOr
		{
			get
			{
				return _FreeDeliverFeeOr;
			}
			set
			{
				OnFreeDeliverFeeOrChanging(value);
				ReportPropertyChanging("FreeDeliverFeeOr");
				// The nullable overload lets null through and checks no range, so zero, negative
				// and null values are all stored as given.
				_FreeDeliverFeeOr = StructuralObject.SetValidValue(value);
				ReportPropertyChanged("FreeDeliverFeeOr");
				OnFreeDeliverFeeOrChanged();
			}
		}
		private Nullable<int> _FreeDeliverFeeOr;
		partial void OnFreeDeliverFeeOrChanging(Nullable<int> value);
		partial void OnFreeDeliverFeeOrChanged();

		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
		[DataMember()]
		public decimal SendCost
		{
			get
			{
				return _SendCost;
			}
			set
			{
				// No rounding to a column scale happens in this setter. A value such as 12.345
				// stays 12.345 in the field until it is saved.
				OnSendCostChanging(value);
				ReportPropertyChanging("SendCost");
				_SendCost = StructuralObject.SetValidValue(value);
				ReportPropertyChanged("SendCost");
				OnSendCostChanged();
			}
		}
		private decimal _SendCost;
		partial void OnSendCostChanging(decimal value);
		partial void OnSendCostChanged();

		/// <summary>
		/// This value is kept separately from SendCost. Nothing in this class derives one from the
		/// other or compares them.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
		[DataMember()]
		public decimal FloorSendCost
		{
			get
			{
				return _FloorSendCost;
			}
			set
			{
				OnFloorSendCostChanging(value);
				ReportPropertyChanging("FloorSendCost");
				_FloorSendCost = StructuralObject.SetValidValue(value);
				ReportPropertyChanged("FloorSendCost");
				OnFloorSendCostChanged();
			}
		}
		private decimal _FloorSendCost;
		partial void OnFloorSendCostChanging(decimal value);
		partial void OnFloorSendCostChanged();

		/// <summary>
		/// Because the property is a byte, only values from 0 to 255 fit. A caller with a wider
		/// number must convert it before assigning, and the setter adds no further limit.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
		[DataMember()]
		public byte DeliveryType
		{
			get
			{
				return _DeliveryType;
			}
			set
			{
				OnDeliveryTypeChanging(value);
				ReportPropertyChanging("DeliveryType");
				_DeliveryType = StructuralObject.SetValidValue(value);
				ReportPropertyChanged("DeliveryType");
				OnDeliveryTypeChanged();
			}
		}
		private byte _DeliveryType;
		partial void OnDeliveryTypeChanging(byte value);
		partial void OnDeliveryTypeChanged();

		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
		[DataMember()]
		public bool IsSelf
		{
			get
			{
				return _IsSelf;
			}
			set
			{
				// Setting IsSelf does not touch SelfTypeId. The two are separate required columns,
				// and this class keeps nothing consistent between them.
				OnIsSelfChanging(value);
				ReportPropertyChanging("IsSelf");
				_IsSelf = StructuralObject.SetValidValue(value);
				ReportPropertyChanged("IsSelf");
				OnIsSelfChanged();
			}
		}
		private bool _IsSelf;
		partial void OnIsSelfChanging(bool value);
		partial void OnIsSelfChanged();

		/// <summary>
		/// This is a plain int with no unit or range enforced, so a negative preparation time
		/// passes through SetValidValue unchanged.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
		[DataMember()]
		public int PreparationTime
		{
			get
			{
				return _PreparationTime;
			}
			set
			{
				OnPreparationTimeChanging(value);
				ReportPropertyChanging("PreparationTime");
				_PreparationTime = StructuralObject.SetValidValue(value);
				ReportPropertyChanged("PreparationTime");
				OnPreparationTimeChanged();
			}
		}
		private int _PreparationTime;
		partial void OnPreparationTimeChanging(int value);
		partial void OnPreparationTimeChanged();

		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
		[DataMember()]
		public byte BusinessStatusId
		{
			get
			{
				return _BusinessStatusId;
			}
			set
			{
				// The same byte range applies as for DeliveryType. The setter accepts any byte
				// value without checking it against a list of statuses.
				OnBusinessStatusIdChanging(value);
				ReportPropertyChanging("BusinessStatusId");
				_BusinessStatusId = StructuralObject.SetValidValue(value);
				ReportPropertyChanged("BusinessStatusId");
				OnBusinessStatusIdChanged();
			}
		}
		private byte _BusinessStatusId;
		partial void OnBusinessStatusIdChanging(byte value);
		partial void OnBusinessStatusIdChanged();

		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
		[DataMember()]
		public int DistributionScope
		{
			get
			{
				return _DistributionScope;
			}
			set
			{
				// DistributionScope is required by the factory, but the setter checks no range, so
				// zero and negative values are accepted.
				OnDistributionScopeChanging(value);
				ReportPropertyChanging("DistributionScope");
				_DistributionScope = StructuralObject.SetValidValue(value);
				ReportPropertyChanged("DistributionScope");
				OnDistributionScopeChanged();
			}
		}
		private int _DistributionScope;
		partial void OnDistributionScopeChanging(int value);
		partial void OnDistributionScopeChanged();

		/// <summary>
		/// Unlike PreparationTime this column is nullable. Code that reads it must handle null
		/// separately from zero.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
		[DataMember()]
		public Nullable<int> DeliveryTime
		{
			get
			{
				return _DeliveryTime;
			}
			set
			{
				OnDeliveryTimeChanging(value);
				ReportPropertyChanging("DeliveryTime");
				_DeliveryTime = StructuralObject.SetValidValue(value);
				ReportPropertyChanged("DeliveryTime");
				OnDeliveryTimeChanged();
			}
		}
		private Nullable<int> _DeliveryTime;
		partial void OnDeliveryTimeChanging(Nullable<int> value);
		partial void OnDeliveryTimeChanged();

		/// <summary>
		/// A Nullable&lt;bool&gt; has three states: null, true and false. Treating null as false is
		/// a choice the reader makes, not something this class does.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
		[DataMember()]
		public Nullable<bool> CashOnDelivery
		{
			get
			{
				return _CashOnDelivery;
			}
			set
			{
				OnCashOnDeliveryChanging(value);
				ReportPropertyChanging("CashOnDelivery");
				_CashOnDelivery = StructuralObject.SetValidValue(value);
				ReportPropertyChanged("CashOnDelivery");
				OnCashOnDeliveryChanged();
			}
		}
		private Nullable<bool> _CashOnDelivery;
		partial void OnCashOnDeliveryChanging(Nullable<bool> value);
		partial void OnCashOnDeliveryChanged();

		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
		[DataMember()]
		public global::System.DateTime CreationTime
		{
			get
			{
				return _CreationTime;
			}
			set
			{
				OnCreationTimeChanging(value);
				ReportPropertyChanging("CreationTime");
				// The DateTime is stored exactly as passed. This setter does not change its Kind
				// and does not convert its time zone.
				_CreationTime = StructuralObject.SetValidValue(value);
				ReportPropertyChanged("CreationTime");
				OnCreationTimeChanged();
			}
		}
		private global::System.DateTime _CreationTime;
		partial void OnCreationTimeChanging(global::System.DateTime value);
		partial void OnCreationTimeChanged();

		/// <summary>
		/// The creator id is nullable and is not a factory parameter, so a record built with
		/// CreateShopTakeawayDetails has no creator until one is assigned.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
		[DataMember()]
		public Nullable<long> CreatorUserId
		{
			get
			{
				return _CreatorUserId;
			}
			set
			{
				OnCreatorUserIdChanging(value);
				ReportPropertyChanging("CreatorUserId");
				_CreatorUserId = StructuralObject.SetValidValue(value);
				ReportPropertyChanged("CreatorUserId");
				OnCreatorUserIdChanged();
			}
		}
		private Nullable<long> _CreatorUserId;
		partial void OnCreatorUserIdChanging(Nullable<long> value);
		partial void OnCreatorUserIdChanged();

		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
		[DataMember()]
		public Nullable<long> LastModifierUserId
		{
			get
			{
				return _LastModifierUserId;
			}
			set
			{
				// Nothing in this class fills the last-modifier fields automatically when another
				// property changes. They hold only what a caller assigns.
				OnLastModifierUserIdChanging(value);
				ReportPropertyChanging("LastModifierUserId");
				_LastModifierUserId = StructuralObject.SetValidValue(value);
				ReportPropertyChanged("LastModifierUserId");
				OnLastModifierUserIdChanged();
			}
		}
		private Nullable<long> _LastModifierUserId;
		partial void OnLastModifierUserIdChanging(Nullable<long> value);
		partial void OnLastModifierUserIdChanged();

		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
		[DataMember()]
		public Nullable<global::System.DateTime> LastModificationTime
		{
			get
			{
				return _LastModificationTime;
			}
			set
			{
				// Writing LastModificationTime is itself a tracked change, just like a business
				// column, and follows the same setter sequence.
				OnLastModificationTimeChanging(value);
				ReportPropertyChanging("LastModificationTime");
				_LastModificationTime = StructuralObject.SetValidValue(value);
				ReportPropertyChanged("LastModificationTime");
				OnLastModificationTimeChanged();
			}
		}
		private Nullable<global::System.DateTime> _LastModificationTime;
		partial void OnLastModificationTimeChanging(Nullable<global::System.DateTime> value);
		partial void OnLastModificationTimeChanged();

		/// <summary>
		/// Although DeliveryTimeIsOff reads like a flag, it is a nullable byte. Null and every byte
		/// value remain distinct stored states.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
		[DataMember()]
		public Nullable<byte> DeliveryTimeIsOff
		{
			get
			{
				return _DeliveryTimeIsOff;
			}
			set
			{
				OnDeliveryTimeIsOffChanging(value);
				ReportPropertyChanging("DeliveryTimeIsOff");
				_DeliveryTimeIsOff = StructuralObject.SetValidValue(value);
				ReportPropertyChanged("DeliveryTimeIsOff");
				OnDeliveryTimeIsOffChanged();
			}
		}
		private Nullable<byte> _DeliveryTimeIsOff;
		partial void OnDeliveryTimeIsOffChanging(Nullable<byte> value);
		partial void OnDeliveryTimeIsOffChanged();

		/// <summary>
		/// SelfTypeId is the last factory parameter, so it is the last value assigned when
		/// CreateShopTakeawayDetails builds an object.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
		[DataMember()]
		public int SelfTypeId
		{
			get
			{
				return _SelfTypeId;
			}
			set
			{
				OnSelfTypeIdChanging(value);
				ReportPropertyChanging("SelfTypeId");
				_SelfTypeId = StructuralObject.SetValidValue(value);
				ReportPropertyChanged("SelfTypeId");
				OnSelfTypeIdChanged();
			}
		}
		private int _SelfTypeId;
		partial void OnSelfTypeIdChanging(int value);
		partial void OnSelfTypeIdChanged();

		#endregion

	}

	[EdmEntityType(NamespaceName="PelbeRex_SellersModel", Name="ShopWithdraw2BalanceDetails")]
	[Serializable()]
	[DataContract(IsReference=true)]
	public partial class ShopWithdraw2BalanceDetails : EntityObject
	{
		#region Factory Method
		
		/// <summary>
		/// Create a new ShopWithdraw2BalanceDetails object.
		/// </summary>
		/// <param name="id">Initial value of the Id property.</param>
		public static ShopWithdraw2BalanceDetails CreateShopWithdraw2BalanceDetails(global::System.Guid id)
		{
			// Only the key is required. WithdrawId and BalanceId are both nullable, so a new link
			// object has both ids null until they are set.
			return new ShopWithdraw2BalanceDetails()
			{
				Id = id,
			};
		}

		#endregion

		#region Primitive Properties

		/// <summary>
		/// This key follows the same rule as the other classes: marked as the entity key, with a
		/// setter that skips an equal value.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
		[DataMember()]
		public global::System.Guid Id
		{
			get
			{
				return _Id;
			}
			set
			{
				// Re-assigning the current Guid does nothing here. Any other Guid is reported, and
				// that report fails if the entity is attached.
				if (_Id != value)
				{
					OnIdChanging(value);
					ReportPropertyChanging("Id");
					_Id = StructuralObject.SetValidValue(value);
					ReportPropertyChanged("Id");
					OnIdChanged();
				}
			}
		}
		private global::System.Guid _Id;
		partial void OnIdChanging(global::System.Guid value);
		partial void OnIdChanged();

		/// <summary>
		/// This is a bare nullable Guid with no navigation property in this class. Nothing here
		/// loads or checks the referenced row.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
		[DataMember()]
		public Nullable<global::System.Guid> WithdrawId
		{
			get
			{
				return _WithdrawId;
			}
			set
			{
				OnWithdrawIdChanging(value);
				ReportPropertyChanging("WithdrawId");
				// Setting WithdrawId does not change BalanceId. The two ids can be assigned in
				// either order, or left null on their own.
				_WithdrawId = StructuralObject.SetValidValue(value);
				ReportPropertyChanged("WithdrawId");
				OnWithdrawIdChanged();
			}
		}
		private Nullable<global::System.Guid> _WithdrawId;
		partial void OnWithdrawIdChanging(Nullable<global::System.Guid> value);
		partial void OnWithdrawIdChanged();

		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
		[DataMember()]
		public Nullable<global::System.Guid> BalanceId
		{
			get
			{
				return _BalanceId;
			}
			set
			{
				// BalanceId follows the same nullable, unchecked rule as WithdrawId.
				OnBalanceIdChanging(value);
				ReportPropertyChanging("BalanceId");
				_BalanceId = StructuralObject.SetValidValue(value);
				ReportPropertyChanged("BalanceId");
				OnBalanceIdChanged();
			}
		}
		private Nullable<global::System.Guid> _BalanceId;
		partial void OnBalanceIdChanging(Nullable<global::System.Guid> value);
		partial void OnBalanceIdChanged();

		#endregion

	}

	[EdmEntityType(NamespaceName="PelbeRex_SellersModel", Name="ShopWithdrawDetails")]
	[Serializable()]
	[DataContract(IsReference=true)]
	public partial class ShopWithdrawDetails : EntityObject
	{
		#region Factory Method
		
		/// <summary>
		/// Create a new ShopWithdrawDetails object.
		/// </summary>
		/// <param name="id">Initial value of the Id property.</param>
		/// <param name="shopId">Initial value of the ShopId property.</param>
		/// <param name="shopName">Initial value of the ShopName property.</param>
		/// <param name="isCash">Initial value of the IsCash property.</param>
		/// <param name="amount">Initial value of the Amount property.</param>
		/// <param name="currencyCode">Initial value of the CurrencyCode property.</param>
		/// <param name="statuId">Initial value of the StatuId property.</param>
		/// <param name="creationTime">Initial value of the CreationTime property.</param>
		public static ShopWithdrawDetails CreateShopWithdrawDetails(global::System.Guid id, long shopId, global::System.String shopName, bool isCash, decimal amount, global::System.String currencyCode, byte statuId, global::System.DateTime creationTime)
		{
			// ShopName and CurrencyCode are non-nullable strings, so a null in either makes a
			// setter throw partway through the initializer and no object is returned. For example,
			// with shopName null, Id and ShopId have already been set when the exception is
			// thrown. With currencyCode null, the throw happens only after Amount.
			return new ShopWithdrawDetails()
			{
				Id = id,
				ShopId = shopId,
				ShopName = shopName,
				IsCash = isCash,
				Amount = amount,
				CurrencyCode = currencyCode,
				StatuId = statuId,
				CreationTime = creationTime,
			};
		}

		#endregion

		#region Primitive Properties

		/// <summary>
		/// The key attribute and setter guard match the other entities. The Guid comes from the
		/// caller and is not generated here.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
		[DataMember()]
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
					OnIdChanging(value);
					ReportPropertyChanging("Id");
					_Id = StructuralObject.SetValidValue(value);
					ReportPropertyChanged("Id");
					OnIdChanged();
				}
			}
		}
		private global::System.Guid _Id;
		partial void OnIdChanging(global::System.Guid value);
		partial void OnIdChanged();

		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
		[DataMember()]
		public global::System.String SerialNo
		{
			get
			{
				return _SerialNo;
			}
			set
			{
				OnSerialNoChanging(value);
				ReportPropertyChanging("SerialNo");
				// The true argument tells SetValidValue that null is allowed, which matches
				// IsNullable=true. Both null and empty strings are kept as given.
				_SerialNo = StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("SerialNo");
				OnSerialNoChanged();
			}
		}
		private global::System.String _SerialNo;
		partial void OnSerialNoChanging(global::System.String value);
		partial void OnSerialNoChanged();

		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
		[DataMember()]
		public long ShopId
		{
			get
			{
				return _ShopId;
			}
			set
			{
				OnShopIdChanging(value);
				ReportPropertyChanging("ShopId");
				_ShopId = StructuralObject.SetValidValue(value);
				ReportPropertyChanged("ShopId");
				OnShopIdChanged();
			}
		}
		private long _ShopId;
		partial void OnShopIdChanging(long value);
		partial void OnShopIdChanged();

		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
		[DataMember()]
		public global::System.String ShopName
		{
			get
			{
				return _ShopName;
			}
			set
			{
				OnShopNameChanging(value);
				ReportPropertyChanging("ShopName");
				// The false argument makes SetValidValue throw a ConstraintException for null,
				// which enforces IsNullable=false in memory before any save. An empty string still
				// passes, and no length is checked.
				_ShopName = StructuralObject.SetValidValue(value, false);
				ReportPropertyChanged("ShopName");
				OnShopNameChanged();
			}
		}
		private global::System.String _ShopName;
		partial void OnShopNameChanging(global::System.String value);
		partial void OnShopNameChanged();

		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
		[DataMember()]
		public bool IsCash
		{
			get
			{
				return _IsCash;
			}
			set
			{
				OnIsCashChanging(value);
				ReportPropertyChanging("IsCash");
				// IsCash and FinanceAccountId are independent. This class does not require or
				// clear an account id depending on IsCash.
				_IsCash = StructuralObject.SetValidValue(value);
				ReportPropertyChanged("IsCash");
				OnIsCashChanged();
			}
		}
		private bool _IsCash;
		partial void OnIsCashChanging(bool value);
		partial void OnIsCashChanged();

		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
		[DataMember()]
		public Nullable<global::System.Guid> FinanceAccountId
		{
			get
			{
				return _FinanceAccountId;
			}
			set
			{
				OnFinanceAccountIdChanging(value);
				ReportPropertyChanging("FinanceAccountId");
				// The account id is nullable and has no navigation property, so an unknown Guid is
				// stored without any check here.
				_FinanceAccountId = StructuralObject.SetValidValue(value);
				ReportPropertyChanged("FinanceAccountId");
				OnFinanceAccountIdChanged();
			}
		}
		private Nullable<global::System.Guid> _FinanceAccountId;
		partial void OnFinanceAccountIdChanging(Nullable<global::System.Guid> value);
		partial void OnFinanceAccountIdChanged();

		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
		[DataMember()]
		public decimal Amount
		{
			get
			{
				return _Amount;
			}
			set
			{
				OnAmountChanging(value);
				ReportPropertyChanging("Amount");
				// Amount takes any decimal, including zero or a negative value, because this
				// setter performs no sign check.
				_Amount = StructuralObject.SetValidValue(value);
				ReportPropertyChanged("Amount");
				OnAmountChanged();
			}
		}
		private decimal _Amount;
		partial void OnAmountChanging(decimal value);
		partial void OnAmountChanged();

		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
		[DataMember()]
		public global::System.String CurrencyCode
		{
			get
			{
				return _CurrencyCode;
			}
			set
			{
				OnCurrencyCodeChanging(value);
				ReportPropertyChanging("CurrencyCode");
				// CurrencyCode gets the same non-null check as ShopName. Its format and length are
				// not validated, so any non-null string, even an empty one, is stored.
				_CurrencyCode = StructuralObject.SetValidValue(value, false);
				ReportPropertyChanged("CurrencyCode");
				OnCurrencyCodeChanged();
			}
		}
		private global::System.String _CurrencyCode;
		partial void OnCurrencyCodeChanging(global::System.String value);
		partial void OnCurrencyCodeChanged();

		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
		[DataMember()]
		public byte StatuId
		{
			get
			{
				return _StatuId;
			}
			set
			{
				OnStatuIdChanging(value);
				ReportPropertyChanging("StatuId");
				// The withdrawal status is a required byte that the factory sets. Later status
				// changes go through this setter like any other column.
				_StatuId = StructuralObject.SetValidValue(value);
				ReportPropertyChanged("StatuId");
				OnStatuIdChanged();
			}
		}
		private byte _StatuId;
		partial void OnStatuIdChanging(byte value);
		partial void OnStatuIdChanged();

		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
		[DataMember()]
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
				// Remark allows null, like SerialNo and AuditRemark. Among the string columns,
				// only ShopName and CurrencyCode reject null.
				_Remark = StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("Remark");
				OnRemarkChanged();
			}
		}
		private global::System.String _Remark;
		partial void OnRemarkChanging(global::System.String value);
		partial void OnRemarkChanged();

		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
		[DataMember()]
		public Nullable<long> CreatorUserId
		{
			get
			{
				return _CreatorUserId;
			}
			set
			{
				OnCreatorUserIdChanging(value);
				ReportPropertyChanging("CreatorUserId");
				// The creator id is optional here as well and is not part of the factory, so a
				// withdrawal built by the factory has none.
				_CreatorUserId = StructuralObject.SetValidValue(value);
				ReportPropertyChanged("CreatorUserId");
				OnCreatorUserIdChanged();
			}
		}
		private Nullable<long> _CreatorUserId;
		partial void OnCreatorUserIdChanging(Nullable<long> value);
		partial void OnCreatorUserIdChanged();

		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
		[DataMember()]
		public global::System.DateTime CreationTime
		{
			get
			{
				return _CreationTime;
			}
			set
			{
				OnCreationTimeChanging(value);
				ReportPropertyChanging("CreationTime");
				// CreationTime is required and set by the factory. OperationTime and
				// LastModificationTime remain null until assigned.
				_CreationTime = StructuralObject.SetValidValue(value);
				ReportPropertyChanged("CreationTime");
				OnCreationTimeChanged();
			}
		}
		private global::System.DateTime _CreationTime;
		partial void OnCreationTimeChanging(global::System.DateTime value);
		partial void OnCreationTimeChanged();

		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
		[DataMember()]
		public Nullable<decimal> FeeAmount
		{
			get
			{
				return _FeeAmount;
			}
			set
			{
				OnFeeAmountChanging(value);
				ReportPropertyChanging("FeeAmount");
				// FeeAmount is stored apart from Amount and may be null. Nothing here adds,
				// subtracts or derives one from the other.
				_FeeAmount = StructuralObject.SetValidValue(value);
				ReportPropertyChanged("FeeAmount");
				OnFeeAmountChanged();
			}
		}
		private Nullable<decimal> _FeeAmount;
		partial void OnFeeAmountChanging(Nullable<decimal> value);
		partial void OnFeeAmountChanged();

		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
		[DataMember()]
		public Nullable<long> LastModifierUserId
		{
			get
			{
				return _LastModifierUserId;
			}
			set
			{
				OnLastModifierUserIdChanging(value);
				ReportPropertyChanging("LastModifierUserId");
				// No automatic stamping happens. Changing StatuId or another column does not
				// update LastModifierUserId or LastModificationTime.
				_LastModifierUserId = StructuralObject.SetValidValue(value);
				ReportPropertyChanged("LastModifierUserId");
				OnLastModifierUserIdChanged();
			}
		}
		private Nullable<long> _LastModifierUserId;
		partial void OnLastModifierUserIdChanging(Nullable<long> value);
		partial void OnLastModifierUserIdChanged();

		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
		[DataMember()]
		public Nullable<global::System.DateTime> LastModificationTime
		{
			get
			{
				return _LastModificationTime;
			}
			set
			{
				OnLastModificationTimeChanging(value);
				ReportPropertyChanging("LastModificationTime");
				_LastModificationTime = StructuralObject.SetValidValue(value);
				ReportPropertyChanged("LastModificationTime");
				OnLastModificationTimeChanged();
			}
		}
		private Nullable<global::System.DateTime> _LastModificationTime;
		partial void OnLastModificationTimeChanging(Nullable<global::System.DateTime> value);
		partial void OnLastModificationTimeChanged();

		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
		[DataMember()]
		public Nullable<global::System.DateTime> OperationTime
		{
			get
			{
				return _OperationTime;
			}
			set
			{
				OnOperationTimeChanging(value);
				ReportPropertyChanging("OperationTime");
				// OperationTime is nullable and is set by nothing in this class. It has its own
				// setter sequence, separate from CreationTime.
				_OperationTime = StructuralObject.SetValidValue(value);
				ReportPropertyChanged("OperationTime");
				OnOperationTimeChanged();
			}
		}
		private Nullable<global::System.DateTime> _OperationTime;
		partial void OnOperationTimeChanging(Nullable<global::System.DateTime> value);
		partial void OnOperationTimeChanged();

		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
		[DataMember()]
		public global::System.String AuditRemark
		{
			get
			{
				return _AuditRemark;
			}
			set
			{
				OnAuditRemarkChanging(value);
				ReportPropertyChanging("AuditRemark");
				// The true argument allows null, so an audit remark can be cleared by assigning
				// null without any exception.
				_AuditRemark = StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("AuditRemark");
				OnAuditRemarkChanged();
			}
		}
		private global::System.String _AuditRemark;
		partial void OnAuditRemarkChanging(global::System.String value);
		partial void OnAuditRemarkChanged();

		#endregion

	}

	/// <summary>
	/// 规格模板
	/// </summary>
	[EdmEntityType(NamespaceName="PelbeRex_SellersModel", Name="SpecTemplates")]
	[Serializable()]
	[DataContract(IsReference=true)]
	public partial class SpecTemplates : EntityObject
	{
		#region Factory Method
		
		/// <summary>
		/// Create a new SpecTemplates object.
		/// </summary>
		/// <param name="id">Initial value of the Id property.</param>
		/// <param name="categoryId">Initial value of the CategoryId property.</param>
		/// <param name="specName">Initial value of the SpecName property.</param>
		/// <param name="specCnName">Initial value of the SpecCnName property.</param>
		/// <param name="specEnName">Initial value of the SpecEnName property.</param>
		/// <param name="isRequired">Initial value of the IsRequired property.</param>
		/// <param name="isMultiple">Initial value of the IsMultiple property.</param>
		/// <param name="sort">Initial value of the Sort property.</param>
		/// <param name="creationTime">Initial value of the CreationTime property.</param>
		public static SpecTemplates CreateSpecTemplates(global::System.Guid id, long categoryId, global::System.String specName, global::System.String specCnName, global::System.String specEnName, bool isRequired, bool isMultiple, int sort, global::System.DateTime creationTime)
		{
			// The three name strings are non-nullable, so a null for any of them throws at its
			// setter. For example, a null specCnName throws after Id, CategoryId and SpecName are
			// already set. The SpecTemplateValues collection is not a parameter and is reached
			// through the navigation property.
			return new SpecTemplates()
			{
				Id = id,
				CategoryId = categoryId,
				SpecName = specName,
				SpecCnName = specCnName,
				SpecEnName = specEnName,
				IsRequired = isRequired,
				IsMultiple = isMultiple,
				Sort = sort,
				CreationTime = creationTime,
			};
		}

		#endregion

		#region Primitive Properties

		/// <summary>
		/// The key is marked like the others, and its setter again ignores an equal value.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
		[DataMember()]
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
					OnIdChanging(value);
					ReportPropertyChanging("Id");
					_Id = StructuralObject.SetValidValue(value);
					ReportPropertyChanged("Id");
					OnIdChanged();
				}
			}
		}
		private global::System.Guid _Id;
		partial void OnIdChanging(global::System.Guid value);
		partial void OnIdChanged();

		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
		[DataMember()]
		public long CategoryId
		{
			get
			{
				return _CategoryId;
			}
			set
			{
				OnCategoryIdChanging(value);
				ReportPropertyChanging("CategoryId");
				// CategoryId is a plain long with no navigation property, so this class neither
				// loads nor checks the category it names.
				_CategoryId = StructuralObject.SetValidValue(value);
				ReportPropertyChanged("CategoryId");
				OnCategoryIdChanged();
			}
		}
		private long _CategoryId;
		partial void OnCategoryIdChanging(long value);
		partial void OnCategoryIdChanged();

		/// <summary>
		/// 规格代码
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
		[DataMember()]
		public global::System.String SpecName
		{
			get
			{
				return _SpecName;
			}
			set
			{
				OnSpecNameChanging(value);
				ReportPropertyChanging("SpecName");
				// The false argument rejects null with a ConstraintException. An empty spec name
				// is still accepted.
				_SpecName = StructuralObject.SetValidValue(value, false);
				ReportPropertyChanged("SpecName");
				OnSpecNameChanged();
			}
		}
		private global::System.String _SpecName;
		partial void OnSpecNameChanging(global::System.String value);
		partial void OnSpecNameChanged();

		/// <summary>
		/// 中文名称
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
		[DataMember()]
		public global::System.String SpecCnName
		{
			get
			{
				return _SpecCnName;
			}
			set
			{
				OnSpecCnNameChanging(value);
				ReportPropertyChanging("SpecCnName");
				// SpecCnName has the same non-null check as SpecName. No check on content or
				// characters happens here.
				_SpecCnName = StructuralObject.SetValidValue(value, false);
				ReportPropertyChanged("SpecCnName");
				OnSpecCnNameChanged();
			}
		}
		private global::System.String _SpecCnName;
		partial void OnSpecCnNameChanging(global::System.String value);
		partial void OnSpecCnNameChanged();

		/// <summary>
		/// 英文名称
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
		[DataMember()]
		public global::System.String SpecEnName
		{
			get
			{
				return _SpecEnName;
			}
			set
			{
				OnSpecEnNameChanging(value);
				ReportPropertyChanging("SpecEnName");
				// SpecEnName also rejects null. The three name columns are validated independently
				// of each other.
				_SpecEnName = StructuralObject.SetValidValue(value, false);
				ReportPropertyChanged("SpecEnName");
				OnSpecEnNameChanged();
			}
		}
		private global::System.String _SpecEnName;
		partial void OnSpecEnNameChanging(global::System.String value);
		partial void OnSpecEnNameChanged();

		/// <summary>
		/// 是否必选
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
		[DataMember()]
		public bool IsRequired
		{
			get
			{
				return _IsRequired;
			}
			set
			{
				OnIsRequiredChanging(value);
				ReportPropertyChanging("IsRequired");
				// IsRequired and IsMultiple are separate flags, and this class enforces no
				// combination of them.
				_IsRequired = StructuralObject.SetValidValue(value);
				ReportPropertyChanged("IsRequired");
				OnIsRequiredChanged();
			}
		}
		private bool _IsRequired;
		partial void OnIsRequiredChanging(bool value);
		partial void OnIsRequiredChanged();

		/// <summary>
		/// 是否多选
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
		[DataMember()]
		public bool IsMultiple
		{
			get
			{
				return _IsMultiple;
			}
			set
			{
				OnIsMultipleChanging(value);
				ReportPropertyChanging("IsMultiple");
				_IsMultiple = StructuralObject.SetValidValue(value);
				ReportPropertyChanged("IsMultiple");
				OnIsMultipleChanged();
			}
		}
		private bool _IsMultiple;
		partial void OnIsMultipleChanging(bool value);
		partial void OnIsMultipleChanged();

		/// <summary>
		/// 排序
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
		[DataMember()]
		public int Sort
		{
			get
			{
				return _Sort;
			}
			set
			{
				OnSortChanging(value);
				ReportPropertyChanging("Sort");
				// Sort has no uniqueness check, so two templates in the same category can share a
				// value. How such ties are ordered depends on the query that reads them.
				_Sort = StructuralObject.SetValidValue(value);
				ReportPropertyChanged("Sort");
				OnSortChanged();
			}
		}
		private int _Sort;
		partial void OnSortChanging(int value);
		partial void OnSortChanged();

		/// <summary>
		/// 创建时间
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
		[DataMember()]
		public global::System.DateTime CreationTime
		{
			get
			{
				return _CreationTime;
			}
			set
			{
				OnCreationTimeChanging(value);
				ReportPropertyChanging("CreationTime");
				// This value is stored as given. The factory requires it, and no setter here fills
				// it from the clock.
				_CreationTime = StructuralObject.SetValidValue(value);
				ReportPropertyChanged("CreationTime");
				OnCreationTimeChanged();
			}
		}
		private global::System.DateTime _CreationTime;
		partial void OnCreationTimeChanging(global::System.DateTime value);
		partial void OnCreationTimeChanged();

		#endregion


		#region Navigation Properties

		/// <summary>
		/// XmlIgnore and SoapIgnore keep the collection out of XmlSerializer and SOAP output, while
		/// DataMember includes it in DataContract serialization. There, IsReference=true on the
		/// class lets shared or cyclic references be written once.
		/// </summary>
		[XmlIgnore()]
		[SoapIgnore()]
		[DataMember()]
		[EdmRelationshipNavigationProperty("PelbeRex_SellersModel", "FK_SpecTemplateValues_SpecTemplates", "SpecTemplateValues")]
		public EntityCollection<SpecTemplateValues> SpecTemplateValues
		{
			get
			{
				// No field backs this property. Each get asks the RelationshipManager for the
				// collection of the FK_SpecTemplateValues_SpecTemplates relationship at its
				// SpecTemplateValues end, so both strings must match the model exactly. The
				// collection may be empty until its items are loaded.
				return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<SpecTemplateValues>("PelbeRex_SellersModel.FK_SpecTemplateValues_SpecTemplates", "SpecTemplateValues");
			}
			set
			{
				// A null assignment is ignored, so it does not clear the existing collection. A
				// non-null collection is handed to InitializeRelatedCollection, which is how a
				// deserializer connects a received collection to this entity.
				if ((value != null))
				{
					((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<SpecTemplateValues>("PelbeRex_SellersModel.FK_SpecTemplateValues_SpecTemplates", "SpecTemplateValues", value);
				}
			}
		}

		#endregion

	}
}
