/*
 * Gives typed Entity Framework access to the seller database by deriving from ObjectContext. A
 * constructor chooses where the entity connection comes from and turns lazy loading on. After
 * that, the set properties hand out cached ObjectSet query roots and the AddTo methods queue new
 * entities for insert. Queries, loaded entities and added entities all share this context's object
 * state manager and connection. The expected order is: construct, query or add, call SaveChanges,
 * then dispose, and nothing reaches the database before SaveChanges runs.
 */
using System.Data.Entity.Core.EntityClient;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Core.Objects.DataClasses;

namespace Pelberex.Shop.Data.SqlClient
{
    /// <summary>
    /// Typed access to the seller database on top of ObjectContext, with a query property and an
    /// AddTo method for each entity set. An instance tracks every entity it loads or is given, so
    /// use one instance per unit of work and dispose it afterwards. Do not share an instance
    /// between threads. Queries use the default merge option: an entity already tracked keeps its
    /// in-memory values when the same row is read again, so a long-lived instance can return stale
    /// data.
    /// </summary>
    public class PelbeRex_SellersEntities : ObjectContext
    {
        /// <summary>
        /// The connection string comes from Mellatec.Data.SqlClient.DB.GetConnectionString with the key
        /// "PelbeRex_SellersEntities". The value must be an entity connection string (model metadata
        /// plus provider connection) or a "name=" reference to one. ObjectContext rejects a plain
        /// provider connection string. The second argument is the default container name and must
        /// equal the EntityContainer name in the model. Every CreateObjectSet and AddObject call
        /// below passes only a set name and resolves it against that container.
        /// </summary>
        public PelbeRex_SellersEntities()
            : base(Mellatec.Data.SqlClient.DB.GetConnectionString("PelbeRex_SellersEntities"), "PelbeRex_SellersEntities")
        {
            // Lazy loading is on in all three constructors, so navigation properties behave the
            // same whichever constructor built the context. Reading a navigation property that is
            // not loaded yet sends a query on the spot. For example, 50 orders read in one query,
            // each touching one unloaded navigation, cost 1 + 50 round trips. Touching one after
            // the context is disposed throws. Use Include on the query when related rows are
            // needed for every item.
            this.ContextOptions.LazyLoadingEnabled = true;
        }
    
        /// <summary>
        /// Here the context creates the EntityConnection from the string and owns it, so disposing
        /// the context also disposes the connection. The container name rule of the first
        /// constructor still applies.
        /// </summary>
        public PelbeRex_SellersEntities(string connectionString)
            : base(connectionString, "PelbeRex_SellersEntities")
        {
            // Kept equal to the other constructors so loading behaves the same however the context
            // was created.
            this.ContextOptions.LazyLoadingEnabled = true;
        }

        /// <summary>
        /// The context uses the given EntityConnection but does not own it. Disposing the context
        /// leaves the connection open to the caller, who must dispose it. The caller must also keep
        /// it usable for as long as this context runs queries or SaveChanges. The connection's
        /// metadata must contain the "PelbeRex_SellersEntities" container, or set lookups below
        /// fail.
        /// </summary>
        public PelbeRex_SellersEntities(EntityConnection connection)
            : base(connection, "PelbeRex_SellersEntities")
        {
            // The constructor neither opens nor checks the connection. On the first query or
            // SaveChanges, the context opens the connection if it is closed and closes it again
            // afterwards. If the caller opened it beforehand, it stays open across calls, so
            // several queries can share one open connection or a transaction the caller started on
            // it.
            this.ContextOptions.LazyLoadingEnabled = true;
        }

        /// <summary>
        /// This field is null until the property is first read, then holds the set for the rest of
        /// the context's life. Nothing resets it, so a setting changed on the set, such as
        /// MergeOption, carries over to later reads of the property in this context.
        /// </summary>
        private ObjectSet<C__EFMigrationsHistory> _C__EFMigrationsHistory;
        /// <summary>
        /// The set is created on first access and cached in the backing field, so later reads
        /// return the same instance at no cost. The string passed to CreateObjectSet is the entity
        /// set name in the model, not the property name. If it does not match, the property throws
        /// on first access rather than at construction or compile time. The same pattern and rule
        /// hold for every set property that follows.
        /// </summary>
        public ObjectSet<C__EFMigrationsHistory> C__EFMigrationsHistory
        {
            // Reading the property costs no database call. The ObjectSet is an IQueryable, so
            // Where, OrderBy and Select on it only build a query. SQL is sent when the result is
            // enumerated, for example by ToList, First or foreach.
            get
            {
                // The check takes no lock; this relies on one context being used by one thread at
                // a time.
                if ((_C__EFMigrationsHistory == null))
                {
                    // The ObjectSet is bound to this context. Queries built from it run on this
                    // context's connection, and the entities they return are tracked here. Do not
                    // keep the set after the context is disposed.
                    _C__EFMigrationsHistory = base.CreateObjectSet<C__EFMigrationsHistory>("C__EFMigrationsHistory");
                }
                // A query built from this set keeps no results, so enumerating it twice sends the
                // SQL twice. For example, three loops over the query cost three round trips, while
                // one ToList followed by three loops over the list costs one.
                return _C__EFMigrationsHistory;
            }
        }

        private ObjectSet<AbpAuditLogs> _AbpAuditLogs;
        /// <summary>
        /// Setting MergeOption.NoTracking on this set makes later queries from it skip tracking,
        /// which lowers memory for large read-only reads. Because the set is cached, that setting
        /// stays for the rest of the context. An entity read afterwards and then edited is not
        /// saved by SaveChanges unless it is attached first.
        /// </summary>
        public ObjectSet<AbpAuditLogs> AbpAuditLogs
        {
            get
            {
                if ((_AbpAuditLogs == null))
                {
                    // If the model has no entity set by this name, or its element type is not
                    // AbpAuditLogs, CreateObjectSet throws before the assignment. The field then
                    // stays null, so the next read tries again and throws again rather than
                    // caching a broken set.
                    _AbpAuditLogs = base.CreateObjectSet<AbpAuditLogs>("AbpAuditLogs");
                }
                return _AbpAuditLogs;
            }
        }

        private ObjectSet<AbpBackgroundJobs> _AbpBackgroundJobs;
        /// <summary>
        /// First throws InvalidOperationException when the query returns no rows, while
        /// FirstOrDefault returns null instead. For a lookup that may find nothing, use
        /// FirstOrDefault and test the result for null before using it.
        /// </summary>
        public ObjectSet<AbpBackgroundJobs> AbpBackgroundJobs
        {
            get
            {
                if ((_AbpBackgroundJobs == null))
                {
                    // Queries from this set see only rows already in the database. An entity added
                    // through AddToAbpBackgroundJobs but not yet saved is not returned by a LINQ
                    // query here. To find it before SaveChanges, look in ObjectStateManager for
                    // entries in the Added state.
                    _AbpBackgroundJobs = base.CreateObjectSet<AbpBackgroundJobs>("AbpBackgroundJobs");
                }
                return _AbpBackgroundJobs;
            }
        }

        private ObjectSet<AbpEditions> _AbpEditions;
        /// <summary>
        /// Single throws when the query returns zero rows or more than one, so it also exposes
        /// duplicate data. SingleOrDefault returns null for zero rows but still throws for two or
        /// more.
        /// </summary>
        public ObjectSet<AbpEditions> AbpEditions
        {
            get
            {
                if ((_AbpEditions == null))
                {
                    _AbpEditions = base.CreateObjectSet<AbpEditions>("AbpEditions");
                }
                return _AbpEditions;
            }
        }

        private ObjectSet<AbpEntityChanges> _AbpEntityChanges;
        /// <summary>
        /// Skip and Take become SQL paging, but LINQ to Entities needs an OrderBy before Skip.
        /// Without one, the query throws NotSupportedException when enumerated. For page 3 with 20
        /// rows per page, write OrderBy(...).Skip(40).Take(20).
        /// </summary>
        public ObjectSet<AbpEntityChanges> AbpEntityChanges
        {
            get
            {
                if ((_AbpEntityChanges == null))
                {
                    _AbpEntityChanges = base.CreateObjectSet<AbpEntityChanges>("AbpEntityChanges");
                }
                return _AbpEntityChanges;
            }
        }

        private ObjectSet<AbpEntityChangeSets> _AbpEntityChangeSets;
        /// <summary>
        /// Calling Include on this set with a navigation path name loads the related rows in the
        /// same query. This avoids one lazy-load query per row. A misspelled path string is not
        /// caught by the compiler and throws only when the query runs.
        /// </summary>
        public ObjectSet<AbpEntityChangeSets> AbpEntityChangeSets
        {
            get
            {
                if ((_AbpEntityChangeSets == null))
                {
                    _AbpEntityChangeSets = base.CreateObjectSet<AbpEntityChangeSets>("AbpEntityChangeSets");
                }
                return _AbpEntityChangeSets;
            }
        }

        private ObjectSet<AbpEntityPropertyChanges> _AbpEntityPropertyChanges;
        /// <summary>
        /// Sum over a non-nullable numeric column of an empty result comes back from SQL as NULL,
        /// and converting it to the non-nullable type throws InvalidOperationException. To get 0
        /// when no row matches, cast the selector to a nullable type such as decimal? and apply ??
        /// 0 to the result.
        /// </summary>
        public ObjectSet<AbpEntityPropertyChanges> AbpEntityPropertyChanges
        {
            get
            {
                if ((_AbpEntityPropertyChanges == null))
                {
                    _AbpEntityPropertyChanges = base.CreateObjectSet<AbpEntityPropertyChanges>("AbpEntityPropertyChanges");
                }
                return _AbpEntityPropertyChanges;
            }
        }

        private ObjectSet<AbpFeatures> _AbpFeatures;
        /// <summary>
        /// Count and Any are sent to the database as aggregate and existence queries, so neither
        /// loads entities into the context. Any asks only whether a matching row exists, which is
        /// usually cheaper than Count() &gt; 0 on a large table.
        /// </summary>
        public ObjectSet<AbpFeatures> AbpFeatures
        {
            get
            {
                if ((_AbpFeatures == null))
                {
                    _AbpFeatures = base.CreateObjectSet<AbpFeatures>("AbpFeatures");
                }
                return _AbpFeatures;
            }
        }

        private ObjectSet<AbpLanguages> _AbpLanguages;
        /// <summary>
        /// String comparisons in a Where on this set run in SQL. Their case and accent sensitivity
        /// therefore follow the column's collation, not .NET rules. The same filter applied after
        /// ToList uses .NET comparison and can match a different set of rows.
        /// </summary>
        public ObjectSet<AbpLanguages> AbpLanguages
        {
            get
            {
                if ((_AbpLanguages == null))
                {
                    _AbpLanguages = base.CreateObjectSet<AbpLanguages>("AbpLanguages");
                }
                return _AbpLanguages;
            }
        }

