using System;
using System.IO;
using ICSharpCode.SharpZipLib.Zip;

namespace NORLELIO.GPLX.XML.DAL
{
    /// <summary>
    /// Zips one exchange file (a.xml into a.zip) and unzips an archive into a folder, with an
    /// optional password (SharpZipLib).
    /// </summary>
    public class ZIPUtils
    {
        public static void ZipFile(string fileToZip, string zipFile, string password)
        {
            try
            {
                using (ZipOutputStream zos = new ZipOutputStream(File.Create(zipFile)))
                {
                    zos.SetLevel(9);
                    if (!string.IsNullOrEmpty(password))
                        zos.Password = password;
                    ZipEntry entry = new ZipEntry(Path.GetFileName(fileToZip));
                    entry.DateTime = File.GetLastWriteTime(fileToZip);
                    zos.PutNextEntry(entry);
                    using (FileStream fs = File.OpenRead(fileToZip))
                        fs.CopyTo(zos);
                    zos.CloseEntry();
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>Extracts every file of the archive into targetDir (overwriting), then deletes
        /// the archive when deleteZipFile.</summary>
        public static void UnZipFile(string zipFile, string targetDir, string password, bool deleteZipFile)
        {
            try
            {
                FastZip fz = new FastZip();
                if (!string.IsNullOrEmpty(password))
                    fz.Password = password;
                fz.ExtractZip(zipFile, targetDir, null);
                if (deleteZipFile)
                    File.Delete(zipFile);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
