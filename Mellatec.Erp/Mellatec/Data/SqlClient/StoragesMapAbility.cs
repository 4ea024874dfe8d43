/*
 * Maps one storage, by its Int64 StorageId, to a byte ability value as an Entity Framework entity
 * keyed by the byte ID. Callers build an instance with CreateStoragesMapAbility, which pushes
 * every non-nullable column through the public setters, so construction takes the same path as
 * later edits. Every setter runs its partial Changing hook, tells the EntityObject base through
 * ReportPropertyChanging, stores the value via StructuralObject.SetValidValue, reports the change
 * and then runs the Changed hook. The base class uses those reports to track which columns were
 * modified. Only the key setter skips all of this when the value is unchanged.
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
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="StoragesMapAbility")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class StoragesMapAbility : EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new StoragesMapAbility object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="deletionStateCode">Initial value of the DeletionStateCode property.</param>
        /// <param name="storageAbilityEnumValue">Initial value of the StorageAbilityEnumValue property.</param>
        /// <param name="storageId">Initial value of the StorageId property.</param>
        public static StoragesMapAbility CreateStoragesMapAbility(global::System.Byte id, global::System.Boolean deletionStateCode, global::System.Byte storageAbilityEnumValue, global::System.Int64 storageId)
        {
            // Values go through the setters rather than the backing fields, so any Changing or
            // Changed hooks that another part of this partial class implements also run during
            // construction.
            StoragesMapAbility storagesMapAbility = new StoragesMapAbility();
            storagesMapAbility.ID = id;
            storagesMapAbility.DeletionStateCode = deletionStateCode;
            storagesMapAbility.StorageAbilityEnumValue = storageAbilityEnumValue;
            storagesMapAbility.StorageId = storageId;
            return storagesMapAbility;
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
                // The equality guard makes a same-value assignment a no-op. A fresh instance holds
                // the byte default of 0, so passing id 5 runs the hooks and both reports, while
                // assigning 5 again later does nothing. A reassignment that changes nothing
                // therefore never reaches the change-tracking calls as a key edit.
                if (_ID != value)
                {
                    OnIDChanging(value);
                    // ReportPropertyChanging must come before the store so the base can read the
                    // old value. ReportPropertyChanged after the store marks the column modified
                    // and raises PropertyChanged.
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
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean DeletionStateCode
        {
            get
            {
                return _DeletionStateCode;
            }
            set
            {
                // Unlike the key, non-key setters have no equality guard, so assigning the current
                // value still runs both hooks and reports a change to the base class.
                OnDeletionStateCodeChanging(value);
                ReportPropertyChanging("DeletionStateCode");
                // For a Boolean, SetValidValue returns its argument unchanged, so the field always
                // ends up equal to what was assigned.
                _DeletionStateCode = StructuralObject.SetValidValue(value, "DeletionStateCode");
                ReportPropertyChanged("DeletionStateCode");
                OnDeletionStateCodeChanged();
            }
        }
        private global::System.Boolean _DeletionStateCode;
        partial void OnDeletionStateCodeChanging(global::System.Boolean value);
        partial void OnDeletionStateCodeChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte StorageAbilityEnumValue
        {
            get
            {
                return _StorageAbilityEnumValue;
            }
            set
            {
                OnStorageAbilityEnumValueChanging(value);
                ReportPropertyChanging("StorageAbilityEnumValue");
                // Any byte from 0 to 255 is stored; nothing here checks it against a set of named
                // values.
                _StorageAbilityEnumValue = StructuralObject.SetValidValue(value, "StorageAbilityEnumValue");
                ReportPropertyChanged("StorageAbilityEnumValue");
                OnStorageAbilityEnumValueChanged();
            }
        }
        private global::System.Byte _StorageAbilityEnumValue;
        partial void OnStorageAbilityEnumValueChanging(global::System.Byte value);
        partial void OnStorageAbilityEnumValueChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 StorageId
        {
            get
            {
                return _StorageId;
            }
            set
            {
                OnStorageIdChanging(value);
                ReportPropertyChanging("StorageId");
                // StorageId is stored as given; no lookup here confirms that a storage with this
                // id exists.
                _StorageId = StructuralObject.SetValidValue(value, "StorageId");
                ReportPropertyChanged("StorageId");
                OnStorageIdChanged();
            }
        }
        private global::System.Int64 _StorageId;
        partial void OnStorageIdChanging(global::System.Int64 value);
        partial void OnStorageIdChanged();

        #endregion

    }
}
