using System.Collections.Generic;
using Mellatec.Api.Domain;

namespace Mellatec.Server.Services.Contracts
{
    /// <summary>
    /// The promotion activities, page by page, optionally only the open ones, in a language.
    /// </summary>
    public interface IActivityService
    {
        List<Activity> GetActivityList(int PageIndex, int PageSize, bool IsOpen, string Language);
    }
}
