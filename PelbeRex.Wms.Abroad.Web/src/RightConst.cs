namespace PelbeRex.Wms.Abroad.Web
{
    /// <summary>
    /// Right codes (the passport's Rights.RightCode) that pages test by name: CTWOrder/OtherWare2CollectBoxList's batch
    /// charge button. An id nothing here shows: 191, chosen.
    /// </summary>
    public static class RightConst
    {
        public const int OtherWareCollectCutFeeButton = 191;
    }
}
