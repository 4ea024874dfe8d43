using System.Data.Entity.Core.EntityClient;
using System.Data.Entity.Core.Objects;
using Mellatec.Data.SqlClient;

namespace Mellatec.Data.Items.SqlClient
{
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    public partial class ItemsEntities : ObjectContext
    {
        #region Constructors

        /// <summary>
        /// Opens the context from the connection string stored under "ItemsEntities" in the program's configuration.
        /// </summary>
        public ItemsEntities()
            : base(DB.GetConnectionString("ItemsEntities"), "ItemsEntities")
        {
            this.ContextOptions.LazyLoadingEnabled = true;
        }

        /// <summary>
        /// Opens the context from the given entity connection string.
        /// </summary>
        public ItemsEntities(string connectionString)
            : base(connectionString, "ItemsEntities")
        {
            this.ContextOptions.LazyLoadingEnabled = true;
        }

        /// <summary>
        /// Opens the context on the given entity connection.
        /// </summary>
        public ItemsEntities(EntityConnection connection)
            : base(connection, "ItemsEntities")
        {
            this.ContextOptions.LazyLoadingEnabled = true;
        }

        #endregion

        #region ObjectSet Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<Hishop_AttributeValues> Hishop_AttributeValues
        {
            get
            {
                if ((_Hishop_AttributeValues == null))
                {
                    _Hishop_AttributeValues = base.CreateObjectSet<Hishop_AttributeValues>("Hishop_AttributeValues");
                }
                return _Hishop_AttributeValues;
            }
        }
        private ObjectSet<Hishop_AttributeValues> _Hishop_AttributeValues;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<Hishop_Products> Hishop_Products
        {
            get
            {
                if ((_Hishop_Products == null))
                {
                    _Hishop_Products = base.CreateObjectSet<Hishop_Products>("Hishop_Products");
                }
                return _Hishop_Products;
            }
        }
        private ObjectSet<Hishop_Products> _Hishop_Products;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<Hishop_SKUItems> Hishop_SKUItems
        {
            get
            {
                if ((_Hishop_SKUItems == null))
                {
                    _Hishop_SKUItems = base.CreateObjectSet<Hishop_SKUItems>("Hishop_SKUItems");
                }
                return _Hishop_SKUItems;
            }
        }
        private ObjectSet<Hishop_SKUItems> _Hishop_SKUItems;

        #endregion
    }
}
