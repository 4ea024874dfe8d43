/*
 * Maps one Entity Framework entity keyed by a string AccountCode. It holds a required Title,
 * optional Description, TitleCn, DescriptionCn, TitleEn, DescriptionEn, TitleTh and DescriptionTh,
 * an optional ParentCode and Remark, and required audit, deletion and UniqueId values. Every
 * setter reports Changing, passes the value through StructuralObject.SetValidValue, stores it and
 * reports Changed, so the change tracker sees each assignment once the object is attached. Only
 * the AccountCode setter skips that sequence when the value is unchanged. CreateAccountTitle fills
 * the required properties through these same setters before the object can be attached.
 */
namespace PelbeRex.Data.Finance.SqlClient
{
    using System;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Runtime.Serialization;

    /// <summary>
    /// The same rules as AccountEntry apply: the model names must match, and IsReference must agree
    /// with the EntityObject base.
    /// </summary>
    [EdmEntityType(NamespaceName="PelbeRex_Finance", Name="AccountTitle")]
    [Serializable()]
    [DataContract(IsReference=true)]
    public class AccountTitle : EntityObject
    {
        /// <summary>
        /// Covers every non-nullable column. Because the initializer runs the setters, a null
        /// accountCode, title, createdByName or modifiedByName throws ConstraintException here
        /// rather than at save time.
        /// </summary>
        public static AccountTitle CreateAccountTitle(string accountCode, string title, long createdById, string createdByName, global::System.DateTime createdOn, long modifiedById, string modifiedByName, global::System.DateTime modifiedOn, byte deletionStateCode, global::System.Guid uniqueId)
        {
            // The initializer assigns AccountCode first and the other values in parameter order.
            // If any setter throws, the half-built object is never returned. Setting the key here
            // is allowed because a new object is not yet attached to a context.
            return new AccountTitle
            {
                AccountCode = accountCode, Title = title, CreatedById = createdById, CreatedByName = createdByName, CreatedOn = createdOn, ModifiedById = modifiedById, ModifiedByName = modifiedByName, ModifiedOn = modifiedOn, DeletionStateCode = deletionStateCode, UniqueId = uniqueId
            };
        }
        /// <summary>
        /// The key is a string code. Once the entity is attached, any reported change to it makes
        /// Entity Framework throw.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = true, IsNullable = false)]
        [DataMember()]
        public string AccountCode
        {
            // Returns the stored code as it is, with no trimming or case folding, so a lookup by
            // code must match it exactly.
            get
            {
                return _AccountCode;
            }
            set
            {
                // String inequality is ordinal and case-sensitive. A new code that differs from
                // the old one only in letter case therefore counts as a key change and is
                // reported.
                if (_AccountCode != value)
                {
                    // The guard runs before validation. Assigning null to a fresh instance, whose
                    // field is already null, skips SetValidValue and does not throw. Once a code
                    // is stored, null differs from it and reaches the check below.
                    this.ReportPropertyChanging("AccountCode");
                    // False forbids null: assigning null throws ConstraintException, so an
                    // AccountTitle never holds a null key.
                    this._AccountCode = StructuralObject.SetValidValue(value, false, "AccountCode");
                    // Changed follows the write, so a handler that reads AccountCode on this
                    // notification gets the new code.
                    this.ReportPropertyChanged("AccountCode");
                }
            }
        }
        /// <summary>
        /// Null on an instance made with the parameterless constructor until a non-null code is
        /// assigned.
        /// </summary>
        private string _AccountCode;

