/*
 * Maps one row of an Entity Framework entity type keyed by a single Guid, ID. CreateWithholdApply
 * creates an instance and assigns the key through the ID setter. That setter calls the partial
 * hooks and reports the change to the tracker around the write.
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
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="WithholdApply")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class WithholdApply : EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new WithholdApply object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        public static WithholdApply CreateWithholdApply(global::System.Guid id)
        {
            WithholdApply withholdApply = new WithholdApply();
            // The key is set through the property; Guid.Empty equals the field's default, so
            // passing it fires no hooks or reports.
            withholdApply.ID = id;
            return withholdApply;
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
                // An equal Guid returns early, so setting the same key twice reports nothing.
                if (_ID != value)
                {
                    OnIDChanging(value);
                    // The changing and changed reports bracket the write, so the tracker is told
                    // before and after _ID is updated.
                    ReportPropertyChanging("ID");
                    _ID = StructuralObject.SetValidValue(value, "ID");
                    ReportPropertyChanged("ID");
                    OnIDChanged();
                }
            }
        }
        private global::System.Guid _ID;
        /// <summary>
        /// These partial hooks do nothing unless a body is declared; the calls are then removed by
        /// the language.
        /// </summary>
        partial void OnIDChanging(global::System.Guid value);
        partial void OnIDChanged();

        #endregion

    }
}
