/*
 * Holds one package-combine detail row as an Entity Framework EntityObject, tying an express
 * number and an express order id to a record id, along with the creator's name and the creation
 * time. Callers build a fully populated instance through the static factory, which sends each
 * required value through the matching property setter. Every setter runs the same fixed sequence:
 * a partial Changing hook, a change-tracker notification, validation through
 * StructuralObject.SetValidValue, a changed notification and a partial Changed hook. The
 * DataContract with IsReference=true, together with the DataMember properties, lets the entity
 * serialize while a shared instance is written once and referenced elsewhere.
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
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="PackageCombineDetail")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class PackageCombineDetail : EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new PackageCombineDetail object.
        /// </summary>
        /// <param name="uniqueId">Initial value of the UniqueId property.</param>
        /// <param name="createdByName">Initial value of the CreatedByName property.</param>
        /// <param name="createdOn">Initial value of the CreatedOn property.</param>
        /// <param name="expressNo">Initial value of the ExpressNo property.</param>
        /// <param name="expressOrderId">Initial value of the ExpressOrderId property.</param>
        /// <param name="recordId">Initial value of the RecordId property.</param>
        public static PackageCombineDetail CreatePackageCombineDetail(global::System.Guid uniqueId, global::System.String createdByName, global::System.DateTime createdOn, global::System.String expressNo, global::System.Int64 expressOrderId, global::System.Guid recordId)
        {
            // The factory sends every argument through its setter rather than the backing field,
            // so each value gets the same validation and notifications as a later assignment.
            // CreatedByName and ExpressNo are non-nullable, so passing null for either makes
            // SetValidValue throw a ConstraintException, and no object is returned.
            PackageCombineDetail packageCombineDetail = new PackageCombineDetail();
            packageCombineDetail.UniqueId = uniqueId;
            packageCombineDetail.CreatedByName = createdByName;
            packageCombineDetail.CreatedOn = createdOn;
            packageCombineDetail.ExpressNo = expressNo;
            packageCombineDetail.ExpressOrderId = expressOrderId;
            packageCombineDetail.RecordId = recordId;
            return packageCombineDetail;
        }

        #endregion

        #region Primitive Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid UniqueId
        {
            get
            {
                return _UniqueId;
            }
            set
            {
                // This guard turns reassigning the current key into a no-op with no events. Entity
                // Framework rejects a key change reported through ReportPropertyChanging on an
                // entity its context already tracks, so the guard lets code write the same key
                // back without that failure.
                if (_UniqueId != value)
                {
                    // The Changing hook runs before the tracker is told, so an implementation
                    // still sees the old value in _UniqueId and receives the proposed value as its
                    // argument.
                    OnUniqueIdChanging(value);
                    ReportPropertyChanging("UniqueId");
                    _UniqueId = StructuralObject.SetValidValue(value, "UniqueId");
                    ReportPropertyChanged("UniqueId");
                    OnUniqueIdChanged();
                }
            }
        }
        private global::System.Guid _UniqueId;
        /// <summary>
        /// A partial method with no body is dropped together with every call to it, so these hooks
        /// cost nothing unless some declaration of this partial class implements them.
        /// </summary>
        partial void OnUniqueIdChanging(global::System.Guid value);
        partial void OnUniqueIdChanged();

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
                // Unlike UniqueId, this setter has no equality check, so assigning the current
                // name still raises both notifications and both hooks.
                OnCreatedByNameChanging(value);
                ReportPropertyChanging("CreatedByName");
                // Passing false declares the column non-nullable. A null string makes
                // SetValidValue throw after ReportPropertyChanging has already fired, and
                // _CreatedByName keeps its previous value.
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
                // For a DateTime, SetValidValue hands the value back as given; there is no null
                // case, and nothing here limits the date's range.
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
        public global::System.String ExpressNo
        {
            get
            {
                return _ExpressNo;
            }
            set
            {
                OnExpressNoChanging(value);
                ReportPropertyChanging("ExpressNo");
                // ExpressNo follows the same non-nullable rule as CreatedByName: null throws, and
                // _ExpressNo is left unchanged.
                _ExpressNo = StructuralObject.SetValidValue(value, false, "ExpressNo");
                ReportPropertyChanged("ExpressNo");
                OnExpressNoChanged();
            }
        }
        private global::System.String _ExpressNo;
        partial void OnExpressNoChanging(global::System.String value);
        partial void OnExpressNoChanged();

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
                // The value is a 64-bit integer, the same type the factory takes, so it is stored
                // without conversion or range checks.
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
        public global::System.Guid RecordId
        {
            get
            {
                return _RecordId;
            }
            set
            {
                OnRecordIdChanging(value);
                ReportPropertyChanging("RecordId");
                // RecordId is a required Guid but not the key, so unlike UniqueId it has no
                // equality guard, and every assignment raises change notifications.
                _RecordId = StructuralObject.SetValidValue(value, "RecordId");
                ReportPropertyChanged("RecordId");
                OnRecordIdChanged();
            }
        }
        private global::System.Guid _RecordId;
        partial void OnRecordIdChanging(global::System.Guid value);
        partial void OnRecordIdChanged();

        #endregion

    }
}
