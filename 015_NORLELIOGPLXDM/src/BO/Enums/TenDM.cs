/*
 * Lists seventeen identifiers numbered consecutively from 0 through 16 with no gaps; DM_QuocTich,
 * being 0, is what an unset TenDM holds.
 */
namespace NORLELIO.GPLX.DM.BO.Enums
{
    public enum TenDM
    {
        DM_QuocTich = 0,
        DM_GiayTo = 1,
        DM_MonHoc = 2,
        DM_DVHC = 3,
        DM_VPDK = 4,
        DM_CSDT= 5,
        DM_TTSH=6,
        DM_JaltaVo =7,
        DM_HangDT = 8,
        DM_HangDT_MonHoc =9,
        DM_HangGPLX =10,
        DM_HTCapGPLX =11,
        DM_LoaiHSo =12,
        DM_LoaiHSo_GiayTo=13,
        DM_LyDoTCBC2=14 ,
        DM_NoiDungSH  = 15,
        DM_DonviGTVT = 16
    }
}
