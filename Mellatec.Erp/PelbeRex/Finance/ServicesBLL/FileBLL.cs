/*
 * Loads a stored file by its Guid through the shared FileDAL and returns the first row's
 * file_stream bytes, either raw or decoded into a System.Drawing Image. Both methods return null
 * when the lookup yields no table or no rows.
 */
using System;
using PelbeRex.Finance.Data;
using System.Data;

using System.IO;
using System.Drawing;
using System.Drawing.Imaging;

namespace PelbeRex.Finance.ServicesBLL
{
    public class FileBLL
    {
        private static readonly FileDAL dal = new FileDAL();
        /// <summary>
        /// 根据ID获得文件流
        /// </summary>
        /// <param name="streamId"></param>
        /// <returns></returns>
        public static Image GetFeilById(Guid streamId)
        {
            DataTable dt = dal.GetFeilById(streamId);
            if(dt != null && dt.Rows.Count > 0)
            {
                // The MemoryStream is left open because GDI+ needs the source stream to stay open
                // for the whole life of an Image created by Image.FromStream.
                Stream stream = new MemoryStream((byte[])dt.Rows[0]["file_stream"]);

                return Image.FromStream(stream); ;
            }
            return null;
        }

        /// <summary>
        /// 根据ID获得文件流
        /// </summary>
        /// <param name="streamId"></param>
        /// <returns></returns>
        public static byte[] GetFeilBytyById(Guid streamId)
        {
            DataTable dt = dal.GetFeilById(streamId);
            if(dt != null && dt.Rows.Count > 0)
            {
                return (byte[])dt.Rows[0]["file_stream"];
            }
            return null;
        }
    }
}
