/*
 * Adds entity objects to an Entity Framework ObjectContext, with one public method per entity
 * type. Each method passes its argument to ObjectContext.AddObject along with a hard-coded entity
 * set name. The object is then tracked in the Added state and is only inserted into the store when
 * the context later saves changes. The methods share no state beyond the context's own change
 * tracker and need no particular call order. None returns a value, so callers learn of failure
 * only through exceptions from AddObject or from the later save.
 */
namespace Mellatec.Data.SqlClient
{
    using System.Data.Entity.Core.Objects;
    public partial class ErpEntities : ObjectContext
    {
        /// <summary>
        /// The parameter has the same name as its type, so inside the body the bare identifier
        /// refers to the argument, not to the class. This pattern repeats in every method below.
        /// </summary>
        public void AddToconflict_balance_WithholdApply(conflict_balance_WithholdApply conflict_balance_WithholdApply)
        {
            // The string must name an entity set in the context's container whose element type
            // matches the argument. Without a container prefix, AddObject resolves the name
            // against the default container, and a set that cannot be resolved makes the call
            // throw rather than silently add nothing.
            base.AddObject("conflict_balance_WithholdApply", conflict_balance_WithholdApply);
        }

        /// <summary>
        /// The signature fixes the argument type at compile time, but the set name is only checked
        /// at run time. A type change in the model shows up as a build error, while a set rename
        /// shows up only when the method is called.
        /// </summary>
        public void AddToconflict_balance_WithholdDetails(conflict_balance_WithholdDetails conflict_balance_WithholdDetails)
        {
            base.AddObject("conflict_balance_WithholdDetails", conflict_balance_WithholdDetails);
        }

        public void AddToconflict_basic_BoxCostConfigures(conflict_basic_BoxCostConfigures conflict_basic_BoxCostConfigures)
        {
            base.AddObject("conflict_basic_BoxCostConfigures", conflict_basic_BoxCostConfigures);
        }

        public void AddToconflict_basic_CompanyAccounts(conflict_basic_CompanyAccounts conflict_basic_CompanyAccounts)
        {
            base.AddObject("conflict_basic_CompanyAccounts", conflict_basic_CompanyAccounts);
        }

        /// <summary>
        /// Here the set name and the type name are identical. Several types further down use a
        /// singular class name while the literal is the plural set name, so the two cannot be
        /// assumed to match.
        /// </summary>
        public void AddToconflict_dbo_Suppliers2CustomerOrderLog(conflict_dbo_Suppliers2CustomerOrderLog conflict_dbo_Suppliers2CustomerOrderLog)
        {
            base.AddObject("conflict_dbo_Suppliers2CustomerOrderLog", conflict_dbo_Suppliers2CustomerOrderLog);
        }

        public void AddToconflict_DIC_ArrearsStatus(conflict_DIC_ArrearsStatus conflict_DIC_ArrearsStatus)
        {
            base.AddObject("conflict_DIC_ArrearsStatus", conflict_DIC_ArrearsStatus);
        }

        public void AddToconflict_DIC_CollectBoxStatus(conflict_DIC_CollectBoxStatus conflict_DIC_CollectBoxStatus)
        {
            base.AddObject("conflict_DIC_CollectBoxStatus", conflict_DIC_CollectBoxStatus);
        }

        public void AddToconflict_DIC_FinanceWithholdAuditStatus(conflict_DIC_FinanceWithholdAuditStatus conflict_DIC_FinanceWithholdAuditStatus)
        {
            base.AddObject("conflict_DIC_FinanceWithholdAuditStatus", conflict_DIC_FinanceWithholdAuditStatus);
        }

        /// <summary>
        /// Like its neighbours, this method only stages the row. If the save later fails, for
        /// example on a store constraint, the failure surfaces from the save call, not from here,
        /// and the object remains tracked by the context.
        /// </summary>
        public void AddToconflict_DIC_ProductRecommendStatus(conflict_DIC_ProductRecommendStatus conflict_DIC_ProductRecommendStatus)
        {
            base.AddObject("conflict_DIC_ProductRecommendStatus", conflict_DIC_ProductRecommendStatus);
        }

        public void AddToconflict_DIC_SellerOrdersStatus(conflict_DIC_SellerOrdersStatus conflict_DIC_SellerOrdersStatus)
        {
            base.AddObject("conflict_DIC_SellerOrdersStatus", conflict_DIC_SellerOrdersStatus);
        }

