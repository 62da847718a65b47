-- GPLX_TTSH (testing-centre database): catalogues the centre reads, test sessions (KySH) with their
-- candidates (ThiSinh) and per-test results (ThiSinh_KQSH) and the session record sheet (KySH_BBTH) (the send
-- queue the results export fills, TRANS_CLI_HangDoiGui, is 017's: Database/Common). Columns as 019's row classes
-- (src/Entities) and the GPLX_TTSHDataContext procedures declare them.

CREATE TABLE [dbo].[DM_DonViGTVT] (
    [MaDV] VarChar(6) NOT NULL,
    [MaDVQL] VarChar(6) NULL,
    [LoaiDV] VarChar(2) NULL,
    [TenDV] NVarChar(100) NULL,
    [CoQuanQL] NVarChar(100) NULL,
    [LoaiTTSH] Int NULL,
    [CacHangGPLX] VarChar(50) NULL,
    [DienThoai] VarChar(20) NULL,
    [Fax] VarChar(20) NULL,
    [DiaChi] NVarChar(100) NULL,
    [LuuLuongDT] Int NULL,
    [LanhDao] NVarChar(50) NULL,
    [TrangThai] Bit NULL,
    [GhiChu] NVarChar(255) NULL,
    [NguoiTao] NVarChar(30) NULL,
    [NguoiSua] NVarChar(30) NULL,
    [NgayTao] DateTime NULL,
    [NgaySua] DateTime NULL,
    CONSTRAINT [PK_DM_DonViGTVT] PRIMARY KEY ([MaDV])
);
GO

CREATE TABLE [dbo].[DM_DVHC] (
    [MaDvhc] VarChar(5) NOT NULL,
    [MaDVQL] VarChar(5) NOT NULL,
    [TenDvhc] NVarChar(50) NULL,
    [TenNganGon] NVarChar(50) NULL,
    [TenDayDu] NVarChar(100) NULL,
    [LoaiDvhc] VarChar(7) NULL,
    [TrangThai] Bit NULL,
    [MaDV] VarChar(10) NULL,
    [GhiChu] NVarChar(255) NULL,
    [NguoiTao] NVarChar(30) NULL,
    [NguoiSua] NVarChar(30) NULL,
    [NgayTao] DateTime NULL,
    [NgaySua] DateTime NULL,
    CONSTRAINT [PK_DM_DVHC] PRIMARY KEY ([MaDvhc], [MaDVQL])
);
GO

CREATE TABLE [dbo].[DM_HangGPLX] (
    [MaHang] VarChar(3) NOT NULL,
    [TenHang] NVarChar(50) NULL,
    [HanSuDung] Int NULL,
    [MoTaVN] NVarChar(300) NULL,
    [MoTaEN] NVarChar(300) NULL,
    [TrangThai] Bit NULL,
    [GhiChu] NVarChar(255) NULL,
    [NguoiTao] NVarChar(30) NULL,
    [NguoiSua] NVarChar(30) NULL,
    [NgayTao] DateTime NULL,
    [NgaySua] DateTime NULL,
    CONSTRAINT [PK_DM_HangGPLX] PRIMARY KEY ([MaHang])
);
GO

CREATE TABLE [dbo].[DM_NoiDungSH] (
    [MaNoiDungSH] Int NOT NULL,
    [TenNoiDungSH] NVarChar(100) NULL,
    [TrangThai] Bit NULL,
    [GhiChu] NVarChar(255) NULL,
    [NguoiTao] NVarChar(30) NULL,
    [NguoiSua] NVarChar(30) NULL,
    [NgayTao] DateTime NULL,
    [NgaySua] DateTime NULL,
    CONSTRAINT [PK_DM_NoiDungSH] PRIMARY KEY ([MaNoiDungSH])
);
GO

CREATE TABLE [dbo].[DM_QuocTich] (
    [Ma] VarChar(3) NOT NULL,
    [TenEN] NVarChar(200) NULL,
    [TenVN] NVarChar(200) NULL,
    [GhiChu] NVarChar(300) NULL,
    [TrangThai] Bit NULL,
    [NguoiTao] NVarChar(30) NULL,
    [NguoiSua] NVarChar(30) NULL,
    [NgayTao] DateTime NULL,
    [NgaySua] DateTime NULL,
    CONSTRAINT [PK_DM_QuocTich] PRIMARY KEY ([Ma])
);
GO

CREATE TABLE [dbo].[KySH] (
    [MaKySH] VarChar(12) NOT NULL,
    [MaTTSH] VarChar(6) NULL,
    [NgaySH] DateTime NOT NULL,
    [GioSH] Int NULL,
    [SoQD] NVarChar(20) NULL,
    [NgayQD] DateTime NULL,
    [NguoiQD] NVarChar(50) NULL,
    [ChuTich_HDSH] NVarChar(50) NULL,
    [PhoChuTich_HDSH] NVarChar(50) NULL,
    [UV_GD_TTSH] NVarChar(50) NULL,
    [UV_ToTruong] NVarChar(50) NULL,
    [UV_ThuKy] NVarChar(50) NULL,
    [TongSoDK] Int NULL,
    [SoDuSH] Int NULL,
    [SoDat] Int NULL,
    [SoKhongDat] Int NULL,
    [SoVang] Int NULL,
    [SoVangThiHinh] Int NULL,
    [SoVangThiDuong] Int NULL,
    [SoDuSHLanDau] Int NULL,
    [SoDatSHLanDau] Int NULL,
    [TyLeDat] VarChar(10) NULL,
    [SoViPham] NVarChar(100) NULL,
    [SHHaiLan] Int NULL,
    [NX_ThucHien_QuyChe] NVarChar(50) NULL,
    [NX_TrinhDo_CBSH] NVarChar(50) NULL,
    [NX_CoSo_VCKT] NVarChar(50) NULL,
    [NX_DamBao_AnToan] NVarChar(50) NULL,
    [NX_VanDe_Khac] NVarChar(50) NULL,
    [NhanXet] NVarChar(100) NULL,
    [LePhi_LyThuyet] Decimal(18,0) NULL,
    [LePhi_ThiHinh] Decimal(18,0) NULL,
    [LePhi_ThiDuong] Decimal(18,0) NULL,
    [LePhi_CapGPLX] Decimal(18,0) NULL,
    [GhiChu] NVarChar(255) NULL,
    [TrangThai] Int NULL,
    [NguoiTao] NVarChar(30) NULL,
    [NguoiSua] NVarChar(30) NULL,
    [NgayTao] DateTime NOT NULL,
    [NgaySua] DateTime NOT NULL,
    CONSTRAINT [PK_KySH] PRIMARY KEY ([MaKySH])
);
GO

CREATE TABLE [dbo].[KySH_BBTH] (
    [MaKySH] VarChar(12) NOT NULL,
    [HangGPLX] VarChar(3) NOT NULL,
    [NoiDungSH] Int NOT NULL,
    [TongSoDK] Int NULL,
    [TongSoDuSH] Int NULL,
    [TongSoVang] Int NULL,
    [SHLT_TongSo] Int NULL,
    [SHLT_Dat] Int NULL,
    [SHLT_Rot] Int NULL,
    [SHH_TongSo] Int NULL,
    [SHH_Dat] Int NULL,
    [SHH_Rot] Int NULL,
    [SHH_ChuaSH] Int NULL,
    [SHD_TongSo] Int NULL,
    [SHD_Dat] Int NULL,
    [SHD_Rot] Int NULL,
    [SHD_ChuaSH] Int NULL,
    [TongSoDat] Int NULL,
    [GhiChu] NVarChar(255) NULL,
    [NguoiTao] NVarChar(30) NULL,
    [NguoiSua] NVarChar(30) NULL,
    [NgayTao] DateTime NULL,
    [NgaySua] DateTime NULL,
    CONSTRAINT [PK_KySH_BBTH] PRIMARY KEY ([MaKySH], [HangGPLX], [NoiDungSH])
);
GO

CREATE TABLE [dbo].[ThiSinh] (
    [MaKySH] VarChar(12) NOT NULL REFERENCES [dbo].[KySH] ([MaKySH]),
    [SoBaoDanh] VarChar(3) NOT NULL,
    [MaDK] VarChar(25) NOT NULL,
    [SoHoSo] VarChar(18) NOT NULL,
    [MaCSDT] VarChar(100) NULL,
    [MaJaltaVo] VarChar(100) NOT NULL,
    [MaTTSH] VarChar(100) NOT NULL,
    [HoVaTenDem] NVarChar(30) NOT NULL,
    [TenTS] NVarChar(20) NOT NULL,
    [NgaySinh] VarChar(8) NOT NULL,
    [GioiTinh] Char(1) NULL,
    [QuocTich] VarChar(3) NULL,
    [SoCMT] VarChar(20) NULL,
    [NoiCT] NVarChar(50) NOT NULL,
    [NoiCT_MaDVHC] VarChar(5) NOT NULL,
    [NoiCT_MaDVQL] VarChar(5) NOT NULL,
    [GiayCNSK] Bit NULL,
    [HangGPLX] VarChar(3) NOT NULL,
    [HangGPLX_HienCo] VarChar(100) NULL,
    [SoGPLX_HienCo] VarChar(100) NULL,
    [CoQuanQLGPLX_HienCo] VarChar(100) NULL,
    [NgayHH_HienCo] VarChar(100) NULL,
    [NgayTT_HienCo] VarChar(100) NULL,
    [SoNamLX] Int NULL,
    [SoKmLX] Int NULL,
    [SoCCN] NVarChar(20) NULL,
    [SoGiayCNTN] NVarChar(20) NULL,
    [LyDoSH] Int NULL,
    [NoiDungSH] Int NULL,
    [GhiChu] NVarChar(255) NULL,
    [KetQuaSH] VarChar(2) NULL,
    [KetQuaSHLT] Int NULL,
    [NhanXet_LyThuyet] NVarChar(50) NULL,
    [KetQuaSHTH] Int NULL,
    [NhanXet_Hinh] NVarChar(50) NULL,
    [KetQuaSHD] Int NULL,
    [NhanXet_Duong] NVarChar(50) NULL,
    [NguoiTao] NVarChar(30) NULL,
    [NguoiSua] NVarChar(30) NULL,
    [NgayTao] DateTime NOT NULL,
    [NgaySua] DateTime NOT NULL,
    [DuongDanAnh] NVarChar(255) NULL,
    [MaKhoaHoc] VarChar(20) NULL,
    [SoQDSH] NVarChar(20) NULL,
    [NgayQDSH] DateTime NULL,
    [NguoiQDSH] NVarChar(50) NULL,
    [UpdateImage] Bit NULL,
    [ChatLuongAnh] Int NULL,
    [HoVaTen] NVarChar(70) NULL,
    CONSTRAINT [PK_ThiSinh] PRIMARY KEY ([MaKySH], [SoBaoDanh])
);
GO

CREATE TABLE [dbo].[ThiSinh_KQSH] (
    [MaKySH] VarChar(12) NOT NULL,
    [SoBaoDanh] VarChar(3) NOT NULL,
    [LoaiSH] VarChar(1) NOT NULL,
    [NgaySH] DateTime NOT NULL,
    [DiemSH] Int NOT NULL,
    [DiemToiDa] Int NOT NULL,
    [SatHachVien] NVarChar(50) NULL,
    [NhanXetSHV] NVarChar(255) NULL,
    [GhiChu] NVarChar(255) NULL,
    [NguoiTao] NVarChar(30) NULL,
    [NguoiSua] NVarChar(30) NULL,
    [NgayTao] DateTime NOT NULL,
    [NgaySua] DateTime NOT NULL,
    [VangSH] Bit NOT NULL DEFAULT 0,
    [DiemToiThieu] Int NOT NULL DEFAULT 0,
    CONSTRAINT [PK_ThiSinh_KQSH] PRIMARY KEY ([MaKySH], [SoBaoDanh], [LoaiSH])
);
GO
