namespace Mellatec.Web.UI.Pages
{
    /// <summary>
    /// The kind of a coded screen text (MemberPage.GetText(group, number, kind)): 错误, an error, as TransferLoadCarRemove
    /// names it. An id nothing here shows: 1, chosen.
    /// </summary>
    public enum TextType
    {
        错误 = 1
    }
}
