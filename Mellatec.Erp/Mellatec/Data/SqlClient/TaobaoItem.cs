/*
 * Represents one TaobaoItem entity of the PelbeRex_DevelopeModel model as an Entity Framework
 * EntityObject, with a Guid key, a long run of nullable scalar columns, and links to related
 * entities. Every scalar setter places its field write between ReportPropertyChanging and
 * ReportPropertyChanged, so the context's change tracker records the old value and marks the
 * column modified. Each setter also routes the value through StructuralObject.SetValidValue, which
 * can reject null only for columns declared non-nullable. Navigation members keep no fields of
 * their own: they ask the RelationshipManager for a reference or collection by association and
 * role name, so relationship state lives with the tracker. CreateTaobaoItem sets just the key and
 * leaves every other value null or empty until a caller fills it.
 */
using System.Runtime.Serialization;
using System.ComponentModel;
using System.Data.Entity.Core.Objects.DataClasses;
using System;
using System.Xml.Serialization;

namespace Mellatec.Data.SqlClient
{
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="TaobaoItem")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class TaobaoItem : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new TaobaoItem object.
        /// </summary>
        /// <param name="itemId">Initial value of the ItemId property.</param>
        public static TaobaoItem CreateTaobaoItem(global::System.Guid itemId)
        {
            // The inherited parameterless constructor leaves ItemId at the Guid default, every
            // nullable scalar null, and no related references or collections materialized yet.
            TaobaoItem taobaoItem = new TaobaoItem();
            // Assigning through the property rather than the field runs ItemId's equality guard
            // and change reports. On a new detached object those reports only raise the
            // PropertyChanging and PropertyChanged events, because no context is tracking it yet.
            taobaoItem.ItemId = itemId;
            // The object comes back unattached. It must be added to an ObjectContext before
            // SaveChanges will insert it, and until then it has no EntityKey built from ItemId.
            return taobaoItem;
        }

        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid ItemId
        {
            get
            {
                // Reads the backing field directly; the key is stored, never computed.
                return _ItemId;
            }
            set
            {
                // ItemId is the only setter here guarded by an equality check. For example,
                // setting the same Guid g twice raises one changing/changed pair, while setting
                // Title to the same string twice raises two, because the other setters report
                // unconditionally.
                if (_ItemId != value)
                {
                    // Entity Framework refuses to change a key property once the entity is tracked
                    // in a state other than Added, and throws InvalidOperationException at this
                    // report before the field is touched. The guard above keeps a same-value
                    // assignment from ever reaching this point.
                    ReportPropertyChanging("ItemId");
                    // Guid is a non-nullable value type, so SetValidValue has no null to reject
                    // and hands the value back unchanged.
                    _ItemId = StructuralObject.SetValidValue(value, "ItemId");
                    // Raised only after the field holds the new value, so handlers that read
                    // ItemId back through the getter see the updated key rather than the old one.
                    ReportPropertyChanged("ItemId");
                }
            }
        }
        /// <summary>
        /// Backing field for the key. Writing it directly would skip both change reports, so the
        /// tracker would neither see nor persist the new value.
        /// </summary>
        private global::System.Guid _ItemId;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int64> AfterSaleId
        {
            get
            {
                // Returns null when the column was NULL in the store or the value was never set;
                // the getter only reads the field and never loads anything.
                return _AfterSaleId;
            }
            set
            {
                // Unlike ItemId there is no equality guard here: assigning the value the property
                // already holds still raises the changing and changed reports.
                ReportPropertyChanging("AfterSaleId");
                // For Nullable<long>, SetValidValue accepts both null and any number and returns
                // the value unchanged; no range check applies.
                _AfterSaleId = StructuralObject.SetValidValue(value, "AfterSaleId");
                ReportPropertyChanged("AfterSaleId");
            }
        }
        /// <summary>
        /// Holds null until a value is loaded or assigned. Like every backing field here, it must
        /// change only through its setter to stay visible to change tracking.
        /// </summary>
        private Nullable<global::System.Int64> _AfterSaleId;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ApproveStatus
        {
            get
            {
                return _ApproveStatus;
            }
            set
            {
                ReportPropertyChanging("ApproveStatus");
                // The true argument declares the column nullable, so null is stored as given;
                // passing false would make SetValidValue throw ConstraintException on null. Only
                // nullability is checked: no trimming, case folding or length limit happens here.
                _ApproveStatus = StructuralObject.SetValidValue(value, true, "ApproveStatus");
                ReportPropertyChanged("ApproveStatus");
            }
        }
        /// <summary>
        /// A plain string field; no length limit on the column is checked by this class.
        /// </summary>
        private global::System.String _ApproveStatus;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int64> AuctionPoint
        {
            get
            {
                return _AuctionPoint;
            }
            set
            {
                ReportPropertyChanging("AuctionPoint");
                // Any long is accepted, negative values included; SetValidValue does no range
                // validation for numeric types.
                _AuctionPoint = StructuralObject.SetValidValue(value, "AuctionPoint");
                ReportPropertyChanged("AuctionPoint");
            }
        }
        private Nullable<global::System.Int64> _AuctionPoint;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String AutoFill
        {
            get
            {
                return _AutoFill;
            }
            set
            {
                ReportPropertyChanging("AutoFill");
                // The string is stored as passed. With the true argument, SetValidValue's null
                // check lets null through, and nothing else in the setter alters the text.
                _AutoFill = StructuralObject.SetValidValue(value, true, "AutoFill");
                ReportPropertyChanged("AutoFill");
            }
        }
        private global::System.String _AutoFill;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int64> Cid
        {
            get
            {
                return _Cid;
            }
            set
            {
                ReportPropertyChanging("Cid");
                // Null and zero stay distinct: Cid = 0 stores 0 and is saved as 0, while Cid =
                // null is saved as a database NULL.
                _Cid = StructuralObject.SetValidValue(value, "Cid");
                ReportPropertyChanged("Cid");
            }
        }
        private Nullable<global::System.Int64> _Cid;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int64> CodPostageId
        {
            get
            {
                return _CodPostageId;
            }
            set
            {
                ReportPropertyChanging("CodPostageId");
                // This Int64 is only a number in this class. No navigation is declared for it, so
                // the setter never checks whether a matching row exists.
                _CodPostageId = StructuralObject.SetValidValue(value, "CodPostageId");
                ReportPropertyChanged("CodPostageId");
            }
        }
        private Nullable<global::System.Int64> _CodPostageId;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> Created
        {
            get
            {
                return _Created;
            }
            set
            {
                ReportPropertyChanging("Created");
                // No default is applied: an item from CreateTaobaoItem keeps Created null until
                // some caller assigns it.
                _Created = StructuralObject.SetValidValue(value, "Created");
                ReportPropertyChanged("Created");
            }
        }
        private Nullable<global::System.DateTime> _Created;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DelistTime
        {
            get
            {
                return _DelistTime;
            }
            set
            {
                ReportPropertyChanging("DelistTime");
                // Comparisons on nullable times are lifted. With ListTime null and DelistTime set,
                // ListTime < DelistTime evaluates to false rather than throwing, so callers must
                // test HasValue to tell a missing time from an ordering.
                _DelistTime = StructuralObject.SetValidValue(value, "DelistTime");
                ReportPropertyChanged("DelistTime");
            }
        }
        private Nullable<global::System.DateTime> _DelistTime;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Desc
        {
            get
            {
                return _Desc;
            }
            set
            {
                ReportPropertyChanging("Desc");
                // Accepts null through the true argument, and very long text passes through
                // unchanged because nothing here measures it.
                _Desc = StructuralObject.SetValidValue(value, true, "Desc");
                ReportPropertyChanged("Desc");
            }
        }
        private global::System.String _Desc;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String DetailUrl
        {
            get
            {
                return _DetailUrl;
            }
            set
            {
                ReportPropertyChanging("DetailUrl");
                // Kept as text: no parsing into Uri and no format check happen, so any string,
                // well-formed or not, is stored.
                _DetailUrl = StructuralObject.SetValidValue(value, true, "DetailUrl");
                ReportPropertyChanged("DetailUrl");
            }
        }
        private global::System.String _DetailUrl;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> EmsFee
        {
            get
            {
                return _EmsFee;
            }
            set
            {
                ReportPropertyChanging("EmsFee");
                // Decimal values pass through without rounding: assigning 10.005m leaves 10.005m
                // in the field, and this setter imposes no scale.
                _EmsFee = StructuralObject.SetValidValue(value, "EmsFee");
                ReportPropertyChanged("EmsFee");
            }
        }
        private Nullable<global::System.Decimal> _EmsFee;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> ExpressFee
        {
            get
            {
                return _ExpressFee;
            }
            set
            {
                ReportPropertyChanging("ExpressFee");
                // Sums over the fee columns are lifted: EmsFee 8m plus ExpressFee 12m gives 20m,
                // but if either is null the sum is null. GetValueOrDefault() turns a null into 0
                // first.
                _ExpressFee = StructuralObject.SetValidValue(value, "ExpressFee");
                ReportPropertyChanged("ExpressFee");
            }
        }
        private Nullable<global::System.Decimal> _ExpressFee;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Features
        {
            get
            {
                return _Features;
            }
            set
            {
                ReportPropertyChanging("Features");
                // Stored as one opaque string; any internal structure is neither parsed nor
                // validated here.
                _Features = StructuralObject.SetValidValue(value, true, "Features");
                ReportPropertyChanged("Features");
            }
        }
        private global::System.String _Features;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String FreightPayer
        {
            get
            {
                return _FreightPayer;
            }
            set
            {
                ReportPropertyChanging("FreightPayer");
                // No fixed set of allowed values is enforced by this setter; any string or null is
                // stored.
                _FreightPayer = StructuralObject.SetValidValue(value, true, "FreightPayer");
                ReportPropertyChanged("FreightPayer");
            }
        }
        private global::System.String _FreightPayer;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String GlobalStockType
        {
            get
            {
                return _GlobalStockType;
            }
            set
            {
                ReportPropertyChanging("GlobalStockType");
                // Same nullable-string handling as the other text columns; whatever the caller
                // assigns reaches the field unchanged.
                _GlobalStockType = StructuralObject.SetValidValue(value, true, "GlobalStockType");
                ReportPropertyChanged("GlobalStockType");
            }
        }
        private global::System.String _GlobalStockType;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> HasDiscount
        {
            get
            {
                return _HasDiscount;
            }
            set
            {
                ReportPropertyChanging("HasDiscount");
                // A bool? has three states. HasDiscount == true is false both when the value is
                // false and when it is null, so a test for "not discounted" written as == false
                // misses the null rows.
                _HasDiscount = StructuralObject.SetValidValue(value, "HasDiscount");
                ReportPropertyChanged("HasDiscount");
            }
        }
        private Nullable<global::System.Boolean> _HasDiscount;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> HasInvoice
        {
            get
            {
                return _HasInvoice;
            }
            set
            {
                ReportPropertyChanging("HasInvoice");
                // Assigning false writes an explicit false. Only null leaves the column NULL, so
                // resetting to unknown requires assigning null.
                _HasInvoice = StructuralObject.SetValidValue(value, "HasInvoice");
                ReportPropertyChanged("HasInvoice");
            }
        }
        private Nullable<global::System.Boolean> _HasInvoice;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> HasShowcase
        {
            get
            {
                return _HasShowcase;
            }
            set
            {
                ReportPropertyChanging("HasShowcase");
                // Reading HasShowcase.Value throws InvalidOperationException when the flag is
                // null, while GetValueOrDefault() returns false instead.
                _HasShowcase = StructuralObject.SetValidValue(value, "HasShowcase");
                ReportPropertyChanged("HasShowcase");
            }
        }
        private Nullable<global::System.Boolean> _HasShowcase;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> HasWarranty
        {
            get
            {
                return _HasWarranty;
            }
            set
            {
                ReportPropertyChanging("HasWarranty");
                _HasWarranty = StructuralObject.SetValidValue(value, "HasWarranty");
                ReportPropertyChanged("HasWarranty");
            }
        }
        private Nullable<global::System.Boolean> _HasWarranty;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Increment
        {
            get
            {
                return _Increment;
            }
            set
            {
                ReportPropertyChanging("Increment");
                // Typed as string, so arithmetic on it needs parsing by the caller; nothing here
                // checks that the text is numeric.
                _Increment = StructuralObject.SetValidValue(value, true, "Increment");
                ReportPropertyChanged("Increment");
            }
        }
        private global::System.String _Increment;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int64> InnerShopAuctionTemplateId
        {
            get
            {
                return _InnerShopAuctionTemplateId;
            }
            set
            {
                ReportPropertyChanging("InnerShopAuctionTemplateId");
                // Stored independently of OuterShopAuctionTemplateId and of the string TemplateId;
                // the setter neither relates nor cross-checks them.
                _InnerShopAuctionTemplateId = StructuralObject.SetValidValue(value, "InnerShopAuctionTemplateId");
                ReportPropertyChanged("InnerShopAuctionTemplateId");
            }
        }
        private Nullable<global::System.Int64> _InnerShopAuctionTemplateId;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String InputPids
        {
            get
            {
                return _InputPids;
            }
            set
            {
                ReportPropertyChanging("InputPids");
                // Held as one string. If a caller packs several values into it, the format is the
                // caller's own, because nothing here splits or checks it.
                _InputPids = StructuralObject.SetValidValue(value, true, "InputPids");
                ReportPropertyChanged("InputPids");
            }
        }
        private global::System.String _InputPids;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String InputStr
        {
            get
            {
                return _InputStr;
            }
            set
            {
                ReportPropertyChanging("InputStr");
                // Another free-text column; null and any text are accepted without inspection.
                _InputStr = StructuralObject.SetValidValue(value, true, "InputStr");
                ReportPropertyChanged("InputStr");
            }
        }
        private global::System.String _InputStr;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> Is3D
        {
            get
            {
                return _Is3D;
            }
            set
            {
                ReportPropertyChanging("Is3D");
                // Nullable flag like the others. Code that needs a plain bool must choose how null
                // counts, for example with GetValueOrDefault().
                _Is3D = StructuralObject.SetValidValue(value, "Is3D");
                ReportPropertyChanged("Is3D");
            }
        }
        private Nullable<global::System.Boolean> _Is3D;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> IsEx
        {
            get
            {
                return _IsEx;
            }
            set
            {
                ReportPropertyChanging("IsEx");
                _IsEx = StructuralObject.SetValidValue(value, "IsEx");
                ReportPropertyChanged("IsEx");
            }
        }
        private Nullable<global::System.Boolean> _IsEx;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int64> IsFenxiao
        {
            get
            {
                return _IsFenxiao;
            }
            set
            {
                ReportPropertyChanging("IsFenxiao");
                // Typed as Int64?, not bool, so tests compare numbers. IsFenxiao == 1 is false
                // both for 0 and for null, and a plain if (IsFenxiao) does not compile.
                _IsFenxiao = StructuralObject.SetValidValue(value, "IsFenxiao");
                ReportPropertyChanged("IsFenxiao");
            }
        }
        private Nullable<global::System.Int64> _IsFenxiao;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> IsLightningConsignment
        {
            get
            {
                return _IsLightningConsignment;
            }
            set
            {
                ReportPropertyChanging("IsLightningConsignment");
                _IsLightningConsignment = StructuralObject.SetValidValue(value, "IsLightningConsignment");
                ReportPropertyChanged("IsLightningConsignment");
            }
        }
        private Nullable<global::System.Boolean> _IsLightningConsignment;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> IsPrepay
        {
            get
            {
                return _IsPrepay;
            }
            set
            {
                ReportPropertyChanging("IsPrepay");
                // Stored and reported like every other bool? flag. Toggling it with !IsPrepay
                // keeps null as null, because the lifted negation of null is null.
                _IsPrepay = StructuralObject.SetValidValue(value, "IsPrepay");
                ReportPropertyChanged("IsPrepay");
            }
        }
        private Nullable<global::System.Boolean> _IsPrepay;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> IsTaobao
        {
            get
            {
                return _IsTaobao;
            }
            set
            {
                ReportPropertyChanging("IsTaobao");
                _IsTaobao = StructuralObject.SetValidValue(value, "IsTaobao");
                ReportPropertyChanged("IsTaobao");
            }
        }
        private Nullable<global::System.Boolean> _IsTaobao;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> IsTiming
        {
            get
            {
                return _IsTiming;
            }
            set
            {
                ReportPropertyChanging("IsTiming");
                // Each assignment, even of the current value, marks this column modified for an
                // attached entity, because there is no equality guard.
                _IsTiming = StructuralObject.SetValidValue(value, "IsTiming");
                ReportPropertyChanged("IsTiming");
            }
        }
        private Nullable<global::System.Boolean> _IsTiming;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> IsVirtual
        {
            get
            {
                return _IsVirtual;
            }
            set
            {
                ReportPropertyChanging("IsVirtual");
                _IsVirtual = StructuralObject.SetValidValue(value, "IsVirtual");
                ReportPropertyChanged("IsVirtual");
            }
        }
        private Nullable<global::System.Boolean> _IsVirtual;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> IsXinpin
        {
            get
            {
                return _IsXinpin;
            }
            set
            {
                ReportPropertyChanging("IsXinpin");
                // Three-state flag; nothing ties it to the other Is* columns, so any combination
                // of them can be stored.
                _IsXinpin = StructuralObject.SetValidValue(value, "IsXinpin");
                ReportPropertyChanged("IsXinpin");
            }
        }
        private Nullable<global::System.Boolean> _IsXinpin;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> ListTime
        {
            get
            {
                return _ListTime;
            }
            set
            {
                ReportPropertyChanging("ListTime");
                // ListTime, DelistTime, Created and Modified are independent nullable columns. The
                // setter enforces no ordering between them, so a DelistTime earlier than ListTime
                // is stored as given.
                _ListTime = StructuralObject.SetValidValue(value, "ListTime");
                ReportPropertyChanged("ListTime");
            }
        }
        private Nullable<global::System.DateTime> _ListTime;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> Modified
        {
            get
            {
                return _Modified;
            }
            set
            {
                ReportPropertyChanging("Modified");
                // Not updated automatically when other properties change; it changes only when a
                // caller assigns it.
                _Modified = StructuralObject.SetValidValue(value, "Modified");
                ReportPropertyChanged("Modified");
            }
        }
        private Nullable<global::System.DateTime> _Modified;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Nick
        {
            get
            {
                return _Nick;
            }
            set
            {
                ReportPropertyChanging("Nick");
                // Nullable text stored exactly as assigned.
                _Nick = StructuralObject.SetValidValue(value, true, "Nick");
                ReportPropertyChanged("Nick");
            }
        }
        private global::System.String _Nick;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int64> Num
        {
            get
            {
                return _Num;
            }
            set
            {
                ReportPropertyChanging("Num");
                // Lifted arithmetic keeps null: with Num null, Num = Num + 1 leaves it null
                // instead of producing 1, so counters need Num.GetValueOrDefault() + 1.
                _Num = StructuralObject.SetValidValue(value, "Num");
                ReportPropertyChanged("Num");
            }
        }
        private Nullable<global::System.Int64> _Num;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int64> NumIid
        {
            get
            {
                return _NumIid;
            }
            set
            {
                ReportPropertyChanging("NumIid");
                // Separate from the ItemId key. It is nullable and nothing in this class requires
                // it to be unique, so within this code two items may carry the same NumIid.
                _NumIid = StructuralObject.SetValidValue(value, "NumIid");
                ReportPropertyChanged("NumIid");
            }
        }
        private Nullable<global::System.Int64> _NumIid;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> OneStation
        {
            get
            {
                return _OneStation;
            }
            set
            {
                ReportPropertyChanging("OneStation");
                // Nullable flag with no link to any other column in this class.
                _OneStation = StructuralObject.SetValidValue(value, "OneStation");
                ReportPropertyChanged("OneStation");
            }
        }
        private Nullable<global::System.Boolean> _OneStation;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String OuterId
        {
            get
            {
                return _OuterId;
            }
            set
            {
                ReportPropertyChanging("OuterId");
                // Nullable text with no uniqueness or format rule applied here.
                _OuterId = StructuralObject.SetValidValue(value, true, "OuterId");
                ReportPropertyChanged("OuterId");
            }
        }
        private global::System.String _OuterId;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int64> OuterShopAuctionTemplateId
        {
            get
            {
                return _OuterShopAuctionTemplateId;
            }
            set
            {
                ReportPropertyChanging("OuterShopAuctionTemplateId");
                _OuterShopAuctionTemplateId = StructuralObject.SetValidValue(value, "OuterShopAuctionTemplateId");
                ReportPropertyChanged("OuterShopAuctionTemplateId");
            }
        }
        private Nullable<global::System.Int64> _OuterShopAuctionTemplateId;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String PicUrl
        {
            get
            {
                return _PicUrl;
            }
            set
            {
                ReportPropertyChanging("PicUrl");
                // Stored as plain text, like DetailUrl; it is not fetched or validated as an
                // address.
                _PicUrl = StructuralObject.SetValidValue(value, true, "PicUrl");
                ReportPropertyChanged("PicUrl");
            }
        }
        private global::System.String _PicUrl;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> PostFee
        {
            get
            {
                return _PostFee;
            }
            set
            {
                ReportPropertyChanging("PostFee");
                // Same lifted behaviour as EmsFee and ExpressFee: any fee total that includes a
                // null PostFee is null.
                _PostFee = StructuralObject.SetValidValue(value, "PostFee");
                ReportPropertyChanged("PostFee");
            }
        }
        private Nullable<global::System.Decimal> _PostFee;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int64> PostageId
        {
            get
            {
                return _PostageId;
            }
            set
            {
                ReportPropertyChanging("PostageId");
                // A bare Int64 identifier; no navigation property in this class resolves it.
                _PostageId = StructuralObject.SetValidValue(value, "PostageId");
                ReportPropertyChanged("PostageId");
            }
        }
        private Nullable<global::System.Int64> _PostageId;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> Price
        {
            get
            {
                return _Price;
            }
            set
            {
                ReportPropertyChanging("Price");
                // Combining with Num lifts to decimal?: Price 12.50m times Num 3 gives 37.50m, and
                // a null in either operand gives null, so totals must decide explicitly how
                // missing values count.
                _Price = StructuralObject.SetValidValue(value, "Price");
                ReportPropertyChanged("Price");
            }
        }
        private Nullable<global::System.Decimal> _Price;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int64> ProductId
        {
            get
            {
                return _ProductId;
            }
            set
            {
                ReportPropertyChanging("ProductId");
                // Nullable long kept apart from NumIid and ItemId; no relation between them is
                // enforced here.
                _ProductId = StructuralObject.SetValidValue(value, "ProductId");
                ReportPropertyChanged("ProductId");
            }
        }
        private Nullable<global::System.Int64> _ProductId;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String PromotedService
        {
            get
            {
                return _PromotedService;
            }
            set
            {
                ReportPropertyChanging("PromotedService");
                // Free text accepted as is, null included.
                _PromotedService = StructuralObject.SetValidValue(value, true, "PromotedService");
                ReportPropertyChanged("PromotedService");
            }
        }
        private global::System.String _PromotedService;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String PropertyAlias
        {
            get
            {
                return _PropertyAlias;
            }
            set
            {
                ReportPropertyChanging("PropertyAlias");
                // Stored independently of Props and PropsName; editing one does not update the
                // others.
                _PropertyAlias = StructuralObject.SetValidValue(value, true, "PropertyAlias");
                ReportPropertyChanged("PropertyAlias");
            }
        }
        private global::System.String _PropertyAlias;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Props
        {
            get
            {
                return _Props;
            }
            set
            {
                ReportPropertyChanging("Props");
                // Props and PropsName are two separate strings; setting one neither changes nor
                // checks the other.
                _Props = StructuralObject.SetValidValue(value, true, "Props");
                ReportPropertyChanged("Props");
            }
        }
        private global::System.String _Props;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String PropsName
        {
            get
            {
                return _PropsName;
            }
            set
            {
                ReportPropertyChanging("PropsName");
                _PropsName = StructuralObject.SetValidValue(value, true, "PropsName");
                ReportPropertyChanged("PropsName");
            }
        }
        private global::System.String _PropsName;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int64> Score
        {
            get
            {
                return _Score;
            }
            set
            {
                ReportPropertyChanging("Score");
                // Any long or null is stored. Lifted arithmetic on it yields null whenever the
                // score is missing.
                _Score = StructuralObject.SetValidValue(value, "Score");
                ReportPropertyChanged("Score");
            }
        }
        private Nullable<global::System.Int64> _Score;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String SecondKill
        {
            get
            {
                return _SecondKill;
            }
            set
            {
                ReportPropertyChanging("SecondKill");
                // Typed as string, not bool, so a flag-like test needs a string comparison by the
                // caller.
                _SecondKill = StructuralObject.SetValidValue(value, true, "SecondKill");
                ReportPropertyChanged("SecondKill");
            }
        }
        private global::System.String _SecondKill;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> SellPromise
        {
            get
            {
                return _SellPromise;
            }
            set
            {
                ReportPropertyChanging("SellPromise");
                // Nullable flag; null is distinct from false in both memory and the database.
                _SellPromise = StructuralObject.SetValidValue(value, "SellPromise");
                ReportPropertyChanged("SellPromise");
            }
        }
        private Nullable<global::System.Boolean> _SellPromise;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String SellerCids
        {
            get
            {
                return _SellerCids;
            }
            set
            {
                ReportPropertyChanging("SellerCids");
                // A single string despite the plural name. Any list inside it is neither split nor
                // validated here.
                _SellerCids = StructuralObject.SetValidValue(value, true, "SellerCids");
                ReportPropertyChanged("SellerCids");
            }
        }
        private global::System.String _SellerCids;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String StuffStatus
        {
            get
            {
                return _StuffStatus;
            }
            set
            {
                ReportPropertyChanging("StuffStatus");
                // Text column with no allowed-value check in the setter.
                _StuffStatus = StructuralObject.SetValidValue(value, true, "StuffStatus");
                ReportPropertyChanged("StuffStatus");
            }
        }
        private global::System.String _StuffStatus;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int64> SubStock
        {
            get
            {
                return _SubStock;
            }
            set
            {
                ReportPropertyChanging("SubStock");
                // Nullable long; zero and null stay distinct, as with Cid.
                _SubStock = StructuralObject.SetValidValue(value, "SubStock");
                ReportPropertyChanged("SubStock");
            }
        }
        private Nullable<global::System.Int64> _SubStock;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String TemplateId
        {
            get
            {
                return _TemplateId;
            }
            set
            {
                ReportPropertyChanging("TemplateId");
                // A string, unlike the Int64 template identifiers above, so comparing it with them
                // needs a conversion by the caller.
                _TemplateId = StructuralObject.SetValidValue(value, true, "TemplateId");
                ReportPropertyChanged("TemplateId");
            }
        }
        private global::System.String _TemplateId;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Title
        {
            get
            {
                return _Title;
            }
            set
            {
                ReportPropertyChanging("Title");
                // Nullable text; an empty title and a missing title are different stored values.
                _Title = StructuralObject.SetValidValue(value, true, "Title");
                ReportPropertyChanged("Title");
            }
        }
        private global::System.String _Title;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Type
        {
            get
            {
                return _Type;
            }
            set
            {
                ReportPropertyChanging("Type");
                // A string-valued column; no conversion to or from any enumeration happens in this
                // setter.
                _Type = StructuralObject.SetValidValue(value, true, "Type");
                ReportPropertyChanged("Type");
            }
        }
        private global::System.String _Type;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int64> ValidThru
        {
            get
            {
                return _ValidThru;
            }
            set
            {
                ReportPropertyChanging("ValidThru");
                // Typed as Int64?, not a date, so whether it means a duration or a timestamp is
                // left to the caller; no unit is recorded here.
                _ValidThru = StructuralObject.SetValidValue(value, "ValidThru");
                ReportPropertyChanged("ValidThru");
            }
        }
        private Nullable<global::System.Int64> _ValidThru;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> Violation
        {
            get
            {
                return _Violation;
            }
            set
            {
                ReportPropertyChanging("Violation");
                // Three-state flag like the others, reported as modified on every assignment.
                _Violation = StructuralObject.SetValidValue(value, "Violation");
                ReportPropertyChanged("Violation");
            }
        }
        private Nullable<global::System.Boolean> _Violation;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> Volume
        {
            get
            {
                return _Volume;
            }
            set
            {
                ReportPropertyChanging("Volume");
                // Typed as bool? despite the name, so it holds only null, true or false, never a
                // count.
                _Volume = StructuralObject.SetValidValue(value, "Volume");
                ReportPropertyChanged("Volume");
            }
        }
        private Nullable<global::System.Boolean> _Volume;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String WapDesc
        {
            get
            {
                return _WapDesc;
            }
            set
            {
                ReportPropertyChanging("WapDesc");
                // Kept separately from Desc; setting one never copies into the other.
                _WapDesc = StructuralObject.SetValidValue(value, true, "WapDesc");
                ReportPropertyChanged("WapDesc");
            }
        }
        private global::System.String _WapDesc;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String WapDetailUrl
        {
            get
            {
                return _WapDetailUrl;
            }
            set
            {
                ReportPropertyChanging("WapDetailUrl");
                // Plain text beside DetailUrl, with neither one derived from the other.
                _WapDetailUrl = StructuralObject.SetValidValue(value, true, "WapDetailUrl");
                ReportPropertyChanged("WapDetailUrl");
            }
        }
        private global::System.String _WapDetailUrl;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> WwStatus
        {
            get
            {
                return _WwStatus;
            }
            set
            {
                ReportPropertyChanging("WwStatus");
                // Nullable flag; GetValueOrDefault() gives false for the null case.
                _WwStatus = StructuralObject.SetValidValue(value, "WwStatus");
                ReportPropertyChanged("WwStatus");
            }
        }
        private Nullable<global::System.Boolean> _WwStatus;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Guid> DescModuleInfoId
        {
            get
            {
                return _DescModuleInfoId;
            }
            set
            {
                ReportPropertyChanging("DescModuleInfoId");
                // This scalar and the DescModuleInfo navigation below are separate members in this
                // class. The setter only stores the Guid and reports it, and it does not call the
                // relationship manager itself.
                _DescModuleInfoId = StructuralObject.SetValidValue(value, "DescModuleInfoId");
                ReportPropertyChanged("DescModuleInfoId");
            }
        }
        private Nullable<global::System.Guid> _DescModuleInfoId;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Guid> FoodSecurityId
        {
            get
            {
                return _FoodSecurityId;
            }
            set
            {
                ReportPropertyChanging("FoodSecurityId");
                // Null means no Guid is stored; nothing here checks that a non-null value matches
                // an existing row.
                _FoodSecurityId = StructuralObject.SetValidValue(value, "FoodSecurityId");
                ReportPropertyChanged("FoodSecurityId");
            }
        }
        private Nullable<global::System.Guid> _FoodSecurityId;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Guid> LocalityLifeId
        {
            get
            {
                return _LocalityLifeId;
            }
            set
            {
                ReportPropertyChanging("LocalityLifeId");
                // Same pattern as DescModuleInfoId: a nullable Guid stored and reported beside,
                // but separate from, the LocalityLife navigation member.
                _LocalityLifeId = StructuralObject.SetValidValue(value, "LocalityLifeId");
                ReportPropertyChanged("LocalityLifeId");
            }
        }
        private Nullable<global::System.Guid> _LocalityLifeId;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Guid> LocationId
        {
            get
            {
                return _LocationId;
            }
            set
            {
                ReportPropertyChanging("LocationId");
                // Nullable Guid stored as given; the Location navigation member below is read and
                // written through the relationship manager instead.
                _LocationId = StructuralObject.SetValidValue(value, "LocationId");
                ReportPropertyChanged("LocationId");
            }
        }
        /// <summary>
        /// Last scalar backing field. The navigation members that follow keep no fields, so these
        /// fields hold all of the entity's own column state.
        /// </summary>
        private Nullable<global::System.Guid> _LocationId;

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_TaobaoItems_DescModuleInfos", "DescModuleInfo")]
        public DescModuleInfo DescModuleInfo
        {
            // XmlIgnore and SoapIgnore keep XmlSerializer and SOAP formatters from following this
            // link, while DataMember still lets DataContractSerializer include it. The class's
            // IsReference setting lets a graph that links back to this item serialize each object
            // once.
            get
            {
                // Looks up the reference by association name and role on every read. Value is null
                // when no related DescModuleInfo is currently held, and whether reading it
                // triggers a load depends on the context's lazy-loading option.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<DescModuleInfo>("PelbeRex_DevelopeModel.FK_TaobaoItems_DescModuleInfos", "DescModuleInfo").Value;
            }
            // Assigning an entity links the two and lets the tracker record the new relationship;
            // assigning null removes the link. Nothing is cached locally, so the next get reads
            // the same relationship state.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<DescModuleInfo>("PelbeRex_DevelopeModel.FK_TaobaoItems_DescModuleInfos", "DescModuleInfo").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<DescModuleInfo> DescModuleInfoReference
        {
            get
            {
                // Exposes the EntityReference itself, which callers use for Load(), IsLoaded or
                // EntityKey rather than for the entity. Browsable(false) hides it from property
                // grids, while DataMember keeps it serialized.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<DescModuleInfo>("PelbeRex_DevelopeModel.FK_TaobaoItems_DescModuleInfos", "DescModuleInfo");
            }
            set
            {
                // A null value is ignored, so an absent member during deserialization leaves the
                // relationship manager's own reference in place; a non-null one is installed with
                // InitializeRelatedReference.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<DescModuleInfo>("PelbeRex_DevelopeModel.FK_TaobaoItems_DescModuleInfos", "DescModuleInfo", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_TaobaoItems_FoodSecuritys", "FoodSecurity")]
        public FoodSecurity FoodSecurity
        {
            get
            {
                // Read through the same association-name lookup. The string must match the model
                // metadata exactly, because a wrong name fails only at run time, when the
                // relationship manager cannot find it.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<FoodSecurity>("PelbeRex_DevelopeModel.FK_TaobaoItems_FoodSecuritys", "FoodSecurity").Value;
            }
            // Setting the value to null clears the link without deleting the FoodSecurity row;
            // deletion is a separate operation on the context.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<FoodSecurity>("PelbeRex_DevelopeModel.FK_TaobaoItems_FoodSecuritys", "FoodSecurity").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<FoodSecurity> FoodSecurityReference
        {
            get
            {
                // Reference handle for FoodSecurity. Its EntityKey can describe the link even when
                // the related entity itself is not loaded.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<FoodSecurity>("PelbeRex_DevelopeModel.FK_TaobaoItems_FoodSecuritys", "FoodSecurity");
            }
            set
            {
                // Ignores null, so a serializer that assigns null cannot wipe the existing
                // reference object; a non-null reference goes to InitializeRelatedReference.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<FoodSecurity>("PelbeRex_DevelopeModel.FK_TaobaoItems_FoodSecuritys", "FoodSecurity", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_ItemImgs_TaobaoItems", "ItemImg")]
        public EntityCollection<ItemImg> ItemImgs
        {
            get
            {
                // Returns the relationship manager's EntityCollection for the one-to-many link.
                // The getter never returns null, and Count reflects only images already loaded or
                // attached, not what the store holds.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ItemImg>("PelbeRex_DevelopeModel.FK_ItemImgs_TaobaoItems", "ItemImg");
            }
            set
            {
                // Null is skipped; a non-null collection is bound to this item through
                // InitializeRelatedCollection.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ItemImg>("PelbeRex_DevelopeModel.FK_ItemImgs_TaobaoItems", "ItemImg", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_ItemSkus_TaobaoItems", "ItemSku")]
        public EntityCollection<ItemSku> ItemSkus
        {
            get
            {
                // Items added to ItemSkus are linked to this item through the
                // FK_ItemSkus_TaobaoItems association, and the tracker records each add or remove
                // as a relationship change.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ItemSku>("PelbeRex_DevelopeModel.FK_ItemSkus_TaobaoItems", "ItemSku");
            }
            set
            {
                // Same null guard as ItemImgs: null leaves the current collection in place.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ItemSku>("PelbeRex_DevelopeModel.FK_ItemSkus_TaobaoItems", "ItemSku", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_ItemVideos_TaobaoItems", "ItemVideo")]
        public EntityCollection<ItemVideo> ItemVideos
        {
            get
            {
                // Videos follow the same pattern as images and SKUs: one collection per item,
                // fetched by association and role name. Filling it from the store needs Load() or
                // an Include in the query.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ItemVideo>("PelbeRex_DevelopeModel.FK_ItemVideos_TaobaoItems", "ItemVideo");
            }
            set
            {
                // Null is ignored; a non-null collection is handed to InitializeRelatedCollection.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ItemVideo>("PelbeRex_DevelopeModel.FK_ItemVideos_TaobaoItems", "ItemVideo", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_TaobaoItems_LocalityLifes", "LocalityLife")]
        public LocalityLife LocalityLife
        {
            get
            {
                // Optional single reference. A null Value means no linked row is present in
                // memory, not necessarily that none exists in the store.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LocalityLife>("PelbeRex_DevelopeModel.FK_TaobaoItems_LocalityLifes", "LocalityLife").Value;
            }
            // Changing the linked entity here is tracked as a relationship change; the
            // LocalityLifeId scalar above is a separate member of this class.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LocalityLife>("PelbeRex_DevelopeModel.FK_TaobaoItems_LocalityLifes", "LocalityLife").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<LocalityLife> LocalityLifeReference
        {
            get
            {
                // Reference handle for LocalityLife, used to load it explicitly or to read its key
                // without loading.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LocalityLife>("PelbeRex_DevelopeModel.FK_TaobaoItems_LocalityLifes", "LocalityLife");
            }
            set
            {
                // Null leaves the existing reference untouched; anything else is bound with
                // InitializeRelatedReference.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<LocalityLife>("PelbeRex_DevelopeModel.FK_TaobaoItems_LocalityLifes", "LocalityLife", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_TaobaoItems_Locations", "Location")]
        public Location Location
        {
            get
            {
                // Resolves like the other single references; each read returns whatever entity the
                // reference holds at that moment.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Location>("PelbeRex_DevelopeModel.FK_TaobaoItems_Locations", "Location").Value;
            }
            // Links this item to the given Location, or unlinks it when null, through the
            // relationship manager rather than any local field.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Location>("PelbeRex_DevelopeModel.FK_TaobaoItems_Locations", "Location").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Location> LocationReference
        {
            get
            {
                // Reference handle for Location, used for explicit loading or for reading the
                // linked key.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Location>("PelbeRex_DevelopeModel.FK_TaobaoItems_Locations", "Location");
            }
            set
            {
                // Null is ignored; a non-null reference is bound through
                // InitializeRelatedReference.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Location>("PelbeRex_DevelopeModel.FK_TaobaoItems_Locations", "Location", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_PropImgs_TaobaoItems", "PropImg")]
        public EntityCollection<PropImg> PropImgs
        {
            get
            {
                // Property images of this item. The getter returns the EntityCollection from the
                // relationship manager, so adds and removes made on it are tracked.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<PropImg>("PelbeRex_DevelopeModel.FK_PropImgs_TaobaoItems", "PropImg");
            }
            set
            {
                // Same null guard as the other collections; a non-null collection is attached
                // through InitializeRelatedCollection.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<PropImg>("PelbeRex_DevelopeModel.FK_PropImgs_TaobaoItems", "PropImg", value);
                }
            }
        }

        #endregion
    }
}
