namespace Mellatec.Api.Enums
{
    /// <summary>
    /// The modules of the customer API whose numbers make up its error codes (status.module.code).
    /// </summary>
    public enum ModuleCodeEnum
    {
        User = 1,
        Password = 2,
        Notify = 3
    }
}
