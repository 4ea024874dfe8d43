/*
 * Holds one set of mailbox settings as an Entity Framework entity keyed by a byte ID. The settings
 * are an optional Email and IMAPService string, an IsSSL flag, a required Password and an Int32
 * Port. CreateSyncOrderEmail sets the four non-nullable columns through their setters and leaves
 * Email and IMAPService null. Each setter calls its partial Changing hook, ReportPropertyChanging
 * on the EntityObject base, StructuralObject.SetValidValue, ReportPropertyChanged and the partial
 * Changed hook, which lets the base keep the old value and mark the column modified. The byte key
 * setter alone ignores assignments that equal the current value.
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
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="SyncOrderEmail")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class SyncOrderEmail : EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new SyncOrderEmail object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="isSSL">Initial value of the IsSSL property.</param>
        /// <param name="password">Initial value of the Password property.</param>
        /// <param name="port">Initial value of the Port property.</param>
        public static SyncOrderEmail CreateSyncOrderEmail(global::System.Byte id, global::System.Boolean isSSL, global::System.String password, global::System.Int32 port)
        {
            // Setters run in argument order. A null password throws ConstraintException after ID
            // and IsSSL are set but before Port is, and the partly filled object is lost with the
            // exception.
            SyncOrderEmail syncOrderEmail = new SyncOrderEmail();
            syncOrderEmail.ID = id;
            syncOrderEmail.IsSSL = isSSL;
            syncOrderEmail.Password = password;
            syncOrderEmail.Port = port;
            return syncOrderEmail;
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
                // A byte key allows only IDs 0 to 255. A fresh instance already holds the byte
                // default, so assigning that same value skips the hooks and reports, while any
                // other id runs them.
                if (_ID != value)
                {
                    OnIDChanging(value);
                    // Reporting before the store lets the base read the old key. Reporting after
                    // it marks ID changed and raises PropertyChanged.
                    ReportPropertyChanging("ID");
                    _ID = StructuralObject.SetValidValue(value, "ID");
                    ReportPropertyChanged("ID");
                    OnIDChanged();
                }
            }
        }
        private global::System.Byte _ID;
        /// <summary>
        /// These are partial declarations with no body here. When no other part of the class
        /// implements them, C# removes the calls, and the evaluation of their arguments, from the
        /// setter.
        /// </summary>
        partial void OnIDChanging(global::System.Byte value);
        partial void OnIDChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Email
        {
            get
            {
                return _Email;
            }
            set
            {
                OnEmailChanging(value);
                ReportPropertyChanging("Email");
                // Email and IMAPService take the nullable path and are stored exactly as given,
                // with no format check.
                _Email = StructuralObject.SetValidValue(value, true, "Email");
                ReportPropertyChanged("Email");
                OnEmailChanged();
            }
        }
        private global::System.String _Email;
        partial void OnEmailChanging(global::System.String value);
        partial void OnEmailChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String IMAPService
        {
            get
            {
                return _IMAPService;
            }
            set
            {
                OnIMAPServiceChanging(value);
                ReportPropertyChanging("IMAPService");
                _IMAPService = StructuralObject.SetValidValue(value, true, "IMAPService");
                ReportPropertyChanged("IMAPService");
                OnIMAPServiceChanged();
            }
        }
        private global::System.String _IMAPService;
        partial void OnIMAPServiceChanging(global::System.String value);
        partial void OnIMAPServiceChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean IsSSL
        {
            get
            {
                return _IsSSL;
            }
            set
            {
                OnIsSSLChanging(value);
                ReportPropertyChanging("IsSSL");
                // IsSSL is a plain Boolean that is stored and reported like any other column.
                // Nothing here ties it to Port.
                _IsSSL = StructuralObject.SetValidValue(value, "IsSSL");
                ReportPropertyChanged("IsSSL");
                OnIsSSLChanged();
            }
        }
        private global::System.Boolean _IsSSL;
        partial void OnIsSSLChanging(global::System.Boolean value);
        partial void OnIsSSLChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Password
        {
            get
            {
                return _Password;
            }
            set
            {
                OnPasswordChanging(value);
                ReportPropertyChanging("Password");
                // The false flag makes null invalid, so SetValidValue throws ConstraintException
                // before _Password changes. A non-null string is kept in the field exactly as
                // assigned.
                _Password = StructuralObject.SetValidValue(value, false, "Password");
                ReportPropertyChanged("Password");
                OnPasswordChanged();
            }
        }
        private global::System.String _Password;
        partial void OnPasswordChanging(global::System.String value);
        partial void OnPasswordChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 Port
        {
            get
            {
                return _Port;
            }
            set
            {
                OnPortChanging(value);
                ReportPropertyChanging("Port");
                // Any Int32 passes through SetValidValue unchanged, including zero and negative
                // numbers. Nothing here limits it to the range of network ports.
                _Port = StructuralObject.SetValidValue(value, "Port");
                ReportPropertyChanged("Port");
                OnPortChanged();
            }
        }
        private global::System.Int32 _Port;
        partial void OnPortChanging(global::System.Int32 value);
        partial void OnPortChanged();

        #endregion

    }
}
