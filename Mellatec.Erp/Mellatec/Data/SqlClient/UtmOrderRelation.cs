/*
 * Defines a mapped entity that pairs an OrderId with a UtmId, both Guids, under its own Guid key
 * Id, and records who created the pair and when. Every column is non-nullable, so
 * CreateUtmOrderRelation takes all six values and assigns them through the setters in parameter
 * order. Only the Id setter skips a repeated value; the other setters always run the partial hooks
 * and notify the change tracker.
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
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="UtmOrderRelation")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class UtmOrderRelation : EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new UtmOrderRelation object.
        /// </summary>
        /// <param name="id">Initial value of the Id property.</param>
        /// <param name="createdById">Initial value of the CreatedById property.</param>
        /// <param name="createdByName">Initial value of the CreatedByName property.</param>
        /// <param name="createdOn">Initial value of the CreatedOn property.</param>
        /// <param name="orderId">Initial value of the OrderId property.</param>
        /// <param name="utmId">Initial value of the UtmId property.</param>
        public static UtmOrderRelation CreateUtmOrderRelation(global::System.Guid id, global::System.Int64 createdById, global::System.String createdByName, global::System.DateTime createdOn, global::System.Guid orderId, global::System.Guid utmId)
        {
            // The instance starts detached; it is only persisted after being added to a context
            // and saved.
            UtmOrderRelation utmOrderRelation = new UtmOrderRelation();
            utmOrderRelation.Id = id;
            utmOrderRelation.CreatedById = createdById;
            // The CreatedByName setter rejects null. A null createdByName throws here, after Id
            // and CreatedById are set, so no instance is returned.
            utmOrderRelation.CreatedByName = createdByName;
            utmOrderRelation.CreatedOn = createdOn;
            // Nothing here checks that orderId and utmId match existing rows or that the pair is
            // unique. Two relations with the same pair differ only by Id.
            utmOrderRelation.OrderId = orderId;
            utmOrderRelation.UtmId = utmId;
            return utmOrderRelation;
        }

        #endregion

        #region Primitive Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid Id
        {
            get
            {
                return _Id;
            }
            set
            {
                // Key guard: assigning the Guid already held returns without raising hooks or
                // notifications.
                if (_Id != value)
                {
                    // Runs before ReportPropertyChanging, so a hook that throws leaves both the
                    // tracker and _Id unchanged.
                    OnIdChanging(value);
                    ReportPropertyChanging("Id");
                    _Id = StructuralObject.SetValidValue(value, "Id");
                    ReportPropertyChanged("Id");
                    OnIdChanged();
                }
            }
        }
        private global::System.Guid _Id;
        partial void OnIdChanging(global::System.Guid value);
        partial void OnIdChanged();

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
                // No equality check: assigning the same CreatedById again still notifies the
                // tracker and runs both hooks.
                OnCreatedByIdChanging(value);
                ReportPropertyChanging("CreatedById");
                _CreatedById = StructuralObject.SetValidValue(value, "CreatedById");
                ReportPropertyChanged("CreatedById");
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
                // The false argument makes SetValidValue throw on null, after
                // ReportPropertyChanging has run and before _CreatedByName is overwritten, so the
                // old name is kept.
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
                // CreatedOn is a plain DateTime stored as assigned; this class sets no timestamp
                // of its own.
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
        public global::System.Guid OrderId
        {
            get
            {
                return _OrderId;
            }
            set
            {
                OnOrderIdChanging(value);
                ReportPropertyChanging("OrderId");
                // OrderId can be reassigned after creation. Each assignment notifies the tracker
                // even when the Guid is unchanged.
                _OrderId = StructuralObject.SetValidValue(value, "OrderId");
                ReportPropertyChanged("OrderId");
                OnOrderIdChanged();
            }
        }
        private global::System.Guid _OrderId;
        partial void OnOrderIdChanging(global::System.Guid value);
        partial void OnOrderIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid UtmId
        {
            get
            {
                return _UtmId;
            }
            set
            {
                OnUtmIdChanging(value);
                ReportPropertyChanging("UtmId");
                // UtmId follows the same unconditional sequence as OrderId; changing either side
                // moves the relation to a different pair without touching Id.
                _UtmId = StructuralObject.SetValidValue(value, "UtmId");
                ReportPropertyChanged("UtmId");
                OnUtmIdChanged();
            }
        }
        private global::System.Guid _UtmId;
        partial void OnUtmIdChanging(global::System.Guid value);
        partial void OnUtmIdChanged();

        #endregion

    }
}
