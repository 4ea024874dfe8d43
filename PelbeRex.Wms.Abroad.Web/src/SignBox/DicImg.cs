/*
 * Pairs an integer row with an image's raw bytes for binary or data-contract serialization.
 */
using System;
using System.Runtime.Serialization;

namespace PelbeRex.Wms.Abroad.Web.SignBox
{
    [Serializable]
    [DataContract]
    public class DicImg
    {
        [DataMember]
        public int Row { set; get; }

        [DataMember]
        public byte[] ImgBytes { set; get; }
    }
}
