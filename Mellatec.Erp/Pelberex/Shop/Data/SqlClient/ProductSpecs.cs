/*
 * Entity Framework entity for PelbeRex_SellersModel's ProductSpecs, keyed by Id, with change
 * notification on that key.
 */
namespace Pelberex.Shop.Data.SqlClient
{
    using System;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Runtime.Serialization;
    
    /// <summary>
    /// Product specification row, reached from Products.ProductSpecs; nothing in the code reads its columns yet.
    /// </summary>
    [Serializable]
    [EdmEntityType(NamespaceName = "PelbeRex_SellersModel", Name = "ProductSpecs")]
    [DataContract(IsReference = true)]
    public class ProductSpecs : EntityObject
    {
        private long _Id;

        public static ProductSpecs CreateProductSpecs(long id)
        {
            return new ProductSpecs { Id = id };
        }

        /// <summary>
        /// Mapped as the entity key and not nullable; SetValidValue hands a long back unchanged,
        /// since a value type cannot be null.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = true, IsNullable = false)]
        [DataMember]
        public long Id
        {
            get { return _Id; }
            set
            {
                // An equal value is skipped; a different one is reported around the assignment, so
                // going from 5 to 7 raises Changing, stores 7, then raises Changed.
                if (_Id != value)
                {
                    ReportPropertyChanging("Id");
                    _Id = StructuralObject.SetValidValue(value, "Id");
                    ReportPropertyChanged("Id");
                }
            }
        }

        public ProductSpecs()
        {
        }
    }
}
