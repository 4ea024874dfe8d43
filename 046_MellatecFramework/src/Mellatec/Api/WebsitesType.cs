namespace Mellatec.Api
{
    /// <summary>
    /// Web sites (SSO.FrontWebsites' WebsiteId) whose box payments take their own path (TransportBoxController:
    /// CutTransportBoxByType). No code shows moonTao.com's id; 3 is chosen, after the 1 and 2 that
    /// Mellatec.Api.Enums.Websites chose for Thailand and Vietnam.
    /// </summary>
    public enum WebsitesType
    {
        moonTaoDotCom = 3
    }
}
