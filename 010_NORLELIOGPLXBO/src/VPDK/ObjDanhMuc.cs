namespace NORLELIO.GPLX.BO.VPDK
{
    // Catalogue rows of the online renewal form, as DangkyCapdoiGplxBO's loaders fill them.

    /// <summary>Đơn vị hành chính</summary>
    public class ObjDVHC
    {
        public string MADV { set; get; }
        public string MA_DVHC { set; get; }
        public string MA_DVQL { set; get; }
        public string TEN_DAY_DU { set; get; }
    }

    /// <summary>Loại hồ sơ</summary>
    public class ObjLoaiHoso
    {
        public string MA_HTCAP { set; get; }
        public int? MA_LOAI_HOSO { set; get; }
        public string NHOM { set; get; }
        public string TEN_LOAI_HOSO { set; get; }
    }

    /// <summary>Hạng GPLX</summary>
    public class ObjHang
    {
        public string MA_HANG { set; get; }
        public string TEN_HANG { set; get; }
    }

    /// <summary>Quốc tịch</summary>
    public class ObjQuocTich
    {
        public string MA_QUOC_TICH { set; get; }
        public string TEN_QUOC_TICH_VN { set; get; }
        public string TEN_QUOC_TICH_EN { set; get; }
    }

    /// <summary>Giấy tờ theo loại hồ sơ và hạng GPLX</summary>
    public class ObjGiayTo
    {
        public int? MaGT { set; get; }
        public int? MaLoaiHS { set; get; }
        public string MaHangGPLX { set; get; }
        public string TenGT { set; get; }
    }
}
