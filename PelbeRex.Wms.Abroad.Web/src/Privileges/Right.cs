namespace PelbeRex.Wms.Abroad.Web.Privileges
{
    /// <summary>
    /// The site's right codes (the passport's Rights.RightCode of the site's application) that its pages check with
    /// User.HasRight. The codes are ids nothing here shows, chosen here.
    /// </summary>
    public static class Right
    {
        /// <summary>
        /// 海外签收: check (sign in) a box at an overseas warehouse (SignBox/SignForBox)
        /// </summary>
        public const int CheckSign = 1;

        /// <summary>
        /// Undo the receipt of collected packages (SignBox/ConfirmCollectBox)
        /// </summary>
        public const int ConfirmCollectBox = 2;

        /// <summary>
        /// Edit an overseas receive record's freight (CTWOrder/AbroadReceiveFreightEdit)
        /// </summary>
        public const int ModifyVoyageRecord = 3;

        /// <summary>
        /// Open an overseas receive record's details (CTWOrder/AbroadReceiveList's detail link)
        /// </summary>
        public const int EditVoyageRecord = 4;
    }
}
