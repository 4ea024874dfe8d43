/*
 * Represents one LodaUserFinanceAccount entity of the PelbeRex_QuavaTorModel as an Entity
 * Framework EntityObject. It holds an account number and owner name tied to a user Guid and a bank
 * Guid, plus a required currency code, a byte status and a required concurrency stamp. It also has
 * optional audit, deletion, extra-property and remark fields. The static factory fills every
 * non-nullable member through the public setters, so required strings are validated and each
 * assignment is reported just as later edits are. Setters bracket their writes with
 * ReportPropertyChanging and ReportPropertyChanged for an attached ObjectContext, and the key
 * setter reports only an actual change. The deletion fields are plain columns that no member here
 * keeps consistent with each other.
 */
using System;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Data.Entity.Core.EntityClient;
using System.Xml.Serialization;
using System.Runtime.Serialization;
namespace Mellatec.Data.QuavaTor.SqlClient
{
    /// <summary>
    /// No Metadoc Comments for LodaUserFinanceAccount.
    /// No Doc Comments for LodaUserFinanceAccount EntityType.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference=true)]
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_QuavaTorModel", Name="LodaUserFinanceAccount")]
    public partial class LodaUserFinanceAccount : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new LodaUserFinanceAccount object.
        /// </summary>
        /// <param name="id">Initial value of Id.</param>
        /// <param name="userId">Initial value of UserId.</param>
        /// <param name="bankId">Initial value of BankId.</param>
        /// <param name="owner">Initial value of Owner.</param>
        /// <param name="accountNo">Initial value of AccountNo.</param>
        /// <param name="currencyCode">Initial value of CurrencyCode.</param>
        /// <param name="creationTime">Initial value of CreationTime.</param>
        /// <param name="isDeleted">Initial value of IsDeleted.</param>
        /// <param name="statuId">Initial value of StatuId.</param>
        /// <param name="concurrencyStamp">Initial value of ConcurrencyStamp.</param>
        public static LodaUserFinanceAccount CreateLodaUserFinanceAccount(global::System.Guid id, global::System.Guid userId, global::System.Guid bankId, global::System.String owner, global::System.String accountNo, global::System.String currencyCode, global::System.DateTime creationTime, global::System.Boolean isDeleted, global::System.Byte statuId, global::System.String concurrencyStamp)
        {
            // All ten required values go through the setters. A null owner, accountNo,
            // currencyCode or concurrencyStamp throws ConstraintException, and the partly filled
            // object is never returned.
            LodaUserFinanceAccount lodaUserFinanceAccount = new LodaUserFinanceAccount();
            // Id is set first. The fresh object's _Id is Guid.Empty, so passing Guid.Empty skips
            // the key's notifications and leaves it unchanged, while any other Guid is stored and
            // reported.
            lodaUserFinanceAccount.Id = id;
            lodaUserFinanceAccount.UserId = userId;
            lodaUserFinanceAccount.BankId = bankId;
            lodaUserFinanceAccount.Owner = owner;
            lodaUserFinanceAccount.AccountNo = accountNo;
            lodaUserFinanceAccount.CurrencyCode = currencyCode;
            lodaUserFinanceAccount.CreationTime = creationTime;
            // isDeleted comes from the caller rather than a default, so a row can be created
            // already flagged. DeleterId and DeletionTime are not set here and stay null.
            lodaUserFinanceAccount.IsDeleted = isDeleted;
            lodaUserFinanceAccount.StatuId = statuId;
            lodaUserFinanceAccount.ConcurrencyStamp = concurrencyStamp;
            // The object comes back unattached; a caller must add it to a context before any save.
            return lodaUserFinanceAccount;
        }

        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// No Metadoc Comments for property Id.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid Id
        {
            get
            {
                return this._Id;
            }
            set
            {
                // Reports the key only when it differs from the current value; the remaining
                // setters report every assignment, even a repeat.
                if (this._Id != value)
                {
                    this.ReportPropertyChanging("Id");
                    this._Id = StructuralObject.SetValidValue(value, "Id");
                    this.ReportPropertyChanged("Id");
                }
            }
        }
        /// <summary>
        /// Backing field of the Guid that EntityKeyProperty=true makes the entity's identity.
        /// </summary>
        private global::System.Guid _Id;
    
        /// <summary>
        /// No Metadoc Comments for property UserId.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid UserId
        {
            get
            {
                return this._UserId;
            }
            set
            {
                // A required Guid with no check beyond its type. Guid.Empty is accepted, and
                // nothing here confirms that a matching user exists.
                this.ReportPropertyChanging("UserId");
                this._UserId = StructuralObject.SetValidValue(value, "UserId");
                this.ReportPropertyChanged("UserId");
            }
        }
        private global::System.Guid _UserId;
    
