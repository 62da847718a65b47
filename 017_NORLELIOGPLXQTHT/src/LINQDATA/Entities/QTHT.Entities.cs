// Entity classes of the QTHT and transfer tables: each is its LINQ row class, as
// QTHT_NguoiDungEntity and QTHT_QuyenEntity beside them are.
namespace NORLELIO.GPLX.QTHT.LINQDATA.Entities
{
    public class QTHT_ChucNangEntity : NORLELIO.GPLX.QTHT.LINQDATA.QTHT_ChucNang
    {
    }

    public class TRANS_SRV_HangDoiEntity : NORLELIO.GPLX.QTHT.LINQDATA.TRANS_SRV_HangDoi
    {
    }

    public class TRANS_SRV_TaiKhoanEntity : NORLELIO.GPLX.QTHT.LINQDATA.TRANS_SRV_TaiKhoan
    {
    }

    public class QTHT_NhatKyLoiEntity : NORLELIO.GPLX.QTHT.LINQDATA.QTHT_NhatKyLoi
    {
    }

    public class DM_DonViGTVTEntity : NORLELIO.GPLX.QTHT.LINQDATA.DM_DonViGTVT
    {
    }

    public class TRANS_LoaiDuLieuEntity : NORLELIO.GPLX.QTHT.LINQDATA.TRANS_LoaiDuLieu
    {
    }

    public class QTHT_ThamSoHTEntity : NORLELIO.GPLX.QTHT.LINQDATA.QTHT_ThamSoHT
    {
    }

    public class QTHT_Quyen_CNEntity : NORLELIO.GPLX.QTHT.LINQDATA.QTHT_Quyen_CN
    {
    }

    public class QTHT_NhomCNEntity : NORLELIO.GPLX.QTHT.LINQDATA.QTHT_NhomCN
    {
    }

    public class QTHT_NSD_Quyen_CNEntity : NORLELIO.GPLX.QTHT.LINQDATA.QTHT_NSD_Quyen_CN
    {
    }

    public class QTHT_NSD_NhomNSDEntity : NORLELIO.GPLX.QTHT.LINQDATA.QTHT_NSD_NhomNSD
    {
    }

}
