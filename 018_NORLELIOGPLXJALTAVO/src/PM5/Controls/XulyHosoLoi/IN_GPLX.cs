namespace NORLELIO.GPLX.JALTAVO.PM5.Controls.XulyHosoLoi
{
    /// <summary>
    /// Lựa chọn in GPLX (cột IN_GPLX): giá trị là chỉ số của cboInGplx
    /// ("", "In ghép GPLX (Có TH + Không TH)", "In GPLX Có thời hạn", "In GPLX Không thời hạn").
    /// </summary>
    public enum IN_GPLX
    {
        NO = 0,
        CTHS = 2,
        KTHS = 3
    }
}