        private ObjectSet<AbpLanguageTexts> _AbpLanguageTexts;
        /// <summary>
        /// Calling AsEnumerable or ToList ends the SQL part of a query. Any Where after that point
        /// filters in memory, after every row up to that point has been read. Put filters before
        /// that call so the database returns only the rows needed.
        /// </summary>
        public ObjectSet<AbpLanguageTexts> AbpLanguageTexts
        {
            get
            {
                if ((_AbpLanguageTexts == null))
                {
                    _AbpLanguageTexts = base.CreateObjectSet<AbpLanguageTexts>("AbpLanguageTexts");
                }
                return _AbpLanguageTexts;
            }
        }

        private ObjectSet<AbpNotifications> _AbpNotifications;
        /// <summary>
        /// Local variables captured in a Where are sent as SQL parameters and read when the query
        /// executes, not when it is built. Changing such a variable after building the query but
        /// before enumerating it changes the result.
        /// </summary>
        public ObjectSet<AbpNotifications> AbpNotifications
        {
            get
            {
                if ((_AbpNotifications == null))
                {
                    _AbpNotifications = base.CreateObjectSet<AbpNotifications>("AbpNotifications");
                }
                return _AbpNotifications;
            }
        }

        private ObjectSet<AbpNotificationSubscriptions> _AbpNotificationSubscriptions;
        /// <summary>
        /// Contains on a local list of primitive values inside Where becomes an SQL IN list holding
        /// each element. For example, a list of 5 values yields an IN with 5 entries. Very long
        /// lists produce long SQL text, so large lookups are better split into batches.
        /// </summary>
        public ObjectSet<AbpNotificationSubscriptions> AbpNotificationSubscriptions
        {
            get
            {
                if ((_AbpNotificationSubscriptions == null))
                {
                    _AbpNotificationSubscriptions = base.CreateObjectSet<AbpNotificationSubscriptions>("AbpNotificationSubscriptions");
                }
                return _AbpNotificationSubscriptions;
            }
        }

        private ObjectSet<AbpOrganizationUnitRoles> _AbpOrganizationUnitRoles;
        /// <summary>
        /// Casting a query built on this set to ObjectQuery and calling ToTraceString returns the
        /// SQL the provider will send, without running it. This helps when checking how a LINQ
        /// filter was translated.
        /// </summary>
        public ObjectSet<AbpOrganizationUnitRoles> AbpOrganizationUnitRoles
        {
            get
            {
                if ((_AbpOrganizationUnitRoles == null))
                {
                    _AbpOrganizationUnitRoles = base.CreateObjectSet<AbpOrganizationUnitRoles>("AbpOrganizationUnitRoles");
                }
                return _AbpOrganizationUnitRoles;
            }
        }

        private ObjectSet<AbpOrganizationUnits> _AbpOrganizationUnits;
        /// <summary>
        /// A call the provider cannot translate, such as a method of this program used inside
        /// Where, throws NotSupportedException. The error comes when the query is enumerated, not
        /// when it is built, so it shows up at the ToList or foreach.
        /// </summary>
        public ObjectSet<AbpOrganizationUnits> AbpOrganizationUnits
        {
            get
            {
                if ((_AbpOrganizationUnits == null))
                {
                    _AbpOrganizationUnits = base.CreateObjectSet<AbpOrganizationUnits>("AbpOrganizationUnits");
                }
                return _AbpOrganizationUnits;
            }
        }

        private ObjectSet<AbpPermissions> _AbpPermissions;
        /// <summary>
        /// Refresh(RefreshMode.StoreWins, entity) on the context reloads a tracked entity's values
        /// from the database and drops unsaved edits to it. RefreshMode.ClientWins keeps the edits
        /// and updates only the original values that SaveChanges compares against.
        /// </summary>
        public ObjectSet<AbpPermissions> AbpPermissions
        {
            get
            {
                if ((_AbpPermissions == null))
                {
                    _AbpPermissions = base.CreateObjectSet<AbpPermissions>("AbpPermissions");
                }
                return _AbpPermissions;
            }
        }

        private ObjectSet<AbpRoleClaims> _AbpRoleClaims;
        /// <summary>
        /// GetObjectByKey and TryGetObjectByKey on the context look among tracked entities first
        /// and query the database only when the key is not tracked yet. A second lookup of the same
        /// key in one context therefore costs no round trip. When nothing is found, GetObjectByKey
        /// throws ObjectNotFoundException, while TryGetObjectByKey returns false.
        /// </summary>
        public ObjectSet<AbpRoleClaims> AbpRoleClaims
        {
            get
            {
                if ((_AbpRoleClaims == null))
                {
                    _AbpRoleClaims = base.CreateObjectSet<AbpRoleClaims>("AbpRoleClaims");
                }
                return _AbpRoleClaims;
            }
        }

        private ObjectSet<AbpRoles> _AbpRoles;
        /// <summary>
        /// DeleteObject on this set marks a tracked entity Deleted, and SaveChanges then sends the
        /// DELETE. The entity must already be tracked by this context, from a query or from Attach.
        /// Passing an object the context does not track throws InvalidOperationException.
        /// </summary>
        public ObjectSet<AbpRoles> AbpRoles
        {
            get
            {
                if ((_AbpRoles == null))
                {
                    _AbpRoles = base.CreateObjectSet<AbpRoles>("AbpRoles");
                }
                return _AbpRoles;
            }
        }

        private ObjectSet<AbpSettings> _AbpSettings;
        /// <summary>
        /// Attach adds an entity in the Unchanged state without reading the database. Changes made
        /// after attaching are saved, while changes made before are not seen. Attaching a second
        /// object with the same key as one already tracked here throws InvalidOperationException.
        /// </summary>
        public ObjectSet<AbpSettings> AbpSettings
        {
            get
            {
                if ((_AbpSettings == null))
                {
                    _AbpSettings = base.CreateObjectSet<AbpSettings>("AbpSettings");
                }
                return _AbpSettings;
            }
        }

        private ObjectSet<AbpTenantNotifications> _AbpTenantNotifications;
        /// <summary>
        /// Detach removes an entity from this context, after which SaveChanges ignores later
        /// changes to it. Related entities are not detached with it, so a graph has to be detached
        /// object by object.
        /// </summary>
        public ObjectSet<AbpTenantNotifications> AbpTenantNotifications
        {
            get
            {
                if ((_AbpTenantNotifications == null))
                {
                    _AbpTenantNotifications = base.CreateObjectSet<AbpTenantNotifications>("AbpTenantNotifications");
                }
                return _AbpTenantNotifications;
            }
        }

        private ObjectSet<AbpTenants> _AbpTenants;
        /// <summary>
        /// An entity read by one context and edited after that context is disposed can be saved by
        /// a new context only in certain ways. Either Attach it and call
        /// ObjectStateManager.ChangeObjectState with Modified, or call ApplyCurrentValues onto a
        /// freshly loaded copy. Without one of these, SaveChanges on the new context writes nothing
        /// for it.
        /// </summary>
        public ObjectSet<AbpTenants> AbpTenants
        {
            get
            {
                if ((_AbpTenants == null))
                {
                    _AbpTenants = base.CreateObjectSet<AbpTenants>("AbpTenants");
                }
                return _AbpTenants;
            }
        }

        private ObjectSet<AbpUserAccounts> _AbpUserAccounts;
        /// <summary>
        /// A Select that projects only the needed columns reads fewer columns and returns objects
        /// the context does not track. Read-only lists built this way avoid the cost of tracking
        /// and identity resolution.
        /// </summary>
        public ObjectSet<AbpUserAccounts> AbpUserAccounts
        {
            get
            {
                if ((_AbpUserAccounts == null))
                {
                    _AbpUserAccounts = base.CreateObjectSet<AbpUserAccounts>("AbpUserAccounts");
                }
                return _AbpUserAccounts;
            }
        }

        private ObjectSet<AbpUserClaims> _AbpUserClaims;
        /// <summary>
        /// Take(n) without an OrderBy returns n rows in whatever order the database picks, which
        /// can differ between runs. Add an OrderBy whenever it matters which rows are chosen.
        /// </summary>
        public ObjectSet<AbpUserClaims> AbpUserClaims
        {
            get
            {
                if ((_AbpUserClaims == null))
                {
                    _AbpUserClaims = base.CreateObjectSet<AbpUserClaims>("AbpUserClaims");
                }
                return _AbpUserClaims;
            }
        }

        private ObjectSet<AbpUserLoginAttempts> _AbpUserLoginAttempts;
        /// <summary>
        /// Deleting many rows through this set requires loading each of them, and SaveChanges then
        /// sends one DELETE per row. Removing 10,000 rows this way means 10,000 entities in memory
        /// and 10,000 statements. ExecuteStoreCommand on the context runs one set-based SQL
        /// statement instead, but tracked copies of those rows stay in memory.
        /// </summary>
        public ObjectSet<AbpUserLoginAttempts> AbpUserLoginAttempts
        {
            get
            {
                if ((_AbpUserLoginAttempts == null))
                {
                    _AbpUserLoginAttempts = base.CreateObjectSet<AbpUserLoginAttempts>("AbpUserLoginAttempts");
                }
                return _AbpUserLoginAttempts;
            }
        }

        private ObjectSet<AbpUserLogins> _AbpUserLogins;
        /// <summary>
        /// Two tracking queries in this context that return the same row give back the same object
        /// instance, because the context keeps one object per key. Reference equality between
        /// results from one context therefore means the same row. Across contexts it does not.
        /// </summary>
        public ObjectSet<AbpUserLogins> AbpUserLogins
        {
            get
            {
                if ((_AbpUserLogins == null))
                {
                    _AbpUserLogins = base.CreateObjectSet<AbpUserLogins>("AbpUserLogins");
                }
                return _AbpUserLogins;
            }
        }

        private ObjectSet<AbpUserNotifications> _AbpUserNotifications;
        /// <summary>
        /// Returning a query built from this set out of a using block and enumerating it later
        /// throws ObjectDisposedException, because the query runs only when enumerated. Call ToList
        /// inside the block when results leave it.
        /// </summary>
        public ObjectSet<AbpUserNotifications> AbpUserNotifications
        {
            get
            {
                if ((_AbpUserNotifications == null))
                {
                    _AbpUserNotifications = base.CreateObjectSet<AbpUserNotifications>("AbpUserNotifications");
                }
                return _AbpUserNotifications;
            }
        }

        private ObjectSet<AbpUserOrganizationUnits> _AbpUserOrganizationUnits;
        /// <summary>
        /// CommandTimeout on the context applies to queries from this set and to SaveChanges. When
        /// it is null the provider default is used, which for SqlClient is 30 seconds. A
        /// long-running report can raise the timeout before running its query.
        /// </summary>
        public ObjectSet<AbpUserOrganizationUnits> AbpUserOrganizationUnits
        {
            get
            {
                if ((_AbpUserOrganizationUnits == null))
                {
                    _AbpUserOrganizationUnits = base.CreateObjectSet<AbpUserOrganizationUnits>("AbpUserOrganizationUnits");
                }
                return _AbpUserOrganizationUnits;
            }
        }

