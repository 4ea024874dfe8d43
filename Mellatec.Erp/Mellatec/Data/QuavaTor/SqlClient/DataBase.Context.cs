/*
 * Exposes the payment model's entity sets through an Entity Framework ObjectContext, so callers
 * query, add and save entities through one unit of work. The three constructors differ only in
 * where the connection comes from, and each one then enables lazy loading. Each set property
 * creates its ObjectSet on first access and returns the cached instance after that. Each AddTo
 * method queues a new entity under the matching entity set name. Queued entities, like changes to
 * tracked ones, reach the database only when SaveChanges is called on the same context.
 */
namespace Mellatec.Data.QuavaTor.SqlClient
{
    using System.Data.Entity.Core.EntityClient;
    using System.Data.Entity.Core.Objects;
    
    /// <summary>
    /// Object context for the payment model. Every constructor passes "PelbeRex_QuavaTorEntities" as
    /// the default container name, which must match the entity container in the model metadata, or
    /// entity set lookups by name fail at runtime.
    /// </summary>
    public class PelbeRex_QuavaTorEntities : ObjectContext
    {
        #region Constructors

        /// <summary>
        /// Takes its connection string from the call in the base initializer, keyed by the same
        /// text as the container name, so callers pass no connection details.
        /// </summary>
        public PelbeRex_QuavaTorEntities()
            : base(Mellatec.Data.SqlClient.DB.GetConnectionString("PelbeRex_QuavaTorEntities"), "PelbeRex_QuavaTorEntities")
        {
            // Lazy loading is switched on in all three constructors, so related entities load on
            // first navigation whichever constructor built the context.
            this.ContextOptions.LazyLoadingEnabled = true;
        }

        /// <summary>
        /// The string goes straight to ObjectContext. It may be a full EntityClient connection
        /// string carrying the metadata location, or a name= reference to a configured one. No
        /// lookup happens in this class.
        /// </summary>
        public PelbeRex_QuavaTorEntities(string connectionString)
            : base(connectionString, "PelbeRex_QuavaTorEntities")
        {
            this.ContextOptions.LazyLoadingEnabled = true;
        }

        /// <summary>
        /// The context works over the caller's EntityConnection and does not dispose it, so the
        /// caller keeps ownership and must close it after the context is done.
        /// </summary>
        public PelbeRex_QuavaTorEntities(EntityConnection connection)
            : base(connection, "PelbeRex_QuavaTorEntities")
        {
            this.ContextOptions.LazyLoadingEnabled = true;
        }

        #endregion

        #region ObjectSet Properties

        /// <summary>
        /// The first read calls CreateObjectSet and stores the result, and later reads return that
        /// same ObjectSet. Queries built from it therefore share this context's tracking and
        /// identity resolution.
        /// </summary>
        public ObjectSet<BasicConfiguration> BasicConfigurations
        {
            get
            {
                if (_BasicConfigurations == null)
                {
                    // The string names the entity set in the container. If it does not match, the
                    // failure shows up on the first read of this property, not when the context is
                    // constructed.
                    _BasicConfigurations = base.CreateObjectSet<BasicConfiguration>("BasicConfigurations");
                }
                return _BasicConfigurations;
            }
        }
        /// <summary>
        /// Stays null until the property is first read, and the getter is the only code that
        /// assigns it.
        /// </summary>
        private ObjectSet<BasicConfiguration> _BasicConfigurations;

        public ObjectSet<ExternalApp> ExternalApps
        {
            get
            {
                if (_ExternalApps == null)
                {
                    _ExternalApps = base.CreateObjectSet<ExternalApp>("ExternalApps");
                }
                return _ExternalApps;
            }
        }
        private ObjectSet<ExternalApp> _ExternalApps;

        /// <summary>
        /// Property, entity type and entity set all share one name here, as with
        /// LodaBusiness2Images, while the other sets pair a singular type with a plural set name.
        /// </summary>
        public ObjectSet<LodaBalanceAudit2Fees> LodaBalanceAudit2Fees
        {
            get
            {
                if (_LodaBalanceAudit2Fees == null)
                {
                    _LodaBalanceAudit2Fees = base.CreateObjectSet<LodaBalanceAudit2Fees>("LodaBalanceAudit2Fees");
                }
                return _LodaBalanceAudit2Fees;
            }
        }
        private ObjectSet<LodaBalanceAudit2Fees> _LodaBalanceAudit2Fees;

