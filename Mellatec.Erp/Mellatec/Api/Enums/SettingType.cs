namespace Mellatec.Api.Enums
{
    /// <summary>
    /// What a size and weight adjustment request is for (SerialBasicInfoSetting.TypeId, the ids of
    /// the request types in dbo.SerialBasicInfoSettings). 027's TransportBoxSettingInfo looks up a
    /// box's open request by TypeId 1 before it files a CardboardBox one; 出库申请编辑 (edit of a
    /// stock-out request) takes the next id, chosen here.
    /// </summary>
    public enum SettingType : byte
    {
        CardboardBox = 1,
        出库申请编辑 = 2
    }
}
