namespace Mellatec.Api.Enums
{
    /// <summary>
    /// The errors of the identity checks, the last part of their codes.
    /// </summary>
    public enum AuthInspectorErrors
    {
        Employee = 1
    }
}
