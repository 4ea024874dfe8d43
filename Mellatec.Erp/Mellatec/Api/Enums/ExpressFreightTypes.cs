namespace Mellatec.Api.Enums
{
    /// <summary>
    /// What an express freight record charges for (ExpressFreightRecord.ExpressFreightTypeId, the ids
    /// of dbo.ExpressFreightTypes). No code gives the ids of these names, so they are numbered here.
    /// </summary>
    public enum ExpressFreightTypes : byte
    {
        CNExpressPackage = 1,
        Settlement = 2
    }
}
