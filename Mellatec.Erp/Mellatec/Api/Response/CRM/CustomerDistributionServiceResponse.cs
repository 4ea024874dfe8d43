/*
 * Declares no members, so an instance serializes with no data of its own.
 */
using System;

namespace Mellatec.Api.Response.CRM
{
    [Serializable]
    public class CustomerDistributionServiceResponse
    {
    }
}
