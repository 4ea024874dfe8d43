using System.Configuration;

namespace Mellatec.Configuration.Xb2b
{
    /// <summary>
    /// The addresses of the back-office sites that services hand to pages building links to each
    /// other (a service's RootPath). Each is read from the program's appSettings under
    /// "Xb2b:&lt;name&gt;"; one that is not set is empty, so links stay relative.
    /// </summary>
    public class Xb2bConfig
    {
        public static Xb2bConfig GetConfig()
        {
            return new Xb2bConfig();
        }

        public string NotifyManagementRootPath
        {
            get { return Read("NotifyManagementRootPath"); }
        }

        public string CouponsManagementRootPath
        {
            get { return Read("CouponsManagementRootPath"); }
        }

        public string CustomerRelationshipManagementRootPath
        {
            get { return Read("CustomerRelationshipManagementRootPath"); }
        }

        public string FinanceManagementRootPath
        {
            get { return Read("FinanceManagementRootPath"); }
        }

        public string LocalWarehouseManagementRootPath
        {
            get { return Read("LocalWarehouseManagementRootPath"); }
        }

        public string AgentWarehouseRootPath
        {
            get { return Read("AgentWarehouseRootPath"); }
        }

        public string ExpressWarehouseRootPath
        {
            get { return Read("ExpressWarehouseRootPath"); }
        }

        public string AbroadWarehouseManagementRootPath
        {
            get { return Read("AbroadWarehouseManagementRootPath"); }
        }

        public string CustomerOrdersRootPath
        {
            get { return Read("CustomerOrdersRootPath"); }
        }

        public string PurchaseOrdersRootPath
        {
            get { return Read("PurchaseOrdersRootPath"); }
        }

        public string SellerOrderRootPath
        {
            get { return Read("SellerOrderRootPath"); }
        }

        public string FrontSiteRootPath
        {
            get { return Read("FrontSiteRootPath"); }
        }

        private static string Read(string name)
        {
            return ConfigurationManager.AppSettings["Xb2b:" + name] ?? string.Empty;
        }
    }
}
