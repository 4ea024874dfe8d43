/*
 * Exposes the ErpEntities context's entity sets as typed ObjectSet properties and queues new
 * entities for insertion through AddTo methods. Each set property creates its ObjectSet on first
 * access from a fixed set name and keeps it in a backing field. Every later read in the same
 * context then shares that one object, its query root and the context's change tracker. The AddTo
 * methods skip those fields and pass a set name string straight to ObjectContext.AddObject, which
 * marks the entity Added. Both paths depend on the strings matching entity set names in the model,
 * and a mismatch shows up only when the member runs. Nothing written through either path reaches
 * the database until SaveChanges is called on this same context.
 */
namespace Mellatec.Data.SqlClient
{
    using System.Data.Entity.Core.Objects;
    using System.Data.Entity.Core.Objects.DataClasses;
    
    public partial class ErpEntities : ObjectContext
    {
        /// <summary>
        /// Every set property follows the same lazy pattern. The ObjectSet is created on first read
        /// and cached in its backing field, so later reads return the same instance. The null check
        /// and assignment are not synchronized. Like ObjectContext itself, the context is meant for
        /// one thread at a time.
        /// </summary>
        public ObjectSet<CustomerOrder> CustomerOrders
        {
            get
            {
                // Worked trace: on the first read the field is null, so the branch builds the set
                // and stores it. On the second read the field already holds that set, so the
                // branch is skipped. CreateObjectSet has then run once for this context.
                if (_CustomerOrders == null)
                {
                    // The string must equal the entity set name in the model, which here is also
                    // the property name. CreateObjectSet throws if no set of that name with a
                    // matching entity type exists. A rename must change the property, the string
                    // and the model together.
                    _CustomerOrders = CreateObjectSet<CustomerOrder>("CustomerOrders");
                }
                // Returning the set does not run a query. ObjectSet is an IQueryable, so SQL is
                // sent only when a query built on it is enumerated or executed.
                return _CustomerOrders;
            }
        }
        /// <summary>
        /// Queries through any set share this context's object cache and change tracker. An entity
        /// loaded twice by key resolves to the same tracked instance.
        /// </summary>
        public ObjectSet<CustomerOrderTrace> CustomerOrderTraces
        {
            // Reading this property sends nothing to the database. The only work on the first read
            // is resolving the set name against the model metadata and building the set object.
            get
            {
                // Nothing in these getters ever sets the field back to null. Once built, the set
                // stays cached for the whole life of the context.
                if (_CustomerOrderTraces == null)
                {
                    // The type argument must be the entity type the model gives this set. If the
                    // named set holds another type, CreateObjectSet throws instead of returning a
                    // set.
                    _CustomerOrderTraces = CreateObjectSet<CustomerOrderTrace>("CustomerOrderTraces");
                }
                return _CustomerOrderTraces;
            }
        }
        /// <summary>
        /// The entity type, the property and the set all share one name here, so the type argument
        /// and the string are spelled the same way.
        /// </summary>
        public ObjectSet<ExpressOrder2Catas> ExpressOrder2Catas
        {
            get
            {
                // After reads of only CustomerOrders and this property, exactly two ObjectSet
                // objects exist. Every set that has never been read keeps a null field and costs
                // nothing.
                if (_ExpressOrder2Catas == null)
                {
                    _ExpressOrder2Catas = CreateObjectSet<ExpressOrder2Catas>("ExpressOrder2Catas");
                }
                return _ExpressOrder2Catas;
            }
        }
        /// <summary>
        /// Queries from this set use the default append-only merge option. A row that is already
        /// tracked keeps its in-memory values when it is read again, even if the database has
        /// changed since.
        /// </summary>
        public ObjectSet<ExpressOrder> ExpressOrders
        {
            get
            {
                if (_ExpressOrders == null)
                {
                    // The name carries no container prefix, so it is resolved in the context's
                    // default container. The AddTo methods below pass their names in the same
                    // unqualified form.
                    _ExpressOrders = CreateObjectSet<ExpressOrder>("ExpressOrders");
                }
                return _ExpressOrders;
            }
        }
        public ObjectSet<ExpressOrders2PurchaseItems> ExpressOrders2PurchaseItems
        {
            get
            {
                if (_ExpressOrders2PurchaseItems == null)
                {
                    _ExpressOrders2PurchaseItems = CreateObjectSet<ExpressOrders2PurchaseItems>("ExpressOrders2PurchaseItems");
                }
                return _ExpressOrders2PurchaseItems;
            }
        }
        /// <summary>
        /// Entities can also be queued for insert through ObjectSet.AddObject on this set. That has
        /// the same effect as the AddTo methods further down, but the set comes from the ObjectSet
        /// instead of a string.
        /// </summary>
        public ObjectSet<MallAgentAccount> MallAgentAccounts
        {
            get
            {
                if (_MallAgentAccounts == null)
                {
                    _MallAgentAccounts = CreateObjectSet<MallAgentAccount>("MallAgentAccounts");
                }
                return _MallAgentAccounts;
            }
        }
        public ObjectSet<MallPayAccount2Warehouses> MallPayAccount2Warehouses
        {
            get
            {
                if (_MallPayAccount2Warehouses == null)
                {
                    _MallPayAccount2Warehouses = CreateObjectSet<MallPayAccount2Warehouses>("MallPayAccount2Warehouses");
                }
                return _MallPayAccount2Warehouses;
            }
        }
        public ObjectSet<MallPayAccountAssociate> MallPayAccountAssociates
        {
            get
            {
                if (_MallPayAccountAssociates == null)
                {
                    _MallPayAccountAssociates = CreateObjectSet<MallPayAccountAssociate>("MallPayAccountAssociates");
                }
                return _MallPayAccountAssociates;
            }
        }
        /// <summary>
        /// DeleteObject on this set only marks a tracked entity as Deleted. The row is removed by
        /// the next SaveChanges on this context.
        /// </summary>
        public ObjectSet<MallPayAccountJournal> MallPayAccountJournals
        {
            get
            {
                if (_MallPayAccountJournals == null)
                {
                    _MallPayAccountJournals = CreateObjectSet<MallPayAccountJournal>("MallPayAccountJournals");
                }
                return _MallPayAccountJournals;
            }
        }
        /// <summary>
        /// An entity read through this set is tracked by this context only. Its edits are written
        /// by this context's SaveChanges, and another context instance sees none of them until they
        /// are saved.
        /// </summary>
        public ObjectSet<MallPayAccount> MallPayAccounts
        {
            get
            {
                if (_MallPayAccounts == null)
                {
                    _MallPayAccounts = CreateObjectSet<MallPayAccount>("MallPayAccounts");
                }
                return _MallPayAccounts;
            }
        }
        public ObjectSet<MessageFormat> MessageFormats
        {
            get
            {
                if (_MessageFormats == null)
                {
                    _MessageFormats = CreateObjectSet<MessageFormat>("MessageFormats");
                }
                return _MessageFormats;
            }
        }
        /// <summary>
        /// Include on this set adds related navigation properties to the same query. Without it,
        /// related rows are not fetched along with the entities this query returns.
        /// </summary>
        public ObjectSet<PurchaseContract> PurchaseContracts
        {
            get
            {
                if (_PurchaseContracts == null)
                {
                    _PurchaseContracts = CreateObjectSet<PurchaseContract>("PurchaseContracts");
                }
                return _PurchaseContracts;
            }
        }
        public ObjectSet<PurchaseItem> PurchaseItems
        {
            get
            {
                if (_PurchaseItems == null)
                {
                    _PurchaseItems = CreateObjectSet<PurchaseItem>("PurchaseItems");
                }
                return _PurchaseItems;
            }
        }
        public ObjectSet<PurchaseOrderPackage> PurchaseOrderPackages
        {
            get
            {
                if (_PurchaseOrderPackages == null)
                {
                    _PurchaseOrderPackages = CreateObjectSet<PurchaseOrderPackage>("PurchaseOrderPackages");
                }
                return _PurchaseOrderPackages;
            }
        }
        /// <summary>
        /// Each LINQ query composed on this set is a new query object. Composing leaves the cached
        /// set unchanged, so one set can feed many independent queries.
        /// </summary>
        public ObjectSet<PurchaseOrder> PurchaseOrders
        {
            get
            {
                // The string and the type argument differ only by the trailing s. PurchaseOrders
                // names the set, and PurchaseOrder names the entity type.
                if (_PurchaseOrders == null)
                {
                    _PurchaseOrders = CreateObjectSet<PurchaseOrder>("PurchaseOrders");
                }
                return _PurchaseOrders;
            }
        }
        public ObjectSet<PurchaseOrderTrace> PurchaseOrderTraces
        {
            get
            {
                if (_PurchaseOrderTraces == null)
                {
                    _PurchaseOrderTraces = CreateObjectSet<PurchaseOrderTrace>("PurchaseOrderTraces");
                }
                return _PurchaseOrderTraces;
            }
        }
        public ObjectSet<ReturnOrderItem> ReturnOrderItems
        {
            get
            {
                if (_ReturnOrderItems == null)
                {
                    _ReturnOrderItems = CreateObjectSet<ReturnOrderItem>("ReturnOrderItems");
                }
                return _ReturnOrderItems;
            }
        }
        /// <summary>
        /// The getters are independent. Reading ReturnOrders does not build ReturnOrderItems, and
        /// each field stays null until its own property is read.
        /// </summary>
        public ObjectSet<ReturnOrder> ReturnOrders
        {
            get
            {
                if (_ReturnOrders == null)
                {
                    _ReturnOrders = CreateObjectSet<ReturnOrder>("ReturnOrders");
                }
                return _ReturnOrders;
            }
        }
        public ObjectSet<SignExpressItem> SignExpressItems
        {
            get
            {
                if (_SignExpressItems == null)
                {
                    _SignExpressItems = CreateObjectSet<SignExpressItem>("SignExpressItems");
                }
                return _SignExpressItems;
            }
        }
        public ObjectSet<StockingOrderTrace> StockingOrderTraces
        {
            get
            {
                if (_StockingOrderTraces == null)
                {
                    _StockingOrderTraces = CreateObjectSet<StockingOrderTrace>("StockingOrderTraces");
                }
                return _StockingOrderTraces;
            }
        }
        public ObjectSet<TaobaoOrderTrace> TaobaoOrderTraces
        {
            get
            {
                if (_TaobaoOrderTraces == null)
                {
                    _TaobaoOrderTraces = CreateObjectSet<TaobaoOrderTrace>("TaobaoOrderTraces");
                }
                return _TaobaoOrderTraces;
            }
        }
        public ObjectSet<TimeOutPurchaseOrdersTracking> TimeOutPurchaseOrdersTrackings
        {
            get
            {
                if (_TimeOutPurchaseOrdersTrackings == null)
                {
                    _TimeOutPurchaseOrdersTrackings = CreateObjectSet<TimeOutPurchaseOrdersTracking>("TimeOutPurchaseOrdersTrackings");
                }
                return _TimeOutPurchaseOrdersTrackings;
            }
        }
        /// <summary>
        /// Rows read here are tracked like any other entity. Changes to their properties are
        /// detected and written on SaveChanges, with no call on the set needed.
        /// </summary>
        public ObjectSet<CustomerCredit> CustomerCredits
        {
            get
            {
                if (_CustomerCredits == null)
                {
                    _CustomerCredits = CreateObjectSet<CustomerCredit>("CustomerCredits");
                }
                return _CustomerCredits;
            }
        }
        public ObjectSet<MemberLoginAccount> MemberLoginAccounts
        {
            get
            {
                if (_MemberLoginAccounts == null)
                {
                    _MemberLoginAccounts = CreateObjectSet<MemberLoginAccount>("MemberLoginAccounts");
                }
                return _MemberLoginAccounts;
            }
        }
        /// <summary>
        /// This set and the four after it follow the same pattern. Nothing in this class ties them
        /// together, so any relation between their rows comes only from the model's associations.
        /// </summary>
        public ObjectSet<Answer> Answers
        {
            get
            {
                if (_Answers == null)
                {
                    _Answers = CreateObjectSet<Answer>("Answers");
                }
                return _Answers;
            }
        }
        public ObjectSet<CustomerAnswer> CustomerAnswers
        {
            get
            {
                if (_CustomerAnswers == null)
                {
                    _CustomerAnswers = CreateObjectSet<CustomerAnswer>("CustomerAnswers");
                }
                return _CustomerAnswers;
            }
        }
        public ObjectSet<CustomerTextAnswer> CustomerTextAnswers
        {
            get
            {
                if (_CustomerTextAnswers == null)
                {
                    _CustomerTextAnswers = CreateObjectSet<CustomerTextAnswer>("CustomerTextAnswers");
                }
                return _CustomerTextAnswers;
            }
        }
        public ObjectSet<Questionnaire> Questionnaires
        {
            get
            {
                if (_Questionnaires == null)
                {
                    _Questionnaires = CreateObjectSet<Questionnaire>("Questionnaires");
                }
                return _Questionnaires;
            }
        }
        public ObjectSet<QuestionnairesTitle> QuestionnairesTitles
        {
            get
            {
                if (_QuestionnairesTitles == null)
                {
                    _QuestionnairesTitles = CreateObjectSet<QuestionnairesTitle>("QuestionnairesTitles");
                }
                return _QuestionnairesTitles;
            }
        }
        /// <summary>
        /// These sets use the entity type name itself as the set name, with no plural form. The
        /// string passed to CreateObjectSet has to keep that exact spelling.
        /// </summary>
        public ObjectSet<conflict_balance_WithholdApply> conflict_balance_WithholdApply
        {
            get
            {
                if (_conflict_balance_WithholdApply == null)
                {
                    // The name is checked only inside CreateObjectSet. A typo in this long string
                    // compiles and fails on the first read of the property, not when the context
                    // is constructed.
                    _conflict_balance_WithholdApply = CreateObjectSet<conflict_balance_WithholdApply>("conflict_balance_WithholdApply");
                }
                return _conflict_balance_WithholdApply;
            }
        }
        public ObjectSet<conflict_balance_WithholdDetails> conflict_balance_WithholdDetails
        {
            get
            {
                if (_conflict_balance_WithholdDetails == null)
                {
                    _conflict_balance_WithholdDetails = CreateObjectSet<conflict_balance_WithholdDetails>("conflict_balance_WithholdDetails");
                }
                return _conflict_balance_WithholdDetails;
            }
        }
        public ObjectSet<conflict_basic_BoxCostConfigures> conflict_basic_BoxCostConfigures
        {
            get
            {
                if (_conflict_basic_BoxCostConfigures == null)
                {
                    _conflict_basic_BoxCostConfigures = CreateObjectSet<conflict_basic_BoxCostConfigures>("conflict_basic_BoxCostConfigures");
                }
                return _conflict_basic_BoxCostConfigures;
            }
        }
        public ObjectSet<conflict_basic_CompanyAccounts> conflict_basic_CompanyAccounts
        {
            get
            {
                if (_conflict_basic_CompanyAccounts == null)
                {
                    _conflict_basic_CompanyAccounts = CreateObjectSet<conflict_basic_CompanyAccounts>("conflict_basic_CompanyAccounts");
                }
                return _conflict_basic_CompanyAccounts;
            }
        }
        public ObjectSet<conflict_dbo_Suppliers2CustomerOrderLog> conflict_dbo_Suppliers2CustomerOrderLog
        {
            get
            {
                if (_conflict_dbo_Suppliers2CustomerOrderLog == null)
                {
                    _conflict_dbo_Suppliers2CustomerOrderLog = CreateObjectSet<conflict_dbo_Suppliers2CustomerOrderLog>("conflict_dbo_Suppliers2CustomerOrderLog");
                }
                return _conflict_dbo_Suppliers2CustomerOrderLog;
            }
        }
        /// <summary>
        /// Only the set object is cached, not the rows it returns. Each enumeration of a query on
        /// this set goes to the database again.
        /// </summary>
        public ObjectSet<conflict_DIC_ArrearsStatus> conflict_DIC_ArrearsStatus
        {
            get
            {
                if (_conflict_DIC_ArrearsStatus == null)
                {
                    _conflict_DIC_ArrearsStatus = CreateObjectSet<conflict_DIC_ArrearsStatus>("conflict_DIC_ArrearsStatus");
                }
                return _conflict_DIC_ArrearsStatus;
            }
        }
        public ObjectSet<conflict_DIC_CollectBoxStatus> conflict_DIC_CollectBoxStatus
        {
            get
            {
                if (_conflict_DIC_CollectBoxStatus == null)
                {
                    _conflict_DIC_CollectBoxStatus = CreateObjectSet<conflict_DIC_CollectBoxStatus>("conflict_DIC_CollectBoxStatus");
                }
                return _conflict_DIC_CollectBoxStatus;
            }
        }
        public ObjectSet<conflict_DIC_FinanceWithholdAuditStatus> conflict_DIC_FinanceWithholdAuditStatus
        {
            get
            {
                if (_conflict_DIC_FinanceWithholdAuditStatus == null)
                {
                    _conflict_DIC_FinanceWithholdAuditStatus = CreateObjectSet<conflict_DIC_FinanceWithholdAuditStatus>("conflict_DIC_FinanceWithholdAuditStatus");
                }
                return _conflict_DIC_FinanceWithholdAuditStatus;
            }
        }
        public ObjectSet<conflict_DIC_ProductRecommendStatus> conflict_DIC_ProductRecommendStatus
        {
            get
            {
                if (_conflict_DIC_ProductRecommendStatus == null)
                {
                    _conflict_DIC_ProductRecommendStatus = CreateObjectSet<conflict_DIC_ProductRecommendStatus>("conflict_DIC_ProductRecommendStatus");
                }
                return _conflict_DIC_ProductRecommendStatus;
            }
        }
        public ObjectSet<conflict_DIC_SellerOrdersStatus> conflict_DIC_SellerOrdersStatus
        {
            get
            {
                if (_conflict_DIC_SellerOrdersStatus == null)
                {
                    _conflict_DIC_SellerOrdersStatus = CreateObjectSet<conflict_DIC_SellerOrdersStatus>("conflict_DIC_SellerOrdersStatus");
                }
                return _conflict_DIC_SellerOrdersStatus;
            }
        }
        public ObjectSet<conflict_DIC_ServiceLevelType> conflict_DIC_ServiceLevelType
        {
            get
            {
                if (_conflict_DIC_ServiceLevelType == null)
                {
                    _conflict_DIC_ServiceLevelType = CreateObjectSet<conflict_DIC_ServiceLevelType>("conflict_DIC_ServiceLevelType");
                }
                return _conflict_DIC_ServiceLevelType;
            }
        }
        public ObjectSet<conflict_DIC_ServiceWithholdAuditStatus> conflict_DIC_ServiceWithholdAuditStatus
        {
            get
            {
                if (_conflict_DIC_ServiceWithholdAuditStatus == null)
                {
                    _conflict_DIC_ServiceWithholdAuditStatus = CreateObjectSet<conflict_DIC_ServiceWithholdAuditStatus>("conflict_DIC_ServiceWithholdAuditStatus");
                }
                return _conflict_DIC_ServiceWithholdAuditStatus;
            }
        }
        public ObjectSet<conflict_DIC_ShopsType> conflict_DIC_ShopsType
        {
            get
            {
                if (_conflict_DIC_ShopsType == null)
                {
                    _conflict_DIC_ShopsType = CreateObjectSet<conflict_DIC_ShopsType>("conflict_DIC_ShopsType");
                }
                return _conflict_DIC_ShopsType;
            }
        }
        public ObjectSet<conflict_DIC_StockInOrderStatus> conflict_DIC_StockInOrderStatus
        {
            get
            {
                if (_conflict_DIC_StockInOrderStatus == null)
                {
                    _conflict_DIC_StockInOrderStatus = CreateObjectSet<conflict_DIC_StockInOrderStatus>("conflict_DIC_StockInOrderStatus");
                }
                return _conflict_DIC_StockInOrderStatus;
            }
        }
        public ObjectSet<conflict_DIC_StockInTypes> conflict_DIC_StockInTypes
        {
            get
            {
                if (_conflict_DIC_StockInTypes == null)
                {
                    _conflict_DIC_StockInTypes = CreateObjectSet<conflict_DIC_StockInTypes>("conflict_DIC_StockInTypes");
                }
                return _conflict_DIC_StockInTypes;
            }
        }
        public ObjectSet<conflict_DIC_WithholdReason> conflict_DIC_WithholdReason
        {
            get
            {
                if (_conflict_DIC_WithholdReason == null)
                {
                    _conflict_DIC_WithholdReason = CreateObjectSet<conflict_DIC_WithholdReason>("conflict_DIC_WithholdReason");
                }
                return _conflict_DIC_WithholdReason;
            }
        }
        public ObjectSet<conflict_logistics_AbroadOutBoxes> conflict_logistics_AbroadOutBoxes
        {
            get
            {
                if (_conflict_logistics_AbroadOutBoxes == null)
                {
                    _conflict_logistics_AbroadOutBoxes = CreateObjectSet<conflict_logistics_AbroadOutBoxes>("conflict_logistics_AbroadOutBoxes");
                }
                return _conflict_logistics_AbroadOutBoxes;
            }
        }
        public ObjectSet<conflict_logistics_AbroadOutOrders> conflict_logistics_AbroadOutOrders
        {
            get
            {
                if (_conflict_logistics_AbroadOutOrders == null)
                {
                    _conflict_logistics_AbroadOutOrders = CreateObjectSet<conflict_logistics_AbroadOutOrders>("conflict_logistics_AbroadOutOrders");
                }
                return _conflict_logistics_AbroadOutOrders;
            }
        }
        public ObjectSet<conflict_logistics_CheckInfos> conflict_logistics_CheckInfos
        {
            get
            {
                if (_conflict_logistics_CheckInfos == null)
                {
                    _conflict_logistics_CheckInfos = CreateObjectSet<conflict_logistics_CheckInfos>("conflict_logistics_CheckInfos");
                }
                return _conflict_logistics_CheckInfos;
            }
        }
        public ObjectSet<conflict_logistics_CollectBoxes> conflict_logistics_CollectBoxes
        {
            get
            {
                if (_conflict_logistics_CollectBoxes == null)
                {
                    _conflict_logistics_CollectBoxes = CreateObjectSet<conflict_logistics_CollectBoxes>("conflict_logistics_CollectBoxes");
                }
                return _conflict_logistics_CollectBoxes;
            }
        }
        public ObjectSet<conflict_trade_CustomerOrderItem2ProductRecommend> conflict_trade_CustomerOrderItem2ProductRecommend
        {
            get
            {
                if (_conflict_trade_CustomerOrderItem2ProductRecommend == null)
                {
                    _conflict_trade_CustomerOrderItem2ProductRecommend = CreateObjectSet<conflict_trade_CustomerOrderItem2ProductRecommend>("conflict_trade_CustomerOrderItem2ProductRecommend");
                }
                return _conflict_trade_CustomerOrderItem2ProductRecommend;
            }
        }
        /// <summary>
        /// Tables in this group are read through the same context as the business tables. Entities
        /// changed here are saved by the same SaveChanges call as everything else tracked.
        /// </summary>
        public ObjectSet<MSpeer_conflictdetectionconfigresponse> MSpeer_conflictdetectionconfigresponse
        {
            get
            {
                if (_MSpeer_conflictdetectionconfigresponse == null)
                {
                    // This getter applies no read-only restriction. The set offers the same add,
                    // attach and delete calls as every other set in the context.
                    _MSpeer_conflictdetectionconfigresponse = CreateObjectSet<MSpeer_conflictdetectionconfigresponse>("MSpeer_conflictdetectionconfigresponse");
                }
                return _MSpeer_conflictdetectionconfigresponse;
            }
        }
        public ObjectSet<MSpeer_originatorid_history> MSpeer_originatorid_history
        {
            get
            {
                if (_MSpeer_originatorid_history == null)
                {
                    _MSpeer_originatorid_history = CreateObjectSet<MSpeer_originatorid_history>("MSpeer_originatorid_history");
                }
                return _MSpeer_originatorid_history;
            }
        }
        public ObjectSet<MSpeer_request> MSpeer_request
        {
            get
            {
                if (_MSpeer_request == null)
                {
                    _MSpeer_request = CreateObjectSet<MSpeer_request>("MSpeer_request");
                }
                return _MSpeer_request;
            }
        }
        public ObjectSet<MSpeer_response> MSpeer_response
        {
            get
            {
                if (_MSpeer_response == null)
                {
                    _MSpeer_response = CreateObjectSet<MSpeer_response>("MSpeer_response");
                }
                return _MSpeer_response;
            }
        }
        public ObjectSet<MSpeer_topologyrequest> MSpeer_topologyrequest
        {
            get
            {
                if (_MSpeer_topologyrequest == null)
                {
                    _MSpeer_topologyrequest = CreateObjectSet<MSpeer_topologyrequest>("MSpeer_topologyrequest");
                }
                return _MSpeer_topologyrequest;
            }
        }
        public ObjectSet<MSpeer_topologyresponse> MSpeer_topologyresponse
        {
            get
            {
                if (_MSpeer_topologyresponse == null)
                {
                    _MSpeer_topologyresponse = CreateObjectSet<MSpeer_topologyresponse>("MSpeer_topologyresponse");
                }
                return _MSpeer_topologyresponse;
            }
        }
        public ObjectSet<MSpub_identity_range> MSpub_identity_range
        {
            get
            {
                if (_MSpub_identity_range == null)
                {
                    _MSpub_identity_range = CreateObjectSet<MSpub_identity_range>("MSpub_identity_range");
                }
                return _MSpub_identity_range;
            }
        }
        /// <summary>
        /// The entity type is singular and the set name is plural. Both forms must stay in step
        /// with the model.
        /// </summary>
        public ObjectSet<sysarticlecolumn> sysarticlecolumns
        {
            get
            {
                if (_sysarticlecolumns == null)
                {
                    _sysarticlecolumns = CreateObjectSet<sysarticlecolumn>("sysarticlecolumns");
                }
                return _sysarticlecolumns;
            }
        }
        public ObjectSet<sysarticle> sysarticles
        {
            get
            {
                if (_sysarticles == null)
                {
                    _sysarticles = CreateObjectSet<sysarticle>("sysarticles");
                }
                return _sysarticles;
            }
        }
        public ObjectSet<sysarticleupdate> sysarticleupdates
        {
            get
            {
                if (_sysarticleupdates == null)
                {
                    _sysarticleupdates = CreateObjectSet<sysarticleupdate>("sysarticleupdates");
                }
                return _sysarticleupdates;
            }
        }
        public ObjectSet<sysmergeschemachange_d102> sysmergeschemachange_d102
        {
            get
            {
                if (_sysmergeschemachange_d102 == null)
                {
                    // The name is used unchanged as the property, the type and the set name, so
                    // the string must repeat it in full, suffix included.
                    _sysmergeschemachange_d102 = CreateObjectSet<sysmergeschemachange_d102>("sysmergeschemachange_d102");
                }
                return _sysmergeschemachange_d102;
            }
        }
        public ObjectSet<syspublication> syspublications
        {
            get
            {
                if (_syspublications == null)
                {
                    _syspublications = CreateObjectSet<syspublication>("syspublications");
                }
                return _syspublications;
            }
        }
        public ObjectSet<sysschemaarticle> sysschemaarticles
        {
            get
            {
                if (_sysschemaarticles == null)
                {
                    _sysschemaarticles = CreateObjectSet<sysschemaarticle>("sysschemaarticles");
                }
                return _sysschemaarticles;
            }
        }
        public ObjectSet<syssubscription> syssubscriptions
        {
            get
            {
                if (_syssubscriptions == null)
                {
                    _syssubscriptions = CreateObjectSet<syssubscription>("syssubscriptions");
                }
                return _syssubscriptions;
            }
        }
        public ObjectSet<systranschema> systranschemas
        {
            get
            {
                if (_systranschemas == null)
                {
                    _systranschemas = CreateObjectSet<systranschema>("systranschemas");
                }
                return _systranschemas;
            }
        }
        public ObjectSet<Taobao_DistroProducts> Taobao_DistroProducts
        {
            get
            {
                if (_Taobao_DistroProducts == null)
                {
                    _Taobao_DistroProducts = CreateObjectSet<Taobao_DistroProducts>("Taobao_DistroProducts");
                }
                return _Taobao_DistroProducts;
            }
        }
        public ObjectSet<Taobao_Products> Taobao_Products
        {
            get
            {
                if (_Taobao_Products == null)
                {
                    _Taobao_Products = CreateObjectSet<Taobao_Products>("Taobao_Products");
                }
                return _Taobao_Products;
            }
        }
        /// <summary>
        /// Temporary tables are mapped like any other set. Rows added to them are saved together
        /// with the rest of the context's pending changes.
        /// </summary>
        public ObjectSet<tmp_coup> tmp_coup
        {
            get
            {
                if (_tmp_coup == null)
                {
                    _tmp_coup = CreateObjectSet<tmp_coup>("tmp_coup");
                }
                return _tmp_coup;
            }
        }
        public ObjectSet<tmp_guid> tmp_guid
        {
            get
            {
                if (_tmp_guid == null)
                {
                    _tmp_guid = CreateObjectSet<tmp_guid>("tmp_guid");
                }
                return _tmp_guid;
            }
        }
        public ObjectSet<tmp_orderdetail> tmp_orderdetail
        {
            get
            {
                if (_tmp_orderdetail == null)
                {
                    // Rows read through this set are tracked by default and held in the context's
                    // cache until it is disposed. Large reads here grow memory just as they do for
                    // any other set.
                    _tmp_orderdetail = CreateObjectSet<tmp_orderdetail>("tmp_orderdetail");
                }
                return _tmp_orderdetail;
            }
        }
        public ObjectSet<tmp_purchaseOrdersInfo> tmp_purchaseOrdersInfo
        {
            get
            {
                if (_tmp_purchaseOrdersInfo == null)
                {
                    _tmp_purchaseOrdersInfo = CreateObjectSet<tmp_purchaseOrdersInfo>("tmp_purchaseOrdersInfo");
                }
                return _tmp_purchaseOrdersInfo;
            }
        }
        public ObjectSet<tmp_sysmergeschemachange> tmp_sysmergeschemachange
        {
            get
            {
                if (_tmp_sysmergeschemachange == null)
                {
                    _tmp_sysmergeschemachange = CreateObjectSet<tmp_sysmergeschemachange>("tmp_sysmergeschemachange");
                }
                return _tmp_sysmergeschemachange;
            }
        }
        /// <summary>
        /// The set name keeps its upper-case spelling. The CreateObjectSet string has to match it
        /// exactly.
        /// </summary>
        public ObjectSet<tmpCUSTOMERORDER> tmpCUSTOMERORDERS
        {
            get
            {
                if (_tmpCUSTOMERORDERS == null)
                {
                    // The entity type drops the final S that the set name keeps. The type argument
                    // and the string differ by that one letter, and both must stay as written.
                    _tmpCUSTOMERORDERS = CreateObjectSet<tmpCUSTOMERORDER>("tmpCUSTOMERORDERS");
                }
                return _tmpCUSTOMERORDERS;
            }
        }
        /// <summary>
        /// Declared last among the sets, but it follows the same lazy creation as the others. The
        /// position of a property has no effect on behaviour.
        /// </summary>
        public ObjectSet<PurchaseOrderFee> PurchaseOrderFees
        {
            get
            {
                if (_PurchaseOrderFees == null)
                {
                    _PurchaseOrderFees = CreateObjectSet<PurchaseOrderFee>("PurchaseOrderFees");
                }
                return _PurchaseOrderFees;
            }
        }
        /// <summary>
        /// Each AddTo method only starts tracking the entity in the Added state. Nothing reaches
        /// the database until SaveChanges is called on this context. If SaveChanges is never
        /// called, the queued rows are dropped when the context is disposed.
        /// </summary>
        public void AddToBalanceAduits(BalanceAduit balanceAduit)
        {
            // The set name passed to AddObject must match an entity set in the model's container.
            // A misspelled or renamed set fails when this call runs, not at compile time. This
            // applies to every AddTo method below.
            base.AddObject("BalanceAduits", balanceAduit);
        }
    
