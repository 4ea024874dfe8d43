/*
 * Maps one row of a byte-keyed lookup entity for Entity Framework's ObjectContext: a code, several
 * name variants, an ordering index, a deletion state, audit fields, a GUID and a remark, all
 * nullable except the key. Each scalar property keeps its value in a private backing field and
 * wraps every store the same way: partial "Changing" hook, ReportPropertyChanging,
 * StructuralObject.SetValidValue, ReportPropertyChanged, partial "Changed" hook. The Report calls
 * let the inherited EntityObject change tracking see the edit. Four navigation collections hold no
 * state of their own; each get asks the entity's RelationshipManager for the rows of another
 * entity that point here through a foreign key.
 */
namespace Mellatec.Data.SqlClient
{
	using System;
	using System.Data.Entity.Core.Objects.DataClasses;
	using System.Runtime.Serialization;
	using System.Xml.Serialization;

	[Serializable()]
	[DataContract(IsReference=true)]
	[EdmEntityType(NamespaceName="PelbeRex_DevelopeModel", Name="PackageReceiveFreightMode")]
	public partial class PackageReceiveFreightMode : EntityObject
	{
		/// <summary>
		/// Sets only ID because every other scalar is nullable and can stay null. The value goes
		/// through the ID setter, so for id 0 the inequality guard sees the default 0 already in
		/// _ID and skips the hooks and notifications, though the result is the same.
		/// </summary>
		public static PackageReceiveFreightMode CreatePackageReceiveFreightMode(global::System.Byte id)
		{
			PackageReceiveFreightMode packageReceiveFreightMode = new PackageReceiveFreightMode();
			packageReceiveFreightMode.ID = id;
			return packageReceiveFreightMode;
		}

		/// <summary>
		/// Entity key stored as a byte, so keys range 0 to 255 and at most 256 rows can be told
		/// apart. This is the only setter with an equality guard, so reassigning the current key
		/// raises no notifications at all.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
		[DataMember]
		public global::System.Byte ID
		{
			get
			{
				return this._ID;
			}
			set
			{
				if (this._ID != value)
				{
					// The hook runs before the store, so an implementation of OnIDChanging sees
					// the old key in _ID and the new one as its argument. ReportPropertyChanged
					// and OnIDChanged follow only after _ID holds the new value.
					OnIDChanging(value);
					ReportPropertyChanging("ID");
					this._ID = StructuralObject.SetValidValue(value, "ID");
					ReportPropertyChanged("ID");
					OnIDChanged();
				}
			}
		}
		private global::System.Byte _ID;
		/// <summary>
		/// Partial hook declarations: if no other part of this partial class implements one, calls
		/// to it have no effect.
		/// </summary>
		partial void OnIDChanging(global::System.Byte value);
		partial void OnIDChanged();

		/// <summary>
		/// Unlike ID, this setter has no equality check, so assigning the same string again still
		/// calls both hooks and both Report methods. The same holds for every setter below.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
		[DataMember]
		public global::System.String Code
		{
			get
			{
				return this._Code;
			}
			set
			{
				OnCodeChanging(value);
				ReportPropertyChanging("Code");
				// The true argument marks the value as nullable, so null is stored as-is; the
				// other string properties in this class pass true as well.
				this._Code = StructuralObject.SetValidValue(value, true, "Code");
				ReportPropertyChanged("Code");
				OnCodeChanged();
			}
		}
		private global::System.String _Code;
		partial void OnCodeChanging(global::System.String value);
		partial void OnCodeChanged();

		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
		[DataMember]
		public global::System.String EnName
		{
			get
			{
				return this._EnName;
			}
			set
			{
				OnEnNameChanging(value);
				ReportPropertyChanging("EnName");
				this._EnName = StructuralObject.SetValidValue(value, true, "EnName");
				ReportPropertyChanged("EnName");
				OnEnNameChanged();
			}
		}
		private global::System.String _EnName;
		partial void OnEnNameChanging(global::System.String value);
		partial void OnEnNameChanged();

		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
		[DataMember]
		public global::System.String CnName
		{
			get
			{
				return this._CnName;
			}
			set
			{
				OnCnNameChanging(value);
				ReportPropertyChanging("CnName");
				this._CnName = StructuralObject.SetValidValue(value, true, "CnName");
				ReportPropertyChanged("CnName");
				OnCnNameChanged();
			}
		}
		private global::System.String _CnName;
		partial void OnCnNameChanging(global::System.String value);
		partial void OnCnNameChanged();

