namespace Mellatec.Api.Enums
{
    /// <summary>
    /// The service part of a coded error (MellatecException's first number) that 025's TransportBoxManage raises:
    /// the orders' customer-side errors, 300, as the transport-package code raises them (300.144.1 for a customer
    /// not found).
    /// </summary>
    public enum ErrorModuleCode
    {
        Orders = 300
    }
}
