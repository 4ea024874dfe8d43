/*
 * Maps one row that pairs an express order id with a purchase item id onto an Entity Framework
 * EntityObject, along with several quantities, two byte status ids, two remarks and a Guid. Every
 * scalar setter wraps its write in ReportPropertyChanging and ReportPropertyChanged, so the change
 * tracker and PropertyChanging/PropertyChanged listeners see each edit, and
 * StructuralObject.SetValidValue checks nullability on the way in. The four navigation properties
 * keep no state of their own. They read and write through the RelationshipManager, using a
 * relationship name and target role that must match the model's association. DataContract with
 * IsReference=true serializes objects by reference, so an object shared within one graph is
 * written once and cycles do not recurse.
 */
using System;
using System.ComponentModel;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Mellatec.Data.SqlClient
{
	/// <summary>
	/// No Metadata Documentation available.
	/// </summary>
	[Serializable, EdmEntityType(NamespaceName="PelbeRex_DevelopeModel", Name="ExpressOrders2PurchaseItems")]
	[DataContract(IsReference=true)]
	public class ExpressOrders2PurchaseItems : EntityObject
	{
		#region Factory Method

		/// <summary>
		/// Create a new ExpressOrders2PurchaseItems object.
		/// </summary>
		/// <param name="id">Initial value of the Id property.</param>
		/// <param name="purchaseItemId">Initial value of the PurchaseItemId property.</param>
		/// <param name="expressOrderId">Initial value of the ExpressOrderId property.</param>
		/// <param name="quantity">Initial value of the Quantity property.</param>
		/// <param name="expressOrderItemStatuId">Initial value of the ExpressOrderItemStatuId property.</param>
		/// <param name="expressOrderItemStockStatuId">Initial value of the ExpressOrderItemStockStatuId property.</param>
		/// <param name="uniqueId">Initial value of the UniqueId property.</param>
		public static ExpressOrders2PurchaseItems CreateExpressOrders2PurchaseItems(long id, long purchaseItemId, long expressOrderId, int quantity, byte expressOrderItemStatuId, byte expressOrderItemStockStatuId, global::System.Guid uniqueId)
		{
			// Only the non-nullable columns are filled here, and the nullable quantities and both
			// remarks stay null. Each assignment runs through its setter, so the new object
			// already raises change notifications. For id 0 the guarded Id setter compares 0 with
			// the field's initial 0 and raises nothing.
			return new ExpressOrders2PurchaseItems()
			{
				Id = id,
				PurchaseItemId = purchaseItemId,
				ExpressOrderId = expressOrderId,
				Quantity = quantity,
				ExpressOrderItemStatuId = expressOrderItemStatuId,
				ExpressOrderItemStockStatuId = expressOrderItemStockStatuId,
				UniqueId = uniqueId,
			};
		}

		#endregion

		#region Primitive Properties

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
		[DataMember()]
		public long Id
		{
			get
			{
				return _Id;
			}
			set
			{
				// Unlike every other setter in this class, the key setter skips both notifications
				// when the value is unchanged, so reassigning the same key is a silent no-op.
				if (_Id != value)
				{
					// Changing is reported before the field is written and Changed after it, so
					// listeners and the tracker can read the old value in between. Writing first
					// would lose the old value.
					ReportPropertyChanging("Id");
					// A long has nothing for SetValidValue to reject, so the value is stored as
					// given.
					_Id = StructuralObject.SetValidValue(value, "Id");
					ReportPropertyChanged("Id");
				}
			}
		}
		/// <summary>
		/// The getter reads this field directly. Writing the field without going through the setter
		/// would bypass change notification and tracking.
		/// </summary>
		private long _Id;

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
		[DataMember()]
		public long PurchaseItemId
		{
			get
			{
				return _PurchaseItemId;
			}
			set
			{
				// There is no equality guard here, so assigning the current value still raises
				// both notifications.
				ReportPropertyChanging("PurchaseItemId");
				_PurchaseItemId = StructuralObject.SetValidValue(value, "PurchaseItemId");
				ReportPropertyChanged("PurchaseItemId");
			}
		}
		private long _PurchaseItemId;

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
		[DataMember()]
		public long ExpressOrderId
		{
			get
			{
				return _ExpressOrderId;
			}
			set
			{
				ReportPropertyChanging("ExpressOrderId");
				_ExpressOrderId = StructuralObject.SetValidValue(value, "ExpressOrderId");
				ReportPropertyChanged("ExpressOrderId");
			}
		}
		private long _ExpressOrderId;

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
		[DataMember()]
		public int Quantity
		{
			get
			{
				return _Quantity;
			}
			// Any int is accepted, including zero and negatives, because nothing in this setter
			// bounds the quantity.
			set
			{
				ReportPropertyChanging("Quantity");
				_Quantity = StructuralObject.SetValidValue(value, "Quantity");
				ReportPropertyChanged("Quantity");
			}
		}
		private int _Quantity;

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
		[DataMember()]
		public Nullable<int> SignQuantity
		{
			get
			{
				return _SignQuantity;
			}
			// The column is declared IsNullable=true, so setting the quantity back to null passes
			// SetValidValue and is reported like any other change.
			set
			{
				ReportPropertyChanging("SignQuantity");
				_SignQuantity = StructuralObject.SetValidValue(value, "SignQuantity");
				ReportPropertyChanged("SignQuantity");
			}
		}
		private Nullable<int> _SignQuantity;

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
		[DataMember()]
		public Nullable<int> MoreQuantity
		{
			get
			{
				return _MoreQuantity;
			}
			set
			{
				ReportPropertyChanging("MoreQuantity");
				_MoreQuantity = StructuralObject.SetValidValue(value, "MoreQuantity");
				ReportPropertyChanged("MoreQuantity");
			}
		}
		private Nullable<int> _MoreQuantity;

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
		[DataMember()]
		public Nullable<int> InStockQuantity
		{
			get
			{
				return _InStockQuantity;
			}
			set
			{
				ReportPropertyChanging("InStockQuantity");
				_InStockQuantity = StructuralObject.SetValidValue(value, "InStockQuantity");
				ReportPropertyChanged("InStockQuantity");
			}
		}
		private Nullable<int> _InStockQuantity;

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
		[DataMember()]
		public Nullable<int> AllowQuantity
		{
			get
			{
				return _AllowQuantity;
			}
			set
			{
				// Nothing in this class relates this value to Quantity or to the other nullable
				// quantities. Any sum or limit between them is left to the callers.
				ReportPropertyChanging("AllowQuantity");
				_AllowQuantity = StructuralObject.SetValidValue(value, "AllowQuantity");
				ReportPropertyChanged("AllowQuantity");
			}
		}
		private Nullable<int> _AllowQuantity;

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
		[DataMember()]
		public Nullable<int> ReturnQuantity
		{
			get
			{
				return _ReturnQuantity;
			}
			set
			{
				ReportPropertyChanging("ReturnQuantity");
				_ReturnQuantity = StructuralObject.SetValidValue(value, "ReturnQuantity");
				ReportPropertyChanged("ReturnQuantity");
			}
		}
		private Nullable<int> _ReturnQuantity;

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
		[DataMember()]
		public byte ExpressOrderItemStatuId
		{
			get
			{
				return _ExpressOrderItemStatuId;
			}
			// The byte type alone limits the status id to 0 through 255, and SetValidValue adds no
			// further check.
			set
			{
				ReportPropertyChanging("ExpressOrderItemStatuId");
				_ExpressOrderItemStatuId = StructuralObject.SetValidValue(value, "ExpressOrderItemStatuId");
				ReportPropertyChanged("ExpressOrderItemStatuId");
			}
		}
		private byte _ExpressOrderItemStatuId;

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
		[DataMember()]
		public byte ExpressOrderItemStockStatuId
		{
			get
			{
				return _ExpressOrderItemStockStatuId;
			}
			set
			{
				ReportPropertyChanging("ExpressOrderItemStockStatuId");
				_ExpressOrderItemStockStatuId = StructuralObject.SetValidValue(value, "ExpressOrderItemStockStatuId");
				ReportPropertyChanged("ExpressOrderItemStockStatuId");
			}
		}
		private byte _ExpressOrderItemStockStatuId;

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
		[DataMember()]
		public string Remark
		{
			get
			{
				return _Remark;
			}
			set
			{
				ReportPropertyChanging("Remark");
				// Passing true lets SetValidValue accept null. With false, a null string would
				// throw a ConstraintException.
				_Remark = StructuralObject.SetValidValue(value, true, "Remark");
				ReportPropertyChanged("Remark");
			}
		}
		private string _Remark;

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
		[DataMember()]
		public global::System.Guid UniqueId
		{
			get
			{
				return _UniqueId;
			}
			set
			{
				// A Guid is a value type and never null. This class generates none, so the value
				// comes from the factory argument or from the caller.
				ReportPropertyChanging("UniqueId");
				_UniqueId = StructuralObject.SetValidValue(value, "UniqueId");
				ReportPropertyChanged("UniqueId");
			}
		}
		private global::System.Guid _UniqueId;

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
		[DataMember()]
		public string CsRemark
		{
			get
			{
				return _CsRemark;
			}
			set
			{
				ReportPropertyChanging("CsRemark");
				// The same null-accepting rule as Remark applies, and no length is checked at
				// assignment.
				_CsRemark = StructuralObject.SetValidValue(value, true, "CsRemark");
				ReportPropertyChanged("CsRemark");
			}
		}
		private string _CsRemark;

		#endregion

		#region Navigation Properties

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[XmlIgnoreAttribute()]
		[SoapIgnore()]
		[DataMember()]
		[EdmRelationshipNavigationProperty("PelbeRex_DevelopeModel", "FK_ExpressOrders2PurchaseItems_ExpressOrderItemStatus", "ExpressOrderItemStatu")]
		public ExpressOrderItemStatu ExpressOrderItemStatu
		{
			// XmlIgnore and SoapIgnore keep these navigations out of XML and SOAP output, while
			// DataMember keeps them in DataContract output.
			get
			{
				// The reference is fetched by relationship name and target role on every access.
				// Value is the related entity it currently holds, or null when nothing is attached
				// or loaded. A name that does not match the model makes the lookup throw.
				return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ExpressOrderItemStatu>("PelbeRex_DevelopeModel.FK_ExpressOrders2PurchaseItems_ExpressOrderItemStatus", "ExpressOrderItemStatu").Value;
			}
			// Setting Value changes the association through the RelationshipManager rather than a
			// field, so the tracker records it. Assigning null removes the relationship.
			set
			{
				((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ExpressOrderItemStatu>("PelbeRex_DevelopeModel.FK_ExpressOrders2PurchaseItems_ExpressOrderItemStatus", "ExpressOrderItemStatu").Value = value;
			}
		}
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[BrowsableAttribute(false)]
		[DataMember()]
		public EntityReference<ExpressOrderItemStatu> ExpressOrderItemStatuReference
		{
			// This exposes the EntityReference itself, so callers can call Load on it or read its
			// EntityKey. Browsable(false) hides it from property grids.
			get
			{
				return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ExpressOrderItemStatu>("PelbeRex_DevelopeModel.FK_ExpressOrders2PurchaseItems_ExpressOrderItemStatus", "ExpressOrderItemStatu");
			}
			set
			{
				// A null assignment is ignored and the current reference object stays in place. A
				// non-null one is installed with InitializeRelatedReference, the path DataContract
				// deserialization takes because this property is a DataMember.
				if ((value != null))
				{
					((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<ExpressOrderItemStatu>("PelbeRex_DevelopeModel.FK_ExpressOrders2PurchaseItems_ExpressOrderItemStatus", "ExpressOrderItemStatu", value);
				}
			}
		}

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[XmlIgnoreAttribute()]
		[SoapIgnore()]
		[DataMember()]
		[EdmRelationshipNavigationProperty("PelbeRex_DevelopeModel", "FK_ExpressOrders2PurchaseItems_ExpressOrderItemStockStatus", "ExpressOrderItemStockStatu")]
		public ExpressOrderItemStockStatu ExpressOrderItemStockStatu
		{
			get
			{
				// This uses the same lookup pattern as the item status navigation, but under its
				// own association, so the two status references are tracked independently.
				return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ExpressOrderItemStockStatu>("PelbeRex_DevelopeModel.FK_ExpressOrders2PurchaseItems_ExpressOrderItemStockStatus", "ExpressOrderItemStockStatu").Value;
			}
			set
			{
				((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ExpressOrderItemStockStatu>("PelbeRex_DevelopeModel.FK_ExpressOrders2PurchaseItems_ExpressOrderItemStockStatus", "ExpressOrderItemStockStatu").Value = value;
			}
		}
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[BrowsableAttribute(false)]
		[DataMember()]
		public EntityReference<ExpressOrderItemStockStatu> ExpressOrderItemStockStatuReference
		{
			get
			{
				return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ExpressOrderItemStockStatu>("PelbeRex_DevelopeModel.FK_ExpressOrders2PurchaseItems_ExpressOrderItemStockStatus", "ExpressOrderItemStockStatu");
			}
			set
			{
				if ((value != null))
				{
					((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<ExpressOrderItemStockStatu>("PelbeRex_DevelopeModel.FK_ExpressOrders2PurchaseItems_ExpressOrderItemStockStatus", "ExpressOrderItemStockStatu", value);
				}
			}
		}

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[XmlIgnoreAttribute()]
		[SoapIgnore()]
		[DataMember()]
		[EdmRelationshipNavigationProperty("PelbeRex_DevelopeModel", "FK_ExpressOrders2PurchaseItems_ExpressOrders", "ExpressOrder")]
		public ExpressOrder ExpressOrder
		{
			get
			{
				// ExpressOrderId is a separate scalar column. Neither this getter nor the setter
				// below copies a value between it and this reference.
				return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ExpressOrder>("PelbeRex_DevelopeModel.FK_ExpressOrders2PurchaseItems_ExpressOrders", "ExpressOrder").Value;
			}
			set
			{
				((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ExpressOrder>("PelbeRex_DevelopeModel.FK_ExpressOrders2PurchaseItems_ExpressOrders", "ExpressOrder").Value = value;
			}
		}
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[BrowsableAttribute(false)]
		[DataMember()]
		public EntityReference<ExpressOrder> ExpressOrderReference
		{
			get
			{
				return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ExpressOrder>("PelbeRex_DevelopeModel.FK_ExpressOrders2PurchaseItems_ExpressOrders", "ExpressOrder");
			}
			set
			{
				if ((value != null))
				{
					((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<ExpressOrder>("PelbeRex_DevelopeModel.FK_ExpressOrders2PurchaseItems_ExpressOrders", "ExpressOrder", value);
				}
			}
		}

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[XmlIgnoreAttribute()]
		[SoapIgnore()]
		[DataMember()]
		[EdmRelationshipNavigationProperty("PelbeRex_DevelopeModel", "FK_ExpressOrders2PurchaseItems_PurchaseItems", "PurchaseItem")]
		public PurchaseItem PurchaseItem
		{
			get
			{
				// To point this row at a different purchase item, assign this property. The
				// PurchaseItemReference setter replaces the reference object itself, not its
				// target.
				return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PurchaseItem>("PelbeRex_DevelopeModel.FK_ExpressOrders2PurchaseItems_PurchaseItems", "PurchaseItem").Value;
			}
			set
			{
				((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PurchaseItem>("PelbeRex_DevelopeModel.FK_ExpressOrders2PurchaseItems_PurchaseItems", "PurchaseItem").Value = value;
			}
		}
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[BrowsableAttribute(false)]
		[DataMember()]
		public EntityReference<PurchaseItem> PurchaseItemReference
		{
			get
			{
				return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PurchaseItem>("PelbeRex_DevelopeModel.FK_ExpressOrders2PurchaseItems_PurchaseItems", "PurchaseItem");
			}
			set
			{
				// As with the other reference setters, null leaves the existing reference
				// untouched rather than clearing the relationship. To clear it, set PurchaseItem
				// to null.
				if ((value != null))
				{
					((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<PurchaseItem>("PelbeRex_DevelopeModel.FK_ExpressOrders2PurchaseItems_PurchaseItems", "PurchaseItem", value);
				}
			}
		}

		#endregion

	}
}