        public ObjectSet<LodaBalanceAudit> LodaBalanceAudits
        {
            get
            {
                if (_LodaBalanceAudits == null)
                {
                    _LodaBalanceAudits = base.CreateObjectSet<LodaBalanceAudit>("LodaBalanceAudits");
                }
                return _LodaBalanceAudits;
            }
        }
        private ObjectSet<LodaBalanceAudit> _LodaBalanceAudits;

        public ObjectSet<LodaBusiness2Images> LodaBusiness2Images
        {
            get
            {
                if (_LodaBusiness2Images == null)
                {
                    _LodaBusiness2Images = base.CreateObjectSet<LodaBusiness2Images>("LodaBusiness2Images");
                }
                return _LodaBusiness2Images;
            }
        }
        private ObjectSet<LodaBusiness2Images> _LodaBusiness2Images;

        public ObjectSet<LodaBusinessEWallet> LodaBusinessEWallets
        {
            get
            {
                if (_LodaBusinessEWallets == null)
                {
                    _LodaBusinessEWallets = base.CreateObjectSet<LodaBusinessEWallet>("LodaBusinessEWallets");
                }
                return _LodaBusinessEWallets;
            }
        }
        private ObjectSet<LodaBusinessEWallet> _LodaBusinessEWallets;

        public ObjectSet<LodaEWalletBalance> LodaEWalletBalances
        {
            get
            {
                if (_LodaEWalletBalances == null)
                {
                    _LodaEWalletBalances = base.CreateObjectSet<LodaEWalletBalance>("LodaEWalletBalances");
                }
                return _LodaEWalletBalances;
            }
        }
        private ObjectSet<LodaEWalletBalance> _LodaEWalletBalances;

        public ObjectSet<LodaEWallet> LodaEWallets
        {
            get
            {
                if (_LodaEWallets == null)
                {
                    _LodaEWallets = base.CreateObjectSet<LodaEWallet>("LodaEWallets");
                }
                return _LodaEWallets;
            }
        }
        private ObjectSet<LodaEWallet> _LodaEWallets;

        public ObjectSet<QuavaTorExternalUser> QuavaTorExternalUsers
        {
            get
            {
                if (_QuavaTorExternalUsers == null)
                {
                    _QuavaTorExternalUsers = base.CreateObjectSet<QuavaTorExternalUser>("QuavaTorExternalUsers");
                }
                return _QuavaTorExternalUsers;
            }
        }
        private ObjectSet<QuavaTorExternalUser> _QuavaTorExternalUsers;

        public ObjectSet<LodaThirdPartyPaymentChannel> LodaThirdPartyPaymentChannels
        {
            get
            {
                if (_LodaThirdPartyPaymentChannels == null)
                {
                    _LodaThirdPartyPaymentChannels = base.CreateObjectSet<LodaThirdPartyPaymentChannel>("LodaThirdPartyPaymentChannels");
                }
                return _LodaThirdPartyPaymentChannels;
            }
        }
        private ObjectSet<LodaThirdPartyPaymentChannel> _LodaThirdPartyPaymentChannels;

        public ObjectSet<LodaUserFinanceAccount> LodaUserFinanceAccounts
        {
            get
            {
                if (_LodaUserFinanceAccounts == null)
                {
                    _LodaUserFinanceAccounts = base.CreateObjectSet<LodaUserFinanceAccount>("LodaUserFinanceAccounts");
                }
                return _LodaUserFinanceAccounts;
            }
        }
        private ObjectSet<LodaUserFinanceAccount> _LodaUserFinanceAccounts;

        public ObjectSet<LodaUserPassword> LodaUserPasswords
        {
            get
            {
                if (_LodaUserPasswords == null)
                {
                    _LodaUserPasswords = base.CreateObjectSet<LodaUserPassword>("LodaUserPasswords");
                }
                return _LodaUserPasswords;
            }
        }
        private ObjectSet<LodaUserPassword> _LodaUserPasswords;

        /// <summary>
        /// The Sevice spelling has to stay the same in the type, the property and the set string,
        /// because the string is matched against the container by name.
        /// </summary>
        public ObjectSet<LodaUserSeviceRate> LodaUserSeviceRates
        {
            get
            {
                if (_LodaUserSeviceRates == null)
                {
                    _LodaUserSeviceRates = base.CreateObjectSet<LodaUserSeviceRate>("LodaUserSeviceRates");
                }
                return _LodaUserSeviceRates;
            }
        }
        private ObjectSet<LodaUserSeviceRate> _LodaUserSeviceRates;

