namespace Mellatec.Api.Enums
{
    /// <summary>
    /// The kind of a mail, which picks its template: the value is the template's id
    /// (EmailTemplates.TemplateId). Callers also ask for a template by a bare id, as
    /// (MailClass)1160039 for the password text sent on registration.
    /// </summary>
    public enum MailClass
    {
        AccountActive,
        ValidateEMail,
        CustomerMobileCode,
        CustomerServiceAssignedOrder,
        /// <summary>
        /// The mail of a box's freight charge (运费出账提醒), which both freight delay pages send
        /// </summary>
        FreightAmountChange,
        ResetPasswordForCustomerSendActivationMail,
        VComShopCustomerActivationMail,
        SendUserRegisterPassword,
        发送转运费用,

        /// <summary>
        /// The mail of a box's pickup code, which BoxStockOutList sends (its id 1160040 chosen)
        /// </summary>
        PK_Mail__BoxSign = 1160040
    }
}
