/*
 * Adds the navigation from a CustomerOrder2Shops row to its Shop through the FK_OrderShops_Shops
 * association. Both properties go through the entity's relationship manager instead of a stored
 * field, so they always see the same EntityReference that the change tracker uses.
 */
using System.ComponentModel;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Mellatec.Data.SqlClient
{
    public partial class CustomerOrder2Shops
    {
        /// <summary>
        /// The shop whose domestic freight this row holds (FK_OrderShops_Shops, by ShopId), the
        /// reverse of Shop.CustomerOrder2Shops.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_OrderShops_Shops", "Shop")]
        public Shop Shop
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Shop>("PelbeRex_DevelopeModel.FK_OrderShops_Shops", "Shop").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Shop>("PelbeRex_DevelopeModel.FK_OrderShops_Shops", "Shop").Value = value;
            }
        }

        /// <summary>
        /// Exposes the EntityReference itself, so callers can load, attach or inspect the Shop end
        /// explicitly. It is hidden from property grids but still serialized with the data
        /// contract.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Shop> ShopReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Shop>("PelbeRex_DevelopeModel.FK_OrderShops_Shops", "Shop");
            }
            set
            {
                // A null assignment is ignored and the existing reference stays in place; only a
                // non-null reference is handed over for initialization.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Shop>("PelbeRex_DevelopeModel.FK_OrderShops_Shops", "Shop", value);
                }
            }
        }
    }
}