        /// <summary>
        /// AddObject throws if the entity is null. It also throws if the same instance is already
        /// tracked by this context. Create a new instance for each row you queue.
        /// </summary>
        public void AddToBalanceDetails(BalanceDetail balanceDetail)
        {
            // Because the set is named by a string, this call works even if no set property has
            // ever been read. The lazy fields above play no part in adding.
            base.AddObject("BalanceDetails", balanceDetail);
        }
    
        /// <summary>
        /// AddObject also brings in related entities reachable through navigation properties that
        /// the context is not yet tracking, and marks them Added as well.
        /// </summary>
        public void AddToBalanceItemDetails(BalanceItemDetail balanceItemDetail)
        {
            base.AddObject("BalanceItemDetails", balanceItemDetail);
        }
    
        /// <summary>
        /// After this call the entity's state is Added. If the store generates its key, the real
        /// key value is set on the object during SaveChanges.
        /// </summary>
        public void AddToCommissionRecords(CommissionRecord commissionRecord)
        {
            base.AddObject("CommissionRecords", commissionRecord);
        }
    
        public void AddToCouponPointsConfigs(CouponPointsConfig couponPointsConfig)
        {
            base.AddObject("CouponPointsConfigs", couponPointsConfig);
        }
    
        /// <summary>
        /// Two calls with two distinct objects queue two inserts. No check on field values is made
        /// here, so only the store's own constraints can reject duplicate rows at SaveChanges.
        /// </summary>
        public void AddToCoupons(Coupon coupon)
        {
            base.AddObject("Coupons", coupon);
        }
    
