/*
 * Plain data holder that pairs an operation type's key with its display name as two settable
 * strings, with an empty parameterless constructor so it can be created first and filled property
 * by property.
 */
using PelbeRex.Wms.Core;
using Mellatec;
using Mellatec.Api;
using Mellatec.Api.Domain;
using Mellatec.Data.SqlClient;
using Mellatec.Email.Services;
using Mellatec.Passport.Services;

namespace PelbeRex.Wms.Abroad.Web.Package
{
    public class OperationTypeVO
    {
        /// <summary>
        /// 操作类型Value
        /// </summary>
        public string KeyName { get; set; }
        /// <summary>
        /// 操作类型Name
        /// </summary>
        public string ValueName { get; set; }
        public OperationTypeVO()
        {

        }
    }
}
