/*
 * Builds zip archives in two ways. CompressDirectoryZip and CompressFileZip use
 * System.IO.Compression.ZipFile; CompressFileZip copies the single file into a uniquely named temp
 * folder beside it, zips that folder through CompressDirectoryZip and then deletes it.
 * ZipDirectory writes through SharpZipLib's ZipOutputStream, and ZipSetp walks the folder
 * recursively, adding each file with its path relative to the top folder.
 */
using System;
using System.IO;
using ICSharpCode.SharpZipLib.Zip;

namespace PelbeRex.Wms.Core
{
    public class ZipHelper
    {
        //压缩文件
        //目录 结构
        /*    
        FileZip
              目录1
                    文件1
                    文件2
              目录2
                    文件3
                    文件4
        */
        public static void CompressDirectoryZip(string folderPath, string zipPath)
        {
            // zipPath names the archive file; its parent folder is created if missing, because
            // CreateFromDirectory cannot create directories.
            DirectoryInfo di = new DirectoryInfo(zipPath);
            // A root path has no parent, and then the path itself is checked and created.
            if (di.Parent != null)
            {
                di = di.Parent;
            }
            if (!di.Exists)
            {
                di.Create();
            }
            // includeBaseDirectory false puts entries at the archive root without the folder's own
            // name; CreateFromDirectory throws IOException if zipPath already exists.
            System.IO.Compression.ZipFile.CreateFromDirectory(folderPath, zipPath, System.IO.Compression.CompressionLevel.Optimal, false);

        }

        //压缩文件
        public static void CompressFileZip(string filePath, string zipPath)
        {
            FileInfo fi = new FileInfo(filePath);
            // For C:\data\a.txt this gives C:/data/<new guid>_temp/, so the archive ends up
            // holding just a.txt at its root.
            string tempPath = fi.DirectoryName?.Replace("\\", "/") + "/" + Guid.NewGuid().ToString() + "_temp/";
            if (!Directory.Exists(tempPath))
            {
                Directory.CreateDirectory(tempPath);
            }
            // The new folder is empty, so CopyTo without overwrite cannot clash on the name.
            fi.CopyTo(tempPath + fi.Name);
            CompressDirectoryZip(tempPath, zipPath);
            DirectoryInfo di = new DirectoryInfo(tempPath);
            if (di.Exists)
            {
                // Resets the folder's own attributes before the recursive delete; if compression
                // throws, this step is skipped and the temp folder stays on disk.
                di.Attributes = System.IO.FileAttributes.Normal;
                di.Delete(true);
            }

        }

        /// <summary>
        /// 打包成Zip文件 
        /// </summary> 
        /// <param name="DirectoryToZip">要打包的文件夹</param> 
        /// <param name="ZipedPath">打包后Zip文件存放的文件夹路径</param>
        /// <param name="ZipedFileName">要生成的Zip文件的名称（不用带扩展名）为空则与打包文件名一致</param> 
        /// <param name="IsEncrypt">是否加密</param> 
        public static void ZipDirectory(string DirectoryToZip, string ZipedPath, string ZipedFileName = "", bool IsEncrypt = true)
        {
            // A missing source folder stops the method before any output folder or file is
            // created.
            if (!Directory.Exists(DirectoryToZip))
                throw new FileNotFoundException("指定的目录: " + DirectoryToZip + " 不存在!");
            DirectoryInfo di = new DirectoryInfo(ZipedPath);
            if (!di.Exists)
            {
                di.Create();
            }
            // With no ZipedFileName the archive is named after the source folder, for example
            // D:\out\Orders gives ZipedPath\Orders.zip; File.Create overwrites an existing file of
            // that name.
            using (FileStream ZipFile = System.IO.File.Create(string.IsNullOrEmpty(ZipedFileName) ? ZipedPath + "\\" + new DirectoryInfo(DirectoryToZip).Name + ".zip" : ZipedPath + "\\" + ZipedFileName + ".zip"))
            {
                using (ZipOutputStream ZipStream = new ZipOutputStream(ZipFile))
                {
                    // Top-level entries get an empty prefix, so paths in the archive start below
                    // DirectoryToZip.
                    ZipSetp(DirectoryToZip, ZipStream, "");
                }
            }
        }

        private static void ZipSetp(string strDirectory, ZipOutputStream s, string parentPath)
        {
            // Ensures a trailing separator on the folder path before listing its entries.
            if (strDirectory[strDirectory.Length - 1] != Path.DirectorySeparatorChar)
            {
                strDirectory += Path.DirectorySeparatorChar;
            }
            string[] filenames = Directory.GetFileSystemEntries(strDirectory);
            foreach (string file in filenames)// 遍历文件夹
            {
                if (Directory.Exists(file))
                {
                    string pPath = parentPath;
                    // A subfolder's name is cut after the last backslash and added to the prefix,
                    // so a file x.txt in Sub is stored as Sub\x.txt.
                    pPath += file.Substring(file.LastIndexOf("\\") + 1);
                    pPath += "\\";
                    ZipSetp(file, s, pPath);
                }
                else // 否则直接压缩文件
                {
                    //打开压缩文件
                    using (FileStream fs = System.IO.File.OpenRead(file))
                    {

                        // The whole file is buffered in memory before it is written to the
                        // archive.
                        byte[] buffer = new byte[fs.Length];
                        fs.Read(buffer, 0, buffer.Length);
                        ZipEntry entry = new ZipEntry(parentPath + file.Substring(file.LastIndexOf("\\") + 1));

                        // Entries are stamped with the current time, not the file's own timestamp.
                        entry.DateTime = DateTime.Now;
                        entry.Size = fs.Length;

                        // Closing here is harmless because the buffer is already filled; the using
                        // block disposes the stream again.
                        fs.Close();

                        // PutNextEntry must come before Write, since written bytes go to the most
                        // recently opened entry.
                        s.PutNextEntry(entry);

                        s.Write(buffer, 0, buffer.Length);
                    }
                }

            }
        }

    }


}
