namespace Mellatec.Api.Enums
{
    /// <summary>
    /// The dictionaries 027's InternationalPackageBoxCollection names by this class: the web sites (Websites' ids).
    /// </summary>
    public static class Dtos_Dictionary
    {
        public enum WebSite
        {
            GlobalegrowData_MY = Websites.GlobalegrowData_MY
        }
    }
}
