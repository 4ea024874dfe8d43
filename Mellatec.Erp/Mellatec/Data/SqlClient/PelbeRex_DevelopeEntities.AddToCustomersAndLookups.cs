#pragma warning disable 1591

namespace Mellatec.Data.SqlClient
{
    /// <summary>
    /// Default Object Context for the model.
    /// </summary>
    public partial class ErpEntities : global::System.Data.Entity.Core.Objects.ObjectContext
    {
        /// <summary>
        /// Registers the detail with this context's change tracker in the Added state. The row is
        /// inserted only when SaveChanges runs on this same context instance, not when this method
        /// returns.
        /// </summary>
        public void AddToProductLadderPriceDetails(ProductLadderPriceDetail productLadderPriceDetail)
        {
            // The set name is resolved against the model's entity container at run time rather
            // than at compile time. A misspelled string therefore still builds, and the error
            // appears only when this line executes.
            base.AddObject("ProductLadderPriceDetails", productLadderPriceDetail);
        }

        /// <summary>
        /// Province and region rows are written in an order that SaveChanges works out from the
        /// model's relationships, not in the order these helpers are called. A caller does not need
        /// to add a parent before its child.
        /// </summary>
        public void AddToProvinces(Province province)
        {
            base.AddObject("Provinces", province);
        }

        /// <summary>
        /// Passing null for region makes AddObject throw ArgumentNullException before anything is
        /// tracked, so a failed call leaves the context unchanged.
        /// </summary>
        public void AddToRegions(Region region)
        {
            base.AddObject("Regions", region);
        }

        /// <summary>
        /// In this case the set name matches the entity type name exactly, underscores included,
        /// rather than being a plural form of it.
        /// </summary>
        public void AddToT_Base_SEODataInfos(T_Base_SEODataInfos t_Base_SEODataInfos)
        {
            base.AddObject("T_Base_SEODataInfos", t_Base_SEODataInfos);
        }

        /// <summary>
        /// If this detail references a scheme or price-class object that the context does not yet
        /// track, AddObject adds that related object too. A separate call for that object is then
        /// not required.
        /// </summary>
        public void AddToTransnationalFreightLadderPriceDetails(TransnationalFreightLadderPriceDetail transnationalFreightLadderPriceDetail)
        {
            base.AddObject("TransnationalFreightLadderPriceDetails", transnationalFreightLadderPriceDetail);
        }

        /// <summary>
        /// Price classes go into their own set. A new price class object is stored here only on the
        /// next SaveChanges, alongside any ladder or spec details added in the same unit of work.
        /// </summary>
        public void AddToTransnationalFreightPriceClasses(TransnationalFreightPriceClass transnationalFreightPriceClass)
        {
            base.AddObject("TransnationalFreightPriceClasses", transnationalFreightPriceClass);
        }

        /// <summary>
        /// An object that is already attached to a different ObjectContext cannot be added here;
        /// AddObject throws InvalidOperationException in that case. This means entities loaded
        /// through another context instance must be detached from it first.
        /// </summary>
        public void AddToTransnationalFreightSchemes(TransnationalFreightScheme transnationalFreightScheme)
        {
            base.AddObject("TransnationalFreightSchemes", transnationalFreightScheme);
        }

        /// <summary>
        /// Spec price details and ladder price details use separate set names. Each set name
        /// expects the entity type declared for that set in the model, so the helper has to match
        /// the object's type.
        /// </summary>
        public void AddToTransnationalFreightSpecPriceDetails(TransnationalFreightSpecPriceDetail transnationalFreightSpecPriceDetail)
        {
            base.AddObject("TransnationalFreightSpecPriceDetails", transnationalFreightSpecPriceDetail);
        }

        /// <summary>
        /// A cart added here stays pending together with every other added object until the next
        /// SaveChanges. By default that call wraps all pending inserts in one transaction, so
        /// either all of them are written or none are.
        /// </summary>
        public void AddToShoppingCarts(ShoppingCart shoppingCart)
        {
            base.AddObject("ShoppingCarts", shoppingCart);
        }

        /// <summary>
        /// Categories are added like any other entity. If questions that reference a new category
        /// are added in the same unit of work, the model's relationships decide which insert is
        /// issued first.
        /// </summary>
        public void AddToQuestionCategories(QuestionCategory questionCategory)
        {
            base.AddObject("QuestionCategories", questionCategory);
        }

        /// <summary>
        /// The set name keeps the spelling QuestionReplys. Changing the string here without
        /// changing the model makes AddObject fail to find the set.
        /// </summary>
        public void AddToQuestionReplys(QuestionReply questionReply)
        {
            base.AddObject("QuestionReplys", questionReply);
        }

        /// <summary>
        /// Example: adding one question here and two replies through AddToQuestionReplys leaves
        /// three objects in the Added state. A single SaveChanges then issues three inserts.
        /// </summary>
        public void AddToQuestions(Question question)
        {
            base.AddObject("Questions", question);
        }

        /// <summary>
        /// If the model marks the key as store-generated, the key property keeps its default value,
        /// such as 0 for an int, until SaveChanges writes back the value the database produced.
        /// </summary>
        public void AddToCustomerAccounts(CustomerAccount customerAccount)
        {
            base.AddObject("CustomerAccounts", customerAccount);
        }

        /// <summary>
        /// If SaveChanges throws, objects added here stay in the Added state. A later successful
        /// save on the same context still inserts them, so a retry does not need to add them again.
        /// </summary>
        public void AddToCustomerCertifications(CustomerCertification customerCertification)
        {
            base.AddObject("CustomerCertifications", customerCertification);
        }

