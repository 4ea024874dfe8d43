/*
 * Records one account sync session as an Entity Framework entity keyed by a Guid ID, with an
 * optional login IP, account text, and start and end times. CreateSyncAccountLog sets only the
 * key; every other column is nullable and stays null until a caller assigns it. All setters share
 * one sequence: the partial Changing hook, ReportPropertyChanging on the EntityObject base,
 * StructuralObject.SetValidValue, ReportPropertyChanged, and then the partial Changed hook. This
 * sequence lets the base record the original value and mark the column modified. Only the key
 * setter returns early when the value is unchanged.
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
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="SyncAccountLog")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class SyncAccountLog : EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new SyncAccountLog object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        public static SyncAccountLog CreateSyncAccountLog(global::System.Guid id)
        {
            // ID is the only non-nullable column in the model, so the factory takes nothing else;
            // LoginIP, SyncAccount and both times start as null.
            SyncAccountLog syncAccountLog = new SyncAccountLog();
            syncAccountLog.ID = id;
            return syncAccountLog;
        }

        #endregion

        #region Primitive Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid ID
        {
            get
            {
                return _ID;
            }
            set
            {
                // Equal Guids skip the whole sequence, so reassigning the current key raises no
                // notifications and leaves the entity unmodified.
                if (_ID != value)
                {
                    OnIDChanging(value);
                    // Reporting before the store lets the base read the old ID. Reporting after it
                    // marks ID changed and raises PropertyChanged.
                    ReportPropertyChanging("ID");
                    _ID = StructuralObject.SetValidValue(value, "ID");
                    ReportPropertyChanged("ID");
                    OnIDChanged();
                }
            }
        }
        private global::System.Guid _ID;
        /// <summary>
        /// These are partial declarations with no body here. When no other part of the class
        /// implements them, C# removes the calls from the setter along with the evaluation of their
        /// arguments.
        /// </summary>
        partial void OnIDChanging(global::System.Guid value);
        partial void OnIDChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String LoginIP
        {
            get
            {
                return _LoginIP;
            }
            set
            {
                OnLoginIPChanging(value);
                ReportPropertyChanging("LoginIP");
                // The true flag allows null to be stored. Any other string is kept exactly as
                // given, with no check on its format.
                _LoginIP = StructuralObject.SetValidValue(value, true, "LoginIP");
                ReportPropertyChanged("LoginIP");
                OnLoginIPChanged();
            }
        }
        private global::System.String _LoginIP;
        partial void OnLoginIPChanging(global::System.String value);
        partial void OnLoginIPChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String SyncAccount
        {
            get
            {
                return _SyncAccount;
            }
            set
            {
                OnSyncAccountChanging(value);
                ReportPropertyChanging("SyncAccount");
                // Assigning the current text still reports a change, because non-key setters
                // compare nothing before storing.
                _SyncAccount = StructuralObject.SetValidValue(value, true, "SyncAccount");
                ReportPropertyChanged("SyncAccount");
                OnSyncAccountChanged();
            }
        }
        private global::System.String _SyncAccount;
        partial void OnSyncAccountChanging(global::System.String value);
        partial void OnSyncAccountChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> SyncEndTime
        {
            get
            {
                return _SyncEndTime;
            }
            set
            {
                OnSyncEndTimeChanging(value);
                ReportPropertyChanging("SyncEndTime");
                // For a nullable DateTime, SetValidValue returns the value as is, null included.
                _SyncEndTime = StructuralObject.SetValidValue(value, "SyncEndTime");
                ReportPropertyChanged("SyncEndTime");
                OnSyncEndTimeChanged();
            }
        }
        private Nullable<global::System.DateTime> _SyncEndTime;
        partial void OnSyncEndTimeChanging(Nullable<global::System.DateTime> value);
        partial void OnSyncEndTimeChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> SyncStartTime
        {
            get
            {
                return _SyncStartTime;
            }
            set
            {
                OnSyncStartTimeChanging(value);
                ReportPropertyChanging("SyncStartTime");
                // Start and end are set independently. Nothing here requires SyncEndTime to be
                // later than SyncStartTime, or requires both to be present.
                _SyncStartTime = StructuralObject.SetValidValue(value, "SyncStartTime");
                ReportPropertyChanged("SyncStartTime");
                OnSyncStartTimeChanged();
            }
        }
        private Nullable<global::System.DateTime> _SyncStartTime;
        partial void OnSyncStartTimeChanging(Nullable<global::System.DateTime> value);
        partial void OnSyncStartTimeChanged();

        #endregion

    }
}
