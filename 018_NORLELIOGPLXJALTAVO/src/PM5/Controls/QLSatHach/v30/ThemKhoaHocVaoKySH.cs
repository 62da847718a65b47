namespace NORLELIO.GPLX.DAL.JALTAVO.LINQDATA.QLSatHach
{
    /// <summary>
    /// One school course offered to an exam session (a row of usp_KeHoachSH_CSDT_DSKhoaHocBC2), as
    /// frmThemCsdtBc2Khoahoc hands them back to the planning screen.
    /// </summary>
    public class ThemKhoaHocVaoKySH
    {
        public string MaCSDT { get; set; }
        public string TenCSDT { get; set; }
        public string MaKhoaHoc { get; set; }
        public int TongSoThiSinh { get; set; }
    }
}
