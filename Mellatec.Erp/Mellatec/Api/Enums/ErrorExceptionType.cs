namespace Mellatec.Api.Enums
{
    /// <summary>
    /// The context part of a coded error (MellatecException's second number) that 025's TransportBoxManage raises:
    /// customers 144 (as the transport-package code raises a customer not found, 300.144.1); transport boxes and
    /// boxes take 246 and 248, numbers no other context uses.
    /// </summary>
    public enum ErrorExceptionType
    {
        Customers = 144,
        TransportBox = 246,
        Boxes = 248
    }
}
