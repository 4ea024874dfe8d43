namespace Mellatec
{
    /// <summary>
    /// Right codes (the passport's Rights.RightCode) that pages check by name with User.HasRight: PoundDelete, removing a
    /// detail from a transfer already dispatched (SignBox/TransferLoadCarRemove). An id nothing here shows: 152, chosen (TransferLoadCar checks 62).
    /// </summary>
    public static class MellatecAuthorizationResource
    {
        public const int PoundDelete = 152;
    }
}
