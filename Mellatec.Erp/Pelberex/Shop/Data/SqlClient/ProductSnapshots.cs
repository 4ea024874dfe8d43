/*
 * An Entity Framework entity for the PelbeRex_SellersModel type ProductSnapshots, keyed by Id
 * alone, whose setter reports each real change to the context's change tracking.
 */
namespace Pelberex.Shop.Data.SqlClient
{
    using System;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Runtime.Serialization;
    
    /// <summary>
    /// Product snapshot row; the context holds its set and nothing else in the code reads its columns yet.
    /// </summary>
    [Serializable]
    [EdmEntityType(NamespaceName = "PelbeRex_SellersModel", Name = "ProductSnapshots")]
    [DataContract(IsReference = true)]
    public class ProductSnapshots : EntityObject
    {
        private long _Id;

        /// <summary>
        /// Builds an entity with only its key set; the initializer goes through the Id setter, so
        /// the value passes the same checks and notifications.
        /// </summary>
        public static ProductSnapshots CreateProductSnapshots(long id)
        {
            return new ProductSnapshots { Id = id };
        }

        [EdmScalarProperty(EntityKeyProperty = true, IsNullable = false)]
        [DataMember]
        public long Id
        {
            get { return _Id; }
            set
            {
                // Setting the value it already holds reports nothing, so the entity is not marked
                // as changed.
                if (_Id != value)
                {
                    ReportPropertyChanging("Id");
                    _Id = StructuralObject.SetValidValue(value, "Id");
                    ReportPropertyChanged("Id");
                }
            }
        }

        public ProductSnapshots()
        {
        }
    }
}
