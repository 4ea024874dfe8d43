namespace Mellatec.Api.Enums
{
    /// <summary>
    /// The field a sensitive-keyword filter (basic.HSKeywordFiltering.FieldType) applies to:
    /// 1 the goods name, 2 the description.
    /// </summary>
    public enum FieldType : byte
    {
        Description = 2
    }
}
