/*
 * Defines an Entity Framework entity holding one row of package attributes for an express order,
 * linked by the Int64 ExpressOrderId: a package count, three integer dimensions, optional volume,
 * weight and remark, plus creator data and a deletion-state byte. CreateExpressOrder2Attributes
 * builds a new row by sending every required value through the public setters rather than the
 * fields. Each setter runs the same sequence: partial Changing hook, ReportPropertyChanging,
 * StructuralObject.SetValidValue, ReportPropertyChanged, partial Changed hook. That keeps any
 * object context tracking the entity informed of every edit. Only the ID setter skips the sequence
 * when the new value equals the current one.
 */
using System;
using System.ComponentModel;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Mellatec.Data.SqlClient
{
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="ExpressOrder2Attributes")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class ExpressOrder2Attributes : EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new ExpressOrder2Attributes object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="createdById">Initial value of the CreatedById property.</param>
        /// <param name="createdByName">Initial value of the CreatedByName property.</param>
        /// <param name="createdOn">Initial value of the CreatedOn property.</param>
        /// <param name="deletionStateCode">Initial value of the DeletionStateCode property.</param>
        /// <param name="expressOrderId">Initial value of the ExpressOrderId property.</param>
        /// <param name="packageCount">Initial value of the PackageCount property.</param>
        /// <param name="packageHeight">Initial value of the PackageHeight property.</param>
        /// <param name="packageLength">Initial value of the PackageLength property.</param>
        /// <param name="packageWidth">Initial value of the PackageWidth property.</param>
        public static ExpressOrder2Attributes CreateExpressOrder2Attributes(global::System.Guid id, global::System.Int64 createdById, global::System.String createdByName, global::System.DateTime createdOn, global::System.Byte deletionStateCode, global::System.Int64 expressOrderId, global::System.Int32 packageCount, global::System.Int32 packageHeight, global::System.Int32 packageLength, global::System.Int32 packageWidth)
        {
            // Starts from a default instance, so each field holds its type default until the
            // assignments below run; Remark, Volume and Weight are never assigned here and stay
            // null on the returned object.
            ExpressOrder2Attributes expressOrder2Attributes = new ExpressOrder2Attributes();
            // Assigning through the property rather than the field means the partial hooks and
            // change notifications run during construction too, in the same order as for a later
            // edit.
            expressOrder2Attributes.ID = id;
            expressOrder2Attributes.CreatedById = createdById;
            // CreatedByName goes through the non-nullable string check in its setter, so passing
            // null here makes the factory throw before any object is returned.
            expressOrder2Attributes.CreatedByName = createdByName;
            expressOrder2Attributes.CreatedOn = createdOn;
            // DeletionStateCode is a single byte, so only values from 0 through 255 can be
            // supplied.
            expressOrder2Attributes.DeletionStateCode = deletionStateCode;
            // The order link is stored as a raw Int64; nothing in this method checks that an order
            // with this id exists.
            expressOrder2Attributes.ExpressOrderId = expressOrderId;
            // PackageCount and the three dimensions are Int32 values that SetValidValue passes
            // through without a range check, so zero or negative numbers are stored exactly as
            // given.
            expressOrder2Attributes.PackageCount = packageCount;
            expressOrder2Attributes.PackageHeight = packageHeight;
            expressOrder2Attributes.PackageLength = packageLength;
            expressOrder2Attributes.PackageWidth = packageWidth;
            // The returned object is not attached to any object context; it is tracked and saved
            // only after the caller adds it to one.
            return expressOrder2Attributes;
        }

        #endregion

        #region Primitive Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid ID
        {
            get
            {
                return _ID;
            }
            set
            {
                // The key setter acts only when the value differs, so assigning the current key
                // again raises no hooks or notifications. Entity Framework does not allow the key
                // of an entity it is already tracking to change, and this guard keeps a same-value
                // assignment from reaching that check.
                if (_ID != value)
                {
                    // Runs before ReportPropertyChanging so a partial-class implementation can
                    // inspect or reject the incoming value while the old key is still in place;
                    // with no implementation the call does nothing.
                    OnIDChanging(value);
                    // Must come before the field write so the change tracker can record the
                    // original value before it is overwritten.
                    ReportPropertyChanging("ID");
                    // For a Guid, SetValidValue returns the value unchanged; the call keeps every
                    // property on the same path.
                    _ID = StructuralObject.SetValidValue(value, "ID");
                    // Raised only after the field holds the new value, so listeners that read ID
                    // see the updated key.
                    ReportPropertyChanged("ID");
                    OnIDChanged();
                }
            }
        }
        /// <summary>
        /// Backing field read by the getter; writing it directly would bypass the hooks and change
        /// tracking, so assignments should go through ID.
        /// </summary>
        private global::System.Guid _ID;
        /// <summary>
        /// Declared without a body here; another part of this partial class may implement it to
        /// validate or react to key changes.
        /// </summary>
        partial void OnIDChanging(global::System.Guid value);
        partial void OnIDChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 CreatedById
        {
            get
            {
                return _CreatedById;
            }
            set
            {
                // Unlike the key, this setter has no equality check, so every assignment,
                // including one with the current value, runs both hooks and both notifications.
                OnCreatedByIdChanging(value);
                ReportPropertyChanging("CreatedById");
                // Int64 values pass through SetValidValue unchanged.
                _CreatedById = StructuralObject.SetValidValue(value, "CreatedById");
                ReportPropertyChanged("CreatedById");
                // Called last, so an implementation of this hook sees the value already stored in
                // the field.
                OnCreatedByIdChanged();
            }
        }
        private global::System.Int64 _CreatedById;
        partial void OnCreatedByIdChanging(global::System.Int64 value);
        partial void OnCreatedByIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String CreatedByName
        {
            get
            {
                return _CreatedByName;
            }
            set
            {
                OnCreatedByNameChanging(value);
                ReportPropertyChanging("CreatedByName");
                // The false argument marks the string as required: SetValidValue throws a
                // ConstraintException for null, so this property never stores null.
                _CreatedByName = StructuralObject.SetValidValue(value, false, "CreatedByName");
                ReportPropertyChanged("CreatedByName");
                OnCreatedByNameChanged();
            }
        }
        private global::System.String _CreatedByName;
        partial void OnCreatedByNameChanging(global::System.String value);
        partial void OnCreatedByNameChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime CreatedOn
        {
            get
            {
                return _CreatedOn;
            }
            set
            {
                OnCreatedOnChanging(value);
                ReportPropertyChanging("CreatedOn");
                // The DateTime is stored exactly as given; no time-zone conversion and no range
                // check happen here.
                _CreatedOn = StructuralObject.SetValidValue(value, "CreatedOn");
                ReportPropertyChanged("CreatedOn");
                OnCreatedOnChanged();
            }
        }
        private global::System.DateTime _CreatedOn;
        partial void OnCreatedOnChanging(global::System.DateTime value);
        partial void OnCreatedOnChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte DeletionStateCode
        {
            get
            {
                return _DeletionStateCode;
            }
            set
            {
                OnDeletionStateCodeChanging(value);
                ReportPropertyChanging("DeletionStateCode");
                // Byte values pass through SetValidValue unchanged, so any value from 0 to 255 is
                // accepted.
                _DeletionStateCode = StructuralObject.SetValidValue(value, "DeletionStateCode");
                ReportPropertyChanged("DeletionStateCode");
                OnDeletionStateCodeChanged();
            }
        }
        private global::System.Byte _DeletionStateCode;
        partial void OnDeletionStateCodeChanging(global::System.Byte value);
        partial void OnDeletionStateCodeChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 ExpressOrderId
        {
            get
            {
                return _ExpressOrderId;
            }
            set
            {
                OnExpressOrderIdChanging(value);
                ReportPropertyChanging("ExpressOrderId");
                // Stored as given; the link to the order exists only as this number.
                _ExpressOrderId = StructuralObject.SetValidValue(value, "ExpressOrderId");
                ReportPropertyChanged("ExpressOrderId");
                OnExpressOrderIdChanged();
            }
        }
        private global::System.Int64 _ExpressOrderId;
        partial void OnExpressOrderIdChanging(global::System.Int64 value);
        partial void OnExpressOrderIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 PackageCount
        {
            get
            {
                return _PackageCount;
            }
            set
            {
                OnPackageCountChanging(value);
                ReportPropertyChanging("PackageCount");
                // Like the other integer columns, PackageCount is stored without a range check, so
                // a count of 0 is kept as 0.
                _PackageCount = StructuralObject.SetValidValue(value, "PackageCount");
                ReportPropertyChanged("PackageCount");
                OnPackageCountChanged();
            }
        }
        private global::System.Int32 _PackageCount;
        partial void OnPackageCountChanging(global::System.Int32 value);
        partial void OnPackageCountChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 PackageHeight
        {
            get
            {
                return _PackageHeight;
            }
            set
            {
                OnPackageHeightChanging(value);
                ReportPropertyChanging("PackageHeight");
                // Height, length and width are independent Int32 columns with identical setter
                // logic; changing one does not touch the others.
                _PackageHeight = StructuralObject.SetValidValue(value, "PackageHeight");
                ReportPropertyChanged("PackageHeight");
                OnPackageHeightChanged();
            }
        }
        private global::System.Int32 _PackageHeight;
        partial void OnPackageHeightChanging(global::System.Int32 value);
        partial void OnPackageHeightChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 PackageLength
        {
            get
            {
                return _PackageLength;
            }
            set
            {
                OnPackageLengthChanging(value);
                ReportPropertyChanging("PackageLength");
                _PackageLength = StructuralObject.SetValidValue(value, "PackageLength");
                ReportPropertyChanged("PackageLength");
                OnPackageLengthChanged();
            }
        }
        private global::System.Int32 _PackageLength;
        partial void OnPackageLengthChanging(global::System.Int32 value);
        partial void OnPackageLengthChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 PackageWidth
        {
            get
            {
                return _PackageWidth;
            }
            set
            {
                OnPackageWidthChanging(value);
                ReportPropertyChanging("PackageWidth");
                // Nothing in this class multiplies the three dimensions into Volume; Volume
                // changes only when assigned directly.
                _PackageWidth = StructuralObject.SetValidValue(value, "PackageWidth");
                ReportPropertyChanged("PackageWidth");
                OnPackageWidthChanged();
            }
        }
        private global::System.Int32 _PackageWidth;
        partial void OnPackageWidthChanging(global::System.Int32 value);
        partial void OnPackageWidthChanged();

        /// <summary>
        /// No Metadata Documentation available.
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
                OnRemarkChanging(value);
                ReportPropertyChanging("Remark");
                // Passing true lets SetValidValue accept null, matching IsNullable=true on the
                // attribute, so a remark can be cleared by assigning null.
                _Remark = StructuralObject.SetValidValue(value, true, "Remark");
                ReportPropertyChanged("Remark");
                OnRemarkChanged();
            }
        }
        /// <summary>
        /// Null until assigned, because the factory does not set Remark.
        /// </summary>
        private global::System.String _Remark;
        partial void OnRemarkChanging(global::System.String value);
        partial void OnRemarkChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> Volume
        {
            get
            {
                return _Volume;
            }
            set
            {
                OnVolumeChanging(value);
                ReportPropertyChanging("Volume");
                // Volume is a Nullable<decimal>; null passes through SetValidValue unchanged, and
                // it is also the value left by the factory, which never assigns Volume.
                _Volume = StructuralObject.SetValidValue(value, "Volume");
                ReportPropertyChanged("Volume");
                OnVolumeChanged();
            }
        }
        private Nullable<global::System.Decimal> _Volume;
        partial void OnVolumeChanging(Nullable<global::System.Decimal> value);
        partial void OnVolumeChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> Weight
        {
            get
            {
                return _Weight;
            }
            set
            {
                OnWeightChanging(value);
                ReportPropertyChanging("Weight");
                // Weight follows the same nullable path as Volume; SetValidValue neither rounds
                // nor scales the decimal.
                _Weight = StructuralObject.SetValidValue(value, "Weight");
                ReportPropertyChanged("Weight");
                OnWeightChanged();
            }
        }
        /// <summary>
        /// Null on every object built by the factory until a caller assigns a weight.
        /// </summary>
        private Nullable<global::System.Decimal> _Weight;
        partial void OnWeightChanging(Nullable<global::System.Decimal> value);
        partial void OnWeightChanged();

        #endregion

    }
}
