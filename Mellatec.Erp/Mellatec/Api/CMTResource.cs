namespace Mellatec.Api
{
    /// <summary>
    /// The resource group of the CMT (customer) module's messages, the second part of their codes.
    /// </summary>
    public enum CMTResource
    {
        CMTResource = 1
    }
}