		/// <summary>
		/// Nullable Int32; the Nullable overload of SetValidValue lets null through, so an instance
		/// made by the factory keeps DataIndex null.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
		[DataMember]
		public Nullable<global::System.Int32> DataIndex
		{
			get
			{
				return this._DataIndex;
			}
			set
			{
				OnDataIndexChanging(value);
				ReportPropertyChanging("DataIndex");
				this._DataIndex = StructuralObject.SetValidValue(value, "DataIndex");
				ReportPropertyChanged("DataIndex");
				OnDataIndexChanged();
			}
		}
		private Nullable<global::System.Int32> _DataIndex;
		partial void OnDataIndexChanging(Nullable<global::System.Int32> value);
		partial void OnDataIndexChanged();

		/// <summary>
		/// Nullable byte; it stays null until assigned, since the factory sets only ID.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
		[DataMember]
		public Nullable<global::System.Byte> DeletionStateCode
		{
			get
			{
				return this._DeletionStateCode;
			}
			set
			{
				OnDeletionStateCodeChanging(value);
				ReportPropertyChanging("DeletionStateCode");
				this._DeletionStateCode = StructuralObject.SetValidValue(value, "DeletionStateCode");
				ReportPropertyChanged("DeletionStateCode");
				OnDeletionStateCodeChanged();
			}
		}
		private Nullable<global::System.Byte> _DeletionStateCode;
		partial void OnDeletionStateCodeChanging(Nullable<global::System.Byte> value);
		partial void OnDeletionStateCodeChanged();

		/// <summary>
		/// CreateBy, CreateOn, ModifiedBy and ModifiedOn are all nullable, and no setter here fills
		/// one from another. For example, changing Code leaves ModifiedOn as it was.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
		[DataMember]
		public Nullable<global::System.Int32> CreateBy
		{
			get
			{
				return this._CreateBy;
			}
			set
			{
				OnCreateByChanging(value);
				ReportPropertyChanging("CreateBy");
				this._CreateBy = StructuralObject.SetValidValue(value, "CreateBy");
				ReportPropertyChanged("CreateBy");
				OnCreateByChanged();
			}
		}
		private Nullable<global::System.Int32> _CreateBy;
		partial void OnCreateByChanging(Nullable<global::System.Int32> value);
		partial void OnCreateByChanged();

		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
		[DataMember]
		public Nullable<global::System.DateTime> CreateOn
		{
			get
			{
				return this._CreateOn;
			}
			set
			{
				OnCreateOnChanging(value);
				ReportPropertyChanging("CreateOn");
				this._CreateOn = StructuralObject.SetValidValue(value, "CreateOn");
				ReportPropertyChanged("CreateOn");
				OnCreateOnChanged();
			}
		}
		private Nullable<global::System.DateTime> _CreateOn;
		partial void OnCreateOnChanging(Nullable<global::System.DateTime> value);
		partial void OnCreateOnChanged();

		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
		[DataMember]
		public Nullable<global::System.Int32> ModifiedBy
		{
			get
			{
				return this._ModifiedBy;
			}
			set
			{
				OnModifiedByChanging(value);
				ReportPropertyChanging("ModifiedBy");
				this._ModifiedBy = StructuralObject.SetValidValue(value, "ModifiedBy");
				ReportPropertyChanged("ModifiedBy");
				OnModifiedByChanged();
			}
		}
		private Nullable<global::System.Int32> _ModifiedBy;
		partial void OnModifiedByChanging(Nullable<global::System.Int32> value);
		partial void OnModifiedByChanged();

		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
		[DataMember]
		public Nullable<global::System.DateTime> ModifiedOn
		{
			get
			{
				return this._ModifiedOn;
			}
			set
			{
				OnModifiedOnChanging(value);
				ReportPropertyChanging("ModifiedOn");
				this._ModifiedOn = StructuralObject.SetValidValue(value, "ModifiedOn");
				ReportPropertyChanged("ModifiedOn");
				OnModifiedOnChanged();
			}
		}
		private Nullable<global::System.DateTime> _ModifiedOn;
		partial void OnModifiedOnChanging(Nullable<global::System.DateTime> value);
		partial void OnModifiedOnChanged();

		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
		[DataMember]
		public global::System.String Remark
		{
			get
			{
				return this._Remark;
			}
			set
			{
				OnRemarkChanging(value);
				ReportPropertyChanging("Remark");
				this._Remark = StructuralObject.SetValidValue(value, true, "Remark");
				ReportPropertyChanged("Remark");
				OnRemarkChanged();
			}
		}
		private global::System.String _Remark;
		partial void OnRemarkChanging(global::System.String value);
		partial void OnRemarkChanged();