        /// <summary>
        /// Contacts can be added directly here or reach the context through a customer's navigation
        /// property when that customer is added. Either way, they end up tracked as Added.
        /// </summary>
        public void AddToCustomerContacts(CustomerContact customerContact)
        {
            base.AddObject("CustomerContacts", customerContact);
        }

        /// <summary>
        /// Log-style rows such as these exist only in memory until SaveChanges runs. If the context
        /// is disposed without saving, the row is never written.
        /// </summary>
        public void AddToCustomerLogs(CustomerLog customerLog)
        {
            base.AddObject("CustomerLogs", customerLog);
        }

        /// <summary>
        /// The push-log entity goes through the same AddObject path as every other helper. This
        /// call does no validation of its own beyond what the context and model impose.
        /// </summary>
        public void AddToCustomerMessagePushLogs(CustomerMessagePushLog customerMessagePushLog)
        {
            base.AddObject("CustomerMessagePushLogs", customerMessagePushLog);
        }

        /// <summary>
        /// This call does not reject a second new object with the same key value. Any conflict, if
        /// the table enforces the key, appears only when SaveChanges sends the inserts.
        /// </summary>
        public void AddToCustomerNotifications(CustomerNotification customerNotification)
        {
            base.AddObject("CustomerNotifications", customerNotification);
        }

        /// <summary>
        /// Rank rows are added individually. Nothing here checks whether an equivalent rank already
        /// exists in the database.
        /// </summary>
        public void AddToCustomerRanks(CustomerRank customerRank)
        {
            base.AddObject("CustomerRanks", customerRank);
        }

        /// <summary>
        /// Each receive address is a separate entity in its own set. Adding several addresses for
        /// one customer means one call per address, unless they are reachable from an object that
        /// is already being added.
        /// </summary>
        public void AddToCustomerReceiveAddresses(CustomerReceiveAddress customerReceiveAddress)
        {
            base.AddObject("CustomerReceiveAddresses", customerReceiveAddress);
        }

        /// <summary>
        /// Remarks follow the same pending-insert rule: they are tracked on this call and persisted
        /// on SaveChanges.
        /// </summary>
        public void AddToCustomerRemarks(CustomerRemark customerRemark)
        {
            base.AddObject("CustomerRemarks", customerRemark);
        }

        /// <summary>
        /// Example: if a new customer object holds two new contact objects in a navigation
        /// collection, this one call leaves three objects in the Added state. One SaveChanges then
        /// inserts the customer and both contacts.
        /// </summary>
        public void AddToCustomers(Customer customer)
        {
            base.AddObject("Customers", customer);
        }

        /// <summary>
        /// The context, and with it the change tracker that these helpers fill, is not thread-safe.
        /// Concurrent callers therefore need separate context instances.
        /// </summary>
        public void AddToJointLogins(JointLogin jointLogin)
        {
            base.AddObject("JointLogins", jointLogin);
        }

        /// <summary>
        /// A verification code record is written only on SaveChanges. A caller that needs the
        /// record to be stored before sending the code must save the context first.
        /// </summary>
        public void AddToMobileVerificationCodeRecords(MobileVerificationCodeRecord mobileVerificationCodeRecord)
        {
            base.AddObject("MobileVerificationCodeRecords", mobileVerificationCodeRecord);
        }

        /// <summary>
        /// The icon entity is tracked by reference. Changes made to the same object after this call
        /// but before SaveChanges are included in the insert.
        /// </summary>
        public void AddToUserIcons(UserIcon userIcon)
        {
            base.AddObject("UserIcons", userIcon);
        }

        /// <summary>
        /// Activities are tracked through this helper, and any linked objects the context does not
        /// yet track are pulled in along with them.
        /// </summary>
        public void AddToActivities(Activity activity)
        {
            base.AddObject("Activities", activity);
        }

        /// <summary>
        /// Banners, like every helper here, return nothing. The caller learns whether the insert
        /// succeeded only from SaveChanges.
        /// </summary>
        public void AddToBanners(Banner banner)
        {
            base.AddObject("Banners", banner);
        }

        /// <summary>
        /// The set name and the entity type name are identical here, so the string does not follow
        /// the plural naming used by most other helpers.
        /// </summary>
        public void AddToCategoryFront2Backgrounds(CategoryFront2Backgrounds categoryFront2Backgrounds)
        {
            base.AddObject("CategoryFront2Backgrounds", categoryFront2Backgrounds);
        }

        /// <summary>
        /// Category properties and their values live in two sets. When both are new and related
        /// through navigation properties, adding the value alone can bring the property in as well.
        /// </summary>
        public void AddToCategoryProperties(CategoryProperty categoryProperty)
        {
            base.AddObject("CategoryProperties", categoryProperty);
        }

        public void AddToCategoryPropertyValues(CategoryPropertyValue categoryPropertyValue)
        {
            base.AddObject("CategoryPropertyValues", categoryPropertyValue);
        }

        /// <summary>
        /// Tracing rows are inserted as-is. Any store-generated columns the model declares are
        /// filled in after SaveChanges.
        /// </summary>
        public void AddToChinaOutBoundTracings(ChinaOutBoundTracing chinaOutBoundTracing)
        {
            base.AddObject("ChinaOutBoundTracings", chinaOutBoundTracing);
        }

        /// <summary>
        /// Link entities such as this one connect articles to catalogues. If the referenced article
        /// or catalogue is new and not tracked, it is added with this object.
        /// </summary>
        public void AddToCMS_Article2Catalogues(CMS_Article2Catalogues cMS_Article2Catalogues)
        {
            base.AddObject("CMS_Article2Catalogues", cMS_Article2Catalogues);
        }

