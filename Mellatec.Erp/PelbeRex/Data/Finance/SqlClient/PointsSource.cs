using System;

namespace PelbeRex.Data.Finance.SqlClient
{
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PelbeRex_Finance", Name="PointsSource")]
    [global::System.Serializable()]
    public partial class PointsSource : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        /// <summary>
        /// Create a new PointsSource object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        public static PointsSource CreatePointsSource(global::System.Byte id)
        {
            // The factory sets only the key, because ID is the one property the model marks as not
            // nullable; every other column starts as null.
            PointsSource pointsSource = new PointsSource();
            // Setting ID through the property means the change is reported to any tracking
            // context, as for any later assignment.
            pointsSource.ID = id;
            return pointsSource;
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Byte ID
        {
            get
            {
                return this._ID;
            }
            set
            {
                // The equality check skips change notification when the same key is assigned
                // again, so an unchanged ID never marks the entity as modified.
                if (this._ID != value)
                {
                    // The partial hook runs before the field changes; if no partial body is
                    // written, the call is removed at compile time.
                    this.OnIDChanging(value);
                    // The change must be reported before the field is written and confirmed after
                    // it, so the tracker can keep the original value.
                    this.ReportPropertyChanging("ID");
                    // The framework rejects a changed key on an entity a context already tracks,
                    // so set ID before the object is attached or added.
                    this._ID = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "ID");
                    this.ReportPropertyChanged("ID");
                    this.OnIDChanged();
                }
            }
        }
        /// <summary>
        /// As a byte, the key only ranges from 0 to 255.
        /// </summary>
        private global::System.Byte _ID;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String Code
        {
            get
            {
                return this._Code;
            }
            set
            {
                // Unlike the key, this setter raises change events even when the same value is
                // assigned again.
                this.OnCodeChanging(value);
                this.ReportPropertyChanging("Code");
                // The true argument allows null, which must stay in step with IsNullable=true on
                // the mapping attribute.
                this._Code = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "Code");
                this.ReportPropertyChanged("Code");
                this.OnCodeChanged();
            }
        }
        private global::System.String _Code;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String EnName
        {
            get
            {
                return this._EnName;
            }
            set
            {
                this.OnEnNameChanging(value);
                this.ReportPropertyChanging("EnName");
                this._EnName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "EnName");
                this.ReportPropertyChanged("EnName");
                this.OnEnNameChanged();
            }
        }
        private global::System.String _EnName;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String CnName
        {
            get
            {
                return this._CnName;
            }
            set
            {
                this.OnCnNameChanging(value);
                this.ReportPropertyChanging("CnName");
                this._CnName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "CnName");
                this.ReportPropertyChanged("CnName");
                this.OnCnNameChanged();
            }
        }
        private global::System.String _CnName;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Int32> DataIndex
        {
            get
            {
                return this._DataIndex;
            }
            set
            {
                // DataIndex is nullable, so sorting on it needs a rule for rows with no value.
                this.OnDataIndexChanging(value);
                this.ReportPropertyChanging("DataIndex");
                this._DataIndex = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "DataIndex");
                this.ReportPropertyChanged("DataIndex");
                this.OnDataIndexChanged();
            }
        }
        private Nullable<global::System.Int32> _DataIndex;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Byte> DeletionStateCode
        {
            get
            {
                return this._DeletionStateCode;
            }
            set
            {
                // A filter on one deletion code will not match rows where DeletionStateCode is
                // null unless null is handled too.
                this.OnDeletionStateCodeChanging(value);
                this.ReportPropertyChanging("DeletionStateCode");
                this._DeletionStateCode = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "DeletionStateCode");
                this.ReportPropertyChanged("DeletionStateCode");
                this.OnDeletionStateCodeChanged();
            }
        }
        private Nullable<global::System.Byte> _DeletionStateCode;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Int32> CreateBy
        {
            get
            {
                return this._CreateBy;
            }
            set
            {
                this.OnCreateByChanging(value);
                this.ReportPropertyChanging("CreateBy");
                this._CreateBy = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "CreateBy");
                this.ReportPropertyChanged("CreateBy");
                this.OnCreateByChanged();
            }
        }
        private Nullable<global::System.Int32> _CreateBy;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.DateTime> CreateOn
        {
            get
            {
                return this._CreateOn;
            }
            set
            {
                // Audit fields are whatever the caller sets, including null; this class does not
                // stamp them.
                this.OnCreateOnChanging(value);
                this.ReportPropertyChanging("CreateOn");
                this._CreateOn = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "CreateOn");
                this.ReportPropertyChanged("CreateOn");
                this.OnCreateOnChanged();
            }
        }
        private Nullable<global::System.DateTime> _CreateOn;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Int32> ModifiedBy
        {
            get
            {
                return this._ModifiedBy;
            }
            set
            {
                this.OnModifiedByChanging(value);
                this.ReportPropertyChanging("ModifiedBy");
                this._ModifiedBy = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "ModifiedBy");
                this.ReportPropertyChanged("ModifiedBy");
                this.OnModifiedByChanged();
            }
        }
        private Nullable<global::System.Int32> _ModifiedBy;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.DateTime> ModifiedOn
        {
            get
            {
                return this._ModifiedOn;
            }
            set
            {
                this.OnModifiedOnChanging(value);
                this.ReportPropertyChanging("ModifiedOn");
                this._ModifiedOn = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "ModifiedOn");
                this.ReportPropertyChanged("ModifiedOn");
                this.OnModifiedOnChanged();
            }
        }
        private Nullable<global::System.DateTime> _ModifiedOn;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String Remark
        {
            get
            {
                return this._Remark;
            }
            set
            {
                this.OnRemarkChanging(value);
                this.ReportPropertyChanging("Remark");
                this._Remark = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "Remark");
                this.ReportPropertyChanged("Remark");
                this.OnRemarkChanged();
            }
        }
        private global::System.String _Remark;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Guid> UniqueId
        {
            get
            {
                return this._UniqueId;
            }
            set
            {
                // UniqueId is an ordinary nullable column here, not the key, and nothing here
                // makes it unique or fills it in.
                this.OnUniqueIdChanging(value);
                this.ReportPropertyChanging("UniqueId");
                this._UniqueId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "UniqueId");
                this.ReportPropertyChanged("UniqueId");
                this.OnUniqueIdChanged();
            }
        }
        private Nullable<global::System.Guid> _UniqueId;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String ThName
        {
            get
            {
                return this._ThName;
            }
            set
            {
                this.OnThNameChanging(value);
                this.ReportPropertyChanging("ThName");
                this._ThName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "ThName");
                this.ReportPropertyChanged("ThName");
                this.OnThNameChanged();
            }
        }
        private global::System.String _ThName;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String IdName
        {
            get
            {
                return this._IdName;
            }
            set
            {
                this.OnIdNameChanging(value);
                this.ReportPropertyChanging("IdName");
                this._IdName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "IdName");
                this.ReportPropertyChanged("IdName");
                this.OnIdNameChanged();
            }
        }
        private global::System.String _IdName;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String KHName
        {
            get
            {
                return this._KHName;
            }
            set
            {
                this.OnKHNameChanging(value);
                this.ReportPropertyChanging("KHName");
                this._KHName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "KHName");
                this.ReportPropertyChanged("KHName");
                this.OnKHNameChanged();
            }
        }
        private global::System.String _KHName;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String VNName
        {
            get
            {
                return this._VNName;
            }
            set
            {
                this.OnVNNameChanging(value);
                this.ReportPropertyChanging("VNName");
                this._VNName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "VNName");
                this.ReportPropertyChanged("VNName");
                this.OnVNNameChanged();
            }
        }
        private global::System.String _VNName;

        #region Extensibility Method Definitions
        /// <summary>
        /// There are no comments for OnIDChanging in the metadata file. Mark the 'ExtensibilityMethod' attribute as 'true' in order to view a comment.
        /// </summary>
        partial void OnIDChanging(global::System.Byte value);
        /// <summary>
        /// There are no comments for OnIDChanged in the metadata file. Mark the 'ExtensibilityMethod' attribute as 'true' in order to view a comment.
        /// </summary>
        partial void OnIDChanged();
        /// <summary>
        /// There are no comments for OnCodeChanging in the metadata file. Mark the 'ExtensibilityMethod' attribute as 'true' in order to view a comment.
        /// </summary>
        partial void OnCodeChanging(global::System.String value);
        /// <summary>
        /// There are no comments for OnCodeChanged in the metadata file. Mark the 'ExtensibilityMethod' attribute as 'true' in order to view a comment.
        /// </summary>
        partial void OnCodeChanged();
        /// <summary>
        /// There are no comments for OnEnNameChanging in the metadata file. Mark the 'ExtensibilityMethod' attribute as 'true' in order to view a comment.
        /// </summary>
        partial void OnEnNameChanging(global::System.String value);
        /// <summary>
        /// There are no comments for OnEnNameChanged in the metadata file. Mark the 'ExtensibilityMethod' attribute as 'true' in order to view a comment.
        /// </summary>
        partial void OnEnNameChanged();
        /// <summary>
        /// There are no comments for OnCnNameChanging in the metadata file. Mark the 'ExtensibilityMethod' attribute as 'true' in order to view a comment.
        /// </summary>
        partial void OnCnNameChanging(global::System.String value);
        /// <summary>
        /// There are no comments for OnCnNameChanged in the metadata file. Mark the 'ExtensibilityMethod' attribute as 'true' in order to view a comment.
        /// </summary>
        partial void OnCnNameChanged();
        /// <summary>
        /// There are no comments for OnDataIndexChanging in the metadata file. Mark the 'ExtensibilityMethod' attribute as 'true' in order to view a comment.
        /// </summary>
        partial void OnDataIndexChanging(Nullable<global::System.Int32> value);
        /// <summary>
        /// There are no comments for OnDataIndexChanged in the metadata file. Mark the 'ExtensibilityMethod' attribute as 'true' in order to view a comment.
        /// </summary>
        partial void OnDataIndexChanged();
        /// <summary>
        /// There are no comments for OnDeletionStateCodeChanging in the metadata file. Mark the 'ExtensibilityMethod' attribute as 'true' in order to view a comment.
        /// </summary>
        partial void OnDeletionStateCodeChanging(Nullable<global::System.Byte> value);
        /// <summary>
        /// There are no comments for OnDeletionStateCodeChanged in the metadata file. Mark the 'ExtensibilityMethod' attribute as 'true' in order to view a comment.
        /// </summary>
        partial void OnDeletionStateCodeChanged();
        /// <summary>
        /// There are no comments for OnCreateByChanging in the metadata file. Mark the 'ExtensibilityMethod' attribute as 'true' in order to view a comment.
        /// </summary>
        partial void OnCreateByChanging(Nullable<global::System.Int32> value);
        /// <summary>
        /// There are no comments for OnCreateByChanged in the metadata file. Mark the 'ExtensibilityMethod' attribute as 'true' in order to view a comment.
        /// </summary>
        partial void OnCreateByChanged();
        /// <summary>
        /// There are no comments for OnCreateOnChanging in the metadata file. Mark the 'ExtensibilityMethod' attribute as 'true' in order to view a comment.
        /// </summary>
        partial void OnCreateOnChanging(Nullable<global::System.DateTime> value);
        /// <summary>
        /// There are no comments for OnCreateOnChanged in the metadata file. Mark the 'ExtensibilityMethod' attribute as 'true' in order to view a comment.
        /// </summary>
        partial void OnCreateOnChanged();
        /// <summary>
        /// There are no comments for OnModifiedByChanging in the metadata file. Mark the 'ExtensibilityMethod' attribute as 'true' in order to view a comment.
        /// </summary>
        partial void OnModifiedByChanging(Nullable<global::System.Int32> value);
        /// <summary>
        /// There are no comments for OnModifiedByChanged in the metadata file. Mark the 'ExtensibilityMethod' attribute as 'true' in order to view a comment.
        /// </summary>
        partial void OnModifiedByChanged();
        /// <summary>
        /// There are no comments for OnModifiedOnChanging in the metadata file. Mark the 'ExtensibilityMethod' attribute as 'true' in order to view a comment.
        /// </summary>
        partial void OnModifiedOnChanging(Nullable<global::System.DateTime> value);
        /// <summary>
        /// There are no comments for OnModifiedOnChanged in the metadata file. Mark the 'ExtensibilityMethod' attribute as 'true' in order to view a comment.
        /// </summary>
        partial void OnModifiedOnChanged();
        /// <summary>
        /// There are no comments for OnRemarkChanging in the metadata file. Mark the 'ExtensibilityMethod' attribute as 'true' in order to view a comment.
        /// </summary>
        partial void OnRemarkChanging(global::System.String value);
        /// <summary>
        /// There are no comments for OnRemarkChanged in the metadata file. Mark the 'ExtensibilityMethod' attribute as 'true' in order to view a comment.
        /// </summary>
        partial void OnRemarkChanged();
        /// <summary>
        /// There are no comments for OnUniqueIdChanging in the metadata file. Mark the 'ExtensibilityMethod' attribute as 'true' in order to view a comment.
        /// </summary>
        partial void OnUniqueIdChanging(Nullable<global::System.Guid> value);
        /// <summary>
        /// There are no comments for OnUniqueIdChanged in the metadata file. Mark the 'ExtensibilityMethod' attribute as 'true' in order to view a comment.
        /// </summary>
        partial void OnUniqueIdChanged();
        /// <summary>
        /// There are no comments for OnThNameChanging in the metadata file. Mark the 'ExtensibilityMethod' attribute as 'true' in order to view a comment.
        /// </summary>
        partial void OnThNameChanging(global::System.String value);
        /// <summary>
        /// There are no comments for OnThNameChanged in the metadata file. Mark the 'ExtensibilityMethod' attribute as 'true' in order to view a comment.
        /// </summary>
        partial void OnThNameChanged();
        /// <summary>
        /// There are no comments for OnIdNameChanging in the metadata file. Mark the 'ExtensibilityMethod' attribute as 'true' in order to view a comment.
        /// </summary>
        partial void OnIdNameChanging(global::System.String value);
        /// <summary>
        /// There are no comments for OnIdNameChanged in the metadata file. Mark the 'ExtensibilityMethod' attribute as 'true' in order to view a comment.
        /// </summary>
        partial void OnIdNameChanged();
        /// <summary>
        /// There are no comments for OnKHNameChanging in the metadata file. Mark the 'ExtensibilityMethod' attribute as 'true' in order to view a comment.
        /// </summary>
        partial void OnKHNameChanging(global::System.String value);
        /// <summary>
        /// There are no comments for OnKHNameChanged in the metadata file. Mark the 'ExtensibilityMethod' attribute as 'true' in order to view a comment.
        /// </summary>
        partial void OnKHNameChanged();
        /// <summary>
        /// There are no comments for OnVNNameChanging in the metadata file. Mark the 'ExtensibilityMethod' attribute as 'true' in order to view a comment.
        /// </summary>
        partial void OnVNNameChanging(global::System.String value);
        /// <summary>
        /// There are no comments for OnVNNameChanged in the metadata file. Mark the 'ExtensibilityMethod' attribute as 'true' in order to view a comment.
        /// </summary>
        partial void OnVNNameChanged();
        #endregion
    }
}
