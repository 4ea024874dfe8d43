namespace CE.E_Commerce_System.CommonLib
{
    /// <summary>
    /// How a call went, as ReturnData carries it. Success 200 (the Orders API's success code); Failed 500, a plain
    /// chosen value (nothing here tells it).
    /// </summary>
    public enum ResultCode
    {
        Success = 200,
        Failed = 500
    }
}
