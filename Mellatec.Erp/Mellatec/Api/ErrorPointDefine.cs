namespace Mellatec.Api
{
    /// <summary>
    /// Where a coded MellatecException of 025's DeliveryExpressManage.SetupServiceType is raised (its message number); the value is chosen
    /// here: the portal, 1.
    /// </summary>
    public static class ErrorPointDefine
    {
        public const long PORTAL = 1;
    }
}
