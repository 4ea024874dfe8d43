using System.Collections.Generic;
using System.Linq;
using Mellatec.Data.SqlClient;
using Mellatec.Server.Services.Contracts;

namespace Mellatec.Passport.Services
{
    /// <summary>
    /// The system's message texts (the ERP's MessageFormats that are not deleted), by main and sub
    /// code, which PassportWebService hands to the member sites.
    /// </summary>
    public class MessageFormatService : IMessageFormatService
    {
        public List<Mellatec.Api.Domain.MessageFormat> GetMessageFormats()
        {
            using (ErpEntities db = new ErpEntities())
            {
                return db.MessageFormats.Where(m => m.DeletionStateCode == 0).OrderBy(m => m.MainCode).ThenBy(m => m.SubCode)
                    .Select(m => new Mellatec.Api.Domain.MessageFormat
                    {
                        MainCode = m.MainCode,
                        SubCode = m.SubCode,
                        Code = m.Code,
                        CnMessage = m.CnMessage,
                        EnMessage = m.EnMessage,
                        ThMessage = m.ThMessage
                    }).ToList();
            }
        }
    }
}
