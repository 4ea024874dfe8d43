/*
 * An Entity Framework entity for a file type lookup row keyed by one byte, carrying a code, three
 * name columns, an index, creator and modifier columns and a remark. Every column except the key
 * is nullable, so the string setters pass true to SetValidValue and the value-type properties use
 * Nullable<T>. CreateFileType needs only the key, and everything else can be filled afterwards in
 * any order. Each setter reports the change before and after writing its field, and only the key
 * setter skips both reports when the value is unchanged.
 */
using System;
using System.Data.Common;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Data.SqlClient;
using System.Runtime.Serialization;

namespace Mellatec.Data.SqlClient
{
	/// <summary>
	/// 表[PelbeRex_Develope.dbo.FileType]数据集
	/// </summary>
	[Serializable]
	[EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel",Name="FileType")]
	[DataContractAttribute(IsReference=true)]
	public class FileType: EntityObject
	{
		
		#region DataFields
		//Inner Fields
		private Byte _iD = 0;
		/// <summary>
		/// String fields start null, which every setter here accepts because each passes true for
		/// nullability.
		/// </summary>
		private String _code;
		private String _enName;
		private String _cnName;
		/// <summary>
		/// Nullable fields start as null rather than 0, so an unset DataIndex or DeletionStateCode
		/// can be told apart from a stored zero.
		/// </summary>
		private Int32? _dataIndex;
		private Byte? _deletionStateCode;
		private Int32? _createBy;
		private DateTime? _createOn;
		private Int32? _modifiedBy;
		private DateTime? _modifiedOn;
		private String _remark;
		private Guid? _uniqueId;
		private String _vNName;

		#endregion

		#region FactoryMethod

		/// <summary>
		/// Only the key is set; every other property of the returned FileType reads null.
		/// </summary>
		public static FileType CreateFileType(Byte id)
		{
			FileType fileType = new FileType();
			fileType.ID = id;
			return fileType;
		}

		#endregion

		#region PublicProperty

		/// <summary>
		///ID 
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=true,IsNullable=false)]
		[DataMemberAttribute]
		public Byte ID 
		{
			get
			{
				return _iD;
			}
			set
			{
				// Since _iD starts at 0, assigning 0 to a new FileType takes no branch; assigning
				// 3 raises ReportPropertyChanging for ID, stores 3, then raises
				// ReportPropertyChanged for ID.
				if (_iD != value)
				{
					this.ReportPropertyChanging("ID");
					_iD = StructuralObject.SetValidValue(value,"ID");
					this.ReportPropertyChanged("ID");
				}
			}
		}
		/// <summary>
		///编码 
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false,IsNullable=true)]
		[DataMemberAttribute]
		public String Code 
		{
			get
			{
				return _code;
			}
			set
			{
				this.ReportPropertyChanging("Code");
				// With the flag true, a null code is stored as is instead of throwing.
				_code = StructuralObject.SetValidValue(value,true,"Code");
				this.ReportPropertyChanged("Code");
			}
		}
		/// <summary>
		///英文名 
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false,IsNullable=true)]
		[DataMemberAttribute]
		public String EnName 
		{
			get
			{
				return _enName;
			}
			set
			{
				this.ReportPropertyChanging("EnName");
				_enName = StructuralObject.SetValidValue(value,true,"EnName");
				this.ReportPropertyChanged("EnName");
			}
		}
		/// <summary>
		///中文名 
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false,IsNullable=true)]
		[DataMemberAttribute]
		public String CnName 
		{
			get
			{
				return _cnName;
			}
			set
			{
				this.ReportPropertyChanging("CnName");
				_cnName = StructuralObject.SetValidValue(value,true,"CnName");
				this.ReportPropertyChanged("CnName");
			}
		}
		/// <summary>
		///数据索引 
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false,IsNullable=true)]
		[DataMemberAttribute]
		public Int32? DataIndex 
		{
			get
			{
				return _dataIndex;
			}
			set
			{
				this.ReportPropertyChanging("DataIndex");
				// The Nullable<int> overload passes null straight through, so DataIndex can be
				// cleared.
				_dataIndex = StructuralObject.SetValidValue(value,"DataIndex");
				this.ReportPropertyChanged("DataIndex");
			}
		}
		/// <summary>
		///删除标志 
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false,IsNullable=true)]
		[DataMemberAttribute]
		public Byte? DeletionStateCode 
		{
			get
			{
				return _deletionStateCode;
			}
			set
			{
				this.ReportPropertyChanging("DeletionStateCode");
				// DeletionStateCode is Byte? here, while FeeItem and FinanceAccount use a
				// non-nullable Byte, so code handling all three must allow null for this type.
				_deletionStateCode = StructuralObject.SetValidValue(value,"DeletionStateCode");
				this.ReportPropertyChanged("DeletionStateCode");
			}
		}
		/// <summary>
		///创建人 
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false,IsNullable=true)]
		[DataMemberAttribute]
		public Int32? CreateBy 
		{
			get
			{
				return _createBy;
			}
			set
			{
				this.ReportPropertyChanging("CreateBy");
				// CreateBy is a nullable 32-bit int, unlike the 64-bit creator ids on
				// FinanceAccount.
				_createBy = StructuralObject.SetValidValue(value,"CreateBy");
				this.ReportPropertyChanged("CreateBy");
			}
		}
		/// <summary>
		///创建时间 
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false,IsNullable=true)]
		[DataMemberAttribute]
		public DateTime? CreateOn 
		{
			get
			{
				return _createOn;
			}
			set
			{
				this.ReportPropertyChanging("CreateOn");
				// The value is stored as passed, null included; this setter does no time zone
				// conversion of its own.
				_createOn = StructuralObject.SetValidValue(value,"CreateOn");
				this.ReportPropertyChanged("CreateOn");
			}
		}
		/// <summary>
		///修改人 
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false,IsNullable=true)]
		[DataMemberAttribute]
		public Int32? ModifiedBy 
		{
			get
			{
				return _modifiedBy;
			}
			set
			{
				this.ReportPropertyChanging("ModifiedBy");
				_modifiedBy = StructuralObject.SetValidValue(value,"ModifiedBy");
				this.ReportPropertyChanged("ModifiedBy");
			}
		}
		/// <summary>
		///ModifiedOn 
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false,IsNullable=true)]
		[DataMemberAttribute]
		public DateTime? ModifiedOn 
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
		///备注 
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false,IsNullable=true)]
		[DataMemberAttribute]
		public String Remark 
		{
			get
			{
				return _remark;
			}
			set
			{
				this.ReportPropertyChanging("Remark");
				// Same nullable-string path as Code; the property name string passed to both
				// notifications must match the property, since listeners match on it.
				_remark = StructuralObject.SetValidValue(value,true,"Remark");
				this.ReportPropertyChanged("Remark");
			}
		}
		/// <summary>
		///唯一标识符 
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false,IsNullable=true)]
		[DataMemberAttribute]
		public Guid? UniqueId 
		{
			get
			{
				return _uniqueId;
			}
			set
			{
				this.ReportPropertyChanging("UniqueId");
				// UniqueId is nullable here, unlike FeeItem's Guid, so an unset row reads null
				// rather than Guid.Empty.
				_uniqueId = StructuralObject.SetValidValue(value,"UniqueId");
				this.ReportPropertyChanged("UniqueId");
			}
		}
		/// <summary>
		///越南语名称 
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false,IsNullable=true)]
		[DataMemberAttribute]
		public String VNName 
		{
			get
			{
				return _vNName;
			}
			set
			{
				this.ReportPropertyChanging("VNName");
				// Null is accepted, as for the other two name columns.
				_vNName = StructuralObject.SetValidValue(value,true,"VNName");
				this.ReportPropertyChanged("VNName");
			}
		}
		#endregion
	}

}
