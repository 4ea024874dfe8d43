/*
 * Defines two Entity Framework EntityObject classes, conflict_basic_CompanyAccounts and
 * conflict_dbo_Suppliers2CustomerOrderLog. Each is keyed by the pair C___inserted_date and
 * C___row_id, and every other property is nullable. Each class has a static factory that fills
 * only those two key values; callers assign the rest through the public setters afterwards. Every
 * setter runs the same sequence: a partial Changing hook, ReportPropertyChanging, storage through
 * StructuralObject.SetValidValue, ReportPropertyChanged, then a partial Changed hook, so the
 * change tracker sees the old and new value in turn. Only the two key setters first check whether
 * the value really differs. Both classes open with the same thirteen properties, from
 * C___originator_id through ID, and differ only in the columns after that.
 */
namespace Mellatec.Data.SqlClient
{

#region Entities

#region conflict_basic_CompanyAccounts

/// <summary>
/// No Metadata Documentation available.
/// </summary>
[global::System.Serializable()]
[global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityType(NamespaceName="PelbeRex_DevelopeModel", Name="conflict_basic_CompanyAccounts")]
[global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
public partial class conflict_basic_CompanyAccounts : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
{
    /// <summary>
    /// Create a new conflict_basic_CompanyAccounts object.
    /// </summary>
    /// <param name="c___inserted_date">Initial value of the C___inserted_date property.</param>
    /// <param name="c___row_id">Initial value of the C___row_id property.</param>
    public static conflict_basic_CompanyAccounts Createconflict_basic_CompanyAccounts(global::System.DateTime c___inserted_date, global::System.Byte[] c___row_id)
    {
        // Builds an instance with only the two key properties set, because they are the only
        // members the model marks non-nullable; every other property keeps its default null until
        // assigned. The object is created detached and is not added to any context here, so
        // nothing tracks it until a caller attaches or adds it.
        conflict_basic_CompanyAccounts conflict_basic_CompanyAccounts = new conflict_basic_CompanyAccounts();
        // Goes through the public setter rather than the field, so the key guard and the
        // Changing/Changed hooks run here too. Example: passing DateTime.MinValue matches the
        // field's default, so the guard skips the block and no notification is raised, yet the
        // property still ends up holding DateTime.MinValue.
        conflict_basic_CompanyAccounts.C___inserted_date = c___inserted_date;
        // The setter compares this array with the field, which is still null on a new object,
        // through BinaryEquals. So any non-null array, even an empty one, counts as a change and
        // goes through the full store sequence.
        conflict_basic_CompanyAccounts.C___row_id = c___row_id;
        // Setting the row id after the date has no effect on the result, since neither key setter
        // reads the other property.
        return conflict_basic_CompanyAccounts;
    }

    #region Primitive Properties

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public global::System.Nullable<global::System.Int32> C___originator_id
    {
        // Returns the backing field as is; a Nullable<int> that was never assigned comes back as
        // null, because neither the factory nor any constructor sets it.
        get
        {
            return _C___originator_id;
        }
        set
        {
            // Partial hook that runs before anything changes. If no other part of this partial
            // class supplies a body, C# drops the call together with the evaluation of its
            // argument, so it costs nothing then.
            this.OnC___originator_idChanging(value);
            // Must come before the assignment: the change tracker is told about the change while
            // the field still holds the old value, and that old value is what it can keep as the
            // original.
            this.ReportPropertyChanging("C___originator_id");
            // The two-argument overload is used for nullable value types; null is accepted,
            // matching IsNullable=true on the attribute above. The field receives whatever
            // SetValidValue returns.
            _C___originator_id = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "C___originator_id");
            // Raised only after the field holds the new value, so anything reading the property
            // during this notification sees the update. The name string has to match the property
            // name used in the model.
            this.ReportPropertyChanged("C___originator_id");
            // The second partial hook runs last, so an implementation can react to a value that is
            // already stored. Unlike the key setters, this setter has no equality check, so
            // assigning the same value again still runs every step above.
            this.OnC___originator_idChanged();
        }
    }
    /// <summary>
    /// Backing store for C___originator_id; it starts as null.
    /// </summary>
    private global::System.Nullable<global::System.Int32> _C___originator_id;
    /// <summary>
    /// Declarations without bodies. Another part of this partial class may implement them; by C#
    /// rules, partial methods declared this way are implicitly private and must return void.
    /// </summary>
    partial void OnC___originator_idChanging(global::System.Nullable<global::System.Int32> value);
    partial void OnC___originator_idChanged();

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public global::System.Nullable<global::System.Int32> C___origin_datasource
    {
        // Same plain pattern as C___originator_id: a Nullable<int> returned directly from its
        // field, with null meaning the value was never set.
        get
        {
            return _C___origin_datasource;
        }
        set
        {
            // The Changing hook receives the incoming value before the field changes, so an
            // implementation can compare it against the current value of the property.
            this.OnC___origin_datasourceChanging(value);
            this.ReportPropertyChanging("C___origin_datasource");
            // No range check happens in this class; any Int32 or null is stored as given.
            _C___origin_datasource = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "C___origin_datasource");
            this.ReportPropertyChanged("C___origin_datasource");
            this.OnC___origin_datasourceChanged();
        }
    }
    /// <summary>
    /// Backing store for C___origin_datasource; it starts as null.
    /// </summary>
    private global::System.Nullable<global::System.Int32> _C___origin_datasource;
    partial void OnC___origin_datasourceChanging(global::System.Nullable<global::System.Int32> value);
    partial void OnC___origin_datasourceChanged();

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public global::System.String C___tranid
    {
        // String getters return the field directly, with no validation on read.
        get
        {
            return _C___tranid;
        }
        set
        {
            this.OnC___tranidChanging(value);
            this.ReportPropertyChanging("C___tranid");
            // For strings, the second argument true tells SetValidValue that null is allowed,
            // which matches IsNullable=true above. This class applies no length or content check;
            // any limit would come from the store.
            _C___tranid = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "C___tranid");
            this.ReportPropertyChanged("C___tranid");
            this.OnC___tranidChanged();
        }
    }
    /// <summary>
    /// Backing store for C___tranid; null until assigned.
    /// </summary>
    private global::System.String _C___tranid;
    partial void OnC___tranidChanging(global::System.String value);
    partial void OnC___tranidChanged();

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public global::System.Nullable<global::System.Int32> C___conflict_type
    {
        // Nullable<int> like the two first properties; the getter returns null when nothing was
        // assigned.
        get
        {
            return _C___conflict_type;
        }
        set
        {
            this.OnC___conflict_typeChanging(value);
            this.ReportPropertyChanging("C___conflict_type");
            // Stored as given; nothing here restricts the set of accepted integers.
            _C___conflict_type = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "C___conflict_type");
            this.ReportPropertyChanged("C___conflict_type");
            this.OnC___conflict_typeChanged();
        }
    }
    /// <summary>
    /// Backing store for C___conflict_type.
    /// </summary>
    private global::System.Nullable<global::System.Int32> _C___conflict_type;
    partial void OnC___conflict_typeChanging(global::System.Nullable<global::System.Int32> value);
    partial void OnC___conflict_typeChanged();

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public global::System.Nullable<global::System.Boolean> C___is_winner
    {
        // A Nullable<bool> has three states, so null, false and true stay distinct; code reading
        // it must handle null and not treat it as false.
        get
        {
            return _C___is_winner;
        }
        set
        {
            this.OnC___is_winnerChanging(value);
            this.ReportPropertyChanging("C___is_winner");
            // Stored through the nullable-struct overload like the integer properties above.
            _C___is_winner = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "C___is_winner");
            this.ReportPropertyChanged("C___is_winner");
            this.OnC___is_winnerChanged();
        }
    }
    /// <summary>
    /// Backing store for C___is_winner; null until assigned.
    /// </summary>
    private global::System.Nullable<global::System.Boolean> _C___is_winner;
    partial void OnC___is_winnerChanging(global::System.Nullable<global::System.Boolean> value);
    partial void OnC___is_winnerChanged();

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public global::System.Byte[] C___pre_version
    {
        // Byte-array getters, unlike the value-type ones, pass the field through
        // StructuralObject.GetValidValue before returning it. The field itself can still be null,
        // since this column is nullable.
        get
        {
            return global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.GetValidValue(_C___pre_version);
        }
        set
        {
            // The hook receives the caller's array before anything is stored, so an implementation
            // sees exactly the reference that was passed.
            this.OnC___pre_versionChanging(value);
            this.ReportPropertyChanging("C___pre_version");
            // The flag true allows null for this array, unlike C___row_id, which passes false.
            // There is no equality check here, so assigning an array with identical bytes still
            // reports a change.
            _C___pre_version = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "C___pre_version");
            this.ReportPropertyChanged("C___pre_version");
            this.OnC___pre_versionChanged();
        }
    }
    /// <summary>
    /// Backing store for C___pre_version; null until assigned.
    /// </summary>
    private global::System.Byte[] _C___pre_version;
    partial void OnC___pre_versionChanging(global::System.Byte[] value);
    partial void OnC___pre_versionChanged();

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public global::System.Nullable<global::System.Int32> C___reason_code
    {
        // Nullable<int> read straight from its field.
        get
        {
            return _C___reason_code;
        }
        set
        {
            this.OnC___reason_codeChanging(value);
            this.ReportPropertyChanging("C___reason_code");
            // Any Int32 or null is accepted; meaning is not checked here.
            _C___reason_code = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "C___reason_code");
            this.ReportPropertyChanged("C___reason_code");
            this.OnC___reason_codeChanged();
        }
    }
    /// <summary>
    /// Backing store for C___reason_code.
    /// </summary>
    private global::System.Nullable<global::System.Int32> _C___reason_code;
    partial void OnC___reason_codeChanging(global::System.Nullable<global::System.Int32> value);
    partial void OnC___reason_codeChanged();

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public global::System.String C___reason_text
    {
        // String property returned directly; null when unset.
        get
        {
            return _C___reason_text;
        }
        set
        {
            this.OnC___reason_textChanging(value);
            this.ReportPropertyChanging("C___reason_text");
            // The flag true permits null, the same as for the other string properties.
            _C___reason_text = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "C___reason_text");
            this.ReportPropertyChanged("C___reason_text");
            this.OnC___reason_textChanged();
        }
    }
    /// <summary>
    /// Backing store for C___reason_text.
    /// </summary>
    private global::System.String _C___reason_text;
    partial void OnC___reason_textChanging(global::System.String value);
    partial void OnC___reason_textChanged();

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public global::System.Byte[] C___update_bitmap
    {
        // Read through GetValidValue like the other byte-array properties; the result is null when
        // the field is null.
        get
        {
            return global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.GetValidValue(_C___update_bitmap);
        }
        set
        {
            this.OnC___update_bitmapChanging(value);
            this.ReportPropertyChanging("C___update_bitmap");
            // The flag true allows null. The array contents are stored without any check on their
            // length or layout.
            _C___update_bitmap = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "C___update_bitmap");
            this.ReportPropertyChanged("C___update_bitmap");
            this.OnC___update_bitmapChanged();
        }
    }
    /// <summary>
    /// Backing store for C___update_bitmap; null until assigned.
    /// </summary>
    private global::System.Byte[] _C___update_bitmap;
    partial void OnC___update_bitmapChanging(global::System.Byte[] value);
    partial void OnC___update_bitmapChanged();

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public global::System.DateTime C___inserted_date
    {
        // First half of the composite key: the attribute above sets EntityKeyProperty=true and
        // IsNullable=false, and DateTime is a value type, so this property always holds a value
        // and defaults to DateTime.MinValue.
        get
        {
            return _C___inserted_date;
        }
        set
        {
            // Guards the whole notify-and-store sequence so it runs only for a different value.
            // Entity Framework does not let a tracked entity change a key property, and reporting
            // such a change raises an error, so this guard lets callers reassign the same key
            // safely. DateTime equality compares ticks only, so a value that differs from the
            // stored one only in its Kind counts as equal and is not stored.
            if (_C___inserted_date != value)
            {
                // Reached only for a real change, so an implementation of this hook never sees a
                // no-op assignment of the key.
                this.OnC___inserted_dateChanging(value);
                // For an entity that a context is already tracking, this key change is the point
                // where Entity Framework raises its error. For a detached or newly added entity,
                // it simply records the change.
                this.ReportPropertyChanging("C___inserted_date");
                // The nullable-struct overload is used even though DateTime here is not nullable;
                // the value is stored as returned.
                _C___inserted_date = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "C___inserted_date");
                this.ReportPropertyChanged("C___inserted_date");
                // Fires only after a real key change, because of the guard above.
                this.OnC___inserted_dateChanged();
            }
        }
    }
    /// <summary>
    /// Key field; starts at DateTime.MinValue, which is also why the guard skips a factory call
    /// that passes DateTime.MinValue.
    /// </summary>
    private global::System.DateTime _C___inserted_date;
    partial void OnC___inserted_dateChanging(global::System.DateTime value);
    partial void OnC___inserted_dateChanged();

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public global::System.Byte[] C___row_id
    {
        // Second half of the composite key. Read through GetValidValue like the other byte-array
        // properties.
        get
        {
            return global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.GetValidValue(_C___row_id);
        }
        set
        {
            // Compares arrays by content through BinaryEquals rather than by reference, so a new
            // array holding the same bytes counts as no change. Example: stored {1,2,3} and
            // incoming new byte[]{1,2,3} skip the block; {1,2,4} or {1,2} enter it.
            if (!global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.BinaryEquals(_C___row_id, value))
            {
                // The hook runs only for a value whose content differs, as with the date key
                // above.
                this.OnC___row_idChanging(value);
                // Same key-change rule as for C___inserted_date: for a tracked entity, reporting a
                // change to this key fails.
                this.ReportPropertyChanging("C___row_id");
                // The flag false declares null not allowed for this key column, so SetValidValue
                // refuses a null here and throws a ConstraintException instead of storing it.
                _C___row_id = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "C___row_id");
                this.ReportPropertyChanged("C___row_id");
                // Runs only after the new key bytes are stored.
                this.OnC___row_idChanged();
            }
        }
    }
    /// <summary>
    /// Key field; null only on a fresh object until the factory or a caller assigns it.
    /// </summary>
    private global::System.Byte[] _C___row_id;
    partial void OnC___row_idChanging(global::System.Byte[] value);
    partial void OnC___row_idChanged();

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public global::System.Byte[] C___change_id
    {
        // Not a key, unlike C___row_id; it reads through GetValidValue like the other byte arrays.
        get
        {
            return global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.GetValidValue(_C___change_id);
        }
        set
        {
            this.OnC___change_idChanging(value);
            this.ReportPropertyChanging("C___change_id");
            // Passes true, so null is accepted, and there is no content comparison before
            // notifying.
            _C___change_id = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "C___change_id");
            this.ReportPropertyChanged("C___change_id");
            this.OnC___change_idChanged();
        }
    }
    /// <summary>
    /// Backing store for C___change_id.
    /// </summary>
    private global::System.Byte[] _C___change_id;
    partial void OnC___change_idChanging(global::System.Byte[] value);
    partial void OnC___change_idChanged();

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public global::System.Nullable<global::System.Guid> ID
    {
        // A nullable Guid that is not part of the key, so several rows may share the same ID or
        // leave it null; the entity is still identified only by C___inserted_date and C___row_id.
        get
        {
            return _ID;
        }
        set
        {
            this.OnIDChanging(value);
            this.ReportPropertyChanging("ID");
            // Stored as given; nothing here generates or checks a Guid value.
            _ID = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "ID");
            this.ReportPropertyChanged("ID");
            this.OnIDChanged();
        }
    }
    /// <summary>
    /// Backing store for ID; null until assigned.
    /// </summary>
    private global::System.Nullable<global::System.Guid> _ID;
    partial void OnIDChanging(global::System.Nullable<global::System.Guid> value);
    partial void OnIDChanged();

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public global::System.String AccountNo
    {
        // String returned directly from its field.
        get
        {
            return _AccountNo;
        }
        set
        {
            this.OnAccountNoChanging(value);
            this.ReportPropertyChanging("AccountNo");
            // Null is allowed through the flag true, and there is no format check on the text.
            _AccountNo = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "AccountNo");
            this.ReportPropertyChanged("AccountNo");
            this.OnAccountNoChanged();
        }
    }
    /// <summary>
    /// Backing store for AccountNo.
    /// </summary>
    private global::System.String _AccountNo;
    partial void OnAccountNoChanging(global::System.String value);
    partial void OnAccountNoChanged();

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public global::System.String AccountName
    {
        // String returned directly from its field.
        get
        {
            return _AccountName;
        }
        set
        {
            this.OnAccountNameChanging(value);
            this.ReportPropertyChanging("AccountName");
            // Accepts null through the flag true, like the other strings.
            _AccountName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "AccountName");
            this.ReportPropertyChanged("AccountName");
            this.OnAccountNameChanged();
        }
    }
    /// <summary>
    /// Backing store for AccountName.
    /// </summary>
    private global::System.String _AccountName;
    partial void OnAccountNameChanging(global::System.String value);
    partial void OnAccountNameChanged();

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public global::System.Nullable<global::System.Int64> CompanyId
    {
        // Nullable<long>, so it covers the full Int64 range plus null.
        get
        {
            return _CompanyId;
        }
        set
        {
            this.OnCompanyIdChanging(value);
            this.ReportPropertyChanging("CompanyId");
            // Stored as given, with no lookup or range check.
            _CompanyId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "CompanyId");
            this.ReportPropertyChanged("CompanyId");
            this.OnCompanyIdChanged();
        }
    }
    /// <summary>
    /// Backing store for CompanyId.
    /// </summary>
    private global::System.Nullable<global::System.Int64> _CompanyId;
    partial void OnCompanyIdChanging(global::System.Nullable<global::System.Int64> value);
    partial void OnCompanyIdChanged();

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public global::System.String Branch
    {
        // String returned directly from its field; null when unset.
        get
        {
            return _Branch;
        }
        set
        {
            this.OnBranchChanging(value);
            this.ReportPropertyChanging("Branch");
            // The flag true accepts null; the text is not trimmed or checked.
            _Branch = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "Branch");
            this.ReportPropertyChanged("Branch");
            this.OnBranchChanged();
        }
    }
    /// <summary>
    /// Backing store for Branch.
    /// </summary>
    private global::System.String _Branch;
    partial void OnBranchChanging(global::System.String value);
    partial void OnBranchChanged();

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public global::System.Nullable<global::System.Boolean> IsValid
    {
        // Nullable<bool>; a reader must decide how to treat null, since it is neither true nor
        // false.
        get
        {
            return _IsValid;
        }
        set
        {
            this.OnIsValidChanging(value);
            this.ReportPropertyChanging("IsValid");
            // Stored through the nullable-struct overload.
            _IsValid = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "IsValid");
            this.ReportPropertyChanged("IsValid");
            this.OnIsValidChanged();
        }
    }
    /// <summary>
    /// Backing store for IsValid.
    /// </summary>
    private global::System.Nullable<global::System.Boolean> _IsValid;
    partial void OnIsValidChanging(global::System.Nullable<global::System.Boolean> value);
    partial void OnIsValidChanged();

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public global::System.Nullable<global::System.Boolean> IsEnable
    {
        // Nullable<bool>, independent of IsValid; the class does not tie the two flags together.
        get
        {
            return _IsEnable;
        }
        set
        {
            this.OnIsEnableChanging(value);
            this.ReportPropertyChanging("IsEnable");
            // Stored as given, with no cross-check against any other property.
            _IsEnable = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "IsEnable");
            this.ReportPropertyChanged("IsEnable");
            this.OnIsEnableChanged();
        }
    }
    /// <summary>
    /// Backing store for IsEnable.
    /// </summary>
    private global::System.Nullable<global::System.Boolean> _IsEnable;
    partial void OnIsEnableChanging(global::System.Nullable<global::System.Boolean> value);
    partial void OnIsEnableChanged();

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public global::System.String Remark
    {
        // String returned directly from its field.
        get
        {
            return _Remark;
        }
        set
        {
            this.OnRemarkChanging(value);
            this.ReportPropertyChanging("Remark");
            // The flag true allows null for this free-text value.
            _Remark = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "Remark");
            this.ReportPropertyChanged("Remark");
            this.OnRemarkChanged();
        }
    }
    /// <summary>
    /// Backing store for Remark.
    /// </summary>
    private global::System.String _Remark;
    partial void OnRemarkChanging(global::System.String value);
    partial void OnRemarkChanged();

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public global::System.Nullable<global::System.DateTime> CreatedOn
    {
        // Nullable DateTime; unlike the key C___inserted_date, it can be null, and it has no
        // equality guard.
        get
        {
            return _CreatedOn;
        }
        set
        {
            this.OnCreatedOnChanging(value);
            this.ReportPropertyChanging("CreatedOn");
            // Not filled in automatically; it stays null unless a caller assigns it.
            _CreatedOn = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "CreatedOn");
            this.ReportPropertyChanged("CreatedOn");
            this.OnCreatedOnChanged();
        }
    }
    /// <summary>
    /// Backing store for CreatedOn.
    /// </summary>
    private global::System.Nullable<global::System.DateTime> _CreatedOn;
    partial void OnCreatedOnChanging(global::System.Nullable<global::System.DateTime> value);
    partial void OnCreatedOnChanged();

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public global::System.Nullable<global::System.Int64> CreatedById
    {
        // Nullable<long> read straight from its field.
        get
        {
            return _CreatedById;
        }
        set
        {
            this.OnCreatedByIdChanging(value);
            this.ReportPropertyChanging("CreatedById");
            // Stored as given; nothing here checks it against CreatedByName.
            _CreatedById = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "CreatedById");
            this.ReportPropertyChanged("CreatedById");
            this.OnCreatedByIdChanged();
        }
    }
    /// <summary>
    /// Backing store for CreatedById.
    /// </summary>
    private global::System.Nullable<global::System.Int64> _CreatedById;
    partial void OnCreatedByIdChanging(global::System.Nullable<global::System.Int64> value);
    partial void OnCreatedByIdChanged();

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public global::System.String CreatedByName
    {
        // String returned directly from its field.
        get
        {
            return _CreatedByName;
        }
        set
        {
            this.OnCreatedByNameChanging(value);
            this.ReportPropertyChanging("CreatedByName");
            // The flag true accepts null.
            _CreatedByName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "CreatedByName");
            this.ReportPropertyChanged("CreatedByName");
            this.OnCreatedByNameChanged();
        }
    }
    /// <summary>
    /// Backing store for CreatedByName.
    /// </summary>
    private global::System.String _CreatedByName;
    partial void OnCreatedByNameChanging(global::System.String value);
    partial void OnCreatedByNameChanged();

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public global::System.Nullable<global::System.DateTime> ModifiedOn
    {
        // Nullable DateTime, set only when a caller assigns it; nothing in this class updates it
        // when other properties change.
        get
        {
            return _ModifiedOn;
        }
        set
        {
            this.OnModifiedOnChanging(value);
            this.ReportPropertyChanging("ModifiedOn");
            // Stored through the nullable-struct overload like CreatedOn.
            _ModifiedOn = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "ModifiedOn");
            this.ReportPropertyChanged("ModifiedOn");
            this.OnModifiedOnChanged();
        }
    }
    /// <summary>
    /// Backing store for ModifiedOn.
    /// </summary>
    private global::System.Nullable<global::System.DateTime> _ModifiedOn;
    partial void OnModifiedOnChanging(global::System.Nullable<global::System.DateTime> value);
    partial void OnModifiedOnChanged();

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public global::System.Nullable<global::System.Int64> ModifiedById
    {
        // Nullable<long> read straight from its field.
        get
        {
            return _ModifiedById;
        }
        set
        {
            this.OnModifiedByIdChanging(value);
            this.ReportPropertyChanging("ModifiedById");
            // Stored as given, with no range check.
            _ModifiedById = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "ModifiedById");
            this.ReportPropertyChanged("ModifiedById");
            this.OnModifiedByIdChanged();
        }
    }
    /// <summary>
    /// Backing store for ModifiedById.
    /// </summary>
    private global::System.Nullable<global::System.Int64> _ModifiedById;
    partial void OnModifiedByIdChanging(global::System.Nullable<global::System.Int64> value);
    partial void OnModifiedByIdChanged();

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public global::System.String ModifiedByName
    {
        // String returned directly from its field.
        get
        {
            return _ModifiedByName;
        }
        set
        {
            this.OnModifiedByNameChanging(value);
            this.ReportPropertyChanging("ModifiedByName");
            // The flag true accepts null.
            _ModifiedByName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "ModifiedByName");
            this.ReportPropertyChanged("ModifiedByName");
            this.OnModifiedByNameChanged();
        }
    }
    /// <summary>
    /// Backing store for ModifiedByName.
    /// </summary>
    private global::System.String _ModifiedByName;
    partial void OnModifiedByNameChanging(global::System.String value);
    partial void OnModifiedByNameChanged();

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public global::System.Nullable<global::System.Byte> DeletionStateCode
    {
        // Nullable<byte>, so it holds 0 to 255 or null; a wider integer must be converted by the
        // caller before assignment.
        get
        {
            return _DeletionStateCode;
        }
        set
        {
            this.OnDeletionStateCodeChanging(value);
            this.ReportPropertyChanging("DeletionStateCode");
            // Stored as given; this class gives no meaning to particular byte values.
            _DeletionStateCode = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "DeletionStateCode");
            this.ReportPropertyChanged("DeletionStateCode");
            this.OnDeletionStateCodeChanged();
        }
    }
    /// <summary>
    /// Backing store for DeletionStateCode.
    /// </summary>
    private global::System.Nullable<global::System.Byte> _DeletionStateCode;
    partial void OnDeletionStateCodeChanging(global::System.Nullable<global::System.Byte> value);
    partial void OnDeletionStateCodeChanged();

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public global::System.Nullable<global::System.Int64> SortOrder
    {
        // Nullable<long>; the class does no ordering itself, and duplicates and nulls are
        // accepted.
        get
        {
            return _SortOrder;
        }
        set
        {
            this.OnSortOrderChanging(value);
            this.ReportPropertyChanging("SortOrder");
            // Stored through the nullable-struct overload.
            _SortOrder = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "SortOrder");
            this.ReportPropertyChanged("SortOrder");
            this.OnSortOrderChanged();
        }
    }
    /// <summary>
    /// Backing store for SortOrder.
    /// </summary>
    private global::System.Nullable<global::System.Int64> _SortOrder;
    partial void OnSortOrderChanging(global::System.Nullable<global::System.Int64> value);
    partial void OnSortOrderChanged();

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public global::System.Nullable<global::System.Guid> UniqueId
    {
        // Nullable Guid separate from ID; the class neither fills it nor requires it to differ
        // from ID.
        get
        {
            return _UniqueId;
        }
        set
        {
            this.OnUniqueIdChanging(value);
            this.ReportPropertyChanging("UniqueId");
            // Stored as given; no Guid is generated here.
            _UniqueId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "UniqueId");
            this.ReportPropertyChanged("UniqueId");
            this.OnUniqueIdChanged();
        }
    }
    /// <summary>
    /// Backing store for UniqueId; null until assigned.
    /// </summary>
    private global::System.Nullable<global::System.Guid> _UniqueId;
    partial void OnUniqueIdChanging(global::System.Nullable<global::System.Guid> value);
    partial void OnUniqueIdChanged();

    #endregion

}

