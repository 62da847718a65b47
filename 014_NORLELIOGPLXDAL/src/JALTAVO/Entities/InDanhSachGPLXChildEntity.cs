/*
 * Adds string constants naming the InDanhSachGPLXChild table and three of its columns to the LINQ
 * to SQL row class, so other code can refer to them as text.
 */
using System.Xml.Serialization;
using System.Data.Linq.Mapping;
using System.Data.Linq;

namespace NORLELIO.GPLX.DAL.JALTAVO.Entities
{
    public class InDanhSachGPLXChildEntity : NORLELIO.GPLX.DAL.JALTAVO.LINQDATA.InDanhSachGPLXChild
    {
        #region Constants
        public const string tblINDANHSACHGPLXCHILD = "INDANHSACHGPLXCHILD";
        public const string fnID = "ID";
        public const string fnIDDANHSACH = "IDDanhsach";
        public const string fnMATHISINH = "MaThisinh";
        #endregion
    }
}