        public void AddToExpressFreightRecords(ExpressFreightRecord expressFreightRecord)
        {
            base.AddObject("ExpressFreightRecords", expressFreightRecord);
        }
    
        /// <summary>
        /// If SaveChanges fails, the entity stays Added in this context. A retry on the same
        /// context then attempts the insert again.
        /// </summary>
        public void AddToJournals(Journal journal)
        {
            base.AddObject("Journals", journal);
        }
    
        /// <summary>
        /// The string repeats the type name's own spelling with an s added. It must match the
        /// model's set name letter for letter.
        /// </summary>
        public void AddToPurchaseCsCommsissionRecords(PurchaseCsCommsissionRecord purchaseCsCommsissionRecord)
        {
            base.AddObject("PurchaseCsCommsissionRecords", purchaseCsCommsissionRecord);
        }
    
        public void AddToRefundAduits(RefundAduit refundAduit)
        {
            base.AddObject("RefundAduits", refundAduit);
        }
    
        public void AddToRefundPayOutBills(RefundPayOutBill refundPayOutBill)
        {
            base.AddObject("RefundPayOutBills", refundPayOutBill);
        }
    
        /// <summary>
        /// Rows queued here and through the other AddTo methods are sent by one SaveChanges call.
        /// Entity Framework runs that call in a single transaction by default, so either all the
        /// rows are stored or none are.
        /// </summary>
        public void AddToWithdrawCashAudits(WithdrawCashAudit withdrawCashAudit)
        {
            base.AddObject("WithdrawCashAudits", withdrawCashAudit);
        }
    
