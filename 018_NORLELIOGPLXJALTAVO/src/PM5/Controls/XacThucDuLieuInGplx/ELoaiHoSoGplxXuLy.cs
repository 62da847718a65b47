namespace NORLELIO.GPLX.JALTAVO.PM5.Controls.XacThucDuLieuInGplx
{
    /// <summary>
    /// The kind of dossier the print-data screens search (XacThucInGplxBO uses the same values as
    /// numbers): 1 new licences (with an exam session), 0 those that need no exam.
    /// </summary>
    public enum ELoaiHoSoGplxXuLy
    {
        KhongXuLy = 0,
        CapMoi = 1
    }

    /// <summary>
    /// Who issued the dossier (NguoiLX_HoSo.HosoDvcc4): 0 the department (Sở GTVT), 1 the central
    /// online service.
    /// </summary>
    public enum ECoQuanCapBanHoSoGPLX
    {
        TUSGTVT = 0,
        TUTRUNGTAM = 1
    }
}
