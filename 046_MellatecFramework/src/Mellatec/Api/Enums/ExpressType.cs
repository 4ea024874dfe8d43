namespace Mellatec.Api.Enums
{
    /// <summary>
    /// The dictionary type (Base_Dictionary.Type) that lists the express product types. Plain chosen value:
    /// nothing here tells it.
    /// </summary>
    public enum ExpressType : int
    {
        ExpressType = 1
    }
}