        /// <summary>
        /// The set name uses the plural "Applies" while the type is WithholdApply. The string must
        /// match the set's name, not the type name.
        /// </summary>
        public void AddToWithholdApplies(WithholdApply withholdApply)
        {
            base.AddObject("WithholdApplies", withholdApply);
        }
    
        public void AddToWithholdDetails(WithholdDetail withholdDetail)
        {
            base.AddObject("WithholdDetails", withholdDetail);
        }
    
        public void AddToAccessorialServices(AccessorialService accessorialService)
        {
            base.AddObject("AccessorialServices", accessorialService);
        }
    
        public void AddToBaseRates(BaseRate baseRate)
        {
            base.AddObject("BaseRates", baseRate);
        }
    
        /// <summary>
        /// This call has nothing to do with the conflict_basic_BoxCostConfigures set above. The
        /// string names the BoxCostConfigures set, and only that set receives the entity.
        /// </summary>
        public void AddToBoxCostConfigures(BoxCostConfigure boxCostConfigure)
        {
            base.AddObject("BoxCostConfigures", boxCostConfigure);
        }
    
        /// <summary>
        /// The set name is the plural "Cities", not the type name City.
        /// </summary>
        public void AddToCities(City city)
        {
            base.AddObject("Cities", city);
        }
    
