namespace NORLELIO.GPLX.CSDT.PM4.QLThuNhanHSSo.VER30
{
    /// <summary>
    /// Tells the intake form how it was opened or is being edited; value 6 marks a new record
    /// started from a found licence.
    /// </summary>
    enum EnumFormStatus
    {
        AddNewLoadForm = 1,
        AddNewInForm = 2,
        EditLoadForm = 3,
        EditFromGridInForm = 4,
        EditFromGridOutForm = 5,
        AddNewFromSearchGplxDaco = 6
    }

    /// <summary>
    /// Application groups for the intake form; the numbers start at 1.
    /// </summary>
    enum EnumGroupLoaiHoSo
    {
        KhongPhaiSH = 1,
        PhaiSH = 2,
        NguoiNuocNgoai = 3,
        TongCucII = 4,
        QuocTe = 5
    }
    /// <summary>Nội dung sát hạch as NguoiLX_HoSo.NoiDungSH stores it (the codes the intake screens write).</summary>
    enum SatHachNoiDungEnums
    {
        LyThuyet = 2,
        LyThuyet_ThucHanh = 3,
        ThucHanh = 7
    }

    /// <summary>
    /// Where a dossier stands in this screen, as LOAD_GplxDaCoGridView reads _iFormStatusId: a new or
    /// privately kept dossier has no licences held yet, one taken over from a look-up converts the licences
    /// found, and a saved one (2 after saving, 4 when opened from the list) reads them from the database.
    /// </summary>
    static class EnumDACauhinh
    {
        internal enum WF_Trangthailuuhoso
        {
            ThemMoiHoso = 0,
            HosoLuutamRieng = 1,
            LuuDayDu = 2,
            ChoXuLy = 3,
            DaThanhToan = 4,
            Congduyet = 6
        }
    }
}
