/*
 * Holds one row of the conflict_balance_WithholdApply entity as an Entity Framework EntityObject.
 * The row combines a group of columns whose names start with C___, such as C___conflict_type,
 * C___is_winner and C___reason_text, with business columns for customers, amounts, audits and
 * auditing users. Every column is a property, and every setter follows the same sequence: a
 * partial Changing hook, a change report to the base class, storage through
 * StructuralObject.SetValidValue, a change-completed report, and then a partial Changed hook. The
 * entity key is the pair C___inserted_date and C___row_id, and the static factory fills only these
 * two. Only the two key setters skip their work when the incoming value equals the stored one;
 * every other property is nullable and has no such check.
 */
namespace Mellatec.Data.SqlClient
{
    using System;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Runtime.Serialization;
    
    /// <Summary>
    /// No Metadata Documentation available.
    /// </Summary>
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="conflict_balance_WithholdApply")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class conflict_balance_WithholdApply : EntityObject
    {
        #region 工厂方法
    
        /// <Summary>
        /// 创建新的 conflict_balance_WithholdApply 对象。
        /// </Summary>
        /// <param name="c___inserted_date">c___inserted_date 属性的初始值。</param>
        /// <param name="c___row_id">c___row_id 属性的初始值。</param>
        public static conflict_balance_WithholdApply Createconflict_balance_WithholdApply(global::System.DateTime c___inserted_date, global::System.Byte[] c___row_id)
        {
            // The factory sets only the two columns mapped with IsNullable=false and leaves every
            // other field at its default, which is null for all the nullable ones. The assignments
            // go through the property setters, so the key setters' equality checks apply. A new
            // object's date field starts at DateTime.MinValue, so passing DateTime.MinValue skips
            // that setter body and raises no notifications, while any other moment runs the hooks
            // and both reports.
            conflict_balance_WithholdApply conflict_balance_WithholdApply = new conflict_balance_WithholdApply();
            conflict_balance_WithholdApply.C___inserted_date = c___inserted_date;
            // The row id field starts as null, so any non-null array differs under BinaryEquals
            // and is stored through SetValidValue with nullability false.
            conflict_balance_WithholdApply.C___row_id = c___row_id;
            // The returned object is not attached to any ObjectContext, and nothing here adds it,
            // so it is neither tracked nor saved until a caller attaches or adds it.
            return conflict_balance_WithholdApply;
        }

        #endregion

        #region 基元属性

        /// <Summary>
        /// No Metadata Documentation available.
        /// </Summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> C___originator_id
        {
            // Nullable getters like this one return the backing field directly. A null here means
            // the column holds no value, which is different from zero.
            get
            {
                return _C___originator_id;
            }
            set
            {
                // The Changing hook runs before anything else, so an implementation can inspect or
                // reject the incoming value. If the hook throws, the field and the change tracker
                // are left untouched. A partial method with no implementation is removed together
                // with its calls, so these hooks cost nothing unless something implements them.
                this.OnC___originator_idChanging(value);
                // The change is reported before the field is overwritten so the change tracker can
                // capture the original value while the field still holds it. Swapping this line
                // with the assignment would let the tracker see only the new value.
                this.ReportPropertyChanging("C___originator_id");
                // With a nullable value type and a property name, SetValidValue applies no null
                // check, so assigning null clears the column.
                _C___originator_id = StructuralObject.SetValidValue(value, "C___originator_id");
                // Reporting after the assignment lets the base class mark the property as modified
                // and raise PropertyChanged for bound listeners, which then read the new value.
                this.ReportPropertyChanged("C___originator_id");
                // The Changed hook runs last, when the field holds the new value and both reports
                // have gone out, so an implementation can react to the committed value.
                this.OnC___originator_idChanged();
            }
        }
        /// <summary>
        /// Starts as null on a new object and stays null until assigned or materialized from a
        /// query.
        /// </summary>
        private Nullable<int> _C___originator_id;
        /// <Summary>
        /// 当更改 C___originator_id 属性的值时发生。
        /// </Summary>
        partial void OnC___originator_idChanging(Nullable<int> value);
        /// <Summary>
        /// 当更改 C___originator_id 属性的值时发生。
        /// </Summary>
        partial void OnC___originator_idChanged();
            /// <Summary>
        /// No Metadata Documentation available.
        /// </Summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> C___origin_datasource
        {
            get
            {
                return _C___origin_datasource;
            }
            set
            {
                // Unlike the key setters, this setter does not compare the value with the stored
                // one. Assigning the value it already holds still runs both hooks and raises both
                // notifications.
                this.OnC___origin_datasourceChanging(value);
                this.ReportPropertyChanging("C___origin_datasource");
                _C___origin_datasource = StructuralObject.SetValidValue(value, "C___origin_datasource");
                this.ReportPropertyChanged("C___origin_datasource");
                this.OnC___origin_datasourceChanged();
            }
        }
        /// <summary>
        /// Backing field for C___origin_datasource, null until set.
        /// </summary>
        private Nullable<int> _C___origin_datasource;
        /// <Summary>
        /// 当更改 C___origin_datasource 属性的值时发生。
        /// </Summary>
        partial void OnC___origin_datasourceChanging(Nullable<int> value);
        /// <Summary>
        /// 当更改 C___origin_datasource 属性的值时发生。
        /// </Summary>
        partial void OnC___origin_datasourceChanged();
            /// <Summary>
        /// No Metadata Documentation available.
        /// </Summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string C___tranid
        {
            get
            {
                return _C___tranid;
            }
            set
            {
                this.OnC___tranidChanging(value);
                this.ReportPropertyChanging("C___tranid");
                // For strings, the true argument tells SetValidValue the column is nullable, so
                // null is accepted. C___row_id passes false instead, and that setter rejects null
                // by throwing.
                _C___tranid = StructuralObject.SetValidValue(value, true, "C___tranid");
                this.ReportPropertyChanged("C___tranid");
                this.OnC___tranidChanged();
            }
        }
        /// <summary>
        /// Backing field for C___tranid. Null and the empty string are distinct values here, and
        /// nothing converts one into the other.
        /// </summary>
        private string _C___tranid;
        /// <Summary>
        /// 当更改 C___tranid 属性的值时发生。
        /// </Summary>
        partial void OnC___tranidChanging(string value);
        /// <Summary>
        /// 当更改 C___tranid 属性的值时发生。
        /// </Summary>
        partial void OnC___tranidChanged();
            /// <Summary>
        /// No Metadata Documentation available.
        /// </Summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> C___conflict_type
        {
            get
            {
                // The integer is returned as stored; nothing in this class checks it against a set
                // of allowed values.
                return _C___conflict_type;
            }
            set
            {
                this.OnC___conflict_typeChanging(value);
                this.ReportPropertyChanging("C___conflict_type");
                _C___conflict_type = StructuralObject.SetValidValue(value, "C___conflict_type");
                this.ReportPropertyChanged("C___conflict_type");
                this.OnC___conflict_typeChanged();
            }
        }
        /// <summary>
        /// Backing field for C___conflict_type, null until assigned.
        /// </summary>
        private Nullable<int> _C___conflict_type;
        /// <Summary>
        /// 当更改 C___conflict_type 属性的值时发生。
        /// </Summary>
        partial void OnC___conflict_typeChanging(Nullable<int> value);
        /// <Summary>
        /// 当更改 C___conflict_type 属性的值时发生。
        /// </Summary>
        partial void OnC___conflict_typeChanged();
            /// <Summary>
        /// No Metadata Documentation available.
        /// </Summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<bool> C___is_winner
        {
            get
            {
                // This flag has three states: true, false and null. A test such as `C___is_winner
                // == true` is false for null, and `!= false` is true for null, so callers must
                // decide how an unset flag counts.
                return _C___is_winner;
            }
            set
            {
                this.OnC___is_winnerChanging(value);
                this.ReportPropertyChanging("C___is_winner");
                // Storing null here is allowed and is different from storing false.
                _C___is_winner = StructuralObject.SetValidValue(value, "C___is_winner");
                this.ReportPropertyChanged("C___is_winner");
                this.OnC___is_winnerChanged();
            }
        }
        private Nullable<bool> _C___is_winner;
        /// <Summary>
        /// 当更改 C___is_winner 属性的值时发生。
        /// </Summary>
        partial void OnC___is_winnerChanging(Nullable<bool> value);
        /// <Summary>
        /// 当更改 C___is_winner 属性的值时发生。
        /// </Summary>
        partial void OnC___is_winnerChanged();
            /// <Summary>
        /// No Metadata Documentation available.
        /// </Summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public byte[] C___pre_version
        {
            get
            {
                // Byte-array properties read through StructuralObject.GetValidValue instead of
                // returning the field directly, as the scalar properties do.
                return StructuralObject.GetValidValue(_C___pre_version);
            }
            set
            {
                this.OnC___pre_versionChanging(value);
                this.ReportPropertyChanging("C___pre_version");
                // Nullability true lets null clear this column. There is no content comparison
                // before the assignment, so an array with the same bytes still raises the
                // notifications.
                _C___pre_version = StructuralObject.SetValidValue(value, true, "C___pre_version");
                this.ReportPropertyChanged("C___pre_version");
                this.OnC___pre_versionChanged();
            }
        }
        /// <summary>
        /// Backing array for C___pre_version, null until set.
        /// </summary>
        private byte[] _C___pre_version;
        /// <Summary>
        /// 当更改 C___pre_version 属性的值时发生。
        /// </Summary>
        partial void OnC___pre_versionChanging(byte[] value);
        /// <Summary>
        /// 当更改 C___pre_version 属性的值时发生。
        /// </Summary>
        partial void OnC___pre_versionChanged();
            /// <Summary>
        /// No Metadata Documentation available.
        /// </Summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> C___reason_code
        {
            get
            {
                return _C___reason_code;
            }
            set
            {
                this.OnC___reason_codeChanging(value);
                this.ReportPropertyChanging("C___reason_code");
                // C___reason_code and C___reason_text are set independently; nothing here keeps
                // them consistent, so one can be null while the other has a value.
                _C___reason_code = StructuralObject.SetValidValue(value, "C___reason_code");
                this.ReportPropertyChanged("C___reason_code");
                this.OnC___reason_codeChanged();
            }
        }
        private Nullable<int> _C___reason_code;
        /// <Summary>
        /// 当更改 C___reason_code 属性的值时发生。
        /// </Summary>
        partial void OnC___reason_codeChanging(Nullable<int> value);
        /// <Summary>
        /// 当更改 C___reason_code 属性的值时发生。
        /// </Summary>
        partial void OnC___reason_codeChanged();
            /// <Summary>
        /// No Metadata Documentation available.
        /// </Summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string C___reason_text
        {
            get
            {
                return _C___reason_text;
            }
            set
            {
                this.OnC___reason_textChanging(value);
                this.ReportPropertyChanging("C___reason_text");
                // Nullable string storage, as with the other text columns. No length or content
                // checks happen in this setter.
                _C___reason_text = StructuralObject.SetValidValue(value, true, "C___reason_text");
                this.ReportPropertyChanged("C___reason_text");
                this.OnC___reason_textChanged();
            }
        }
        private string _C___reason_text;
        /// <Summary>
        /// 当更改 C___reason_text 属性的值时发生。
        /// </Summary>
        partial void OnC___reason_textChanging(string value);
        /// <Summary>
        /// 当更改 C___reason_text 属性的值时发生。
        /// </Summary>
        partial void OnC___reason_textChanged();
            /// <Summary>
        /// No Metadata Documentation available.
        /// </Summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public byte[] C___update_bitmap
        {
            get
            {
                // Read through GetValidValue, the same way as the other binary columns.
                return StructuralObject.GetValidValue(_C___update_bitmap);
            }
            set
            {
                this.OnC___update_bitmapChanging(value);
                this.ReportPropertyChanging("C___update_bitmap");
                // This setter has no BinaryEquals guard, unlike C___row_id, so every assignment is
                // reported as a change even when the bytes match the stored ones.
                _C___update_bitmap = StructuralObject.SetValidValue(value, true, "C___update_bitmap");
                this.ReportPropertyChanged("C___update_bitmap");
                this.OnC___update_bitmapChanged();
            }
        }
        /// <summary>
        /// Backing array for C___update_bitmap, null until set.
        /// </summary>
        private byte[] _C___update_bitmap;
        /// <Summary>
        /// 当更改 C___update_bitmap 属性的值时发生。
        /// </Summary>
        partial void OnC___update_bitmapChanging(byte[] value);
        /// <Summary>
        /// 当更改 C___update_bitmap 属性的值时发生。
        /// </Summary>
        partial void OnC___update_bitmapChanged();
            /// <Summary>
        /// No Metadata Documentation available.
        /// </Summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime C___inserted_date
        {
            get
            {
                // This is half of the entity key. Together with C___row_id it identifies the row
                // to the object context.
                return _C___inserted_date;
            }
            set
            {
                // The guard makes reassigning the current value a no-op, with no hooks and no
                // notifications. This matters for a key column because the change tracker does not
                // allow key values of an attached entity to be modified. DateTime equality
                // compares ticks only, so two values with the same ticks but different Kind count
                // as equal and skip the update.
                if (_C___inserted_date != value)
                {
                    this.OnC___inserted_dateChanging(value);
                    this.ReportPropertyChanging("C___inserted_date");
                    // A non-nullable DateTime needs no null check, so SetValidValue simply yields
                    // the value to store.
                    _C___inserted_date = StructuralObject.SetValidValue(value, "C___inserted_date");
                    this.ReportPropertyChanged("C___inserted_date");
                    this.OnC___inserted_dateChanged();
                }
            }
        }
        /// <summary>
        /// Defaults to DateTime.MinValue on a new object, the value the factory compares against.
        /// </summary>
        private global::System.DateTime _C___inserted_date;
        /// <Summary>
        /// 当更改 C___inserted_date 属性的值时发生。
        /// </Summary>
        partial void OnC___inserted_dateChanging(global::System.DateTime value);
        /// <Summary>
        /// 当更改 C___inserted_date 属性的值时发生。
        /// </Summary>
        partial void OnC___inserted_dateChanged();
            /// <Summary>
        /// No Metadata Documentation available.
        /// </Summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public byte[] C___row_id
        {
            get
            {
                // This is the second key column. It is read through GetValidValue like the other
                // binary columns.
                return StructuralObject.GetValidValue(_C___row_id);
            }
            set
            {
                // BinaryEquals compares the arrays by content, not by reference. For example, a
                // fresh array {1, 2} assigned over a stored {1, 2} counts as equal, so nothing is
                // reported. A change in any byte or in the length runs the full sequence.
                if (!StructuralObject.BinaryEquals(_C___row_id, value))
                {
                    this.OnC___row_idChanging(value);
                    this.ReportPropertyChanging("C___row_id");
                    // Nullability false makes SetValidValue throw when the value is null, so only
                    // a non-null array can pass this point.
                    _C___row_id = StructuralObject.SetValidValue(value, false, "C___row_id");
                    this.ReportPropertyChanged("C___row_id");
                    this.OnC___row_idChanged();
                }
            }
        }
        /// <summary>
        /// Backing array for the key; null on a newly constructed object until the factory or a
        /// query fills it.
        /// </summary>
        private byte[] _C___row_id;
        /// <Summary>
        /// 当更改 C___row_id 属性的值时发生。
        /// </Summary>
        partial void OnC___row_idChanging(byte[] value);
        /// <Summary>
        /// 当更改 C___row_id 属性的值时发生。
        /// </Summary>
        partial void OnC___row_idChanged();
            /// <Summary>
        /// No Metadata Documentation available.
        /// </Summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public byte[] C___change_id
        {
            get
            {
                // Read through GetValidValue, like the other binary columns.
                return StructuralObject.GetValidValue(_C___change_id);
            }
            set
            {
                this.OnC___change_idChanging(value);
                this.ReportPropertyChanging("C___change_id");
                // This column is nullable and has no equality check, so assigning null or an
                // identical array still raises both notifications.
                _C___change_id = StructuralObject.SetValidValue(value, true, "C___change_id");
                this.ReportPropertyChanged("C___change_id");
                this.OnC___change_idChanged();
            }
        }
        /// <summary>
        /// Backing array for C___change_id, null until set.
        /// </summary>
        private byte[] _C___change_id;
        /// <Summary>
        /// 当更改 C___change_id 属性的值时发生。
        /// </Summary>
        partial void OnC___change_idChanging(byte[] value);
        /// <Summary>
        /// 当更改 C___change_id 属性的值时发生。
        /// </Summary>
        partial void OnC___change_idChanged();
            /// <Summary>
        /// No Metadata Documentation available.
        /// </Summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Guid> ID
        {
            get
            {
                // Despite its name, ID is not part of the entity key (EntityKeyProperty=false) and
                // may be null. Row identity comes only from C___inserted_date and C___row_id.
                return _ID;
            }
            set
            {
                this.OnIDChanging(value);
                this.ReportPropertyChanging("ID");
                // Any Guid, including Guid.Empty, is stored as given; nothing here generates or
                // checks uniqueness.
                _ID = StructuralObject.SetValidValue(value, "ID");
                this.ReportPropertyChanged("ID");
                this.OnIDChanged();
            }
        }
        /// <summary>
        /// Backing field for ID, null until assigned.
        /// </summary>
        private Nullable<global::System.Guid> _ID;
        /// <Summary>
        /// 当更改 ID 属性的值时发生。
        /// </Summary>
        partial void OnIDChanging(Nullable<global::System.Guid> value);
        /// <Summary>
        /// 当更改 ID 属性的值时发生。
        /// </Summary>
        partial void OnIDChanged();
            /// <Summary>
        /// No Metadata Documentation available.
        /// </Summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string DealNumber
        {
            get
            {
                return _DealNumber;
            }
            set
            {
                this.OnDealNumberChanging(value);
                this.ReportPropertyChanging("DealNumber");
                // DealNumber is free text stored as nullable, with no format or length check.
                _DealNumber = StructuralObject.SetValidValue(value, true, "DealNumber");
                this.ReportPropertyChanged("DealNumber");
                this.OnDealNumberChanged();
            }
        }
        /// <summary>
        /// Backing field for DealNumber, null until assigned.
        /// </summary>
        private string _DealNumber;
        /// <Summary>
        /// 当更改 DealNumber 属性的值时发生。
        /// </Summary>
        partial void OnDealNumberChanging(string value);
        /// <Summary>
        /// 当更改 DealNumber 属性的值时发生。
        /// </Summary>
        partial void OnDealNumberChanged();
            /// <Summary>
        /// No Metadata Documentation available.
        /// </Summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string MemberOrderNum
        {
            get
            {
                return _MemberOrderNum;
            }
            set
            {
                this.OnMemberOrderNumChanging(value);
                this.ReportPropertyChanging("MemberOrderNum");
                // MemberOrderNum is an independent nullable string; nothing links it to DealNumber
                // or PurchaseOrderNum.
                _MemberOrderNum = StructuralObject.SetValidValue(value, true, "MemberOrderNum");
                this.ReportPropertyChanged("MemberOrderNum");
                this.OnMemberOrderNumChanged();
            }
        }
        /// <summary>
        /// Backing field for MemberOrderNum, null until assigned.
        /// </summary>
        private string _MemberOrderNum;
        /// <Summary>
        /// 当更改 MemberOrderNum 属性的值时发生。
        /// </Summary>
        partial void OnMemberOrderNumChanging(string value);
        /// <Summary>
        /// 当更改 MemberOrderNum 属性的值时发生。
        /// </Summary>
        partial void OnMemberOrderNumChanged();
            /// <Summary>
        /// No Metadata Documentation available.
        /// </Summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string PurchaseOrderNum
        {
            get
            {
                return _PurchaseOrderNum;
            }
            set
            {
                this.OnPurchaseOrderNumChanging(value);
                this.ReportPropertyChanging("PurchaseOrderNum");
                // PurchaseOrderNum follows the same unchecked nullable-string pattern as the other
                // order numbers.
                _PurchaseOrderNum = StructuralObject.SetValidValue(value, true, "PurchaseOrderNum");
                this.ReportPropertyChanged("PurchaseOrderNum");
                this.OnPurchaseOrderNumChanged();
            }
        }
        /// <summary>
        /// Backing field for PurchaseOrderNum, null until assigned.
        /// </summary>
        private string _PurchaseOrderNum;
        /// <Summary>
        /// 当更改 PurchaseOrderNum 属性的值时发生。
        /// </Summary>
        partial void OnPurchaseOrderNumChanging(string value);
        /// <Summary>
        /// 当更改 PurchaseOrderNum 属性的值时发生。
        /// </Summary>
        partial void OnPurchaseOrderNumChanged();
            /// <Summary>
        /// No Metadata Documentation available.
        /// </Summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<long> CustomerId
        {
            get
            {
                // CustomerId, CustomerCode and CustomerName are three separate columns. Setting
                // one does not look up or update the others, so they can disagree if a caller sets
                // only part of them.
                return _CustomerId;
            }
            set
            {
                this.OnCustomerIdChanging(value);
                this.ReportPropertyChanging("CustomerId");
                _CustomerId = StructuralObject.SetValidValue(value, "CustomerId");
                this.ReportPropertyChanged("CustomerId");
                this.OnCustomerIdChanged();
            }
        }
        /// <summary>
        /// Backing field for CustomerId, null until assigned.
        /// </summary>
        private Nullable<long> _CustomerId;
        /// <Summary>
        /// 当更改 CustomerId 属性的值时发生。
        /// </Summary>
        partial void OnCustomerIdChanging(Nullable<long> value);
        /// <Summary>
        /// 当更改 CustomerId 属性的值时发生。
        /// </Summary>
        partial void OnCustomerIdChanged();
            /// <Summary>
        /// No Metadata Documentation available.
        /// </Summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string CustomerCode
        {
            get
            {
                return _CustomerCode;
            }
            set
            {
                this.OnCustomerCodeChanging(value);
                this.ReportPropertyChanging("CustomerCode");
                // CustomerCode is stored as a nullable string with no normalization such as
                // trimming or case changes.
                _CustomerCode = StructuralObject.SetValidValue(value, true, "CustomerCode");
                this.ReportPropertyChanged("CustomerCode");
                this.OnCustomerCodeChanged();
            }
        }
        private string _CustomerCode;
        /// <Summary>
        /// 当更改 CustomerCode 属性的值时发生。
        /// </Summary>
        partial void OnCustomerCodeChanging(string value);
        /// <Summary>
        /// 当更改 CustomerCode 属性的值时发生。
        /// </Summary>
        partial void OnCustomerCodeChanged();
            /// <Summary>
        /// No Metadata Documentation available.
        /// </Summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string CustomerName
        {
            get
            {
                return _CustomerName;
            }
            set
            {
                this.OnCustomerNameChanging(value);
                this.ReportPropertyChanging("CustomerName");
                // CustomerName is stored as given; null is allowed.
                _CustomerName = StructuralObject.SetValidValue(value, true, "CustomerName");
                this.ReportPropertyChanged("CustomerName");
                this.OnCustomerNameChanged();
            }
        }
        private string _CustomerName;
        /// <Summary>
        /// 当更改 CustomerName 属性的值时发生。
        /// </Summary>
        partial void OnCustomerNameChanging(string value);
        /// <Summary>
        /// 当更改 CustomerName 属性的值时发生。
        /// </Summary>
        partial void OnCustomerNameChanged();
            /// <Summary>
        /// No Metadata Documentation available.
        /// </Summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> GoodsAmount
        {
            get
            {
                // The four amount columns are independent nullable decimals, and nothing in this
                // class computes one from another. In C# arithmetic, null propagates: with
                // GoodsAmount null and FreightAmount 5, GoodsAmount + FreightAmount is null, not
                // 5. Code that adds these values must decide how to treat a missing amount.
                return _GoodsAmount;
            }
            set
            {
                this.OnGoodsAmountChanging(value);
                this.ReportPropertyChanging("GoodsAmount");
                // No sign or scale check happens here, so negative values and any decimal
                // precision are stored as given.
                _GoodsAmount = StructuralObject.SetValidValue(value, "GoodsAmount");
                this.ReportPropertyChanged("GoodsAmount");
                this.OnGoodsAmountChanged();
            }
        }
        private Nullable<decimal> _GoodsAmount;
        /// <Summary>
        /// 当更改 GoodsAmount 属性的值时发生。
        /// </Summary>
        partial void OnGoodsAmountChanging(Nullable<decimal> value);
        /// <Summary>
        /// 当更改 GoodsAmount 属性的值时发生。
        /// </Summary>
        partial void OnGoodsAmountChanged();
            /// <Summary>
        /// No Metadata Documentation available.
        /// </Summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> FreightAmount
        {
            get
            {
                // FreightAmount follows the same nullable pattern, with null distinct from 0.
                return _FreightAmount;
            }
            set
            {
                this.OnFreightAmountChanging(value);
                this.ReportPropertyChanging("FreightAmount");
                _FreightAmount = StructuralObject.SetValidValue(value, "FreightAmount");
                this.ReportPropertyChanged("FreightAmount");
                this.OnFreightAmountChanged();
            }
        }
        private Nullable<decimal> _FreightAmount;
        /// <Summary>
        /// 当更改 FreightAmount 属性的值时发生。
        /// </Summary>
        partial void OnFreightAmountChanging(Nullable<decimal> value);
        /// <Summary>
        /// 当更改 FreightAmount 属性的值时发生。
        /// </Summary>
        partial void OnFreightAmountChanged();
            /// <Summary>
        /// No Metadata Documentation available.
        /// </Summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> ShouldAmount
        {
            get
            {
                // ShouldAmount is stored as assigned; nothing here derives it from the other
                // amounts.
                return _ShouldAmount;
            }
            set
            {
                this.OnShouldAmountChanging(value);
                this.ReportPropertyChanging("ShouldAmount");
                _ShouldAmount = StructuralObject.SetValidValue(value, "ShouldAmount");
                this.ReportPropertyChanged("ShouldAmount");
                this.OnShouldAmountChanged();
            }
        }
        private Nullable<decimal> _ShouldAmount;
        /// <Summary>
        /// 当更改 ShouldAmount 属性的值时发生。
        /// </Summary>
        partial void OnShouldAmountChanging(Nullable<decimal> value);
        /// <Summary>
        /// 当更改 ShouldAmount 属性的值时发生。
        /// </Summary>
        partial void OnShouldAmountChanged();
            /// <Summary>
        /// No Metadata Documentation available.
        /// </Summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> ActualAmount
        {
            get
            {
                // ActualAmount is likewise independent, so any difference from ShouldAmount must
                // be computed by the caller, and with a null on either side the result is null.
                return _ActualAmount;
            }
            set
            {
                this.OnActualAmountChanging(value);
                this.ReportPropertyChanging("ActualAmount");
                _ActualAmount = StructuralObject.SetValidValue(value, "ActualAmount");
                this.ReportPropertyChanged("ActualAmount");
                this.OnActualAmountChanged();
            }
        }
        private Nullable<decimal> _ActualAmount;
        /// <Summary>
        /// 当更改 ActualAmount 属性的值时发生。
        /// </Summary>
        partial void OnActualAmountChanging(Nullable<decimal> value);
        /// <Summary>
        /// 当更改 ActualAmount 属性的值时发生。
        /// </Summary>
        partial void OnActualAmountChanged();
            /// <Summary>
        /// No Metadata Documentation available.
        /// </Summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<byte> ServiceAuditStatus
        {
            get
            {
                // The status is a nullable byte, so it holds 0 through 255 or null. This class
                // gives no meaning to particular values and does not restrict them.
                return _ServiceAuditStatus;
            }
            set
            {
                this.OnServiceAuditStatusChanging(value);
                this.ReportPropertyChanging("ServiceAuditStatus");
                // Setting the status does not touch ServiceId, ServiceName or ServiceAuditTime;
                // callers must set those columns themselves.
                _ServiceAuditStatus = StructuralObject.SetValidValue(value, "ServiceAuditStatus");
                this.ReportPropertyChanged("ServiceAuditStatus");
                this.OnServiceAuditStatusChanged();
            }
        }
        private Nullable<byte> _ServiceAuditStatus;
        /// <Summary>
        /// 当更改 ServiceAuditStatus 属性的值时发生。
        /// </Summary>
        partial void OnServiceAuditStatusChanging(Nullable<byte> value);
        /// <Summary>
        /// 当更改 ServiceAuditStatus 属性的值时发生。
        /// </Summary>
        partial void OnServiceAuditStatusChanged();
            /// <Summary>
        /// No Metadata Documentation available.
        /// </Summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<long> ServiceId
        {
            get
            {
                // ServiceId is a nullable long kept separately from ServiceName, and nothing keeps
                // the two consistent.
                return _ServiceId;
            }
            set
            {
                this.OnServiceIdChanging(value);
                this.ReportPropertyChanging("ServiceId");
                _ServiceId = StructuralObject.SetValidValue(value, "ServiceId");
                this.ReportPropertyChanged("ServiceId");
                this.OnServiceIdChanged();
            }
        }
        private Nullable<long> _ServiceId;
        /// <Summary>
        /// 当更改 ServiceId 属性的值时发生。
        /// </Summary>
        partial void OnServiceIdChanging(Nullable<long> value);
        /// <Summary>
        /// 当更改 ServiceId 属性的值时发生。
        /// </Summary>
        partial void OnServiceIdChanged();
            /// <Summary>
        /// No Metadata Documentation available.
        /// </Summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string ServiceName
        {
            get
            {
                return _ServiceName;
            }
            set
            {
                this.OnServiceNameChanging(value);
                this.ReportPropertyChanging("ServiceName");
                // ServiceName is nullable free text.
                _ServiceName = StructuralObject.SetValidValue(value, true, "ServiceName");
                this.ReportPropertyChanged("ServiceName");
                this.OnServiceNameChanged();
            }
        }
        private string _ServiceName;
        /// <Summary>
        /// 当更改 ServiceName 属性的值时发生。
        /// </Summary>
        partial void OnServiceNameChanging(string value);
        /// <Summary>
        /// 当更改 ServiceName 属性的值时发生。
        /// </Summary>
        partial void OnServiceNameChanged();
            /// <Summary>
        /// No Metadata Documentation available.
        /// </Summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> ServiceAuditTime
        {
            get
            {
                // ServiceAuditTime is a nullable DateTime with no link to the status column, so a
                // row can have a time without a status or the reverse.
                return _ServiceAuditTime;
            }
            set
            {
                this.OnServiceAuditTimeChanging(value);
                this.ReportPropertyChanging("ServiceAuditTime");
                // Any DateTime is stored as given, including one with an unspecified Kind; nothing
                // here converts time zones.
                _ServiceAuditTime = StructuralObject.SetValidValue(value, "ServiceAuditTime");
                this.ReportPropertyChanged("ServiceAuditTime");
                this.OnServiceAuditTimeChanged();
            }
        }
        private Nullable<global::System.DateTime> _ServiceAuditTime;
        /// <Summary>
        /// 当更改 ServiceAuditTime 属性的值时发生。
        /// </Summary>
        partial void OnServiceAuditTimeChanging(Nullable<global::System.DateTime> value);
        /// <Summary>
        /// 当更改 ServiceAuditTime 属性的值时发生。
        /// </Summary>
        partial void OnServiceAuditTimeChanged();
            /// <Summary>
        /// No Metadata Documentation available.
        /// </Summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<byte> FinanceAuditStatus
        {
            get
            {
                // The finance audit columns mirror the service audit columns, and the two groups
                // are entirely independent of each other.
                return _FinanceAuditStatus;
            }
            set
            {
                this.OnFinanceAuditStatusChanging(value);
                this.ReportPropertyChanging("FinanceAuditStatus");
                // Like ServiceAuditStatus, the value is stored without checks, and changing it
                // updates no other column.
                _FinanceAuditStatus = StructuralObject.SetValidValue(value, "FinanceAuditStatus");
                this.ReportPropertyChanged("FinanceAuditStatus");
                this.OnFinanceAuditStatusChanged();
            }
        }
        private Nullable<byte> _FinanceAuditStatus;
        /// <Summary>
        /// 当更改 FinanceAuditStatus 属性的值时发生。
        /// </Summary>
        partial void OnFinanceAuditStatusChanging(Nullable<byte> value);
        /// <Summary>
        /// 当更改 FinanceAuditStatus 属性的值时发生。
        /// </Summary>
        partial void OnFinanceAuditStatusChanged();
            /// <Summary>
        /// No Metadata Documentation available.
        /// </Summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<long> FinanceId
        {
            get
            {
                // FinanceId is not checked against FinanceName or any other column.
                return _FinanceId;
            }
            set
            {
                this.OnFinanceIdChanging(value);
                this.ReportPropertyChanging("FinanceId");
                _FinanceId = StructuralObject.SetValidValue(value, "FinanceId");
                this.ReportPropertyChanged("FinanceId");
                this.OnFinanceIdChanged();
            }
        }
        private Nullable<long> _FinanceId;
        /// <Summary>
        /// 当更改 FinanceId 属性的值时发生。
        /// </Summary>
        partial void OnFinanceIdChanging(Nullable<long> value);
        /// <Summary>
        /// 当更改 FinanceId 属性的值时发生。
        /// </Summary>
        partial void OnFinanceIdChanged();
            /// <Summary>
        /// No Metadata Documentation available.
        /// </Summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string FinanceName
        {
            get
            {
                return _FinanceName;
            }
            set
            {
                this.OnFinanceNameChanging(value);
                this.ReportPropertyChanging("FinanceName");
                // FinanceName is nullable free text.
                _FinanceName = StructuralObject.SetValidValue(value, true, "FinanceName");
                this.ReportPropertyChanged("FinanceName");
                this.OnFinanceNameChanged();
            }
        }
        private string _FinanceName;
        /// <Summary>
        /// 当更改 FinanceName 属性的值时发生。
        /// </Summary>
        partial void OnFinanceNameChanging(string value);
        /// <Summary>
        /// 当更改 FinanceName 属性的值时发生。
        /// </Summary>
        partial void OnFinanceNameChanged();
            /// <Summary>
        /// No Metadata Documentation available.
        /// </Summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> FinanceAuditTime
        {
            get
            {
                // FinanceAuditTime is a nullable DateTime with no relation enforced to
                // FinanceAuditStatus.
                return _FinanceAuditTime;
            }
            set
            {
                this.OnFinanceAuditTimeChanging(value);
                this.ReportPropertyChanging("FinanceAuditTime");
                _FinanceAuditTime = StructuralObject.SetValidValue(value, "FinanceAuditTime");
                this.ReportPropertyChanged("FinanceAuditTime");
                this.OnFinanceAuditTimeChanged();
            }
        }
        private Nullable<global::System.DateTime> _FinanceAuditTime;
        /// <Summary>
        /// 当更改 FinanceAuditTime 属性的值时发生。
        /// </Summary>
        partial void OnFinanceAuditTimeChanging(Nullable<global::System.DateTime> value);
        /// <Summary>
        /// 当更改 FinanceAuditTime 属性的值时发生。
        /// </Summary>
        partial void OnFinanceAuditTimeChanged();
            /// <Summary>
        /// No Metadata Documentation available.
        /// </Summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> CreatedOn
        {
            get
            {
                // CreatedOn is not filled automatically by this class; it stays null unless a
                // caller or query sets it.
                return _CreatedOn;
            }
            set
            {
                this.OnCreatedOnChanging(value);
                this.ReportPropertyChanging("CreatedOn");
                _CreatedOn = StructuralObject.SetValidValue(value, "CreatedOn");
                this.ReportPropertyChanged("CreatedOn");
                this.OnCreatedOnChanged();
            }
        }
        private Nullable<global::System.DateTime> _CreatedOn;
        /// <Summary>
        /// 当更改 CreatedOn 属性的值时发生。
        /// </Summary>
        partial void OnCreatedOnChanging(Nullable<global::System.DateTime> value);
        /// <Summary>
        /// 当更改 CreatedOn 属性的值时发生。
        /// </Summary>
        partial void OnCreatedOnChanged();
            /// <Summary>
        /// No Metadata Documentation available.
        /// </Summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<long> CreatedById
        {
            get
            {
                return _CreatedById;
            }
            set
            {
                this.OnCreatedByIdChanging(value);
                this.ReportPropertyChanging("CreatedById");
                // CreatedById and CreatedByName are set separately, and nothing keeps them in
                // step.
                _CreatedById = StructuralObject.SetValidValue(value, "CreatedById");
                this.ReportPropertyChanged("CreatedById");
                this.OnCreatedByIdChanged();
            }
        }
        private Nullable<long> _CreatedById;
        /// <Summary>
        /// 当更改 CreatedById 属性的值时发生。
        /// </Summary>
        partial void OnCreatedByIdChanging(Nullable<long> value);
        /// <Summary>
        /// 当更改 CreatedById 属性的值时发生。
        /// </Summary>
        partial void OnCreatedByIdChanged();
            /// <Summary>
        /// No Metadata Documentation available.
        /// </Summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string CreatedByName
        {
            get
            {
                return _CreatedByName;
            }
            set
            {
                this.OnCreatedByNameChanging(value);
                this.ReportPropertyChanging("CreatedByName");
                // CreatedByName is nullable free text.
                _CreatedByName = StructuralObject.SetValidValue(value, true, "CreatedByName");
                this.ReportPropertyChanged("CreatedByName");
                this.OnCreatedByNameChanged();
            }
        }
        private string _CreatedByName;
        /// <Summary>
        /// 当更改 CreatedByName 属性的值时发生。
        /// </Summary>
        partial void OnCreatedByNameChanging(string value);
        /// <Summary>
        /// 当更改 CreatedByName 属性的值时发生。
        /// </Summary>
        partial void OnCreatedByNameChanged();
            /// <Summary>
        /// No Metadata Documentation available.
        /// </Summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> ModifiedOn
        {
            get
            {
                // ModifiedOn is not refreshed when other properties change; only an explicit
                // assignment updates it.
                return _ModifiedOn;
            }
            set
            {
                this.OnModifiedOnChanging(value);
                this.ReportPropertyChanging("ModifiedOn");
                _ModifiedOn = StructuralObject.SetValidValue(value, "ModifiedOn");
                this.ReportPropertyChanged("ModifiedOn");
                this.OnModifiedOnChanged();
            }
        }
        private Nullable<global::System.DateTime> _ModifiedOn;
        /// <Summary>
        /// 当更改 ModifiedOn 属性的值时发生。
        /// </Summary>
        partial void OnModifiedOnChanging(Nullable<global::System.DateTime> value);
        /// <Summary>
        /// 当更改 ModifiedOn 属性的值时发生。
        /// </Summary>
        partial void OnModifiedOnChanged();
            /// <Summary>
        /// No Metadata Documentation available.
        /// </Summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<long> ModifiedById
        {
            get
            {
                return _ModifiedById;
            }
            set
            {
                this.OnModifiedByIdChanging(value);
                this.ReportPropertyChanging("ModifiedById");
                // ModifiedById is a nullable long, set independently of ModifiedByName.
                _ModifiedById = StructuralObject.SetValidValue(value, "ModifiedById");
                this.ReportPropertyChanged("ModifiedById");
                this.OnModifiedByIdChanged();
            }
        }
        private Nullable<long> _ModifiedById;
        /// <Summary>
        /// 当更改 ModifiedById 属性的值时发生。
        /// </Summary>
        partial void OnModifiedByIdChanging(Nullable<long> value);
        /// <Summary>
        /// 当更改 ModifiedById 属性的值时发生。
        /// </Summary>
        partial void OnModifiedByIdChanged();
            /// <Summary>
        /// No Metadata Documentation available.
        /// </Summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string ModifiedByName
        {
            get
            {
                return _ModifiedByName;
            }
            set
            {
                this.OnModifiedByNameChanging(value);
                this.ReportPropertyChanging("ModifiedByName");
                // ModifiedByName is nullable free text.
                _ModifiedByName = StructuralObject.SetValidValue(value, true, "ModifiedByName");
                this.ReportPropertyChanged("ModifiedByName");
                this.OnModifiedByNameChanged();
            }
        }
        private string _ModifiedByName;
        /// <Summary>
        /// 当更改 ModifiedByName 属性的值时发生。
        /// </Summary>
        partial void OnModifiedByNameChanging(string value);
        /// <Summary>
        /// 当更改 ModifiedByName 属性的值时发生。
        /// </Summary>
        partial void OnModifiedByNameChanged();
            /// <Summary>
        /// No Metadata Documentation available.
        /// </Summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<byte> DeletionStateCode
        {
            get
            {
                // The deletion state is a nullable byte with no meaning assigned to its values
                // here. Nothing in this class filters rows by it, so queries must apply any such
                // condition themselves.
                return _DeletionStateCode;
            }
            set
            {
                this.OnDeletionStateCodeChanging(value);
                this.ReportPropertyChanging("DeletionStateCode");
                _DeletionStateCode = StructuralObject.SetValidValue(value, "DeletionStateCode");
                this.ReportPropertyChanged("DeletionStateCode");
                this.OnDeletionStateCodeChanged();
            }
        }
        private Nullable<byte> _DeletionStateCode;
        /// <Summary>
        /// 当更改 DeletionStateCode 属性的值时发生。
        /// </Summary>
        partial void OnDeletionStateCodeChanging(Nullable<byte> value);
        /// <Summary>
        /// 当更改 DeletionStateCode 属性的值时发生。
        /// </Summary>
        partial void OnDeletionStateCodeChanged();
            /// <Summary>
        /// No Metadata Documentation available.
        /// </Summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Guid> UniqueId
        {
            get
            {
                // UniqueId is a nullable Guid separate from ID. Neither is the entity key, and
                // nothing links or fills them.
                return _UniqueId;
            }
            set
            {
                this.OnUniqueIdChanging(value);
                this.ReportPropertyChanging("UniqueId");
                _UniqueId = StructuralObject.SetValidValue(value, "UniqueId");
                this.ReportPropertyChanged("UniqueId");
                this.OnUniqueIdChanged();
            }
        }
        private Nullable<global::System.Guid> _UniqueId;
        /// <Summary>
        /// 当更改 UniqueId 属性的值时发生。
        /// </Summary>
        partial void OnUniqueIdChanging(Nullable<global::System.Guid> value);
        /// <Summary>
        /// 当更改 UniqueId 属性的值时发生。
        /// </Summary>
        partial void OnUniqueIdChanged();
            /// <Summary>
        /// No Metadata Documentation available.
        /// </Summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> WebsiteId
        {
            get
            {
                // WebsiteId is a nullable int stored without checks.
                return _WebsiteId;
            }
            set
            {
                this.OnWebsiteIdChanging(value);
                this.ReportPropertyChanging("WebsiteId");
                _WebsiteId = StructuralObject.SetValidValue(value, "WebsiteId");
                this.ReportPropertyChanged("WebsiteId");
                this.OnWebsiteIdChanged();
            }
        }
        private Nullable<int> _WebsiteId;
        /// <Summary>
        /// 当更改 WebsiteId 属性的值时发生。
        /// </Summary>
        partial void OnWebsiteIdChanging(Nullable<int> value);
        /// <Summary>
        /// 当更改 WebsiteId 属性的值时发生。
        /// </Summary>
        partial void OnWebsiteIdChanged();
            /// <Summary>
        /// No Metadata Documentation available.
        /// </Summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Remark
        {
            get
            {
                return _Remark;
            }
            set
            {
                this.OnRemarkChanging(value);
                this.ReportPropertyChanging("Remark");
                // Remark is nullable free text with no length check in the setter.
                _Remark = StructuralObject.SetValidValue(value, true, "Remark");
                this.ReportPropertyChanged("Remark");
                this.OnRemarkChanged();
            }
        }
        private string _Remark;
        /// <Summary>
        /// 当更改 Remark 属性的值时发生。
        /// </Summary>
        partial void OnRemarkChanging(string value);
        /// <Summary>
        /// 当更改 Remark 属性的值时发生。
        /// </Summary>
        partial void OnRemarkChanged();
            /// <Summary>
        /// No Metadata Documentation available.
        /// </Summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string CurrencyCode
        {
            get
            {
                // CurrencyCode is nullable free text; no format check happens here.
                return _CurrencyCode;
            }
            set
            {
                this.OnCurrencyCodeChanging(value);
                this.ReportPropertyChanging("CurrencyCode");
                _CurrencyCode = StructuralObject.SetValidValue(value, true, "CurrencyCode");
                this.ReportPropertyChanged("CurrencyCode");
                this.OnCurrencyCodeChanged();
            }
        }
        private string _CurrencyCode;
        /// <Summary>
        /// 当更改 CurrencyCode 属性的值时发生。
        /// </Summary>
        partial void OnCurrencyCodeChanging(string value);
        /// <Summary>
        /// 当更改 CurrencyCode 属性的值时发生。
        /// </Summary>
        partial void OnCurrencyCodeChanged();
            /// <Summary>
        /// No Metadata Documentation available.
        /// </Summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> Rate
        {
            get
            {
                // Rate is stored as a nullable decimal, and nothing in this class applies it to
                // the amount columns. Any conversion using Rate must happen in the calling code,
                // where a null Rate yields a null product.
                return _Rate;
            }
            set
            {
                this.OnRateChanging(value);
                this.ReportPropertyChanging("Rate");
                _Rate = StructuralObject.SetValidValue(value, "Rate");
                this.ReportPropertyChanged("Rate");
                this.OnRateChanged();
            }
        }
        /// <summary>
        /// Backing field for Rate, the last column of the entity, null until assigned.
        /// </summary>
        private Nullable<decimal> _Rate;
        /// <Summary>
        /// 当更改 Rate 属性的值时发生。
        /// </Summary>
        partial void OnRateChanging(Nullable<decimal> value);
        /// <Summary>
        /// 当更改 Rate 属性的值时发生。
        /// </Summary>
        partial void OnRateChanged();
            #endregion
    
    }
}
