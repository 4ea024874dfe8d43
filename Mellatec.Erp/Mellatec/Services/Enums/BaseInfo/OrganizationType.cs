namespace Mellatec.Services.Enums.BaseInfo
{
    /// <summary>
    /// The kind of an organization (Organizations.Type, an int).
    /// </summary>
    public enum OrganizationType
    {
        RetailStore = 1,
        Mall = 2,

        /// <summary>
        /// A logistics agent (10) and its sub-agent (15), whose settlement customer is its parent's: the types 027's
        /// OtherWare2CollectBoxList reads in its SQL.
        /// </summary>
        Agent = 10,
        SubAgent = 15
    }
}
