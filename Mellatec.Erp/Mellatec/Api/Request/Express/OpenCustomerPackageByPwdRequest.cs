using System;

namespace Mellatec.Api.Request.Express
{
    /// <summary>
    /// Opens the chosen package template (its id, dbo.ExpressPackageTemplates' int identity) for the signed-in customer, paid from the e-wallet after the payment password is checked.
    /// </summary>
    [Serializable]
    public class OpenCustomerPackageByPwdRequest
    {
        public int PackageTemplateId { get; set; }

        public string Pwd { get; set; }

        public string Language { get; set; }

        public string Remark { get; set; }
    }
}