        /// <summary>
        /// This uses the same irregular plural as Cities. The set string ends in "ies" while the
        /// type is Company.
        /// </summary>
        public void AddToCompanies(Company company)
        {
            base.AddObject("Companies", company);
        }
    
        /// <summary>
        /// Here the set name and the type name are the same plural form.
        /// </summary>
        public void AddToCompany2CompanyTypes(Company2CompanyTypes company2CompanyTypes)
        {
            base.AddObject("Company2CompanyTypes", company2CompanyTypes);
        }
    
        public void AddToCompanyAccounts(CompanyAccount companyAccount)
        {
            base.AddObject("CompanyAccounts", companyAccount);
        }
    
        /// <summary>
        /// The set name "CompanyAlias" differs from the type name CompanyAlia. The string is what
        /// the model resolves, so it must stay "CompanyAlias".
        /// </summary>
        public void AddToCompanyAlias(CompanyAlia companyAlia)
        {
            base.AddObject("CompanyAlias", companyAlia);
        }
    
        public void AddToCountries(Country country)
        {
            base.AddObject("Countries", country);
        }
    
        /// <summary>
        /// The parameter name starts with a lower-case letter followed by the type name. It has no
        /// effect on which set is used.
        /// </summary>
        public void AddToCTWCalculationTransnationFreights(CTWCalculationTransnationFreight cTWCalculationTransnationFreight)
        {
            base.AddObject("CTWCalculationTransnationFreights", cTWCalculationTransnationFreight);
        }
    
