namespace Mellatec.Api.Enums
{
    /// <summary>
    /// What a transport package's trace row records (TransportPackageTrace.TypeId, the ids of dbo.TrackTypes,
    /// which no code lists): a change of the package's freight way.
    /// </summary>
    public enum TrackTypes : byte
    {
        ModifyFreightWay = 1
    }
}
