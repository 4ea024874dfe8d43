/*
 * Defines two Entity Framework ObjectContext entity types with identical shape, each mapping one
 * conflict table in the PelbeRex_DevelopeModel conceptual model. Each row pairs dictionary-style
 * columns (code, names in several languages, display order, deletion state, audit columns and a
 * GUID) with bookkeeping columns prefixed C___. Every property setter follows the same order:
 * ReportPropertyChanging, then store through StructuralObject.SetValidValue, then
 * ReportPropertyChanged, which lets the change tracker record originals and mark properties
 * modified for SaveChanges. The entity key is the pair C___inserted_date and C___row_id. Only
 * those two setters compare old and new values first, and only the static factory fills them on
 * construction.
 */
using System;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Data.Entity.Core.EntityClient;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace Mellatec.Data.SqlClient
{
    #region 实体

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="conflict_DIC_ArrearsStatus")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class conflict_DIC_ArrearsStatus : EntityObject
    {
    	/// <summary>
    	/// Backing fields for the properties below; writing them directly from inside the class
    	/// bypasses change notification, so the tracker would never see the edit and SaveChanges
    	/// would not persist it. Every field except _C___inserted_date can hold null.
    	/// </summary>
    	private System.Nullable<int> _C___originator_id;
    	private System.Nullable<int> _C___origin_datasource;
    	private string _C___tranid;
    	private System.Nullable<int> _C___conflict_type;
    	private System.Nullable<bool> _C___is_winner;
    	private byte[] _C___pre_version;
    	private System.Nullable<int> _C___reason_code;
    	private string _C___reason_text;
    	private byte[] _C___update_bitmap;
    	/// <summary>
    	/// Key part held as a plain DateTime, so until assigned it holds DateTime.MinValue rather
    	/// than null.
    	/// </summary>
    	private global::System.DateTime _C___inserted_date;
    	/// <summary>
    	/// Second key part; the reference stays null until the factory or the C___row_id setter
    	/// stores a non-null array.
    	/// </summary>
    	private byte[] _C___row_id;
    	private byte[] _C___change_id;
    	/// <summary>
    	/// Nullable byte, so besides null it can only hold 0 through 255; it is not part of the
    	/// entity key despite its name.
    	/// </summary>
    	private System.Nullable<byte> _ID;
    	private string _Code;
    	private string _EnName;
    	private string _CnName;
    	private System.Nullable<int> _DataIndex;
    	private System.Nullable<byte> _DeletionStateCode;
    	private System.Nullable<int> _CreateBy;
    	private System.Nullable<global::System.DateTime> _CreateOn;
    	private System.Nullable<int> _ModifiedBy;
    	private System.Nullable<global::System.DateTime> _ModifiedOn;
    	private string _Remark;
    	private System.Nullable<global::System.Guid> _UniqueId;
    	private string _ThName;
    	private string _IdName;
    	/// <summary>
    		/// Create a new conflict_DIC_ArrearsStatus object.
    		/// </summary>
    		/// <param name="c___inserted_date">Initial value of the C___inserted_date property.</param>
    		/// <param name="c___row_id">Initial value of the C___row_id property.</param>
    		public static conflict_DIC_ArrearsStatus Createconflict_DIC_ArrearsStatus(global::System.DateTime c___inserted_date, byte[] c___row_id)
    		{
    			// The object initializer routes both key values through their property setters,
    			// not straight into the fields, so they pass the same validation and notifications
    			// as later edits; every other property stays null. Example: passing
    			// DateTime.MinValue for the date makes the setter's inequality test false, so
    			// nothing is reported and the field keeps its default of DateTime.MinValue.
    			return new conflict_DIC_ArrearsStatus() { C___inserted_date = c___inserted_date, C___row_id = c___row_id };
    		}
    		/// <summary>
    		/// No Metadata Documentation available.
    		/// </summary>
    		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    		[DataMemberAttribute()]
    		public global::System.Nullable<int> C___originator_id
    			{
    			get
    			{
    				return _C___originator_id;
    			}
    		set
    			{
    				// Must run before the field changes so the change tracker can capture the
    				// original value; the string has to match the conceptual property name exactly
    				// for the tracker to find the member.
    				this.ReportPropertyChanging("C___originator_id");
    				// For a nullable int, SetValidValue hands the value back as given, so null is
    				// stored as null.
    				this._C___originator_id = StructuralObject.SetValidValue(value, "C___originator_id");
    				// Runs after the store so the tracker marks the property modified and
    				// SaveChanges includes it; unlike the key setters, this one reports a change
    				// even when the new value equals the old one.
    				this.ReportPropertyChanged("C___originator_id");
    			}
    		}
    		/// <summary>
    		/// No Metadata Documentation available.
    		/// </summary>
    		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    		[DataMemberAttribute()]
    		public global::System.Nullable<int> C___origin_datasource
    			{
    			get
    			{
    				return _C___origin_datasource;
    			}
    		set
    			{
    				this.ReportPropertyChanging("C___origin_datasource");
    				// Same Changing, store, Changed order as the other setters; swapping the store
    				// before ReportPropertyChanging would let the tracker record the new value as
    				// the original.
    				this._C___origin_datasource = StructuralObject.SetValidValue(value, "C___origin_datasource");
    				this.ReportPropertyChanged("C___origin_datasource");
    			}
    		}
    		/// <summary>
    		/// No Metadata Documentation available.
    		/// </summary>
    		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    		[DataMemberAttribute()]
    		public global::System.String C___tranid
    			{
    			get
    			{
    				return _C___tranid;
    			}
    		set
    			{
    				this.ReportPropertyChanging("C___tranid");
    				// The true argument declares the string nullable, so null is accepted and
    				// stored; with false, SetValidValue would reject null with an exception.
    				this._C___tranid = StructuralObject.SetValidValue(value, true, "C___tranid");
    				this.ReportPropertyChanged("C___tranid");
    			}
    		}
    		/// <summary>
    		/// No Metadata Documentation available.
    		/// </summary>
    		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    		[DataMemberAttribute()]
    		public global::System.Nullable<int> C___conflict_type
    			{
    			get
    			{
    				return _C___conflict_type;
    			}
    		set
    			{
    				this.ReportPropertyChanging("C___conflict_type");
    				// No equality check here, so assigning the same number twice still marks the
    				// property modified.
    				this._C___conflict_type = StructuralObject.SetValidValue(value, "C___conflict_type");
    				this.ReportPropertyChanged("C___conflict_type");
    			}
    		}
    		/// <summary>
    		/// No Metadata Documentation available.
    		/// </summary>
    		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    		[DataMemberAttribute()]
    		public global::System.Nullable<bool> C___is_winner
    			{
    			get
    			{
    				return _C___is_winner;
    			}
    		set
    			{
    				this.ReportPropertyChanging("C___is_winner");
    				// Nullable bool, so the column has three states: true, false, and null.
    				this._C___is_winner = StructuralObject.SetValidValue(value, "C___is_winner");
    				this.ReportPropertyChanged("C___is_winner");
    			}
    		}
    		/// <summary>
    		/// No Metadata Documentation available.
    		/// </summary>
    		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    		[DataMemberAttribute()]
    		public byte[] C___pre_version
    			{
    			get
    			{
    				// GetValidValue returns a copy of the stored array, so editing the returned
    				// bytes does not change the tracked value; assign a new array to change it.
    				return StructuralObject.GetValidValue(_C___pre_version);
    			}
    		set
    			{
    				this.ReportPropertyChanging("C___pre_version");
    				// The true argument accepts a null array for this nullable binary column.
    				this._C___pre_version = StructuralObject.SetValidValue(value, true, "C___pre_version");
    				this.ReportPropertyChanged("C___pre_version");
    			}
    		}
    		/// <summary>
    		/// No Metadata Documentation available.
    		/// </summary>
    		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    		[DataMemberAttribute()]
    		public global::System.Nullable<int> C___reason_code
    			{
    			get
    			{
    				return _C___reason_code;
    			}
    		set
    			{
    				this.ReportPropertyChanging("C___reason_code");
    				// Nullable int stored as given; no range is checked here.
    				this._C___reason_code = StructuralObject.SetValidValue(value, "C___reason_code");
    				this.ReportPropertyChanged("C___reason_code");
    			}
    		}
    		/// <summary>
    		/// No Metadata Documentation available.
    		/// </summary>
    		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    		[DataMemberAttribute()]
    		public global::System.String C___reason_text
    			{
    			get
    			{
    				return _C___reason_text;
    			}
    		set
    			{
    				this.ReportPropertyChanging("C___reason_text");
    				// Nullable string; length limits from the database are not checked here, so an
    				// over-long value only fails when saved.
    				this._C___reason_text = StructuralObject.SetValidValue(value, true, "C___reason_text");
    				this.ReportPropertyChanged("C___reason_text");
    			}
    		}
    		/// <summary>
    		/// No Metadata Documentation available.
    		/// </summary>
    		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    		[DataMemberAttribute()]
    		public byte[] C___update_bitmap
    			{
    			get
    			{
    				// Returned through GetValidValue like the other byte-array getters, so callers
    				// get a copy and not the stored array.
    				return StructuralObject.GetValidValue(_C___update_bitmap);
    			}
    		set
    			{
    				this.ReportPropertyChanging("C___update_bitmap");
    				// Nullable binary column; null clears it.
    				this._C___update_bitmap = StructuralObject.SetValidValue(value, true, "C___update_bitmap");
    				this.ReportPropertyChanged("C___update_bitmap");
    			}
    		}
    		/// <summary>
    		/// No Metadata Documentation available.
    		/// </summary>
    		[EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
    		[DataMemberAttribute()]
    		public global::System.DateTime C___inserted_date
    			{
    			get
    			{
    				return _C___inserted_date;
    			}
    		set
    			{
    				// This key setter compares first, so reassigning the same date to an entity
    				// the context already tracks reports nothing; Entity Framework rejects key
    				// changes on tracked entities, so the guard keeps round-trip assignments of an
    				// unchanged key from failing.
    				if (_C___inserted_date != value)
    				{
    					this.ReportPropertyChanging("C___inserted_date");
    					// Plain DateTime values are stored as given; DateTimeKind is not
    					// converted.
    					this._C___inserted_date = StructuralObject.SetValidValue(value, "C___inserted_date");
    					this.ReportPropertyChanged("C___inserted_date");
    				}
    			}
    		}
    		/// <summary>
    		/// No Metadata Documentation available.
    		/// </summary>
    		[EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
    		[DataMemberAttribute()]
    		public byte[] C___row_id
    			{
    			get
    			{
    				// Callers get a copy of the key bytes, so altering the returned array cannot
    				// silently change the entity's identity.
    				return StructuralObject.GetValidValue(_C___row_id);
    			}
    		set
    			{
    				// BinaryEquals compares array contents, not references. Example: a stored
    				// array {1, 2} and a new, distinct array {1, 2} count as equal, so no change
    				// is reported and the stored array is kept.
    				if (!StructuralObject.BinaryEquals(_C___row_id, value))
    				{
    					this.ReportPropertyChanging("C___row_id");
    					// The false argument marks the key column non-nullable, so SetValidValue
    					// rejects a null array here.
    					this._C___row_id = StructuralObject.SetValidValue(value, false, "C___row_id");
    					this.ReportPropertyChanged("C___row_id");
    				}
    			}
    		}
    		/// <summary>
    		/// No Metadata Documentation available.
    		/// </summary>
    		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    		[DataMemberAttribute()]
    		public byte[] C___change_id
    			{
    			get
    			{
    				// Returned as a copy, like the other binary properties.
    				return StructuralObject.GetValidValue(_C___change_id);
    			}
    		set
    			{
    				this.ReportPropertyChanging("C___change_id");
    				// Nullable binary column, reported on every assignment.
    				this._C___change_id = StructuralObject.SetValidValue(value, true, "C___change_id");
    				this.ReportPropertyChanged("C___change_id");
    			}
    		}
    		/// <summary>
    		/// 标识
    		/// </summary>
    		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    		[DataMemberAttribute()]
    		public global::System.Nullable<byte> ID
    			{
    			get
    			{
    				return _ID;
    			}
    		set
    			{
    				this.ReportPropertyChanging("ID");
    				// A value outside 0 to 255 cannot reach this setter because the property type
    				// is a nullable byte.
    				this._ID = StructuralObject.SetValidValue(value, "ID");
    				this.ReportPropertyChanged("ID");
    			}
    		}
    		/// <summary>
    		/// 编码
    		/// </summary>
    		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    		[DataMemberAttribute()]
    		public global::System.String Code
    			{
    			get
    			{
    				return _Code;
    			}
    		set
    			{
    				this.ReportPropertyChanging("Code");
    				// Nullable string; nothing here keeps Code unique across rows.
    				this._Code = StructuralObject.SetValidValue(value, true, "Code");
    				this.ReportPropertyChanged("Code");
    			}
    		}
    		/// <summary>
    		/// 英文名称
    		/// </summary>
    		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    		[DataMemberAttribute()]
    		public global::System.String EnName
    			{
    			get
    			{
    				return _EnName;
    			}
    		set
    			{
    				this.ReportPropertyChanging("EnName");
    				// Nullable string stored as given, empty strings included.
    				this._EnName = StructuralObject.SetValidValue(value, true, "EnName");
    				this.ReportPropertyChanged("EnName");
    			}
    		}
    		/// <summary>
    		/// 中文名称
    		/// </summary>
    		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    		[DataMemberAttribute()]
    		public global::System.String CnName
    			{
    			get
    			{
    				return _CnName;
    			}
    		set
    			{
    				this.ReportPropertyChanging("CnName");
    				// Same nullable string handling as EnName.
    				this._CnName = StructuralObject.SetValidValue(value, true, "CnName");
    				this.ReportPropertyChanged("CnName");
    			}
    		}
    		/// <summary>
    		/// 显示顺序
    		/// </summary>
    		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    		[DataMemberAttribute()]
    		public global::System.Nullable<int> DataIndex
    			{
    			get
    			{
    				return _DataIndex;
    			}
    		set
    			{
    				this.ReportPropertyChanging("DataIndex");
    				// Nullable int; ordering by it is left to the callers, and nothing here checks
    				// for duplicates or negative numbers.
    				this._DataIndex = StructuralObject.SetValidValue(value, "DataIndex");
    				this.ReportPropertyChanged("DataIndex");
    			}
    		}
    		/// <summary>
    		/// No Metadata Documentation available.
    		/// </summary>
    		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    		[DataMemberAttribute()]
    		public global::System.Nullable<byte> DeletionStateCode
    			{
    			get
    			{
    				return _DeletionStateCode;
    			}
    		set
    			{
    				this.ReportPropertyChanging("DeletionStateCode");
    				// Nullable byte, so the stored state is null or 0 through 255; the meaning of
    				// each value is not defined here.
    				this._DeletionStateCode = StructuralObject.SetValidValue(value, "DeletionStateCode");
    				this.ReportPropertyChanged("DeletionStateCode");
    			}
    		}
    		/// <summary>
    		/// 创建人
    		/// </summary>
    		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    		[DataMemberAttribute()]
    		public global::System.Nullable<int> CreateBy
    			{
    			get
    			{
    				return _CreateBy;
    			}
    		set
    			{
    				this.ReportPropertyChanging("CreateBy");
    				// Nullable int with no link to a user entity in this class; it is a plain
    				// scalar.
    				this._CreateBy = StructuralObject.SetValidValue(value, "CreateBy");
    				this.ReportPropertyChanged("CreateBy");
    			}
    		}
    		/// <summary>
    		/// 创建时间
    		/// </summary>
    		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    		[DataMemberAttribute()]
    		public global::System.Nullable<global::System.DateTime> CreateOn
    			{
    			get
    			{
    				return _CreateOn;
    			}
    		set
    			{
    				this.ReportPropertyChanging("CreateOn");
    				// Nullable DateTime stored as given; nothing here fills it automatically on
    				// insert.
    				this._CreateOn = StructuralObject.SetValidValue(value, "CreateOn");
    				this.ReportPropertyChanged("CreateOn");
    			}
    		}
    		/// <summary>
    		/// 修改人
    		/// </summary>
    		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    		[DataMemberAttribute()]
    		public global::System.Nullable<int> ModifiedBy
    			{
    			get
    			{
    				return _ModifiedBy;
    			}
    		set
    			{
    				this.ReportPropertyChanging("ModifiedBy");
    				// Like CreateBy, a plain nullable int with no navigation property.
    				this._ModifiedBy = StructuralObject.SetValidValue(value, "ModifiedBy");
    				this.ReportPropertyChanged("ModifiedBy");
    			}
    		}
    		/// <summary>
    		/// 修改时间
    		/// </summary>
    		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    		[DataMemberAttribute()]
    		public global::System.Nullable<global::System.DateTime> ModifiedOn
    			{
    			get
    			{
    				return _ModifiedOn;
    			}
    		set
    			{
    				this.ReportPropertyChanging("ModifiedOn");
    				// Nullable DateTime; nothing here sets it automatically when another property
    				// changes.
    				this._ModifiedOn = StructuralObject.SetValidValue(value, "ModifiedOn");
    				this.ReportPropertyChanged("ModifiedOn");
    			}
    		}
    		/// <summary>
    		/// 备注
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
    				this.ReportPropertyChanging("Remark");
    				// Nullable string with no length check before saving.
    				this._Remark = StructuralObject.SetValidValue(value, true, "Remark");
    				this.ReportPropertyChanged("Remark");
    			}
    		}
    		/// <summary>
    		/// 唯一GUID
    		/// </summary>
    		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    		[DataMemberAttribute()]
    		public global::System.Nullable<global::System.Guid> UniqueId
    			{
    			get
    			{
    				return _UniqueId;
    			}
    		set
    			{
    				this.ReportPropertyChanging("UniqueId");
    				// Nullable Guid that is not part of the entity key, so two rows may carry the
    				// same value as far as this class is concerned.
    				this._UniqueId = StructuralObject.SetValidValue(value, "UniqueId");
    				this.ReportPropertyChanged("UniqueId");
    			}
    		}
    		/// <summary>
    		/// 泰语名称
    		/// </summary>
    		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    		[DataMemberAttribute()]
    		public global::System.String ThName
    			{
    			get
    			{
    				return _ThName;
    			}
    		set
    			{
    				this.ReportPropertyChanging("ThName");
    				// Nullable string stored as given.
    				this._ThName = StructuralObject.SetValidValue(value, true, "ThName");
    				this.ReportPropertyChanged("ThName");
    			}
    		}
    		/// <summary>
    		/// 印尼语名称
    		/// </summary>
    		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    		[DataMemberAttribute()]
    		public global::System.String IdName
    			{
    			get
    			{
    				return _IdName;
    			}
    		set
    			{
    				this.ReportPropertyChanging("IdName");
    				// Last scalar property; its setter uses the same nullable-string handling and
    				// notification order as the other name columns.
    				this._IdName = StructuralObject.SetValidValue(value, true, "IdName");
    				this.ReportPropertyChanged("IdName");
    			}
    		}
    }

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="conflict_DIC_CollectBoxStatus")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class conflict_DIC_CollectBoxStatus : EntityObject
    {
    	/// <summary>
    	/// Backing fields identical in name and type to the other class; the two classes share no
    	/// base beyond EntityObject, so a column change must be made in both.
    	/// </summary>
    	private System.Nullable<int> _C___originator_id;
    	private System.Nullable<int> _C___origin_datasource;
    	private string _C___tranid;
    	private System.Nullable<int> _C___conflict_type;
    	private System.Nullable<bool> _C___is_winner;
    	private byte[] _C___pre_version;
    	private System.Nullable<int> _C___reason_code;
    	private string _C___reason_text;
    	private byte[] _C___update_bitmap;
    	/// <summary>
    	/// Key part held as a plain DateTime, starting at DateTime.MinValue.
    	/// </summary>
    	private global::System.DateTime _C___inserted_date;
    	/// <summary>
    	/// Second key part, null until the factory or setter stores an array.
    	/// </summary>
    	private byte[] _C___row_id;
    	private byte[] _C___change_id;
    	private System.Nullable<byte> _ID;
    	private string _Code;
    	private string _EnName;
    	private string _CnName;
    	private System.Nullable<int> _DataIndex;
    	private System.Nullable<byte> _DeletionStateCode;
    	private System.Nullable<int> _CreateBy;
    	private System.Nullable<global::System.DateTime> _CreateOn;
    	private System.Nullable<int> _ModifiedBy;
    	private System.Nullable<global::System.DateTime> _ModifiedOn;
    	private string _Remark;
    	private System.Nullable<global::System.Guid> _UniqueId;
    	private string _ThName;
    	private string _IdName;
    	/// <summary>
    		/// Create a new conflict_DIC_CollectBoxStatus object.
    		/// </summary>
    		/// <param name="c___inserted_date">Initial value of the C___inserted_date property.</param>
    		/// <param name="c___row_id">Initial value of the C___row_id property.</param>
    		public static conflict_DIC_CollectBoxStatus Createconflict_DIC_CollectBoxStatus(global::System.DateTime c___inserted_date, byte[] c___row_id)
    		{
    			// Same construction path as the other factory: only the two key properties are
    			// set, through their setters, and the rest stay null.
    			return new conflict_DIC_CollectBoxStatus() { C___inserted_date = c___inserted_date, C___row_id = c___row_id };
    		}
    		/// <summary>
    		/// No Metadata Documentation available.
    		/// </summary>
    		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    		[DataMemberAttribute()]
    		public global::System.Nullable<int> C___originator_id
    			{
    			get
    			{
    				return _C___originator_id;
    			}
    		set
    			{
    				// Changing must be reported before the store and Changed after it, as in every
    				// setter here.
    				this.ReportPropertyChanging("C___originator_id");
    				this._C___originator_id = StructuralObject.SetValidValue(value, "C___originator_id");
    				this.ReportPropertyChanged("C___originator_id");
    			}
    		}
    		/// <summary>
    		/// No Metadata Documentation available.
    		/// </summary>
    		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    		[DataMemberAttribute()]
    		public global::System.Nullable<int> C___origin_datasource
    			{
    			get
    			{
    				return _C___origin_datasource;
    			}
    		set
    			{
    				this.ReportPropertyChanging("C___origin_datasource");
    				// Nullable int stored as given.
    				this._C___origin_datasource = StructuralObject.SetValidValue(value, "C___origin_datasource");
    				this.ReportPropertyChanged("C___origin_datasource");
    			}
    		}
    		/// <summary>
    		/// No Metadata Documentation available.
    		/// </summary>
    		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    		[DataMemberAttribute()]
    		public global::System.String C___tranid
    			{
    			get
    			{
    				return _C___tranid;
    			}
    		set
    			{
    				this.ReportPropertyChanging("C___tranid");
    				// The true argument lets null through for this nullable string.
    				this._C___tranid = StructuralObject.SetValidValue(value, true, "C___tranid");
    				this.ReportPropertyChanged("C___tranid");
    			}
    		}
    		/// <summary>
    		/// No Metadata Documentation available.
    		/// </summary>
    		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    		[DataMemberAttribute()]
    		public global::System.Nullable<int> C___conflict_type
    			{
    			get
    			{
    				return _C___conflict_type;
    			}
    		set
    			{
    				this.ReportPropertyChanging("C___conflict_type");
    				// No equality check, so an unchanged value is still reported as modified.
    				this._C___conflict_type = StructuralObject.SetValidValue(value, "C___conflict_type");
    				this.ReportPropertyChanged("C___conflict_type");
    			}
    		}
    		/// <summary>
    		/// No Metadata Documentation available.
    		/// </summary>
    		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    		[DataMemberAttribute()]
    		public global::System.Nullable<bool> C___is_winner
    			{
    			get
    			{
    				return _C___is_winner;
    			}
    		set
    			{
    				this.ReportPropertyChanging("C___is_winner");
    				// Three-state nullable bool.
    				this._C___is_winner = StructuralObject.SetValidValue(value, "C___is_winner");
    				this.ReportPropertyChanged("C___is_winner");
    			}
    		}
    		/// <summary>
    		/// No Metadata Documentation available.
    		/// </summary>
    		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    		[DataMemberAttribute()]
    		public byte[] C___pre_version
    			{
    			get
    			{
    				// Returns a copy of the stored bytes rather than the array itself.
    				return StructuralObject.GetValidValue(_C___pre_version);
    			}
    		set
    			{
    				this.ReportPropertyChanging("C___pre_version");
    				this._C___pre_version = StructuralObject.SetValidValue(value, true, "C___pre_version");
    				this.ReportPropertyChanged("C___pre_version");
    			}
    		}
    		/// <summary>
    		/// No Metadata Documentation available.
    		/// </summary>
    		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    		[DataMemberAttribute()]
    		public global::System.Nullable<int> C___reason_code
    			{
    			get
    			{
    				return _C___reason_code;
    			}
    		set
    			{
    				this.ReportPropertyChanging("C___reason_code");
    				// Nullable int; no range is checked here.
    				this._C___reason_code = StructuralObject.SetValidValue(value, "C___reason_code");
    				this.ReportPropertyChanged("C___reason_code");
    			}
    		}
    		/// <summary>
    		/// No Metadata Documentation available.
    		/// </summary>
    		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    		[DataMemberAttribute()]
    		public global::System.String C___reason_text
    			{
    			get
    			{
    				return _C___reason_text;
    			}
    		set
    			{
    				this.ReportPropertyChanging("C___reason_text");
    				// Nullable string accepted as given.
    				this._C___reason_text = StructuralObject.SetValidValue(value, true, "C___reason_text");
    				this.ReportPropertyChanged("C___reason_text");
    			}
    		}
    		/// <summary>
    		/// No Metadata Documentation available.
    		/// </summary>
    		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    		[DataMemberAttribute()]
    		public byte[] C___update_bitmap
    			{
    			get
    			{
    				return StructuralObject.GetValidValue(_C___update_bitmap);
    			}
    		set
    			{
    				this.ReportPropertyChanging("C___update_bitmap");
    				// Nullable binary column; null clears it.
    				this._C___update_bitmap = StructuralObject.SetValidValue(value, true, "C___update_bitmap");
    				this.ReportPropertyChanged("C___update_bitmap");
    			}
    		}
    		/// <summary>
    		/// No Metadata Documentation available.
    		/// </summary>
    		[EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
    		[DataMemberAttribute()]
    		public global::System.DateTime C___inserted_date
    			{
    			get
    			{
    				return _C___inserted_date;
    			}
    		set
    			{
    				// Guarded like the other class's date key: an equal value skips both
    				// notifications, so a tracked entity can receive its own key again without a
    				// key change being reported.
    				if (_C___inserted_date != value)
    				{
    					this.ReportPropertyChanging("C___inserted_date");
    					this._C___inserted_date = StructuralObject.SetValidValue(value, "C___inserted_date");
    					this.ReportPropertyChanged("C___inserted_date");
    				}
    			}
    		}
    		/// <summary>
    		/// No Metadata Documentation available.
    		/// </summary>
    		[EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
    		[DataMemberAttribute()]
    		public byte[] C___row_id
    			{
    			get
    			{
    				return StructuralObject.GetValidValue(_C___row_id);
    			}
    		set
    			{
    				// Content comparison: a different array object with the same bytes counts as
    				// equal and is not stored.
    				if (!StructuralObject.BinaryEquals(_C___row_id, value))
    				{
    					this.ReportPropertyChanging("C___row_id");
    					// false makes null a rejected value for this non-nullable key column.
    					this._C___row_id = StructuralObject.SetValidValue(value, false, "C___row_id");
    					this.ReportPropertyChanged("C___row_id");
    				}
    			}
    		}
    		/// <summary>
    		/// No Metadata Documentation available.
    		/// </summary>
    		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    		[DataMemberAttribute()]
    		public byte[] C___change_id
    			{
    			get
    			{
    				// Copy returned, so mutating it leaves the tracked value unchanged.
    				return StructuralObject.GetValidValue(_C___change_id);
    			}
    		set
    			{
    				this.ReportPropertyChanging("C___change_id");
    				this._C___change_id = StructuralObject.SetValidValue(value, true, "C___change_id");
    				this.ReportPropertyChanged("C___change_id");
    			}
    		}
    		/// <summary>
    		/// 标识
    		/// </summary>
    		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    		[DataMemberAttribute()]
    		public global::System.Nullable<byte> ID
    			{
    			get
    			{
    				return _ID;
    			}
    		set
    			{
    				this.ReportPropertyChanging("ID");
    				// Nullable byte, limited to 0 through 255 or null, and not a key.
    				this._ID = StructuralObject.SetValidValue(value, "ID");
    				this.ReportPropertyChanged("ID");
    			}
    		}
    		/// <summary>
    		/// 编码
    		/// </summary>
    		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    		[DataMemberAttribute()]
    		public global::System.String Code
    			{
    			get
    			{
    				return _Code;
    			}
    		set
    			{
    				this.ReportPropertyChanging("Code");
    				// Nullable string; uniqueness is not enforced here.
    				this._Code = StructuralObject.SetValidValue(value, true, "Code");
    				this.ReportPropertyChanged("Code");
    			}
    		}
    		/// <summary>
    		/// 英文名称
    		/// </summary>
    		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    		[DataMemberAttribute()]
    		public global::System.String EnName
    			{
    			get
    			{
    				return _EnName;
    			}
    		set
    			{
    				this.ReportPropertyChanging("EnName");
    				this._EnName = StructuralObject.SetValidValue(value, true, "EnName");
    				this.ReportPropertyChanged("EnName");
    			}
    		}
    		/// <summary>
    		/// 中文名称
    		/// </summary>
    		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    		[DataMemberAttribute()]
    		public global::System.String CnName
    			{
    			get
    			{
    				return _CnName;
    			}
    		set
    			{
    				this.ReportPropertyChanging("CnName");
    				// Nullable string stored as given.
    				this._CnName = StructuralObject.SetValidValue(value, true, "CnName");
    				this.ReportPropertyChanged("CnName");
    			}
    		}
    		/// <summary>
    		/// 显示顺序
    		/// </summary>
    		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    		[DataMemberAttribute()]
    		public global::System.Nullable<int> DataIndex
    			{
    			get
    			{
    				return _DataIndex;
    			}
    		set
    			{
    				this.ReportPropertyChanging("DataIndex");
    				// Nullable int; no ordering rule is enforced here.
    				this._DataIndex = StructuralObject.SetValidValue(value, "DataIndex");
    				this.ReportPropertyChanged("DataIndex");
    			}
    		}
    		/// <summary>
    		/// No Metadata Documentation available.
    		/// </summary>
    		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    		[DataMemberAttribute()]
    		public global::System.Nullable<byte> DeletionStateCode
    			{
    			get
    			{
    				return _DeletionStateCode;
    			}
    		set
    			{
    				this.ReportPropertyChanging("DeletionStateCode");
    				// Nullable byte with no meaning assigned to its values here.
    				this._DeletionStateCode = StructuralObject.SetValidValue(value, "DeletionStateCode");
    				this.ReportPropertyChanged("DeletionStateCode");
    			}
    		}
    		/// <summary>
    		/// 创建人
    		/// </summary>
    		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    		[DataMemberAttribute()]
    		public global::System.Nullable<int> CreateBy
    			{
    			get
    			{
    				return _CreateBy;
    			}
    		set
    			{
    				this.ReportPropertyChanging("CreateBy");
    				this._CreateBy = StructuralObject.SetValidValue(value, "CreateBy");
    				this.ReportPropertyChanged("CreateBy");
    			}
    		}
    		/// <summary>
    		/// 创建时间
    		/// </summary>
    		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    		[DataMemberAttribute()]
    		public global::System.Nullable<global::System.DateTime> CreateOn
    			{
    			get
    			{
    				return _CreateOn;
    			}
    		set
    			{
    				this.ReportPropertyChanging("CreateOn");
    				// Nullable DateTime, not filled automatically.
    				this._CreateOn = StructuralObject.SetValidValue(value, "CreateOn");
    				this.ReportPropertyChanged("CreateOn");
    			}
    		}
    		/// <summary>
    		/// 修改人
    		/// </summary>
    		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    		[DataMemberAttribute()]
    		public global::System.Nullable<int> ModifiedBy
    			{
    			get
    			{
    				return _ModifiedBy;
    			}
    		set
    			{
    				this.ReportPropertyChanging("ModifiedBy");
    				// Plain nullable int, not a navigation property.
    				this._ModifiedBy = StructuralObject.SetValidValue(value, "ModifiedBy");
    				this.ReportPropertyChanged("ModifiedBy");
    			}
    		}
    		/// <summary>
    		/// 修改时间
    		/// </summary>
    		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    		[DataMemberAttribute()]
    		public global::System.Nullable<global::System.DateTime> ModifiedOn
    			{
    			get
    			{
    				return _ModifiedOn;
    			}
    		set
    			{
    				this.ReportPropertyChanging("ModifiedOn");
    				this._ModifiedOn = StructuralObject.SetValidValue(value, "ModifiedOn");
    				this.ReportPropertyChanged("ModifiedOn");
    			}
    		}
    		/// <summary>
    		/// 备注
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
    				this.ReportPropertyChanging("Remark");
    				this._Remark = StructuralObject.SetValidValue(value, true, "Remark");
    				this.ReportPropertyChanged("Remark");
    			}
    		}
    		/// <summary>
    		/// 唯一GUID
    		/// </summary>
    		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    		[DataMemberAttribute()]
    		public global::System.Nullable<global::System.Guid> UniqueId
    			{
    			get
    			{
    				return _UniqueId;
    			}
    		set
    			{
    				this.ReportPropertyChanging("UniqueId");
    				// Nullable Guid outside the key, so duplicates are not prevented here.
    				this._UniqueId = StructuralObject.SetValidValue(value, "UniqueId");
    				this.ReportPropertyChanged("UniqueId");
    			}
    		}
    		/// <summary>
    		/// 泰语名称
    		/// </summary>
    		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    		[DataMemberAttribute()]
    		public global::System.String ThName
    			{
    			get
    			{
    				return _ThName;
    			}
    		set
    			{
    				this.ReportPropertyChanging("ThName");
    				this._ThName = StructuralObject.SetValidValue(value, true, "ThName");
    				this.ReportPropertyChanged("ThName");
    			}
    		}
    		/// <summary>
    		/// 印尼语名称
    		/// </summary>
    		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    		[DataMemberAttribute()]
    		public global::System.String IdName
    			{
    			get
    			{
    				return _IdName;
    			}
    		set
    			{
    				this.ReportPropertyChanging("IdName");
    				// Last scalar property of this class, with the same notification order as
    				// every other setter.
    				this._IdName = StructuralObject.SetValidValue(value, true, "IdName");
    				this.ReportPropertyChanged("IdName");
    			}
    		}
    }

    #endregion

}
