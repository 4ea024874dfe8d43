namespace Mellatec.Api.Enums
{
    /// <summary>
    /// The errors of the customer notifications and devices, the last part of their codes.
    /// </summary>
    public enum NotifyMessageEnum
    {
        CustomerNotExist = 1,
        CustomerWrong = 2,
        TitleTooLong = 3,
        DescriptionTooLong = 4,
        DeviceInfo = 5
    }
}
