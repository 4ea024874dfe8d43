namespace Mellatec.Api
{
    /// <summary>
    /// The resource group of the core module's messages, the second part of their codes.
    /// </summary>
    public enum CoreResource
    {
        CoreResource = 1
    }
}
