namespace PelbeRex.Wms.Abroad.Web.Comm.Dto
{
    /// <summary>
    /// Dictionary entry, ordered by Value in GetDictionary.
    /// </summary>
    public class BasicDto
    {
        /// <summary>
        /// ID
        /// </summary>
        public int Value { get; set; }
        /// <summary>
        /// Name
        /// </summary>
        public string Name { get; set; }
    }
}
