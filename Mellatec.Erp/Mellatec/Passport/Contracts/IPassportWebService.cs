using System;
using System.Collections.Generic;
using Mellatec.Api.Domain;

namespace Mellatec.Passport.Contracts
{
    /// <summary>
    /// What the passport serves its member sites (PassportWebService in Mellatec.Passport.Services):
    /// the shared header, menus, a user's functions and data, right names. Each call that takes
    /// securityCode and signCode checks the calling site first.
    /// </summary>
    public interface IPassportWebService
    {
        string GlobalHeaderBefore(string someUrl, string securityCode, string signCode);

        string GlobalHeaderBeforeByUser(string someUrl, string securityCode, string signCode, long userId);

        string GlobalHeaderBeforeByUserLanguage(string someUrl, string securityCode, string signCode, long userId, string language);

        string GlobalHeaderBeforeByApplicationAndUserLanguage(string someUrl, string securityCode, string signCode, Guid applicationId, string language);

        string GlobalHeaderAfter(string securityCode, string signCode);

        List<MenuItem> GetMenuItems(string someUrl, DateTime currentTime, string securityCode, string signCode);

        List<MenuItem> GetMenuItemsByLanguage(string someUrl, DateTime currentTime, string securityCode, string signCode, string language);

        List<int> GetMyFunctions(int userId, string someUrl, DateTime currentTime, string securityCode, string signCode);

        string GetUser(int userId, string someUrl, DateTime currentTime, string securityCode, string signCode, Guid sessionId);

        ApplicationRightPair GetRight(Guid application_id, int right_code);

        List<MessageFormat> GetAllMessageFormats();
    }
}
