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
}
