namespace PelbeRex.CustomerAPI.BLL
{
    /// <summary>
    /// The result codes of the customer API's partner calls: success, or a request whose
    /// parameters are wrong.
    /// </summary>
    public enum ErrorCodeEnum
    {
        OK = 0,
        RequestParameterError = 1
    }
}
