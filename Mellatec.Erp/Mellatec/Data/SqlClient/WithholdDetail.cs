/*
 * Maps one row of an Entity Framework entity type with a single Guid key, ID. CreateWithholdDetail
 * builds the object and sets that key through the ID property. The property wraps the write in
 * partial hooks and in change reports to the tracker.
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
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="WithholdDetail")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class WithholdDetail : EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new WithholdDetail object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        public static WithholdDetail CreateWithholdDetail(global::System.Guid id)
        {
            WithholdDetail withholdDetail = new WithholdDetail();
            // Set via the property so the setter runs; id Guid.Empty already equals _ID's default,
            // so nothing is raised.
            withholdDetail.ID = id;
            return withholdDetail;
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
                // Nothing happens when the new Guid equals the stored one, so no change is
                // reported.
                if (_ID != value)
                {
                    OnIDChanging(value);
                    // Order matters: the changing report comes before the write and the changed
                    // report after it, so the tracker sees the change between them.
                    ReportPropertyChanging("ID");
                    _ID = StructuralObject.SetValidValue(value, "ID");
                    ReportPropertyChanged("ID");
                    OnIDChanged();
                }
            }
        }
        private global::System.Guid _ID;
        /// <summary>
        /// Calls to these partial methods are dropped unless a body is declared for them.
        /// </summary>
        partial void OnIDChanging(global::System.Guid value);
        partial void OnIDChanged();

        #endregion

    }
}
