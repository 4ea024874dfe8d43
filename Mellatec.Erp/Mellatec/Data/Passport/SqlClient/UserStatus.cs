/*
 * Status codes for a staff user, stored in one byte; numbering starts at 1, so the default value 0
 * matches no member.
 */
namespace Mellatec.Data.Passport.SqlClient
{
    /// <summary>
    /// A staff user's status (User.UserStatusId).
    /// </summary>
    public enum UserStatus : byte
    {
        PASS_EXAMINE = 1,
        Disabled = 2,
        DisabledByAdministrator = 3,
        DisabledAfterWrongPasswordTooManyTimes = 4,
        Deleted = 5,
        DisabledAfterWrongPasswordTooManyTimes_Retail = 6,
        DisabledAfterWrongPasswordTooManyTimes_Cambodia = 7
    }
}
