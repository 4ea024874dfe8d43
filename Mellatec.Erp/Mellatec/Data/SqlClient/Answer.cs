/*
 * Maps one Answer row onto an Entity Framework EntityObject, keyed by a one-byte ID, with a
 * required Int64 AnswerId, a required UniqueId Guid and an optional Choice string. The static
 * factory sets only the key, and later changes go through setters that report each write to the
 * change tracker around StructuralObject.SetValidValue, with optional partial hooks before and
 * after.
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
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="Answer")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class Answer : EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new Answer object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        public static Answer CreateAnswer(global::System.Byte id)
        {
            // Only ID is set here, so AnswerId and UniqueId keep their type defaults until
            // assigned, even though both are mapped as not nullable.
            Answer answer = new Answer();
            answer.ID = id;
            return answer;
        }

        #endregion

        #region Primitive Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 AnswerId
        {
            get
            {
                return _AnswerId;
            }
            set
            {
                // AnswerId is an Int64 column but not the key, so the setter has no equality check
                // and reports every assignment.
                OnAnswerIdChanging(value);
                ReportPropertyChanging("AnswerId");
                _AnswerId = StructuralObject.SetValidValue(value, "AnswerId");
                ReportPropertyChanged("AnswerId");
                OnAnswerIdChanged();
            }
        }
        private global::System.Int64 _AnswerId;
        partial void OnAnswerIdChanging(global::System.Int64 value);
        partial void OnAnswerIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Choice
        {
            get
            {
                return _Choice;
            }
            set
            {
                OnChoiceChanging(value);
                ReportPropertyChanging("Choice");
                // The true argument tells SetValidValue that Choice is nullable, so assigning null
                // clears it without an error.
                _Choice = StructuralObject.SetValidValue(value, true, "Choice");
                ReportPropertyChanged("Choice");
                OnChoiceChanged();
            }
        }
        private global::System.String _Choice;
        partial void OnChoiceChanging(global::System.String value);
        partial void OnChoiceChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid UniqueId
        {
            get
            {
                return _UniqueId;
            }
            set
            {
                // UniqueId here is an ordinary required column rather than the key, so reassigning
                // the same Guid still runs both hooks and reports a change.
                OnUniqueIdChanging(value);
                ReportPropertyChanging("UniqueId");
                _UniqueId = StructuralObject.SetValidValue(value, "UniqueId");
                ReportPropertyChanged("UniqueId");
                OnUniqueIdChanged();
            }
        }
        private global::System.Guid _UniqueId;
        partial void OnUniqueIdChanging(global::System.Guid value);
        partial void OnUniqueIdChanged();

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
                // ID is the key and a Byte, so values run from 0 to 255; assigning the value it
                // already holds is skipped, with no hooks and no notifications.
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
        /// Backing field; a direct write bypasses change tracking, so changes should go through the
        /// ID setter.
        /// </summary>
        private global::System.Byte _ID;
        partial void OnIDChanging(global::System.Byte value);
        partial void OnIDChanged();

        #endregion

    }
}