        public void AddToconflict_DIC_ServiceLevelType(conflict_DIC_ServiceLevelType conflict_DIC_ServiceLevelType)
        {
            base.AddObject("conflict_DIC_ServiceLevelType", conflict_DIC_ServiceLevelType);
        }

        public void AddToconflict_DIC_ServiceWithholdAuditStatus(conflict_DIC_ServiceWithholdAuditStatus conflict_DIC_ServiceWithholdAuditStatus)
        {
            base.AddObject("conflict_DIC_ServiceWithholdAuditStatus", conflict_DIC_ServiceWithholdAuditStatus);
        }

        public void AddToconflict_DIC_ShopsType(conflict_DIC_ShopsType conflict_DIC_ShopsType)
        {
            base.AddObject("conflict_DIC_ShopsType", conflict_DIC_ShopsType);
        }

        public void AddToconflict_DIC_StockInOrderStatus(conflict_DIC_StockInOrderStatus conflict_DIC_StockInOrderStatus)
        {
            base.AddObject("conflict_DIC_StockInOrderStatus", conflict_DIC_StockInOrderStatus);
        }

        public void AddToconflict_DIC_StockInTypes(conflict_DIC_StockInTypes conflict_DIC_StockInTypes)
        {
            base.AddObject("conflict_DIC_StockInTypes", conflict_DIC_StockInTypes);
        }

        public void AddToconflict_DIC_WithholdReason(conflict_DIC_WithholdReason conflict_DIC_WithholdReason)
        {
            base.AddObject("conflict_DIC_WithholdReason", conflict_DIC_WithholdReason);
        }

        /// <summary>
        /// New objects reachable from the argument through navigation properties may be drawn into
        /// the context along with it. Adding one box or order here can therefore also stage other
        /// new objects attached to it.
        /// </summary>
        public void AddToconflict_logistics_AbroadOutBoxes(conflict_logistics_AbroadOutBoxes conflict_logistics_AbroadOutBoxes)
        {
            base.AddObject("conflict_logistics_AbroadOutBoxes", conflict_logistics_AbroadOutBoxes);
        }

        public void AddToconflict_logistics_AbroadOutOrders(conflict_logistics_AbroadOutOrders conflict_logistics_AbroadOutOrders)
        {
            base.AddObject("conflict_logistics_AbroadOutOrders", conflict_logistics_AbroadOutOrders);
        }

        public void AddToconflict_logistics_CheckInfos(conflict_logistics_CheckInfos conflict_logistics_CheckInfos)
        {
            base.AddObject("conflict_logistics_CheckInfos", conflict_logistics_CheckInfos);
        }

        public void AddToconflict_logistics_CollectBoxes(conflict_logistics_CollectBoxes conflict_logistics_CollectBoxes)
        {
            base.AddObject("conflict_logistics_CollectBoxes", conflict_logistics_CollectBoxes);
        }

        public void AddToconflict_trade_CustomerOrderItem2ProductRecommend(conflict_trade_CustomerOrderItem2ProductRecommend conflict_trade_CustomerOrderItem2ProductRecommend)
        {
            base.AddObject("conflict_trade_CustomerOrderItem2ProductRecommend", conflict_trade_CustomerOrderItem2ProductRecommend);
        }

        /// <summary>
        /// The methods from here on also take their set names verbatim. Each stages a single object
        /// and leaves saving, including any ordering between related inserts, to the context's
        /// save.
        /// </summary>
        public void AddToMSpeer_conflictdetectionconfigresponse(MSpeer_conflictdetectionconfigresponse mSpeer_conflictdetectionconfigresponse)
        {
            base.AddObject("MSpeer_conflictdetectionconfigresponse", mSpeer_conflictdetectionconfigresponse);
        }

        public void AddToMSpeer_originatorid_history(MSpeer_originatorid_history mSpeer_originatorid_history)
        {
            base.AddObject("MSpeer_originatorid_history", mSpeer_originatorid_history);
        }

        public void AddToMSpeer_request(MSpeer_request mSpeer_request)
        {
            base.AddObject("MSpeer_request", mSpeer_request);
        }

        public void AddToMSpeer_response(MSpeer_response mSpeer_response)
        {
            base.AddObject("MSpeer_response", mSpeer_response);
        }

        public void AddToMSpeer_topologyrequest(MSpeer_topologyrequest mSpeer_topologyrequest)
        {
            base.AddObject("MSpeer_topologyrequest", mSpeer_topologyrequest);
        }

        public void AddToMSpeer_topologyresponse(MSpeer_topologyresponse mSpeer_topologyresponse)
        {
            base.AddObject("MSpeer_topologyresponse", mSpeer_topologyresponse);
        }

