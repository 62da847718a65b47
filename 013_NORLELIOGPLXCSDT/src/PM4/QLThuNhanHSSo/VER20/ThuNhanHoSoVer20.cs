/*
 * LoaiDanhMuc numbers its entries 0 to 8, and LoaiHosoGroup numbers its entries 0 to 4. Each name
 * keeps a fixed code.
 */
namespace NORLELIO.GPLX.CSDT.PM4.QLThuNhanHSSo.VER20
{
    public enum LoaiDanhMuc
    {
        LOAI_HOSO = 0
        , HANG_GPLX = 1
        , QUOC_TICH = 2
        , CAP_XA = 3
        , KY_SAT_HACH = 4
        , TTSH = 5
        , CSDT = 6
        , CAP_TINH = 7
        , GIAY_TO = 8
    }

    public enum LoaiHosoGroup
    {
        DOI_GPLX = 0
        , DOI_GPLX_KHAC_BIET = 1
        , DOI_GPLX_NGUOI_NN = 2
        , DOI_GPLX_TONG_CUC_II = 3
        , DOI_GPLX_QUOC_TE = 4
    }
}