		/// <summary>
		/// Nullable Guid, left null by the factory rather than generated, so a caller wanting a
		/// value must assign it.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
		[DataMember]
		public Nullable<global::System.Guid> UniqueId
		{
			get
			{
				return this._UniqueId;
			}
			set
			{
				OnUniqueIdChanging(value);
				ReportPropertyChanging("UniqueId");
				this._UniqueId = StructuralObject.SetValidValue(value, "UniqueId");
				ReportPropertyChanged("UniqueId");
				OnUniqueIdChanged();
			}
		}
		private Nullable<global::System.Guid> _UniqueId;
		partial void OnUniqueIdChanging(Nullable<global::System.Guid> value);
		partial void OnUniqueIdChanged();

		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
		[DataMember]
		public global::System.String ThName
		{
			get
			{
				return this._ThName;
			}
			set
			{
				OnThNameChanging(value);
				ReportPropertyChanging("ThName");
				this._ThName = StructuralObject.SetValidValue(value, true, "ThName");
				ReportPropertyChanged("ThName");
				OnThNameChanged();
			}
		}
		private global::System.String _ThName;
		partial void OnThNameChanging(global::System.String value);
		partial void OnThNameChanged();

		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
		[DataMember]
		public global::System.String IdName
		{
			get
			{
				return this._IdName;
			}
			set
			{
				OnIdNameChanging(value);
				ReportPropertyChanging("IdName");
				this._IdName = StructuralObject.SetValidValue(value, true, "IdName");
				ReportPropertyChanged("IdName");
				OnIdNameChanged();
			}
		}
		private global::System.String _IdName;
		partial void OnIdNameChanging(global::System.String value);
		partial void OnIdNameChanged();

		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
		[DataMember]
		public global::System.String KHName
		{
			get
			{
				return this._KHName;
			}
			set
			{
				OnKHNameChanging(value);
				ReportPropertyChanging("KHName");
				this._KHName = StructuralObject.SetValidValue(value, true, "KHName");
				ReportPropertyChanged("KHName");
				OnKHNameChanged();
			}
		}
		private global::System.String _KHName;
		partial void OnKHNameChanging(global::System.String value);
		partial void OnKHNameChanged();

		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
		[DataMember]
		public global::System.String VNName
		{
			get
			{
				return this._VNName;
			}
			set
			{
				OnVNNameChanging(value);
				ReportPropertyChanging("VNName");
				this._VNName = StructuralObject.SetValidValue(value, true, "VNName");
				ReportPropertyChanged("VNName");
				OnVNNameChanged();
			}
		}
		private global::System.String _VNName;
		partial void OnVNNameChanging(global::System.String value);
		partial void OnVNNameChanged();

