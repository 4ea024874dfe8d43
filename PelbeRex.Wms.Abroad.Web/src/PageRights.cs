namespace PelbeRex.Wms.Abroad.Web
{
    /// <summary>
    /// The right codes (the passport's Rights.RightCode) of the stock-out notice list (StockOut/StockOutNoticeList), the page
    /// that names them: View opens it, Query searches, Detail opens a notice's detail (StockOutNoticeDetail's own right, 13).
    /// View and Query are ids nothing here shows, chosen.
    /// </summary>
    public enum PageRights
    {
        View = 11,
        Query = 12,
        Detail = 13
    }
}
