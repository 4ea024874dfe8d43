namespace Mellatec.Api.Enums
{
    /// <summary>
    /// The type of a database dictionary (the Type column of Base_Dictionary), set on the dictionary
    /// lists in their markup; no member is named in code.
    /// </summary>
    public enum Base_Dictionary
    {
    }
}