        /// <summary>
        /// Articles, chapters, pictures and attachments each have their own set and helper. Related
        /// new objects reachable through navigation properties are added together in one call.
        /// </summary>
        public void AddToCMS_Articles(CMS_Articles cMS_Articles)
        {
            base.AddObject("CMS_Articles", cMS_Articles);
        }

        public void AddToCMS_Attachments(CMS_Attachments cMS_Attachments)
        {
            base.AddObject("CMS_Attachments", cMS_Attachments);
        }

        public void AddToCMS_Catalogues(CMS_Catalogues cMS_Catalogues)
        {
            base.AddObject("CMS_Catalogues", cMS_Catalogues);
        }

        public void AddToCMS_Chapters(CMS_Chapters cMS_Chapters)
        {
            base.AddObject("CMS_Chapters", cMS_Chapters);
        }

        public void AddToCMS_Pictures(CMS_Pictures cMS_Pictures)
        {
            base.AddObject("CMS_Pictures", cMS_Pictures);
        }

        /// <summary>
        /// Complaint objects are added here, and their detail records go through
        /// AddToComplanintsDetails, whose set name keeps the spelling Complanints exactly.
        /// </summary>
        public void AddToComplaints(Complaint complaint)
        {
            base.AddObject("Complaints", complaint);
        }

        public void AddToComplanintsDetails(ComplanintsDetail complanintsDetail)
        {
            base.AddObject("ComplanintsDetails", complanintsDetail);
        }

        /// <summary>
        /// A configuration setting added here is stored only on save. Until then, reads that query
        /// the database will not see it.
        /// </summary>
        public void AddToConfigurationSettings(ConfigurationSetting configurationSetting)
        {
            base.AddObject("ConfigurationSettings", configurationSetting);
        }

        /// <summary>
        /// Reporting fee rows are tracked through the same generic path and carry no extra checks
        /// in this helper.
        /// </summary>
        public void AddToCustomerOrderFeesForReportings(CustomerOrderFeesForReporting customerOrderFeesForReporting)
        {
            base.AddObject("CustomerOrderFeesForReportings", customerOrderFeesForReporting);
        }

        /// <summary>
        /// Departments are added one object per call. An object already attached to this context is
        /// not re-inserted by a later SaveChanges unless its state is Added.
        /// </summary>
        public void AddToDepts(Dept dept)
        {
            base.AddObject("Depts", dept);
        }

        public void AddToEmailAccounts(EmailAccount emailAccount)
        {
            base.AddObject("EmailAccounts", emailAccount);
        }

        public void AddToEmailAttachments(EmailAttachment emailAttachment)
        {
            base.AddObject("EmailAttachments", emailAttachment);
        }

        /// <summary>
        /// Queue entries become visible to database readers only after SaveChanges commits. Queuing
        /// and saving are separate steps for the caller.
        /// </summary>
        public void AddToEmailQueues(EmailQueue emailQueue)
        {
            base.AddObject("EmailQueues", emailQueue);
        }

        public void AddToEmailTemplateDetails(EmailTemplateDetail emailTemplateDetail)
        {
            base.AddObject("EmailTemplateDetails", emailTemplateDetail);
        }

        /// <summary>
        /// Templates and template details are separate sets. A new template whose detail collection
        /// holds new objects brings those details into the Added state with this call.
        /// </summary>
        public void AddToEmailTemplates(EmailTemplate emailTemplate)
        {
            base.AddObject("EmailTemplates", emailTemplate);
        }

        /// <summary>
        /// External packages are tracked as Added. Their keys follow the model's key-generation
        /// rule once they are saved.
        /// </summary>
        public void AddToExternalPackages(ExternalPackage externalPackage)
        {
            base.AddObject("ExternalPackages", externalPackage);
        }

        public void AddToFeatures(Feature feature)
        {
            base.AddObject("Features", feature);
        }

        /// <summary>
        /// Names carrying a prefix and underscore keep that exact spelling in the set-name string,
        /// because AddObject matches the string character for character against the container.
        /// </summary>
        public void AddToHishop_Categories(Hishop_Categories hishop_Categories)
        {
            base.AddObject("Hishop_Categories", hishop_Categories);
        }

        public void AddToHishop_Logs(Hishop_Logs hishop_Logs)
        {
            base.AddObject("Hishop_Logs", hishop_Logs);
        }

        public void AddToHishop_ProductTypes(Hishop_ProductTypes hishop_ProductTypes)
        {
            base.AddObject("Hishop_ProductTypes", hishop_ProductTypes);
        }

        /// <summary>
        /// The set name ends in Infoes, not Infos. The string must stay as the model declares it.
        /// </summary>
        public void AddToLodaTongUserInfoes(LodaTongUserInfo lodaTongUserInfo)
        {
            base.AddObject("LodaTongUserInfoes", lodaTongUserInfo);
        }

        /// <summary>
        /// This set holds LogisticsCompanyPaymentMode objects. LogisticsCompanyPaymentModes1 is a
        /// different set with a different entity type, so the two helpers are not interchangeable.
        /// </summary>
        public void AddToLogisticsCompanyPaymentModes(LogisticsCompanyPaymentMode logisticsCompanyPaymentMode)
        {
            base.AddObject("LogisticsCompanyPaymentModes", logisticsCompanyPaymentMode);
        }

        public void AddToMailLists(MailList mailList)
        {
            base.AddObject("MailLists", mailList);
        }

        /// <summary>
        /// Subscribers added here may reference a new mail list. If that list is not yet tracked,
        /// it is added too.
        /// </summary>
        public void AddToMailListSubscribers(MailListSubscriber mailListSubscriber)
        {
            base.AddObject("MailListSubscribers", mailListSubscriber);
        }

