namespace Mellatec.Api
{
    /// <summary>
    /// The framework modules whose numbers begin the codes of their errors.
    /// </summary>
    public enum ModuleType
    {
        Core = 1,
        CMT = 2
    }
}
