namespace Mellatec.Api.Enums
{
    /// <summary>
    /// The kind of a recorded data item (GarbageDataRecord.DataRecordTypeId, the ids of
    /// dbo.DataRecordTypes). Callers pass it on; none names a member yet.
    /// </summary>
    public enum DataRecordTypes : byte
    {
    }
}
