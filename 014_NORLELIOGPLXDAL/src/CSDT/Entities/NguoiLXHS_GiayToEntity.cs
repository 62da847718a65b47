/*
 * Extends the mapped NguoiLXHS_GiayTo class with string constants for a table name and its
 * columns. The column constants match the base class property names exactly.
 */
using NORLELIO.GPLX.DAL.CSDT.LINQDATA;

namespace NORLELIO.GPLX.DAL.CSDT.Entities
{
    public class NguoiLXHS_GiayToEntity : NguoiLXHS_GiayTo
    {
        public NguoiLXHS_GiayToEntity() { }

        #region FieldName
        public const string tblNGUOILXHS_GIAYTO = "NGUOILXHS_GIAYTO";
        public const string fnMAGT = "MaGT";
        public const string fnMADK = "MaDK";
        public const string fnSOHOSO = "SoHoSo";
        public const string fnTENGT = "TenGT";
        public const string fnTRANGTHAI = "TrangThai";
        #endregion
    }
}