#endregion

#region conflict_dbo_Suppliers2CustomerOrderLog

/// <summary>
/// No Metadata Documentation available.
/// </summary>
[global::System.Serializable()]
[global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityType(NamespaceName="PelbeRex_DevelopeModel", Name="conflict_dbo_Suppliers2CustomerOrderLog")]
[global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
public partial class conflict_dbo_Suppliers2CustomerOrderLog : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
{
    /// <summary>
    /// Create a new conflict_dbo_Suppliers2CustomerOrderLog object.
    /// </summary>
    /// <param name="c___inserted_date">Initial value of the C___inserted_date property.</param>
    /// <param name="c___row_id">Initial value of the C___row_id property.</param>
    public static conflict_dbo_Suppliers2CustomerOrderLog Createconflict_dbo_Suppliers2CustomerOrderLog(global::System.DateTime c___inserted_date, global::System.Byte[] c___row_id)
    {
        // Same factory shape as for conflict_basic_CompanyAccounts: only the two key properties
        // are set, and the new object is returned detached.
        conflict_dbo_Suppliers2CustomerOrderLog conflict_dbo_Suppliers2CustomerOrderLog = new conflict_dbo_Suppliers2CustomerOrderLog();
        // Routed through the key setter, so passing DateTime.MinValue matches the default and
        // skips the notifications, with the same stored result.
        conflict_dbo_Suppliers2CustomerOrderLog.C___inserted_date = c___inserted_date;
        // Through BinaryEquals against the null field, any non-null array is treated as a change
        // and stored.
        conflict_dbo_Suppliers2CustomerOrderLog.C___row_id = c___row_id;
        // The returned object is not added to a context, so the caller decides whether and where
        // it is tracked.
        return conflict_dbo_Suppliers2CustomerOrderLog;
    }

    #region Primitive Properties

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public global::System.Nullable<global::System.Int32> C___originator_id
    {
        // Starts the same thirteen properties that conflict_basic_CompanyAccounts opens with; each
        // follows the same pattern as its counterpart there.
        get
        {
            return _C___originator_id;
        }
        set
        {
            this.OnC___originator_idChanging(value);
            this.ReportPropertyChanging("C___originator_id");
            // Null and any Int32 are accepted as given.
            _C___originator_id = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "C___originator_id");
            this.ReportPropertyChanged("C___originator_id");
            this.OnC___originator_idChanged();
        }
    }
    /// <summary>
    /// Backing store for C___originator_id in this class.
    /// </summary>
    private global::System.Nullable<global::System.Int32> _C___originator_id;
    partial void OnC___originator_idChanging(global::System.Nullable<global::System.Int32> value);
    partial void OnC___originator_idChanged();

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public global::System.Nullable<global::System.Int32> C___origin_datasource
    {
        // Nullable<int> read straight from its field.
        get
        {
            return _C___origin_datasource;
        }
        set
        {
            this.OnC___origin_datasourceChanging(value);
            this.ReportPropertyChanging("C___origin_datasource");
            // Stored as given, with no range check.
            _C___origin_datasource = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "C___origin_datasource");
            this.ReportPropertyChanged("C___origin_datasource");
            this.OnC___origin_datasourceChanged();
        }
    }
    private global::System.Nullable<global::System.Int32> _C___origin_datasource;
    partial void OnC___origin_datasourceChanging(global::System.Nullable<global::System.Int32> value);
    partial void OnC___origin_datasourceChanged();

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public global::System.String C___tranid
    {
        // String returned directly from its field.
        get
        {
            return _C___tranid;
        }
        set
        {
            this.OnC___tranidChanging(value);
            this.ReportPropertyChanging("C___tranid");
            // The flag true accepts null.
            _C___tranid = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "C___tranid");
            this.ReportPropertyChanged("C___tranid");
            this.OnC___tranidChanged();
        }
    }
    private global::System.String _C___tranid;
    partial void OnC___tranidChanging(global::System.String value);
    partial void OnC___tranidChanged();

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public global::System.Nullable<global::System.Int32> C___conflict_type
    {
        // Nullable<int> read straight from its field.
        get
        {
            return _C___conflict_type;
        }
        set
        {
            this.OnC___conflict_typeChanging(value);
            this.ReportPropertyChanging("C___conflict_type");
            // Stored as given.
            _C___conflict_type = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "C___conflict_type");
            this.ReportPropertyChanged("C___conflict_type");
            this.OnC___conflict_typeChanged();
        }
    }
    private global::System.Nullable<global::System.Int32> _C___conflict_type;
    partial void OnC___conflict_typeChanging(global::System.Nullable<global::System.Int32> value);
    partial void OnC___conflict_typeChanged();

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public global::System.Nullable<global::System.Boolean> C___is_winner
    {
        // Three-state Nullable<bool>; null stays distinct from false.
        get
        {
            return _C___is_winner;
        }
        set
        {
            this.OnC___is_winnerChanging(value);
            this.ReportPropertyChanging("C___is_winner");
            // Stored through the nullable-struct overload.
            _C___is_winner = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "C___is_winner");
            this.ReportPropertyChanged("C___is_winner");
            this.OnC___is_winnerChanged();
        }
    }
    private global::System.Nullable<global::System.Boolean> _C___is_winner;
    partial void OnC___is_winnerChanging(global::System.Nullable<global::System.Boolean> value);
    partial void OnC___is_winnerChanged();

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public global::System.Byte[] C___pre_version
    {
        // Read through GetValidValue like every byte-array property in this file.
        get
        {
            return global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.GetValidValue(_C___pre_version);
        }
        set
        {
            this.OnC___pre_versionChanging(value);
            this.ReportPropertyChanging("C___pre_version");
            // The flag true allows null, and there is no content comparison before notifying.
            _C___pre_version = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "C___pre_version");
            this.ReportPropertyChanged("C___pre_version");
            this.OnC___pre_versionChanged();
        }
    }
    private global::System.Byte[] _C___pre_version;
    partial void OnC___pre_versionChanging(global::System.Byte[] value);
    partial void OnC___pre_versionChanged();

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public global::System.Nullable<global::System.Int32> C___reason_code
    {
        // Nullable<int> read straight from its field.
        get
        {
            return _C___reason_code;
        }
        set
        {
            this.OnC___reason_codeChanging(value);
            this.ReportPropertyChanging("C___reason_code");
            // Stored as given.
            _C___reason_code = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "C___reason_code");
            this.ReportPropertyChanged("C___reason_code");
            this.OnC___reason_codeChanged();
        }
    }
    private global::System.Nullable<global::System.Int32> _C___reason_code;
    partial void OnC___reason_codeChanging(global::System.Nullable<global::System.Int32> value);
    partial void OnC___reason_codeChanged();

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public global::System.String C___reason_text
    {
        // String returned directly from its field.
        get
        {
            return _C___reason_text;
        }
        set
        {
            this.OnC___reason_textChanging(value);
            this.ReportPropertyChanging("C___reason_text");
            // The flag true accepts null.
            _C___reason_text = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "C___reason_text");
            this.ReportPropertyChanged("C___reason_text");
            this.OnC___reason_textChanged();
        }
    }
    private global::System.String _C___reason_text;
    partial void OnC___reason_textChanging(global::System.String value);
    partial void OnC___reason_textChanged();

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public global::System.Byte[] C___update_bitmap
    {
        // Read through GetValidValue; null when unset.
        get
        {
            return global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.GetValidValue(_C___update_bitmap);
        }
        set
        {
            this.OnC___update_bitmapChanging(value);
            this.ReportPropertyChanging("C___update_bitmap");
            // The flag true allows null; the bytes are not checked.
            _C___update_bitmap = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "C___update_bitmap");
            this.ReportPropertyChanged("C___update_bitmap");
            this.OnC___update_bitmapChanged();
        }
    }
    private global::System.Byte[] _C___update_bitmap;
    partial void OnC___update_bitmapChanging(global::System.Byte[] value);
    partial void OnC___update_bitmapChanged();

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public global::System.DateTime C___inserted_date
    {
        // First key column of this class, non-nullable and defaulting to DateTime.MinValue.
        get
        {
            return _C___inserted_date;
        }
        set
        {
            // Same guard as the CompanyAccounts key: the sequence is skipped when the ticks match,
            // which avoids a key-change report on a tracked entity for an unchanged value.
            if (_C___inserted_date != value)
            {
                this.OnC___inserted_dateChanging(value);
                this.ReportPropertyChanging("C___inserted_date");
                // Reached only for a different value.
                _C___inserted_date = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "C___inserted_date");
                this.ReportPropertyChanged("C___inserted_date");
                this.OnC___inserted_dateChanged();
            }
        }
    }
    private global::System.DateTime _C___inserted_date;
    partial void OnC___inserted_dateChanging(global::System.DateTime value);
    partial void OnC___inserted_dateChanged();

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public global::System.Byte[] C___row_id
    {
        // Second key column, read through GetValidValue.
        get
        {
            return global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.GetValidValue(_C___row_id);
        }
        set
        {
            // Content comparison through BinaryEquals, so an equal-bytes array causes no
            // notification and no key-change report.
            if (!global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.BinaryEquals(_C___row_id, value))
            {
                this.OnC___row_idChanging(value);
                this.ReportPropertyChanging("C___row_id");
                // The flag false marks null as not allowed for this key, so SetValidValue throws a
                // ConstraintException instead of storing null.
                _C___row_id = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "C___row_id");
                this.ReportPropertyChanged("C___row_id");
                this.OnC___row_idChanged();
            }
        }
    }
    private global::System.Byte[] _C___row_id;
    partial void OnC___row_idChanging(global::System.Byte[] value);
    partial void OnC___row_idChanged();

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public global::System.Byte[] C___change_id
    {
        get
        {
            // Non-key byte array, read through GetValidValue.
            return global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.GetValidValue(_C___change_id);
        }
        set
        {
            this.OnC___change_idChanging(value);
            this.ReportPropertyChanging("C___change_id");
            // The flag true accepts null; every assignment notifies.
            _C___change_id = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "C___change_id");
            this.ReportPropertyChanged("C___change_id");
            this.OnC___change_idChanged();
        }
    }
    private global::System.Byte[] _C___change_id;
    partial void OnC___change_idChanging(global::System.Byte[] value);
    partial void OnC___change_idChanged();

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public global::System.Nullable<global::System.Guid> ID
    {
        get
        {
            // Nullable Guid that is not part of the key.
            return _ID;
        }
        set
        {
            this.OnIDChanging(value);
            this.ReportPropertyChanging("ID");
            // Stored as given.
            _ID = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "ID");
            this.ReportPropertyChanged("ID");
            this.OnIDChanged();
        }
    }
    private global::System.Nullable<global::System.Guid> _ID;
    partial void OnIDChanging(global::System.Nullable<global::System.Guid> value);
    partial void OnIDChanged();

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public global::System.Nullable<global::System.Guid> SupplierId
    {
        get
        {
            // Nullable Guid, stored without any lookup, so nothing here confirms that it refers to
            // an existing row.
            return _SupplierId;
        }
        set
        {
            this.OnSupplierIdChanging(value);
            this.ReportPropertyChanging("SupplierId");
            // The nullable-struct overload accepts null.
            _SupplierId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "SupplierId");
            this.ReportPropertyChanged("SupplierId");
            this.OnSupplierIdChanged();
        }
    }
    /// <summary>
    /// Backing store for SupplierId.
    /// </summary>
    private global::System.Nullable<global::System.Guid> _SupplierId;
    partial void OnSupplierIdChanging(global::System.Nullable<global::System.Guid> value);
    partial void OnSupplierIdChanged();

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public global::System.Nullable<global::System.Int64> OrderID
    {
        get
        {
            // Nullable<long>, typed differently from SupplierId, which is a Guid; assigning
            // between them needs an explicit conversion by the caller.
            return _OrderID;
        }
        set
        {
            this.OnOrderIDChanging(value);
            this.ReportPropertyChanging("OrderID");
            // Stored as given, with no range check.
            _OrderID = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "OrderID");
            this.ReportPropertyChanged("OrderID");
            this.OnOrderIDChanged();
        }
    }
    /// <summary>
    /// Backing store for OrderID.
    /// </summary>
    private global::System.Nullable<global::System.Int64> _OrderID;
    partial void OnOrderIDChanging(global::System.Nullable<global::System.Int64> value);
    partial void OnOrderIDChanged();

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public global::System.Nullable<global::System.Int64> CreatedBy
    {
        get
        {
            // Nullable<long>. It plays the same kind of role as CreatedById in the other class,
            // but under a different name, so code shared between the two classes cannot use a
            // single property name for it.
            return _CreatedBy;
        }
        set
        {
            this.OnCreatedByChanging(value);
            this.ReportPropertyChanging("CreatedBy");
            // Stored as given.
            _CreatedBy = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "CreatedBy");
            this.ReportPropertyChanged("CreatedBy");
            this.OnCreatedByChanged();
        }
    }
    /// <summary>
    /// Backing store for CreatedBy.
    /// </summary>
    private global::System.Nullable<global::System.Int64> _CreatedBy;
    partial void OnCreatedByChanging(global::System.Nullable<global::System.Int64> value);
    partial void OnCreatedByChanged();

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public global::System.Nullable<global::System.DateTime> CreatedOn
    {
        get
        {
            // Nullable DateTime; it stays null unless a caller assigns it.
            return _CreatedOn;
        }
        set
        {
            this.OnCreatedOnChanging(value);
            this.ReportPropertyChanging("CreatedOn");
            // Stored through the nullable-struct overload, with no equality guard, so reassigning
            // the same time still notifies.
            _CreatedOn = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "CreatedOn");
            this.ReportPropertyChanged("CreatedOn");
            this.OnCreatedOnChanged();
        }
    }
    /// <summary>
    /// Backing store for CreatedOn; this is the last property of the class.
    /// </summary>
    private global::System.Nullable<global::System.DateTime> _CreatedOn;
    partial void OnCreatedOnChanging(global::System.Nullable<global::System.DateTime> value);
    partial void OnCreatedOnChanged();

    #endregion

}

#endregion

#endregion

}