		/// <summary>
		/// XmlIgnore and SoapIgnore keep this collection out of XML and SOAP serialization, while
		/// DataMember keeps it in data-contract serialization. The class's IsReference=true makes
		/// the contract serializer write shared objects once, so a related record pointing back
		/// here does not repeat forever.
		/// </summary>
		[XmlIgnore()]
		[SoapIgnore()]
		[DataMember()]
		[EdmRelationshipNavigationProperty("PelbeRex_DevelopeModel", "FK_ExpressFreightRecords_PackageReceiveFreightModes", "ExpressFreightRecord")]
		public EntityCollection<ExpressFreightRecord> ExpressFreightRecords
		{
			get
			{
				// The relationship name is the model namespace joined to the constraint name, and
				// the second argument is the target role. Both must match the
				// EdmRelationshipNavigationProperty attribute above, or the RelationshipManager
				// cannot find the end.
				return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ExpressFreightRecord>("PelbeRex_DevelopeModel.FK_ExpressFreightRecords_PackageReceiveFreightModes", "ExpressFreightRecord");
			}
			set
			{
				// Null is ignored, so assigning null leaves the current collection. A non-null
				// value is handed to InitializeRelatedCollection, which lets a deserializer supply
				// the collection it built.
				if ((value != null))
				{
					((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ExpressFreightRecord>("PelbeRex_DevelopeModel.FK_ExpressFreightRecords_PackageReceiveFreightModes", "ExpressFreightRecord", value);
				}
			}
		}

		[XmlIgnore()]
		[SoapIgnore()]
		[DataMember()]
		[EdmRelationshipNavigationProperty("PelbeRex_DevelopeModel", "FK_CustomerOrderItems_PackageReceiveFreightModes", "CustomerOrderItem")]
		public EntityCollection<CustomerOrderItem> CustomerOrderItems
		{
			get
			{
				// Same get/set pattern as ExpressFreightRecords, bound to the CustomerOrderItems
				// foreign-key relationship and the CustomerOrderItem role.
				return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<CustomerOrderItem>("PelbeRex_DevelopeModel.FK_CustomerOrderItems_PackageReceiveFreightModes", "CustomerOrderItem");
			}
			set
			{
				if ((value != null))
				{
					((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<CustomerOrderItem>("PelbeRex_DevelopeModel.FK_CustomerOrderItems_PackageReceiveFreightModes", "CustomerOrderItem", value);
				}
			}
		}

		[XmlIgnore()]
		[SoapIgnore()]
		[DataMember()]
		[EdmRelationshipNavigationProperty("PelbeRex_DevelopeModel", "FK_ExpressOrders_PackageReceiveFreightModes", "ExpressOrder")]
		public EntityCollection<ExpressOrder> ExpressOrders
		{
			get
			{
				// Same pattern for the ExpressOrders relationship; the name string must stay in
				// step with its attribute.
				return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ExpressOrder>("PelbeRex_DevelopeModel.FK_ExpressOrders_PackageReceiveFreightModes", "ExpressOrder");
			}
			set
			{
				if ((value != null))
				{
					((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ExpressOrder>("PelbeRex_DevelopeModel.FK_ExpressOrders_PackageReceiveFreightModes", "ExpressOrder", value);
				}
			}
		}

		[XmlIgnore()]
		[SoapIgnore()]
		[DataMember()]
		[EdmRelationshipNavigationProperty("PelbeRex_DevelopeModel", "FK_PurchaseOrders_PackageReceiveFreightModes", "PurchaseOrder")]
		public EntityCollection<PurchaseOrder> PurchaseOrders
		{
			get
			{
				// Same pattern for the PurchaseOrders relationship: a null assignment is dropped,
				// and a non-null one initializes the related end.
				return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<PurchaseOrder>("PelbeRex_DevelopeModel.FK_PurchaseOrders_PackageReceiveFreightModes", "PurchaseOrder");
			}
			set
			{
				if ((value != null))
				{
					((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<PurchaseOrder>("PelbeRex_DevelopeModel.FK_PurchaseOrders_PackageReceiveFreightModes", "PurchaseOrder", value);
				}
			}
		}
	}
}
