namespace Mellatec.Services.Enums.BaseInfo
{
    /// <summary>
    /// The kind of an organization (Organizations.Type, an int).
    /// </summary>
    public enum OrganizationType
    {
        RetailStore = 1,
        Mall = 2
    }
}
