/*
 * Gives the LINQ-mapped NguoiLXHS_GiayTo row type a subclass with its table name and five column
 * names as string constants, for code that needs those names as text.
 */
using System.Data.Linq.Mapping;
using NORLELIO.GPLX.DAL.JALTAVO.LINQDATA;

namespace NORLELIO.GPLX.DAL.JALTAVO.Entities
{
    public class NguoiLXHS_GiayToEntity : NguoiLXHS_GiayTo
    {
        public NguoiLXHS_GiayToEntity()
        { }

        /// <summary>
        /// Table NGUOILXHS_GIAYTO
        /// </summary>
        public const string tblNGUOILXHS_GIAYTO = "NGUOILXHS_GIAYTO";

        #region [ Field Name ]
        /// <summary>
        /// These are plain strings that match the mapped property names "MaGT" through "TrangThai",
        /// so renaming a mapped column will not be caught by the compiler and these values must be
        /// changed by hand.
        /// </summary>
        public const string fnMAGT = "MaGT";
        public const string fnMADK = "MaDK";
        public const string fnSOHOSO = "SoHoSo";
        public const string fnTENGT = "TenGT";
        public const string fnTRANGTHAI = "TrangThai";
        #endregion


    }
}
