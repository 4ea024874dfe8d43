namespace Mellatec.Api.Enums
{
    /// <summary>The system a business express comes from (BusinessExpress.SourceId): the ERP itself (a plain chosen value).</summary>
    public enum SourceEnum : byte
    {
        ERP_System = 1
    }
}
