namespace Mellatec.Data.Passport.SqlClient
{
    using System.Data.Entity.Core.Objects;
    using Mellatec.Data.SqlClient;

    /// <summary>
    /// The passport database: applications, their modules, functions, rights and menus, the staff
    /// users with their roles, sessions, websites and warehouses, and the employees. The connection
    /// string is the one named PassportEntities in the program's configuration.
    /// </summary>
    public partial class PassportEntities : ObjectContext
    {
        public PassportEntities()
            : base(DB.GetConnectionString("PassportEntities"), "PassportEntities")
        {
            this.ContextOptions.LazyLoadingEnabled = true;
        }

        public PassportEntities(string connectionString)
            : base(connectionString, "PassportEntities")
        {
            this.ContextOptions.LazyLoadingEnabled = true;
        }

        public ObjectSet<Application> Applications
        {
            get { return _Applications ?? (_Applications = base.CreateObjectSet<Application>("Applications")); }
        }
        private ObjectSet<Application> _Applications;

        public ObjectSet<Module> Modules
        {
            get { return _Modules ?? (_Modules = base.CreateObjectSet<Module>("Modules")); }
        }
        private ObjectSet<Module> _Modules;

        public ObjectSet<Function> Functions
        {
            get { return _Functions ?? (_Functions = base.CreateObjectSet<Function>("Functions")); }
        }
        private ObjectSet<Function> _Functions;

        public ObjectSet<Right> Rights
        {
            get { return _Rights ?? (_Rights = base.CreateObjectSet<Right>("Rights")); }
        }
        private ObjectSet<Right> _Rights;

        public ObjectSet<Menu> Menus
        {
            get { return _Menus ?? (_Menus = base.CreateObjectSet<Menu>("Menus")); }
        }
        private ObjectSet<Menu> _Menus;

        public ObjectSet<User> Users
        {
            get { return _Users ?? (_Users = base.CreateObjectSet<User>("Users")); }
        }
        private ObjectSet<User> _Users;

        public ObjectSet<UserSession> UserSessions
        {
            get { return _UserSessions ?? (_UserSessions = base.CreateObjectSet<UserSession>("UserSessions")); }
        }
        private ObjectSet<UserSession> _UserSessions;

        public ObjectSet<Template> Templates
        {
            get { return _Templates ?? (_Templates = base.CreateObjectSet<Template>("Templates")); }
        }
        private ObjectSet<Template> _Templates;

        public ObjectSet<Template2Applications> Template2Applications
        {
            get { return _Template2Applications ?? (_Template2Applications = base.CreateObjectSet<Template2Applications>("Template2Applications")); }
        }
        private ObjectSet<Template2Applications> _Template2Applications;

        public ObjectSet<Template2Rights> Template2Rights
        {
            get { return _Template2Rights ?? (_Template2Rights = base.CreateObjectSet<Template2Rights>("Template2Rights")); }
        }
        private ObjectSet<Template2Rights> _Template2Rights;

        public ObjectSet<User2Templates> User2Templates
        {
            get { return _User2Templates ?? (_User2Templates = base.CreateObjectSet<User2Templates>("User2Templates")); }
        }
        private ObjectSet<User2Templates> _User2Templates;

        public ObjectSet<User2Websites> User2Websites
        {
            get { return _User2Websites ?? (_User2Websites = base.CreateObjectSet<User2Websites>("User2Websites")); }
        }
        private ObjectSet<User2Websites> _User2Websites;

        public ObjectSet<User2Warehouses> User2Warehouses
        {
            get { return _User2Warehouses ?? (_User2Warehouses = base.CreateObjectSet<User2Warehouses>("User2Warehouses")); }
        }
        private ObjectSet<User2Warehouses> _User2Warehouses;

        public ObjectSet<User2MacAddress> User2MacAddress
        {
            get { return _User2MacAddress ?? (_User2MacAddress = base.CreateObjectSet<User2MacAddress>("User2MacAddress")); }
        }
        private ObjectSet<User2MacAddress> _User2MacAddress;

        public ObjectSet<FrontWebsite> FrontWebsites
        {
            get { return _FrontWebsites ?? (_FrontWebsites = base.CreateObjectSet<FrontWebsite>("FrontWebsites")); }
        }
        private ObjectSet<FrontWebsite> _FrontWebsites;

        public ObjectSet<Warehouse> Warehouses
        {
            get { return _Warehouses ?? (_Warehouses = base.CreateObjectSet<Warehouse>("Warehouses")); }
        }
        private ObjectSet<Warehouse> _Warehouses;

        public ObjectSet<Employee> Employees
        {
            get { return _Employees ?? (_Employees = base.CreateObjectSet<Employee>("Employees")); }
        }
        private ObjectSet<Employee> _Employees;

        public ObjectSet<Organization2Websites> Organization2Websites
        {
            get { return _Organization2Websites ?? (_Organization2Websites = base.CreateObjectSet<Organization2Websites>("Organization2Websites")); }
        }
        private ObjectSet<Organization2Websites> _Organization2Websites;
    }
}