        public void AddToMessages(Message message)
        {
            base.AddObject("Messages", message);
        }

        /// <summary>
        /// The set name keeps the lowercase tail exactly, and the method name copies the set name
        /// after AddTo.
        /// </summary>
        public void AddToMSpeer_conflictdetectionconfigrequest(MSpeer_conflictdetectionconfigrequest mSpeer_conflictdetectionconfigrequest)
        {
            base.AddObject("MSpeer_conflictdetectionconfigrequest", mSpeer_conflictdetectionconfigrequest);
        }

        public void AddToMSpeer_lsns(MSpeer_lsns mSpeer_lsns)
        {
            base.AddObject("MSpeer_lsns", mSpeer_lsns);
        }

        /// <summary>
        /// Notices follow the standard path: tracked on this call, written on the next SaveChanges
        /// of this context.
        /// </summary>
        public void AddToNotices(Notice notice)
        {
            base.AddObject("Notices", notice);
        }

        public void AddToPackageSendFreightModes(PackageSendFreightMode packageSendFreightMode)
        {
            base.AddObject("PackageSendFreightModes", packageSendFreightMode);
        }

        public void AddToProductIssuePatterns(ProductIssuePattern productIssuePattern)
        {
            base.AddObject("ProductIssuePatterns", productIssuePattern);
        }

        /// <summary>
        /// The entity type name is plural here, and the set name matches it exactly.
        /// </summary>
        public void AddToPurchaseCs2MallAgentAccounts(PurchaseCs2MallAgentAccounts purchaseCs2MallAgentAccounts)
        {
            base.AddObject("PurchaseCs2MallAgentAccounts", purchaseCs2MallAgentAccounts);
        }

        public void AddToPurchaseItemImages(PurchaseItemImage purchaseItemImage)
        {
            base.AddObject("PurchaseItemImages", purchaseItemImage);
        }

        public void AddToReturnOrderCustomerItems(ReturnOrderCustomerItem returnOrderCustomerItem)
        {
            base.AddObject("ReturnOrderCustomerItems", returnOrderCustomerItem);
        }

        /// <summary>
        /// The set string SellerAgreementStatus differs from the type name SellerAgreementStatu.
        /// AddObject uses only the string to pick the set.
        /// </summary>
        public void AddToSellerAgreementStatus(SellerAgreementStatu sellerAgreementStatu)
        {
            base.AddObject("SellerAgreementStatus", sellerAgreementStatu);
        }

        public void AddToSendEmailRecords(SendEmailRecord sendEmailRecord)
        {
            base.AddObject("SendEmailRecords", sendEmailRecord);
        }

        /// <summary>
        /// A new configuration row is not visible to other context instances or database readers
        /// until this context saves.
        /// </summary>
        public void AddToSerialNumberConfigurations(SerialNumberConfiguration serialNumberConfiguration)
        {
            base.AddObject("SerialNumberConfigurations", serialNumberConfiguration);
        }

        public void AddToSmsLoggings(SmsLogging smsLogging)
        {
            base.AddObject("SmsLoggings", smsLogging);
        }

        public void AddToStockOutBoxSortings(StockOutBoxSorting stockOutBoxSorting)
        {
            base.AddObject("StockOutBoxSortings", stockOutBoxSorting);
        }

        /// <summary>
        /// Suppliers and the supplier-to-purchase-order set are separate. The latter's set name is
        /// singular, and the method name mirrors it.
        /// </summary>
        public void AddToSuppliers(Supplier supplier)
        {
            base.AddObject("Suppliers", supplier);
        }

        public void AddToSuppliers2PurchaseOrder(Suppliers2PurchaseOrder suppliers2PurchaseOrder)
        {
            base.AddObject("Suppliers2PurchaseOrder", suppliers2PurchaseOrder);
        }

        /// <summary>
        /// The method name keeps the set's lowercase spelling after AddTo, so it breaks the casing
        /// pattern of the other helpers.
        /// </summary>
        public void AddTosysdiagrams(sysdiagram sysdiagram)
        {
            base.AddObject("sysdiagrams", sysdiagram);
        }

        /// <summary>
        /// Same lowercase rule as the helper above. The string is case-sensitive in the lookup
        /// against the container.
        /// </summary>
        public void AddTosysreplservers(sysreplserver sysreplserver)
        {
            base.AddObject("sysreplservers", sysreplserver);
        }

        public void AddToTranslationWords(TranslationWord translationWord)
        {
            base.AddObject("TranslationWords", translationWord);
        }

        /// <summary>
        /// A user object that is already tracked by another context instance cannot be added here
        /// without first being detached from that instance.
        /// </summary>
        public void AddToUsers(User user)
        {
            base.AddObject("Users", user);
        }

        /// <summary>
        /// Email settings are added like any other entity. Nothing in this helper checks whether an
        /// equivalent setting row already exists.
        /// </summary>
        public void AddToWebsiteEmailSettings(WebsiteEmailSetting websiteEmailSetting)
        {
            base.AddObject("WebsiteEmailSettings", websiteEmailSetting);
        }

        /// <summary>
        /// From this point on, most helpers add rows to lookup sets of kinds, modes, states and
        /// statuses. They work exactly like the others: one AddObject call with a fixed set name.
        /// </summary>
        public void AddToActivityLinkTypes(ActivityLinkType activityLinkType)
        {
            base.AddObject("ActivityLinkTypes", activityLinkType);
        }

        /// <summary>
        /// The type name ends in Statu while the set name ends in Status. Helpers of this shape
        /// recur below and rely on the string alone.
        /// </summary>
        public void AddToArrearsStatus(ArrearsStatu arrearsStatu)
        {
            base.AddObject("ArrearsStatus", arrearsStatu);
        }