        private ObjectSet<AbpUserRoles> _AbpUserRoles;
        /// <summary>
        /// AddObject does not detect a key that already exists in the database. The duplicate
        /// surfaces at SaveChanges as an UpdateException that wraps the database error, and no row
        /// of that SaveChanges is committed.
        /// </summary>
        public ObjectSet<AbpUserRoles> AbpUserRoles
        {
            get
            {
                if ((_AbpUserRoles == null))
                {
                    _AbpUserRoles = base.CreateObjectSet<AbpUserRoles>("AbpUserRoles");
                }
                return _AbpUserRoles;
            }
        }

        private ObjectSet<AbpUsers> _AbpUsers;
        /// <summary>
        /// ExecuteStoreQuery&lt;AbpUsers&gt; with the entity set name "AbpUsers" and a MergeOption
        /// runs raw SQL and tracks the returned entities, as a LINQ query would. Without the set
        /// name, the results are plain objects that this context does not track.
        /// </summary>
        public ObjectSet<AbpUsers> AbpUsers
        {
            get
            {
                if ((_AbpUsers == null))
                {
                    _AbpUsers = base.CreateObjectSet<AbpUsers>("AbpUsers");
                }
                return _AbpUsers;
            }
        }

        private ObjectSet<AbpUserTokens> _AbpUserTokens;
        /// <summary>
        /// For ExecuteStoreQuery and ExecuteStoreCommand, pass values as extra arguments and refer
        /// to them as {0}, {1} in the SQL text. They are then sent as DbParameter values, whereas
        /// values concatenated into the text become part of the SQL itself.
        /// </summary>
        public ObjectSet<AbpUserTokens> AbpUserTokens
        {
            get
            {
                if ((_AbpUserTokens == null))
                {
                    _AbpUserTokens = base.CreateObjectSet<AbpUserTokens>("AbpUserTokens");
                }
                return _AbpUserTokens;
            }
        }

        private ObjectSet<Attributes> _Attributes;
        /// <summary>
        /// A read that must reflect rows changed by another context since this one loaded them can
        /// set MergeOption.OverwriteChanges on that query. Tracked entities are then updated from
        /// the database, and unsaved edits to them are lost.
        /// </summary>
        public ObjectSet<Attributes> Attributes
        {
            get
            {
                if ((_Attributes == null))
                {
                    _Attributes = base.CreateObjectSet<Attributes>("Attributes");
                }
                return _Attributes;
            }
        }

        private ObjectSet<AttributeValues> _AttributeValues;
        /// <summary>
        /// ObjectStateManager.GetObjectStateEntries(EntityState.Added) lists the entities
        /// SaveChanges will insert. The list includes those queued through AddTo methods and those
        /// pulled in through navigation properties, which makes it useful for inspecting pending
        /// work.
        /// </summary>
        public ObjectSet<AttributeValues> AttributeValues
        {
            get
            {
                if ((_AttributeValues == null))
                {
                    _AttributeValues = base.CreateObjectSet<AttributeValues>("AttributeValues");
                }
                return _AttributeValues;
            }
        }

        private ObjectSet<BasicConfigurations> _BasicConfigurations;
        /// <summary>
        /// The context caches entity instances, not query results. Ten reads of the same row here
        /// send ten SELECTs, and each returns the same tracked object with its in-memory values.
        /// </summary>
        public ObjectSet<BasicConfigurations> BasicConfigurations
        {
            get
            {
                if ((_BasicConfigurations == null))
                {
                    _BasicConfigurations = base.CreateObjectSet<BasicConfigurations>("BasicConfigurations");
                }
                return _BasicConfigurations;
            }
        }

        private ObjectSet<Categories2ShopType> _Categories2ShopType;
        /// <summary>
        /// Conditions joined with &amp;&amp; inside one Where become one SQL WHERE with AND.
        /// Calling Where twice in a row produces the same SQL, so filters can be added step by step
        /// depending on optional inputs.
        /// </summary>
        public ObjectSet<Categories2ShopType> Categories2ShopType
        {
            get
            {
                if ((_Categories2ShopType == null))
                {
                    _Categories2ShopType = base.CreateObjectSet<Categories2ShopType>("Categories2ShopType");
                }
                return _Categories2ShopType;
            }
        }

        private ObjectSet<Category2Attributes> _Category2Attributes;
        /// <summary>
        /// GroupBy followed by an aggregate per group, such as Count, runs in SQL and returns one
        /// row per group. Selecting whole groups instead returns every member row, so 1,000 rows
        /// grouped into 10 groups still read 1,000 rows.
        /// </summary>
        public ObjectSet<Category2Attributes> Category2Attributes
        {
            get
            {
                if ((_Category2Attributes == null))
                {
                    _Category2Attributes = base.CreateObjectSet<Category2Attributes>("Category2Attributes");
                }
                return _Category2Attributes;
            }
        }

        private ObjectSet<Category2AttributeValues> _Category2AttributeValues;
        /// <summary>
        /// Distinct runs in SQL on the projected columns. Applied to whole entities, it compares
        /// all mapped columns, so rows with different keys always stay distinct.
        /// </summary>
        public ObjectSet<Category2AttributeValues> Category2AttributeValues
        {
            get
            {
                if ((_Category2AttributeValues == null))
                {
                    _Category2AttributeValues = base.CreateObjectSet<Category2AttributeValues>("Category2AttributeValues");
                }
                return _Category2AttributeValues;
            }
        }

        private ObjectSet<CommentImgs> _CommentImgs;
        /// <summary>
        /// Queries that return whole entities read every mapped column in full, including wide text
        /// or binary columns where the model has them. A Select projection that leaves such columns
        /// out keeps them off the wire when only a list is needed.
        /// </summary>
        public ObjectSet<CommentImgs> CommentImgs
        {
            get
            {
                if ((_CommentImgs == null))
                {
                    _CommentImgs = base.CreateObjectSet<CommentImgs>("CommentImgs");
                }
                return _CommentImgs;
            }
        }

        private ObjectSet<FreightTemplates> _FreightTemplates;
        /// <summary>
        /// SaveChanges returns the number of objects that were in the Added, Modified or Deleted
        /// state when it was called. A return of 0 means no pending change was found, not that the
        /// database rejected anything.
        /// </summary>
        public ObjectSet<FreightTemplates> FreightTemplates
        {
            get
            {
                if ((_FreightTemplates == null))
                {
                    _FreightTemplates = base.CreateObjectSet<FreightTemplates>("FreightTemplates");
                }
                return _FreightTemplates;
            }
        }

        private ObjectSet<Order2ServiceRates> _Order2ServiceRates;
        /// <summary>
        /// If SaveChanges throws, its transaction is rolled back and the tracked entities keep
        /// their Added, Modified or Deleted states. A second SaveChanges therefore tries the same
        /// writes again, so correct the cause or discard the context before retrying.
        /// </summary>
        public ObjectSet<Order2ServiceRates> Order2ServiceRates
        {
            get
            {
                if ((_Order2ServiceRates == null))
                {
                    _Order2ServiceRates = base.CreateObjectSet<Order2ServiceRates>("Order2ServiceRates");
                }
                return _Order2ServiceRates;
            }
        }

        private ObjectSet<OrderItem2ShopBills> _OrderItem2ShopBills;
        /// <summary>
        /// When the model relates two entities, SaveChanges orders the INSERTs by that dependency.
        /// The principal row is written before its dependents, whatever order the AddTo methods
        /// were called in.
        /// </summary>
        public ObjectSet<OrderItem2ShopBills> OrderItem2ShopBills
        {
            get
            {
                if ((_OrderItem2ShopBills == null))
                {
                    _OrderItem2ShopBills = base.CreateObjectSet<OrderItem2ShopBills>("OrderItem2ShopBills");
                }
                return _OrderItem2ShopBills;
            }
        }

        private ObjectSet<OrderItems> _OrderItems;
        /// <summary>
        /// SaveChanges sends one INSERT per added entity. Adding 13 entities means 13 INSERT
        /// statements in one transaction, not a bulk load. For thousands of rows, splitting the
        /// work over several short-lived contexts keeps round trips per call and tracked memory
        /// down.
        /// </summary>
        public ObjectSet<OrderItems> OrderItems
        {
            get
            {
                if ((_OrderItems == null))
                {
                    _OrderItems = base.CreateObjectSet<OrderItems>("OrderItems");
                }
                return _OrderItems;
            }
        }

        private ObjectSet<OrderOperationRecords> _OrderOperationRecords;
        /// <summary>
        /// A context keeps every entity it saved or loaded until it is disposed. A context that has
        /// saved 50,000 added objects still holds all of them in the Unchanged state, so long batch
        /// jobs are better run as one fresh context per batch.
        /// </summary>
        public ObjectSet<OrderOperationRecords> OrderOperationRecords
        {
            get
            {
                if ((_OrderOperationRecords == null))
                {
                    _OrderOperationRecords = base.CreateObjectSet<OrderOperationRecords>("OrderOperationRecords");
                }
                return _OrderOperationRecords;
            }
        }

        private ObjectSet<Orders> _Orders;
        /// <summary>
        /// When the model marks a concurrency token on a set's rows, an UPDATE or DELETE that finds
        /// the row changed elsewhere affects zero rows, and SaveChanges throws
        /// OptimisticConcurrencyException. Refresh with StoreWins or ClientWins then decides whose
        /// values are kept before retrying.
        /// </summary>
        public ObjectSet<Orders> Orders
        {
            get
            {
                if ((_Orders == null))
                {
                    _Orders = base.CreateObjectSet<Orders>("Orders");
                }
                return _Orders;
            }
        }

        private ObjectSet<OrderShopTakeawayDetailsLog> _OrderShopTakeawayDetailsLog;
        /// <summary>
        /// DateTime.AddDays applied to a column inside a query is not translated and throws
        /// NotSupportedException. Compute the bound outside the query first, for example from =
        /// DateTime.Today.AddDays(-7), and filter with the column &gt;= from.
        /// </summary>
        public ObjectSet<OrderShopTakeawayDetailsLog> OrderShopTakeawayDetailsLog
        {
            get
            {
                if ((_OrderShopTakeawayDetailsLog == null))
                {
                    _OrderShopTakeawayDetailsLog = base.CreateObjectSet<OrderShopTakeawayDetailsLog>("OrderShopTakeawayDetailsLog");
                }
                return _OrderShopTakeawayDetailsLog;
            }
        }

        private ObjectSet<ProductComments> _ProductComments;
        /// <summary>
        /// A lazily loaded navigation collection loads all of its rows on first access. Counting
        /// related rows through the collection therefore reads every one of them, while a Count
        /// query on the related set reads only the number.
        /// </summary>
        public ObjectSet<ProductComments> ProductComments
        {
            get
            {
                if ((_ProductComments == null))
                {
                    _ProductComments = base.CreateObjectSet<ProductComments>("ProductComments");
                }
                return _ProductComments;
            }
        }

        private ObjectSet<ProductImg> _ProductImg;
        /// <summary>
        /// Include on an ObjectContext query loads a navigation collection in full and cannot
        /// filter it. A filtered list of related rows needs a separate query or a projection with
        /// its own Where.
        /// </summary>
        public ObjectSet<ProductImg> ProductImg
        {
            get
            {
                if ((_ProductImg == null))
                {
                    _ProductImg = base.CreateObjectSet<ProductImg>("ProductImg");
                }
                return _ProductImg;
            }
        }

