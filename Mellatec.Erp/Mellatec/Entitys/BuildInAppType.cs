namespace Mellatec.Entitys
{
    /// <summary>
    /// The applications built into the ERP, whose numbers close the codes of their errors.
    /// </summary>
    public enum BuildInAppType
    {
        Passport = 1
    }
}
