/*
 * Defines an Entity Framework entity that maps one row of the model's Taobao_Products type to a
 * change-tracked .NET object. Each mapped column is a public property over a private backing
 * field. Every setter passes the value through StructuralObject.SetValidValue, between
 * ReportPropertyChanging and ReportPropertyChanged, so a tracking context sees the edit. Eleven
 * properties form the entity key and are required; the other twelve are nullable. The static
 * factory fills only the eleven key values and leaves the nullable columns at null until they are
 * assigned.
 */
using System;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;
namespace Mellatec.Data.SqlClient
{
    #region Entities
    /// <summary>
    /// IsReference = true makes the data contract serializer keep object identity, so an entity
    /// reached twice in one graph is written once and referenced after that.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference = true)]
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="Taobao_Products")]
    public class Taobao_Products : EntityObject
    {
        #region Factory Method
        /// <summary>
        /// Create a new Taobao_Products object.
        /// </summary>
        /// <param name="cid">Initial value of Cid.</param>
        /// <param name="productId">Initial value of ProductId.</param>
        /// <param name="proTitle">Initial value of ProTitle.</param>
        /// <param name="num">Initial value of Num.</param>
        /// <param name="locationState">Initial value of LocationState.</param>
        /// <param name="locationCity">Initial value of LocationCity.</param>
        /// <param name="freightPayer">Initial value of FreightPayer.</param>
        /// <param name="hasInvoice">Initial value of HasInvoice.</param>
        /// <param name="hasWarranty">Initial value of HasWarranty.</param>
        /// <param name="hasDiscount">Initial value of HasDiscount.</param>
        /// <param name="validThru">Initial value of ValidThru.</param>
        public static Taobao_Products CreateTaobao_Products(global::System.Int64 cid, global::System.Int32 productId, global::System.String proTitle, global::System.Int64 num, global::System.String locationState, global::System.String locationCity, global::System.String freightPayer, global::System.Boolean hasInvoice, global::System.Boolean hasWarranty, global::System.Boolean hasDiscount, global::System.Int64 validThru)
        {
            // The parameterless constructor leaves every backing field at its default (0, false or
            // null), so each assignment below runs through the public setter and its
            // notifications. A key setter whose argument equals that default, such as cid 0 or
            // hasInvoice false, returns without doing anything.
            Taobao_Products taobao_Products = new Taobao_Products();
            taobao_Products.Cid = cid;
            taobao_Products.ProductId = productId;
            // Because _ProTitle starts as null, a null proTitle makes the setter's inequality
            // check false, so SetValidValue is never reached and the field stays null without an
            // error. The same holds for the other three required strings. A non-null value,
            // including an empty string, is stored.
            taobao_Products.ProTitle = proTitle;
            taobao_Products.Num = num;
            taobao_Products.LocationState = locationState;
            taobao_Products.LocationCity = locationCity;
            taobao_Products.FreightPayer = freightPayer;
            taobao_Products.HasInvoice = hasInvoice;
            taobao_Products.HasWarranty = hasWarranty;
            taobao_Products.HasDiscount = hasDiscount;
            // ValidThru is the last key member assigned; once it is set, all eleven key properties
            // hold the caller's values and the object is returned without being attached to any
            // context.
            taobao_Products.ValidThru = validThru;
            return taobao_Products;
        }
        #endregion
        #region Primitive Properties

        /// <summary>
        /// Cid is one of eleven key properties that together form a composite entity key. Two rows
        /// are the same entity only when all eleven values match, including the four strings and
        /// the three Boolean flags.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = true, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.Int64 Cid
        {
            get { return _Cid; }
            set
            {
                // Key setters skip the whole notify-and-store sequence when the new value equals
                // the current one, so reassigning an unchanged key raises no events. On an entity
                // tracked by a context, Entity Framework refuses a change of a key value to
                // something different.
                if (_Cid != value)
                {
                    ReportPropertyChanging("Cid");
                    // For a non-nullable value type SetValidValue returns the value as given, so
                    // this just stores it between the two notifications. ReportPropertyChanging
                    // has to run before the field changes so the tracker can capture the old
                    // value.
                    _Cid = StructuralObject.SetValidValue(value, "Cid");
                    ReportPropertyChanged("Cid");
                }
            }
        }
        private global::System.Int64 _Cid;

        /// <summary>
        /// Nullable, non-key properties have no equality check. Every assignment, even of the same
        /// value, raises both notifications and so marks the column as modified on a tracked
        /// entity.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public global::System.String StuffStatus
        {
            get { return _StuffStatus; }
            set
            {
                ReportPropertyChanging("StuffStatus");
                // The true argument tells SetValidValue that null is allowed, so a null status is
                // stored as is instead of throwing.
                _StuffStatus = StructuralObject.SetValidValue(value, true, "StuffStatus");
                ReportPropertyChanged("StuffStatus");
            }
        }
        private global::System.String _StuffStatus;

        [EdmScalarPropertyAttribute(EntityKeyProperty = true, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.Int32 ProductId
        {
            get { return _ProductId; }
            set
            {
                if (_ProductId != value)
                {
                    ReportPropertyChanging("ProductId");
                    _ProductId = StructuralObject.SetValidValue(value, "ProductId");
                    ReportPropertyChanged("ProductId");
                }
            }
        }
        private global::System.Int32 _ProductId;

        /// <summary>
        /// ProTitle is a required string inside the key, so its text takes part in entity identity
        /// just like the numeric ids.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = true, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.String ProTitle
        {
            get { return _ProTitle; }
            set
            {
                if (_ProTitle != value)
                {
                    ReportPropertyChanging("ProTitle");
                    // Passing false makes SetValidValue throw a ConstraintException when a null
                    // reaches it. That happens only when the current field is non-null and the
                    // caller assigns null; null over null is skipped by the check above.
                    _ProTitle = StructuralObject.SetValidValue(value, false, "ProTitle");
                    ReportPropertyChanged("ProTitle");
                }
            }
        }
        private global::System.String _ProTitle;

        /// <summary>
        /// Num is a 64-bit key property; as with Cid, assigning an equal value leaves the entity
        /// and its tracking state untouched.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = true, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.Int64 Num
        {
            get { return _Num; }
            set
            {
                if (_Num != value)
                {
                    ReportPropertyChanging("Num");
                    _Num = StructuralObject.SetValidValue(value, "Num");
                    ReportPropertyChanged("Num");
                }
            }
        }
        private global::System.Int64 _Num;

        [EdmScalarPropertyAttribute(EntityKeyProperty = true, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.String LocationState
        {
            get { return _LocationState; }
            set
            {
                if (_LocationState != value)
                {
                    ReportPropertyChanging("LocationState");
                    _LocationState = StructuralObject.SetValidValue(value, false, "LocationState");
                    ReportPropertyChanged("LocationState");
                }
            }
        }
        private global::System.String _LocationState;

        [EdmScalarPropertyAttribute(EntityKeyProperty = true, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.String LocationCity
        {
            get { return _LocationCity; }
            set
            {
                if (_LocationCity != value)
                {
                    ReportPropertyChanging("LocationCity");
                    _LocationCity = StructuralObject.SetValidValue(value, false, "LocationCity");
                    ReportPropertyChanged("LocationCity");
                }
            }
        }
        private global::System.String _LocationCity;

        [EdmScalarPropertyAttribute(EntityKeyProperty = true, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.String FreightPayer
        {
            get { return _FreightPayer; }
            set
            {
                if (_FreightPayer != value)
                {
                    ReportPropertyChanging("FreightPayer");
                    _FreightPayer = StructuralObject.SetValidValue(value, false, "FreightPayer");
                    ReportPropertyChanged("FreightPayer");
                }
            }
        }
        private global::System.String _FreightPayer;

        /// <summary>
        /// The three fee properties are nullable decimals outside the key, so null is a legal
        /// stored state distinct from zero.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> PostFee
        {
            get { return _PostFee; }
            set
            {
                ReportPropertyChanging("PostFee");
                // SetValidValue on a nullable decimal passes null straight through. For example,
                // assigning null after 12.50 stores null and still reports a change.
                _PostFee = StructuralObject.SetValidValue(value, "PostFee");
                ReportPropertyChanged("PostFee");
            }
        }
        private Nullable<global::System.Decimal> _PostFee;

        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> ExpressFee
        {
            get { return _ExpressFee; }
            set
            {
                ReportPropertyChanging("ExpressFee");
                _ExpressFee = StructuralObject.SetValidValue(value, "ExpressFee");
                ReportPropertyChanged("ExpressFee");
            }
        }
        private Nullable<global::System.Decimal> _ExpressFee;

        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> EMSFee
        {
            get { return _EMSFee; }
            set
            {
                ReportPropertyChanging("EMSFee");
                _EMSFee = StructuralObject.SetValidValue(value, "EMSFee");
                ReportPropertyChanged("EMSFee");
            }
        }
        private Nullable<global::System.Decimal> _EMSFee;

        /// <summary>
        /// The three Boolean flags are key members. Since a new instance already holds false,
        /// setting any of them to false on a fresh object raises no events.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = true, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.Boolean HasInvoice
        {
            get { return _HasInvoice; }
            set
            {
                if (_HasInvoice != value)
                {
                    ReportPropertyChanging("HasInvoice");
                    _HasInvoice = StructuralObject.SetValidValue(value, "HasInvoice");
                    ReportPropertyChanged("HasInvoice");
                }
            }
        }
        private global::System.Boolean _HasInvoice;

        [EdmScalarPropertyAttribute(EntityKeyProperty = true, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.Boolean HasWarranty
        {
            get { return _HasWarranty; }
            set
            {
                if (_HasWarranty != value)
                {
                    ReportPropertyChanging("HasWarranty");
                    _HasWarranty = StructuralObject.SetValidValue(value, "HasWarranty");
                    ReportPropertyChanged("HasWarranty");
                }
            }
        }
        private global::System.Boolean _HasWarranty;

        [EdmScalarPropertyAttribute(EntityKeyProperty = true, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.Boolean HasDiscount
        {
            get { return _HasDiscount; }
            set
            {
                if (_HasDiscount != value)
                {
                    ReportPropertyChanging("HasDiscount");
                    _HasDiscount = StructuralObject.SetValidValue(value, "HasDiscount");
                    ReportPropertyChanged("HasDiscount");
                }
            }
        }
        private global::System.Boolean _HasDiscount;

        /// <summary>
        /// ValidThru is stored as a 64-bit integer rather than a DateTime and is the last key
        /// member the factory sets.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = true, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.Int64 ValidThru
        {
            get { return _ValidThru; }
            set
            {
                if (_ValidThru != value)
                {
                    ReportPropertyChanging("ValidThru");
                    _ValidThru = StructuralObject.SetValidValue(value, "ValidThru");
                    ReportPropertyChanged("ValidThru");
                }
            }
        }
        private global::System.Int64 _ValidThru;

        /// <summary>
        /// ListTime is the only date column and is nullable; null is stored without any validation
        /// error.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> ListTime
        {
            get { return _ListTime; }
            set
            {
                ReportPropertyChanging("ListTime");
                _ListTime = StructuralObject.SetValidValue(value, "ListTime");
                ReportPropertyChanged("ListTime");
            }
        }
        private Nullable<global::System.DateTime> _ListTime;

        /// <summary>
        /// The string columns from here down are nullable and outside the key. The factory leaves
        /// them null, and they can be assigned in any order afterward.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public global::System.String PropertyAlias
        {
            get { return _PropertyAlias; }
            set
            {
                ReportPropertyChanging("PropertyAlias");
                _PropertyAlias = StructuralObject.SetValidValue(value, true, "PropertyAlias");
                ReportPropertyChanged("PropertyAlias");
            }
        }
        private global::System.String _PropertyAlias;

        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public global::System.String InputPids
        {
            get { return _InputPids; }
            set
            {
                ReportPropertyChanging("InputPids");
                _InputPids = StructuralObject.SetValidValue(value, true, "InputPids");
                ReportPropertyChanged("InputPids");
            }
        }
        private global::System.String _InputPids;

        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public global::System.String InputStr
        {
            get { return _InputStr; }
            set
            {
                ReportPropertyChanging("InputStr");
                _InputStr = StructuralObject.SetValidValue(value, true, "InputStr");
                ReportPropertyChanged("InputStr");
            }
        }
        private global::System.String _InputStr;

        /// <summary>
        /// The four Sku strings are independent columns. Nothing in this class keeps their contents
        /// in step with each other, so any relation between them has to be upheld by the code that
        /// fills them.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public global::System.String SkuProperties
        {
            get { return _SkuProperties; }
            set
            {
                ReportPropertyChanging("SkuProperties");
                _SkuProperties = StructuralObject.SetValidValue(value, true, "SkuProperties");
                ReportPropertyChanged("SkuProperties");
            }
        }
        private global::System.String _SkuProperties;

        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public global::System.String SkuQuantities
        {
            get { return _SkuQuantities; }
            set
            {
                ReportPropertyChanging("SkuQuantities");
                _SkuQuantities = StructuralObject.SetValidValue(value, true, "SkuQuantities");
                ReportPropertyChanged("SkuQuantities");
            }
        }
        private global::System.String _SkuQuantities;

        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public global::System.String SkuPrices
        {
            get { return _SkuPrices; }
            set
            {
                ReportPropertyChanging("SkuPrices");
                _SkuPrices = StructuralObject.SetValidValue(value, true, "SkuPrices");
                ReportPropertyChanged("SkuPrices");
            }
        }
        private global::System.String _SkuPrices;

        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public global::System.String SkuOuterIds
        {
            get { return _SkuOuterIds; }
            set
            {
                ReportPropertyChanging("SkuOuterIds");
                // Like the other optional strings, this setter always raises both notifications,
                // so writing the same text again still counts as a change for a tracking context.
                _SkuOuterIds = StructuralObject.SetValidValue(value, true, "SkuOuterIds");
                ReportPropertyChanged("SkuOuterIds");
            }
        }
        private global::System.String _SkuOuterIds;
        #endregion
    }

    #endregion
    
}