        private ObjectSet<ProductSkuItems> _ProductSkuItems;
        /// <summary>
        /// LoadProperty on the context, or Load on a navigation collection, fetches related rows
        /// for one entity on demand. This gives explicit control over loading when lazy loading has
        /// been switched off on a context instance.
        /// </summary>
        public ObjectSet<ProductSkuItems> ProductSkuItems
        {
            get
            {
                if ((_ProductSkuItems == null))
                {
                    _ProductSkuItems = base.CreateObjectSet<ProductSkuItems>("ProductSkuItems");
                }
                return _ProductSkuItems;
            }
        }

        private ObjectSet<ProductSkus> _ProductSkus;
        /// <summary>
        /// Switching ContextOptions.LazyLoadingEnabled off after construction affects only that
        /// instance. Navigation properties not filled by Include or Load then stay empty or null
        /// instead of sending a query.
        /// </summary>
        public ObjectSet<ProductSkus> ProductSkus
        {
            get
            {
                if ((_ProductSkus == null))
                {
                    _ProductSkus = base.CreateObjectSet<ProductSkus>("ProductSkus");
                }
                return _ProductSkus;
            }
        }

        private ObjectSet<ProductsLocalizations> _ProductsLocalizations;
        /// <summary>
        /// A foreach over a query keeps a data reader open until the loop ends. Starting another
        /// query inside the loop, including a lazy load, needs MultipleActiveResultSets in the SQL
        /// Server connection string or it throws. Calling ToList before the loop avoids this.
        /// </summary>
        public ObjectSet<ProductsLocalizations> ProductsLocalizations
        {
            get
            {
                if ((_ProductsLocalizations == null))
                {
                    _ProductsLocalizations = base.CreateObjectSet<ProductsLocalizations>("ProductsLocalizations");
                }
                return _ProductsLocalizations;
            }
        }

        private ObjectSet<ProductSnapshots> _ProductSnapshots;
        /// <summary>
        /// A Select may project into a class with a parameterless constructor and property setters.
        /// Projecting through a constructor that takes parameters throws NotSupportedException in
        /// LINQ to Entities.
        /// </summary>
        public ObjectSet<ProductSnapshots> ProductSnapshots
        {
            get
            {
                if ((_ProductSnapshots == null))
                {
                    _ProductSnapshots = base.CreateObjectSet<ProductSnapshots>("ProductSnapshots");
                }
                return _ProductSnapshots;
            }
        }

        private ObjectSet<ProductSpecs> _ProductSpecs;
        /// <summary>
        /// Joining this set with another set of the same context runs as one SQL statement. Joining
        /// it with a set taken from a different context instance throws NotSupportedException,
        /// because one query runs against one context.
        /// </summary>
        public ObjectSet<ProductSpecs> ProductSpecs
        {
            get
            {
                if ((_ProductSpecs == null))
                {
                    _ProductSpecs = base.CreateObjectSet<ProductSpecs>("ProductSpecs");
                }
                return _ProductSpecs;
            }
        }

        private ObjectSet<ProductSpecSnaps> _ProductSpecSnaps;
        /// <summary>
        /// Union and Concat of two queries from this context run as one SQL statement. Concat keeps
        /// duplicates and Union removes them, so 3 rows and 2 rows with 1 in common give 5 rows or
        /// 4.
        /// </summary>
        public ObjectSet<ProductSpecSnaps> ProductSpecSnaps
        {
            get
            {
                if ((_ProductSpecSnaps == null))
                {
                    _ProductSpecSnaps = base.CreateObjectSet<ProductSpecSnaps>("ProductSpecSnaps");
                }
                return _ProductSpecSnaps;
            }
        }

        private ObjectSet<PromotionRuleDetails> _PromotionRuleDetails;
        /// <summary>
        /// Arithmetic inside a Select runs in SQL and follows SQL rounding and type rules. Where
        /// decimal or floating-point values are involved, the result can differ in the last digit
        /// from the same arithmetic done in C# after loading.
        /// </summary>
        public ObjectSet<PromotionRuleDetails> PromotionRuleDetails
        {
            get
            {
                if ((_PromotionRuleDetails == null))
                {
                    _PromotionRuleDetails = base.CreateObjectSet<PromotionRuleDetails>("PromotionRuleDetails");
                }
                return _PromotionRuleDetails;
            }
        }

        private ObjectSet<PromotionRules> _PromotionRules;
        /// <summary>
        /// The constructors leave ContextOptions.UseCSharpNullComparisonBehavior at its default of
        /// false. Comparing a nullable column with a variable that holds null therefore uses SQL
        /// equality and matches no rows. Compare with a literal null instead, or set that option to
        /// true on the instance.
        /// </summary>
        public ObjectSet<PromotionRules> PromotionRules
        {
            get
            {
                if ((_PromotionRules == null))
                {
                    _PromotionRules = base.CreateObjectSet<PromotionRules>("PromotionRules");
                }
                return _PromotionRules;
            }
        }

        private ObjectSet<RecommendHead2Products> _RecommendHead2Products;
        /// <summary>
        /// Replacing rows by calling DeleteObject on the old ones and AddTo for the new ones before
        /// a single SaveChanges writes both in one transaction. If the save fails, the old rows
        /// stay in place.
        /// </summary>
        public ObjectSet<RecommendHead2Products> RecommendHead2Products
        {
            get
            {
                if ((_RecommendHead2Products == null))
                {
                    _RecommendHead2Products = base.CreateObjectSet<RecommendHead2Products>("RecommendHead2Products");
                }
                return _RecommendHead2Products;
            }
        }

        private ObjectSet<Shop2ExpenseDetails> _Shop2ExpenseDetails;
        /// <summary>
        /// Max, Min and Average with a non-nullable selector throw InvalidOperationException on an
        /// empty result, just as Sum does. With a nullable cast, for example Max(x =&gt;
        /// (int?)column), they return null when no row matches.
        /// </summary>
        public ObjectSet<Shop2ExpenseDetails> Shop2ExpenseDetails
        {
            get
            {
                if ((_Shop2ExpenseDetails == null))
                {
                    _Shop2ExpenseDetails = base.CreateObjectSet<Shop2ExpenseDetails>("Shop2ExpenseDetails");
                }
                return _Shop2ExpenseDetails;
            }
        }

        private ObjectSet<Shop2Salesman> _Shop2Salesman;
        /// <summary>
        /// Attach also attaches unattached entities reachable through navigation properties, all in
        /// the Unchanged state. New objects in that graph must then be switched to Added with
        /// ChangeObjectState, or SaveChanges treats them as rows that already exist.
        /// </summary>
        public ObjectSet<Shop2Salesman> Shop2Salesman
        {
            get
            {
                if ((_Shop2Salesman == null))
                {
                    _Shop2Salesman = base.CreateObjectSet<Shop2Salesman>("Shop2Salesman");
                }
                return _Shop2Salesman;
            }
        }

        private ObjectSet<ShopBalanceDetails> _ShopBalanceDetails;
        /// <summary>
        /// Without an outer transaction, SaveChanges commits its own transaction before it returns.
        /// Wrapping several SaveChanges calls, even on different contexts, in a TransactionScope
        /// commits them together only when Complete is called before the scope is disposed. With
        /// two connections, the transaction may be promoted to a distributed one.
        /// </summary>
        public ObjectSet<ShopBalanceDetails> ShopBalanceDetails
        {
            get
            {
                if ((_ShopBalanceDetails == null))
                {
                    _ShopBalanceDetails = base.CreateObjectSet<ShopBalanceDetails>("ShopBalanceDetails");
                }
                return _ShopBalanceDetails;
            }
        }

        private ObjectSet<ShopBalanceItemDetails> _ShopBalanceItemDetails;
        /// <summary>
        /// Reading a value and then writing a new one computed from it leaves a window in which
        /// another context can write in between. Both saves succeed and one change is lost, unless
        /// the model uses a concurrency token or the update runs as one SQL statement.
        /// </summary>
        public ObjectSet<ShopBalanceItemDetails> ShopBalanceItemDetails
        {
            get
            {
                if ((_ShopBalanceItemDetails == null))
                {
                    _ShopBalanceItemDetails = base.CreateObjectSet<ShopBalanceItemDetails>("ShopBalanceItemDetails");
                }
                return _ShopBalanceItemDetails;
            }
        }

        private ObjectSet<ShopBanners> _ShopBanners;
        /// <summary>
        /// SaveChanges(SaveOptions.None) writes the changes but leaves entity states as they were,
        /// and AcceptAllChanges marks them saved later. This split lets a caller save several
        /// contexts inside one outer transaction and accept changes only after all of them succeed.
        /// </summary>
        public ObjectSet<ShopBanners> ShopBanners
        {
            get
            {
                if ((_ShopBanners == null))
                {
                    _ShopBanners = base.CreateObjectSet<ShopBanners>("ShopBanners");
                }
                return _ShopBanners;
            }
        }

        private ObjectSet<ShopBill2UnOrders> _ShopBill2UnOrders;
        /// <summary>
        /// ObjectStateManager.ObjectStateManagerChanged fires when an entity starts or stops being
        /// tracked, including entities materialized by queries on this set. It can be used to
        /// record what one unit of work touched.
        /// </summary>
        public ObjectSet<ShopBill2UnOrders> ShopBill2UnOrders
        {
            get
            {
                if ((_ShopBill2UnOrders == null))
                {
                    _ShopBill2UnOrders = base.CreateObjectSet<ShopBill2UnOrders>("ShopBill2UnOrders");
                }
                return _ShopBill2UnOrders;
            }
        }

        private ObjectSet<ShopBills> _ShopBills;
        /// <summary>
        /// The context's SavingChanges event is raised at the start of SaveChanges, before any SQL
        /// is sent. It is the place to set shared values, such as audit columns, on all pending
        /// entities at once.
        /// </summary>
        public ObjectSet<ShopBills> ShopBills
        {
            get
            {
                if ((_ShopBills == null))
                {
                    _ShopBills = base.CreateObjectSet<ShopBills>("ShopBills");
                }
                return _ShopBills;
            }
        }

        private ObjectSet<ShopBusinessCategories> _ShopBusinessCategories;
        /// <summary>
        /// Tracked entities live only as long as one context, so a small lookup set is queried
        /// again by each new context. Caching such rows beyond a context needs NoTracking queries
        /// or Detach, so the cached objects are no longer tied to a disposed context.
        /// </summary>
        public ObjectSet<ShopBusinessCategories> ShopBusinessCategories
        {
            get
            {
                if ((_ShopBusinessCategories == null))
                {
                    _ShopBusinessCategories = base.CreateObjectSet<ShopBusinessCategories>("ShopBusinessCategories");
                }
                return _ShopBusinessCategories;
            }
        }

