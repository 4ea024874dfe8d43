/*
 * Represents one QuavaTorExternalUser entity of the PelbeRex_QuavaTorModel as an Entity Framework
 * EntityObject. It pairs a user Guid with an OutUserId string and a byte BusinessTypeId, plus a
 * creation time and optional creator, modification and remark fields. The static factory fills the
 * five non-nullable members through the public setters, so OutUserId's required rule and change
 * reporting apply from the first assignment. Each setter surrounds its write with
 * ReportPropertyChanging and ReportPropertyChanged for an attached ObjectContext, except that the
 * key setter skips both when the new Id equals the current one.
 */
using System;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Data.Entity.Core.EntityClient;
using System.Xml.Serialization;
using System.Runtime.Serialization;
namespace Mellatec.Data.QuavaTor.SqlClient
{
    /// <summary>
    /// No Metadoc Comments for QuavaTorExternalUser.
    /// No Doc Comments for QuavaTorExternalUser EntityType.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference=true)]
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_QuavaTorModel", Name="QuavaTorExternalUser")]
    public partial class QuavaTorExternalUser : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new QuavaTorExternalUser object.
        /// </summary>
        /// <param name="id">Initial value of Id.</param>
        /// <param name="userId">Initial value of UserId.</param>
        /// <param name="outUserId">Initial value of OutUserId.</param>
        /// <param name="businessTypeId">Initial value of BusinessTypeId.</param>
        /// <param name="creationTime">Initial value of CreationTime.</param>
        public static QuavaTorExternalUser CreateQuavaTorExternalUser(global::System.Guid id, global::System.Guid userId, global::System.String outUserId, global::System.Byte businessTypeId, global::System.DateTime creationTime)
        {
            // Because assignments go through the setters, a null outUserId throws
            // ConstraintException and no object is returned. CreatorId, LastModificationTime,
            // LastModifierId and Remark stay null.
            QuavaTorExternalUser quavaTorExternalUser = new QuavaTorExternalUser();
            // Starting from Guid.Empty, an id of Guid.Empty is a no-op with no notifications,
            // while any other Guid is stored and reported.
            quavaTorExternalUser.Id = id;
            quavaTorExternalUser.UserId = userId;
            quavaTorExternalUser.OutUserId = outUserId;
            quavaTorExternalUser.BusinessTypeId = businessTypeId;
            quavaTorExternalUser.CreationTime = creationTime;
            // Returned detached; a caller must add it to a context for it to be saved.
            return quavaTorExternalUser;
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
                // Only an actual key change is reported; the non-key setters report each
                // assignment, even of an unchanged value.
                if (this._Id != value)
                {
                    this.ReportPropertyChanging("Id");
                    this._Id = StructuralObject.SetValidValue(value, "Id");
                    this.ReportPropertyChanged("Id");
                }
            }
        }
        /// <summary>
        /// Backing field for the key that EntityKeyProperty=true marks as the entity's identity.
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
                this.ReportPropertyChanging("UserId");
                // Any Guid, including Guid.Empty, is stored. Nothing here checks it against other
                // entities or keeps UserId and OutUserId unique as a pair.
                this._UserId = StructuralObject.SetValidValue(value, "UserId");
                this.ReportPropertyChanged("UserId");
            }
        }
        private global::System.Guid _UserId;
    
        /// <summary>
        /// No Metadoc Comments for property OutUserId.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String OutUserId
        {
            get
            {
                return this._OutUserId;
            }
            set
            {
                this.ReportPropertyChanging("OutUserId");
                // Required: the false argument makes a null value throw ConstraintException,
                // leaving the previous value in place. An empty string is accepted because only
                // null is checked.
                this._OutUserId = StructuralObject.SetValidValue(value, false, "OutUserId");
                this.ReportPropertyChanged("OutUserId");
            }
        }
        /// <summary>
        /// Non-null after a successful factory call, since the setter rejects null; an instance
        /// made with new holds null until set.
        /// </summary>
        private global::System.String _OutUserId;
    
        /// <summary>
        /// No Metadoc Comments for property BusinessTypeId.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte BusinessTypeId
        {
            get
            {
                return this._BusinessTypeId;
            }
            set
            {
                this.ReportPropertyChanging("BusinessTypeId");
                // A byte, so 0 to 255; stored unchanged, with no list of valid types checked here.
                this._BusinessTypeId = StructuralObject.SetValidValue(value, "BusinessTypeId");
                this.ReportPropertyChanged("BusinessTypeId");
            }
        }
        /// <summary>
        /// Defaults to 0 on an instance built with new.
        /// </summary>
        private global::System.Byte _BusinessTypeId;
    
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
                // Stores the given time unchanged; the setter applies no current-time default.
                this._CreationTime = StructuralObject.SetValidValue(value, "CreationTime");
                this.ReportPropertyChanged("CreationTime");
            }
        }
        /// <summary>
        /// Holds DateTime.MinValue on an instance made with new until CreationTime is assigned.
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
                // Nullable here; null means no creator is recorded.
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
                // Changes only when assigned; edits to other properties do not refresh it.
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
                // Set independently of LastModificationTime, and null until a caller assigns it.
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
                // Optional free text; the true argument lets null through.
                this._Remark = StructuralObject.SetValidValue(value, true, "Remark");
                this.ReportPropertyChanged("Remark");
            }
        }
        private global::System.String _Remark;

        #endregion

    }
}
