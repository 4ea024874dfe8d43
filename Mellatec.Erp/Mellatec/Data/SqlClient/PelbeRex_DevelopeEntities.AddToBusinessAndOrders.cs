#pragma warning disable 1591

namespace Mellatec.Data.SqlClient {
    /// <summary>
    /// No Metadoc Comments for this ConceptualEntity.  Possibly this is an abstract class, or a class with no properties
    /// </summary>
    public partial class ErpEntities : global::System.Data.Entity.Core.Objects.ObjectContext {
        #region AddObject methods
        /// <summary>
        /// Deprecated Method for adding a new object to the RefundPaymentStatus EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToRefundPaymentStatus(global::Mellatec.Data.SqlClient.RefundPaymentStatu refundPaymentStatu) {
            // The string names the entity set in the container, not the CLR type. Here the set is
            // "RefundPaymentStatus" while the type is RefundPaymentStatu, so the set name cannot
            // be derived from the type name. A misspelled set name compiles but throws when the
            // method runs.
            base.AddObject("RefundPaymentStatus", refundPaymentStatu);
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the RefundReasons EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToRefundReasons(global::Mellatec.Data.SqlClient.RefundReason refundReason) {
            // AddObject only marks the entity as Added in this context's state manager. No row is
            // inserted until SaveChanges runs on the same context instance. Disposing the context
            // first discards the pending insert.
            base.AddObject("RefundReasons", refundReason);
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the RegisterCardStates EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToRegisterCardStates(global::Mellatec.Data.SqlClient.RegisterCardState registerCardState) {
            // A null argument is rejected by ObjectContext.AddObject with an
            // ArgumentNullException, so nothing is queued for a null card state.
            base.AddObject("RegisterCardStates", registerCardState);
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the RegularRules EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToRegularRules(global::Mellatec.Data.SqlClient.RegularRule regularRule) {
            // Any related objects reachable through navigation properties that are not yet
            // attached are added along with this one. Attaching a graph can therefore queue more
            // inserts than the single RegularRule.
            base.AddObject("RegularRules", regularRule);
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the RemittancesStatus EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToRemittancesStatus(global::Mellatec.Data.SqlClient.RemittancesStatu remittancesStatu) {
            // The set name "RemittancesStatus" must stay in step with the model. Renaming the
            // entity set without updating this literal breaks only this method, and only when it
            // is called.
            base.AddObject("RemittancesStatus", remittancesStatu);
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the ReplaceProperties EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToReplaceProperties(global::Mellatec.Data.SqlClient.ReplaceProperty replaceProperty) {
            // Adding an object that another context already tracks fails, because an entity can be
            // attached to only one ObjectContext at a time.
            base.AddObject("ReplaceProperties", replaceProperty);
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the ReportTypes EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToReportTypes(global::Mellatec.Data.SqlClient.ReportType reportType) {
            // Store-generated keys stay temporary until SaveChanges writes the row, so the key of
            // the new ReportType cannot be relied on before that call.
            base.AddObject("ReportTypes", reportType);
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the ReturnCustomerFinancialStatus EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToReturnCustomerFinancialStatus(global::Mellatec.Data.SqlClient.ReturnCustomerFinancialStatu returnCustomerFinancialStatu) {
            // The literal must match the set exactly, including the trailing "Status" where the
            // type ends in "Statu".
            base.AddObject("ReturnCustomerFinancialStatus", returnCustomerFinancialStatu);
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the ReturnFinancialStatus EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToReturnFinancialStatus(global::Mellatec.Data.SqlClient.ReturnFinancialStatu returnFinancialStatu) {
            // The argument is queued under "ReturnFinancialStatus". Passing an entity whose type
            // does not belong to that set fails in the base call, not at compile time, because the
            // parameter type is the only static check.
            base.AddObject("ReturnFinancialStatus", returnFinancialStatu);
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the ReturnFreightPayModes EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToReturnFreightPayModes(global::Mellatec.Data.SqlClient.ReturnFreightPayMode returnFreightPayMode) {
            // The insert is deferred. Database constraints such as uniqueness or foreign keys are
            // only enforced when SaveChanges sends the command.
            base.AddObject("ReturnFreightPayModes", returnFreightPayMode);
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the ReturnOrderAuditStatus EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToReturnOrderAuditStatus(global::Mellatec.Data.SqlClient.ReturnOrderAuditStatu returnOrderAuditStatu) {
            // If SaveChanges fails, the entity stays in the Added state in this context. A retry
            // on the same context would attempt the same insert again.
            base.AddObject("ReturnOrderAuditStatus", returnOrderAuditStatu);
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the ReturnOrderItemStatus EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToReturnOrderItemStatus(global::Mellatec.Data.SqlClient.ReturnOrderItemStatu returnOrderItemStatu) {
            // The set name is matched against the container, so "ReturnOrderItemStatus" must keep
            // this exact spelling and casing.
            base.AddObject("ReturnOrderItemStatus", returnOrderItemStatu);
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the ReturnOrderModes EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToReturnOrderModes(global::Mellatec.Data.SqlClient.ReturnOrderMode returnOrderMode) {
            // Like every method in this region, this is a thin wrapper over AddObject. Its only
            // logic is the choice of the entity set name.
            base.AddObject("ReturnOrderModes", returnOrderMode);
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the ReturnOrderSortings EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToReturnOrderSortings(global::Mellatec.Data.SqlClient.ReturnOrderSorting returnOrderSorting) {
            // "ReturnOrderSortings" is a separate set from "ReturnOrderItems" and "ReturnOrders".
            // Passing the set name is what routes the object to the right table mapping.
            base.AddObject("ReturnOrderSortings", returnOrderSorting);
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the ReturnOrderStatus EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToReturnOrderStatus(global::Mellatec.Data.SqlClient.ReturnOrderStatu returnOrderStatu) {
            // The set name here is "ReturnOrderStatus" while the type is ReturnOrderStatu. These
            // two names must not be unified in the literal.
            base.AddObject("ReturnOrderStatus", returnOrderStatu);
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the ReturnOrderTypes EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToReturnOrderTypes(global::Mellatec.Data.SqlClient.ReturnOrderType returnOrderType) {
            // The entity is tracked from this call onward. Later property changes before
            // SaveChanges are included in the insert, not issued as a separate update.
            base.AddObject("ReturnOrderTypes", returnOrderType);
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the ReturnPackageStatus EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToReturnPackageStatus(global::Mellatec.Data.SqlClient.ReturnPackageStatu returnPackageStatu) {
            // The literal "ReturnPackageStatus" is distinct from the "ReturnPackages" set added
            // further down. Mixing them up would target a different table.
            base.AddObject("ReturnPackageStatus", returnPackageStatu);
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the RMBStockStatus EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToRMBStockStatus(global::Mellatec.Data.SqlClient.RMBStockStatu rMBStockStatu) {
            // The set name begins with the upper-case run "RMB" exactly as written. The parameter
            // rMBStockStatu follows the same casing.
            base.AddObject("RMBStockStatus", rMBStockStatu);
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the RunningWaterStatus EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToRunningWaterStatus(global::Mellatec.Data.SqlClient.RunningWaterStatu runningWaterStatu) {
            // The wrapper performs no validation of its own. Required-field and length rules apply
            // only when the row is saved.
            base.AddObject("RunningWaterStatus", runningWaterStatu);
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the SalesCommissionStatus EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToSalesCommissionStatus(global::Mellatec.Data.SqlClient.SalesCommissionStatu salesCommissionStatu) {
            // Queued under "SalesCommissionStatus". Calling this twice with two distinct objects
            // queues two inserts, not one.
            base.AddObject("SalesCommissionStatus", salesCommissionStatu);
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the SellerDealStatus EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToSellerDealStatus(global::Mellatec.Data.SqlClient.SellerDealStatu sellerDealStatu) {
            // The set name and the type name differ by the trailing "s". The literal must keep the
            // plural form.
            base.AddObject("SellerDealStatus", sellerDealStatu);
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the SellerIncomeTypes EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToSellerIncomeTypes(global::Mellatec.Data.SqlClient.SellerIncomeType sellerIncomeType) {
            // The object joins the context's unit of work and is saved together with every other
            // pending change in one SaveChanges call.
            base.AddObject("SellerIncomeTypes", sellerIncomeType);
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the SellerOrderFinancialStatus EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToSellerOrderFinancialStatus(global::Mellatec.Data.SqlClient.SellerOrderFinancialStatu sellerOrderFinancialStatu) {
            // "SellerOrderFinancialStatus" must match the container spelling character for
            // character.
            base.AddObject("SellerOrderFinancialStatus", sellerOrderFinancialStatu);
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the SellerOrderGoodsStatus EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToSellerOrderGoodsStatus(global::Mellatec.Data.SqlClient.SellerOrderGoodsStatu sellerOrderGoodsStatu) {
            // Same deferral rule as the rest of the region: nothing reaches the database until
            // SaveChanges.
            base.AddObject("SellerOrderGoodsStatus", sellerOrderGoodsStatu);
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the SellerOrdersStatus EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToSellerOrdersStatus(global::Mellatec.Data.SqlClient.SellerOrdersStatu sellerOrdersStatu) {
            // "SellerOrdersStatus" carries a plural "Orders" that the neighbouring
            // "SellerOrderGoodsStatus" does not. Each literal has to be kept exactly as the model
            // defines it.
            base.AddObject("SellerOrdersStatus", sellerOrdersStatu);
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the SellerPaymentTypes EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToSellerPaymentTypes(global::Mellatec.Data.SqlClient.SellerPaymentType sellerPaymentType) {
            // A null sellerPaymentType is rejected by the base method before anything is tracked.
            base.AddObject("SellerPaymentTypes", sellerPaymentType);
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the ServiceAttitudes EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToServiceAttitudes(global::Mellatec.Data.SqlClient.ServiceAttitude serviceAttitude) {
            // Queued under "ServiceAttitudes". The row gets its key on save if the key is
            // store-generated.
            base.AddObject("ServiceAttitudes", serviceAttitude);
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the ServiceLevelTypes EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToServiceLevelTypes(global::Mellatec.Data.SqlClient.ServiceLevelType serviceLevelType) {
            // Only the set name changes from method to method. The rest is identical by design of
            // this region.
            base.AddObject("ServiceLevelTypes", serviceLevelType);
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the ServiceWithholdAuditStatus EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToServiceWithholdAuditStatus(global::Mellatec.Data.SqlClient.ServiceWithholdAuditStatu serviceWithholdAuditStatu) {
            // "ServiceWithholdAuditStatus" is a long literal with no compile-time check, so a typo
            // surfaces only at run time.
            base.AddObject("ServiceWithholdAuditStatus", serviceWithholdAuditStatu);
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the SettlementMasterStatus EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToSettlementMasterStatus(global::Mellatec.Data.SqlClient.SettlementMasterStatu settlementMasterStatu) {
            // The entity is marked Added. Related entities attached through navigation properties
            // are added too if not already tracked.
            base.AddObject("SettlementMasterStatus", settlementMasterStatu);
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the SexTypes EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToSexTypes(global::Mellatec.Data.SqlClient.SexType sexType) {
            // Queued under "SexTypes", the plural set name of the SexType type.
            base.AddObject("SexTypes", sexType);
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the ShipAgentPayTypes EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToShipAgentPayTypes(global::Mellatec.Data.SqlClient.ShipAgentPayType shipAgentPayType) {
            // The insert happens on SaveChanges. Until then the object can still be detached to
            // cancel it.
            base.AddObject("ShipAgentPayTypes", shipAgentPayType);
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the ShopClasses EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToShopClasses(global::Mellatec.Data.SqlClient.ShopClass shopClass) {
            // "ShopClasses" uses the irregular plural "-es". The literal must keep it.
            base.AddObject("ShopClasses", shopClass);
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the ShopFreightModes EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToShopFreightModes(global::Mellatec.Data.SqlClient.ShopFreightMode shopFreightMode) {
            // Same wrapper pattern. The set name "ShopFreightModes" decides the target mapping.
            base.AddObject("ShopFreightModes", shopFreightMode);
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the ShopRecommendMethods EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToShopRecommendMethods(global::Mellatec.Data.SqlClient.ShopRecommendMethod shopRecommendMethod) {
            // Queued under "ShopRecommendMethods", which is a different set from the
            // "Shop2RecommendMethods" link set added later.
            base.AddObject("ShopRecommendMethods", shopRecommendMethod);
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the ShopSalesTypes EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToShopSalesTypes(global::Mellatec.Data.SqlClient.ShopSalesType shopSalesType) {
            // The entity is tracked only by this context instance.
            base.AddObject("ShopSalesTypes", shopSalesType);
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the ShopsAuditStatus EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToShopsAuditStatus(global::Mellatec.Data.SqlClient.ShopsAuditStatu shopsAuditStatu) {
            // "ShopsAuditStatus" uses the plural "Shops". The neighbouring "ShopStatus" uses the
            // singular, so the two must not be confused.
            base.AddObject("ShopsAuditStatus", shopsAuditStatu);
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the ShopsCooperationModelStatus EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToShopsCooperationModelStatus(global::Mellatec.Data.SqlClient.ShopsCooperationModelStatu shopsCooperationModelStatu) {
            // The literal is long and unchecked at compile time. Keep it aligned with the model's
            // entity set name.
            base.AddObject("ShopsCooperationModelStatus", shopsCooperationModelStatu);
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the ShopSortings EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToShopSortings(global::Mellatec.Data.SqlClient.ShopSorting shopSorting) {
            // Queued under "ShopSortings". Insertion is deferred until SaveChanges.
            base.AddObject("ShopSortings", shopSorting);
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the ShopStatus EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToShopStatus(global::Mellatec.Data.SqlClient.ShopStatu shopStatu) {
            // The set is "ShopStatus" for type ShopStatu, following the same naming split as the
            // other status sets.
            base.AddObject("ShopStatus", shopStatu);
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the ShopsTypes EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToShopsTypes(global::Mellatec.Data.SqlClient.ShopsType shopsType) {
            // "ShopsTypes" keeps a plural "Shops" prefix, exactly as the model names it.
            base.AddObject("ShopsTypes", shopsType);
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the SingleModes EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToSingleModes(global::Mellatec.Data.SqlClient.SingleMode singleMode) {
            // Queued under "SingleModes". No work is done beyond tracking.
            base.AddObject("SingleModes", singleMode);
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the SortApplyForStockingOrders EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToSortApplyForStockingOrders(global::Mellatec.Data.SqlClient.SortApplyForStockingOrder sortApplyForStockingOrder) {
            // "SortApplyForStockingOrders" is distinct from the "ApplyForStockingOrders" set. Each
            // routes to its own mapping.
            base.AddObject("SortApplyForStockingOrders", sortApplyForStockingOrder);
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the SortCustomerOrders EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToSortCustomerOrders(global::Mellatec.Data.SqlClient.SortCustomerOrder sortCustomerOrder) {
            // The entity is queued under "SortCustomerOrders", not "CustomerOrders".
            base.AddObject("SortCustomerOrders", sortCustomerOrder);
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the SortPurchaseOrders EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToSortPurchaseOrders(global::Mellatec.Data.SqlClient.SortPurchaseOrder sortPurchaseOrder) {
            // Queued under "SortPurchaseOrders". Deferred insert as elsewhere.
            base.AddObject("SortPurchaseOrders", sortPurchaseOrder);
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the SortSellerOrders EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToSortSellerOrders(global::Mellatec.Data.SqlClient.SortSellerOrder sortSellerOrder) {
            // Queued under "SortSellerOrders", which is separate from "SellerOrders".
            base.AddObject("SortSellerOrders", sortSellerOrder);
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the SpecialTypes EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToSpecialTypes(global::Mellatec.Data.SqlClient.SpecialType specialType) {
            // The entity is marked Added under "SpecialTypes".
            base.AddObject("SpecialTypes", specialType);
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the StartupMethods EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToStartupMethods(global::Mellatec.Data.SqlClient.StartupMethod startupMethod) {
            // The entity is marked Added under "StartupMethods".
            base.AddObject("StartupMethods", startupMethod);
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the StationStates EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToStationStates(global::Mellatec.Data.SqlClient.StationState stationState) {
            // The entity is marked Added under "StationStates".
            base.AddObject("StationStates", stationState);
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the StockInModes EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToStockInModes(global::Mellatec.Data.SqlClient.StockInMode stockInMode) {
            // The entity is marked Added under "StockInModes".
            base.AddObject("StockInModes", stockInMode);
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the StockInOrderSortings EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToStockInOrderSortings(global::Mellatec.Data.SqlClient.StockInOrderSorting stockInOrderSorting) {
            // "StockInOrderSortings" is a different set from "StockInOrders" and
            // "StockInOrderDetails".
            base.AddObject("StockInOrderSortings", stockInOrderSorting);
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the StockInOrderStatus EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToStockInOrderStatus(global::Mellatec.Data.SqlClient.StockInOrderStatu stockInOrderStatu) {
            // The literal is "StockInOrderStatus" for type StockInOrderStatu.
            base.AddObject("StockInOrderStatus", stockInOrderStatu);
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the StockInTypes EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToStockInTypes(global::Mellatec.Data.SqlClient.StockInType stockInType) {
            // The entity is marked Added under "StockInTypes".
            base.AddObject("StockInTypes", stockInType);
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the StockOutBoxSorting1 EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToStockOutBoxSorting1(global::Mellatec.Data.SqlClient.StockOutBoxSorting1 stockOutBoxSorting1) {
            // Both the set and the type carry the trailing "1" as written. The literal must
            // include it to resolve.
            base.AddObject("StockOutBoxSorting1", stockOutBoxSorting1);
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the StockOutModes EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToStockOutModes(global::Mellatec.Data.SqlClient.StockOutMode stockOutMode) {
            // The entity is marked Added under "StockOutModes".
            base.AddObject("StockOutModes", stockOutMode);
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the StockOutOrderSortings EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToStockOutOrderSortings(global::Mellatec.Data.SqlClient.StockOutOrderSorting stockOutOrderSorting) {
            // "StockOutOrderSortings" is separate from the "StockOutOrders" set.
            base.AddObject("StockOutOrderSortings", stockOutOrderSorting);
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the StockOutStatus EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToStockOutStatus(global::Mellatec.Data.SqlClient.StockOutStatu stockOutStatu) {
            // The literal is "StockOutStatus" for type StockOutStatu.
            base.AddObject("StockOutStatus", stockOutStatu);
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the StockOutTypes EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToStockOutTypes(global::Mellatec.Data.SqlClient.StockOutType stockOutType) {
            // The entity is marked Added under "StockOutTypes".
            base.AddObject("StockOutTypes", stockOutType);
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the StorageStatus EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToStorageStatus(global::Mellatec.Data.SqlClient.StorageStatu storageStatu) {
            // The literal is "StorageStatus" for type StorageStatu. "Storages" further down is
            // another set.
            base.AddObject("StorageStatus", storageStatu);
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the TimeOutOrdersCustomerDecisions EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToTimeOutOrdersCustomerDecisions(global::Mellatec.Data.SqlClient.TimeOutOrdersCustomerDecision timeOutOrdersCustomerDecision) {
            // The entity is queued under "TimeOutOrdersCustomerDecisions". The seller counterpart
            // is a separate set.
            base.AddObject("TimeOutOrdersCustomerDecisions", timeOutOrdersCustomerDecision);
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the TimeOutOrdersSellerDecisions EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToTimeOutOrdersSellerDecisions(global::Mellatec.Data.SqlClient.TimeOutOrdersSellerDecision timeOutOrdersSellerDecision) {
            // The entity is queued under "TimeOutOrdersSellerDecisions".
            base.AddObject("TimeOutOrdersSellerDecisions", timeOutOrdersSellerDecision);
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the TopSaledShopsSortings EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToTopSaledShopsSortings(global::Mellatec.Data.SqlClient.TopSaledShopsSorting topSaledShopsSorting) {
            // The set name keeps the spelling "TopSaledShopsSortings" exactly as the model has it.
            base.AddObject("TopSaledShopsSortings", topSaledShopsSorting);
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the TransnationalFreightModes EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToTransnationalFreightModes(global::Mellatec.Data.SqlClient.TransnationalFreightMode transnationalFreightMode) {
            // "TransnationalFreightModes" and "TransnationalFreightTypes" are two sets whose names
            // differ only in the last word.
            base.AddObject("TransnationalFreightModes", transnationalFreightMode);
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the TransnationalFreightTypes EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToTransnationalFreightTypes(global::Mellatec.Data.SqlClient.TransnationalFreightType transnationalFreightType) {
            base.AddObject("TransnationalFreightTypes", transnationalFreightType);
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the TransportPackageStatus EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToTransportPackageStatus(global::Mellatec.Data.SqlClient.TransportPackageStatu transportPackageStatu) {
            // "TransportPackageStatus" is separate from the "TransportPackages" set.
            base.AddObject("TransportPackageStatus", transportPackageStatu);
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the TransTypes EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToTransTypes(global::Mellatec.Data.SqlClient.TransType transType) {
            base.AddObject("TransTypes", transType);
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the TruckAttributes EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToTruckAttributes(global::Mellatec.Data.SqlClient.TruckAttribute truckAttribute) {
            base.AddObject("TruckAttributes", truckAttribute);
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the TruckStyles EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToTruckStyles(global::Mellatec.Data.SqlClient.TruckStyle truckStyle) {
            base.AddObject("TruckStyles", truckStyle);
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the TruckTypes EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToTruckTypes(global::Mellatec.Data.SqlClient.TruckType truckType) {
            base.AddObject("TruckTypes", truckType);
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the Units EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToUnits(global::Mellatec.Data.SqlClient.Unit unit) {
            base.AddObject("Units", unit);
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the UnShippedReasons EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToUnShippedReasons(global::Mellatec.Data.SqlClient.UnShippedReason unShippedReason) {
            base.AddObject("UnShippedReasons", unShippedReason);
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the UrgencyLevels EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToUrgencyLevels(global::Mellatec.Data.SqlClient.UrgencyLevel urgencyLevel) {
            base.AddObject("UrgencyLevels", urgencyLevel);
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the UserStatus EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToUserStatus(global::Mellatec.Data.SqlClient.UserStatu userStatu) {
            base.AddObject("UserStatus", userStatu);
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the WarehouseTypes EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToWarehouseTypes(global::Mellatec.Data.SqlClient.WarehouseType warehouseType) {
            base.AddObject("WarehouseTypes", warehouseType);
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the WeightUnits EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToWeightUnits(global::Mellatec.Data.SqlClient.WeightUnit weightUnit) {
            base.AddObject("WeightUnits", weightUnit);
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the WithdrawCashChanneStatus EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToWithdrawCashChanneStatus(global::Mellatec.Data.SqlClient.WithdrawCashChanneStatu withdrawCashChanneStatu) {
            // The set name keeps the spelling "WithdrawCashChanneStatus" as the model defines it.
            // Correcting it here alone would stop it resolving.
            base.AddObject("WithdrawCashChanneStatus", withdrawCashChanneStatu);
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the WithdrawCashStatus EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToWithdrawCashStatus(global::Mellatec.Data.SqlClient.WithdrawCashStatu withdrawCashStatu) {
            base.AddObject("WithdrawCashStatus", withdrawCashStatu);
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the WithholdReasons EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToWithholdReasons(global::Mellatec.Data.SqlClient.WithholdReason withholdReason) {
            base.AddObject("WithholdReasons", withholdReason);
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the WorkingStatus EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToWorkingStatus(global::Mellatec.Data.SqlClient.WorkingStatu workingStatu) {
            base.AddObject("WorkingStatus", workingStatu);
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the ExternalPackageDelegates EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToExternalPackageDelegates(global::Mellatec.Data.SqlClient.ExternalPackageDelegate externalPackageDelegate) {
            // "ExternalPackageDelegates" and "ExternalPackageTraces" are separate sets.
            base.AddObject("ExternalPackageDelegates", externalPackageDelegate);
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the ExternalPackageTraces EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToExternalPackageTraces(global::Mellatec.Data.SqlClient.ExternalPackageTrace externalPackageTrace) {
            base.AddObject("ExternalPackageTraces", externalPackageTrace);
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the BalanceItem2FinanceDetails EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToBalanceItem2FinanceDetails(global::Mellatec.Data.SqlClient.BalanceItem2FinanceDetails balanceItem2FinanceDetails) {
            // For this set, the type name keeps the plural "Details" and matches the set name
            // exactly.
            base.AddObject("BalanceItem2FinanceDetails", balanceItem2FinanceDetails);
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the BoxFreightItem2FinanceDetails EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToBoxFreightItem2FinanceDetails(global::Mellatec.Data.SqlClient.BoxFreightItem2FinanceDetails boxFreightItem2FinanceDetails) {
            base.AddObject("BoxFreightItem2FinanceDetails", boxFreightItem2FinanceDetails);
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the FeeItems EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToFeeItems(global::Mellatec.Data.SqlClient.FeeItem feeItem) {
            base.AddObject("FeeItems", feeItem);
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the FinanceAccounts EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToFinanceAccounts(global::Mellatec.Data.SqlClient.FinanceAccount financeAccount) {
            base.AddObject("FinanceAccounts", financeAccount);
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the FinanceAmountDetails EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToFinanceAmountDetails(global::Mellatec.Data.SqlClient.FinanceAmountDetail financeAmountDetail) {
            base.AddObject("FinanceAmountDetails", financeAmountDetail);
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the FinanceAmounts EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToFinanceAmounts(global::Mellatec.Data.SqlClient.FinanceAmount financeAmount) {
            base.AddObject("FinanceAmounts", financeAmount);
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the FinanceBanks EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToFinanceBanks(global::Mellatec.Data.SqlClient.FinanceBank financeBank) {
            base.AddObject("FinanceBanks", financeBank);
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the FinanceGroups EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToFinanceGroups(global::Mellatec.Data.SqlClient.FinanceGroup financeGroup) {
            base.AddObject("FinanceGroups", financeGroup);
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the FreightItem2FinanceDetails EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToFreightItem2FinanceDetails(global::Mellatec.Data.SqlClient.FreightItem2FinanceDetails freightItem2FinanceDetails) {
            base.AddObject("FreightItem2FinanceDetails", freightItem2FinanceDetails);
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the OrderDetail2Refund EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToOrderDetail2Refund(global::Mellatec.Data.SqlClient.OrderDetail2Refund orderDetail2Refund) {
            // The set name "OrderDetail2Refund" is singular, with no trailing "s", as is
            // "PurchaseDetail2Refund".
            base.AddObject("OrderDetail2Refund", orderDetail2Refund);
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the OrderItem2FinanceDetails EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToOrderItem2FinanceDetails(global::Mellatec.Data.SqlClient.OrderItem2FinanceDetails orderItem2FinanceDetails) {
            base.AddObject("OrderItem2FinanceDetails", orderItem2FinanceDetails);
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the PurchaseDetail2Refund EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToPurchaseDetail2Refund(global::Mellatec.Data.SqlClient.PurchaseDetail2Refund purchaseDetail2Refund) {
            base.AddObject("PurchaseDetail2Refund", purchaseDetail2Refund);
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the PurchaseItem2FinanceDetails EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToPurchaseItem2FinanceDetails(global::Mellatec.Data.SqlClient.PurchaseItem2FinanceDetails purchaseItem2FinanceDetails) {
            base.AddObject("PurchaseItem2FinanceDetails", purchaseItem2FinanceDetails);
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the TransnationFreightItem2FinanceDetails EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToTransnationFreightItem2FinanceDetails(global::Mellatec.Data.SqlClient.TransnationFreightItem2FinanceDetails transnationFreightItem2FinanceDetails) {
            base.AddObject("TransnationFreightItem2FinanceDetails", transnationFreightItem2FinanceDetails);
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the CN2CNShopFreights EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToCN2CNShopFreights(global::Mellatec.Data.SqlClient.CN2CNShopFreights cN2CNShopFreights) {
            // The set and type share the name "CN2CNShopFreights". The parameter starts with the
            // lower-case "cN".
            base.AddObject("CN2CNShopFreights", cN2CNShopFreights);
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the Brands EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToBrands(global::Mellatec.Data.SqlClient.Brand brand) {
            base.AddObject("Brands", brand);
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the Categories EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToCategories(global::Mellatec.Data.SqlClient.Category category) {
            base.AddObject("Categories", category);
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the DescModuleInfos EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToDescModuleInfos(global::Mellatec.Data.SqlClient.DescModuleInfo descModuleInfo) {
            base.AddObject("DescModuleInfos", descModuleInfo);
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the E3Categories EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToE3Categories(global::Mellatec.Data.SqlClient.E3Categories e3Categories) {
            // "E3Categories" and "E3SubCategories" are distinct sets. The type names match the set
            // names exactly.
            base.AddObject("E3Categories", e3Categories);
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the E3SubCategories EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToE3SubCategories(global::Mellatec.Data.SqlClient.E3SubCategories e3SubCategories) {
            base.AddObject("E3SubCategories", e3SubCategories);
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the FoodSecuritys EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToFoodSecuritys(global::Mellatec.Data.SqlClient.FoodSecurity foodSecurity) {
            // The set name keeps the spelling "FoodSecuritys" as the model has it.
            base.AddObject("FoodSecuritys", foodSecurity);
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the GoodProperties EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToGoodProperties(global::Mellatec.Data.SqlClient.GoodProperty goodProperty) {
            base.AddObject("GoodProperties", goodProperty);
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the Goods EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToGoods(global::Mellatec.Data.SqlClient.Good good) {
            base.AddObject("Goods", good);
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the Goods2Properties EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToGoods2Properties(global::Mellatec.Data.SqlClient.Goods2Properties goods2Properties) {
            base.AddObject("Goods2Properties", goods2Properties);
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the ItemImgs EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToItemImgs(global::Mellatec.Data.SqlClient.ItemImg itemImg) {
            base.AddObject("ItemImgs", itemImg);
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the ItemSkus EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToItemSkus(global::Mellatec.Data.SqlClient.ItemSku itemSku) {
            base.AddObject("ItemSkus", itemSku);
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the ItemsToSyncs EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToItemsToSyncs(global::Mellatec.Data.SqlClient.ItemsToSync itemsToSync) {
            base.AddObject("ItemsToSyncs", itemsToSync);
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the ItemVideos EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToItemVideos(global::Mellatec.Data.SqlClient.ItemVideo itemVideo) {
            base.AddObject("ItemVideos", itemVideo);
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the LocalityLifes EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToLocalityLifes(global::Mellatec.Data.SqlClient.LocalityLife localityLife) {
            base.AddObject("LocalityLifes", localityLife);
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the Locations EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToLocations(global::Mellatec.Data.SqlClient.Location location) {
            base.AddObject("Locations", location);
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the Malls EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToMalls(global::Mellatec.Data.SqlClient.Mall mall) {
            base.AddObject("Malls", mall);
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the PropImgs EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToPropImgs(global::Mellatec.Data.SqlClient.PropImg propImg) {
            base.AddObject("PropImgs", propImg);
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the Sellers EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToSellers(global::Mellatec.Data.SqlClient.Seller seller) {
            base.AddObject("Sellers", seller);
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the Shop_Promotions EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToShop_Promotions(global::Mellatec.Data.SqlClient.Shop_Promotions shop_Promotions) {
            // The set name contains an underscore, "Shop_Promotions", and must keep it.
            base.AddObject("Shop_Promotions", shop_Promotions);
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the Shop2RecommendMethods EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToShop2RecommendMethods(global::Mellatec.Data.SqlClient.Shop2RecommendMethods shop2RecommendMethods) {
            base.AddObject("Shop2RecommendMethods", shop2RecommendMethods);
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the Shops EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToShops(global::Mellatec.Data.SqlClient.Shop shop) {
            base.AddObject("Shops", shop);
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the ShopsAdmins EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToShopsAdmins(global::Mellatec.Data.SqlClient.ShopsAdmin shopsAdmin) {
            base.AddObject("ShopsAdmins", shopsAdmin);
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the TaobaoItems EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToTaobaoItems(global::Mellatec.Data.SqlClient.TaobaoItem taobaoItem) {
            base.AddObject("TaobaoItems", taobaoItem);
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the ToBeSynchedProducts EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToToBeSynchedProducts(global::Mellatec.Data.SqlClient.ToBeSynchedProduct toBeSynchedProduct) {
            base.AddObject("ToBeSynchedProducts", toBeSynchedProduct);
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the AbroadOutBoxes EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToAbroadOutBoxes(global::Mellatec.Data.SqlClient.AbroadOutBox abroadOutBox) {
            base.AddObject("AbroadOutBoxes", abroadOutBox);
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the AbroadOutOrders EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToAbroadOutOrders(global::Mellatec.Data.SqlClient.AbroadOutOrder abroadOutOrder) {
            base.AddObject("AbroadOutOrders", abroadOutOrder);
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the Category2FreightPrices EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToCategory2FreightPrices(global::Mellatec.Data.SqlClient.Category2FreightPrices category2FreightPrices) {
            base.AddObject("Category2FreightPrices", category2FreightPrices);
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the CheckInfos EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToCheckInfos(global::Mellatec.Data.SqlClient.CheckInfo checkInfo) {
            base.AddObject("CheckInfos", checkInfo);
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the CollectBoxes EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToCollectBoxes(global::Mellatec.Data.SqlClient.CollectBox collectBox) {
            base.AddObject("CollectBoxes", collectBox);
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the DelegateExpressOrders EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToDelegateExpressOrders(global::Mellatec.Data.SqlClient.DelegateExpressOrder delegateExpressOrder) {
            base.AddObject("DelegateExpressOrders", delegateExpressOrder);
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the FreightPrices EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToFreightPrices(global::Mellatec.Data.SqlClient.FreightPrice freightPrice) {
            base.AddObject("FreightPrices", freightPrice);
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the GarbageDataRecords EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToGarbageDataRecords(global::Mellatec.Data.SqlClient.GarbageDataRecord garbageDataRecord) {
            base.AddObject("GarbageDataRecords", garbageDataRecord);
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the Invoices EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToInvoices(global::Mellatec.Data.SqlClient.Invoice invoice) {
            base.AddObject("Invoices", invoice);
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the Invoices2Boxes EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToInvoices2Boxes(global::Mellatec.Data.SqlClient.Invoices2Boxes invoices2Boxes) {
            base.AddObject("Invoices2Boxes", invoices2Boxes);
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the Logistics2Region EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToLogistics2Region(global::Mellatec.Data.SqlClient.Logistics2Region logistics2Region) {
            // "Logistics2Region" is singular, and "Logistics2RegionPrice" is a separate set.
            base.AddObject("Logistics2Region", logistics2Region);
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the Logistics2RegionPrice EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToLogistics2RegionPrice(global::Mellatec.Data.SqlClient.Logistics2RegionPrice logistics2RegionPrice) {
            base.AddObject("Logistics2RegionPrice", logistics2RegionPrice);
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the LogisticsTraces EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToLogisticsTraces(global::Mellatec.Data.SqlClient.LogisticsTrace logisticsTrace) {
            base.AddObject("LogisticsTraces", logisticsTrace);
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the OutOfStorageRecords EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToOutOfStorageRecords(global::Mellatec.Data.SqlClient.OutOfStorageRecord outOfStorageRecord) {
            base.AddObject("OutOfStorageRecords", outOfStorageRecord);
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the ProductStocks EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToProductStocks(global::Mellatec.Data.SqlClient.ProductStock productStock) {
            base.AddObject("ProductStocks", productStock);
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the ReturnPackages EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToReturnPackages(global::Mellatec.Data.SqlClient.ReturnPackage returnPackage) {
            base.AddObject("ReturnPackages", returnPackage);
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the StockInOrderDetails EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToStockInOrderDetails(global::Mellatec.Data.SqlClient.StockInOrderDetail stockInOrderDetail) {
            base.AddObject("StockInOrderDetails", stockInOrderDetail);
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the StockInOrders EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToStockInOrders(global::Mellatec.Data.SqlClient.StockInOrder stockInOrder) {
            base.AddObject("StockInOrders", stockInOrder);
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the StockOutBoxes EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToStockOutBoxes(global::Mellatec.Data.SqlClient.StockOutBox stockOutBox) {
            base.AddObject("StockOutBoxes", stockOutBox);
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the StockOutCheckInfoes EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToStockOutCheckInfoes(global::Mellatec.Data.SqlClient.StockOutCheckInfo stockOutCheckInfo) {
            // The set name keeps the spelling "StockOutCheckInfoes", while the other set is
            // "CheckInfos". The two differ in spelling and must not be swapped.
            base.AddObject("StockOutCheckInfoes", stockOutCheckInfo);
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the StockOutCollectBoxes EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToStockOutCollectBoxes(global::Mellatec.Data.SqlClient.StockOutCollectBox stockOutCollectBox) {
            base.AddObject("StockOutCollectBoxes", stockOutCollectBox);
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the StockOutNotices EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToStockOutNotices(global::Mellatec.Data.SqlClient.StockOutNotice stockOutNotice) {
            base.AddObject("StockOutNotices", stockOutNotice);
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the StockOutOrders EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToStockOutOrders(global::Mellatec.Data.SqlClient.StockOutOrder stockOutOrder) {
            base.AddObject("StockOutOrders", stockOutOrder);
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the StorageAisles EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToStorageAisles(global::Mellatec.Data.SqlClient.StorageAisle storageAisle) {
            base.AddObject("StorageAisles", storageAisle);
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the StorageFloors EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToStorageFloors(global::Mellatec.Data.SqlClient.StorageFloor storageFloor) {
            base.AddObject("StorageFloors", storageFloor);
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the StorageLocations EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToStorageLocations(global::Mellatec.Data.SqlClient.StorageLocation storageLocation) {
            base.AddObject("StorageLocations", storageLocation);
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the StorageNewLocations EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToStorageNewLocations(global::Mellatec.Data.SqlClient.StorageNewLocation storageNewLocation) {
            base.AddObject("StorageNewLocations", storageNewLocation);
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the Storages EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToStorages(global::Mellatec.Data.SqlClient.Storage storage) {
            base.AddObject("Storages", storage);
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the StorageZones EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToStorageZones(global::Mellatec.Data.SqlClient.StorageZone storageZone) {
            base.AddObject("StorageZones", storageZone);
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the TransnationalExpressOrderItems EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToTransnationalExpressOrderItems(global::Mellatec.Data.SqlClient.TransnationalExpressOrderItem transnationalExpressOrderItem) {
            base.AddObject("TransnationalExpressOrderItems", transnationalExpressOrderItem);
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the TransnationalExpressOrders EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToTransnationalExpressOrders(global::Mellatec.Data.SqlClient.TransnationalExpressOrder transnationalExpressOrder) {
            base.AddObject("TransnationalExpressOrders", transnationalExpressOrder);
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the TransportPackages EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToTransportPackages(global::Mellatec.Data.SqlClient.TransportPackage transportPackage) {
            base.AddObject("TransportPackages", transportPackage);
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the WarehouseReceiveInfoes EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToWarehouseReceiveInfoes(global::Mellatec.Data.SqlClient.WarehouseReceiveInfo warehouseReceiveInfo) {
            // The set name keeps the spelling "WarehouseReceiveInfoes" as the model defines it.
            base.AddObject("WarehouseReceiveInfoes", warehouseReceiveInfo);
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the Warehouses EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToWarehouses(global::Mellatec.Data.SqlClient.Warehouse warehouse) {
            base.AddObject("Warehouses", warehouse);
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the SellerFinanceJournals EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToSellerFinanceJournals(global::Mellatec.Data.SqlClient.SellerFinanceJournal sellerFinanceJournal) {
            base.AddObject("SellerFinanceJournals", sellerFinanceJournal);
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the SellerOrderItems EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToSellerOrderItems(global::Mellatec.Data.SqlClient.SellerOrderItem sellerOrderItem) {
            base.AddObject("SellerOrderItems", sellerOrderItem);
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the SellerOrders EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToSellerOrders(global::Mellatec.Data.SqlClient.SellerOrder sellerOrder) {
            base.AddObject("SellerOrders", sellerOrder);
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the SellerReturnOrderItems EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToSellerReturnOrderItems(global::Mellatec.Data.SqlClient.SellerReturnOrderItem sellerReturnOrderItem) {
            base.AddObject("SellerReturnOrderItems", sellerReturnOrderItem);
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the SellerReturnOrders EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToSellerReturnOrders(global::Mellatec.Data.SqlClient.SellerReturnOrder sellerReturnOrder) {
            base.AddObject("SellerReturnOrders", sellerReturnOrder);
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the SellerStockOutOrderItems EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToSellerStockOutOrderItems(global::Mellatec.Data.SqlClient.SellerStockOutOrderItem sellerStockOutOrderItem) {
            base.AddObject("SellerStockOutOrderItems", sellerStockOutOrderItem);
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the SellerStockOutOrders EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToSellerStockOutOrders(global::Mellatec.Data.SqlClient.SellerStockOutOrder sellerStockOutOrder) {
            base.AddObject("SellerStockOutOrders", sellerStockOutOrder);
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the ApplicationsPublishes EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToApplicationsPublishes(global::Mellatec.Data.SqlClient.ApplicationsPublish applicationsPublish) {
            base.AddObject("ApplicationsPublishes", applicationsPublish);
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the AppPublishRemarks EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToAppPublishRemarks(global::Mellatec.Data.SqlClient.AppPublishRemark appPublishRemark) {
            base.AddObject("AppPublishRemarks", appPublishRemark);
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the FrontWebsites EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToFrontWebsites(global::Mellatec.Data.SqlClient.FrontWebsite frontWebsite) {
            base.AddObject("FrontWebsites", frontWebsite);
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the ApplyForStockingOrderItems EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToApplyForStockingOrderItems(global::Mellatec.Data.SqlClient.ApplyForStockingOrderItem applyForStockingOrderItem) {
            base.AddObject("ApplyForStockingOrderItems", applyForStockingOrderItem);
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the ApplyForStockingOrders EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToApplyForStockingOrders(global::Mellatec.Data.SqlClient.ApplyForStockingOrder applyForStockingOrder) {
            base.AddObject("ApplyForStockingOrders", applyForStockingOrder);
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the CancelPayment2OrderItem EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToCancelPayment2OrderItem(global::Mellatec.Data.SqlClient.CancelPayment2OrderItem cancelPayment2OrderItem) {
            // "CancelPayment2OrderItem" is singular, and the literal has no trailing "s".
            base.AddObject("CancelPayment2OrderItem", cancelPayment2OrderItem);
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the CustomerOrder2Shops EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToCustomerOrder2Shops(global::Mellatec.Data.SqlClient.CustomerOrder2Shops customerOrder2Shops) {
            base.AddObject("CustomerOrder2Shops", customerOrder2Shops);
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the CustomerOrderItem2AccessorialService EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToCustomerOrderItem2AccessorialService(global::Mellatec.Data.SqlClient.CustomerOrderItem2AccessorialService customerOrderItem2AccessorialService) {
            base.AddObject("CustomerOrderItem2AccessorialService", customerOrderItem2AccessorialService);
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the CustomerOrderItem2OrderItemsAuditTypes EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToCustomerOrderItem2OrderItemsAuditTypes(global::Mellatec.Data.SqlClient.CustomerOrderItem2OrderItemsAuditTypes customerOrderItem2OrderItemsAuditTypes) {
            base.AddObject("CustomerOrderItem2OrderItemsAuditTypes", customerOrderItem2OrderItemsAuditTypes);
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the CustomerOrderItem2ProductRecommend EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToCustomerOrderItem2ProductRecommend(global::Mellatec.Data.SqlClient.CustomerOrderItem2ProductRecommend customerOrderItem2ProductRecommend) {
            base.AddObject("CustomerOrderItem2ProductRecommend", customerOrderItem2ProductRecommend);
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the CustomerOrderItems EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToCustomerOrderItems(global::Mellatec.Data.SqlClient.CustomerOrderItem customerOrderItem) {
            base.AddObject("CustomerOrderItems", customerOrderItem);
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the CustomerOrders EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToCustomerOrders(global::Mellatec.Data.SqlClient.CustomerOrder customerOrder) {
            base.AddObject("CustomerOrders", customerOrder);
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the CustomerOrderTraces EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToCustomerOrderTraces(global::Mellatec.Data.SqlClient.CustomerOrderTrace customerOrderTrace) {
            base.AddObject("CustomerOrderTraces", customerOrderTrace);
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the ExpressOrder2Catas EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToExpressOrder2Catas(global::Mellatec.Data.SqlClient.ExpressOrder2Catas expressOrder2Catas) {
            base.AddObject("ExpressOrder2Catas", expressOrder2Catas);
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the ExpressOrders EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToExpressOrders(global::Mellatec.Data.SqlClient.ExpressOrder expressOrder) {
            base.AddObject("ExpressOrders", expressOrder);
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the ExpressOrders2PurchaseItems EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToExpressOrders2PurchaseItems(global::Mellatec.Data.SqlClient.ExpressOrders2PurchaseItems expressOrders2PurchaseItems) {
            base.AddObject("ExpressOrders2PurchaseItems", expressOrders2PurchaseItems);
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the MallAgentAccounts EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToMallAgentAccounts(global::Mellatec.Data.SqlClient.MallAgentAccount mallAgentAccount) {
            base.AddObject("MallAgentAccounts", mallAgentAccount);
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the MallPayAccount2Warehouses EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToMallPayAccount2Warehouses(global::Mellatec.Data.SqlClient.MallPayAccount2Warehouses mallPayAccount2Warehouses) {
            base.AddObject("MallPayAccount2Warehouses", mallPayAccount2Warehouses);
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the MallPayAccountAssociates EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToMallPayAccountAssociates(global::Mellatec.Data.SqlClient.MallPayAccountAssociate mallPayAccountAssociate) {
            base.AddObject("MallPayAccountAssociates", mallPayAccountAssociate);
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the MallPayAccountJournals EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToMallPayAccountJournals(global::Mellatec.Data.SqlClient.MallPayAccountJournal mallPayAccountJournal) {
            base.AddObject("MallPayAccountJournals", mallPayAccountJournal);
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the MallPayAccounts EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToMallPayAccounts(global::Mellatec.Data.SqlClient.MallPayAccount mallPayAccount) {
            base.AddObject("MallPayAccounts", mallPayAccount);
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the MessageFormats EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToMessageFormats(global::Mellatec.Data.SqlClient.MessageFormat messageFormat) {
            base.AddObject("MessageFormats", messageFormat);
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the PurchaseContracts EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToPurchaseContracts(global::Mellatec.Data.SqlClient.PurchaseContract purchaseContract) {
            base.AddObject("PurchaseContracts", purchaseContract);
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the PurchaseItems EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToPurchaseItems(global::Mellatec.Data.SqlClient.PurchaseItem purchaseItem) {
            base.AddObject("PurchaseItems", purchaseItem);
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the PurchaseOrderPackages EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToPurchaseOrderPackages(global::Mellatec.Data.SqlClient.PurchaseOrderPackage purchaseOrderPackage) {
            base.AddObject("PurchaseOrderPackages", purchaseOrderPackage);
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the PurchaseOrders EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToPurchaseOrders(global::Mellatec.Data.SqlClient.PurchaseOrder purchaseOrder) {
            base.AddObject("PurchaseOrders", purchaseOrder);
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the PurchaseOrderTraces EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToPurchaseOrderTraces(global::Mellatec.Data.SqlClient.PurchaseOrderTrace purchaseOrderTrace) {
            base.AddObject("PurchaseOrderTraces", purchaseOrderTrace);
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the ReturnOrderItems EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToReturnOrderItems(global::Mellatec.Data.SqlClient.ReturnOrderItem returnOrderItem) {
            base.AddObject("ReturnOrderItems", returnOrderItem);
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the ReturnOrders EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToReturnOrders(global::Mellatec.Data.SqlClient.ReturnOrder returnOrder) {
            base.AddObject("ReturnOrders", returnOrder);
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the SignExpressItems EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToSignExpressItems(global::Mellatec.Data.SqlClient.SignExpressItem signExpressItem) {
            base.AddObject("SignExpressItems", signExpressItem);
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the StockingOrderTraces EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToStockingOrderTraces(global::Mellatec.Data.SqlClient.StockingOrderTrace stockingOrderTrace) {
            base.AddObject("StockingOrderTraces", stockingOrderTrace);
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the TaobaoOrderTraces EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToTaobaoOrderTraces(global::Mellatec.Data.SqlClient.TaobaoOrderTrace taobaoOrderTrace) {
            base.AddObject("TaobaoOrderTraces", taobaoOrderTrace);
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the TimeOutPurchaseOrdersTrackings EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToTimeOutPurchaseOrdersTrackings(global::Mellatec.Data.SqlClient.TimeOutPurchaseOrdersTracking timeOutPurchaseOrdersTracking) {
            base.AddObject("TimeOutPurchaseOrdersTrackings", timeOutPurchaseOrdersTracking);
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the CustomerCredits EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToCustomerCredits(global::Mellatec.Data.SqlClient.CustomerCredit customerCredit) {
            base.AddObject("CustomerCredits", customerCredit);
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the MemberLoginAccounts EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToMemberLoginAccounts(global::Mellatec.Data.SqlClient.MemberLoginAccount memberLoginAccount) {
            base.AddObject("MemberLoginAccounts", memberLoginAccount);
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the Answers EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToAnswers(global::Mellatec.Data.SqlClient.Answer answer) {
            base.AddObject("Answers", answer);
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the CustomerAnswers EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToCustomerAnswers(global::Mellatec.Data.SqlClient.CustomerAnswer customerAnswer) {
            base.AddObject("CustomerAnswers", customerAnswer);
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the CustomerTextAnswers EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToCustomerTextAnswers(global::Mellatec.Data.SqlClient.CustomerTextAnswer customerTextAnswer) {
            base.AddObject("CustomerTextAnswers", customerTextAnswer);
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the Questionnaires EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToQuestionnaires(global::Mellatec.Data.SqlClient.Questionnaire questionnaire) {
            base.AddObject("Questionnaires", questionnaire);
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the QuestionnairesTitles EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToQuestionnairesTitles(global::Mellatec.Data.SqlClient.QuestionnairesTitle questionnairesTitle) {
            // This is the last set in the region. Each wrapper adds one object per call, and all
            // of them share the context's single SaveChanges unit of work.
            base.AddObject("QuestionnairesTitles", questionnairesTitle);
        }
        #endregion
    }
}

#pragma warning restore 1591