        private ObjectSet<ShopBusinessCities> _ShopBusinessCities;
        /// <summary>
        /// Passing this set to a method that takes IEnumerable&lt;T&gt; and filters there runs the
        /// filter in memory after the whole table has been read. A method that takes
        /// IQueryable&lt;T&gt; instead adds the filter to the SQL.
        /// </summary>
        public ObjectSet<ShopBusinessCities> ShopBusinessCities
        {
            get
            {
                if ((_ShopBusinessCities == null))
                {
                    _ShopBusinessCities = base.CreateObjectSet<ShopBusinessCities>("ShopBusinessCities");
                }
                return _ShopBusinessCities;
            }
        }

        private ObjectSet<ShopBusinessDay> _ShopBusinessDay;
        /// <summary>
        /// The translation of a LINQ query is cached by EF6 for repeated runs.
        /// CompiledQuery.Compile can still save translation time for a complex query called many
        /// times, though the gain for simple queries is small.
        /// </summary>
        public ObjectSet<ShopBusinessDay> ShopBusinessDay
        {
            get
            {
                if ((_ShopBusinessDay == null))
                {
                    _ShopBusinessDay = base.CreateObjectSet<ShopBusinessDay>("ShopBusinessDay");
                }
                return _ShopBusinessDay;
            }
        }

        private ObjectSet<ShopBusinessTime> _ShopBusinessTime;
        /// <summary>
        /// Loading the whole set with ToList and picking rows in memory reads every row. For a
        /// table of 10,000 rows with 3 wanted, a Where placed before ToList returns 3 rows instead
        /// of 10,000.
        /// </summary>
        public ObjectSet<ShopBusinessTime> ShopBusinessTime
        {
            get
            {
                if ((_ShopBusinessTime == null))
                {
                    _ShopBusinessTime = base.CreateObjectSet<ShopBusinessTime>("ShopBusinessTime");
                }
                return _ShopBusinessTime;
            }
        }

        private ObjectSet<ShopCommentRating> _ShopCommentRating;
        /// <summary>
        /// A condition such as Any over a local list of objects, compared against columns, is not
        /// translated and throws NotSupportedException. A query can use Contains with a list of
        /// primitive or enum values only.
        /// </summary>
        public ObjectSet<ShopCommentRating> ShopCommentRating
        {
            get
            {
                if ((_ShopCommentRating == null))
                {
                    _ShopCommentRating = base.CreateObjectSet<ShopCommentRating>("ShopCommentRating");
                }
                return _ShopCommentRating;
            }
        }

        private ObjectSet<ShopContactAddresses> _ShopContactAddresses;
        /// <summary>
        /// Setting a navigation reference to null, or removing a child from a navigation
        /// collection, removes the relationship, not the row. When the foreign key cannot be null,
        /// SaveChanges then fails unless the child is also removed with DeleteObject.
        /// </summary>
        public ObjectSet<ShopContactAddresses> ShopContactAddresses
        {
            get
            {
                if ((_ShopContactAddresses == null))
                {
                    _ShopContactAddresses = base.CreateObjectSet<ShopContactAddresses>("ShopContactAddresses");
                }
                return _ShopContactAddresses;
            }
        }

        private ObjectSet<ShopDistributionFeeSet> _ShopDistributionFeeSet;
        /// <summary>
        /// ApplyCurrentValues on this set copies scalar values from a detached object onto the
        /// tracked entity with the same key, and changed values then count as modified. It throws
        /// when no entity with that key is tracked, so load or attach the row first.
        /// </summary>
        public ObjectSet<ShopDistributionFeeSet> ShopDistributionFeeSet
        {
            get
            {
                if ((_ShopDistributionFeeSet == null))
                {
                    _ShopDistributionFeeSet = base.CreateObjectSet<ShopDistributionFeeSet>("ShopDistributionFeeSet");
                }
                return _ShopDistributionFeeSet;
            }
        }

        private ObjectSet<ShopFinanceBankAccounts> _ShopFinanceBankAccounts;
        /// <summary>
        /// Objects returned from this set stay referenced by the context until it is disposed or
        /// they are detached. The values read here therefore stay in process memory at least that
        /// long.
        /// </summary>
        public ObjectSet<ShopFinanceBankAccounts> ShopFinanceBankAccounts
        {
            get
            {
                if ((_ShopFinanceBankAccounts == null))
                {
                    _ShopFinanceBankAccounts = base.CreateObjectSet<ShopFinanceBankAccounts>("ShopFinanceBankAccounts");
                }
                return _ShopFinanceBankAccounts;
            }
        }

        private ObjectSet<ShopIdentityImages> _ShopIdentityImages;
        /// <summary>
        /// DeleteObject on an entity whose related rows are loaded here also removes those
        /// relationships. Whether the related rows are deleted depends on cascade rules in the
        /// model. Without such a rule, SaveChanges fails if the database still holds dependent
        /// rows.
        /// </summary>
        public ObjectSet<ShopIdentityImages> ShopIdentityImages
        {
            get
            {
                if ((_ShopIdentityImages == null))
                {
                    _ShopIdentityImages = base.CreateObjectSet<ShopIdentityImages>("ShopIdentityImages");
                }
                return _ShopIdentityImages;
            }
        }

        private ObjectSet<ShopIdentitys> _ShopIdentitys;
        /// <summary>
        /// An entity read first and its related rows lazy-loaded later come from separate
        /// statements, which can reflect data from different moments if other writers change the
        /// rows in between. Include reads them in one statement.
        /// </summary>
        public ObjectSet<ShopIdentitys> ShopIdentitys
        {
            get
            {
                if ((_ShopIdentitys == null))
                {
                    _ShopIdentitys = base.CreateObjectSet<ShopIdentitys>("ShopIdentitys");
                }
                return _ShopIdentitys;
            }
        }

        private ObjectSet<ShopPackageItems> _ShopPackageItems;
        /// <summary>
        /// An entity queued with AddTo and then passed to DeleteObject before SaveChanges is
        /// detached again. It is never inserted, and SaveChanges sends nothing for it.
        /// </summary>
        public ObjectSet<ShopPackageItems> ShopPackageItems
        {
            get
            {
                if ((_ShopPackageItems == null))
                {
                    _ShopPackageItems = base.CreateObjectSet<ShopPackageItems>("ShopPackageItems");
                }
                return _ShopPackageItems;
            }
        }

        private ObjectSet<ShopPackageOperationRecords> _ShopPackageOperationRecords;
        /// <summary>
        /// After SaveChanges, added entities stay tracked in the Unchanged state. Adding and saving
        /// 1,000 rows here keeps all 1,000 objects in this context's memory until it is disposed or
        /// they are detached.
        /// </summary>
        public ObjectSet<ShopPackageOperationRecords> ShopPackageOperationRecords
        {
            get
            {
                if ((_ShopPackageOperationRecords == null))
                {
                    _ShopPackageOperationRecords = base.CreateObjectSet<ShopPackageOperationRecords>("ShopPackageOperationRecords");
                }
                return _ShopPackageOperationRecords;
            }
        }

        private ObjectSet<ShopPackages> _ShopPackages;
        /// <summary>
        /// ObjectStateManager.GetObjectStateEntry(entity).EntityKey gives the key of a tracked
        /// entity. For an Added entity that key stays temporary until SaveChanges, and its
        /// IsTemporary property reports this.
        /// </summary>
        public ObjectSet<ShopPackages> ShopPackages
        {
            get
            {
                if ((_ShopPackages == null))
                {
                    _ShopPackages = base.CreateObjectSet<ShopPackages>("ShopPackages");
                }
                return _ShopPackages;
            }
        }

        private ObjectSet<ShopRating> _ShopRating;
        /// <summary>
        /// When ordering by a value that can tie and then taking the top rows, the rows at the
        /// cut-off come back in no fixed order. Add a second ordering key, such as the entity key,
        /// when paging must be stable between calls.
        /// </summary>
        public ObjectSet<ShopRating> ShopRating
        {
            get
            {
                if ((_ShopRating == null))
                {
                    _ShopRating = base.CreateObjectSet<ShopRating>("ShopRating");
                }
                return _ShopRating;
            }
        }

        private ObjectSet<ShopRecommendHeads> _ShopRecommendHeads;
        /// <summary>
        /// Changing two tracked entities and calling SaveChanges once writes both UPDATEs in one
        /// transaction. With two separate calls, the first can stay committed when the second
        /// fails.
        /// </summary>
        public ObjectSet<ShopRecommendHeads> ShopRecommendHeads
        {
            get
            {
                if ((_ShopRecommendHeads == null))
                {
                    _ShopRecommendHeads = base.CreateObjectSet<ShopRecommendHeads>("ShopRecommendHeads");
                }
                return _ShopRecommendHeads;
            }
        }

        private ObjectSet<ShopSeviceRates> _ShopSeviceRates;
        /// <summary>
        /// SaveChanges writes one UPDATE per Modified entity, keyed by its key. Changing a key
        /// property of a tracked entity throws InvalidOperationException, so changing a key takes a
        /// delete plus a new add.
        /// </summary>
        public ObjectSet<ShopSeviceRates> ShopSeviceRates
        {
            get
            {
                if ((_ShopSeviceRates == null))
                {
                    _ShopSeviceRates = base.CreateObjectSet<ShopSeviceRates>("ShopSeviceRates");
                }
                return _ShopSeviceRates;
            }
        }

        private ObjectSet<ShopTakeawayDetails> _ShopTakeawayDetails;
        /// <summary>
        /// The ?: operator inside a Select is translated to a SQL CASE and runs on the server. Both
        /// branches must have the same type for the query to compile.
        /// </summary>
        public ObjectSet<ShopTakeawayDetails> ShopTakeawayDetails
        {
            get
            {
                if ((_ShopTakeawayDetails == null))
                {
                    _ShopTakeawayDetails = base.CreateObjectSet<ShopTakeawayDetails>("ShopTakeawayDetails");
                }
                return _ShopTakeawayDetails;
            }
        }

        private ObjectSet<ShopWithdraw2BalanceDetails> _ShopWithdraw2BalanceDetails;
        /// <summary>
        /// AddObject does not check required values. An added entity whose required reference or
        /// foreign key is left unset is accepted by AddTo, and the failure comes from SaveChanges.
        /// </summary>
        public ObjectSet<ShopWithdraw2BalanceDetails> ShopWithdraw2BalanceDetails
        {
            get
            {
                if ((_ShopWithdraw2BalanceDetails == null))
                {
                    _ShopWithdraw2BalanceDetails = base.CreateObjectSet<ShopWithdraw2BalanceDetails>("ShopWithdraw2BalanceDetails");
                }
                return _ShopWithdraw2BalanceDetails;
            }
        }

        private ObjectSet<SpecTemplates> _SpecTemplates;
        /// <summary>
        /// CreateObject on this set makes a new instance, as a proxy when the model's types allow
        /// proxies. An object created with new is a plain instance and can still be queued with
        /// AddTo.
        /// </summary>
        public ObjectSet<SpecTemplates> SpecTemplates
        {
            get
            {
                if ((_SpecTemplates == null))
                {
                    _SpecTemplates = base.CreateObjectSet<SpecTemplates>("SpecTemplates");
                }
                return _SpecTemplates;
            }
        }

