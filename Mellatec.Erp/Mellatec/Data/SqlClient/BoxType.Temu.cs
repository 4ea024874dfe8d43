namespace Mellatec.Data.SqlClient
{
    /// <summary>
    /// The box types 029's DealTemuMessageHelper names (StockOutBox.BoxTypeId): GeneralPackage 1 and CollectionPackage 2, and the air box whose cost 027's AbroadCollectBoxEdit reckons, Air 6, are plain chosen values (the ids of dbo.BoxTypes are not in the code).
    /// </summary>
    public partial class BoxType
    {
        public const byte GeneralPackage = 1;
        public const byte CollectionPackage = 2;
        public const byte Air = 6;
    }
}
