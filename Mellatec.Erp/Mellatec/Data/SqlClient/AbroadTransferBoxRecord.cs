/*
 * Defines an Entity Framework entity keyed by UniqueId, with one optional timestamp,
 * TargetSignInOn. CreateAbroadTransferBoxRecord builds an instance with only the key set. Each
 * property setter follows the same sequence: a partial "changing" hook, a change report to the
 * tracking base, validation and storage of the value, another change report, then a partial
 * "changed" hook. Only the key setter skips this sequence when the new value equals the current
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
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="AbroadTransferBoxRecord")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class AbroadTransferBoxRecord : EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new AbroadTransferBoxRecord object.
        /// </summary>
        /// <param name="uniqueId">Initial value of the UniqueId property.</param>
        public static AbroadTransferBoxRecord CreateAbroadTransferBoxRecord(global::System.Guid uniqueId)
        {
            // Only the key is required, so the factory sets nothing else. TargetSignInOn stays
            // null until a caller assigns it.
            AbroadTransferBoxRecord abroadTransferBoxRecord = new AbroadTransferBoxRecord();
            abroadTransferBoxRecord.UniqueId = uniqueId;
            return abroadTransferBoxRecord;
        }

        #endregion

        #region Primitive Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid UniqueId
        {
            get
            {
                return _UniqueId;
            }
            set
            {
                // Assigning the same Guid again does nothing. No hooks or change reports run, so
                // re-setting an unchanged key never touches the tracking state.
                if (_UniqueId != value)
                {
                    OnUniqueIdChanging(value);
                    ReportPropertyChanging("UniqueId");
                    // The key is stored only after ReportPropertyChanging has run. A handler
                    // called at that point still reads the old key.
                    _UniqueId = StructuralObject.SetValidValue(value, "UniqueId");
                    ReportPropertyChanged("UniqueId");
                    OnUniqueIdChanged();
                }
            }
        }
        private global::System.Guid _UniqueId;
        partial void OnUniqueIdChanging(global::System.Guid value);
        partial void OnUniqueIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> TargetSignInOn
        {
            get
            {
                return _TargetSignInOn;
            }
            set
            {
                // Unlike the key, this setter has no equality check. Assigning the value it
                // already holds still runs both hooks and reports a change.
                OnTargetSignInOnChanging(value);
                ReportPropertyChanging("TargetSignInOn");
                _TargetSignInOn = StructuralObject.SetValidValue(value, "TargetSignInOn");
                ReportPropertyChanged("TargetSignInOn");
                OnTargetSignInOnChanged();
            }
        }
        private Nullable<global::System.DateTime> _TargetSignInOn;
        partial void OnTargetSignInOnChanging(Nullable<global::System.DateTime> value);
        partial void OnTargetSignInOnChanged();

        #endregion

    }
}