        private ObjectSet<SpecTemplateValues> _SpecTemplateValues;
        /// <summary>
        /// StartsWith, EndsWith and Contains on strings become SQL LIKE. A leading wildcard, as
        /// produced by EndsWith or Contains, keeps the database from seeking on an index of that
        /// column.
        /// </summary>
        public ObjectSet<SpecTemplateValues> SpecTemplateValues
        {
            get
            {
                if ((_SpecTemplateValues == null))
                {
                    _SpecTemplateValues = base.CreateObjectSet<SpecTemplateValues>("SpecTemplateValues");
                }
                return _SpecTemplateValues;
            }
        }

        private ObjectSet<sysdiagrams> _sysdiagrams;
        public ObjectSet<sysdiagrams> sysdiagrams
        {
            get
            {
                if ((_sysdiagrams == null))
                {
                    // The string is matched exactly against the model. Changing its spelling or
                    // casing to match some other naming breaks the lookup.
                    _sysdiagrams = base.CreateObjectSet<sysdiagrams>("sysdiagrams");
                }
                return _sysdiagrams;
            }
        }

        private ObjectSet<ShopAuditLog> _ShopAuditLog;
        /// <summary>
        /// Results of a MergeOption.NoTracking query are not tracked. Edits to them are not saved
        /// until they are attached to a context and marked modified.
        /// </summary>
        public ObjectSet<ShopAuditLog> ShopAuditLog
        {
            get
            {
                if ((_ShopAuditLog == null))
                {
                    _ShopAuditLog = base.CreateObjectSet<ShopAuditLog>("ShopAuditLog");
                }
                return _ShopAuditLog;
            }
        }

        private ObjectSet<WithdrawAuditlog> _WithdrawAuditlog;
        /// <summary>
        /// For a date range, filter with the column &gt;= start and &lt; the day after the last
        /// wanted day. A filter of &lt;= a date at midnight drops rows later on that same day.
        /// </summary>
        public ObjectSet<WithdrawAuditlog> WithdrawAuditlog
        {
            get
            {
                if ((_WithdrawAuditlog == null))
                {
                    _WithdrawAuditlog = base.CreateObjectSet<WithdrawAuditlog>("WithdrawAuditlog");
                }
                return _WithdrawAuditlog;
            }
        }

        private ObjectSet<ShopWithdrawDetails> _ShopWithdrawDetails;
        /// <summary>
        /// Opening ctx.Connection and calling BeginTransaction on it makes later queries and
        /// SaveChanges on this context use that transaction until Commit or Rollback. SaveChanges
        /// then joins that transaction instead of starting its own.
        /// </summary>
        public ObjectSet<ShopWithdrawDetails> ShopWithdrawDetails
        {
            get
            {
                if ((_ShopWithdrawDetails == null))
                {
                    _ShopWithdrawDetails = base.CreateObjectSet<ShopWithdrawDetails>("ShopWithdrawDetails");
                }
                return _ShopWithdrawDetails;
            }
        }

        private ObjectSet<Shops> _Shops;
        /// <summary>
        /// Counting related rows for each parent inside one Select runs as a single SQL statement
        /// with subqueries. Counting in a loop over parents sends one query per parent, so 100
        /// parents cost 101 queries.
        /// </summary>
        public ObjectSet<Shops> Shops
        {
            get
            {
                if ((_Shops == null))
                {
                    _Shops = base.CreateObjectSet<Shops>("Shops");
                }
                return _Shops;
            }
        }

        private ObjectSet<PlatformDeliveryFees> _PlatformDeliveryFees;
        /// <summary>
        /// In a range lookup that keeps rows whose lower bound &lt;= value and whose upper bound
        /// &gt; value, overlapping ranges in the data yield more than one row. First with an
        /// OrderBy then picks one predictably, while Single makes the overlap throw.
        /// </summary>
        public ObjectSet<PlatformDeliveryFees> PlatformDeliveryFees
        {
            get
            {
                if ((_PlatformDeliveryFees == null))
                {
                    _PlatformDeliveryFees = base.CreateObjectSet<PlatformDeliveryFees>("PlatformDeliveryFees");
                }
                return _PlatformDeliveryFees;
            }
        }

        private ObjectSet<OrderDeliveryDetails> _OrderDeliveryDetails;
        /// <summary>
        /// Calling SaveChanges inside a loop, once per entity, gives one transaction per call. With
        /// 100 iterations that is 100 commits, and a failure at iteration 60 leaves the first 59
        /// saved.
        /// </summary>
        public ObjectSet<OrderDeliveryDetails> OrderDeliveryDetails
        {
            get
            {
                if ((_OrderDeliveryDetails == null))
                {
                    _OrderDeliveryDetails = base.CreateObjectSet<OrderDeliveryDetails>("OrderDeliveryDetails");
                }
                return _OrderDeliveryDetails;
            }
        }

        private ObjectSet<DeliveryByDistanceRecord> _DeliveryByDistanceRecord;
        /// <summary>
        /// A floating-point column compared with == in a query uses SQL equality on the stored
        /// value, which can differ from an in-memory value after rounding. Compare against a small
        /// range instead.
        /// </summary>
        public ObjectSet<DeliveryByDistanceRecord> DeliveryByDistanceRecord
        {
            get
            {
                if ((_DeliveryByDistanceRecord == null))
                {
                    _DeliveryByDistanceRecord = base.CreateObjectSet<DeliveryByDistanceRecord>("DeliveryByDistanceRecord");
                }
                return _DeliveryByDistanceRecord;
            }
        }

        private ObjectSet<CustomerBlack> _CustomerBlack;
        /// <summary>
        /// A check with Any followed by AddTo takes two steps. Two contexts running them at once
        /// can both see no row and both insert, and only a unique index in the database rejects the
        /// second insert.
        /// </summary>
        public ObjectSet<CustomerBlack> CustomerBlack
        {
            get
            {
                if ((_CustomerBlack == null))
                {
                    _CustomerBlack = base.CreateObjectSet<CustomerBlack>("CustomerBlack");
                }
                return _CustomerBlack;
            }
        }

        private ObjectSet<OrderOperationDeliveryRecords> _OrderOperationDeliveryRecords;
        /// <summary>
        /// ObjectStateManager.TryGetObjectStateEntry(entity, out entry) reports whether an object
        /// is tracked here and in which state. This helps decide between AddTo, Attach and doing
        /// nothing for an object passed in from elsewhere.
        /// </summary>
        public ObjectSet<OrderOperationDeliveryRecords> OrderOperationDeliveryRecords
        {
            get
            {
                if ((_OrderOperationDeliveryRecords == null))
                {
                    _OrderOperationDeliveryRecords = base.CreateObjectSet<OrderOperationDeliveryRecords>("OrderOperationDeliveryRecords");
                }
                return _OrderOperationDeliveryRecords;
            }
        }

        private ObjectSet<PlatformDeliveryFeeToShop> _PlatformDeliveryFeeToShop;
        /// <summary>
        /// A left outer join is written as GroupJoin followed by SelectMany with DefaultIfEmpty.
        /// Rows with no match carry null on the joined side, so selectors that read it need a null
        /// check or a nullable cast.
        /// </summary>
        public ObjectSet<PlatformDeliveryFeeToShop> PlatformDeliveryFeeToShop
        {
            get
            {
                if ((_PlatformDeliveryFeeToShop == null))
                {
                    _PlatformDeliveryFeeToShop = base.CreateObjectSet<PlatformDeliveryFeeToShop>("PlatformDeliveryFeeToShop");
                }
                return _PlatformDeliveryFeeToShop;
            }
        }

        private ObjectSet<PlatformDistributionSite> _PlatformDistributionSite;
        /// <summary>
        /// In LINQ to Entities, Math.Abs, Math.Round, Math.Floor and Math.Ceiling translate to SQL.
        /// Other math, such as a square root, needs SqlFunctions or has to be done after loading.
        /// </summary>
        public ObjectSet<PlatformDistributionSite> PlatformDistributionSite
        {
            get
            {
                if ((_PlatformDistributionSite == null))
                {
                    _PlatformDistributionSite = base.CreateObjectSet<PlatformDistributionSite>("PlatformDistributionSite");
                }
                return _PlatformDistributionSite;
            }
        }

        private ObjectSet<Products> _Products;
        /// <summary>
        /// A paged list that also shows a total runs two statements, one Count and one paged
        /// select. Each sees the data at its own moment, so the total can disagree with the page
        /// unless both run in one transaction.
        /// </summary>
        public ObjectSet<Products> Products
        {
            get
            {
                if ((_Products == null))
                {
                    _Products = base.CreateObjectSet<Products>("Products");
                }
                return _Products;
            }
        }

        private ObjectSet<PlatformDeliveryFeesForRide> _PlatformDeliveryFeesForRide;
        /// <summary>
        /// To combine rows from two different sets in one list, Concat two projections into the
        /// same type. Set the members in the same order in both, or EF rejects the query as
        /// structurally incompatible.
        /// </summary>
        public ObjectSet<PlatformDeliveryFeesForRide> PlatformDeliveryFeesForRide
        {
            get
            {
                if ((_PlatformDeliveryFeesForRide == null))
                {
                    _PlatformDeliveryFeesForRide = base.CreateObjectSet<PlatformDeliveryFeesForRide>("PlatformDeliveryFeesForRide");
                }
                return _PlatformDeliveryFeesForRide;
            }
        }

        private ObjectSet<PlatformDeliveryFeesForRideToShop> _PlatformDeliveryFeesForRideToShop;
        /// <summary>
        /// Updating many rows through this set loads them all, and SaveChanges issues one UPDATE
        /// per row. For 5,000 rows that means 5,000 statements inside one transaction, which holds
        /// its locks until the whole SaveChanges finishes.
        /// </summary>
        public ObjectSet<PlatformDeliveryFeesForRideToShop> PlatformDeliveryFeesForRideToShop
        {
            get
            {
                if ((_PlatformDeliveryFeesForRideToShop == null))
                {
                    _PlatformDeliveryFeesForRideToShop = base.CreateObjectSet<PlatformDeliveryFeesForRideToShop>("PlatformDeliveryFeesForRideToShop");
                }
                return _PlatformDeliveryFeesForRideToShop;
            }
        }

        private ObjectSet<ShopChargeOrders> _ShopChargeOrders;
        /// <summary>
        /// Edits to tracked entities stay in process memory until SaveChanges. Other contexts read
        /// the old values until then, and a process that stops before SaveChanges loses the edits.
        /// </summary>
        public ObjectSet<ShopChargeOrders> ShopChargeOrders
        {
            get
            {
                if ((_ShopChargeOrders == null))
                {
                    _ShopChargeOrders = base.CreateObjectSet<ShopChargeOrders>("ShopChargeOrders");
                }
                return _ShopChargeOrders;
            }
        }

