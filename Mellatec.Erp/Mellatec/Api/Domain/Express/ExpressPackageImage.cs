using System;

namespace Mellatec.Api.Domain.Express
{
    /// <summary>
    /// A picture of an express order: its kind (the image type id: 1 sent, 5 collected, 9 signed for) and address.
    /// </summary>
    [Serializable]
    public class ExpressPackageImage
    {
        public int Type { get; set; }

        public string ImageUrl { get; set; }
    }
}