        public void AddToCurrencies(Currency currency)
        {
            base.AddObject("Currencies", currency);
        }
    
        public void AddToCustomerRank2TransationalFreightPrices(CustomerRank2TransationalFreightPrices customerRank2TransationalFreightPrices)
        {
            base.AddObject("CustomerRank2TransationalFreightPrices", customerRank2TransationalFreightPrices);
        }
    
        /// <summary>
        /// An entity added here can be taken out of tracking with Detach before SaveChanges runs.
        /// Detaching drops it from the pending inserts.
        /// </summary>
        public void AddToDataSources(DataSource dataSource)
        {
            base.AddObject("DataSources", dataSource);
        }
    
        public void AddToDistricts(District district)
        {
            base.AddObject("Districts", district);
        }
    
        public void AddToExchangeRateDetails(ExchangeRateDetail exchangeRateDetail)
        {
            base.AddObject("ExchangeRateDetails", exchangeRateDetail);
        }
    
        /// <summary>
        /// Only the set named in the string decides where the entity is queued. Passing an entity
        /// of a type the set does not hold fails at the AddObject call.
        /// </summary>
        public void AddToExchangeRateMasters(ExchangeRateMaster exchangeRateMaster)
        {
            base.AddObject("ExchangeRateMasters", exchangeRateMaster);
        }
    
