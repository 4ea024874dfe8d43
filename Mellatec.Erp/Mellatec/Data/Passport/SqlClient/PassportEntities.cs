/*
 * Opens an Entity Framework ObjectContext over the PassportModel container and exposes one typed
 * ObjectSet per entity set, such as users, organizations, rights and the link tables between them.
 * All three constructors pass the container name PassportEntities and turn lazy loading on, so
 * navigation properties of loaded entities fetch their targets on first read while the context is
 * open. Each set property creates its ObjectSet on first access and caches it in a private field,
 * so every later read on the same context returns that same instance. Queries, added objects and
 * SaveChanges all flow through one context instance, which tracks the entities it returns.
 */
using System.Data.Entity.Core.EntityClient;
using System.Data.Entity.Core.Objects;
using Mellatec.Data.SqlClient;

namespace Mellatec.Data.Passport.SqlClient
{
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    public partial class PassportEntities : ObjectContext
    {
        #region Constructors

        /// <summary>
        /// Opens the context from the connection string stored under "PassportEntities" in the program's configuration.
        /// </summary>
        public PassportEntities()
            : base(DB.GetConnectionString("PassportEntities"), "PassportEntities")
        {
            // Lazy loading is set in every constructor separately; a new constructor that skips
            // this line yields a context where references such as
            // Template2Applications.Application stay null until loaded by hand.
            this.ContextOptions.LazyLoadingEnabled = true;
        }

        /// <summary>
        /// Opens the context from the given entity connection string.
        /// </summary>
        public PassportEntities(string connectionString)
            : base(connectionString, "PassportEntities")
        {
            // The string goes straight to ObjectContext, so it must be a full entity connection
            // string naming the model metadata and provider, not a plain database connection
            // string.
            this.ContextOptions.LazyLoadingEnabled = true;
        }

        /// <summary>
        /// Opens the context on the given entity connection.
        /// </summary>
        public PassportEntities(EntityConnection connection)
            : base(connection, "PassportEntities")
        {
            // The caller supplies and configures the connection; the context uses it with the same
            // container name and lazy loading as the other constructors.
            this.ContextOptions.LazyLoadingEnabled = true;
        }

        #endregion

        #region ObjectSet Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<Application> Applications
        {
            get
            {
                // First access builds the set; the field then stays non-null for the life of the
                // context, so the check succeeds only once per context instance.
                if ((_Applications == null))
                {
                    // The name must match an entity set in the PassportEntities container; a wrong
                    // name surfaces only when this property is first read, not when the context is
                    // built.
                    _Applications = base.CreateObjectSet<Application>("Applications");
                }
                return _Applications;
            }
        }
        /// <summary>
        /// Null until Applications is first read.
        /// </summary>
        private ObjectSet<Application> _Applications;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<Employee> Employees
        {
            get
            {
                if ((_Employees == null))
                {
                    // Same create-once pattern as Applications; each context instance has its own
                    // cache field, so two contexts never share a set.
                    _Employees = base.CreateObjectSet<Employee>("Employees");
                }
                return _Employees;
            }
        }
        private ObjectSet<Employee> _Employees;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<FrontWebsite> FrontWebsites
        {
            get
            {
                if ((_FrontWebsites == null))
                {
                    // FrontWebsites follows the same once-per-context pattern; reading the
                    // property twice returns the same ObjectSet object.
                    _FrontWebsites = base.CreateObjectSet<FrontWebsite>("FrontWebsites");
                }
                return _FrontWebsites;
            }
        }
        private ObjectSet<FrontWebsite> _FrontWebsites;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<Function> Functions
        {
            get
            {
                if ((_Functions == null))
                {
                    _Functions = base.CreateObjectSet<Function>("Functions");
                }
                return _Functions;
            }
        }
        private ObjectSet<Function> _Functions;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<Menu> Menus
        {
            get
            {
                if ((_Menus == null))
                {
                    _Menus = base.CreateObjectSet<Menu>("Menus");
                }
                return _Menus;
            }
        }
        private ObjectSet<Menu> _Menus;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<Module> Modules
        {
            get
            {
                if ((_Modules == null))
                {
                    _Modules = base.CreateObjectSet<Module>("Modules");
                }
                return _Modules;
            }
        }
        private ObjectSet<Module> _Modules;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<Organization2Warehouses> Organization2Warehouses
        {
            get
            {
                if ((_Organization2Warehouses == null))
                {
                    // Link-table sets are created the same way as the main entity sets; only the
                    // set object is built here, and no related rows are loaded.
                    _Organization2Warehouses = base.CreateObjectSet<Organization2Warehouses>("Organization2Warehouses");
                }
                return _Organization2Warehouses;
            }
        }
        private ObjectSet<Organization2Warehouses> _Organization2Warehouses;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<Organization2Websites> Organization2Websites
        {
            get
            {
                if ((_Organization2Websites == null))
                {
                    // Returns the set of Organization2Websites rows; a query over it runs against
                    // the store only when enumerated, not when this getter returns.
                    _Organization2Websites = base.CreateObjectSet<Organization2Websites>("Organization2Websites");
                }
                return _Organization2Websites;
            }
        }
        private ObjectSet<Organization2Websites> _Organization2Websites;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<Organization> Organizations
        {
            get
            {
                if ((_Organizations == null))
                {
                    // Organizations and the Organization2 link sets are independent sets; this
                    // class adds no joins between them.
                    _Organizations = base.CreateObjectSet<Organization>("Organizations");
                }
                return _Organizations;
            }
        }
        private ObjectSet<Organization> _Organizations;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<Right> Rights
        {
            get
            {
                if ((_Rights == null))
                {
                    // Rights holds the Right entities whose byte ID is the value
                    // Template2Rights.RightId carries.
                    _Rights = base.CreateObjectSet<Right>("Rights");
                }
                return _Rights;
            }
        }
        private ObjectSet<Right> _Rights;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<Template2Applications> Template2Applications
        {
            get
            {
                if ((_Template2Applications == null))
                {
                    _Template2Applications = base.CreateObjectSet<Template2Applications>("Template2Applications");
                }
                return _Template2Applications;
            }
        }
        private ObjectSet<Template2Applications> _Template2Applications;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<User2LoginInfoCollection> User2LoginInfoCollection
        {
            get
            {
                if ((_User2LoginInfoCollection == null))
                {
                    // The set name here is the same as the type name, unlike most sets, which use
                    // a plural; the string must follow the container, not the type.
                    _User2LoginInfoCollection = base.CreateObjectSet<User2LoginInfoCollection>("User2LoginInfoCollection");
                }
                return _User2LoginInfoCollection;
            }
        }
        private ObjectSet<User2LoginInfoCollection> _User2LoginInfoCollection;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<User2MacAddress> User2MacAddress
        {
            get
            {
                if ((_User2MacAddress == null))
                {
                    // As with User2LoginInfoCollection, the set name keeps the singular type name
                    // User2MacAddress.
                    _User2MacAddress = base.CreateObjectSet<User2MacAddress>("User2MacAddress");
                }
                return _User2MacAddress;
            }
        }
        private ObjectSet<User2MacAddress> _User2MacAddress;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<User2Organizations> User2Organizations
        {
            get
            {
                if ((_User2Organizations == null))
                {
                    _User2Organizations = base.CreateObjectSet<User2Organizations>("User2Organizations");
                }
                return _User2Organizations;
            }
        }
        private ObjectSet<User2Organizations> _User2Organizations;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<User2Templates> User2Templates
        {
            get
            {
                if ((_User2Templates == null))
                {
                    _User2Templates = base.CreateObjectSet<User2Templates>("User2Templates");
                }
                return _User2Templates;
            }
        }
        private ObjectSet<User2Templates> _User2Templates;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<User2Warehouses> User2Warehouses
        {
            get
            {
                if ((_User2Warehouses == null))
                {
                    _User2Warehouses = base.CreateObjectSet<User2Warehouses>("User2Warehouses");
                }
                return _User2Warehouses;
            }
        }
        private ObjectSet<User2Warehouses> _User2Warehouses;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<UserSession> UserSessions
        {
            get
            {
                if ((_UserSessions == null))
                {
                    // Each getter only reads or fills its own field; none touches another set, so
                    // the order in which sets are first read does not matter.
                    _UserSessions = base.CreateObjectSet<UserSession>("UserSessions");
                }
                return _UserSessions;
            }
        }
        private ObjectSet<UserSession> _UserSessions;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<UserDevice> UserDevices
        {
            get
            {
                if ((_UserDevices == null))
                {
                    _UserDevices = base.CreateObjectSet<UserDevice>("UserDevices");
                }
                return _UserDevices;
            }
        }
        private ObjectSet<UserDevice> _UserDevices;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<User> Users
        {
            get
            {
                if ((_Users == null))
                {
                    // Creating the set issues no query; rows are fetched only when a query over
                    // Users is run.
                    _Users = base.CreateObjectSet<User>("Users");
                }
                return _Users;
            }
        }
        private ObjectSet<User> _Users;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<Warehouse> Warehouses
        {
            get
            {
                if ((_Warehouses == null))
                {
                    // Last of the sets; a new entity set added to the model needs its own property
                    // and field built on the same pattern to have a typed property on this
                    // context.
                    _Warehouses = base.CreateObjectSet<Warehouse>("Warehouses");
                }
                return _Warehouses;
            }
        }
        private ObjectSet<Warehouse> _Warehouses;

        #endregion
    }
}
