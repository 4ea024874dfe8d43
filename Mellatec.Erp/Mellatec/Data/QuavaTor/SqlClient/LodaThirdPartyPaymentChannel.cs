/*
 * Represents one LodaThirdPartyPaymentChannel entity of the PelbeRex_QuavaTorModel as an Entity
 * Framework EntityObject. It has a Guid key, a decimal Amount, two required text codes, a creation
 * time, and optional currency, order, result, callback, audit and remark fields. Callers build a
 * new instance through the static factory, which assigns the required values through the same
 * public setters used later, so validation and change reporting apply from the start. Each setter
 * wraps its write in ReportPropertyChanging and ReportPropertyChanged so an ObjectContext tracking
 * the object can record the change for its next save. The key setter does this only when the value
 * really changes.
 */
using System;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Data.Entity.Core.EntityClient;
using System.Xml.Serialization;
using System.Runtime.Serialization;
namespace Mellatec.Data.QuavaTor.SqlClient
{
    /// <summary>
    /// No Metadoc Comments for LodaThirdPartyPaymentChannel.
    /// No Doc Comments for LodaThirdPartyPaymentChannel EntityType.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference=true)]
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_QuavaTorModel", Name="LodaThirdPartyPaymentChannel")]
    public partial class LodaThirdPartyPaymentChannel : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new LodaThirdPartyPaymentChannel object.
        /// </summary>
        /// <param name="id">Initial value of Id.</param>
        /// <param name="balanceAuditNo">Initial value of BalanceAuditNo.</param>
        /// <param name="channelType">Initial value of ChannelType.</param>
        /// <param name="amount">Initial value of Amount.</param>
        /// <param name="creationTime">Initial value of CreationTime.</param>
        public static LodaThirdPartyPaymentChannel CreateLodaThirdPartyPaymentChannel(global::System.Guid id, global::System.String balanceAuditNo, global::System.String channelType, global::System.Decimal amount, global::System.DateTime creationTime)
        {
            // The values go through the properties instead of the private fields, so a null
            // balanceAuditNo or channelType makes SetValidValue throw ConstraintException before
            // anything is returned. Optional members such as CurrencyCode, OutOrderNo and
            // CallbackTime are not touched and stay null.
            LodaThirdPartyPaymentChannel lodaThirdPartyPaymentChannel = new LodaThirdPartyPaymentChannel();
            // Id is set first. A new object's _Id is Guid.Empty, so passing Guid.Empty leaves the
            // key as it is and skips both notifications, while any other Guid is stored and
            // reported.
            lodaThirdPartyPaymentChannel.Id = id;
            lodaThirdPartyPaymentChannel.BalanceAuditNo = balanceAuditNo;
            lodaThirdPartyPaymentChannel.ChannelType = channelType;
            lodaThirdPartyPaymentChannel.Amount = amount;
            lodaThirdPartyPaymentChannel.CreationTime = creationTime;
            // The object is returned detached: nothing here adds it to a context, so nothing is
            // saved until a caller attaches or adds it.
            return lodaThirdPartyPaymentChannel;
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
                // Only a real change of the key is reported; reassigning the current Guid does
                // nothing, whereas every other setter in this class reports even an unchanged
                // value.
                if (this._Id != value)
                {
                    this.ReportPropertyChanging("Id");
                    this._Id = StructuralObject.SetValidValue(value, "Id");
                    this.ReportPropertyChanged("Id");
                }
            }
        }
        /// <summary>
        /// Backing field for the key; EntityKeyProperty=true on Id is what marks this value as the
        /// entity's identity in the model.
        /// </summary>
        private global::System.Guid _Id;
    
        /// <summary>
        /// No Metadoc Comments for property BalanceAuditNo.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String BalanceAuditNo
        {
            get
            {
                return this._BalanceAuditNo;
            }
            set
            {
                // The change is announced before the write and confirmed after it. The false
                // argument makes the column required: a null value throws ConstraintException from
                // SetValidValue, so _BalanceAuditNo keeps its old value.
                this.ReportPropertyChanging("BalanceAuditNo");
                this._BalanceAuditNo = StructuralObject.SetValidValue(value, false, "BalanceAuditNo");
                this.ReportPropertyChanged("BalanceAuditNo");
            }
        }
        private global::System.String _BalanceAuditNo;
    
        /// <summary>
        /// No Metadoc Comments for property ChannelType.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String ChannelType
        {
            get
            {
                return this._ChannelType;
            }
            set
            {
                this.ReportPropertyChanging("ChannelType");
                // Same required rule as BalanceAuditNo. Only null is rejected, so an empty string
                // is accepted and stored.
                this._ChannelType = StructuralObject.SetValidValue(value, false, "ChannelType");
                this.ReportPropertyChanged("ChannelType");
            }
        }
        private global::System.String _ChannelType;
    
        /// <summary>
        /// No Metadoc Comments for property Amount.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal Amount
        {
            get
            {
                return this._Amount;
            }
            set
            {
                this.ReportPropertyChanging("Amount");
                // A decimal passes through SetValidValue unchanged. No sign, scale or range check
                // is made here, so 0 or a negative amount is stored as given.
                this._Amount = StructuralObject.SetValidValue(value, "Amount");
                this.ReportPropertyChanged("Amount");
            }
        }
        /// <summary>
        /// Defaults to 0 on an instance made with new rather than the factory, until Amount is
        /// assigned.
        /// </summary>
        private global::System.Decimal _Amount;
    
        /// <summary>
        /// No Metadoc Comments for property CurrencyCode.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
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
                // Passing true allows null, matching IsNullable=true. The factory never sets it,
                // so a newly created channel has a null CurrencyCode until a caller assigns one.
                this._CurrencyCode = StructuralObject.SetValidValue(value, true, "CurrencyCode");
                this.ReportPropertyChanged("CurrencyCode");
            }
        }
        private global::System.String _CurrencyCode;
    
        /// <summary>
        /// No Metadoc Comments for property OutOrderNo.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String OutOrderNo
        {
            get
            {
                return this._OutOrderNo;
            }
            set
            {
                this.ReportPropertyChanging("OutOrderNo");
                // Optional like CurrencyCode: null is accepted, and nothing checks the text's
                // format or length on assignment.
                this._OutOrderNo = StructuralObject.SetValidValue(value, true, "OutOrderNo");
                this.ReportPropertyChanged("OutOrderNo");
            }
        }
        private global::System.String _OutOrderNo;
    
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
                // Stores the caller's value exactly; nothing here defaults it to the current time,
                // so the factory's creationTime argument is what the row gets.
                this._CreationTime = StructuralObject.SetValidValue(value, "CreationTime");
                this.ReportPropertyChanged("CreationTime");
            }
        }
        /// <summary>
        /// Holds DateTime.MinValue if the object is made with new and CreationTime is never
        /// assigned.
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
                // Null means no creator is recorded. The factory leaves it null, and any later
                // assignment, even of the same Guid, is reported to the tracker.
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
                // Changing other properties does not update this timestamp; it moves only when a
                // caller assigns it. LastModifierId is likewise set independently.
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
                this._LastModifierId = StructuralObject.SetValidValue(value, "LastModifierId");
                this.ReportPropertyChanged("LastModifierId");
            }
        }
        private Nullable<global::System.Guid> _LastModifierId;
    
        /// <summary>
        /// No Metadoc Comments for property ResultJson.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ResultJson
        {
            get
            {
                return this._ResultJson;
            }
            set
            {
                this.ReportPropertyChanging("ResultJson");
                // Held as plain text: no JSON parsing or validation runs on assignment, so any
                // string, or null, is accepted.
                this._ResultJson = StructuralObject.SetValidValue(value, true, "ResultJson");
                this.ReportPropertyChanged("ResultJson");
            }
        }
        private global::System.String _ResultJson;
    
        /// <summary>
        /// No Metadoc Comments for property CallbackTime.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> CallbackTime
        {
            get
            {
                return this._CallbackTime;
            }
            set
            {
                this.ReportPropertyChanging("CallbackTime");
                // Stays null until assigned; nothing in this class sets it when ResultJson
                // changes.
                this._CallbackTime = StructuralObject.SetValidValue(value, "CallbackTime");
                this.ReportPropertyChanged("CallbackTime");
            }
        }
        private Nullable<global::System.DateTime> _CallbackTime;
    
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
                // Optional free text; null passes because of the true argument.
                this._Remark = StructuralObject.SetValidValue(value, true, "Remark");
                this.ReportPropertyChanged("Remark");
            }
        }
        private global::System.String _Remark;

        #endregion

    }
}
