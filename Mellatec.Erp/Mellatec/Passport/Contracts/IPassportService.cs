using System;
using System.Collections.Generic;
using Mellatec.Api.Domain;
using Mellatec.Api.Response;
using Mellatec.Passport.Domain;
using Mellatec.Api.Rights;

namespace Mellatec.Passport.Contracts
{
    /// <summary>
    /// The passport (staff users and sign-in) service, PassportService in Mellatec.Passport.Services.
    /// </summary>
    public interface IPassportService
    {
        /// <summary>
        /// Address of the passport site, ending with "/", which its pages are appended to.
        /// </summary>
        string RootPath { get; }

        /// <summary>
        /// Staff users of a role that hold the right on the website (the five-argument form with
        /// true, as PassportService does).
        /// </summary>
        List<BackgroundUser> GetBackgroundUsersOfWebsite(Guid application_id, int right_code, int website_id, SystemRights system_right);

        List<BackgroundUser> GetBackgroundUsersOfWebsite(Guid application_id, int right_code, int website_id, SystemRights system_right, bool flag);

        /// <summary>
        /// Staff users of a role that hold the right on the warehouse.
        /// </summary>
        List<BackgroundUser> GetBackgroundUsersOfWarehouse(Guid role_id, int right_code, int warehouse_id, SystemRights system_right);

        List<MailAddress> GetBackgroundUserEmailAddresses(Guid role_id, int right_code);

        List<AssignUser> GetAssignUsers();

        bool IsOnLine(long userid);

        /// <summary>
        /// Registers a staff user; a password under six characters or a login name, email or
        /// native name already taken throws a coded MellatecException in the language.
        /// </summary>
        BackgroundUserAddResponse RegisterUser(string login_name, string password, string email, string native_name, string culture_name, string language);
    }
}