        public void AddToArticleStatus(ArticleStatu articleStatu)
        {
            base.AddObject("ArticleStatus", articleStatu);
        }

        public void AddToBalanceAduitSortings(BalanceAduitSorting balanceAduitSorting)
        {
            base.AddObject("BalanceAduitSortings", balanceAduitSorting);
        }

        public void AddToBalanceDetailAuditStatus(BalanceDetailAuditStatu balanceDetailAuditStatu)
        {
            base.AddObject("BalanceDetailAuditStatus", balanceDetailAuditStatu);
        }

        /// <summary>
        /// Sortinfs and Sortings are two distinct sets with distinct entity types. The helper has
        /// to match the object's actual type.
        /// </summary>
        public void AddToBalanceDetailSortinfs(BalanceDetailSortinf balanceDetailSortinf)
        {
            base.AddObject("BalanceDetailSortinfs", balanceDetailSortinf);
        }

        public void AddToBalanceDetailSortings(BalanceDetailSorting balanceDetailSorting)
        {
            base.AddObject("BalanceDetailSortings", balanceDetailSorting);
        }

        public void AddToBalanceDetailTypes(BalanceDetailType balanceDetailType)
        {
            base.AddObject("BalanceDetailTypes", balanceDetailType);
        }

        public void AddToBalanceIncomeTypes(BalanceIncomeType balanceIncomeType)
        {
            base.AddObject("BalanceIncomeTypes", balanceIncomeType);
        }

        public void AddToBalanceMasterStates(BalanceMasterState balanceMasterState)
        {
            base.AddObject("BalanceMasterStates", balanceMasterState);
        }

        public void AddToBalanceModes(BalanceMode balanceMode)
        {
            base.AddObject("BalanceModes", balanceMode);
        }

        public void AddToBalancePayTypes(BalancePayType balancePayType)
        {
            base.AddObject("BalancePayTypes", balancePayType);
        }

        public void AddToBalanceTypes(BalanceType balanceType)
        {
            base.AddObject("BalanceTypes", balanceType);
        }

        /// <summary>
        /// Dictionary and dictionary-type sets keep their mixed casing in the string, including the
        /// capital T in DicTionaryTypes.
        /// </summary>
        public void AddToBase_Dictionary(Base_Dictionary base_Dictionary)
        {
            base.AddObject("Base_Dictionary", base_Dictionary);
        }

        public void AddToBase_DicTionaryTypes(Base_DicTionaryTypes base_DicTionaryTypes)
        {
            base.AddObject("Base_DicTionaryTypes", base_DicTionaryTypes);
        }

        public void AddToBoxTypes(BoxType boxType)
        {
            base.AddObject("BoxTypes", boxType);
        }

        public void AddToBoxUpStatus(BoxUpStatu boxUpStatu)
        {
            base.AddObject("BoxUpStatus", boxUpStatu);
        }

        public void AddToBusinessModels(BusinessModel businessModel)
        {
            base.AddObject("BusinessModels", businessModel);
        }

        public void AddToBuyIncomeTypes(BuyIncomeType buyIncomeType)
        {
            base.AddObject("BuyIncomeTypes", buyIncomeType);
        }

        public void AddToBuyPaymentTypes(BuyPaymentType buyPaymentType)
        {
            base.AddObject("BuyPaymentTypes", buyPaymentType);
        }

        public void AddToCanShowInHomePages(CanShowInHomePage canShowInHomePage)
        {
            base.AddObject("CanShowInHomePages", canShowInHomePage);
        }

        public void AddToCN2CNFreightTypes(CN2CNFreightTypes cN2CNFreightTypes)
        {
            base.AddObject("CN2CNFreightTypes", cN2CNFreightTypes);
        }

        public void AddToCollectBoxStatus(CollectBoxStatu collectBoxStatu)
        {
            base.AddObject("CollectBoxStatus", collectBoxStatu);
        }

        public void AddToCommissionPaymentStatus(CommissionPaymentStatu commissionPaymentStatu)
        {
            base.AddObject("CommissionPaymentStatus", commissionPaymentStatu);
        }

        public void AddToCommonModes(CommonMode commonMode)
        {
            base.AddObject("CommonModes", commonMode);
        }

        public void AddToCompanyTypes(CompanyType companyType)
        {
            base.AddObject("CompanyTypes", companyType);
        }

        public void AddToComplainTypes(ComplainType complainType)
        {
            base.AddObject("ComplainTypes", complainType);
        }

        public void AddToComplainWays(ComplainWay complainWay)
        {
            base.AddObject("ComplainWays", complainWay);
        }

        /// <summary>
        /// The set name carries a trailing 1 and matches the type Countries1. It is a separate set
        /// from any country set without that suffix.
        /// </summary>
        public void AddToCountries1(Countries1 countries1)
        {
            base.AddObject("Countries1", countries1);
        }

        /// <summary>
        /// The entity type CouponConsumeRanx is stored in the set named CouponConsumeRanges. This
        /// helper is the place that pairs the two names.
        /// </summary>
        public void AddToCouponConsumeRanges(CouponConsumeRanx couponConsumeRanx)
        {
            base.AddObject("CouponConsumeRanges", couponConsumeRanx);
        }

        public void AddToCouponSortings(CouponSorting couponSorting)
        {
            base.AddObject("CouponSortings", couponSorting);
        }

        public void AddToCouponStatus(CouponStatu couponStatu)
        {
            base.AddObject("CouponStatus", couponStatu);
        }

        public void AddToCouponTypes(CouponType couponType)
        {
            base.AddObject("CouponTypes", couponType);
        }

