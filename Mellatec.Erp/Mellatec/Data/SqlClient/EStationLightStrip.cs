/*
 * Defines an Entity Framework ObjectContext entity keyed by the UniqueId Guid, with a byte ID,
 * three nullable strings, two integers and two timestamps as ordinary columns. Every setter runs
 * one sequence: the partial Changing hook, ReportPropertyChanging, the validated assignment,
 * ReportPropertyChanged, then the partial Changed hook. This order lets the state manager see the
 * old value before the field moves and record the change afterwards. The static factory fills only
 * the three non-nullable numeric columns, so UniqueId, CreatedOn and ModifiedOn keep their type
 * defaults until assigned. The DataContract reference setting makes a shared instance serialize
 * once rather than being duplicated.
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
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="EStationLightStrip")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class EStationLightStrip : EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new EStationLightStrip object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="tagStatus">Initial value of the TagStatus property.</param>
        /// <param name="warehouseId">Initial value of the WarehouseId property.</param>
        public static EStationLightStrip CreateEStationLightStrip(global::System.Byte id, global::System.Int32 tagStatus, global::System.Int32 warehouseId)
        {
            // The factory assigns through the public setters rather than the fields, so each value
            // runs the full notification sequence and any implemented hooks; e.g.
            // CreateEStationLightStrip(3, 0, 12) yields ID 3, TagStatus 0, WarehouseId 12, null
            // strings and default dates.
            EStationLightStrip eStationLightStrip = new EStationLightStrip();
            eStationLightStrip.ID = id;
            eStationLightStrip.TagStatus = tagStatus;
            eStationLightStrip.WarehouseId = warehouseId;
            return eStationLightStrip;
        }

        #endregion

        #region Primitive Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte ID
        {
            get
            {
                return _ID;
            }
            set
            {
                // The Changing hook gets the incoming value while _ID still holds the old one, so
                // an implementation can compare both, and an exception thrown there stops the
                // setter before any notification is raised.
                OnIDChanging(value);
                // Reporting the change before the write lets the change tracker read the current
                // value while it is still in place.
                ReportPropertyChanging("ID");
                // For a value type SetValidValue has no null case to reject, so any byte from 0 to
                // 255 is stored as given.
                _ID = StructuralObject.SetValidValue(value, "ID");
                // ID is not part of the entity key, so unlike UniqueId it may change on a tracked
                // entity; this call marks it modified and raises PropertyChanged.
                ReportPropertyChanged("ID");
                OnIDChanged();
            }
        }
        private global::System.Byte _ID;
        /// <summary>
        /// These hooks have no body here; unless another part of the partial class implements them,
        /// the calls in the setter do nothing and their arguments are not evaluated.
        /// </summary>
        partial void OnIDChanging(global::System.Byte value);
        partial void OnIDChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String BoxSerialNo
        {
            get
            {
                return _BoxSerialNo;
            }
            set
            {
                OnBoxSerialNoChanging(value);
                ReportPropertyChanging("BoxSerialNo");
                // Passing true lets null through, matching IsNullable=true on the attribute; with
                // false, a null would raise a constraint error instead of being stored.
                _BoxSerialNo = StructuralObject.SetValidValue(value, true, "BoxSerialNo");
                ReportPropertyChanged("BoxSerialNo");
                OnBoxSerialNoChanged();
            }
        }
        private global::System.String _BoxSerialNo;
        partial void OnBoxSerialNoChanging(global::System.String value);
        partial void OnBoxSerialNoChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String TagId
        {
            get
            {
                return _TagId;
            }
            set
            {
                OnTagIdChanging(value);
                ReportPropertyChanging("TagId");
                // TagId takes the same nullable-string path as BoxSerialNo, so clearing it to null
                // is a valid update.
                _TagId = StructuralObject.SetValidValue(value, true, "TagId");
                ReportPropertyChanged("TagId");
                OnTagIdChanged();
            }
        }
        private global::System.String _TagId;
        partial void OnTagIdChanging(global::System.String value);
        partial void OnTagIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 TagStatus
        {
            get
            {
                return _TagStatus;
            }
            set
            {
                OnTagStatusChanging(value);
                ReportPropertyChanging("TagStatus");
                // No range check is applied, so zero and negative status codes are stored
                // unchanged.
                _TagStatus = StructuralObject.SetValidValue(value, "TagStatus");
                ReportPropertyChanged("TagStatus");
                OnTagStatusChanged();
            }
        }
        private global::System.Int32 _TagStatus;
        partial void OnTagStatusChanging(global::System.Int32 value);
        partial void OnTagStatusChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 WarehouseId
        {
            get
            {
                return _WarehouseId;
            }
            set
            {
                OnWarehouseIdChanging(value);
                ReportPropertyChanging("WarehouseId");
                // WarehouseId is kept as a bare integer; nothing in this class links it to another
                // entity or checks that the referenced row exists.
                _WarehouseId = StructuralObject.SetValidValue(value, "WarehouseId");
                ReportPropertyChanged("WarehouseId");
                OnWarehouseIdChanged();
            }
        }
        private global::System.Int32 _WarehouseId;
        partial void OnWarehouseIdChanging(global::System.Int32 value);
        partial void OnWarehouseIdChanged();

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
                // UniqueId is the entity key, and Entity Framework rejects a reported change to a
                // key property once the object is tracked; the equality guard lets the current
                // Guid be reassigned without reaching ReportPropertyChanging, while a different
                // Guid on a tracked entity still throws.
                if (_UniqueId != value)
                {
                    OnUniqueIdChanging(value);
                    ReportPropertyChanging("UniqueId");
                    _UniqueId = StructuralObject.SetValidValue(value, "UniqueId");
                    ReportPropertyChanged("UniqueId");
                    OnUniqueIdChanged();
                }
            }
        }
        /// <summary>
        /// The factory never sets this key field, so a new instance holds Guid's default value
        /// until a caller assigns one.
        /// </summary>
        private global::System.Guid _UniqueId;
        partial void OnUniqueIdChanging(global::System.Guid value);
        partial void OnUniqueIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ApId
        {
            get
            {
                return _ApId;
            }
            set
            {
                OnApIdChanging(value);
                ReportPropertyChanging("ApId");
                // ApId is nullable like the other strings, and no length or format limit is
                // enforced at this layer.
                _ApId = StructuralObject.SetValidValue(value, true, "ApId");
                ReportPropertyChanged("ApId");
                OnApIdChanged();
            }
        }
        private global::System.String _ApId;
        partial void OnApIdChanging(global::System.String value);
        partial void OnApIdChanged();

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
                // A CreatedOn that is never assigned stays at DateTime.MinValue, and nothing in
                // this setter prevents that value from being saved.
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
        public global::System.DateTime ModifiedOn
        {
            get
            {
                return _ModifiedOn;
            }
            set
            {
                OnModifiedOnChanging(value);
                ReportPropertyChanging("ModifiedOn");
                // ModifiedOn does not update itself when other properties change; it moves only
                // when a caller assigns it.
                _ModifiedOn = StructuralObject.SetValidValue(value, "ModifiedOn");
                ReportPropertyChanged("ModifiedOn");
                OnModifiedOnChanged();
            }
        }
        private global::System.DateTime _ModifiedOn;
        partial void OnModifiedOnChanging(global::System.DateTime value);
        partial void OnModifiedOnChanged();

        #endregion

    }
}
