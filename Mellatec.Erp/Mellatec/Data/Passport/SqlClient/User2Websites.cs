/*
 * Entity Framework entity object whose setters write the backing field directly between
 * ReportPropertyChanging and ReportPropertyChanged. Unlike its sibling link entities, it has no
 * factory method, no partial hooks and no SetValidValue call. It is built with new and property
 * assignments, and IsPurchase starts false until set.
 */
namespace Mellatec.Data.Passport.SqlClient
{
    using System;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    /// <summary>
    /// A storefront website a user works for; IsPurchase marks the websites whose paid orders are handed to the user to purchase.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PassportModel", Name="User2Websites")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class User2Websites : EntityObject
    {
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public long ID
        {
            get { return _ID; }
            set
            {
                // The key setter alone compares first, so reassigning the same long raises
                // nothing. A different key on a tracked object is refused by Entity Framework when
                // the change is reported.
                if (_ID != value)
                {
                    ReportPropertyChanging("ID");
                    _ID = value;
                    ReportPropertyChanged("ID");
                }
            }
        }
        private long _ID;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public long UserId
        {
            get { return _UserId; }
            set
            {
                // The non-key setters have no equality check, so each assignment raises both
                // notifications even when the value is unchanged.
                ReportPropertyChanging("UserId");
                _UserId = value;
                ReportPropertyChanged("UserId");
            }
        }
        private long _UserId;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int WebsiteId
        {
            get { return _WebsiteId; }
            set
            {
                ReportPropertyChanging("WebsiteId");
                _WebsiteId = value;
                ReportPropertyChanged("WebsiteId");
            }
        }
        private int _WebsiteId;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool IsPurchase
        {
            get { return _IsPurchase; }
            set
            {
                ReportPropertyChanging("IsPurchase");
                _IsPurchase = value;
                ReportPropertyChanged("IsPurchase");
            }
        }
        private bool _IsPurchase;
    }
}
