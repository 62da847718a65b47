/*
 * Extends ThiSinh_KQSH with only string constants for a table and its columns, each marked new to
 * hide any same-named member of the base.
 */
namespace NORLELIO.GPLX.TTSH.Entities
{
    public class ThiSinh_KQSHEntity : ThiSinh_KQSH
    {

        /// <summary>
        /// MaKySH and SoBaoDanh repeat column names also declared in ThiSinhEntity; the constants
        /// are kept per class, so renaming a shared column means editing each class.
        /// </summary>
        public new const string tblTHISINH_KQSH = "THISINH_KQSH";
        public new const string fnMAKYSH = "MaKySH";
        public new const string fnSOBAODANH = "SoBaoDanh";
        public new const string fnLOAISH = "LoaiSH";
        public new const string fnNGAYSH = "NgaySH";
        public new const string fnDIEMSH = "DiemSH";
        public new const string fnDIEMTOIDA = "DiemToiDa";
        public new const string fnSATHACHVIEN = "SatHachVien";
        public new const string fnNHANXETSHV = "NhanXetSHV";
        public new const string fnGHICHU = "GhiChu";
        public new const string fnNGUOITAO = "NguoiTao";
        public new const string fnNGUOISUA = "NguoiSua";
        public new const string fnNGAYTAO = "NgayTao";
        public new const string fnNGAYSUA = "NgaySua";

        public ThiSinh_KQSHEntity()
        { 
        }
    }
}
