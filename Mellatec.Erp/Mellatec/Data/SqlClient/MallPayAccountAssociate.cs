/*
 * Maps a MallPayAccountAssociate row onto a change-tracked Entity Framework entity that links a
 * MallId to a MallPayAccountId with an IsDefault flag and the same audit columns MallPayAccount
 * uses. Its key is a Guid Id, and every scalar property is non-nullable, including CreatedByName.
 * No navigation properties are declared, so the mall and the pay account are reached only through
 * their ids. Each setter brackets the write with ReportPropertyChanging and ReportPropertyChanged
 * and validates it through StructuralObject.SetValidValue.
 */
using System;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Mellatec.Data.SqlClient
{
    /// <summary>
    /// Entity MallPayAccountAssociate of the data model.
    /// </summary>
    [Serializable]
    [EdmEntityType(NamespaceName="PelbeRex_DevelopeModel", Name="MallPayAccountAssociate")]
    [DataContract(IsReference=true)]
    public class MallPayAccountAssociate : EntityObject
    {
        #region Factory
    
        /// <summary>
        /// Create a new MallPayAccountAssociate object.
        /// </summary>
        public static MallPayAccountAssociate CreateMallPayAccountAssociate(global::System.Guid id, int mallId, long mallPayAccountId, bool isDefault, byte deletionStateCode, global::System.DateTime createdOn, long createdById, string createdByName, global::System.Guid uniqueId, global::System.DateTime modifiedOn, long modifiedById, string modifiedByName)
        {
            // Takes one argument per property because none of them is nullable. A null
            // createdByName or modifiedByName throws inside the initializer, since both setters
            // validate as non-nullable. Id is assigned first through its guarded key setter.
            return new MallPayAccountAssociate
            {
                Id = id,
                MallId = mallId,
                MallPayAccountId = mallPayAccountId,
                IsDefault = isDefault,
                DeletionStateCode = deletionStateCode,
                CreatedOn = createdOn,
                CreatedById = createdById,
                CreatedByName = createdByName,
                UniqueId = uniqueId,
                ModifiedOn = modifiedOn,
                ModifiedById = modifiedById,
                ModifiedByName = modifiedByName
            };
        }

        #endregion
        #region Simple Properties

        /// <summary>
        /// Guid key of the association; EntityKeyProperty=true makes it the identity the
        /// ObjectContext tracks.
        /// </summary>
        private global::System.Guid _Id;
        /// <summary>
        /// Gets or sets the value of Id.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public global::System.Guid Id
        {
            get
            {
                return _Id;
            }
            set
            {
                // Only a different Guid is reported. Reassigning the current one does nothing,
                // while a new value on a tracked entity is a key change that the tracker refuses.
                if (_Id != value)
                {
                    ReportPropertyChanging("Id");
                    _Id = StructuralObject.SetValidValue(value, "Id");
                    ReportPropertyChanged("Id");
                }
            }
        }

        private int _MallId;
        /// <summary>
        /// Gets or sets the value of MallId.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public int MallId
        {
            get
            {
                return _MallId;
            }
            set
            {
                ReportPropertyChanging("MallId");
                _MallId = StructuralObject.SetValidValue(value, "MallId");
                ReportPropertyChanged("MallId");
            }
        }

        private long _MallPayAccountId;
        /// <summary>
        /// Gets or sets the value of MallPayAccountId.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public long MallPayAccountId
        {
            get
            {
                return _MallPayAccountId;
            }
            set
            {
                ReportPropertyChanging("MallPayAccountId");
                _MallPayAccountId = StructuralObject.SetValidValue(value, "MallPayAccountId");
                ReportPropertyChanged("MallPayAccountId");
            }
        }

        /// <summary>
        /// Non-nullable flag. This class only stores it and does not compare it with other
        /// associations for the same MallId.
        /// </summary>
        private bool _IsDefault;
        /// <summary>
        /// Gets or sets the value of IsDefault.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public bool IsDefault
        {
            get
            {
                return _IsDefault;
            }
            set
            {
                ReportPropertyChanging("IsDefault");
                _IsDefault = StructuralObject.SetValidValue(value, "IsDefault");
                ReportPropertyChanged("IsDefault");
            }
        }

        /// <summary>
        /// Byte code ranging from 0 to 255. It is required here as in MallPayAccount, and this
        /// class gives no meaning to particular values.
        /// </summary>
        private byte _DeletionStateCode;
        /// <summary>
        /// Gets or sets the value of DeletionStateCode.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public byte DeletionStateCode
        {
            get
            {
                return _DeletionStateCode;
            }
            set
            {
                ReportPropertyChanging("DeletionStateCode");
                _DeletionStateCode = StructuralObject.SetValidValue(value, "DeletionStateCode");
                ReportPropertyChanged("DeletionStateCode");
            }
        }

        private global::System.DateTime _CreatedOn;
        /// <summary>
        /// Gets or sets the value of CreatedOn.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.DateTime CreatedOn
        {
            get
            {
                return _CreatedOn;
            }
            set
            {
                ReportPropertyChanging("CreatedOn");
                _CreatedOn = StructuralObject.SetValidValue(value, "CreatedOn");
                ReportPropertyChanged("CreatedOn");
            }
        }

        private long _CreatedById;
        /// <summary>
        /// Gets or sets the value of CreatedById.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public long CreatedById
        {
            get
            {
                return _CreatedById;
            }
            set
            {
                ReportPropertyChanging("CreatedById");
                _CreatedById = StructuralObject.SetValidValue(value, "CreatedById");
                ReportPropertyChanged("CreatedById");
            }
        }

        /// <summary>
        /// Non-nullable here, whereas MallPayAccount lets CreatedByName be null. That is why it
        /// appears among this factory's parameters.
        /// </summary>
        private string _CreatedByName;
        /// <summary>
        /// Gets or sets the value of CreatedByName.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public string CreatedByName
        {
            get
            {
                return _CreatedByName;
            }
            set
            {
                ReportPropertyChanging("CreatedByName");
                // The false argument rejects null: SetValidValue throws, and the field keeps its
                // previous value.
                _CreatedByName = StructuralObject.SetValidValue(value, false, "CreatedByName");
                ReportPropertyChanged("CreatedByName");
            }
        }

        /// <summary>
        /// A second Guid next to the key Id. The two are assigned separately, and nothing here
        /// keeps them equal or different.
        /// </summary>
        private global::System.Guid _UniqueId;
        /// <summary>
        /// Gets or sets the value of UniqueId.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.Guid UniqueId
        {
            get
            {
                return _UniqueId;
            }
            set
            {
                ReportPropertyChanging("UniqueId");
                _UniqueId = StructuralObject.SetValidValue(value, "UniqueId");
                ReportPropertyChanged("UniqueId");
            }
        }

        private global::System.DateTime _ModifiedOn;
        /// <summary>
        /// Gets or sets the value of ModifiedOn.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.DateTime ModifiedOn
        {
            get
            {
                return _ModifiedOn;
            }
            set
            {
                ReportPropertyChanging("ModifiedOn");
                _ModifiedOn = StructuralObject.SetValidValue(value, "ModifiedOn");
                ReportPropertyChanged("ModifiedOn");
            }
        }

        private long _ModifiedById;
        /// <summary>
        /// Gets or sets the value of ModifiedById.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public long ModifiedById
        {
            get
            {
                return _ModifiedById;
            }
            set
            {
                ReportPropertyChanging("ModifiedById");
                _ModifiedById = StructuralObject.SetValidValue(value, "ModifiedById");
                ReportPropertyChanged("ModifiedById");
            }
        }

        private string _ModifiedByName;
        /// <summary>
        /// Gets or sets the value of ModifiedByName.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public string ModifiedByName
        {
            get
            {
                return _ModifiedByName;
            }
            set
            {
                ReportPropertyChanging("ModifiedByName");
                // Like CreatedByName, validated as non-nullable, so null throws before the field
                // is written.
                _ModifiedByName = StructuralObject.SetValidValue(value, false, "ModifiedByName");
                ReportPropertyChanged("ModifiedByName");
            }
        }

        #endregion
    }
}
