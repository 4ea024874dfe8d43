/*
 * Defines an Entity Framework ObjectContext entity for a detail line. It has a long key, a
 * required big bag id string, long BillId and ParcelId references, and created and modified audit
 * columns. Every setter calls a partial Changing hook, reports the pending change to the base
 * class, checks and stores the value through StructuralObject.SetValidValue, reports completion,
 * and calls a partial Changed hook. Only the key setter skips all of this when the value is
 * unchanged. BillId and ParcelId are plain numbers with no navigation properties, so nothing in
 * this class checks that they match existing rows.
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
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="EndBillOfLadingDetail")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class EndBillOfLadingDetail : EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new EndBillOfLadingDetail object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="bigBagID">Initial value of the BigBagID property.</param>
        /// <param name="billId">Initial value of the BillId property.</param>
        /// <param name="createdById">Initial value of the CreatedById property.</param>
        /// <param name="createdByName">Initial value of the CreatedByName property.</param>
        /// <param name="createdOn">Initial value of the CreatedOn property.</param>
        /// <param name="modifiedById">Initial value of the ModifiedById property.</param>
        /// <param name="modifiedByName">Initial value of the ModifiedByName property.</param>
        /// <param name="modifiedOn">Initial value of the ModifiedOn property.</param>
        /// <param name="parcelId">Initial value of the ParcelId property.</param>
        public static EndBillOfLadingDetail CreateEndBillOfLadingDetail(global::System.Int64 id, global::System.String bigBagID, global::System.Int64 billId, global::System.Int64 createdById, global::System.String createdByName, global::System.DateTime createdOn, global::System.Int64 modifiedById, global::System.String modifiedByName, global::System.DateTime modifiedOn, global::System.Int64 parcelId)
        {
            // Values are assigned in parameter order. A null bigBagID throws at the second
            // assignment, so the exception propagates after ID is set, the later properties keep
            // their defaults, and the object is never returned.
            EndBillOfLadingDetail endBillOfLadingDetail = new EndBillOfLadingDetail();
            endBillOfLadingDetail.ID = id;
            endBillOfLadingDetail.BigBagID = bigBagID;
            endBillOfLadingDetail.BillId = billId;
            endBillOfLadingDetail.CreatedById = createdById;
            endBillOfLadingDetail.CreatedByName = createdByName;
            endBillOfLadingDetail.CreatedOn = createdOn;
            endBillOfLadingDetail.ModifiedById = modifiedById;
            endBillOfLadingDetail.ModifiedByName = modifiedByName;
            endBillOfLadingDetail.ModifiedOn = modifiedOn;
            endBillOfLadingDetail.ParcelId = parcelId;
            return endBillOfLadingDetail;
        }

        #endregion

        #region Primitive Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 ID
        {
            get
            {
                return _ID;
            }
            set
            {
                // The key starts at 0, so an id of 0 passed to the factory raises no notification.
                // The guard also keeps an unchanged key from being reported as a key change, which
                // Entity Framework refuses on a tracked entity.
                if (_ID != value)
                {
                    OnIDChanging(value);
                    ReportPropertyChanging("ID");
                    // Any long is stored unchanged as the key.
                    _ID = StructuralObject.SetValidValue(value, "ID");
                    ReportPropertyChanged("ID");
                    OnIDChanged();
                }
            }
        }
        /// <summary>
        /// Backing field for the key; writing it directly bypasses the hooks and tracking.
        /// </summary>
        private global::System.Int64 _ID;
        /// <summary>
        /// Runs with the new value before anything is stored. If it is implemented elsewhere and
        /// throws, ID keeps its previous value.
        /// </summary>
        partial void OnIDChanging(global::System.Int64 value);
        partial void OnIDChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String BigBagID
        {
            get
            {
                return _BigBagID;
            }
            set
            {
                OnBigBagIDChanging(value);
                ReportPropertyChanging("BigBagID");
                // False makes BigBagID required. Although the name suggests an id, it is text:
                // null throws a ConstraintException, while an empty string is stored.
                _BigBagID = StructuralObject.SetValidValue(value, false, "BigBagID");
                ReportPropertyChanged("BigBagID");
                OnBigBagIDChanged();
            }
        }
        private global::System.String _BigBagID;
        partial void OnBigBagIDChanging(global::System.String value);
        partial void OnBigBagIDChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 BillId
        {
            get
            {
                return _BillId;
            }
            set
            {
                OnBillIdChanging(value);
                ReportPropertyChanging("BillId");
                // BillId is not a key property, so changing it on a tracked entity is reported as
                // an ordinary property change. There is no equality guard, and assigning the same
                // value still notifies.
                _BillId = StructuralObject.SetValidValue(value, "BillId");
                ReportPropertyChanged("BillId");
                OnBillIdChanged();
            }
        }
        private global::System.Int64 _BillId;
        partial void OnBillIdChanging(global::System.Int64 value);
        partial void OnBillIdChanged();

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
                OnCreatedByIdChanging(value);
                ReportPropertyChanging("CreatedById");
                // Like BillId, this id is stored as given, and a repeated value still runs both
                // hooks.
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
                // Null throws a ConstraintException before the field changes, so a failed
                // assignment keeps the previous creator name.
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
                // The DateTime is stored unchanged with its Kind. Nothing here sets it
                // automatically, so the factory argument or a later assignment is the only source.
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
        public global::System.Int64 ModifiedById
        {
            get
            {
                return _ModifiedById;
            }
            set
            {
                OnModifiedByIdChanging(value);
                ReportPropertyChanging("ModifiedById");
                // Nothing here updates ModifiedById together with ModifiedByName and ModifiedOn;
                // each must be assigned separately.
                _ModifiedById = StructuralObject.SetValidValue(value, "ModifiedById");
                ReportPropertyChanged("ModifiedById");
                OnModifiedByIdChanged();
            }
        }
        private global::System.Int64 _ModifiedById;
        partial void OnModifiedByIdChanging(global::System.Int64 value);
        partial void OnModifiedByIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String ModifiedByName
        {
            get
            {
                return _ModifiedByName;
            }
            set
            {
                OnModifiedByNameChanging(value);
                ReportPropertyChanging("ModifiedByName");
                // Same required-string rule as CreatedByName: null throws, and an empty string is
                // accepted.
                _ModifiedByName = StructuralObject.SetValidValue(value, false, "ModifiedByName");
                ReportPropertyChanged("ModifiedByName");
                OnModifiedByNameChanged();
            }
        }
        private global::System.String _ModifiedByName;
        partial void OnModifiedByNameChanging(global::System.String value);
        partial void OnModifiedByNameChanged();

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
                // No check relates ModifiedOn to CreatedOn, so any DateTime, including one before
                // the creation time, is accepted.
                _ModifiedOn = StructuralObject.SetValidValue(value, "ModifiedOn");
                ReportPropertyChanged("ModifiedOn");
                OnModifiedOnChanged();
            }
        }
        private global::System.DateTime _ModifiedOn;
        partial void OnModifiedOnChanging(global::System.DateTime value);
        partial void OnModifiedOnChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 ParcelId
        {
            get
            {
                return _ParcelId;
            }
            set
            {
                OnParcelIdChanging(value);
                ReportPropertyChanging("ParcelId");
                // ParcelId is set last by the factory and, like BillId, is a plain long that is
                // stored without checking whether it refers to an existing parcel.
                _ParcelId = StructuralObject.SetValidValue(value, "ParcelId");
                ReportPropertyChanged("ParcelId");
                OnParcelIdChanged();
            }
        }
        /// <summary>
        /// Backing field for ParcelId; assign through the property so that the change is reported.
        /// </summary>
        private global::System.Int64 _ParcelId;
        partial void OnParcelIdChanging(global::System.Int64 value);
        partial void OnParcelIdChanged();

        #endregion

    }
}