        /// <summary>
        /// IsNullable = false here agrees with the false flag passed to SetValidValue in the
        /// setter. Changing one without the other leaves the class and the model disagreeing about
        /// null.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember()]
        public string Title
        {
            get
            {
                return _Title;
            }
            set
            {
                this.ReportPropertyChanging("Title");
                // Title is the only required name. The language-specific titles and descriptions
                // below are all optional, so code reading them must handle null.
                this._Title = StructuralObject.SetValidValue(value, false, "Title");
                this.ReportPropertyChanged("Title");
            }
        }
        /// <summary>
        /// Starts null on an instance made without the factory, because the setter's null check
        /// only runs when Title is assigned.
        /// </summary>
        private string _Title;

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public string Description
        {
            get
            {
                return _Description;
            }
            set
            {
                this.ReportPropertyChanging("Description");
                // Null and an empty string are both accepted and kept as given; neither is turned
                // into the other.
                this._Description = StructuralObject.SetValidValue(value, true, "Description");
                this.ReportPropertyChanged("Description");
            }
        }
        private string _Description;

        /// <summary>
        /// Each language-suffixed title and description is stored on its own. Assigning Title does
        /// not fill TitleCn, TitleEn or TitleTh, and none of their getters falls back to Title when
        /// the field is null.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public string TitleCn
        {
            get
            {
                return _TitleCn;
            }
            set
            {
                this.ReportPropertyChanging("TitleCn");
                this._TitleCn = StructuralObject.SetValidValue(value, true, "TitleCn");
                this.ReportPropertyChanged("TitleCn");
            }
        }
        private string _TitleCn;

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public string DescriptionCn
        {
            get
            {
                return _DescriptionCn;
            }
            set
            {
                this.ReportPropertyChanging("DescriptionCn");
                this._DescriptionCn = StructuralObject.SetValidValue(value, true, "DescriptionCn");
                this.ReportPropertyChanged("DescriptionCn");
            }
        }
        private string _DescriptionCn;

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public string TitleEn
        {
            get
            {
                return _TitleEn;
            }
            set
            {
                this.ReportPropertyChanging("TitleEn");
                this._TitleEn = StructuralObject.SetValidValue(value, true, "TitleEn");
                this.ReportPropertyChanged("TitleEn");
            }
        }
        private string _TitleEn;

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public string DescriptionEn
        {
            get
            {
                return _DescriptionEn;
            }
            set
            {
                this.ReportPropertyChanging("DescriptionEn");
                this._DescriptionEn = StructuralObject.SetValidValue(value, true, "DescriptionEn");
                this.ReportPropertyChanged("DescriptionEn");
            }
        }
        private string _DescriptionEn;

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public string TitleTh
        {
            get
            {
                return _TitleTh;
            }
            set
            {
                this.ReportPropertyChanging("TitleTh");
                this._TitleTh = StructuralObject.SetValidValue(value, true, "TitleTh");
                this.ReportPropertyChanged("TitleTh");
            }
        }
        private string _TitleTh;

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public string DescriptionTh
        {
            get
            {
                return _DescriptionTh;
            }
            set
            {
                this.ReportPropertyChanging("DescriptionTh");
                this._DescriptionTh = StructuralObject.SetValidValue(value, true, "DescriptionTh");
                this.ReportPropertyChanged("DescriptionTh");
            }
        }
        private string _DescriptionTh;

        /// <summary>
        /// Null is allowed, and nothing in this class checks that the value matches an existing
        /// AccountCode.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public string ParentCode
        {
            get
            {
                return _ParentCode;
            }
            set
            {
                this.ReportPropertyChanging("ParentCode");
                // ParentCode may equal this title's own AccountCode, and nothing here prevents
                // that self-reference or a loop of parent codes across titles.
                this._ParentCode = StructuralObject.SetValidValue(value, true, "ParentCode");
                this.ReportPropertyChanged("ParentCode");
            }
        }
        private string _ParentCode;

