/*
 * Adds string constants to the LINQ to SQL subject row class that name the DM_MONHOC table and its
 * columns, so code can refer to them without literals.
 */
namespace NORLELIO.GPLX.DAL.CSDT.Entities
{
    public class DM_MonHocEntity : NORLELIO.GPLX.DAL.CSDT.LINQDATA.DM_MonHoc
    {
        public const string tblDM_MONHOC = "DM_MONHOC";
        
        /// <summary>
        /// Each fn constant holds one column name.
        /// </summary>
        public const string fnMAMH = "MaMH";
        public const string fnTENMH = "TenMH";
        public const string fnVPPL = "VPPL";
        public const string fnGHICHU = "GhiChu";
        public const string fnTRANGTHAI = "TrangThai";
        public const string fnNGUOITAO = "NguoiTao";
        public const string fnNGUOISUA = "NguoiSua";
        public const string fnNGAYTAO = "NgayTao";
        public const string fnNGAYSUA = "NgaySua";

        public DM_MonHocEntity()
        {
        }
    }
}
