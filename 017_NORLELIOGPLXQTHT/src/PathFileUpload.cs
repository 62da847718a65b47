/*
 * FolderUpload returns string.Empty from both its try and catch branches, so every madv value,
 * null included, gets an empty path.
 */
using System.Security.Cryptography;
using System.Windows.Forms;
using System.Xml.Xsl;
using System.Xml.XPath;
using NORLELIO.GPLX.QTHT.LINQDATA.Entities;
using NORLELIO.GPLX.QTHT.BO;

namespace NORLELIO.GPLX.QTHT
{
    public class PathFileUpload
    {
        public static string FolderUpload(string madv)
        {
            try
            {
                return string.Empty;
            }
            catch
            {
                return string.Empty;
            }
        }
    }
}
