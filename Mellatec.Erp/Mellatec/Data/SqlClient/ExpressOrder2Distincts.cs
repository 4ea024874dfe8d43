/*
 * Defines an Entity Framework entity, keyed by a Guid UniqueId, that records an express order id
 * together with who created the row and when. CreateExpressOrder2Distincts sets all four required
 * values through their setters, so each goes through the same hook, notification and SetValidValue
 * sequence as any later edit. The key setter acts only when the value changes; the other setters
 * act on every assignment.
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
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="ExpressOrder2Distincts")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class ExpressOrder2Distincts : EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new ExpressOrder2Distincts object.
        /// </summary>
        /// <param name="uniqueId">Initial value of the UniqueId property.</param>
        /// <param name="createdByName">Initial value of the CreatedByName property.</param>
        /// <param name="createdOn">Initial value of the CreatedOn property.</param>
        /// <param name="expressOrderId">Initial value of the ExpressOrderId property.</param>
        public static ExpressOrder2Distincts CreateExpressOrder2Distincts(global::System.Guid uniqueId, global::System.String createdByName, global::System.DateTime createdOn, global::System.Int64 expressOrderId)
        {
            // Every property of this entity is required, so the factory assigns all four and
            // leaves no column at its default by omission.
            ExpressOrder2Distincts expressOrder2Distincts = new ExpressOrder2Distincts();
            expressOrder2Distincts.UniqueId = uniqueId;
            // A null createdByName makes the non-nullable string check in the setter throw, so the
            // factory fails instead of returning an object.
            expressOrder2Distincts.CreatedByName = createdByName;
            expressOrder2Distincts.CreatedOn = createdOn;
            expressOrder2Distincts.ExpressOrderId = expressOrderId;
            // The new entity is not attached to any object context; tracking starts only when the
            // caller adds it.
            return expressOrder2Distincts;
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
                // Skips the hooks and notifications when the same key is assigned again, so such a
                // redundant assignment is never reported as a key change on a tracked entity.
                if (_UniqueId != value)
                {
                    OnUniqueIdChanging(value);
                    // Reported before the write so the tracker captures the old key value first.
                    ReportPropertyChanging("UniqueId");
                    _UniqueId = StructuralObject.SetValidValue(value, "UniqueId");
                    ReportPropertyChanged("UniqueId");
                    OnUniqueIdChanged();
                }
            }
        }
        private global::System.Guid _UniqueId;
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
                // No equality check here: assigning the same name again still runs both hooks and
                // raises both notifications.
                OnCreatedByNameChanging(value);
                ReportPropertyChanging("CreatedByName");
                // The false flag makes SetValidValue reject null with a ConstraintException,
                // matching IsNullable=false on the attribute.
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
                // DateTime values are stored exactly as given, with their Kind unchanged.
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
                // ExpressOrderId is an Int64 here, the same type as
                // ExpressOrder2Attributes.ExpressOrderId, whereas ExpressPackageItem links by a
                // Guid ExpressId.
                _ExpressOrderId = StructuralObject.SetValidValue(value, "ExpressOrderId");
                ReportPropertyChanged("ExpressOrderId");
                OnExpressOrderIdChanged();
            }
        }
        private global::System.Int64 _ExpressOrderId;
        partial void OnExpressOrderIdChanging(global::System.Int64 value);
        partial void OnExpressOrderIdChanged();

        #endregion

    }
}
