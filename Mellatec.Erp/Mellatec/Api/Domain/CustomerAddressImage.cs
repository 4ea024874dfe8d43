/*
 * One image URL in a receive address's ImgUrlList.
 */
using System;

namespace Mellatec.Api.Domain
{
    [Serializable]
    public class CustomerAddressImage
    {
        public string ImgUrl { get; set; }
    }
}