        /// <summary>
        /// Nothing in the method checks or sets key values. Whatever keys the object carries when
        /// it is passed in are what the context tracks until saving.
        /// </summary>
        public void AddToMSpub_identity_range(MSpub_identity_range mSpub_identity_range)
        {
            base.AddObject("MSpub_identity_range", mSpub_identity_range);
        }

        /// <summary>
        /// This is an example of a singular type feeding a plural set: a sysarticlecolumn instance
        /// goes into "sysarticlecolumns", the name the model gives the set rather than the class.
        /// </summary>
        public void AddTosysarticlecolumns(sysarticlecolumn sysarticlecolumn)
        {
            // Because this is a partial class, these methods sit alongside the rest of
            // PelbeRex_DevelopeEntities. Any renamed set in the model has to be reflected in these
            // string literals by hand.
            base.AddObject("sysarticlecolumns", sysarticlecolumn);
        }

        public void AddTosysarticles(sysarticle sysarticle)
        {
            base.AddObject("sysarticles", sysarticle);
        }

        public void AddTosysarticleupdates(sysarticleupdate sysarticleupdate)
        {
            base.AddObject("sysarticleupdates", sysarticleupdate);
        }

        /// <summary>
        /// The literal repeats the type name, suffix included, character for character. It is not
        /// derived from the type at run time, so nothing ties the two together before AddObject
        /// runs.
        /// </summary>
        public void AddTosysmergeschemachange_d102(sysmergeschemachange_d102 sysmergeschemachange_d102)
        {
            base.AddObject("sysmergeschemachange_d102", sysmergeschemachange_d102);
        }

        public void AddTosyspublications(syspublication syspublication)
        {
            base.AddObject("syspublications", syspublication);
        }

        public void AddTosysschemaarticles(sysschemaarticle sysschemaarticle)
        {
            base.AddObject("sysschemaarticles", sysschemaarticle);
        }

        public void AddTosyssubscriptions(syssubscription syssubscription)
        {
            base.AddObject("syssubscriptions", syssubscription);
        }

        public void AddTosystranschemas(systranschema systranschema)
        {
            base.AddObject("systranschemas", systranschema);
        }

        /// <summary>
        /// The argument is taken as given: no field of the product object is validated or defaulted
        /// here before it is staged.
        /// </summary>
        public void AddToTaobao_DistroProducts(Taobao_DistroProducts taobao_DistroProducts)
        {
            base.AddObject("Taobao_DistroProducts", taobao_DistroProducts);
        }

        public void AddToTaobao_Products(Taobao_Products taobao_Products)
        {
            base.AddObject("Taobao_Products", taobao_Products);
        }

        /// <summary>
        /// The tmp-prefixed methods behave like all the others; the prefix affects only which
        /// entity set receives the object.
        /// </summary>
        public void AddTotmp_coup(tmp_coup tmp_coup)
        {
            base.AddObject("tmp_coup", tmp_coup);
        }

        public void AddTotmp_guid(tmp_guid tmp_guid)
        {
            base.AddObject("tmp_guid", tmp_guid);
        }

        public void AddTotmp_orderdetail(tmp_orderdetail tmp_orderdetail)
        {
            base.AddObject("tmp_orderdetail", tmp_orderdetail);
        }

        public void AddTotmp_purchaseOrdersInfo(tmp_purchaseOrdersInfo tmp_purchaseOrdersInfo)
        {
            base.AddObject("tmp_purchaseOrdersInfo", tmp_purchaseOrdersInfo);
        }

        public void AddTotmp_sysmergeschemachange(tmp_sysmergeschemachange tmp_sysmergeschemachange)
        {
            base.AddObject("tmp_sysmergeschemachange", tmp_sysmergeschemachange);
        }

        /// <summary>
        /// The type name is tmpCUSTOMERORDER while the set is tmpCUSTOMERORDERS, another case where
        /// only the set name carries the trailing S.
        /// </summary>
        public void AddTotmpCUSTOMERORDERS(tmpCUSTOMERORDER tmpCUSTOMERORDER)
        {
            base.AddObject("tmpCUSTOMERORDERS", tmpCUSTOMERORDER);
        }

        public void AddToPurchaseOrderFees(PurchaseOrderFee purchaseOrderFee)
        {
            // The last method has the same one-line shape: a PurchaseOrderFee goes into
            // "PurchaseOrderFees", and the row is written only when the context saves.
            base.AddObject("PurchaseOrderFees", purchaseOrderFee);
        }
    }
}
