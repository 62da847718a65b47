namespace NORLELIO.GPLX.DM.LINQDATA.Entities
{
    /// <summary>
    /// Row of DM_QuocTich (nationalities) as the lists and dialogs use it: the table's columns, the row number (SoTT)
    /// and the status label or filter (UseFlag).
    /// </summary>
    public class DM_QuocTichEntity : DM_QuocTich
    {
        public int SoTT { get; set; }
        public string UseFlag { get; set; }
    }
    /// <summary>
    /// Row of DM_ViPham (violation types) as the lists and dialogs use it: the table's columns, the row number (SoTT)
    /// and the status label or filter (UseFlag).
    /// </summary>
    public class DM_ViPhamEntity : DM_ViPham
    {
        public int SoTT { get; set; }
        public string UseFlag { get; set; }
    }
    /// <summary>
    /// Row of DM_NoiDungSH (test contents) as the lists and dialogs use it: the table's columns, the row number (SoTT)
    /// and the status label or filter (UseFlag).
    /// </summary>
    public class DM_NoiDungSHEntity : DM_NoiDungSH
    {
        public int SoTT { get; set; }
        public string UseFlag { get; set; }
    }
    /// <summary>
    /// Row of DM_DonViGTVT (transport units) as the lists and dialogs use it: the table's columns, the row number (SoTT)
    /// and the status label or filter (UseFlag).
    /// </summary>
    public class DM_DonViGTVTEntity : DM_DonViGTVT
    {
        public long? SoTT { get; set; }
        public string UseFlag { get; set; }
        public string TenDVQL { get; set; }
        public string TenLoaiDV { get; set; }
        /// <summary>Match count of the search that gave the row (every row of a page holds it).</summary>
        public long? TongSoBanGhi { get; set; }
    }
    /// <summary>
    /// Row of DM_LyDoSH (test reasons) as the lists and dialogs use it: the table's columns, the row number (SoTT)
    /// and the status label or filter (UseFlag).
    /// </summary>
    public class DM_LyDoSHEntity : DM_LyDoSH
    {
        public int SoTT { get; set; }
        public string UseFlag { get; set; }
    }
    /// <summary>
    /// Row of DM_NguoiKy (signers) as the lists and dialogs use it: the table's columns, the row number (SoTT)
    /// and the status label or filter (UseFlag).
    /// </summary>
    public class DM_NguoiKyEntity : DM_NguoiKy
    {
        public int SoTT { get; set; }
        public string UseFlag { get; set; }
    }
}
