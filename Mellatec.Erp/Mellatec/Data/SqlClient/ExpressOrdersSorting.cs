/*
 * Maps a small lookup table onto an Entity Framework EntityObject, with a byte key, a code, names
 * in several languages, a data index, a deletion state code, creator and modifier fields, a remark
 * and an optional Guid. The factory needs only the key because every other column is nullable.
 * Each setter routes its write through ReportPropertyChanging and ReportPropertyChanged so that
 * tracking sees it. No navigation properties are declared, so rows are read and written only
 * through their scalar columns.
 */
using System;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Mellatec.Data.SqlClient
{
	/// <summary>
	/// 出库单标签数据表
	/// </summary>
	[Serializable, EdmEntityType(NamespaceName="PelbeRex_DevelopeModel", Name="ExpressOrdersSorting")]
	[DataContract(IsReference=true)]
	public class ExpressOrdersSorting : EntityObject
	{
		#region Factory Method

		/// <summary>
		/// Create a new ExpressOrdersSorting object.
		/// </summary>
		/// <param name="id">Initial value of the ID property.</param>
		public static ExpressOrdersSorting CreateExpressOrdersSorting(byte id)
		{
			// The remaining properties stay null. An id of 0 equals the field's initial value, so
			// the guarded ID setter raises no notification for it.
			return new ExpressOrdersSorting()
			{
				ID = id,
			};
		}

		#endregion

		#region Primitive Properties

		/// <summary>
		/// A byte key allows at most 256 distinct rows, 0 through 255. A wider key would require
		/// changing this property, its field and the factory parameter together.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
		[DataMember()]
		public byte ID
		{
			get
			{
				return _ID;
			}
			set
			{
				// An unchanged key raises no notifications. Every other setter in this class
				// reports even when the value does not change.
				if (_ID != value)
				{
					ReportPropertyChanging("ID");
					_ID = StructuralObject.SetValidValue(value, "ID");
					ReportPropertyChanged("ID");
				}
			}
		}
		private byte _ID;

		/// <summary>
		/// 编号
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
		[DataMember()]
		public string Code
		{
			get
			{
				return _Code;
			}
			set
			{
				ReportPropertyChanging("Code");
				// Passing true lets null through SetValidValue, matching IsNullable=true on the
				// column. The same applies to every string property here.
				_Code = StructuralObject.SetValidValue(value, true, "Code");
				ReportPropertyChanged("Code");
			}
		}
		private string _Code;

		/// <summary>
		/// 英文名称
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
		[DataMember()]
		public string EnName
		{
			get
			{
				return _EnName;
			}
			set
			{
				ReportPropertyChanging("EnName");
				_EnName = StructuralObject.SetValidValue(value, true, "EnName");
				ReportPropertyChanged("EnName");
			}
		}
		private string _EnName;

		/// <summary>
		/// 中文名称
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
		[DataMember()]
		public string CnName
		{
			get
			{
				return _CnName;
			}
			set
			{
				ReportPropertyChanging("CnName");
				_CnName = StructuralObject.SetValidValue(value, true, "CnName");
				ReportPropertyChanged("CnName");
			}
		}
		private string _CnName;

		/// <summary>
		/// 数据索引
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
		[DataMember()]
		public Nullable<int> DataIndex
		{
			get
			{
				return _DataIndex;
			}
			set
			{
				ReportPropertyChanging("DataIndex");
				// Null is allowed, so any code that orders or compares rows by this index must
				// handle rows that have none.
				_DataIndex = StructuralObject.SetValidValue(value, "DataIndex");
				ReportPropertyChanged("DataIndex");
			}
		}
		private Nullable<int> _DataIndex;

		/// <summary>
		/// 删除状态码
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
		[DataMember()]
		public Nullable<byte> DeletionStateCode
		{
			get
			{
				return _DeletionStateCode;
			}
			set
			{
				ReportPropertyChanging("DeletionStateCode");
				// Only a nullable byte is stored here. This class gives no meaning to particular
				// codes and does not filter rows by them.
				_DeletionStateCode = StructuralObject.SetValidValue(value, "DeletionStateCode");
				ReportPropertyChanged("DeletionStateCode");
			}
		}
		private Nullable<byte> _DeletionStateCode;

		/// <summary>
		/// 创建者
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
		[DataMember()]
		public Nullable<int> CreateBy
		{
			get
			{
				return _CreateBy;
			}
			set
			{
				ReportPropertyChanging("CreateBy");
				_CreateBy = StructuralObject.SetValidValue(value, "CreateBy");
				ReportPropertyChanged("CreateBy");
			}
		}
		private Nullable<int> _CreateBy;

		/// <summary>
		/// 创建日期
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
		[DataMember()]
		public Nullable<global::System.DateTime> CreateOn
		{
			get
			{
				return _CreateOn;
			}
			set
			{
				ReportPropertyChanging("CreateOn");
				// The timestamps are stored exactly as supplied. Nothing here sets CreateOn or
				// ModifiedOn automatically or adjusts the DateTime kind.
				_CreateOn = StructuralObject.SetValidValue(value, "CreateOn");
				ReportPropertyChanged("CreateOn");
			}
		}
		private Nullable<global::System.DateTime> _CreateOn;

		/// <summary>
		/// 修改者
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
		[DataMember()]
		public Nullable<int> ModifiedBy
		{
			get
			{
				return _ModifiedBy;
			}
			set
			{
				ReportPropertyChanging("ModifiedBy");
				_ModifiedBy = StructuralObject.SetValidValue(value, "ModifiedBy");
				ReportPropertyChanged("ModifiedBy");
			}
		}
		private Nullable<int> _ModifiedBy;

		/// <summary>
		/// 修改日期
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
		[DataMember()]
		public Nullable<global::System.DateTime> ModifiedOn
		{
			get
			{
				return _ModifiedOn;
			}
			set
			{
				ReportPropertyChanging("ModifiedOn");
				_ModifiedOn = StructuralObject.SetValidValue(value, "ModifiedOn");
				ReportPropertyChanged("ModifiedOn");
			}
		}
		private Nullable<global::System.DateTime> _ModifiedOn;

		/// <summary>
		/// 备注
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
				_Remark = StructuralObject.SetValidValue(value, true, "Remark");
				ReportPropertyChanged("Remark");
			}
		}
		private string _Remark;

		/// <summary>
		/// 唯一ID
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
		[DataMember()]
		public Nullable<global::System.Guid> UniqueId
		{
			get
			{
				return _UniqueId;
			}
			set
			{
				ReportPropertyChanging("UniqueId");
				// Unlike the non-nullable Guid on ExpressOrders2PurchaseItems, this one may be
				// null, and nothing here generates a value.
				_UniqueId = StructuralObject.SetValidValue(value, "UniqueId");
				ReportPropertyChanged("UniqueId");
			}
		}
		private Nullable<global::System.Guid> _UniqueId;

		/// <summary>
		/// 泰语名称
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
		[DataMember()]
		public string ThName
		{
			get
			{
				return _ThName;
			}
			set
			{
				ReportPropertyChanging("ThName");
				// Each language name is an independent nullable string. There is no fallback
				// between languages, so a reader must handle a missing name itself.
				_ThName = StructuralObject.SetValidValue(value, true, "ThName");
				ReportPropertyChanged("ThName");
			}
		}
		private string _ThName;

		/// <summary>
		/// 印尼语名称
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
		[DataMember()]
		public string IdName
		{
			get
			{
				return _IdName;
			}
			set
			{
				ReportPropertyChanging("IdName");
				_IdName = StructuralObject.SetValidValue(value, true, "IdName");
				ReportPropertyChanged("IdName");
			}
		}
		private string _IdName;

		/// <summary>
		/// 高棉语名称
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
		[DataMember()]
		public string KHName
		{
			get
			{
				return _KHName;
			}
			set
			{
				ReportPropertyChanging("KHName");
				_KHName = StructuralObject.SetValidValue(value, true, "KHName");
				ReportPropertyChanged("KHName");
			}
		}
		private string _KHName;

		/// <summary>
		/// 越南语名称
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
		[DataMember()]
		public string VNName
		{
			get
			{
				return _VNName;
			}
			set
			{
				ReportPropertyChanging("VNName");
				// This is the last column. Adding another language means adding another property
				// with the same notify-and-validate setter pattern.
				_VNName = StructuralObject.SetValidValue(value, true, "VNName");
				ReportPropertyChanged("VNName");
			}
		}
		private string _VNName;

		#endregion

	}
}
