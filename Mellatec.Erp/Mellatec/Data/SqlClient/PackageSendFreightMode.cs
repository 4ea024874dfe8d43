/*
 * Maps one row of a send-freight-mode list for Entity Framework's ObjectContext change tracking
 * and for WCF data-contract serialization. Each setter runs the same sequence: partial pre-hook,
 * ReportPropertyChanging, field write through StructuralObject.SetValidValue,
 * ReportPropertyChanged, then a partial post-hook. The state manager can then keep original and
 * current values, and another part of this partial class can react through the hooks. Only ID is
 * non-nullable; every other column is nullable, and the type defines no navigation properties.
 */
namespace Mellatec.Data.SqlClient
{
	using System;
	using System.Data.Entity.Core.Objects.DataClasses;
	using System.Runtime.Serialization;
	using System.Xml.Serialization;

	[Serializable()]
	[DataContract(IsReference=true)]
	[EdmEntityType(NamespaceName="PelbeRex_DevelopeModel", Name="PackageSendFreightMode")]
	public partial class PackageSendFreightMode : EntityObject
	{
		/// <summary>
		/// Same pattern as the receive mode: only the key is required. This entity has no KHName or
		/// VNName columns and no navigation collections, so code shared with the other lists cannot
		/// treat the two types as interchangeable.
		/// </summary>
		public static PackageSendFreightMode CreatePackageSendFreightMode(global::System.Byte id)
		{
			// The new object is detached and is tracked only once a caller attaches it or adds it
			// to a context.
			PackageSendFreightMode packageSendFreightMode = new PackageSendFreightMode();
			// The key field starts at 0 and the setter skips equal values.
			// CreatePackageSendFreightMode(0) therefore fires no hooks or change reports, while
			// CreatePackageSendFreightMode(3) runs the full sequence once.
			packageSendFreightMode.ID = id;
			return packageSendFreightMode;
		}

		/// <summary>
		/// Byte key: at most 256 distinct send modes.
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
				// Equal values are ignored for the key only. The other setters below always report
				// a change.
				if (this._ID != value)
				{
					// The pre-hook receives the incoming value while _ID still holds the old one,
					// so an implementation can compare or reject before anything is recorded.
					OnIDChanging(value);
					ReportPropertyChanging("ID");
					this._ID = StructuralObject.SetValidValue(value, "ID");
					ReportPropertyChanged("ID");
					// The post-hook runs last, after the state manager has already been told of
					// the change, so it sees the new key.
					OnIDChanged();
				}
			}
		}
		/// <summary>
		/// Writing this field directly bypasses ReportPropertyChanging and ReportPropertyChanged,
		/// so the state manager would not record the change and it would not be saved.
		/// </summary>
		private global::System.Byte _ID;
		/// <summary>
		/// If no other part of the class implements these partial methods, the compiler drops the
		/// calls, and the setter then only reports and writes.
		/// </summary>
		partial void OnIDChanging(global::System.Byte value);
		partial void OnIDChanged();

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
				// Null is accepted, as the column is nullable.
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
				// Only nullness is checked for string columns here; no trimming and no length
				// limit is applied, so an over-long value surfaces only when the database rejects
				// it at save.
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
				// Null is stored as null rather than replaced by a default, so a new instance
				// without an explicit index keeps a null DataIndex.
				this._DataIndex = StructuralObject.SetValidValue(value, "DataIndex");
				ReportPropertyChanged("DataIndex");
				OnDataIndexChanged();
			}
		}
		private Nullable<global::System.Int32> _DataIndex;
		partial void OnDataIndexChanging(Nullable<global::System.Int32> value);
		partial void OnDataIndexChanged();

		/// <summary>
		/// Nullable here, while PackageSource requires it. Filters on this column must treat null
		/// explicitly.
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
				// Nothing in this class fills the audit fields; a new instance from the factory
				// leaves CreateBy, CreateOn, ModifiedBy and ModifiedOn null until a caller assigns
				// them.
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
				// Because the type is nullable, an unset value is null rather than
				// DateTime.MinValue, so the out-of-range default that affects non-nullable date
				// columns does not arise here.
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
				// Setting ModifiedBy does not touch ModifiedOn, or the reverse; each audit column
				// changes only through its own setter, so a caller updating one must set the other
				// itself.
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
				// The DateTime is stored as given, with its Kind unchanged; no conversion to local
				// or UTC time happens in this setter.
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
				// Remark goes through the same nullable-string path as the name columns, so null
				// and an empty string remain distinct values.
				this._Remark = StructuralObject.SetValidValue(value, true, "Remark");
				ReportPropertyChanged("Remark");
				OnRemarkChanged();
			}
		}
		private global::System.String _Remark;
		partial void OnRemarkChanging(global::System.String value);
		partial void OnRemarkChanged();

		/// <summary>
		/// Nullable, so it cannot be assumed to identify a row.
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
				// No GUID is generated here; a new instance holds null until a caller assigns one.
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
				// The language name columns are independent: setting one never fills another, so a
				// reader of ThName gets null when only EnName or CnName was set.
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
				// IdName follows the same nullable rule as ThName; this type has no further name
				// columns after it, so code shared with lists that carry more languages must check
				// which properties exist.
				this._IdName = StructuralObject.SetValidValue(value, true, "IdName");
				ReportPropertyChanged("IdName");
				OnIdNameChanged();
			}
		}
		private global::System.String _IdName;
		partial void OnIdNameChanging(global::System.String value);
		partial void OnIdNameChanged();
	}
}
