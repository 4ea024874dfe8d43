/*
 * Maps one row of a byte-keyed lookup entity for Entity Framework's ObjectContext, with the same
 * columns as the freight-mode entity. Here CnName, DataIndex, DeletionStateCode, the four audit
 * fields and UniqueId are required instead of nullable. Every setter wraps its store in partial
 * hooks and ReportPropertyChanging/ReportPropertyChanged, so the inherited EntityObject change
 * tracking records each edit. The static factory is the intended way to build a complete instance,
 * because it takes every required value in one call. No relationship collections are declared.
 */
namespace Mellatec.Data.SqlClient
{
	using System;
	using System.Data.Entity.Core.Objects.DataClasses;
	using System.Runtime.Serialization;
	using System.Xml.Serialization;

	[Serializable()]
	[DataContract(IsReference=true)]
	[EdmEntityType(NamespaceName="PelbeRex_DevelopeModel", Name="PackageSource")]
	public partial class PackageSource : EntityObject
	{
		/// <summary>
		/// Takes the key and all eight required scalars, leaving only the seven nullable strings
		/// (Code, EnName, Remark and the four other name variants) null. Each value passes through
		/// its setter, so a null cnName is rejected by the CnName setter before the instance is
		/// returned.
		/// </summary>
		public static PackageSource CreatePackageSource(global::System.Byte id, global::System.String cnName, global::System.Int32 dataIndex, global::System.Byte deletionStateCode, global::System.Int32 createBy, global::System.DateTime createOn, global::System.Int32 modifiedBy, global::System.DateTime modifiedOn, global::System.Guid uniqueId)
		{
			PackageSource packageSource = new PackageSource();
			packageSource.ID = id;
			packageSource.CnName = cnName;
			packageSource.DataIndex = dataIndex;
			packageSource.DeletionStateCode = deletionStateCode;
			packageSource.CreateBy = createBy;
			packageSource.CreateOn = createOn;
			packageSource.ModifiedBy = modifiedBy;
			packageSource.ModifiedOn = modifiedOn;
			packageSource.UniqueId = uniqueId;
			return packageSource;
		}

		/// <summary>
		/// Entity key stored as a byte, so valid keys run 0 to 255.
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
				// The equality guard means assigning the current key does nothing. For example,
				// CreatePackageSource(0, ...) finds _ID already 0 and skips both hooks and both
				// notifications for ID, while the later setters still fire.
				if (this._ID != value)
				{
					OnIDChanging(value);
					ReportPropertyChanging("ID");
					this._ID = StructuralObject.SetValidValue(value, "ID");
					ReportPropertyChanged("ID");
					OnIDChanged();
				}
			}
		}
		private global::System.Byte _ID;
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

		/// <summary>
		/// Declared IsNullable=false, and SetValidValue is called with false, so null is refused
		/// here. EnName and the other names pass true and accept null.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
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
				this._CnName = StructuralObject.SetValidValue(value, false, "CnName");
				ReportPropertyChanged("CnName");
				OnCnNameChanged();
			}
		}
		private global::System.String _CnName;
		partial void OnCnNameChanging(global::System.String value);
		partial void OnCnNameChanged();

		/// <summary>
		/// Plain Int32, so an instance built with new rather than the factory holds 0 here until
		/// assigned.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
		[DataMember]
		public global::System.Int32 DataIndex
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
		private global::System.Int32 _DataIndex;
		partial void OnDataIndexChanging(global::System.Int32 value);
		partial void OnDataIndexChanged();

		/// <summary>
		/// Plain byte, so an instance built with new rather than the factory holds 0; the factory
		/// requires an explicit value.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
		[DataMember]
		public global::System.Byte DeletionStateCode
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
		private global::System.Byte _DeletionStateCode;
		partial void OnDeletionStateCodeChanging(global::System.Byte value);
		partial void OnDeletionStateCodeChanged();

		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
		[DataMember]
		public global::System.Int32 CreateBy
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
		private global::System.Int32 _CreateBy;
		partial void OnCreateByChanging(global::System.Int32 value);
		partial void OnCreateByChanged();

		/// <summary>
		/// Non-nullable DateTime, so an instance built with new holds DateTime.MinValue until
		/// assigned.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
		[DataMember]
		public global::System.DateTime CreateOn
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
		private global::System.DateTime _CreateOn;
		partial void OnCreateOnChanging(global::System.DateTime value);
		partial void OnCreateOnChanged();

		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
		[DataMember]
		public global::System.Int32 ModifiedBy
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
		private global::System.Int32 _ModifiedBy;
		partial void OnModifiedByChanging(global::System.Int32 value);
		partial void OnModifiedByChanged();

		/// <summary>
		/// Nothing in these setters updates ModifiedOn or ModifiedBy; changing CnName, for
		/// instance, leaves both untouched unless the caller sets them.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
		[DataMember]
		public global::System.DateTime ModifiedOn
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
		private global::System.DateTime _ModifiedOn;
		partial void OnModifiedOnChanging(global::System.DateTime value);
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
		/// Required Guid; the factory stores the caller's value without generating one, and an
		/// instance built with new holds Guid.Empty.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
		[DataMember]
		public global::System.Guid UniqueId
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
		private global::System.Guid _UniqueId;
		partial void OnUniqueIdChanging(global::System.Guid value);
		partial void OnUniqueIdChanged();

		/// <summary>
		/// ThName, IdName, KHName and VNName all pass true to SetValidValue, so each accepts null
		/// and is left null by the factory.
		/// </summary>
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

		/// <summary>
		/// Last scalar of the class; like the other optional names it has no equality guard, so
		/// reassigning the same value still raises both notifications.
		/// </summary>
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
	}
}
