namespace Mellatec.Api.Enums
{
    /// <summary>
    /// The kind of an express's image (Express2ImageInfos.TypeId): the pictures sent with the order (ExpressImage,
    /// SENDIMAGE) and the sign-off picture at outbound (OutboundSign). Plain chosen values: nothing here tells them.
    /// </summary>
    public enum ImageType : byte
    {
        ExpressImage = 1,
        OutboundSign = 2,
        SENDIMAGE = ExpressImage
    }
}