        /// <summary>
        /// No Metadoc Comments for property BankId.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid BankId
        {
            get
            {
                return this._BankId;
            }
            set
            {
                this.ReportPropertyChanging("BankId");
                // Same as UserId: any Guid, including Guid.Empty, is stored. This class declares
                // no link to a bank entity, only the raw Guid.
                this._BankId = StructuralObject.SetValidValue(value, "BankId");
                this.ReportPropertyChanged("BankId");
            }
        }
        private global::System.Guid _BankId;
    
        /// <summary>
        /// No Metadoc Comments for property Owner.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Owner
        {
            get
            {
                return this._Owner;
            }
            set
            {
                this.ReportPropertyChanging("Owner");
                // The false argument makes Owner required. SetValidValue throws
                // ConstraintException on null after ReportPropertyChanging has already run, so the
                // field keeps its previous value.
                this._Owner = StructuralObject.SetValidValue(value, false, "Owner");
                this.ReportPropertyChanged("Owner");
            }
        }
        /// <summary>
        /// Holds null only on an instance made with new whose Owner was never set, because the
        /// setter rejects null.
        /// </summary>
        private global::System.String _Owner;
    
        /// <summary>
        /// No Metadoc Comments for property AccountNo.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String AccountNo
        {
            get
            {
                return this._AccountNo;
            }
            set
            {
                this.ReportPropertyChanging("AccountNo");
                // Required like Owner. Only null is refused, so empty text or any formatting of
                // the number is stored unchanged.
                this._AccountNo = StructuralObject.SetValidValue(value, false, "AccountNo");
                this.ReportPropertyChanged("AccountNo");
            }
        }
        private global::System.String _AccountNo;
    
        /// <summary>
        /// No Metadoc Comments for property CurrencyCode.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String CurrencyCode
        {
            get
            {
                return this._CurrencyCode;
            }
            set
            {
                this.ReportPropertyChanging("CurrencyCode");
                // Required here, with false passed to SetValidValue, whereas
                // LodaThirdPartyPaymentChannel passes true for its CurrencyCode. A null code
                // therefore throws on this entity but not on that one.
                this._CurrencyCode = StructuralObject.SetValidValue(value, false, "CurrencyCode");
                this.ReportPropertyChanged("CurrencyCode");
            }
        }
        /// <summary>
        /// Same guarantee as _Owner: after construction through the factory it is never null.
        /// </summary>
        private global::System.String _CurrencyCode;
    
        /// <summary>
        /// No Metadoc Comments for property CreationTime.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime CreationTime
        {
            get
            {
                return this._CreationTime;
            }
            set
            {
                this.ReportPropertyChanging("CreationTime");
                // Stored exactly as given; the setter does not stamp the current time.
                this._CreationTime = StructuralObject.SetValidValue(value, "CreationTime");
                this.ReportPropertyChanged("CreationTime");
            }
        }
        /// <summary>
        /// A DateTime field starts at DateTime.MinValue, which is what remains if an instance is
        /// built with new and CreationTime is never set.
        /// </summary>
        private global::System.DateTime _CreationTime;
    
        /// <summary>
        /// No Metadoc Comments for property CreatorId.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Guid> CreatorId
        {
            get
            {
                return this._CreatorId;
            }
            set
            {
                this.ReportPropertyChanging("CreatorId");
                // Null records no creator; the factory does not set it.
                this._CreatorId = StructuralObject.SetValidValue(value, "CreatorId");
                this.ReportPropertyChanged("CreatorId");
            }
        }
        private Nullable<global::System.Guid> _CreatorId;
    
        /// <summary>
        /// No Metadoc Comments for property LastModificationTime.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> LastModificationTime
        {
            get
            {
                return this._LastModificationTime;
            }
            set
            {
                this.ReportPropertyChanging("LastModificationTime");
                // Not refreshed automatically when other properties change; only an explicit
                // assignment moves it.
                this._LastModificationTime = StructuralObject.SetValidValue(value, "LastModificationTime");
                this.ReportPropertyChanged("LastModificationTime");
            }
        }
        private Nullable<global::System.DateTime> _LastModificationTime;
    
        /// <summary>
        /// No Metadoc Comments for property LastModifierId.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Guid> LastModifierId
        {
            get
            {
                return this._LastModifierId;
            }
            set
            {
                this.ReportPropertyChanging("LastModifierId");
                // Independent of LastModificationTime: setting one does not set the other.
                this._LastModifierId = StructuralObject.SetValidValue(value, "LastModifierId");
                this.ReportPropertyChanged("LastModifierId");
            }
        }
        private Nullable<global::System.Guid> _LastModifierId;
    
        /// <summary>
        /// No Metadoc Comments for property IsDeleted.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean IsDeleted
        {
            get
            {
                return this._IsDeleted;
            }
            set
            {
                this.ReportPropertyChanging("IsDeleted");
                // Changing this flag only updates the column value. It does not remove the object
                // from a context or delete its row, and it does not touch DeleterId or
                // DeletionTime.
                this._IsDeleted = StructuralObject.SetValidValue(value, "IsDeleted");
                this.ReportPropertyChanged("IsDeleted");
            }
        }
        /// <summary>
        /// A bool defaults to false, so an instance made with new reads as not deleted until set.
        /// </summary>
        private global::System.Boolean _IsDeleted;
    
