using System;
using System.IO;

namespace Mellatec.Utilities.Helpers
{
    /// <summary>
    /// Reads and writes picture files of the local disk.
    /// </summary>
    public static class ImageHelper
    {
        /// <summary>
        /// Writes the picture's bytes to the file, making its folder when missing.
        /// </summary>
        public static void SavePic(byte[] picture, string fileName)
        {
            string folder = Path.GetDirectoryName(fileName);
            if (!string.IsNullOrEmpty(folder))
                Directory.CreateDirectory(folder);
            File.WriteAllBytes(fileName, picture);
        }

        /// <summary>
        /// The file's bytes as Base64 text, the form in which pictures are kept in text columns (UserIcons.CustomerIcon).
        /// </summary>
        public static string ReadFileToByte(string fileName)
        {
            return Convert.ToBase64String(File.ReadAllBytes(fileName));
        }
    }
}
