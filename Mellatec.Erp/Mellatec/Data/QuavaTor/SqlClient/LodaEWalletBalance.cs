/*
 * Declares an entity of the PelbeRex_QuavaTorModel with a single Guid key, whose setter reports
 * its change to the owning object context.
 */
namespace Mellatec.Data.QuavaTor.SqlClient
{
    using System;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Runtime.Serialization;
    
    /// <summary>
    /// A wallet balance row; only its key is used by the code.
    /// </summary>
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_QuavaTorModel", Name="LodaEWalletBalance")]
    public class LodaEWalletBalance : EntityObject
    {
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid Id
        {
            get
            {
                return _Id;
            }
            set
            {
                // Assigning the same Guid returns here, so no change is reported for it.
                if (_Id != value)
                {
                    // The changing report comes before the new value is stored and the changed
                    // report after it, so the context can track the edit.
                    this.ReportPropertyChanging("Id");
                    _Id = StructuralObject.SetValidValue(value, "Id");
                    this.ReportPropertyChanged("Id");
                }
            }
        }
        private global::System.Guid _Id;
    }
}
