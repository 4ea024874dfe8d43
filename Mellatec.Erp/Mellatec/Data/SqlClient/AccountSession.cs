/*
 * Maps the AccountSession entity, a row keyed by a byte ID that carries an account number, an
 * expiry time and an optional session key string. Every setter follows one sequence: partial
 * Changing hook, ReportPropertyChanging, validated assignment, ReportPropertyChanged, partial
 * Changed hook. That order keeps the context's change tracker and any property-change listeners in
 * step. The factory takes only the non-nullable members, so SessionKey starts null until it is
 * set.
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
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="AccountSession")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class AccountSession : EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new AccountSession object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="accountId">Initial value of the AccountId property.</param>
        /// <param name="expiredOn">Initial value of the ExpiredOn property.</param>
        public static AccountSession CreateAccountSession(global::System.Byte id, global::System.Int64 accountId, global::System.DateTime expiredOn)
        {
            // The three arguments pass through the setters, so a newly built session has already
            // fired change notifications. SessionKey is left null because the model allows it.
            AccountSession accountSession = new AccountSession();
            accountSession.ID = id;
            accountSession.AccountId = accountId;
            accountSession.ExpiredOn = expiredOn;
            return accountSession;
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
                // Only the key setter skips equal values, and because ID is a Byte, keys run from
                // 0 to 255.
                if (_ID != value)
                {
                    OnIDChanging(value);
                    ReportPropertyChanging("ID");
                    _ID = StructuralObject.SetValidValue(value, "ID");
                    ReportPropertyChanged("ID");
                    OnIDChanged();
                }
            }
        }
        private global::System.Byte _ID;
        /// <summary>
        /// The partial hooks do nothing unless another part of this partial class supplies a body,
        /// so they cost nothing when unused.
        /// </summary>
        partial void OnIDChanging(global::System.Byte value);
        partial void OnIDChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 AccountId
        {
            get
            {
                return _AccountId;
            }
            set
            {
                // Non-key setters have no equality check, so assigning the same AccountId again
                // still reports a change to the tracker and to listeners.
                OnAccountIdChanging(value);
                // ReportPropertyChanging must come before the field write and be paired with
                // ReportPropertyChanged after it. Dropping either call leaves the tracker unaware
                // of the change, and the new value would not be saved.
                ReportPropertyChanging("AccountId");
                _AccountId = StructuralObject.SetValidValue(value, "AccountId");
                ReportPropertyChanged("AccountId");
                OnAccountIdChanged();
            }
        }
        private global::System.Int64 _AccountId;
        partial void OnAccountIdChanging(global::System.Int64 value);
        partial void OnAccountIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime ExpiredOn
        {
            get
            {
                return _ExpiredOn;
            }
            set
            {
                OnExpiredOnChanging(value);
                ReportPropertyChanging("ExpiredOn");
                _ExpiredOn = StructuralObject.SetValidValue(value, "ExpiredOn");
                ReportPropertyChanged("ExpiredOn");
                OnExpiredOnChanged();
            }
        }
        private global::System.DateTime _ExpiredOn;
        partial void OnExpiredOnChanging(global::System.DateTime value);
        partial void OnExpiredOnChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String SessionKey
        {
            get
            {
                return _SessionKey;
            }
            set
            {
                OnSessionKeyChanging(value);
                ReportPropertyChanging("SessionKey");
                // The true argument marks the string as nullable, so SetValidValue accepts null
                // here; passing false would make it reject a null session key.
                _SessionKey = StructuralObject.SetValidValue(value, true, "SessionKey");
                ReportPropertyChanged("SessionKey");
                OnSessionKeyChanged();
            }
        }
        private global::System.String _SessionKey;
        partial void OnSessionKeyChanging(global::System.String value);
        partial void OnSessionKeyChanged();

        #endregion

    }
}