        /// <summary>
        /// The type name ends in Class and the set name in Classes. The model expects the "es" form
        /// in the string.
        /// </summary>
        public void AddToFreightLadderPriceClasses(FreightLadderPriceClass freightLadderPriceClass)
        {
            base.AddObject("FreightLadderPriceClasses", freightLadderPriceClass);
        }
    
        public void AddToFreightLadderPriceDetails(FreightLadderPriceDetail freightLadderPriceDetail)
        {
            base.AddObject("FreightLadderPriceDetails", freightLadderPriceDetail);
        }
    
        /// <summary>
        /// The type name and the set name are the same plural text, so the string matches the
        /// parameter's type name exactly.
        /// </summary>
        public void AddToLogisticsCompany2AreaPrices(LogisticsCompany2AreaPrices logisticsCompany2AreaPrices)
        {
            base.AddObject("LogisticsCompany2AreaPrices", logisticsCompany2AreaPrices);
        }
    
        public void AddToLogisticsCompanyLadderPriceClasses(LogisticsCompanyLadderPriceClass logisticsCompanyLadderPriceClass)
        {
            base.AddObject("LogisticsCompanyLadderPriceClasses", logisticsCompanyLadderPriceClass);
        }
    
        /// <summary>
        /// Like every AddTo method here, this returns nothing and says nothing about whether the
        /// later save will succeed. A bad set name or entity type fails at this call, and any other
        /// failure appears only when SaveChanges runs.
        /// </summary>
        public void AddToLogisticsCompanyLadderPriceDetails(LogisticsCompanyLadderPriceDetail logisticsCompanyLadderPriceDetail)
        {
            base.AddObject("LogisticsCompanyLadderPriceDetails", logisticsCompanyLadderPriceDetail);
        }
    }
}