        private ObjectSet<ShopNotificationTasks> _ShopNotificationTasks;
        /// <summary>
        /// When several processes read rows and then change them, a plain SELECT takes no lasting
        /// lock, so two of them can pick the same row. An UPDATE that checks the current value and
        /// counts affected rows lets exactly one of them win.
        /// </summary>
        public ObjectSet<ShopNotificationTasks> ShopNotificationTasks
        {
            get
            {
                if ((_ShopNotificationTasks == null))
                {
                    _ShopNotificationTasks = base.CreateObjectSet<ShopNotificationTasks>("ShopNotificationTasks");
                }
                return _ShopNotificationTasks;
            }
        }

        private ObjectSet<ShopInfoExtends> _ShopInfoExtends;
        /// <summary>
        /// Include is a method of ObjectQuery, so it is available on the set itself. After a LINQ
        /// operator, either cast the result to ObjectQuery&lt;T&gt; first or use the Include
        /// extension from System.Data.Entity.QueryableExtensions.
        /// </summary>
        public ObjectSet<ShopInfoExtends> ShopInfoExtends
        {
            get
            {
                if ((_ShopInfoExtends == null))
                {
                    _ShopInfoExtends = base.CreateObjectSet<ShopInfoExtends>("ShopInfoExtends");
                }
                return _ShopInfoExtends;
            }
        }

        private ObjectSet<ProductExtends> _ProductExtends;
        /// <summary>
        /// The lambda form of Include, which names the navigation property through an expression,
        /// needs the System.Data.Entity namespace. It checks the name at compile time, unlike the
        /// string form.
        /// </summary>
        public ObjectSet<ProductExtends> ProductExtends
        {
            get
            {
                if ((_ProductExtends == null))
                {
                    _ProductExtends = base.CreateObjectSet<ProductExtends>("ProductExtends");
                }
                return _ProductExtends;
            }
        }

        private ObjectSet<ShopFeeTypeRates> _ShopFeeTypeRates;
        /// <summary>
        /// Small reference sets used for many rows in one calculation should be loaded once with
        /// ToList or ToDictionary. A query per row inside the loop costs one round trip each, so
        /// 200 rows mean 200 queries.
        /// </summary>
        public ObjectSet<ShopFeeTypeRates> ShopFeeTypeRates
        {
            get
            {
                if ((_ShopFeeTypeRates == null))
                {
                    _ShopFeeTypeRates = base.CreateObjectSet<ShopFeeTypeRates>("ShopFeeTypeRates");
                }
                return _ShopFeeTypeRates;
            }
        }

        /// <summary>
        /// Same as calling AddObject on the matching set property. The entity is only marked Added
        /// in this context, and nothing reaches the database until SaveChanges. A null argument
        /// throws. An entity already attached to another context throws. Unattached entities
        /// reachable through the entity's navigation properties are added too. Every AddTo method
        /// below works the same way.
        /// </summary>
        public void AddToC__EFMigrationsHistory(C__EFMigrationsHistory c__EFMigrationsHistory)
        {
            // The set name follows the rule of the property above: it must match the model's
            // entity set name exactly, and a mismatch throws here at run time.
            base.AddObject("C__EFMigrationsHistory", c__EFMigrationsHistory);
        }

        /// <summary>
        /// After a successful SaveChanges, the added entity becomes Unchanged and store-generated
        /// values are copied onto it. The same object can then be edited and saved again, this time
        /// as an update.
        /// </summary>
        public void AddToAbpAuditLogs(AbpAuditLogs abpAuditLogs)
        {
            base.AddObject("AbpAuditLogs", abpAuditLogs);
        }

        /// <summary>
        /// AddToAbpBackgroundJobs(x) and AbpBackgroundJobs.AddObject(x) update the same state
        /// manager, so either form may be used and the two may be mixed within one unit of work.
        /// </summary>
        public void AddToAbpBackgroundJobs(AbpBackgroundJobs abpBackgroundJobs)
        {
            base.AddObject("AbpBackgroundJobs", abpBackgroundJobs);
        }

        public void AddToAbpEditions(AbpEditions abpEditions)
        {
            base.AddObject("AbpEditions", abpEditions);
        }

        public void AddToAbpEntityChanges(AbpEntityChanges abpEntityChanges)
        {
            base.AddObject("AbpEntityChanges", abpEntityChanges);
        }

        public void AddToAbpEntityChangeSets(AbpEntityChangeSets abpEntityChangeSets)
        {
            base.AddObject("AbpEntityChangeSets", abpEntityChangeSets);
        }

        public void AddToAbpEntityPropertyChanges(AbpEntityPropertyChanges abpEntityPropertyChanges)
        {
            base.AddObject("AbpEntityPropertyChanges", abpEntityPropertyChanges);
        }

        public void AddToAbpFeatures(AbpFeatures abpFeatures)
        {
            base.AddObject("AbpFeatures", abpFeatures);
        }

        public void AddToAbpLanguages(AbpLanguages abpLanguages)
        {
            base.AddObject("AbpLanguages", abpLanguages);
        }

        public void AddToAbpLanguageTexts(AbpLanguageTexts abpLanguageTexts)
        {
            base.AddObject("AbpLanguageTexts", abpLanguageTexts);
        }

        /// <summary>
        /// An added entity is inserted with the property values it holds when SaveChanges runs, not
        /// when AddTo is called. Changes made between the two calls are part of the INSERT.
        /// </summary>
        public void AddToAbpNotifications(AbpNotifications abpNotifications)
        {
            base.AddObject("AbpNotifications", abpNotifications);
        }

        public void AddToAbpNotificationSubscriptions(AbpNotificationSubscriptions abpNotificationSubscriptions)
        {
            base.AddObject("AbpNotificationSubscriptions", abpNotificationSubscriptions);
        }

        public void AddToAbpOrganizationUnitRoles(AbpOrganizationUnitRoles abpOrganizationUnitRoles)
        {
            base.AddObject("AbpOrganizationUnitRoles", abpOrganizationUnitRoles);
        }

        public void AddToAbpOrganizationUnits(AbpOrganizationUnits abpOrganizationUnits)
        {
            base.AddObject("AbpOrganizationUnits", abpOrganizationUnits);
        }

        public void AddToAbpPermissions(AbpPermissions abpPermissions)
        {
            base.AddObject("AbpPermissions", abpPermissions);
        }

        public void AddToAbpRoleClaims(AbpRoleClaims abpRoleClaims)
        {
            base.AddObject("AbpRoleClaims", abpRoleClaims);
        }

        /// <summary>
        /// A navigation that points to an entity already tracked here links to it without inserting
        /// it again. If that related object is not tracked, it is added too and inserted as a new
        /// row, even when the database already holds that row.
        /// </summary>
        public void AddToAbpRoles(AbpRoles abpRoles)
        {
            base.AddObject("AbpRoles", abpRoles);
        }

        public void AddToAbpSettings(AbpSettings abpSettings)
        {
            base.AddObject("AbpSettings", abpSettings);
        }

        public void AddToAbpTenantNotifications(AbpTenantNotifications abpTenantNotifications)
        {
            base.AddObject("AbpTenantNotifications", abpTenantNotifications);
        }

        public void AddToAbpTenants(AbpTenants abpTenants)
        {
            base.AddObject("AbpTenants", abpTenants);
        }

        public void AddToAbpUserAccounts(AbpUserAccounts abpUserAccounts)
        {
            base.AddObject("AbpUserAccounts", abpUserAccounts);
        }

        public void AddToAbpUserClaims(AbpUserClaims abpUserClaims)
        {
            base.AddObject("AbpUserClaims", abpUserClaims);
        }

        public void AddToAbpUserLoginAttempts(AbpUserLoginAttempts abpUserLoginAttempts)
        {
            base.AddObject("AbpUserLoginAttempts", abpUserLoginAttempts);
        }

        public void AddToAbpUserLogins(AbpUserLogins abpUserLogins)
        {
            base.AddObject("AbpUserLogins", abpUserLogins);
        }

        public void AddToAbpUserNotifications(AbpUserNotifications abpUserNotifications)
        {
            base.AddObject("AbpUserNotifications", abpUserNotifications);
        }

        public void AddToAbpUserOrganizationUnits(AbpUserOrganizationUnits abpUserOrganizationUnits)
        {
            base.AddObject("AbpUserOrganizationUnits", abpUserOrganizationUnits);
        }

        public void AddToAbpUserRoles(AbpUserRoles abpUserRoles)
        {
            base.AddObject("AbpUserRoles", abpUserRoles);
        }

        /// <summary>
        /// To link a new entity to an existing row without loading that row, set the foreign key
        /// property where the model exposes one. Otherwise, Attach a stub that carries only the
        /// key, then add the new entity pointing to it.
        /// </summary>
        public void AddToAbpUsers(AbpUsers abpUsers)
        {
            base.AddObject("AbpUsers", abpUsers);
        }

        public void AddToAbpUserTokens(AbpUserTokens abpUserTokens)
        {
            base.AddObject("AbpUserTokens", abpUserTokens);
        }

        public void AddToAttributes(Attributes attributes)
        {
            // The AddTo methods return nothing. The caller keeps its own reference to the object
            // to read generated values after SaveChanges.
            base.AddObject("Attributes", attributes);
        }

        public void AddToAttributeValues(AttributeValues attributeValues)
        {
            base.AddObject("AttributeValues", attributeValues);
        }

        public void AddToBasicConfigurations(BasicConfigurations basicConfigurations)
        {
            base.AddObject("BasicConfigurations", basicConfigurations);
        }

        public void AddToCategories2ShopType(Categories2ShopType categories2ShopType)
        {
            base.AddObject("Categories2ShopType", categories2ShopType);
        }

        public void AddToCategory2Attributes(Category2Attributes category2Attributes)
        {
            base.AddObject("Category2Attributes", category2Attributes);
        }

        public void AddToCategory2AttributeValues(Category2AttributeValues category2AttributeValues)
        {
            base.AddObject("Category2AttributeValues", category2AttributeValues);
        }

        public void AddToCommentImgs(CommentImgs commentImgs)
        {
            base.AddObject("CommentImgs", commentImgs);
        }

        public void AddToFreightTemplates(FreightTemplates freightTemplates)
        {
            base.AddObject("FreightTemplates", freightTemplates);
        }

        public void AddToOrder2ServiceRates(Order2ServiceRates order2ServiceRates)
        {
            base.AddObject("Order2ServiceRates", order2ServiceRates);
        }

        public void AddToOrderItem2ShopBills(OrderItem2ShopBills orderItem2ShopBills)
        {
            base.AddObject("OrderItem2ShopBills", orderItem2ShopBills);
        }

        /// <summary>
        /// Children reached through a parent's navigation collection are added together with the
        /// parent. A separate AddToOrderItems call is needed only for items that no added entity
        /// references.
        /// </summary>
        public void AddToOrderItems(OrderItems orderItems)
        {
            base.AddObject("OrderItems", orderItems);
        }

        public void AddToOrderOperationRecords(OrderOperationRecords orderOperationRecords)
        {
            base.AddObject("OrderOperationRecords", orderOperationRecords);
        }

        /// <summary>
        /// If the key is generated by the store, the entity carries its default key value until
        /// SaveChanges succeeds. Code that reads the key of an added order before saving gets that
        /// default, not the database value.
        /// </summary>
        public void AddToOrders(Orders orders)
        {
            base.AddObject("Orders", orders);
        }

