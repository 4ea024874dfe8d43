namespace Mellatec
{
    /// <summary>
    /// Right codes (the passport's Rights.RightCode) that pages check by name with User.HasRight: PoundDelete, removing a
    /// detail from a transfer already dispatched (SignBox/TransferLoadCarRemove). An id nothing here shows: 62, chosen.
    /// </summary>
    public static class MellatecAuthorizationResource
    {
        public const int PoundDelete = 62;
    }
}