        public void AddToCustomerCharacters(CustomerCharacter customerCharacter)
        {
            base.AddObject("CustomerCharacters", customerCharacter);
        }

        /// <summary>
        /// Lookup rows usually have fixed keys. If the model does not generate them, the caller
        /// must set the key before SaveChanges.
        /// </summary>
        public void AddToCustomerLoginAccountStatus(CustomerLoginAccountStatu customerLoginAccountStatu)
        {
            base.AddObject("CustomerLoginAccountStatus", customerLoginAccountStatu);
        }

        public void AddToCustomerOrderConsumeSortings(CustomerOrderConsumeSorting customerOrderConsumeSorting)
        {
            base.AddObject("CustomerOrderConsumeSortings", customerOrderConsumeSorting);
        }

        public void AddToCustomerOrderSources(CustomerOrderSource customerOrderSource)
        {
            base.AddObject("CustomerOrderSources", customerOrderSource);
        }

        public void AddToCustomerOrigins(CustomerOrigin customerOrigin)
        {
            base.AddObject("CustomerOrigins", customerOrigin);
        }

        public void AddToCustomerProfiles(CustomerProfile customerProfile)
        {
            base.AddObject("CustomerProfiles", customerProfile);
        }

        public void AddToCustomerSortings(CustomerSorting customerSorting)
        {
            base.AddObject("CustomerSortings", customerSorting);
        }

        public void AddToCustomerTypes(CustomerType customerType)
        {
            base.AddObject("CustomerTypes", customerType);
        }

        public void AddToCustomKinds(CustomKind customKind)
        {
            base.AddObject("CustomKinds", customKind);
        }

        public void AddToCustomMasterStates(CustomMasterState customMasterState)
        {
            base.AddObject("CustomMasterStates", customMasterState);
        }

        public void AddToCustomModes(CustomMode customMode)
        {
            base.AddObject("CustomModes", customMode);
        }

        public void AddToCustomTypes(CustomType customType)
        {
            base.AddObject("CustomTypes", customType);
        }

        public void AddToDataReasons(DataReason dataReason)
        {
            base.AddObject("DataReasons", dataReason);
        }

        public void AddToDataRecordTypes(DataRecordType dataRecordType)
        {
            base.AddObject("DataRecordTypes", dataRecordType);
        }

        public void AddToDeliveryPlaceTypes(DeliveryPlaceType deliveryPlaceType)
        {
            base.AddObject("DeliveryPlaceTypes", deliveryPlaceType);
        }

        /// <summary>
        /// The entity type Dictionary sits in this namespace. Within this file the name refers to
        /// that entity, not to a generic collection type.
        /// </summary>
        public void AddToDictionaries(Dictionary dictionary)
        {
            base.AddObject("Dictionaries", dictionary);
        }

        public void AddToDiscountTypes(DiscountType discountType)
        {
            base.AddObject("DiscountTypes", discountType);
        }

        public void AddToDispatchOrderStates(DispatchOrderState dispatchOrderState)
        {
            base.AddObject("DispatchOrderStates", dispatchOrderState);
        }

        public void AddToDocumentItemTypes(DocumentItemType documentItemType)
        {
            base.AddObject("DocumentItemTypes", documentItemType);
        }

        public void AddToDocumentTypes(DocumentType documentType)
        {
            base.AddObject("DocumentTypes", documentType);
        }

        /// <summary>
        /// The set name Duties is not the type name with an s appended. The string is taken as
        /// written.
        /// </summary>
        public void AddToDuties(Duty duty)
        {
            base.AddObject("Duties", duty);
        }

        public void AddToEducationDegrees(EducationDegree educationDegree)
        {
            base.AddObject("EducationDegrees", educationDegree);
        }

        public void AddToEirTypes(EirType eirType)
        {
            base.AddObject("EirTypes", eirType);
        }

        public void AddToEmployeementModes(EmployeementMode employeementMode)
        {
            base.AddObject("EmployeementModes", employeementMode);
        }

        public void AddToEmployeementStatus(EmployeementStatu employeementStatu)
        {
            base.AddObject("EmployeementStatus", employeementStatu);
        }

        public void AddToExceptionTypes(ExceptionType exceptionType)
        {
            base.AddObject("ExceptionTypes", exceptionType);
        }

        public void AddToExchangeDirections(ExchangeDirection exchangeDirection)
        {
            base.AddObject("ExchangeDirections", exchangeDirection);
        }

        public void AddToExchangeRateLevels(ExchangeRateLevel exchangeRateLevel)
        {
            base.AddObject("ExchangeRateLevels", exchangeRateLevel);
        }

        public void AddToExportObjects(ExportObject exportObject)
        {
            base.AddObject("ExportObjects", exportObject);
        }

        public void AddToExpressFreightTypes(ExpressFreightType expressFreightType)
        {
            base.AddObject("ExpressFreightTypes", expressFreightType);
        }

        /// <summary>
        /// Item status and item stock status are separate sets with separate entity types, even
        /// though their names differ by one word.
        /// </summary>
        public void AddToExpressOrderItemStatus(ExpressOrderItemStatu expressOrderItemStatu)
        {
            base.AddObject("ExpressOrderItemStatus", expressOrderItemStatu);
        }

        public void AddToExpressOrderItemStockStatus(ExpressOrderItemStockStatu expressOrderItemStockStatu)
        {
            base.AddObject("ExpressOrderItemStockStatus", expressOrderItemStockStatu);
        }

        public void AddToExpressOrdersSortings(ExpressOrdersSorting expressOrdersSorting)
        {
            base.AddObject("ExpressOrdersSortings", expressOrdersSorting);
        }

        public void AddToExpressOrderStatus(ExpressOrderStatu expressOrderStatu)
        {
            base.AddObject("ExpressOrderStatus", expressOrderStatu);
        }