        public void AddToOrderShopTakeawayDetailsLog(OrderShopTakeawayDetailsLog orderShopTakeawayDetailsLog)
        {
            base.AddObject("OrderShopTakeawayDetailsLog", orderShopTakeawayDetailsLog);
        }

        public void AddToProductComments(ProductComments productComments)
        {
            base.AddObject("ProductComments", productComments);
        }

        public void AddToProductImg(ProductImg productImg)
        {
            base.AddObject("ProductImg", productImg);
        }

        public void AddToProductSkuItems(ProductSkuItems productSkuItems)
        {
            base.AddObject("ProductSkuItems", productSkuItems);
        }

        public void AddToProductSkus(ProductSkus productSkus)
        {
            base.AddObject("ProductSkus", productSkus);
        }

        public void AddToProductsLocalizations(ProductsLocalizations productsLocalizations)
        {
            base.AddObject("ProductsLocalizations", productsLocalizations);
        }

        public void AddToProductSnapshots(ProductSnapshots productSnapshots)
        {
            base.AddObject("ProductSnapshots", productSnapshots);
        }

        public void AddToProductSpecs(ProductSpecs productSpecs)
        {
            base.AddObject("ProductSpecs", productSpecs);
        }

        public void AddToProductSpecSnaps(ProductSpecSnaps productSpecSnaps)
        {
            base.AddObject("ProductSpecSnaps", productSpecSnaps);
        }

        public void AddToPromotionRuleDetails(PromotionRuleDetails promotionRuleDetails)
        {
            base.AddObject("PromotionRuleDetails", promotionRuleDetails);
        }

        public void AddToPromotionRules(PromotionRules promotionRules)
        {
            base.AddObject("PromotionRules", promotionRules);
        }

        public void AddToRecommendHead2Products(RecommendHead2Products recommendHead2Products)
        {
            base.AddObject("RecommendHead2Products", recommendHead2Products);
        }

        public void AddToShop2ExpenseDetails(Shop2ExpenseDetails shop2ExpenseDetails)
        {
            base.AddObject("Shop2ExpenseDetails", shop2ExpenseDetails);
        }

        public void AddToShop2Salesman(Shop2Salesman shop2Salesman)
        {
            base.AddObject("Shop2Salesman", shop2Salesman);
        }

        public void AddToShopBalanceDetails(ShopBalanceDetails shopBalanceDetails)
        {
            base.AddObject("ShopBalanceDetails", shopBalanceDetails);
        }

        public void AddToShopBalanceItemDetails(ShopBalanceItemDetails shopBalanceItemDetails)
        {
            base.AddObject("ShopBalanceItemDetails", shopBalanceItemDetails);
        }

        public void AddToShopBanners(ShopBanners shopBanners)
        {
            base.AddObject("ShopBanners", shopBanners);
        }

        public void AddToShopBill2UnOrders(ShopBill2UnOrders shopBill2UnOrders)
        {
            base.AddObject("ShopBill2UnOrders", shopBill2UnOrders);
        }

        /// <summary>
        /// By default SaveChanges writes all pending changes of this context in one transaction.
        /// Rows that must be stored together, such as a ShopBills row and its OrderItem2ShopBills
        /// rows, should be added to the same context and saved with one call. Split across
        /// contexts, one can commit while the other fails.
        /// </summary>
        public void AddToShopBills(ShopBills shopBills)
        {
            base.AddObject("ShopBills", shopBills);
        }

        public void AddToShopBusinessCategories(ShopBusinessCategories shopBusinessCategories)
        {
            base.AddObject("ShopBusinessCategories", shopBusinessCategories);
        }

        public void AddToShopBusinessCities(ShopBusinessCities shopBusinessCities)
        {
            base.AddObject("ShopBusinessCities", shopBusinessCities);
        }

        public void AddToShopBusinessDay(ShopBusinessDay shopBusinessDay)
        {
            base.AddObject("ShopBusinessDay", shopBusinessDay);
        }

        public void AddToShopBusinessTime(ShopBusinessTime shopBusinessTime)
        {
            // AddObject checks nothing against database constraints. Lengths, ranges and unique
            // indexes are checked by the database during SaveChanges, which then throws
            // UpdateException.
            base.AddObject("ShopBusinessTime", shopBusinessTime);
        }

        public void AddToShopCommentRating(ShopCommentRating shopCommentRating)
        {
            base.AddObject("ShopCommentRating", shopCommentRating);
        }

        public void AddToShopContactAddresses(ShopContactAddresses shopContactAddresses)
        {
            base.AddObject("ShopContactAddresses", shopContactAddresses);
        }

        public void AddToShopDistributionFeeSet(ShopDistributionFeeSet shopDistributionFeeSet)
        {
            base.AddObject("ShopDistributionFeeSet", shopDistributionFeeSet);
        }

        public void AddToShopFinanceBankAccounts(ShopFinanceBankAccounts shopFinanceBankAccounts)
        {
            base.AddObject("ShopFinanceBankAccounts", shopFinanceBankAccounts);
        }

        public void AddToShopIdentityImages(ShopIdentityImages shopIdentityImages)
        {
            base.AddObject("ShopIdentityImages", shopIdentityImages);
        }

        public void AddToShopIdentitys(ShopIdentitys shopIdentitys)
        {
            base.AddObject("ShopIdentitys", shopIdentitys);
        }

        public void AddToShopPackageItems(ShopPackageItems shopPackageItems)
        {
            base.AddObject("ShopPackageItems", shopPackageItems);
        }

        public void AddToShopPackageOperationRecords(ShopPackageOperationRecords shopPackageOperationRecords)
        {
            base.AddObject("ShopPackageOperationRecords", shopPackageOperationRecords);
        }

        public void AddToShopPackages(ShopPackages shopPackages)
        {
            base.AddObject("ShopPackages", shopPackages);
        }

        public void AddToShopRating(ShopRating shopRating)
        {
            base.AddObject("ShopRating", shopRating);
        }

        public void AddToShopRecommendHeads(ShopRecommendHeads shopRecommendHeads)
        {
            base.AddObject("ShopRecommendHeads", shopRecommendHeads);
        }

        public void AddToShopSeviceRates(ShopSeviceRates shopSeviceRates)
        {
            base.AddObject("ShopSeviceRates", shopSeviceRates);
        }

        public void AddToShopTakeawayDetails(ShopTakeawayDetails shopTakeawayDetails)
        {
            base.AddObject("ShopTakeawayDetails", shopTakeawayDetails);
        }

        public void AddToShopWithdraw2BalanceDetails(ShopWithdraw2BalanceDetails shopWithdraw2BalanceDetails)
        {
            base.AddObject("ShopWithdraw2BalanceDetails", shopWithdraw2BalanceDetails);
        }

        public void AddToSpecTemplates(SpecTemplates specTemplates)
        {
            base.AddObject("SpecTemplates", specTemplates);
        }

        public void AddToSpecTemplateValues(SpecTemplateValues specTemplateValues)
        {
            base.AddObject("SpecTemplateValues", specTemplateValues);
        }

        public void AddTosysdiagrams(sysdiagrams sysdiagrams)
        {
            base.AddObject("sysdiagrams", sysdiagrams);
        }

        public void AddToShopAuditLog(ShopAuditLog shopAuditLog)
        {
            base.AddObject("ShopAuditLog", shopAuditLog);
        }

        public void AddToWithdrawAuditlog(WithdrawAuditlog withdrawAuditlog)
        {
            base.AddObject("WithdrawAuditlog", withdrawAuditlog);
        }

        public void AddToShopWithdrawDetails(ShopWithdrawDetails shopWithdrawDetails)
        {
            base.AddObject("ShopWithdrawDetails", shopWithdrawDetails);
        }

        public void AddToShops(Shops shops)
        {
            // AddTo always gives the Added state, even when a row with the same key exists in the
            // database. To update an existing row from a detached object, use Attach with
            // ChangeObjectState, or ApplyCurrentValues.
            base.AddObject("Shops", shops);
        }

        public void AddToPlatformDeliveryFees(PlatformDeliveryFees platformDeliveryFees)
        {
            base.AddObject("PlatformDeliveryFees", platformDeliveryFees);
        }

        public void AddToOrderDeliveryDetails(OrderDeliveryDetails orderDeliveryDetails)
        {
            base.AddObject("OrderDeliveryDetails", orderDeliveryDetails);
        }

        public void AddToDeliveryByDistanceRecord(DeliveryByDistanceRecord deliveryByDistanceRecord)
        {
            base.AddObject("DeliveryByDistanceRecord", deliveryByDistanceRecord);
        }

        public void AddToCustomerBlack(CustomerBlack customerBlack)
        {
            base.AddObject("CustomerBlack", customerBlack);
        }

        public void AddToOrderOperationDeliveryRecords(OrderOperationDeliveryRecords orderOperationDeliveryRecords)
        {
            base.AddObject("OrderOperationDeliveryRecords", orderOperationDeliveryRecords);
        }

        public void AddToPlatformDeliveryFeeToShop(PlatformDeliveryFeeToShop platformDeliveryFeeToShop)
        {
            base.AddObject("PlatformDeliveryFeeToShop", platformDeliveryFeeToShop);
        }

        public void AddToPlatformDistributionSite(PlatformDistributionSite platformDistributionSite)
        {
            base.AddObject("PlatformDistributionSite", platformDistributionSite);
        }

        public void AddToProducts(Products products)
        {
            base.AddObject("Products", products);
        }

        public void AddToPlatformDeliveryFeesForRide(PlatformDeliveryFeesForRide platformDeliveryFeesForRide)
        {
            base.AddObject("PlatformDeliveryFeesForRide", platformDeliveryFeesForRide);
        }

        public void AddToPlatformDeliveryFeesForRideToShop(PlatformDeliveryFeesForRideToShop platformDeliveryFeesForRideToShop)
        {
            base.AddObject("PlatformDeliveryFeesForRideToShop", platformDeliveryFeesForRideToShop);
        }

        public void AddToShopChargeOrders(ShopChargeOrders shopChargeOrders)
        {
            base.AddObject("ShopChargeOrders", shopChargeOrders);
        }

        public void AddToShopNotificationTasks(ShopNotificationTasks shopNotificationTasks)
        {
            base.AddObject("ShopNotificationTasks", shopNotificationTasks);
        }

        public void AddToShopInfoExtends(ShopInfoExtends shopInfoExtends)
        {
            base.AddObject("ShopInfoExtends", shopInfoExtends);
        }

        public void AddToProductExtends(ProductExtends productExtends)
        {
            base.AddObject("ProductExtends", productExtends);
        }

        /// <summary>
        /// Entities queued here and in the other AddTo methods are written only by the next
        /// SaveChanges on this same instance. Disposing the context first discards them without any
        /// database call.
        /// </summary>
        public void AddToShopFeeTypeRates(ShopFeeTypeRates shopFeeTypeRates)
        {
            base.AddObject("ShopFeeTypeRates", shopFeeTypeRates);
        }
    }
}
