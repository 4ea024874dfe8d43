namespace Mellatec.Api.Enums
{
    /// <summary>
    /// Where an express freight record stands (ExpressFreightRecord.FreightRecordStatuId, the ids of
    /// dbo.FreightRecordStatus): a record with an amount starts Undetermined, one without Scheduling.
    /// No code gives the ids; they are numbered here.
    /// </summary>
    public enum TransportFreightRecordStatus : byte
    {
        Undetermined = 1,
        Scheduling = 2
    }
}
