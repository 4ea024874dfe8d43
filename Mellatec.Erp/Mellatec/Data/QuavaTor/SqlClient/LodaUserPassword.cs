/*
 * Represents one LodaUserPassword entity of the PelbeRex_QuavaTorModel as an Entity Framework
 * EntityObject. It holds a Password string tied to a user Guid, with a byte TypeId, a creation
 * time, a required creator Guid, and optional modification and remark fields. The static factory
 * assigns all six non-nullable members through the public setters, so the required Password is
 * validated and every assignment is reported to change tracking. Each setter calls
 * ReportPropertyChanging and ReportPropertyChanged around its write for an attached ObjectContext,
 * and the key setter does so only when the Guid changes.
 */
using System;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Data.Entity.Core.EntityClient;
using System.Xml.Serialization;
using System.Runtime.Serialization;
namespace Mellatec.Data.QuavaTor.SqlClient
{
    /// <summary>
    /// No Metadoc Comments for LodaUserPassword.
    /// No Doc Comments for LodaUserPassword EntityType.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference=true)]
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_QuavaTorModel", Name="LodaUserPassword")]
    public partial class LodaUserPassword : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new LodaUserPassword object.
        /// </summary>
        /// <param name="id">Initial value of Id.</param>
        /// <param name="userId">Initial value of UserId.</param>
        /// <param name="password">Initial value of Password.</param>
        /// <param name="typeId">Initial value of TypeId.</param>
        /// <param name="creationTime">Initial value of CreationTime.</param>
        /// <param name="creatorId">Initial value of CreatorId.</param>
        public static LodaUserPassword CreateLodaUserPassword(global::System.Guid id, global::System.Guid userId, global::System.String password, global::System.Byte typeId, global::System.DateTime creationTime, global::System.Guid creatorId)
        {
            // The setters, not the fields, receive the values, so a null password throws
            // ConstraintException and no object is returned. creatorId is required here, unlike
            // the nullable CreatorId of LodaUserFinanceAccount, LodaThirdPartyPaymentChannel and
            // QuavaTorExternalUser.
            LodaUserPassword lodaUserPassword = new LodaUserPassword();
            // With _Id still Guid.Empty, passing Guid.Empty leaves the key unchanged and
            // unreported; any other Guid is stored and announced.
            lodaUserPassword.Id = id;
            lodaUserPassword.UserId = userId;
            lodaUserPassword.Password = password;
            lodaUserPassword.TypeId = typeId;
            lodaUserPassword.CreationTime = creationTime;
            lodaUserPassword.CreatorId = creatorId;
            // The new object is not attached to any context, so nothing is saved until a caller
            // adds it.
            return lodaUserPassword;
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
                // Reports only a genuine key change; the other setters report every assignment.
                if (this._Id != value)
                {
                    this.ReportPropertyChanging("Id");
                    this._Id = StructuralObject.SetValidValue(value, "Id");
                    this.ReportPropertyChanged("Id");
                }
            }
        }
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
                this.ReportPropertyChanging("UserId");
                // Any Guid, Guid.Empty included, is stored; nothing here checks that the user
                // exists.
                this._UserId = StructuralObject.SetValidValue(value, "UserId");
                this.ReportPropertyChanged("UserId");
            }
        }
        private global::System.Guid _UserId;
    
        /// <summary>
        /// No Metadoc Comments for property Password.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Password
        {
            get
            {
                return this._Password;
            }
            set
            {
                this.ReportPropertyChanging("Password");
                // Required: the false argument makes null throw ConstraintException. The setter
                // stores the string exactly as passed, with no transformation or length check, so
                // whatever form the caller provides is what is saved.
                this._Password = StructuralObject.SetValidValue(value, false, "Password");
                this.ReportPropertyChanged("Password");
            }
        }
        /// <summary>
        /// After a successful factory call this holds a non-null string, since the setter rejects
        /// null.
        /// </summary>
        private global::System.String _Password;
    
        /// <summary>
        /// No Metadoc Comments for property TypeId.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte TypeId
        {
            get
            {
                return this._TypeId;
            }
            set
            {
                this.ReportPropertyChanging("TypeId");
                // A byte in the range 0 to 255; the value is stored unchanged, and no allowed set
                // is checked here.
                this._TypeId = StructuralObject.SetValidValue(value, "TypeId");
                this.ReportPropertyChanged("TypeId");
            }
        }
        /// <summary>
        /// An instance made with new holds 0 here until TypeId is set.
        /// </summary>
        private global::System.Byte _TypeId;
    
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
                // Takes the caller's time as is; no current-time default is applied.
                this._CreationTime = StructuralObject.SetValidValue(value, "CreationTime");
                this.ReportPropertyChanged("CreationTime");
            }
        }
        private global::System.DateTime _CreationTime;
    
        /// <summary>
        /// No Metadoc Comments for property CreatorId.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid CreatorId
        {
            get
            {
                return this._CreatorId;
            }
            set
            {
                this.ReportPropertyChanging("CreatorId");
                // A non-nullable Guid here, so a creator value is always present, though
                // Guid.Empty is still accepted.
                this._CreatorId = StructuralObject.SetValidValue(value, "CreatorId");
                this.ReportPropertyChanged("CreatorId");
            }
        }
        /// <summary>
        /// Defaults to Guid.Empty on an instance made with new, which is also a value the setter
        /// accepts.
        /// </summary>
        private global::System.Guid _CreatorId;
    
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
                // Updated only when assigned; changing Password touches neither this nor
                // LastModifierId.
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
                // Null until a caller records a modifier.
                this._LastModifierId = StructuralObject.SetValidValue(value, "LastModifierId");
                this.ReportPropertyChanged("LastModifierId");
            }
        }
        private Nullable<global::System.Guid> _LastModifierId;
    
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
                // Optional free text; null allowed.
                this._Remark = StructuralObject.SetValidValue(value, true, "Remark");
                this.ReportPropertyChanged("Remark");
            }
        }
        private global::System.String _Remark;

        #endregion

    }
}
