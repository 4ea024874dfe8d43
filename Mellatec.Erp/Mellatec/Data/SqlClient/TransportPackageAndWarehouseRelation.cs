/*
 * Holds one row of a relation entity under Entity Framework's ObjectContext change tracking: a
 * byte ID key plus required SourceTypeId, WarehouseId and WebsiteId values. The static factory
 * fills every required column through the public setters, so a new instance is complete before it
 * is added to a context. Each setter runs the same chain: the partial Changing hook with the
 * incoming value, ReportPropertyChanging, the store through StructuralObject.SetValidValue,
 * ReportPropertyChanged, then the partial Changed hook. The Serializable and
 * DataContract(IsReference=true) attributes let instances be serialized with shared references
 * kept as one object.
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
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="TransportPackageAndWarehouseRelation")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class TransportPackageAndWarehouseRelation : EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new TransportPackageAndWarehouseRelation object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="sourceTypeId">Initial value of the SourceTypeId property.</param>
        /// <param name="warehouseId">Initial value of the WarehouseId property.</param>
        /// <param name="websiteId">Initial value of the WebsiteId property.</param>
        public static TransportPackageAndWarehouseRelation CreateTransportPackageAndWarehouseRelation(global::System.Byte id, global::System.Byte sourceTypeId, global::System.Int32 warehouseId, global::System.Int32 websiteId)
        {
            // Values go through the properties rather than the fields, so each one passes the full
            // notification chain; a fresh object belongs to no context yet, so only the partial
            // hooks and property listeners see these assignments.
            TransportPackageAndWarehouseRelation transportPackageAndWarehouseRelation = new TransportPackageAndWarehouseRelation();
            transportPackageAndWarehouseRelation.ID = id;
            transportPackageAndWarehouseRelation.SourceTypeId = sourceTypeId;
            transportPackageAndWarehouseRelation.WarehouseId = warehouseId;
            transportPackageAndWarehouseRelation.WebsiteId = websiteId;
            return transportPackageAndWarehouseRelation;
        }

        #endregion

        #region Primitive Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte ID
        {
            get
            {
                return _ID;
            }
            set
            {
                // Unlike the other setters, the key setter does nothing when the value is
                // unchanged, so assigning the current ID never reaches the hooks or the change
                // tracker.
                if (_ID != value)
                {
                    OnIDChanging(value);
                    ReportPropertyChanging("ID");
                    // Because the key is a Byte, ID can only range from 0 to 255, which caps how
                    // many distinct rows this entity can key.
                    _ID = StructuralObject.SetValidValue(value, "ID");
                    ReportPropertyChanged("ID");
                    OnIDChanged();
                }
            }
        }
        private global::System.Byte _ID;
        /// <summary>
        /// These partial hooks are optional: if no other part of this partial class implements
        /// them, C# drops both the declarations and their calls.
        /// </summary>
        partial void OnIDChanging(global::System.Byte value);
        partial void OnIDChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte SourceTypeId
        {
            get
            {
                return _SourceTypeId;
            }
            set
            {
                // Non-key setters have no equality check, so assigning the value already held
                // still raises Changing and Changed and still reaches the change tracker.
                OnSourceTypeIdChanging(value);
                ReportPropertyChanging("SourceTypeId");
                _SourceTypeId = StructuralObject.SetValidValue(value, "SourceTypeId");
                ReportPropertyChanged("SourceTypeId");
                OnSourceTypeIdChanged();
            }
        }
        private global::System.Byte _SourceTypeId;
        partial void OnSourceTypeIdChanging(global::System.Byte value);
        partial void OnSourceTypeIdChanged();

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
                // If an OnWarehouseIdChanging implementation throws, the exception fires before
                // ReportPropertyChanging, so the tracker is never told and _WarehouseId keeps its
                // old value.
                OnWarehouseIdChanging(value);
                ReportPropertyChanging("WarehouseId");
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
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 WebsiteId
        {
            get
            {
                return _WebsiteId;
            }
            set
            {
                // The field starts at 0, so an instance built with new rather than the factory
                // keeps WebsiteId at 0 until this setter runs.
                OnWebsiteIdChanging(value);
                ReportPropertyChanging("WebsiteId");
                _WebsiteId = StructuralObject.SetValidValue(value, "WebsiteId");
                ReportPropertyChanged("WebsiteId");
                OnWebsiteIdChanged();
            }
        }
        private global::System.Int32 _WebsiteId;
        partial void OnWebsiteIdChanging(global::System.Int32 value);
        partial void OnWebsiteIdChanged();

        #endregion

    }
}