        public ObjectSet<LodaWalletChargeDetail> LodaWalletChargeDetails
        {
            get
            {
                if (_LodaWalletChargeDetails == null)
                {
                    _LodaWalletChargeDetails = base.CreateObjectSet<LodaWalletChargeDetail>("LodaWalletChargeDetails");
                }
                return _LodaWalletChargeDetails;
            }
        }
        private ObjectSet<LodaWalletChargeDetail> _LodaWalletChargeDetails;

        public ObjectSet<LodaWithdrawDetail> LodaWithdrawDetails
        {
            get
            {
                if (_LodaWithdrawDetails == null)
                {
                    _LodaWithdrawDetails = base.CreateObjectSet<LodaWithdrawDetail>("LodaWithdrawDetails");
                }
                return _LodaWithdrawDetails;
            }
        }
        /// <summary>
        /// Like every backing field above, this one lives as long as the context. A new context
        /// builds fresh ObjectSet instances rather than reusing these.
        /// </summary>
        private ObjectSet<LodaWithdrawDetail> _LodaWithdrawDetails;

        #endregion

        #region AddTo Methods

        /// <summary>
        /// AddObject with the set name puts the entity into the Added state in this context, and
        /// its INSERT runs on the next SaveChanges.
        /// </summary>
        public void AddToBasicConfigurations(BasicConfiguration basicConfiguration)
        {
            base.AddObject("BasicConfigurations", basicConfiguration);
        }

        public void AddToExternalApps(ExternalApp externalApp)
        {
            base.AddObject("ExternalApps", externalApp);
        }

        /// <summary>
        /// The set name here must be the same one the LodaBalanceAudit2Fees property reads, so an
        /// added entity shows up in that property's queries against this context.
        /// </summary>
        public void AddToLodaBalanceAudit2Fees(LodaBalanceAudit2Fees lodaBalanceAudit2Fees)
        {
            base.AddObject("LodaBalanceAudit2Fees", lodaBalanceAudit2Fees);
        }

        public void AddToLodaBalanceAudits(LodaBalanceAudit lodaBalanceAudit)
        {
            base.AddObject("LodaBalanceAudits", lodaBalanceAudit);
        }

        public void AddToLodaBusiness2Images(LodaBusiness2Images lodaBusiness2Images)
        {
            base.AddObject("LodaBusiness2Images", lodaBusiness2Images);
        }

        public void AddToLodaBusinessEWallets(LodaBusinessEWallet lodaBusinessEWallet)
        {
            base.AddObject("LodaBusinessEWallets", lodaBusinessEWallet);
        }

        public void AddToLodaEWalletBalances(LodaEWalletBalance lodaEWalletBalance)
        {
            base.AddObject("LodaEWalletBalances", lodaEWalletBalance);
        }

        public void AddToLodaEWallets(LodaEWallet lodaEWallet)
        {
            base.AddObject("LodaEWallets", lodaEWallet);
        }

        /// <summary>
        /// The entity is only queued. A later failure in SaveChanges leaves it in the Added state
        /// inside the context, not in the database.
        /// </summary>
        public void AddToQuavaTorExternalUsers(QuavaTorExternalUser quavaTorExternalUser)
        {
            base.AddObject("QuavaTorExternalUsers", quavaTorExternalUser);
        }

        public void AddToLodaThirdPartyPaymentChannels(LodaThirdPartyPaymentChannel lodaThirdPartyPaymentChannel)
        {
            base.AddObject("LodaThirdPartyPaymentChannels", lodaThirdPartyPaymentChannel);
        }

        public void AddToLodaUserFinanceAccounts(LodaUserFinanceAccount lodaUserFinanceAccount)
        {
            base.AddObject("LodaUserFinanceAccounts", lodaUserFinanceAccount);
        }

        public void AddToLodaUserPasswords(LodaUserPassword lodaUserPassword)
        {
            base.AddObject("LodaUserPasswords", lodaUserPassword);
        }

        public void AddToLodaUserSeviceRates(LodaUserSeviceRate lodaUserSeviceRate)
        {
            base.AddObject("LodaUserSeviceRates", lodaUserSeviceRate);
        }

        public void AddToLodaWalletChargeDetails(LodaWalletChargeDetail lodaWalletChargeDetail)
        {
            base.AddObject("LodaWalletChargeDetails", lodaWalletChargeDetail);
        }

        public void AddToLodaWithdrawDetails(LodaWithdrawDetail lodaWithdrawDetail)
        {
            // Like the other AddTo methods, this one adds no validation of its own. Required
            // fields were already checked by the entity's setters when they were assigned.
            base.AddObject("LodaWithdrawDetails", lodaWithdrawDetail);
        }

        #endregion
    }
}
