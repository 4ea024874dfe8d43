/*
 * Holds one SyncUserConfig row as an Entity Framework EntityObject: a byte key, a UserId with an
 * optional UserName, a FixedMallId and an IsAirFirst flag. Callers build a new instance with
 * CreateSyncUserConfig, which fills every non-nullable column, and then change it through the
 * properties. Each setter runs the same fixed order of steps: an OnXChanging partial hook, then
 * ReportPropertyChanging so the base class can record the old value, then
 * StructuralObject.SetValidValue to check and store, then ReportPropertyChanged, then an
 * OnXChanged hook. Only the key setter skips that sequence when the new value equals the stored
 * one.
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
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="SyncUserConfig")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class SyncUserConfig : EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new SyncUserConfig object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="fixedMallId">Initial value of the FixedMallId property.</param>
        /// <param name="isAirFirst">Initial value of the IsAirFirst property.</param>
        /// <param name="userId">Initial value of the UserId property.</param>
        public static SyncUserConfig CreateSyncUserConfig(global::System.Byte id, global::System.Int64 fixedMallId, global::System.Boolean isAirFirst, global::System.Int32 userId)
        {
            // Only the four non-nullable columns are set here, so UserName stays null until it is
            // assigned. Each assignment goes through the property setter, so it raises the same
            // change notifications as later edits.
            SyncUserConfig syncUserConfig = new SyncUserConfig();
            // A new object holds _ID 0. So CreateSyncUserConfig(0, ...) leaves the setter's guard
            // false and no notifications fire, while an id of 5 runs the full changing/changed
            // sequence.
            syncUserConfig.ID = id;
            syncUserConfig.FixedMallId = fixedMallId;
            syncUserConfig.IsAirFirst = isAirFirst;
            syncUserConfig.UserId = userId;
            return syncUserConfig;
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
                // The guard makes re-assigning the current key a no-op. The change tracker can
                // refuse edits to a key property on an attached entity, and the guard keeps a
                // write of the same value from reaching ReportPropertyChanging.
                if (_ID != value)
                {
                    OnIDChanging(value);
                    ReportPropertyChanging("ID");
                    // ID is a byte, so this key can only take values from 0 to 255.
                    _ID = StructuralObject.SetValidValue(value, "ID");
                    ReportPropertyChanged("ID");
                    OnIDChanged();
                }
            }
        }
        private global::System.Byte _ID;
        /// <summary>
        /// If no other part of this partial class gives these hooks a body, the language removes
        /// the calls, and they have no effect.
        /// </summary>
        partial void OnIDChanging(global::System.Byte value);
        partial void OnIDChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 FixedMallId
        {
            get
            {
                return _FixedMallId;
            }
            set
            {
                // Unlike ID, this setter has no equality check. Assigning the value it already
                // holds still raises the changing and changed notifications and calls both partial
                // hooks.
                OnFixedMallIdChanging(value);
                ReportPropertyChanging("FixedMallId");
                _FixedMallId = StructuralObject.SetValidValue(value, "FixedMallId");
                ReportPropertyChanged("FixedMallId");
                OnFixedMallIdChanged();
            }
        }
        private global::System.Int64 _FixedMallId;
        partial void OnFixedMallIdChanging(global::System.Int64 value);
        partial void OnFixedMallIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean IsAirFirst
        {
            get
            {
                return _IsAirFirst;
            }
            set
            {
                OnIsAirFirstChanging(value);
                ReportPropertyChanging("IsAirFirst");
                _IsAirFirst = StructuralObject.SetValidValue(value, "IsAirFirst");
                ReportPropertyChanged("IsAirFirst");
                OnIsAirFirstChanged();
            }
        }
        private global::System.Boolean _IsAirFirst;
        partial void OnIsAirFirstChanging(global::System.Boolean value);
        partial void OnIsAirFirstChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 UserId
        {
            get
            {
                return _UserId;
            }
            set
            {
                OnUserIdChanging(value);
                ReportPropertyChanging("UserId");
                _UserId = StructuralObject.SetValidValue(value, "UserId");
                ReportPropertyChanged("UserId");
                OnUserIdChanged();
            }
        }
        private global::System.Int32 _UserId;
        partial void OnUserIdChanging(global::System.Int32 value);
        partial void OnUserIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String UserName
        {
            get
            {
                return _UserName;
            }
            set
            {
                OnUserNameChanging(value);
                ReportPropertyChanging("UserName");
                // The true flag lets SetValidValue accept null, which matches IsNullable=true on
                // the property. UserName is also the only property the factory leaves unset.
                _UserName = StructuralObject.SetValidValue(value, true, "UserName");
                ReportPropertyChanged("UserName");
                OnUserNameChanged();
            }
        }
        private global::System.String _UserName;
        partial void OnUserNameChanging(global::System.String value);
        partial void OnUserNameChanged();

        #endregion

    }
}
