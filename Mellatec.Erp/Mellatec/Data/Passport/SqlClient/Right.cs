/*
 * Holds one row of the PassportModel entity Right: a one-byte key, the application it belongs to,
 * a numeric right code and an optional name. Template2Rights refers to a right through this byte
 * ID, and Template2Applications uses the same int type for its ApplicationId column. Every setter
 * follows the hook, notice, validate, notice, hook order used by the other generated entities, so
 * the Entity Framework tracker records each change.
 */
using System;
using System.ComponentModel;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Mellatec.Data.Passport.SqlClient
{
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PassportModel", Name="Right")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class Right : EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new Right object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="applicationId">Initial value of the ApplicationId property.</param>
        /// <param name="rightCode">Initial value of the RightCode property.</param>
        public static Right CreateRight(global::System.Byte id, global::System.Int32 applicationId, global::System.Int32 rightCode)
        {
            // The factory sets only the non-nullable columns; RightName stays null until assigned,
            // which its metadata allows.
            Right right = new Right();
            right.ID = id;
            right.ApplicationId = applicationId;
            right.RightCode = rightCode;
            return right;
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
                // Assigning the current key is skipped, so no change is reported for an unchanged
                // ID.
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
        /// <summary>
        /// The byte type caps rights at 256 distinct IDs, 0 through 255, and
        /// Template2Rights.RightId uses the same type.
        /// </summary>
        private global::System.Byte _ID;
        partial void OnIDChanging(global::System.Byte value);
        partial void OnIDChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ApplicationId
        {
            get
            {
                return _ApplicationId;
            }
            set
            {
                // ApplicationId is a plain number; this class has no navigation to Application, so
                // nothing else is updated when it changes.
                OnApplicationIdChanging(value);
                ReportPropertyChanging("ApplicationId");
                _ApplicationId = StructuralObject.SetValidValue(value, "ApplicationId");
                ReportPropertyChanged("ApplicationId");
                OnApplicationIdChanged();
            }
        }
        private global::System.Int32 _ApplicationId;
        partial void OnApplicationIdChanging(global::System.Int32 value);
        partial void OnApplicationIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 RightCode
        {
            get
            {
                return _RightCode;
            }
            set
            {
                // Every assignment is reported, even when RightCode already has that value.
                OnRightCodeChanging(value);
                ReportPropertyChanging("RightCode");
                // For an int, SetValidValue returns the value unchanged; no range is enforced on
                // the code.
                _RightCode = StructuralObject.SetValidValue(value, "RightCode");
                ReportPropertyChanged("RightCode");
                OnRightCodeChanged();
            }
        }
        private global::System.Int32 _RightCode;
        partial void OnRightCodeChanging(global::System.Int32 value);
        partial void OnRightCodeChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String RightName
        {
            get
            {
                return _RightName;
            }
            set
            {
                OnRightNameChanging(value);
                ReportPropertyChanging("RightName");
                // The true argument marks the column nullable, so null is accepted and stored;
                // with false, a null would be rejected with an exception.
                _RightName = StructuralObject.SetValidValue(value, true, "RightName");
                ReportPropertyChanged("RightName");
                OnRightNameChanged();
            }
        }
        /// <summary>
        /// Null until set, both for new objects from CreateRight and for rows whose name column is
        /// null in the store.
        /// </summary>
        private global::System.String _RightName;
        partial void OnRightNameChanging(global::System.String value);
        partial void OnRightNameChanged();

        #endregion

    }
}
