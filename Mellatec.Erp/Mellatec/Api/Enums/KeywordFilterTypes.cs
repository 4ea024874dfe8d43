namespace Mellatec.Api.Enums
{
    /// <summary>
    /// What a sensitive-keyword filter (basic.HSKeywordFiltering.FilterType) does with a match:
    /// Replace puts the filter's SpecifyAttributes in its place; any other type deletes it.
    /// </summary>
    public enum KeywordFilterTypes
    {
        Replace = 1
    }
}