        /// <summary>
        /// Unlike AccountEntry, the audit ids and dates here are non-nullable value types. A title
        /// built with an object initializer instead of the factory starts with 0 ids and
        /// DateTime.MinValue dates.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember()]
        public long CreatedById
        {
            get
            {
                return _CreatedById;
            }
            set
            {
                this.ReportPropertyChanging("CreatedById");
                // SetValidValue applies no range rule to a long, so 0 and negative ids pass.
                this._CreatedById = StructuralObject.SetValidValue(value, "CreatedById");
                this.ReportPropertyChanged("CreatedById");
            }
        }
        private long _CreatedById;

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember()]
        public string CreatedByName
        {
            get
            {
                return _CreatedByName;
            }
            set
            {
                this.ReportPropertyChanging("CreatedByName");
                // A required string: null throws ConstraintException, while an empty string is
                // accepted.
                this._CreatedByName = StructuralObject.SetValidValue(value, false, "CreatedByName");
                this.ReportPropertyChanged("CreatedByName");
            }
        }
        private string _CreatedByName;

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember()]
        public global::System.DateTime CreatedOn
        {
            get
            {
                return _CreatedOn;
            }
            set
            {
                this.ReportPropertyChanging("CreatedOn");
                // Nothing compares CreatedOn with ModifiedOn, so a modification date earlier than
                // the creation date is accepted.
                this._CreatedOn = StructuralObject.SetValidValue(value, "CreatedOn");
                this.ReportPropertyChanged("CreatedOn");
            }
        }
        private global::System.DateTime _CreatedOn;

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember()]
        public long ModifiedById
        {
            get
            {
                return _ModifiedById;
            }
            set
            {
                this.ReportPropertyChanging("ModifiedById");
                // The factory takes the modifier values as separate parameters and never copies
                // them from the creator values. A new title therefore needs both sets, even when
                // they are identical.
                this._ModifiedById = StructuralObject.SetValidValue(value, "ModifiedById");
                this.ReportPropertyChanged("ModifiedById");
            }
        }
        private long _ModifiedById;

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember()]
        public string ModifiedByName
        {
            get
            {
                return _ModifiedByName;
            }
            set
            {
                this.ReportPropertyChanging("ModifiedByName");
                // As with CreatedByName, null throws here, so code that clears the modifier name
                // fails at this assignment rather than at save time.
                this._ModifiedByName = StructuralObject.SetValidValue(value, false, "ModifiedByName");
                this.ReportPropertyChanged("ModifiedByName");
            }
        }
        private string _ModifiedByName;

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember()]
        public global::System.DateTime ModifiedOn
        {
            get
            {
                return _ModifiedOn;
            }
            set
            {
                this.ReportPropertyChanging("ModifiedOn");
                // Nothing in this class advances ModifiedOn when other properties change; callers
                // have to assign it themselves.
                this._ModifiedOn = StructuralObject.SetValidValue(value, "ModifiedOn");
                this.ReportPropertyChanged("ModifiedOn");
            }
        }
        private global::System.DateTime _ModifiedOn;

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember()]
        public byte DeletionStateCode
        {
            get
            {
                return _DeletionStateCode;
            }
            set
            {
                this.ReportPropertyChanging("DeletionStateCode");
                // Any byte from 0 to 255 is accepted, and this class gives the value no meaning of
                // its own.
                this._DeletionStateCode = StructuralObject.SetValidValue(value, "DeletionStateCode");
                this.ReportPropertyChanged("DeletionStateCode");
            }
        }
        private global::System.Byte _DeletionStateCode;

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember()]
        public global::System.Guid UniqueId
        {
            get
            {
                return _UniqueId;
            }
            set
            {
                this.ReportPropertyChanging("UniqueId");
                // Because the key is AccountCode, nothing here stops two titles from sharing a
                // UniqueId, and Guid.Empty is accepted.
                this._UniqueId = StructuralObject.SetValidValue(value, "UniqueId");
                this.ReportPropertyChanged("UniqueId");
            }
        }
        private global::System.Guid _UniqueId;

        /// <summary>
        /// Remark is optional and is not a factory parameter, so a title made by CreateAccountTitle
        /// has it null until it is assigned.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public string Remark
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
        private string _Remark;
        /// <summary>
        /// The factory's object initializer needs this parameterless constructor, and Entity
        /// Framework uses one when it loads rows. It has to remain if another constructor is added.
        /// </summary>
        public AccountTitle()
        {
        }
    }
}