        public void AddToExpressOwnerStatus(ExpressOwnerStatu expressOwnerStatu)
        {
            base.AddObject("ExpressOwnerStatus", expressOwnerStatu);
        }

        public void AddToExpressPackageStatus(ExpressPackageStatu expressPackageStatu)
        {
            base.AddObject("ExpressPackageStatus", expressPackageStatu);
        }

        public void AddToFailureReasonTypes(FailureReasonType failureReasonType)
        {
            base.AddObject("FailureReasonTypes", failureReasonType);
        }

        public void AddToFileTypes(FileType fileType)
        {
            base.AddObject("FileTypes", fileType);
        }

        public void AddToFinanceCreateTypes(FinanceCreateType financeCreateType)
        {
            base.AddObject("FinanceCreateTypes", financeCreateType);
        }

        public void AddToFinanceFeeStatus(FinanceFeeStatu financeFeeStatu)
        {
            base.AddObject("FinanceFeeStatus", financeFeeStatu);
        }

        public void AddToFinanceFeeTypes(FinanceFeeType financeFeeType)
        {
            base.AddObject("FinanceFeeTypes", financeFeeType);
        }

        public void AddToFinanceWithholdAuditStatus(FinanceWithholdAuditStatu financeWithholdAuditStatu)
        {
            base.AddObject("FinanceWithholdAuditStatus", financeWithholdAuditStatu);
        }

        public void AddToFreightCalculateModes(FreightCalculateMode freightCalculateMode)
        {
            base.AddObject("FreightCalculateModes", freightCalculateMode);
        }

        public void AddToFreightRecordStatus(FreightRecordStatu freightRecordStatu)
        {
            base.AddObject("FreightRecordStatus", freightRecordStatu);
        }

        /// <summary>
        /// Lookup helpers like this one take a single object, so seeding several rows requires one
        /// call per row, followed by one SaveChanges.
        /// </summary>
        public void AddToFuelTypes(FuelType fuelType)
        {
            base.AddObject("FuelTypes", fuelType);
        }

        public void AddToGoodsCategoryFreightCalculateTypes(GoodsCategoryFreightCalculateType goodsCategoryFreightCalculateType)
        {
            base.AddObject("GoodsCategoryFreightCalculateTypes", goodsCategoryFreightCalculateType);
        }

        public void AddToGoodTypes(GoodType goodType)
        {
            base.AddObject("GoodTypes", goodType);
        }

        public void AddToGTCPickUpTypes(GTCPickUpType gTCPickUpType)
        {
            base.AddObject("GTCPickUpTypes", gTCPickUpType);
        }

        public void AddToHealthStatus(HealthStatu healthStatu)
        {
            base.AddObject("HealthStatus", healthStatu);
        }

        public void AddToHotProductSortings(HotProductSorting hotProductSorting)
        {
            base.AddObject("HotProductSortings", hotProductSorting);
        }

        public void AddToIncomeModes(IncomeMode incomeMode)
        {
            base.AddObject("IncomeModes", incomeMode);
        }

        public void AddToIncomeStatus(IncomeStatu incomeStatu)
        {
            base.AddObject("IncomeStatus", incomeStatu);
        }

        public void AddToIncomeTypes(IncomeType incomeType)
        {
            base.AddObject("IncomeTypes", incomeType);
        }

        public void AddToInspectionTypes(InspectionType inspectionType)
        {
            base.AddObject("InspectionTypes", inspectionType);
        }

        public void AddToInStockStatus(InStockStatu inStockStatu)
        {
            base.AddObject("InStockStatus", inStockStatu);
        }

        public void AddToInsureTypes(InsureType insureType)
        {
            base.AddObject("InsureTypes", insureType);
        }

        public void AddToIsSatisfactions(IsSatisfaction isSatisfaction)
        {
            base.AddObject("IsSatisfactions", isSatisfaction);
        }

        public void AddToItemFreightTypes(ItemFreightType itemFreightType)
        {
            base.AddObject("ItemFreightTypes", itemFreightType);
        }

        public void AddToItemSortings(ItemSorting itemSorting)
        {
            base.AddObject("ItemSortings", itemSorting);
        }

        public void AddToJobTitles(JobTitle jobTitle)
        {
            base.AddObject("JobTitles", jobTitle);
        }

        public void AddToLoadingTypes(LoadingType loadingType)
        {
            base.AddObject("LoadingTypes", loadingType);
        }

        public void AddToLoanStates(LoanState loanState)
        {
            base.AddObject("LoanStates", loanState);
        }

        public void AddToLoanTypes(LoanType loanType)
        {
            base.AddObject("LoanTypes", loanType);
        }

        public void AddToLocationTypes(LocationType locationType)
        {
            base.AddObject("LocationTypes", locationType);
        }

        /// <summary>
        /// This set holds LogisticsCompanyPaymentModes1 objects, kept apart from the
        /// LogisticsCompanyPaymentModes set used by the earlier helper.
        /// </summary>
        public void AddToLogisticsCompanyPaymentModes1(LogisticsCompanyPaymentModes1 logisticsCompanyPaymentModes1)
        {
            base.AddObject("LogisticsCompanyPaymentModes1", logisticsCompanyPaymentModes1);
        }

        public void AddToMakePaymentStatus(MakePaymentStatu makePaymentStatu)
        {
            base.AddObject("MakePaymentStatus", makePaymentStatu);
        }

        public void AddToMemberOrdersStatus(MemberOrdersStatu memberOrdersStatu)
        {
            base.AddObject("MemberOrdersStatus", memberOrdersStatu);
        }

