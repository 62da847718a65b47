namespace NORLELIO.GPLX.CSDT.PM4.QLThuNhanHSSo
{
    /// <summary>
    /// A processing status of a dossier (TT_XuLy, a code of DM_TrangThai) the screens test for.
    /// </summary>
    public class HoSoTrangThai
    {
        /// <summary>Trả lại: the department sent the dossier back to the office, which may edit it again.</summary>
        public static readonly HoSoTrangThai CHUYEN_TRA = new HoSoTrangThai("15");

        public string GiaTri { get; private set; }

        private HoSoTrangThai(string giaTri)
        {
            GiaTri = giaTri;
        }
    }
}
