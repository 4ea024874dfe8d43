/*
 * Defines an entity object keyed by a Guid UniqueId that records a creator name, a creation time
 * and an optional order number. The factory sets the three non-nullable members through their
 * setters and leaves OrderNo null. Only the key setter compares old and new values before
 * notifying; the others always report a change, which the change tracker uses to mark the entity
 * modified. Partial Changing and Changed hooks around each assignment let another part of the
 * class react to edits.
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
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="Order2Distincts")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class Order2Distincts : EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new Order2Distincts object.
        /// </summary>
        /// <param name="uniqueId">Initial value of the UniqueId property.</param>
        /// <param name="createdByName">Initial value of the CreatedByName property.</param>
        /// <param name="createdOn">Initial value of the CreatedOn property.</param>
        public static Order2Distincts CreateOrder2Distincts(global::System.Guid uniqueId, global::System.String createdByName, global::System.DateTime createdOn)
        {
            // The object comes from the default constructor and stays detached, so these setters
            // raise notifications but no context records them yet.
            Order2Distincts order2Distincts = new Order2Distincts();
            order2Distincts.UniqueId = uniqueId;
            order2Distincts.CreatedByName = createdByName;
            order2Distincts.CreatedOn = createdOn;
            return order2Distincts;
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
                // With Guid.Empty as the argument, this comparison is false on a fresh object, so
                // UniqueId stays Guid.Empty without any notification.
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
        /// The shown code writes this field only inside the guarded block, between the two change
        /// reports, so the tracker is told of every key value the property returns.
        /// </summary>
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
                OnCreatedByNameChanging(value);
                ReportPropertyChanging("CreatedByName");
                // Passing false tells SetValidValue that null is not allowed. A null name throws a
                // ConstraintException, and _CreatedByName keeps its previous value.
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
                // The DateTime is stored as passed; an unset instance holds DateTime.MinValue.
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
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String OrderNo
        {
            get
            {
                return _OrderNo;
            }
            set
            {
                OnOrderNoChanging(value);
                ReportPropertyChanging("OrderNo");
                // Here the second argument is true, so null is accepted and stored, matching
                // IsNullable=true on the attribute.
                _OrderNo = StructuralObject.SetValidValue(value, true, "OrderNo");
                ReportPropertyChanged("OrderNo");
                // OnOrderNoChanged runs last, after the new value is stored and reported, so an
                // implementation of the hook sees the updated OrderNo.
                OnOrderNoChanged();
            }
        }
        private global::System.String _OrderNo;
        partial void OnOrderNoChanging(global::System.String value);
        partial void OnOrderNoChanged();

        #endregion

    }
}