        /// <summary>
        /// No Metadoc Comments for property DeleterId.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Guid> DeleterId
        {
            get
            {
                return this._DeleterId;
            }
            set
            {
                this.ReportPropertyChanging("DeleterId");
                // Nullable Guid, null until assigned. Nothing ties it to IsDeleted, so a caller
                // flagging the row must set it separately.
                this._DeleterId = StructuralObject.SetValidValue(value, "DeleterId");
                this.ReportPropertyChanged("DeleterId");
            }
        }
        private Nullable<global::System.Guid> _DeleterId;
    
        /// <summary>
        /// No Metadoc Comments for property DeletionTime.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DeletionTime
        {
            get
            {
                return this._DeletionTime;
            }
            set
            {
                this.ReportPropertyChanging("DeletionTime");
                // Like DeleterId, set only by an explicit assignment; an object with IsDeleted
                // true and this still null is accepted as is.
                this._DeletionTime = StructuralObject.SetValidValue(value, "DeletionTime");
                this.ReportPropertyChanged("DeletionTime");
            }
        }
        private Nullable<global::System.DateTime> _DeletionTime;
    
        /// <summary>
        /// No Metadoc Comments for property StatuId.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte StatuId
        {
            get
            {
                return this._StatuId;
            }
            set
            {
                this.ReportPropertyChanging("StatuId");
                // A byte, so values range from 0 to 255. SetValidValue returns it unchanged, and
                // no set of allowed values is checked here.
                this._StatuId = StructuralObject.SetValidValue(value, "StatuId");
                this.ReportPropertyChanged("StatuId");
            }
        }
        /// <summary>
        /// Defaults to 0 on an instance made with new, the same value a caller would get by passing
        /// 0 to the factory.
        /// </summary>
        private global::System.Byte _StatuId;
    
        /// <summary>
        /// No Metadoc Comments for property ConcurrencyStamp.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String ConcurrencyStamp
        {
            get
            {
                return this._ConcurrencyStamp;
            }
            set
            {
                this.ReportPropertyChanging("ConcurrencyStamp");
                // Required string: null throws ConstraintException. This class never generates or
                // compares the stamp, so callers supply its value, starting with the factory
                // argument.
                this._ConcurrencyStamp = StructuralObject.SetValidValue(value, false, "ConcurrencyStamp");
                this.ReportPropertyChanged("ConcurrencyStamp");
            }
        }
        /// <summary>
        /// Set only through ConcurrencyStamp, so null never reaches it after a successful
        /// assignment. An object made with new holds null here until set.
        /// </summary>
        private global::System.String _ConcurrencyStamp;
    
        /// <summary>
        /// No Metadoc Comments for property ExtraProperties.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ExtraProperties
        {
            get
            {
                return this._ExtraProperties;
            }
            set
            {
                this.ReportPropertyChanging("ExtraProperties");
                // Optional text kept as a single string; nothing parses or validates its content
                // when it is assigned.
                this._ExtraProperties = StructuralObject.SetValidValue(value, true, "ExtraProperties");
                this.ReportPropertyChanged("ExtraProperties");
            }
        }
        private global::System.String _ExtraProperties;
    
        /// <summary>
        /// No Metadoc Comments for property AuditedByName.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String AuditedByName
        {
            get
            {
                return this._AuditedByName;
            }
            set
            {
                this.ReportPropertyChanging("AuditedByName");
                // Optional; the true argument allows null, and assigning it does not also set
                // AuditedOn.
                this._AuditedByName = StructuralObject.SetValidValue(value, true, "AuditedByName");
                this.ReportPropertyChanged("AuditedByName");
            }
        }
        private global::System.String _AuditedByName;
    
        /// <summary>
        /// No Metadoc Comments for property AuditedOn.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> AuditedOn
        {
            get
            {
                return this._AuditedOn;
            }
            set
            {
                this.ReportPropertyChanging("AuditedOn");
                // Nullable DateTime, null until assigned and independent of AuditedByName.
                this._AuditedOn = StructuralObject.SetValidValue(value, "AuditedOn");
                this.ReportPropertyChanged("AuditedOn");
            }
        }
        private Nullable<global::System.DateTime> _AuditedOn;
    
        /// <summary>
        /// No Metadoc Comments for property Remark.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Remark
        {
            get
            {
                return this._Remark;
            }
            set
            {
                this.ReportPropertyChanging("Remark");
                // Optional free text, null allowed.
                this._Remark = StructuralObject.SetValidValue(value, true, "Remark");
                this.ReportPropertyChanged("Remark");
            }
        }
        private global::System.String _Remark;

        #endregion

    }
}
