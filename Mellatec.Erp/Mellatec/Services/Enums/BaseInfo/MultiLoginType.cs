namespace Mellatec.Services.Enums.BaseInfo
{
    /// <summary>
    /// Whether a staff user may be signed in more than once (User.MultiLoginType, an int): Forbidden ends
    /// the user's other sessions at login.
    /// </summary>
    public enum MultiLoginType
    {
        Forbidden = 1
    }
}
