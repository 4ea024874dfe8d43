/*
 * Maps one shop row as an Entity Framework EntityObject: scalar columns live in private fields,
 * related rows are reached through the entity's RelationshipManager, and a factory fills the
 * columns the model marks required. Each scalar setter runs the same sequence: a partial Changing
 * hook, ReportPropertyChanging, a SetValidValue check that rejects null for required strings, the
 * field write, ReportPropertyChanged, then a partial Changed hook. Once the Shop is attached, the
 * change tracker relies on that order to capture original and current values. Navigation
 * properties hold no state in the class itself. They look up the related end by the model's
 * relationship and role strings on every call, so those strings must match the conceptual model
 * exactly.
 */
using System;
using System.ComponentModel;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Mellatec.Data.SqlClient
{
    [Serializable]
    [DataContract(IsReference=true)]
    [EdmEntityType(NamespaceName="PelbeRex_DevelopeModel", Name="Shop")]
    public partial class Shop: EntityObject
    {
        /// <summary>
        /// Builds a Shop with every non-nullable column filled, in the order the parameters are
        /// declared, and its web address and category (StoreWebUrl, Cid, which may be null). Every
        /// other nullable column is left at null. The columns the model marks IsNullable=false are
        /// the minimum an insert needs.
        /// </summary>
        public static Shop CreateShop(long shopId, string shopName, string storeWebUrl, long cid, string nick, global::System.DateTime createdOn, long createdById, string createdByName, int mallId, byte deletionStateCode, global::System.Guid uniqueId, byte syncPriority, byte syncPriorityBySystem, long totalSoldTimes, long totalSoldQuantity, int syncErrorCount, bool isNeedMover, byte shopSalesTypeId, byte shopType)
        {
            // The entity is created detached. Nothing here adds it to a context, so no change
            // tracker sees these assignments until the caller attaches or adds the Shop.
            Shop shop = new Shop();
            // ShopId is the only assignment here that can be skipped. A new Shop holds 0, so
            // CreateShop(0, ...) finds the values equal and runs neither hook nor change
            // notification. CreateShop(42, ...) runs the full key setter and fires both
            // notifications.
            shop.ShopId = shopId;
            // shopName, nick and createdByName go through non-nullable string setters. Passing
            // null for any of them throws a ConstraintException here, before the entity reaches a
            // context.
            shop.ShopName = shopName;
            // storeWebUrl goes to a nullable string setter, so null, an empty string and any text
            // are all stored as passed. No URL format or length is checked on the way in.
            shop.StoreWebUrl = storeWebUrl;
            // The cid parameter is a plain long assigned to a Nullable<long> property, so a Shop
            // from this factory always has a Cid value. Passing 0 stores 0, not null, and
            // Cid.HasValue reads true. A caller wanting a null Cid must assign null after
            // CreateShop returns.
            shop.Cid = cid;
            // If this or another required string setter throws, CreateShop never returns. The
            // values assigned so far go with the unreturned object, so the caller gets an
            // exception and no Shop.
            shop.Nick = nick;
            // createdOn is stored exactly as passed, with its DateTimeKind untouched. The factory
            // never reads the clock, so the caller alone decides the creation timestamp and
            // whether it is local or UTC.
            shop.CreatedOn = createdOn;
            // createdById is stored as given. Nothing here ties it to createdByName or checks that
            // it refers to any existing row.
            shop.CreatedById = createdById;
            shop.CreatedByName = createdByName;
            // Only the integer is set. The Mall navigation property stays unloaded until a context
            // resolves it.
            shop.MallId = mallId;
            // deletionStateCode is typed as a byte, so a caller holding an int must convert it
            // before the call. Values outside 0 to 255 cannot reach this assignment.
            shop.DeletionStateCode = deletionStateCode;
            // The Guid is stored as given. A default Guid is accepted because SetValidValue does
            // not check Guid contents.
            shop.UniqueId = uniqueId;
            // The two priorities are assigned one after the other through separate setters. Each
            // raises its own pair of change notifications, and neither value is derived from the
            // other.
            shop.SyncPriority = syncPriority;
            shop.SyncPriorityBySystem = syncPriorityBySystem;
            // Both sales counters start from whatever the caller passes, so passing 0 and 0 gives
            // a shop with no recorded sales. Nothing here computes them from CustomerOrderItems or
            // any other related collection.
            shop.TotalSoldTimes = totalSoldTimes;
            shop.TotalSoldQuantity = totalSoldQuantity;
            // syncErrorCount is stored as given. The factory neither resets it to zero nor
            // increments it.
            shop.SyncErrorCount = syncErrorCount;
            // isNeedMover is a required bool with no null state, so false passed here is stored as
            // a real value, the same as any later assignment of false.
            shop.IsNeedMover = isNeedMover;
            // shopSalesTypeId is stored as a raw byte. The factory does not check it against any
            // lookup or against shopType.
            shop.ShopSalesTypeId = shopSalesTypeId;
            // The factory sets only the required shopType. The nullable ShopTypeId column is a
            // different property and is left null on the returned Shop.
            shop.ShopType = shopType;
            // Besides the nullable columns, the required decimal ServiceCharge is not a parameter,
            // so the returned Shop holds 0m there until a caller sets it. The Shop comes back
            // detached, with every navigation reference empty and every collection empty.
            return shop;
        }
        #region 基元属性
    
        /// <summary>
        /// EntityKeyProperty=true makes ShopId the entity key the state manager uses to identify a
        /// tracked Shop. Two Shop objects with the same ShopId therefore cannot both be attached to
        /// one context.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public long ShopId
        {
            // Every scalar getter in this class returns its backing field directly and never
            // notifies the tracker, so reading a property has no side effect on entity state.
            get
            {
                return _ShopId;
            }
            // Once the Shop is attached in a state other than Added, changing ShopId to a
            // different value makes Entity Framework throw from ReportPropertyChanging, because
            // key members of a tracked entity cannot change. Writing the same value stays harmless
            // thanks to the equality check.
            set
            {
                // Every other setter in this class has no such check. Assigning an equal value
                // there still runs the partial hooks and reports a change to the change tracker.
                if (_ShopId != value)
                {
                    // The hook order is the same in every setter: the partial Changing hook, then
                    // ReportPropertyChanging, then the field write, then ReportPropertyChanged,
                    // then the partial Changed hook.
                    OnShopIdChanging(value);
                    // ReportPropertyChanging must run before the field is overwritten. Entity
                    // Framework reads the old value at this point, and moving the write above it
                    // would lose the original value.
                    ReportPropertyChanging("ShopId");
                    // ShopId is the entity key, so it is the only setter that compares first:
                    // assigning the value it already holds returns without raising any change
                    // notification or calling the partial hooks.
                    _ShopId = StructuralObject.SetValidValue(value, "ShopId");
                    // This line is reached only after a real change, so the PropertyChanged event
                    // for ShopId fires only when the new key differs from the old one.
                    ReportPropertyChanged("ShopId");
                    // The Changed hook runs after the new key is stored and reported, so an
                    // implementation that reads ShopId sees the new value.
                    OnShopIdChanged();
                }
            }
        }
        /// <summary>
        /// In a Shop made by the parameterless constructor _ShopId starts at 0. That 0 is what the
        /// key setter compares against on the first assignment.
        /// </summary>
        private long _ShopId;
        /// <summary>
        /// Each Changing hook gets the incoming value before anything is reported. If an
        /// implementation throws, the setter stops there, the field keeps its old value and the
        /// tracker never hears of the change. A partial method with no implementing declaration is
        /// removed together with every call to it, so an unimplemented hook costs nothing.
        /// </summary>
        partial void OnShopIdChanging(long value);
        /// <summary>
        /// Changed hooks run last, after ReportPropertyChanged, so they see the stored value and a
        /// tracker that has already recorded the change.
        /// </summary>
        partial void OnShopIdChanged();
    
        /// <summary>
        /// IsNullable=false here is matched by the false passed to SetValidValue in the setter. The
        /// attribute describes the model column and the argument enforces it on the object, so the
        /// two must agree for each string property.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public string ShopName
        {
            get
            {
                return _ShopName;
            }
            set
            {
                OnShopNameChanging(value);
                ReportPropertyChanging("ShopName");
                // Passing false to SetValidValue marks the column as non-nullable, so assigning
                // null throws a ConstraintException. An empty string is still accepted.
                _ShopName = StructuralObject.SetValidValue(value, false, "ShopName");
                ReportPropertyChanged("ShopName");
                OnShopNameChanged();
            }
        }
        /// <summary>
        /// In a Shop built with the parameterless constructor _ShopName is null. The null check
        /// lives only in the setter, so the field stays null until ShopName is first assigned.
        /// </summary>
        private string _ShopName;
        partial void OnShopNameChanging(string value);
        partial void OnShopNameChanged();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string StoreWebUrl
        {
            get
            {
                return _StoreWebUrl;
            }
            set
            {
                OnStoreWebUrlChanging(value);
                ReportPropertyChanging("StoreWebUrl");
                // With true as the second argument, SetValidValue accepts null for StoreWebUrl and
                // returns the string as given, so the stored value is the caller's string itself.
                _StoreWebUrl = StructuralObject.SetValidValue(value, true, "StoreWebUrl");
                ReportPropertyChanged("StoreWebUrl");
                OnStoreWebUrlChanged();
            }
        }
        private string _StoreWebUrl;
        partial void OnStoreWebUrlChanging(string value);
        partial void OnStoreWebUrlChanged();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<long> Cid
        {
            get
            {
                return _Cid;
            }
            set
            {
                OnCidChanging(value);
                ReportPropertyChanging("Cid");
                // The Nullable<long> overload keeps null as null, so a Cid of null and a Cid of 0
                // are distinct states. For example, a Shop from CreateShop with cid 0 reads back
                // Cid.HasValue as true and Cid.Value as 0.
                _Cid = StructuralObject.SetValidValue(value, "Cid");
                ReportPropertyChanged("Cid");
                OnCidChanged();
            }
        }
        private Nullable<long> _Cid;
        partial void OnCidChanging(Nullable<long> value);
        partial void OnCidChanged();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public string Nick
        {
            get
            {
                return _Nick;
            }
            set
            {
                OnNickChanging(value);
                ReportPropertyChanging("Nick");
                // The value must be non-null. A null assignment throws before the change is
                // reported as finished, so the field keeps its old value.
                _Nick = StructuralObject.SetValidValue(value, false, "Nick");
                ReportPropertyChanged("Nick");
                OnNickChanged();
            }
        }
        private string _Nick;
        partial void OnNickChanging(string value);
        partial void OnNickChanged();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.DateTime> Created
        {
            get
            {
                return _Created;
            }
            set
            {
                OnCreatedChanging(value);
                ReportPropertyChanging("Created");
                // Created is nullable and separate from the required CreatedOn. The two are never
                // kept in step by this class.
                _Created = StructuralObject.SetValidValue(value, "Created");
                ReportPropertyChanged("Created");
                OnCreatedChanged();
            }
        }
        /// <summary>
        /// _Created is null until assigned, and CreateShop does not touch it. A factory-made Shop
        /// therefore has CreatedOn set and Created null.
        /// </summary>
        private Nullable<global::System.DateTime> _Created;
        partial void OnCreatedChanging(Nullable<global::System.DateTime> value);
        partial void OnCreatedChanged();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string Desc
        {
            get
            {
                return _Desc;
            }
            set
            {
                OnDescChanging(value);
                ReportPropertyChanging("Desc");
                // Passing true allows null, so the description may be cleared by assigning null.
                _Desc = StructuralObject.SetValidValue(value, true, "Desc");
                ReportPropertyChanged("Desc");
                OnDescChanged();
            }
        }
        private string _Desc;
        partial void OnDescChanging(string value);
        partial void OnDescChanged();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<long> Score
        {
            get
            {
                // Score returns whatever was last assigned, null included. No default of 0 is
                // substituted, so callers summing scores must handle null themselves.
                return _Score;
            }
            set
            {
                OnScoreChanging(value);
                ReportPropertyChanging("Score");
                // Score, TotalNum, GoodNum and Level are nullable longs. This class never derives
                // one from another, so each must be set on its own.
                _Score = StructuralObject.SetValidValue(value, "Score");
                ReportPropertyChanged("Score");
                OnScoreChanged();
            }
        }
        private Nullable<long> _Score;
        partial void OnScoreChanging(Nullable<long> value);
        partial void OnScoreChanged();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<long> TotalNum
        {
            get
            {
                return _TotalNum;
            }
            set
            {
                OnTotalNumChanging(value);
                ReportPropertyChanging("TotalNum");
                // The value is stored as given. No relation to GoodNum is enforced here.
                _TotalNum = StructuralObject.SetValidValue(value, "TotalNum");
                ReportPropertyChanged("TotalNum");
                OnTotalNumChanged();
            }
        }
        private Nullable<long> _TotalNum;
        partial void OnTotalNumChanging(Nullable<long> value);
        partial void OnTotalNumChanged();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<long> GoodNum
        {
            get
            {
                return _GoodNum;
            }
            set
            {
                OnGoodNumChanging(value);
                ReportPropertyChanging("GoodNum");
                // The value is stored as given. Nothing stops it from exceeding TotalNum.
                _GoodNum = StructuralObject.SetValidValue(value, "GoodNum");
                ReportPropertyChanged("GoodNum");
                OnGoodNumChanged();
            }
        }
        private Nullable<long> _GoodNum;
        partial void OnGoodNumChanging(Nullable<long> value);
        partial void OnGoodNumChanged();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<long> Level
        {
            get
            {
                return _Level;
            }
            set
            {
                OnLevelChanging(value);
                ReportPropertyChanging("Level");
                _Level = StructuralObject.SetValidValue(value, "Level");
                ReportPropertyChanged("Level");
                OnLevelChanged();
            }
        }
        private Nullable<long> _Level;
        partial void OnLevelChanging(Nullable<long> value);
        partial void OnLevelChanged();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.DateTime> Modified
        {
            get
            {
                // Modified is returned as stored. Nothing in this class advances it when other
                // properties change, so it holds only what a caller last assigned.
                return _Modified;
            }
            set
            {
                OnModifiedChanging(value);
                ReportPropertyChanging("Modified");
                // Modified is independent of ModifiedOn. Setting one never updates the other.
                _Modified = StructuralObject.SetValidValue(value, "Modified");
                ReportPropertyChanged("Modified");
                OnModifiedChanged();
            }
        }
        private Nullable<global::System.DateTime> _Modified;
        partial void OnModifiedChanging(Nullable<global::System.DateTime> value);
        partial void OnModifiedChanged();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string PicPath
        {
            get
            {
                return _PicPath;
            }
            set
            {
                OnPicPathChanging(value);
                ReportPropertyChanging("PicPath");
                // This nullable path string is stored as given. No format check happens here.
                _PicPath = StructuralObject.SetValidValue(value, true, "PicPath");
                ReportPropertyChanged("PicPath");
                OnPicPathChanged();
            }
        }
        private string _PicPath;
        partial void OnPicPathChanging(string value);
        partial void OnPicPathChanged();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<long> Sid
        {
            get
            {
                return _Sid;
            }
            set
            {
                OnSidChanging(value);
                ReportPropertyChanging("Sid");
                // A nullable long, stored as given.
                _Sid = StructuralObject.SetValidValue(value, "Sid");
                ReportPropertyChanged("Sid");
                OnSidChanged();
            }
        }
        private Nullable<long> _Sid;
        partial void OnSidChanging(Nullable<long> value);
        partial void OnSidChanged();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string Title
        {
            get
            {
                return _Title;
            }
            set
            {
                OnTitleChanging(value);
                ReportPropertyChanging("Title");
                // Title is nullable and distinct from the required ShopName.
                _Title = StructuralObject.SetValidValue(value, true, "Title");
                ReportPropertyChanged("Title");
                OnTitleChanged();
            }
        }
        private string _Title;
        partial void OnTitleChanging(string value);
        partial void OnTitleChanged();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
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
                // This is a non-nullable DateTime. A Shop created with the parameterless
                // constructor holds DateTime.MinValue until it is assigned.
                _CreatedOn = StructuralObject.SetValidValue(value, "CreatedOn");
                ReportPropertyChanged("CreatedOn");
                OnCreatedOnChanged();
            }
        }
        private global::System.DateTime _CreatedOn;
        partial void OnCreatedOnChanging(global::System.DateTime value);
        partial void OnCreatedOnChanged();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public long CreatedById
        {
            get
            {
                return _CreatedById;
            }
            set
            {
                OnCreatedByIdChanging(value);
                ReportPropertyChanging("CreatedById");
                // CreatedById is required and CreatedByName is required and non-null. The pair is
                // set together in CreateShop.
                _CreatedById = StructuralObject.SetValidValue(value, "CreatedById");
                ReportPropertyChanged("CreatedById");
                OnCreatedByIdChanged();
            }
        }
        private long _CreatedById;
        partial void OnCreatedByIdChanging(long value);
        partial void OnCreatedByIdChanged();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public string CreatedByName
        {
            get
            {
                return _CreatedByName;
            }
            set
            {
                OnCreatedByNameChanging(value);
                ReportPropertyChanging("CreatedByName");
                // The value must be non-null, and a null assignment throws. The ModifiedByName
                // counterpart below accepts null.
                _CreatedByName = StructuralObject.SetValidValue(value, false, "CreatedByName");
                ReportPropertyChanged("CreatedByName");
                OnCreatedByNameChanged();
            }
        }
        private string _CreatedByName;
        partial void OnCreatedByNameChanging(string value);
        partial void OnCreatedByNameChanged();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.DateTime> ModifiedOn
        {
            get
            {
                return _ModifiedOn;
            }
            set
            {
                OnModifiedOnChanging(value);
                ReportPropertyChanging("ModifiedOn");
                // ModifiedOn, ModifiedById and ModifiedByName are all nullable. A never-modified
                // shop leaves all three at null.
                _ModifiedOn = StructuralObject.SetValidValue(value, "ModifiedOn");
                ReportPropertyChanged("ModifiedOn");
                OnModifiedOnChanged();
            }
        }
        /// <summary>
        /// _ModifiedOn stays null until assigned. The change tracker's own record that the entity
        /// is Modified is kept separately and does not read or write this column.
        /// </summary>
        private Nullable<global::System.DateTime> _ModifiedOn;
        partial void OnModifiedOnChanging(Nullable<global::System.DateTime> value);
        partial void OnModifiedOnChanged();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<long> ModifiedById
        {
            get
            {
                return _ModifiedById;
            }
            set
            {
                OnModifiedByIdChanging(value);
                ReportPropertyChanging("ModifiedById");
                _ModifiedById = StructuralObject.SetValidValue(value, "ModifiedById");
                ReportPropertyChanged("ModifiedById");
                OnModifiedByIdChanged();
            }
        }
        private Nullable<long> _ModifiedById;
        partial void OnModifiedByIdChanging(Nullable<long> value);
        partial void OnModifiedByIdChanged();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string ModifiedByName
        {
            get
            {
                return _ModifiedByName;
            }
            set
            {
                OnModifiedByNameChanging(value);
                ReportPropertyChanging("ModifiedByName");
                // Passing true allows null, unlike CreatedByName.
                _ModifiedByName = StructuralObject.SetValidValue(value, true, "ModifiedByName");
                ReportPropertyChanged("ModifiedByName");
                OnModifiedByNameChanged();
            }
        }
        private string _ModifiedByName;
        partial void OnModifiedByNameChanging(string value);
        partial void OnModifiedByNameChanged();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public int MallId
        {
            get
            {
                // MallId is read from this Shop's own field. It returns a value even when the Mall
                // navigation end is not loaded and Mall itself reads as null.
                return _MallId;
            }
            set
            {
                OnMallIdChanging(value);
                ReportPropertyChanging("MallId");
                // MallId is an int, while ShopId and Cid are longs. Values taken from a long
                // source must fit in an int before they are assigned.
                _MallId = StructuralObject.SetValidValue(value, "MallId");
                ReportPropertyChanged("MallId");
                OnMallIdChanged();
            }
        }
        /// <summary>
        /// _MallId is 0 in a Shop from the parameterless constructor. CreateShop always overwrites
        /// it with its mallId argument.
        /// </summary>
        private int _MallId;
        partial void OnMallIdChanging(int value);
        partial void OnMallIdChanged();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public byte DeletionStateCode
        {
            get
            {
                // DeletionStateCode is returned as a raw byte. This class gives no meaning to any
                // particular code, so callers interpret it themselves.
                return _DeletionStateCode;
            }
            set
            {
                OnDeletionStateCodeChanging(value);
                ReportPropertyChanging("DeletionStateCode");
                // This is a required byte, so the range is 0 to 255. The meaning of each code is
                // not defined in this class.
                _DeletionStateCode = StructuralObject.SetValidValue(value, "DeletionStateCode");
                ReportPropertyChanged("DeletionStateCode");
                OnDeletionStateCodeChanged();
            }
        }
        private byte _DeletionStateCode;
        partial void OnDeletionStateCodeChanging(byte value);
        partial void OnDeletionStateCodeChanged();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string ShopContact
        {
            get
            {
                return _ShopContact;
            }
            set
            {
                OnShopContactChanging(value);
                ReportPropertyChanging("ShopContact");
                // ShopContact, ShopAddress, Tel and Email are optional free text. None is
                // validated here.
                _ShopContact = StructuralObject.SetValidValue(value, true, "ShopContact");
                ReportPropertyChanged("ShopContact");
                OnShopContactChanged();
            }
        }
        private string _ShopContact;
        partial void OnShopContactChanging(string value);
        partial void OnShopContactChanged();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string ShopAddress
        {
            get
            {
                return _ShopAddress;
            }
            set
            {
                OnShopAddressChanging(value);
                ReportPropertyChanging("ShopAddress");
                _ShopAddress = StructuralObject.SetValidValue(value, true, "ShopAddress");
                ReportPropertyChanged("ShopAddress");
                OnShopAddressChanged();
            }
        }
        private string _ShopAddress;
        partial void OnShopAddressChanging(string value);
        partial void OnShopAddressChanged();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string Tel
        {
            get
            {
                return _Tel;
            }
            set
            {
                OnTelChanging(value);
                ReportPropertyChanging("Tel");
                _Tel = StructuralObject.SetValidValue(value, true, "Tel");
                ReportPropertyChanged("Tel");
                OnTelChanged();
            }
        }
        private string _Tel;
        partial void OnTelChanging(string value);
        partial void OnTelChanged();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.Guid UniqueId
        {
            get
            {
                // Guid is a value type, so a Shop built without CreateShop holds Guid.Empty here
                // until UniqueId is assigned.
                return _UniqueId;
            }
            set
            {
                OnUniqueIdChanging(value);
                ReportPropertyChanging("UniqueId");
                // UniqueId is required but is not the entity key. Only ShopId has
                // EntityKeyProperty=true, so duplicate UniqueId values are not rejected by this
                // class.
                _UniqueId = StructuralObject.SetValidValue(value, "UniqueId");
                ReportPropertyChanged("UniqueId");
                OnUniqueIdChanged();
            }
        }
        private global::System.Guid _UniqueId;
        partial void OnUniqueIdChanging(global::System.Guid value);
        partial void OnUniqueIdChanged();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<decimal> DeliveryScore
        {
            get
            {
                // DeliveryScore returns null when no score was set. Lifted decimal arithmetic
                // propagates that null: 4.5m plus a null DeliveryScore yields null, not 4.5m.
                return _DeliveryScore;
            }
            set
            {
                OnDeliveryScoreChanging(value);
                ReportPropertyChanging("DeliveryScore");
                // DeliveryScore, ItemScore and ServiceScore are nullable decimals. This class
                // enforces no range on them.
                _DeliveryScore = StructuralObject.SetValidValue(value, "DeliveryScore");
                ReportPropertyChanged("DeliveryScore");
                OnDeliveryScoreChanged();
            }
        }
        private Nullable<decimal> _DeliveryScore;
        partial void OnDeliveryScoreChanging(Nullable<decimal> value);
        partial void OnDeliveryScoreChanged();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<decimal> ItemScore
        {
            get
            {
                return _ItemScore;
            }
            set
            {
                OnItemScoreChanging(value);
                ReportPropertyChanging("ItemScore");
                _ItemScore = StructuralObject.SetValidValue(value, "ItemScore");
                ReportPropertyChanged("ItemScore");
                OnItemScoreChanged();
            }
        }
        private Nullable<decimal> _ItemScore;
        partial void OnItemScoreChanging(Nullable<decimal> value);
        partial void OnItemScoreChanged();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<decimal> ServiceScore
        {
            get
            {
                return _ServiceScore;
            }
            set
            {
                OnServiceScoreChanging(value);
                ReportPropertyChanging("ServiceScore");
                _ServiceScore = StructuralObject.SetValidValue(value, "ServiceScore");
                ReportPropertyChanged("ServiceScore");
                OnServiceScoreChanged();
            }
        }
        private Nullable<decimal> _ServiceScore;
        partial void OnServiceScoreChanging(Nullable<decimal> value);
        partial void OnServiceScoreChanged();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.Guid> SellerId
        {
            get
            {
                // SellerId returns the stored Guid or null without touching the relationship
                // manager, so reading it never loads or creates the Seller end.
                return _SellerId;
            }
            set
            {
                OnSellerIdChanging(value);
                ReportPropertyChanging("SellerId");
                // SellerId is a nullable Guid held as a scalar next to the Seller navigation
                // property. Each is set through its own setter.
                _SellerId = StructuralObject.SetValidValue(value, "SellerId");
                ReportPropertyChanged("SellerId");
                OnSellerIdChanged();
            }
        }
        private Nullable<global::System.Guid> _SellerId;
        partial void OnSellerIdChanging(Nullable<global::System.Guid> value);
        partial void OnSellerIdChanged();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public byte SyncPriority
        {
            get
            {
                // CreateShop requires SyncPriority, so a factory-made Shop always holds the
                // caller's byte here. A Shop from the parameterless constructor reads 0.
                return _SyncPriority;
            }
            set
            {
                OnSyncPriorityChanging(value);
                ReportPropertyChanging("SyncPriority");
                // SyncPriority and SyncPriorityBySystem are separate required bytes. Neither
                // setter touches the other.
                _SyncPriority = StructuralObject.SetValidValue(value, "SyncPriority");
                ReportPropertyChanged("SyncPriority");
                OnSyncPriorityChanged();
            }
        }
        private byte _SyncPriority;
        partial void OnSyncPriorityChanging(byte value);
        partial void OnSyncPriorityChanged();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public byte SyncPriorityBySystem
        {
            get
            {
                return _SyncPriorityBySystem;
            }
            set
            {
                OnSyncPriorityBySystemChanging(value);
                ReportPropertyChanging("SyncPriorityBySystem");
                _SyncPriorityBySystem = StructuralObject.SetValidValue(value, "SyncPriorityBySystem");
                ReportPropertyChanged("SyncPriorityBySystem");
                OnSyncPriorityBySystemChanged();
            }
        }
        private byte _SyncPriorityBySystem;
        partial void OnSyncPriorityBySystemChanging(byte value);
        partial void OnSyncPriorityBySystemChanged();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.DateTime> ItemsNamesLastSyncedOn
        {
            get
            {
                return _ItemsNamesLastSyncedOn;
            }
            set
            {
                OnItemsNamesLastSyncedOnChanging(value);
                ReportPropertyChanging("ItemsNamesLastSyncedOn");
                // The sync timestamps are nullable. Null means the value was never recorded.
                _ItemsNamesLastSyncedOn = StructuralObject.SetValidValue(value, "ItemsNamesLastSyncedOn");
                ReportPropertyChanged("ItemsNamesLastSyncedOn");
                OnItemsNamesLastSyncedOnChanged();
            }
        }
        private Nullable<global::System.DateTime> _ItemsNamesLastSyncedOn;
        partial void OnItemsNamesLastSyncedOnChanging(Nullable<global::System.DateTime> value);
        partial void OnItemsNamesLastSyncedOnChanged();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.DateTime> ShopInfoLastSyncedOn
        {
            get
            {
                return _ShopInfoLastSyncedOn;
            }
            set
            {
                OnShopInfoLastSyncedOnChanging(value);
                ReportPropertyChanging("ShopInfoLastSyncedOn");
                _ShopInfoLastSyncedOn = StructuralObject.SetValidValue(value, "ShopInfoLastSyncedOn");
                ReportPropertyChanged("ShopInfoLastSyncedOn");
                OnShopInfoLastSyncedOnChanged();
            }
        }
        private Nullable<global::System.DateTime> _ShopInfoLastSyncedOn;
        partial void OnShopInfoLastSyncedOnChanging(Nullable<global::System.DateTime> value);
        partial void OnShopInfoLastSyncedOnChanged();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.DateTime> LastSoldOn
        {
            get
            {
                return _LastSoldOn;
            }
            set
            {
                // LastSoldOn is not updated when TotalSoldTimes or TotalSoldQuantity change. A
                // caller recording a sale must set it in a separate assignment.
                OnLastSoldOnChanging(value);
                ReportPropertyChanging("LastSoldOn");
                _LastSoldOn = StructuralObject.SetValidValue(value, "LastSoldOn");
                ReportPropertyChanged("LastSoldOn");
                OnLastSoldOnChanged();
            }
        }
        private Nullable<global::System.DateTime> _LastSoldOn;
        partial void OnLastSoldOnChanging(Nullable<global::System.DateTime> value);
        partial void OnLastSoldOnChanged();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public long TotalSoldTimes
        {
            get
            {
                // Adding a sale means reading and then writing. With TotalSoldTimes at 5,
                // assigning TotalSoldTimes + 1 stores 6 and reports one change through the setter.
                return _TotalSoldTimes;
            }
            set
            {
                OnTotalSoldTimesChanging(value);
                ReportPropertyChanging("TotalSoldTimes");
                // TotalSoldTimes and TotalSoldQuantity are required longs. They are overwritten,
                // not accumulated, by this setter, so callers must add to the current value
                // themselves.
                _TotalSoldTimes = StructuralObject.SetValidValue(value, "TotalSoldTimes");
                ReportPropertyChanged("TotalSoldTimes");
                OnTotalSoldTimesChanged();
            }
        }
        private long _TotalSoldTimes;
        partial void OnTotalSoldTimesChanging(long value);
        partial void OnTotalSoldTimesChanged();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public long TotalSoldQuantity
        {
            get
            {
                return _TotalSoldQuantity;
            }
            set
            {
                // TotalSoldQuantity and TotalSoldTimes are written independently. Recording a sale
                // of 3 units on a shop at 10 times and 40 units takes two assignments, 11 and 43,
                // each reported on its own.
                OnTotalSoldQuantityChanging(value);
                ReportPropertyChanging("TotalSoldQuantity");
                _TotalSoldQuantity = StructuralObject.SetValidValue(value, "TotalSoldQuantity");
                ReportPropertyChanged("TotalSoldQuantity");
                OnTotalSoldQuantityChanged();
            }
        }
        private long _TotalSoldQuantity;
        partial void OnTotalSoldQuantityChanging(long value);
        partial void OnTotalSoldQuantityChanged();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public int SyncErrorCount
        {
            get
            {
                // SyncErrorCount++ with the count at 2 reads 2 through this getter, then calls the
                // setter with 3, running both hooks and both notifications once. The read and the
                // write are separate steps.
                return _SyncErrorCount;
            }
            set
            {
                OnSyncErrorCountChanging(value);
                ReportPropertyChanging("SyncErrorCount");
                // SyncErrorCount is a required int and is replaced on assignment. Incrementing it
                // means reading it, adding one and writing the result back.
                _SyncErrorCount = StructuralObject.SetValidValue(value, "SyncErrorCount");
                ReportPropertyChanged("SyncErrorCount");
                OnSyncErrorCountChanged();
            }
        }
        private int _SyncErrorCount;
        partial void OnSyncErrorCountChanging(int value);
        partial void OnSyncErrorCountChanged();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<bool> IsAddedByAdministrator
        {
            get
            {
                // For a null value, both IsAddedByAdministrator == true and IsAddedByAdministrator
                // == false evaluate to false, while GetValueOrDefault() returns false. The tests
                // therefore disagree only when nothing is stored.
                return _IsAddedByAdministrator;
            }
            set
            {
                OnIsAddedByAdministratorChanging(value);
                ReportPropertyChanging("IsAddedByAdministrator");
                // This is a tri-state flag, where null is distinct from false. Callers testing it
                // need GetValueOrDefault or an explicit comparison.
                _IsAddedByAdministrator = StructuralObject.SetValidValue(value, "IsAddedByAdministrator");
                ReportPropertyChanged("IsAddedByAdministrator");
                OnIsAddedByAdministratorChanged();
            }
        }
        private Nullable<bool> _IsAddedByAdministrator;
        partial void OnIsAddedByAdministratorChanging(Nullable<bool> value);
        partial void OnIsAddedByAdministratorChanged();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<bool> IsSynched
        {
            get
            {
                return _IsSynched;
            }
            set
            {
                OnIsSynchedChanging(value);
                ReportPropertyChanging("IsSynched");
                // IsSynched is also tri-state, and null is neither true nor false.
                _IsSynched = StructuralObject.SetValidValue(value, "IsSynched");
                ReportPropertyChanged("IsSynched");
                OnIsSynchedChanged();
            }
        }
        private Nullable<bool> _IsSynched;
        partial void OnIsSynchedChanging(Nullable<bool> value);
        partial void OnIsSynchedChanged();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<byte> ShopStatusId
        {
            get
            {
                // ShopStatusId comes from this entity's own field, so reading it neither consults
                // nor loads the ShopStatu navigation end.
                return _ShopStatusId;
            }
            set
            {
                OnShopStatusIdChanging(value);
                ReportPropertyChanging("ShopStatusId");
                // This nullable byte is stored separately from the ShopStatu navigation property
                // below. Assigning one does not assign the other in this class.
                _ShopStatusId = StructuralObject.SetValidValue(value, "ShopStatusId");
                ReportPropertyChanged("ShopStatusId");
                OnShopStatusIdChanged();
            }
        }
        private Nullable<byte> _ShopStatusId;
        partial void OnShopStatusIdChanging(Nullable<byte> value);
        partial void OnShopStatusIdChanged();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<byte> ShopClassId
        {
            get
            {
                return _ShopClassId;
            }
            set
            {
                OnShopClassIdChanging(value);
                ReportPropertyChanging("ShopClassId");
                // This nullable byte is stored separately from the ShopClass navigation property.
                _ShopClassId = StructuralObject.SetValidValue(value, "ShopClassId");
                ReportPropertyChanged("ShopClassId");
                OnShopClassIdChanged();
            }
        }
        private Nullable<byte> _ShopClassId;
        partial void OnShopClassIdChanging(Nullable<byte> value);
        partial void OnShopClassIdChanged();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<bool> IsCooperationShop
        {
            get
            {
                return _IsCooperationShop;
            }
            set
            {
                OnIsCooperationShopChanging(value);
                ReportPropertyChanging("IsCooperationShop");
                // A tri-state flag. Null is kept as null.
                _IsCooperationShop = StructuralObject.SetValidValue(value, "IsCooperationShop");
                ReportPropertyChanged("IsCooperationShop");
                OnIsCooperationShopChanged();
            }
        }
        private Nullable<bool> _IsCooperationShop;
        partial void OnIsCooperationShopChanging(Nullable<bool> value);
        partial void OnIsCooperationShopChanged();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.Guid> ShopIdentifier
        {
            get
            {
                // A new Shop reads null here, whereas the non-nullable UniqueId reads Guid.Empty
                // until assigned.
                return _ShopIdentifier;
            }
            set
            {
                OnShopIdentifierChanging(value);
                ReportPropertyChanging("ShopIdentifier");
                // ShopIdentifier is a nullable Guid and is independent of the required UniqueId.
                _ShopIdentifier = StructuralObject.SetValidValue(value, "ShopIdentifier");
                ReportPropertyChanged("ShopIdentifier");
                OnShopIdentifierChanged();
            }
        }
        private Nullable<global::System.Guid> _ShopIdentifier;
        partial void OnShopIdentifierChanging(Nullable<global::System.Guid> value);
        partial void OnShopIdentifierChanged();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<bool> IsNeedSync
        {
            get
            {
                return _IsNeedSync;
            }
            set
            {
                OnIsNeedSyncChanging(value);
                ReportPropertyChanging("IsNeedSync");
                // A tri-state flag. Null is kept as null.
                _IsNeedSync = StructuralObject.SetValidValue(value, "IsNeedSync");
                ReportPropertyChanged("IsNeedSync");
                OnIsNeedSyncChanged();
            }
        }
        private Nullable<bool> _IsNeedSync;
        partial void OnIsNeedSyncChanging(Nullable<bool> value);
        partial void OnIsNeedSyncChanged();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string Email
        {
            get
            {
                // Email returns the stored string exactly as given to the setter. No trimming,
                // case folding or format check is applied at either end.
                return _Email;
            }
            set
            {
                OnEmailChanging(value);
                ReportPropertyChanging("Email");
                _Email = StructuralObject.SetValidValue(value, true, "Email");
                ReportPropertyChanged("Email");
                OnEmailChanged();
            }
        }
        private string _Email;
        partial void OnEmailChanging(string value);
        partial void OnEmailChanged();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string IdNumber
        {
            get
            {
                return _IdNumber;
            }
            set
            {
                OnIdNumberChanging(value);
                ReportPropertyChanging("IdNumber");
                // IdNumber and IdentityCard are separate nullable strings. Setting one leaves the
                // other as it was.
                _IdNumber = StructuralObject.SetValidValue(value, true, "IdNumber");
                ReportPropertyChanged("IdNumber");
                OnIdNumberChanged();
            }
        }
        private string _IdNumber;
        partial void OnIdNumberChanging(string value);
        partial void OnIdNumberChanged();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string FiguresBustPic
        {
            get
            {
                return _FiguresBustPic;
            }
            set
            {
                OnFiguresBustPicChanging(value);
                ReportPropertyChanging("FiguresBustPic");
                // The image fields below are nullable path or reference strings, stored as given.
                _FiguresBustPic = StructuralObject.SetValidValue(value, true, "FiguresBustPic");
                ReportPropertyChanged("FiguresBustPic");
                OnFiguresBustPicChanged();
            }
        }
        private string _FiguresBustPic;
        partial void OnFiguresBustPicChanging(string value);
        partial void OnFiguresBustPicChanged();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string IdAndFiguresPic
        {
            get
            {
                return _IdAndFiguresPic;
            }
            set
            {
                OnIdAndFiguresPicChanging(value);
                ReportPropertyChanging("IdAndFiguresPic");
                _IdAndFiguresPic = StructuralObject.SetValidValue(value, true, "IdAndFiguresPic");
                ReportPropertyChanged("IdAndFiguresPic");
                OnIdAndFiguresPicChanged();
            }
        }
        private string _IdAndFiguresPic;
        partial void OnIdAndFiguresPicChanging(string value);
        partial void OnIdAndFiguresPicChanged();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string BackIdPic
        {
            get
            {
                return _BackIdPic;
            }
            set
            {
                OnBackIdPicChanging(value);
                ReportPropertyChanging("BackIdPic");
                _BackIdPic = StructuralObject.SetValidValue(value, true, "BackIdPic");
                ReportPropertyChanged("BackIdPic");
                OnBackIdPicChanged();
            }
        }
        private string _BackIdPic;
        partial void OnBackIdPicChanging(string value);
        partial void OnBackIdPicChanged();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string ShopLogo
        {
            get
            {
                return _ShopLogo;
            }
            set
            {
                OnShopLogoChanging(value);
                ReportPropertyChanging("ShopLogo");
                _ShopLogo = StructuralObject.SetValidValue(value, true, "ShopLogo");
                ReportPropertyChanged("ShopLogo");
                OnShopLogoChanged();
            }
        }
        private string _ShopLogo;
        partial void OnShopLogoChanging(string value);
        partial void OnShopLogoChanged();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string ShopOperationType
        {
            get
            {
                return _ShopOperationType;
            }
            set
            {
                OnShopOperationTypeChanging(value);
                ReportPropertyChanging("ShopOperationType");
                // ShopOperationType is text, not a numeric code like the other type fields.
                _ShopOperationType = StructuralObject.SetValidValue(value, true, "ShopOperationType");
                ReportPropertyChanged("ShopOperationType");
                OnShopOperationTypeChanged();
            }
        }
        private string _ShopOperationType;
        partial void OnShopOperationTypeChanging(string value);
        partial void OnShopOperationTypeChanged();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<decimal> RebatePercentage
        {
            get
            {
                return _RebatePercentage;
            }
            set
            {
                OnRebatePercentageChanging(value);
                ReportPropertyChanging("RebatePercentage");
                // RebatePercentage and FeedbackCustomerPercentage are stored exactly as assigned.
                // This class does not define whether 5 or 0.05 means five percent.
                _RebatePercentage = StructuralObject.SetValidValue(value, "RebatePercentage");
                ReportPropertyChanged("RebatePercentage");
                OnRebatePercentageChanged();
            }
        }
        private Nullable<decimal> _RebatePercentage;
        partial void OnRebatePercentageChanging(Nullable<decimal> value);
        partial void OnRebatePercentageChanged();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<decimal> FeedbackCustomerPercentage
        {
            get
            {
                return _FeedbackCustomerPercentage;
            }
            set
            {
                OnFeedbackCustomerPercentageChanging(value);
                ReportPropertyChanging("FeedbackCustomerPercentage");
                _FeedbackCustomerPercentage = StructuralObject.SetValidValue(value, "FeedbackCustomerPercentage");
                ReportPropertyChanged("FeedbackCustomerPercentage");
                OnFeedbackCustomerPercentageChanged();
            }
        }
        private Nullable<decimal> _FeedbackCustomerPercentage;
        partial void OnFeedbackCustomerPercentageChanging(Nullable<decimal> value);
        partial void OnFeedbackCustomerPercentageChanged();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string BusinessPic
        {
            get
            {
                return _BusinessPic;
            }
            set
            {
                OnBusinessPicChanging(value);
                ReportPropertyChanging("BusinessPic");
                _BusinessPic = StructuralObject.SetValidValue(value, true, "BusinessPic");
                ReportPropertyChanged("BusinessPic");
                OnBusinessPicChanged();
            }
        }
        private string _BusinessPic;
        partial void OnBusinessPicChanging(string value);
        partial void OnBusinessPicChanged();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string CooperationAgreementPic
        {
            get
            {
                return _CooperationAgreementPic;
            }
            set
            {
                OnCooperationAgreementPicChanging(value);
                ReportPropertyChanging("CooperationAgreementPic");
                _CooperationAgreementPic = StructuralObject.SetValidValue(value, true, "CooperationAgreementPic");
                ReportPropertyChanged("CooperationAgreementPic");
                OnCooperationAgreementPicChanged();
            }
        }
        private string _CooperationAgreementPic;
        partial void OnCooperationAgreementPicChanging(string value);
        partial void OnCooperationAgreementPicChanged();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<long> CustomerId
        {
            get
            {
                // CustomerId returns null when no customer value was stored. With no navigation
                // end for it in this class, reaching the customer row means querying by this
                // value.
                return _CustomerId;
            }
            set
            {
                OnCustomerIdChanging(value);
                ReportPropertyChanging("CustomerId");
                // CustomerId is a nullable long with no navigation property in this class.
                _CustomerId = StructuralObject.SetValidValue(value, "CustomerId");
                ReportPropertyChanged("CustomerId");
                OnCustomerIdChanged();
            }
        }
        private Nullable<long> _CustomerId;
        partial void OnCustomerIdChanging(Nullable<long> value);
        partial void OnCustomerIdChanged();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string Remark
        {
            get
            {
                return _Remark;
            }
            set
            {
                OnRemarkChanging(value);
                ReportPropertyChanging("Remark");
                _Remark = StructuralObject.SetValidValue(value, true, "Remark");
                ReportPropertyChanged("Remark");
                OnRemarkChanged();
            }
        }
        private string _Remark;
        partial void OnRemarkChanging(string value);
        partial void OnRemarkChanged();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<int> TimeAccounts
        {
            get
            {
                return _TimeAccounts;
            }
            set
            {
                OnTimeAccountsChanging(value);
                ReportPropertyChanging("TimeAccounts");
                // TimeAccounts is a nullable int, stored as given.
                _TimeAccounts = StructuralObject.SetValidValue(value, "TimeAccounts");
                ReportPropertyChanged("TimeAccounts");
                OnTimeAccountsChanged();
            }
        }
        private Nullable<int> _TimeAccounts;
        partial void OnTimeAccountsChanging(Nullable<int> value);
        partial void OnTimeAccountsChanged();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<byte> AuditStatusId
        {
            get
            {
                // AuditStatusId returns the nullable byte as stored. It can hold a value while the
                // AuditStatus text and AuditStatusCode are null, because no setter fills the
                // others.
                return _AuditStatusId;
            }
            set
            {
                OnAuditStatusIdChanging(value);
                ReportPropertyChanging("AuditStatusId");
                // AuditStatusId, AuditStatusCode and the AuditStatus text are three independent
                // columns. Changing one never updates the others.
                _AuditStatusId = StructuralObject.SetValidValue(value, "AuditStatusId");
                ReportPropertyChanged("AuditStatusId");
                OnAuditStatusIdChanged();
            }
        }
        private Nullable<byte> _AuditStatusId;
        partial void OnAuditStatusIdChanging(Nullable<byte> value);
        partial void OnAuditStatusIdChanged();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<byte> CooperationModelId
        {
            get
            {
                return _CooperationModelId;
            }
            set
            {
                OnCooperationModelIdChanging(value);
                ReportPropertyChanging("CooperationModelId");
                // CooperationModelId, CooperationModelCode and the CooperationModel text are
                // likewise independent of each other.
                _CooperationModelId = StructuralObject.SetValidValue(value, "CooperationModelId");
                ReportPropertyChanged("CooperationModelId");
                OnCooperationModelIdChanged();
            }
        }
        private Nullable<byte> _CooperationModelId;
        partial void OnCooperationModelIdChanging(Nullable<byte> value);
        partial void OnCooperationModelIdChanged();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string AuditStatus
        {
            get
            {
                return _AuditStatus;
            }
            set
            {
                OnAuditStatusChanging(value);
                ReportPropertyChanging("AuditStatus");
                _AuditStatus = StructuralObject.SetValidValue(value, true, "AuditStatus");
                ReportPropertyChanged("AuditStatus");
                OnAuditStatusChanged();
            }
        }
        private string _AuditStatus;
        partial void OnAuditStatusChanging(string value);
        partial void OnAuditStatusChanged();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string ZipCode
        {
            get
            {
                return _ZipCode;
            }
            set
            {
                OnZipCodeChanging(value);
                ReportPropertyChanging("ZipCode");
                // ZipCode is kept as a string so that leading zeros survive.
                _ZipCode = StructuralObject.SetValidValue(value, true, "ZipCode");
                ReportPropertyChanged("ZipCode");
                OnZipCodeChanged();
            }
        }
        private string _ZipCode;
        partial void OnZipCodeChanging(string value);
        partial void OnZipCodeChanged();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string CooperationModel
        {
            get
            {
                return _CooperationModel;
            }
            set
            {
                OnCooperationModelChanging(value);
                ReportPropertyChanging("CooperationModel");
                _CooperationModel = StructuralObject.SetValidValue(value, true, "CooperationModel");
                ReportPropertyChanged("CooperationModel");
                OnCooperationModelChanged();
            }
        }
        private string _CooperationModel;
        partial void OnCooperationModelChanging(string value);
        partial void OnCooperationModelChanged();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<byte> AuditStatusCode
        {
            get
            {
                return _AuditStatusCode;
            }
            set
            {
                OnAuditStatusCodeChanging(value);
                ReportPropertyChanging("AuditStatusCode");
                _AuditStatusCode = StructuralObject.SetValidValue(value, "AuditStatusCode");
                ReportPropertyChanged("AuditStatusCode");
                OnAuditStatusCodeChanged();
            }
        }
        private Nullable<byte> _AuditStatusCode;
        partial void OnAuditStatusCodeChanging(Nullable<byte> value);
        partial void OnAuditStatusCodeChanged();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<byte> CooperationModelCode
        {
            get
            {
                return _CooperationModelCode;
            }
            set
            {
                // CooperationModelCode accepts any byte or null. Nothing here checks it against
                // CooperationModelId or the CooperationModel text.
                OnCooperationModelCodeChanging(value);
                ReportPropertyChanging("CooperationModelCode");
                _CooperationModelCode = StructuralObject.SetValidValue(value, "CooperationModelCode");
                ReportPropertyChanged("CooperationModelCode");
                OnCooperationModelCodeChanged();
            }
        }
        private Nullable<byte> _CooperationModelCode;
        partial void OnCooperationModelCodeChanging(Nullable<byte> value);
        partial void OnCooperationModelCodeChanged();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string BankName
        {
            get
            {
                return _BankName;
            }
            set
            {
                OnBankNameChanging(value);
                ReportPropertyChanging("BankName");
                // BankName, BankAccountName and BankAccount are optional strings. None is
                // validated or masked here.
                _BankName = StructuralObject.SetValidValue(value, true, "BankName");
                ReportPropertyChanged("BankName");
                OnBankNameChanged();
            }
        }
        private string _BankName;
        partial void OnBankNameChanging(string value);
        partial void OnBankNameChanged();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string BankAccountName
        {
            get
            {
                return _BankAccountName;
            }
            set
            {
                OnBankAccountNameChanging(value);
                ReportPropertyChanging("BankAccountName");
                _BankAccountName = StructuralObject.SetValidValue(value, true, "BankAccountName");
                ReportPropertyChanged("BankAccountName");
                OnBankAccountNameChanged();
            }
        }
        private string _BankAccountName;
        partial void OnBankAccountNameChanging(string value);
        partial void OnBankAccountNameChanged();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string BankAccount
        {
            get
            {
                // BankAccount is returned as the plain stored string. Nothing here masks it, and
                // as a DataMember it is part of any data contract serialization of the Shop.
                return _BankAccount;
            }
            set
            {
                OnBankAccountChanging(value);
                ReportPropertyChanging("BankAccount");
                _BankAccount = StructuralObject.SetValidValue(value, true, "BankAccount");
                ReportPropertyChanged("BankAccount");
                OnBankAccountChanged();
            }
        }
        private string _BankAccount;
        partial void OnBankAccountChanging(string value);
        partial void OnBankAccountChanged();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<byte> ShopTypeId
        {
            get
            {
                // ShopTypeId can be null while the required ShopType holds a byte. Code choosing a
                // shop type must decide which of the two columns it reads.
                return _ShopTypeId;
            }
            set
            {
                OnShopTypeIdChanging(value);
                ReportPropertyChanging("ShopTypeId");
                // ShopTypeId is nullable, while ShopType further down is a required byte. The two
                // columns are never synchronized by this class.
                _ShopTypeId = StructuralObject.SetValidValue(value, "ShopTypeId");
                ReportPropertyChanged("ShopTypeId");
                OnShopTypeIdChanged();
            }
        }
        private Nullable<byte> _ShopTypeId;
        partial void OnShopTypeIdChanging(Nullable<byte> value);
        partial void OnShopTypeIdChanged();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string SessionKey
        {
            get
            {
                // SessionKey returns the stored string as is. When SessionKeyLastUpdatedOn is
                // null, the age of this key is not recorded anywhere on the Shop.
                return _SessionKey;
            }
            set
            {
                OnSessionKeyChanging(value);
                ReportPropertyChanging("SessionKey");
                // SessionKey and RefreshToken are plain nullable strings and are marked as
                // DataMember, so they are included whenever a Shop is serialized.
                _SessionKey = StructuralObject.SetValidValue(value, true, "SessionKey");
                ReportPropertyChanged("SessionKey");
                OnSessionKeyChanged();
            }
        }
        private string _SessionKey;
        partial void OnSessionKeyChanging(string value);
        partial void OnSessionKeyChanged();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string RefreshToken
        {
            get
            {
                return _RefreshToken;
            }
            set
            {
                // RefreshToken is stored independently of SessionKey. Replacing one leaves the
                // other and SessionKeyLastUpdatedOn as they were.
                OnRefreshTokenChanging(value);
                ReportPropertyChanging("RefreshToken");
                _RefreshToken = StructuralObject.SetValidValue(value, true, "RefreshToken");
                ReportPropertyChanged("RefreshToken");
                OnRefreshTokenChanged();
            }
        }
        private string _RefreshToken;
        partial void OnRefreshTokenChanging(string value);
        partial void OnRefreshTokenChanged();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public bool IsNeedMover
        {
            get
            {
                return _IsNeedMover;
            }
            set
            {
                OnIsNeedMoverChanging(value);
                ReportPropertyChanging("IsNeedMover");
                // IsNeedMover is a required bool, so false is indistinguishable from never having
                // been set.
                _IsNeedMover = StructuralObject.SetValidValue(value, "IsNeedMover");
                ReportPropertyChanged("IsNeedMover");
                OnIsNeedMoverChanged();
            }
        }
        private bool _IsNeedMover;
        partial void OnIsNeedMoverChanging(bool value);
        partial void OnIsNeedMoverChanged();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.DateTime> SessionKeyLastUpdatedOn
        {
            get
            {
                return _SessionKeyLastUpdatedOn;
            }
            set
            {
                OnSessionKeyLastUpdatedOnChanging(value);
                ReportPropertyChanging("SessionKeyLastUpdatedOn");
                // This timestamp is not updated automatically when SessionKey changes. Callers
                // must set both.
                _SessionKeyLastUpdatedOn = StructuralObject.SetValidValue(value, "SessionKeyLastUpdatedOn");
                ReportPropertyChanged("SessionKeyLastUpdatedOn");
                OnSessionKeyLastUpdatedOnChanged();
            }
        }
        private Nullable<global::System.DateTime> _SessionKeyLastUpdatedOn;
        partial void OnSessionKeyLastUpdatedOnChanging(Nullable<global::System.DateTime> value);
        partial void OnSessionKeyLastUpdatedOnChanged();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<decimal> AmountToVerifyBankAccount
        {
            get
            {
                // A stored 0m is distinct from null here: it reads back with HasValue true, while
                // an unassigned value reads with HasValue false.
                return _AmountToVerifyBankAccount;
            }
            set
            {
                OnAmountToVerifyBankAccountChanging(value);
                ReportPropertyChanging("AmountToVerifyBankAccount");
                // A nullable decimal, stored as given.
                _AmountToVerifyBankAccount = StructuralObject.SetValidValue(value, "AmountToVerifyBankAccount");
                ReportPropertyChanged("AmountToVerifyBankAccount");
                OnAmountToVerifyBankAccountChanged();
            }
        }
        private Nullable<decimal> _AmountToVerifyBankAccount;
        partial void OnAmountToVerifyBankAccountChanging(Nullable<decimal> value);
        partial void OnAmountToVerifyBankAccountChanged();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public byte ShopSalesTypeId
        {
            get
            {
                return _ShopSalesTypeId;
            }
            set
            {
                OnShopSalesTypeIdChanging(value);
                ReportPropertyChanging("ShopSalesTypeId");
                // A required byte that CreateShop sets. It is separate from ShopTypeId and
                // ShopType.
                _ShopSalesTypeId = StructuralObject.SetValidValue(value, "ShopSalesTypeId");
                ReportPropertyChanged("ShopSalesTypeId");
                OnShopSalesTypeIdChanged();
            }
        }
        private byte _ShopSalesTypeId;
        partial void OnShopSalesTypeIdChanging(byte value);
        partial void OnShopSalesTypeIdChanged();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string EnName
        {
            get
            {
                return _EnName;
            }
            set
            {
                OnEnNameChanging(value);
                ReportPropertyChanging("EnName");
                // EnName and VnName are optional alternatives to the required ShopName.
                _EnName = StructuralObject.SetValidValue(value, true, "EnName");
                ReportPropertyChanged("EnName");
                OnEnNameChanged();
            }
        }
        private string _EnName;
        partial void OnEnNameChanging(string value);
        partial void OnEnNameChanged();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string VnName
        {
            get
            {
                return _VnName;
            }
            set
            {
                OnVnNameChanging(value);
                ReportPropertyChanging("VnName");
                _VnName = StructuralObject.SetValidValue(value, true, "VnName");
                ReportPropertyChanged("VnName");
                OnVnNameChanged();
            }
        }
        private string _VnName;
        partial void OnVnNameChanging(string value);
        partial void OnVnNameChanged();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string IdentityCard
        {
            get
            {
                return _IdentityCard;
            }
            set
            {
                OnIdentityCardChanging(value);
                ReportPropertyChanging("IdentityCard");
                _IdentityCard = StructuralObject.SetValidValue(value, true, "IdentityCard");
                ReportPropertyChanged("IdentityCard");
                OnIdentityCardChanged();
            }
        }
        private string _IdentityCard;
        partial void OnIdentityCardChanging(string value);
        partial void OnIdentityCardChanged();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string IdentityCardPhoto
        {
            get
            {
                return _IdentityCardPhoto;
            }
            set
            {
                OnIdentityCardPhotoChanging(value);
                ReportPropertyChanging("IdentityCardPhoto");
                _IdentityCardPhoto = StructuralObject.SetValidValue(value, true, "IdentityCardPhoto");
                ReportPropertyChanged("IdentityCardPhoto");
                OnIdentityCardPhotoChanged();
            }
        }
        private string _IdentityCardPhoto;
        partial void OnIdentityCardPhotoChanging(string value);
        partial void OnIdentityCardPhotoChanged();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string License
        {
            get
            {
                return _License;
            }
            set
            {
                OnLicenseChanging(value);
                ReportPropertyChanging("License");
                _License = StructuralObject.SetValidValue(value, true, "License");
                ReportPropertyChanged("License");
                OnLicenseChanged();
            }
        }
        private string _License;
        partial void OnLicenseChanging(string value);
        partial void OnLicenseChanged();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string ReviewReason
        {
            get
            {
                return _ReviewReason;
            }
            set
            {
                OnReviewReasonChanging(value);
                ReportPropertyChanging("ReviewReason");
                // ReviewReason and ReviewTypeId are nullable and independent of the audit columns.
                _ReviewReason = StructuralObject.SetValidValue(value, true, "ReviewReason");
                ReportPropertyChanged("ReviewReason");
                OnReviewReasonChanged();
            }
        }
        private string _ReviewReason;
        partial void OnReviewReasonChanging(string value);
        partial void OnReviewReasonChanged();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<int> ReviewTypeId
        {
            get
            {
                return _ReviewTypeId;
            }
            set
            {
                // ReviewTypeId is a nullable int, unlike the byte-sized status and type ids above,
                // so it accepts any Int32 value or null.
                OnReviewTypeIdChanging(value);
                ReportPropertyChanging("ReviewTypeId");
                _ReviewTypeId = StructuralObject.SetValidValue(value, "ReviewTypeId");
                ReportPropertyChanged("ReviewTypeId");
                OnReviewTypeIdChanged();
            }
        }
        private Nullable<int> _ReviewTypeId;
        partial void OnReviewTypeIdChanging(Nullable<int> value);
        partial void OnReviewTypeIdChanged();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public byte ShopType
        {
            get
            {
                // ShopType has no null state, so a Shop built without CreateShop reads 0 here
                // until it is assigned.
                return _ShopType;
            }
            set
            {
                OnShopTypeChanging(value);
                ReportPropertyChanging("ShopType");
                // A required byte. CreateShop takes it as its last parameter.
                _ShopType = StructuralObject.SetValidValue(value, "ShopType");
                ReportPropertyChanged("ShopType");
                OnShopTypeChanged();
            }
        }
        private byte _ShopType;
        partial void OnShopTypeChanging(byte value);
        partial void OnShopTypeChanged();

        #endregion

        #region 导航属性
    
        /// <summary>
        /// Navigation properties are left out of XML and SOAP serialization but kept for
        /// DataContract. IsReference=true on the class lets the data contract serializer handle the
        /// Shop–Mall–Shop cycles that XmlSerializer cannot.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember()]
        [EdmRelationshipNavigationProperty("PelbeRex_DevelopeModel", "FK_Shops_ShopClasses", "ShopClass")]
        public ShopClass ShopClass
        {
            get
            {
                // Reading Value returns null when the related ShopClass is not loaded or not set.
                // It does not query the database by itself unless lazy loading is enabled on the
                // context.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ShopClass>("PelbeRex_DevelopeModel.FK_Shops_ShopClasses", "ShopClass").Value;
            }
            // Assigning Value relates this Shop to the given ShopClass, and assigning null removes
            // the relationship. When the Shop is attached and the ShopClass is not, Entity
            // Framework brings the ShopClass into the same context.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ShopClass>("PelbeRex_DevelopeModel.FK_Shops_ShopClasses", "ShopClass").Value = value;
            }
        }
        /// <summary>
        /// The Reference properties are hidden from designers and exist so related ends can be
        /// loaded and survive data contract serialization.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMember()]
        public EntityReference<ShopClass> ShopClassReference
        {
            // GetRelatedReference returns the EntityReference for the FK_Shops_ShopClasses end.
            // Its IsLoaded, Load and EntityKey members give explicit control that the plain
            // ShopClass property does not.
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ShopClass>("PelbeRex_DevelopeModel.FK_Shops_ShopClasses", "ShopClass");
            }
            set
            {
                // Assigning null to a Reference property is ignored. To clear the relationship,
                // set the navigation property itself to null.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<ShopClass>("PelbeRex_DevelopeModel.FK_Shops_ShopClasses", "ShopClass", value);
                }
            }
        }
    
        /// <summary>
        /// EdmRelationshipNavigationProperty names the model namespace, the relationship and the
        /// target role. Entity Framework binds this property to its relationship end by those three
        /// strings.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember()]
        [EdmRelationshipNavigationProperty("PelbeRex_DevelopeModel", "FK_Shops_ShopStatus", "ShopStatu")]
        public ShopStatu ShopStatu
        {
            get
            {
                // The relationship and role are both spelled ShopStatu. These strings must match
                // the model exactly, or the lookup throws at run time.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ShopStatu>("PelbeRex_DevelopeModel.FK_Shops_ShopStatus", "ShopStatu").Value;
            }
            // Setting ShopStatu works as for ShopClass: the reference's Value is replaced, and
            // null removes the link.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ShopStatu>("PelbeRex_DevelopeModel.FK_Shops_ShopStatus", "ShopStatu").Value = value;
            }
        }
        /// <summary>
        /// ShopStatuReference is the handle for Load and IsLoaded on the status end. Its getter
        /// uses the same relationship and role strings as ShopStatu, so both properties address one
        /// end.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMember()]
        public EntityReference<ShopStatu> ShopStatuReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ShopStatu>("PelbeRex_DevelopeModel.FK_Shops_ShopStatus", "ShopStatu");
            }
            set
            {
                // A null value is ignored, as with every Reference setter here.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<ShopStatu>("PelbeRex_DevelopeModel.FK_Shops_ShopStatus", "ShopStatu", value);
                }
            }
        }
    
        /// <summary>
        /// CN2CNShopFreights is a many end, so it is exposed as an EntityCollection rather than a
        /// reference. Items added to the returned collection become related to this Shop.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember()]
        [EdmRelationshipNavigationProperty("PelbeRex_DevelopeModel", "FK_CN2CNFreightShopId", "CN2CNShopFreights")]
        public EntityCollection<CN2CNShopFreights> CN2CNShopFreights
        {
            get
            {
                // The getter returns the same tracked collection every time. Add to it or remove
                // from it rather than replacing it.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<CN2CNShopFreights>("PelbeRex_DevelopeModel.FK_CN2CNFreightShopId", "CN2CNShopFreights");
            }
            set
            {
                // Collection setters ignore null and are meant for restoring a deserialized
                // collection. InitializeRelatedCollection can throw once the relationship already
                // holds entities.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<CN2CNShopFreights>("PelbeRex_DevelopeModel.FK_CN2CNFreightShopId", "CN2CNShopFreights", value);
                }
            }
        }
    
        [XmlIgnore]
        [SoapIgnore]
        [DataMember()]
        [EdmRelationshipNavigationProperty("PelbeRex_DevelopeModel", "FK_Stores_Malls", "Mall")]
        public Mall Mall
        {
            get
            {
                // This relationship is named FK_Stores_Malls, not FK_Shops_Malls. The string must
                // keep that spelling.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Mall>("PelbeRex_DevelopeModel.FK_Stores_Malls", "Mall").Value;
            }
            // Assigning Mall changes the relationship end only. The MallId scalar above has its
            // own setter, and this setter does not call it.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Mall>("PelbeRex_DevelopeModel.FK_Stores_Malls", "Mall").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMember()]
        public EntityReference<Mall> MallReference
        {
            // On an attached Shop, calling Load on the returned reference fetches the related
            // Mall. After that, Mall returns the loaded entity instead of null.
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Mall>("PelbeRex_DevelopeModel.FK_Stores_Malls", "Mall");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Mall>("PelbeRex_DevelopeModel.FK_Stores_Malls", "Mall", value);
                }
            }
        }
    
        [XmlIgnore]
        [SoapIgnore]
        [DataMember()]
        [EdmRelationshipNavigationProperty("PelbeRex_DevelopeModel", "FK_Shops_Sellers", "Seller")]
        public Seller Seller
        {
            get
            {
                // Returns null when no Seller is loaded, even if the SellerId scalar has a value.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Seller>("PelbeRex_DevelopeModel.FK_Shops_Sellers", "Seller").Value;
            }
            // Assigning Seller replaces the related seller through the reference's Value. The
            // SellerId scalar is not written by this setter.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Seller>("PelbeRex_DevelopeModel.FK_Shops_Sellers", "Seller").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMember()]
        public EntityReference<Seller> SellerReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Seller>("PelbeRex_DevelopeModel.FK_Shops_Sellers", "Seller");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Seller>("PelbeRex_DevelopeModel.FK_Shops_Sellers", "Seller", value);
                }
            }
        }
    
        [XmlIgnore]
        [SoapIgnore]
        [DataMember()]
        [EdmRelationshipNavigationProperty("PelbeRex_DevelopeModel", "FK_Shop_Promotions_Shops", "Shop_Promotions")]
        public EntityCollection<Shop_Promotions> Shop_Promotions
        {
            get
            {
                // The related entity set type name has an underscore and is used as it stands.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Shop_Promotions>("PelbeRex_DevelopeModel.FK_Shop_Promotions_Shops", "Shop_Promotions");
            }
            // A non-null collection is handed to InitializeRelatedCollection. Null is ignored, so
            // assigning null never empties Shop_Promotions.
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Shop_Promotions>("PelbeRex_DevelopeModel.FK_Shop_Promotions_Shops", "Shop_Promotions", value);
                }
            }
        }
    
        [XmlIgnore]
        [SoapIgnore]
        [DataMember()]
        [EdmRelationshipNavigationProperty("PelbeRex_DevelopeModel", "FK_Shop2RecommendMethods_Shops", "Shop2RecommendMethods")]
        public EntityCollection<Shop2RecommendMethods> Shop2RecommendMethods
        {
            // Count on the returned collection reflects only the entries loaded or added in this
            // context, not every matching row in the database.
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Shop2RecommendMethods>("PelbeRex_DevelopeModel.FK_Shop2RecommendMethods_Shops", "Shop2RecommendMethods");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Shop2RecommendMethods>("PelbeRex_DevelopeModel.FK_Shop2RecommendMethods_Shops", "Shop2RecommendMethods", value);
                }
            }
        }
    
        [XmlIgnore]
        [SoapIgnore]
        [DataMember()]
        [EdmRelationshipNavigationProperty("PelbeRex_DevelopeModel", "FK_OrderGoods_Stores", "CustomerOrderItem")]
        public EntityCollection<CustomerOrderItem> CustomerOrderItems
        {
            get
            {
                // The relationship name is FK_OrderGoods_Stores and the role name is singular.
                // Both must match the model.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<CustomerOrderItem>("PelbeRex_DevelopeModel.FK_OrderGoods_Stores", "CustomerOrderItem");
            }
            // This setter installs a whole collection. To relate one CustomerOrderItem, Add it to
            // the collection returned by the getter instead.
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<CustomerOrderItem>("PelbeRex_DevelopeModel.FK_OrderGoods_Stores", "CustomerOrderItem", value);
                }
            }
        }
    
        [XmlIgnore]
        [SoapIgnore]
        [DataMember()]
        [EdmRelationshipNavigationProperty("PelbeRex_DevelopeModel", "FK_OrderShops_Shops", "CustomerOrder2Shops")]
        public EntityCollection<CustomerOrder2Shops> CustomerOrder2Shops
        {
            get
            {
                // Entries here come from the FK_OrderShops_Shops relationship.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<CustomerOrder2Shops>("PelbeRex_DevelopeModel.FK_OrderShops_Shops", "CustomerOrder2Shops");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<CustomerOrder2Shops>("PelbeRex_DevelopeModel.FK_OrderShops_Shops", "CustomerOrder2Shops", value);
                }
            }
        }
    
        [XmlIgnore]
        [SoapIgnore]
        [DataMember()]
        [EdmRelationshipNavigationProperty("PelbeRex_DevelopeModel", "FK_PurchaseOrders_Shops", "PurchaseOrder")]
        public EntityCollection<PurchaseOrder> PurchaseOrders
        {
            get
            {
                // Loading this collection for a shop with many orders pulls every PurchaseOrder
                // into the context.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<PurchaseOrder>("PelbeRex_DevelopeModel.FK_PurchaseOrders_Shops", "PurchaseOrder");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<PurchaseOrder>("PelbeRex_DevelopeModel.FK_PurchaseOrders_Shops", "PurchaseOrder", value);
                }
            }
        }
    
        [XmlIgnore]
        [SoapIgnore]
        [DataMember()]
        [EdmRelationshipNavigationProperty("PelbeRex_DevelopeModel", "FK_ReturnOrders_Shops", "ReturnOrder")]
        public EntityCollection<ReturnOrder> ReturnOrders
        {
            get
            {
                // Returns an empty collection, not null, when nothing is loaded.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ReturnOrder>("PelbeRex_DevelopeModel.FK_ReturnOrders_Shops", "ReturnOrder");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ReturnOrder>("PelbeRex_DevelopeModel.FK_ReturnOrders_Shops", "ReturnOrder", value);
                }
            }
        }
    
        [XmlIgnore]
        [SoapIgnore]
        [DataMember()]
        [EdmRelationshipNavigationProperty("PelbeRex_DevelopeModel", "FK_SellerFinanceJournal_Shops", "SellerFinanceJournal")]
        public EntityCollection<SellerFinanceJournal> SellerFinanceJournals
        {
            get
            {
                // Finance entries are reached through this collection only after Load or Include.
                // An unloaded collection reads as empty.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<SellerFinanceJournal>("PelbeRex_DevelopeModel.FK_SellerFinanceJournal_Shops", "SellerFinanceJournal");
            }
            // The last collection setter follows the same rule as the others: null is ignored, and
            // a non-null collection goes to InitializeRelatedCollection.
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<SellerFinanceJournal>("PelbeRex_DevelopeModel.FK_SellerFinanceJournal_Shops", "SellerFinanceJournal", value);
                }
            }
        }

        #endregion


        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Decimal ServiceCharge
        {
            // ServiceCharge returns its field as is. For a Shop from CreateShop, which has no
            // parameter for it, that is 0m until assigned.
            get
            {
                return _ServiceCharge;
            }
            // This setter runs the same steps as the other non-key setters and has no equality
            // check, so writing the current value still reports a change.
            set
            {
                OnServiceChargeChanging(value);
                ReportPropertyChanging("ServiceCharge");
                // The decimal overload of SetValidValue returns the value unchanged. No rounding
                // to a scale happens in the entity, so 1.234m assigned here reads back as 1.234m.
                _ServiceCharge = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "ServiceCharge");
                ReportPropertyChanged("ServiceCharge");
                OnServiceChargeChanged();
            }
        }
        /// <summary>
        /// _ServiceCharge starts at 0m, and that is the value an Added Shop carries to an insert if
        /// ServiceCharge is never assigned.
        /// </summary>
        private global::System.Decimal _ServiceCharge;
        partial void OnServiceChargeChanging(global::System.Decimal value);
        partial void OnServiceChargeChanged();
    }
}
