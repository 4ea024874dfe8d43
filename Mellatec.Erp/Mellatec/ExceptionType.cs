namespace Mellatec
{
    /// <summary>
    /// The kind of a coded error, the first part of its code: what was asked for does not exist
    /// (NotFound), may not be done by the caller (Forbidden), or the customer's data do not allow it
    /// (Customer, as the customer services' other value errors).
    /// </summary>
    public enum ExceptionType
    {
        Customer = 300,
        MellatecSystem = Customer,
        BusinessError = Customer,
        SERVICE_COMMON = Customer,
        Forbidden = 403,
        NotFound = 404,
        DataNotExisted = NotFound,
        Information = 400
    }
}
