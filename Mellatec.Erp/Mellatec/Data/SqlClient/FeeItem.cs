/*
 * An Entity Framework entity for a fee item row keyed by a single byte, so key values range from 0
 * to 255. Every setter notifies the change tracker before and after the write and passes the value
 * through StructuralObject.SetValidValue. FeeItemName refuses null while FeeItemType accepts it.
 * CreateFeeItem sets every non-nullable property and leaves FeeItemType null.
 */
using System;
using System.Data.Common;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Data.SqlClient;
using System.Runtime.Serialization;

namespace Mellatec.Data.SqlClient
{
	/// <summary>
	/// 表[PelbeRex_Develope.dbo.FeeItem]数据集
	/// </summary>
	[Serializable]
	[EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel",Name="FeeItem")]
	[DataContractAttribute(IsReference=true)]
	public class FeeItem: EntityObject
	{
		
		#region DataFields
		//Inner Fields
		private Byte _feeItemId = 0;
		private String _feeItemType;
		private String _feeItemName;
		private Byte _deletionStateCode = 0;
		/// <summary>
		/// Starts as Guid.Empty; the factory overwrites it, but a bare new FeeItem() keeps the
		/// empty Guid until UniqueId is set.
		/// </summary>
		private Guid _uniqueId = Guid.Empty;

		#endregion

		#region FactoryMethod

		/// <summary>
		/// FeeItemType is not a parameter because it is nullable, so it stays null; a null
		/// feeItemName makes the FeeItemName setter throw before anything is returned.
		/// </summary>
		public static FeeItem CreateFeeItem(Byte feeItemId,String feeItemName,Byte deletionStateCode,Guid uniqueId)
		{
			FeeItem feeItem = new FeeItem();
			feeItem.FeeItemId = feeItemId;
			feeItem.FeeItemName = feeItemName;
			feeItem.DeletionStateCode = deletionStateCode;
			feeItem.UniqueId = uniqueId;
			return feeItem;
		}

		#endregion

		#region PublicProperty

		/// <summary>
		///费用项ID 
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=true,IsNullable=false)]
		[DataMemberAttribute]
		public Byte FeeItemId 
		{
			get
			{
				return _feeItemId;
			}
			set
			{
				// Assigning the byte already held raises no events; with the default 0, a factory
				// call with feeItemId 0 skips both notifications.
				if (_feeItemId != value)
				{
					this.ReportPropertyChanging("FeeItemId");
					_feeItemId = StructuralObject.SetValidValue(value,"FeeItemId");
					this.ReportPropertyChanged("FeeItemId");
				}
			}
		}
		/// <summary>
		///费用项类型 
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false,IsNullable=true)]
		[DataMemberAttribute]
		public String FeeItemType 
		{
			get
			{
				return _feeItemType;
			}
			set
			{
				this.ReportPropertyChanging("FeeItemType");
				// Passing true as the flag lets SetValidValue accept null, matching
				// IsNullable=true on the attribute.
				_feeItemType = StructuralObject.SetValidValue(value,true,"FeeItemType");
				this.ReportPropertyChanged("FeeItemType");
			}
		}
		/// <summary>
		///费用项名称 
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false,IsNullable=false)]
		[DataMemberAttribute]
		public String FeeItemName 
		{
			get
			{
				return _feeItemName;
			}
			set
			{
				this.ReportPropertyChanging("FeeItemName");
				// Here the flag is false, so a null name throws instead of being stored.
				_feeItemName = StructuralObject.SetValidValue(value,false,"FeeItemName");
				this.ReportPropertyChanged("FeeItemName");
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
				// No equality guard, so writing the same code again still raises both change
				// notifications.
				_deletionStateCode = StructuralObject.SetValidValue(value,"DeletionStateCode");
				this.ReportPropertyChanged("DeletionStateCode");
			}
		}
		/// <summary>
		///唯一标识符 
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false,IsNullable=false)]
		[DataMemberAttribute]
		public Guid UniqueId 
		{
			get
			{
				return _uniqueId;
			}
			set
			{
				this.ReportPropertyChanging("UniqueId");
				_uniqueId = StructuralObject.SetValidValue(value,"UniqueId");
				this.ReportPropertyChanged("UniqueId");
			}
		}
		#endregion
	}

}
