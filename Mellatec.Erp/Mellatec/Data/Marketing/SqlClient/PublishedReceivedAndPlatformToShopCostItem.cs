/*
 * Defines three Entity Framework entity classes, built on EntityObject and mapped to types in the
 * Pelberex_MarketingModel conceptual model. Published and Received have the same columns, and
 * Received adds a nullable Group. MarketingForPlatformToShopCostItem links a Guid-keyed row to a
 * parent cost Guid and a shop id, and carries creation and modification audit fields. Each static
 * Create method builds a detached instance and fills only the non-nullable properties through
 * their setters, so the same checks run as on later assignments. Every setter wraps its field
 * write in ReportPropertyChanging and ReportPropertyChanged, which is how an attached entity tells
 * its change tracker which property changed.
 */
namespace Mellatec.Data.Marketing.SqlClient
{
using System;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Runtime.Serialization;

    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="Pelberex_MarketingModel", Name="Published")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class Published : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new Published object.
        /// </summary>
        /// <param name="id">Initial value of the Id property.</param>
        /// <param name="version">Initial value of the Version property.</param>
        /// <param name="name">Initial value of the Name property.</param>
        /// <param name="retries">Initial value of the Retries property.</param>
        /// <param name="added">Initial value of the Added property.</param>
        /// <param name="statusName">Initial value of the StatusName property.</param>
        public static Published CreatePublished(global::System.Int64 id, global::System.String version, global::System.String name, global::System.Int32 retries, global::System.DateTime added, global::System.String statusName)
        {
            // The setters run in parameter order, and any of them can throw. A null version, name
            // or statusName makes SetValidValue throw, so no half-built object is returned.
            // Content and ExpiresAt are not parameters and keep their defaults of null. Because
            // the new object is not yet attached to a context, the change notifications raised
            // here have no tracker to update.
            Published published = new Published();
            published.Id = id;
            published.Version = version;
            published.Name = name;
            published.Retries = retries;
            published.Added = added;
            published.StatusName = statusName;
            return published;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 Id
        {
            get
            {
                return _Id;
            }
            set
            {
                // Assigning the current key value returns without notifying anything. Entity
                // Framework does not let the key of a tracked entity change once it is saved, so
                // this check keeps a no-op assignment from reaching that rule. A fresh object
                // starts with _Id at 0, so CreatePublished(0, ...) skips the notification pair
                // entirely.
                if (_Id != value)
                {
                    this.ReportPropertyChanging("Id");
                    // For a non-nullable value type there is no null to reject, so SetValidValue
                    // passes the value through. The property name string must match the property
                    // exactly, because the change tracker finds the member by this name.
                    _Id = StructuralObject.SetValidValue(value, "Id");
                    this.ReportPropertyChanged("Id");
                }
            }
        }
        /// <summary>
        /// Backing field that holds the entity key. Reads go straight to it, and only the setter
        /// above tracks changes.
        /// </summary>
        private global::System.Int64 _Id;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Version
        {
            get
            {
                return _Version;
            }
            set
            {
                // Unlike Id, this setter has no equality check. Every assignment, even of the
                // current value, is reported to the change tracker.
                this.ReportPropertyChanging("Version");
                // The false argument matches IsNullable=false on the attribute. SetValidValue
                // throws a ConstraintException when value is null, so Version can never be null
                // once it has been assigned.
                _Version = StructuralObject.SetValidValue(value, false, "Version");
                this.ReportPropertyChanged("Version");
            }
        }
        private global::System.String _Version;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Name
        {
            get
            {
                return _Name;
            }
            set
            {
                this.ReportPropertyChanging("Name");
                _Name = StructuralObject.SetValidValue(value, false, "Name");
                this.ReportPropertyChanged("Name");
            }
        }
        private global::System.String _Name;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Content
        {
            get
            {
                return _Content;
            }
            set
            {
                this.ReportPropertyChanging("Content");
                // The true argument allows null, matching IsNullable=true. This is why Content may
                // be left unset by CreatePublished and assigned null later without error.
                _Content = StructuralObject.SetValidValue(value, true, "Content");
                this.ReportPropertyChanged("Content");
            }
        }
        private global::System.String _Content;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 Retries
        {
            get
            {
                return _Retries;
            }
            set
            {
                this.ReportPropertyChanging("Retries");
                // Retries is a plain Int32 with no range check here. Negative or very large counts
                // are stored as given.
                _Retries = StructuralObject.SetValidValue(value, "Retries");
                this.ReportPropertyChanged("Retries");
            }
        }
        private global::System.Int32 _Retries;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime Added
        {
            get
            {
                return _Added;
            }
            set
            {
                this.ReportPropertyChanging("Added");
                // DateTime is a value type, so the default DateTime.MinValue is accepted if a
                // caller passes it. This code does not check the Kind or range of the date.
                _Added = StructuralObject.SetValidValue(value, "Added");
                this.ReportPropertyChanged("Added");
            }
        }
        private global::System.DateTime _Added;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> ExpiresAt
        {
            get
            {
                return _ExpiresAt;
            }
            set
            {
                this.ReportPropertyChanging("ExpiresAt");
                // ExpiresAt accepts null, which the factory leaves in place. A caller has to
                // assign it explicitly for a value to be stored.
                _ExpiresAt = StructuralObject.SetValidValue(value, "ExpiresAt");
                this.ReportPropertyChanged("ExpiresAt");
            }
        }
        private Nullable<global::System.DateTime> _ExpiresAt;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String StatusName
        {
            get
            {
                return _StatusName;
            }
            set
            {
                this.ReportPropertyChanging("StatusName");
                // Required like Version and Name. A null status throws here, and so also in
                // CreatePublished, where StatusName is the last property set.
                _StatusName = StructuralObject.SetValidValue(value, false, "StatusName");
                this.ReportPropertyChanged("StatusName");
            }
        }
        private global::System.String _StatusName;

        #endregion
    
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="Pelberex_MarketingModel", Name="Received")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class Received : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new Received object.
        /// </summary>
        /// <param name="id">Initial value of the Id property.</param>
        /// <param name="version">Initial value of the Version property.</param>
        /// <param name="name">Initial value of the Name property.</param>
        /// <param name="retries">Initial value of the Retries property.</param>
        /// <param name="added">Initial value of the Added property.</param>
        /// <param name="statusName">Initial value of the StatusName property.</param>
        public static Received CreateReceived(global::System.Int64 id, global::System.String version, global::System.String name, global::System.Int32 retries, global::System.DateTime added, global::System.String statusName)
        {
            // This mirrors CreatePublished field for field. Group, Content and ExpiresAt stay null
            // until assigned. A null version, name or statusName throws before the object is
            // returned.
            Received received = new Received();
            received.Id = id;
            received.Version = version;
            received.Name = name;
            received.Retries = retries;
            received.Added = added;
            received.StatusName = statusName;
            return received;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 Id
        {
            get
            {
                return _Id;
            }
            set
            {
                // The same key guard as Published.Id. An unchanged key never triggers
                // notification, and a new instance starts at key 0.
                if (_Id != value)
                {
                    this.ReportPropertyChanging("Id");
                    _Id = StructuralObject.SetValidValue(value, "Id");
                    this.ReportPropertyChanged("Id");
                }
            }
        }
        private global::System.Int64 _Id;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Version
        {
            get
            {
                return _Version;
            }
            set
            {
                this.ReportPropertyChanging("Version");
                _Version = StructuralObject.SetValidValue(value, false, "Version");
                this.ReportPropertyChanged("Version");
            }
        }
        private global::System.String _Version;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Name
        {
            get
            {
                return _Name;
            }
            set
            {
                this.ReportPropertyChanging("Name");
                _Name = StructuralObject.SetValidValue(value, false, "Name");
                this.ReportPropertyChanged("Name");
            }
        }
        private global::System.String _Name;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Group
        {
            get
            {
                return _Group;
            }
            set
            {
                this.ReportPropertyChanging("Group");
                // Group is the only column Received has and Published lacks. It is nullable, so
                // null passes SetValidValue without an exception.
                _Group = StructuralObject.SetValidValue(value, true, "Group");
                this.ReportPropertyChanged("Group");
            }
        }
        private global::System.String _Group;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Content
        {
            get
            {
                return _Content;
            }
            set
            {
                this.ReportPropertyChanging("Content");
                // Content is nullable here just as in Published, so the two types can carry the
                // same payload column.
                _Content = StructuralObject.SetValidValue(value, true, "Content");
                this.ReportPropertyChanged("Content");
            }
        }
        private global::System.String _Content;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 Retries
        {
            get
            {
                return _Retries;
            }
            set
            {
                this.ReportPropertyChanging("Retries");
                _Retries = StructuralObject.SetValidValue(value, "Retries");
                this.ReportPropertyChanged("Retries");
            }
        }
        private global::System.Int32 _Retries;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime Added
        {
            get
            {
                return _Added;
            }
            set
            {
                this.ReportPropertyChanging("Added");
                _Added = StructuralObject.SetValidValue(value, "Added");
                this.ReportPropertyChanged("Added");
            }
        }
        private global::System.DateTime _Added;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> ExpiresAt
        {
            get
            {
                return _ExpiresAt;
            }
            set
            {
                this.ReportPropertyChanging("ExpiresAt");
                // A nullable DateTime is accepted as is, null included. There is no check that it
                // falls after Added.
                _ExpiresAt = StructuralObject.SetValidValue(value, "ExpiresAt");
                this.ReportPropertyChanged("ExpiresAt");
            }
        }
        private Nullable<global::System.DateTime> _ExpiresAt;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String StatusName
        {
            get
            {
                return _StatusName;
            }
            set
            {
                this.ReportPropertyChanging("StatusName");
                // Required. This setter and the other two required string setters are the only
                // places in Received where an assignment can throw for a null input.
                _StatusName = StructuralObject.SetValidValue(value, false, "StatusName");
                this.ReportPropertyChanged("StatusName");
            }
        }
        private global::System.String _StatusName;

        #endregion
    
    }

    /// <summary>
    /// Unlike the other two types, this entity uses a Guid key. Its parent reference,
    /// MarketingForPlatformToShopCostId, is a plain scalar Guid rather than a navigation property,
    /// so the link is kept only as a value.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="Pelberex_MarketingModel", Name="MarketingForPlatformToShopCostItem")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class MarketingForPlatformToShopCostItem : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new MarketingForPlatformToShopCostItem object.
        /// </summary>
        /// <param name="id">Initial value of the Id property.</param>
        /// <param name="marketingForPlatformToShopCostId">Initial value of the MarketingForPlatformToShopCostId property.</param>
        /// <param name="shopId">Initial value of the ShopId property.</param>
        /// <param name="creationTime">Initial value of the CreationTime property.</param>
        public static MarketingForPlatformToShopCostItem CreateMarketingForPlatformToShopCostItem(global::System.Guid id, global::System.Guid marketingForPlatformToShopCostId, global::System.Int64 shopId, global::System.DateTime creationTime)
        {
            // Only the four non-nullable properties are set. DelOr, LastModificationTime,
            // CreatorUserId and LastModifierUserId remain null. None of these setters can throw on
            // input, because Guid, Int64 and DateTime have no null value to reject.
            MarketingForPlatformToShopCostItem marketingForPlatformToShopCostItem = new MarketingForPlatformToShopCostItem();
            marketingForPlatformToShopCostItem.Id = id;
            marketingForPlatformToShopCostItem.MarketingForPlatformToShopCostId = marketingForPlatformToShopCostId;
            marketingForPlatformToShopCostItem.ShopId = shopId;
            marketingForPlatformToShopCostItem.CreationTime = creationTime;
            return marketingForPlatformToShopCostItem;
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
                // The key guard skips notification when the Guid is unchanged. A new instance
                // starts at Guid.Empty, so passing Guid.Empty to the factory raises no change
                // events.
                if (_Id != value)
                {
                    this.ReportPropertyChanging("Id");
                    _Id = StructuralObject.SetValidValue(value, "Id");
                    this.ReportPropertyChanged("Id");
                }
            }
        }
        private global::System.Guid _Id;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid MarketingForPlatformToShopCostId
        {
            get
            {
                return _MarketingForPlatformToShopCostId;
            }
            set
            {
                // This is a plain Guid with no existence check. The value is stored even if no
                // matching parent row exists. Any such rule depends on the database, not on this
                // class.
                this.ReportPropertyChanging("MarketingForPlatformToShopCostId");
                _MarketingForPlatformToShopCostId = StructuralObject.SetValidValue(value, "MarketingForPlatformToShopCostId");
                this.ReportPropertyChanged("MarketingForPlatformToShopCostId");
            }
        }
        private global::System.Guid _MarketingForPlatformToShopCostId;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 ShopId
        {
            get
            {
                return _ShopId;
            }
            set
            {
                this.ReportPropertyChanging("ShopId");
                // ShopId is a non-nullable Int64, so every item refers to some shop id. Its
                // default is 0 if only the constructor is used.
                _ShopId = StructuralObject.SetValidValue(value, "ShopId");
                this.ReportPropertyChanged("ShopId");
            }
        }
        private global::System.Int64 _ShopId;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Byte> DelOr
        {
            get
            {
                return _DelOr;
            }
            set
            {
                // A nullable byte. Null and every value from 0 to 255 pass through SetValidValue
                // unchanged.
                this.ReportPropertyChanging("DelOr");
                _DelOr = StructuralObject.SetValidValue(value, "DelOr");
                this.ReportPropertyChanged("DelOr");
            }
        }
        private Nullable<global::System.Byte> _DelOr;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> LastModificationTime
        {
            get
            {
                return _LastModificationTime;
            }
            set
            {
                this.ReportPropertyChanging("LastModificationTime");
                // Nothing in this class sets this timestamp automatically. It stays null until a
                // caller assigns it.
                _LastModificationTime = StructuralObject.SetValidValue(value, "LastModificationTime");
                this.ReportPropertyChanged("LastModificationTime");
            }
        }
        private Nullable<global::System.DateTime> _LastModificationTime;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime CreationTime
        {
            get
            {
                return _CreationTime;
            }
            set
            {
                this.ReportPropertyChanging("CreationTime");
                // Set once by the factory. It is not tied to LastModificationTime in any way in
                // this class.
                _CreationTime = StructuralObject.SetValidValue(value, "CreationTime");
                this.ReportPropertyChanged("CreationTime");
            }
        }
        private global::System.DateTime _CreationTime;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int64> CreatorUserId
        {
            get
            {
                return _CreatorUserId;
            }
            set
            {
                this.ReportPropertyChanging("CreatorUserId");
                // Nullable, so an item may have no recorded creator. The value is not checked
                // against any user table here.
                _CreatorUserId = StructuralObject.SetValidValue(value, "CreatorUserId");
                this.ReportPropertyChanged("CreatorUserId");
            }
        }
        private Nullable<global::System.Int64> _CreatorUserId;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int64> LastModifierUserId
        {
            get
            {
                return _LastModifierUserId;
            }
            set
            {
                this.ReportPropertyChanging("LastModifierUserId");
                // Like LastModificationTime, this stays null until a caller sets it. No code here
                // keeps the two audit fields in step.
                _LastModifierUserId = StructuralObject.SetValidValue(value, "LastModifierUserId");
                this.ReportPropertyChanged("LastModifierUserId");
            }
        }
        private Nullable<global::System.Int64> _LastModifierUserId;

        #endregion
    
    }

    #endregion
    
}
