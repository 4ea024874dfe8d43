namespace Mellatec.Data.Passport.SqlClient
{
    /// <summary>
    /// A staff user's status (User.UserStatusId).
    /// </summary>
    public enum UserStatus : byte
    {
        PASS_EXAMINE = 1
    }
}
