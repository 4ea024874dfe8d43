/*
 * Represents one row of the AbpUserLoginAttempts entity type of the PelbeRex_SellersModel model as
 * an Entity Framework EntityObject. The static factory fills the three non-nullable scalars, and
 * the nullable ones stay null until assigned. Each setter passes the value through
 * StructuralObject.SetValidValue and surrounds the field write with ReportPropertyChanging and
 * ReportPropertyChanged, so the object context's change tracker sees every edit. No navigation
 * property is declared, so UserId and TenantId are plain nullable columns here.
 */
namespace Pelberex.Shop.Data.SqlClient
{
    using System;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    /// <summary>
    /// NamespaceName and Name must match the entity type in the conceptual model for EF to map this
    /// class to it. IsReference=true makes the DataContractSerializer write an object that is
    /// reached twice as a reference instead of as a second copy.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_SellersModel", Name="AbpUserLoginAttempts")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class AbpUserLoginAttempts : EntityObject
    {
        /// <summary>
        /// Assigns through the setters, so the same validation and notifications run as for later
        /// edits. For example, CreateAbpUserLoginAttempts(7, now, 1) yields Id 7, CreationTime now
        /// and Result 1, with the seven nullable properties left null.
        /// </summary>
        public static AbpUserLoginAttempts CreateAbpUserLoginAttempts(long id, System.DateTime creationTime, byte result)
        {
            AbpUserLoginAttempts abpUserLoginAttempts = new AbpUserLoginAttempts();
            abpUserLoginAttempts.Id = id;
            abpUserLoginAttempts.CreationTime = creationTime;
            abpUserLoginAttempts.Result = result;
            return abpUserLoginAttempts;
        }

        /// <summary>
        /// This backing field holds the entity key, marked by EntityKeyProperty=true.
        /// </summary>
        private long _Id;
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public long Id
        {
            get
            {
                return _Id;
            }
            set
            {
                // The equality check skips both notifications when the key is given its current
                // value. EF refuses a changed key on an entity the context already tracks, so this
                // lets callers reassign the same key without error. For example, setting Id to 7
                // on an entity whose Id is already 7 does nothing.
                if (_Id != value)
                {
                    this.ReportPropertyChanging("Id");
                    _Id = StructuralObject.SetValidValue(value, "Id");
                    this.ReportPropertyChanged("Id");
                }
            }
        }

        private string _BrowserInfo;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string BrowserInfo
        {
            get
            {
                return _BrowserInfo;
            }
            set
            {
                this.ReportPropertyChanging("BrowserInfo");
                // The true argument lets null through, matching IsNullable=true on the column.
                // Unlike Id, the non-key setters notify on every assignment, even when the new
                // value equals the old one.
                _BrowserInfo = StructuralObject.SetValidValue(value, true, "BrowserInfo");
                this.ReportPropertyChanged("BrowserInfo");
            }
        }

        private string _ClientIpAddress;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string ClientIpAddress
        {
            get
            {
                return _ClientIpAddress;
            }
            set
            {
                this.ReportPropertyChanging("ClientIpAddress");
                _ClientIpAddress = StructuralObject.SetValidValue(value, true, "ClientIpAddress");
                this.ReportPropertyChanged("ClientIpAddress");
            }
        }

        private string _ClientName;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string ClientName
        {
            get
            {
                return _ClientName;
            }
            set
            {
                this.ReportPropertyChanging("ClientName");
                _ClientName = StructuralObject.SetValidValue(value, true, "ClientName");
                this.ReportPropertyChanged("ClientName");
            }
        }

        /// <summary>
        /// CreationTime is a required DateTime; being a value type it has no null case, and
        /// SetValidValue stores it as given.
        /// </summary>
        private System.DateTime _CreationTime;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public System.DateTime CreationTime
        {
            get
            {
                return _CreationTime;
            }
            set
            {
                this.ReportPropertyChanging("CreationTime");
                _CreationTime = StructuralObject.SetValidValue(value, "CreationTime");
                this.ReportPropertyChanged("CreationTime");
            }
        }

        /// <summary>
        /// Result is a byte, so only values 0 to 255 fit. Nothing in this class gives those numbers
        /// a meaning or checks them.
        /// </summary>
        private byte _Result;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public byte Result
        {
            get
            {
                return _Result;
            }
            set
            {
                this.ReportPropertyChanging("Result");
                _Result = StructuralObject.SetValidValue(value, "Result");
                this.ReportPropertyChanged("Result");
            }
        }

        private string _TenancyName;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string TenancyName
        {
            get
            {
                return _TenancyName;
            }
            set
            {
                this.ReportPropertyChanging("TenancyName");
                _TenancyName = StructuralObject.SetValidValue(value, true, "TenancyName");
                this.ReportPropertyChanged("TenancyName");
            }
        }

        /// <summary>
        /// Nullable&lt;int&gt; keeps "no tenant" (null) apart from any numeric id, including 0, and
        /// SetValidValue passes null through unchanged.
        /// </summary>
        private Nullable<int> _TenantId;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> TenantId
        {
            get
            {
                return _TenantId;
            }
            set
            {
                this.ReportPropertyChanging("TenantId");
                _TenantId = StructuralObject.SetValidValue(value, "TenantId");
                this.ReportPropertyChanged("TenantId");
            }
        }

        /// <summary>
        /// No relationship to a user object is declared on this class, so this id is not checked
        /// against a loaded user and may stay null.
        /// </summary>
        private Nullable<long> _UserId;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<long> UserId
        {
            get
            {
                return _UserId;
            }
            set
            {
                this.ReportPropertyChanging("UserId");
                _UserId = StructuralObject.SetValidValue(value, "UserId");
                this.ReportPropertyChanged("UserId");
            }
        }

        /// <summary>
        /// Like the other nullable strings, this accepts null and empty text alike, and no length
        /// is checked here.
        /// </summary>
        private string _UserNameOrEmailAddress;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string UserNameOrEmailAddress
        {
            get
            {
                return _UserNameOrEmailAddress;
            }
            set
            {
                this.ReportPropertyChanging("UserNameOrEmailAddress");
                _UserNameOrEmailAddress = StructuralObject.SetValidValue(value, true, "UserNameOrEmailAddress");
                this.ReportPropertyChanged("UserNameOrEmailAddress");
            }
        }
    }
}