        public void AddToMenuTypes(MenuType menuType)
        {
            base.AddObject("MenuTypes", menuType);
        }

        public void AddToMessageTypes(MessageType messageType)
        {
            base.AddObject("MessageTypes", messageType);
        }

        public void AddToNativeStockOutModes(NativeStockOutMode nativeStockOutMode)
        {
            base.AddObject("NativeStockOutModes", nativeStockOutMode);
        }

        public void AddToOrderCancellationReasons(OrderCancellationReason orderCancellationReason)
        {
            base.AddObject("OrderCancellationReasons", orderCancellationReason);
        }

        public void AddToOrderChargeStates(OrderChargeState orderChargeState)
        {
            base.AddObject("OrderChargeStates", orderChargeState);
        }

        public void AddToOrderItemsAuditTypes(OrderItemsAuditType orderItemsAuditType)
        {
            base.AddObject("OrderItemsAuditTypes", orderItemsAuditType);
        }

        public void AddToOrganizationTypes(OrganizationType organizationType)
        {
            base.AddObject("OrganizationTypes", organizationType);
        }

        public void AddToOriginTypes(OriginType originType)
        {
            base.AddObject("OriginTypes", originType);
        }

        public void AddToOwnerStatus(OwnerStatu ownerStatu)
        {
            base.AddObject("OwnerStatus", ownerStatu);
        }

        public void AddToPackageDeletionReasons(PackageDeletionReason packageDeletionReason)
        {
            base.AddObject("PackageDeletionReasons", packageDeletionReason);
        }

        public void AddToPackagePaymentStatus(PackagePaymentStatu packagePaymentStatu)
        {
            base.AddObject("PackagePaymentStatus", packagePaymentStatu);
        }

        public void AddToPackageReceiveFreightModes(PackageReceiveFreightMode packageReceiveFreightMode)
        {
            base.AddObject("PackageReceiveFreightModes", packageReceiveFreightMode);
        }

        public void AddToPackageSources(PackageSource packageSource)
        {
            base.AddObject("PackageSources", packageSource);
        }

        /// <summary>
        /// Package status rows are added through the same path. A save failure leaves them pending
        /// in the context.
        /// </summary>
        public void AddToPackageStatus(PackageStatu packageStatu)
        {
            base.AddObject("PackageStatus", packageStatu);
        }

        public void AddToPayAccountTypes(PayAccountType payAccountType)
        {
            base.AddObject("PayAccountTypes", payAccountType);
        }

        public void AddToPaymentModes(PaymentMode paymentMode)
        {
            base.AddObject("PaymentModes", paymentMode);
        }

        public void AddToPaymentResults(PaymentResult paymentResult)
        {
            base.AddObject("PaymentResults", paymentResult);
        }

        public void AddToPayTypes(PayType payType)
        {
            base.AddObject("PayTypes", payType);
        }

        public void AddToPenetrationStatus(PenetrationStatu penetrationStatu)
        {
            base.AddObject("PenetrationStatus", penetrationStatu);
        }

        public void AddToPrintStatus(PrintStatu printStatu)
        {
            base.AddObject("PrintStatus", printStatu);
        }

        public void AddToProductRecommendMethods(ProductRecommendMethod productRecommendMethod)
        {
            base.AddObject("ProductRecommendMethods", productRecommendMethod);
        }

        /// <summary>
        /// Recommend methods and recommend statuses are separate lookup sets. Each helper accepts
        /// only its own entity type.
        /// </summary>
        public void AddToProductRecommendStatus(ProductRecommendStatu productRecommendStatu)
        {
            base.AddObject("ProductRecommendStatus", productRecommendStatu);
        }

        public void AddToProductSaleStatus(ProductSaleStatu productSaleStatu)
        {
            base.AddObject("ProductSaleStatus", productSaleStatu);
        }

        public void AddToPurchaseExtraGoodsStatus(PurchaseExtraGoodsStatu purchaseExtraGoodsStatu)
        {
            base.AddObject("PurchaseExtraGoodsStatus", purchaseExtraGoodsStatu);
        }

        public void AddToPurchaseFinancialStatus(PurchaseFinancialStatu purchaseFinancialStatu)
        {
            base.AddObject("PurchaseFinancialStatus", purchaseFinancialStatu);
        }

        public void AddToPurchaseGoodsStatus(PurchaseGoodsStatu purchaseGoodsStatu)
        {
            base.AddObject("PurchaseGoodsStatus", purchaseGoodsStatu);
        }

        public void AddToPurchaseOrderSources(PurchaseOrderSource purchaseOrderSource)
        {
            base.AddObject("PurchaseOrderSources", purchaseOrderSource);
        }

        public void AddToPurchaseOrderTypes(PurchaseOrderType purchaseOrderType)
        {
            base.AddObject("PurchaseOrderTypes", purchaseOrderType);
        }

        public void AddToQuestionTypes(QuestionType questionType)
        {
            base.AddObject("QuestionTypes", questionType);
        }

        public void AddToReceptionStatus(ReceptionStatu receptionStatu)
        {
            base.AddObject("ReceptionStatus", receptionStatu);
        }

        public void AddToRefundAuditSortings(RefundAuditSorting refundAuditSorting)
        {
            base.AddObject("RefundAuditSortings", refundAuditSorting);
        }

        /// <summary>
        /// This is the last helper in the class. Like every method above, it only registers the
        /// object, and nothing is written to the database until SaveChanges is called on this
        /// context.
        /// </summary>
        public void AddToRefundIncomeStatus(RefundIncomeStatu refundIncomeStatu)
        {
            base.AddObject("RefundIncomeStatus", refundIncomeStatu);
        }
    }
}

#pragma warning restore 1591
