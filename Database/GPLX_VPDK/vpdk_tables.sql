-- GPLX_VPDK: the tables the registration office's data contexts map and that dal_vpdk.sql / csdt13_vpdk.sql
-- do not create: 014's GPLX_VPDKDataContext (KhoaHoc, KySH, NguoiLX_GPLX, TraGplx, DVCC3_HoSo/DVCC3_GPLX,
-- DM_GiayTo/DM_HTCapGPLX/DM_LoaiDV/DM_NoiDungSH) and 001's VpdkDbDataClassesDataContext,
-- and those its course procedures and 013's frmThuNhanHS (GPLX_CSDTDataContext, run on the office's
-- connection) read: DM_HangDT, DM_MonHoc, DM_HangDT_MonHoc, GiaoVien, KhoaHoc_GiaoVien, XeTap, LichHoc,
-- BaoCaoI, BaoCaoII. Columns as the mappings give them; where two mappings differ the table serves both.

CREATE TABLE [dbo].[KhoaHoc] (
    [MaKH] VarChar(13) NOT NULL,
    [MaCSDT] VarChar(6) NOT NULL,
    [MaJaltaVo] VarChar(6) NOT NULL,
    [TenKH] NVarChar(50) NOT NULL,
    [HangGPLX] VarChar(3) NOT NULL,
    [HangDT] VarChar(20) NULL,
    [SoQD_KhaiGiang] NVarChar(20) NULL,
    [NgayQD_KhaiGiang] DateTime NULL,
    [NgayKG] DateTime NULL,
    [NgayBG] DateTime NULL,
    [MucTieuDT] NVarChar(1000) NULL,
    [NgayThi] DateTime NULL,
    [NgaySH] DateTime NULL,
    [TongSoHV] Int NULL,
    [SoHVTotNghiep] Int NULL,
    [SoHVDuocCapGPLX] Int NULL,
    [ThoiGianDT] Int NULL,
    [SoNgayOnKT] Int NULL,
    [SoNgayThucHoc] Int NULL,
    [SoNgayNghiLe] Int NULL,
    [TongSoNgay] Int NULL,
    [GhiChu] NVarChar(255) NULL,
    [TrangThai] Bit NOT NULL DEFAULT 1,
    [NguoiTao] NVarChar(30) NULL,
    [NguoiSua] NVarChar(30) NULL,
    [NgayTao] DateTime NOT NULL DEFAULT (GETDATE()),
    [NgaySua] DateTime NOT NULL DEFAULT (GETDATE()),
    CONSTRAINT [PK_KhoaHoc] PRIMARY KEY ([MaKH])
);
GO

CREATE TABLE [dbo].[KhoaHoc_GiaoVien] (
    [MaKH] VarChar(13) NOT NULL,
    [MaGV] VarChar(8) NOT NULL,
    [TenGV] NVarChar(50) NOT NULL,
    [BienSoXe] VarChar(10) NULL,
    [LoaiGV] Char(2) NOT NULL,
    [SoHV] Int NULL,
    [NgayHL] DateTime NULL,
    [NgayHetHL] DateTime NULL,
    [GhiChu] NVarChar(255) NOT NULL,
    [TrangThai] Bit NOT NULL,
    [NguoiTao] NVarChar(30) NULL,
    [NguoiSua] NVarChar(30) NULL,
    [NgayTao] DateTime NOT NULL DEFAULT (GETDATE()),
    [NgaySua] DateTime NOT NULL DEFAULT (GETDATE()),
    CONSTRAINT [PK_KhoaHoc_GiaoVien] PRIMARY KEY ([MaKH], [MaGV])
);
GO

CREATE TABLE [dbo].[GiaoVien] (
    [MaGV] VarChar(8) NOT NULL,
    [MaJaltaVo] VarChar(6) NOT NULL,
    [MaCSDT] VarChar(6) NOT NULL,
    [HoTenDem] NVarChar(50) NOT NULL,
    [TenGV] NVarChar(50) NOT NULL,
    [NgaySinh] VarChar(8) NOT NULL,
    [AnhCD] NVarChar(150) NULL,
    [SoCMT] VarChar(20) NOT NULL,
    [NoiCT] NVarChar(50) NULL,
    [NoiCT_MaDVHC] VarChar(5) NULL,
    [NoiCT_MaDVQL] VarChar(5) NULL,
    [GioiTinh] Char(1) NULL,
    [DienThoai] VarChar(50) NULL,
    [HinhThuc_TuyenDung] VarChar(2) NULL,
    [TrinhDo_VanHoa] NVarChar(50) NULL,
    [TrinhDo_ChuyenMon] NVarChar(50) NULL,
    [TrinhDo_SuPham] NVarChar(50) NULL,
    [HangGPLX] VarChar(3) NOT NULL,
    [NgayCapGPLX] DateTime NOT NULL,
    [ThamNien_LaiXe] Int NULL,
    [SoQD_GCN] NVarChar(30) NULL,
    [NgayQD_GCN] DateTime NULL,
    [LoaiHinh_DaoTao] VarChar(2) NULL,
    [GhiChu] NVarChar(255) NULL,
    [TrangThai] Bit NOT NULL,
    [NguoiTao] NVarChar(30) NULL,
    [NguoiSua] NVarChar(30) NULL,
    [NgayTao] DateTime NOT NULL DEFAULT (GETDATE()),
    [NgaySua] DateTime NOT NULL DEFAULT (GETDATE()),
    [CacHangGPLXDuocDT] NVarChar(50) NULL,
    [CauTaoSuaChua] Char(1) NULL,
    [DaoDucLaixe] Char(1) NULL,
    [NghiepVuVanTai] Char(1) NULL,
    [LuatGTDB] Char(1) NULL,
    [KyThuatLaixe] Char(1) NULL,
    CONSTRAINT [PK_GiaoVien] PRIMARY KEY ([MaGV])
);
GO

CREATE TABLE [dbo].[XeTap] (
    [BienSoXe] VarChar(10) NOT NULL,
    [MaJaltaVo] VarChar(6) NOT NULL,
    [MaCSDT] VarChar(6) NOT NULL,
    [SoDK] NVarChar(50) NULL,
    [SoHuu] Bit NOT NULL,
    [NhanHieu] NVarChar(50) NULL,
    [LoaiXe] NVarChar(50) NULL,
    [MacXe] NVarChar(50) NULL,
    [HangXe] NVarChar(50) NULL,
    [MauXe] NVarChar(50) NULL,
    [SoDongCo] VarChar(20) NULL,
    [SoKhung] VarChar(20) NULL,
    [GiayPhepXTL] Bit NULL,
    [SoGPXTL] NVarChar(30) NULL,
    [CoQuanCapGPXTL] NVarChar(50) NULL,
    [NgayCapGPXTL] DateTime NULL,
    [NgayHHGPXTL] DateTime NULL,
    [NamSX] Int NULL,
    [HeThongPP] Bit NULL,
    [NgayCapGCNKD] DateTime NULL,
    [NgayHHGCNKD] DateTime NULL,
    [BaoHiem] Bit NULL,
    [TuyenDuong] NVarChar(50) NULL,
    [ChatLuong] NVarChar(50) NULL,
    [GhiChu] NVarChar(255) NULL,
    [TrangThai] Bit NOT NULL,
    [NguoiTao] NVarChar(30) NULL,
    [NguoiSua] NVarChar(30) NULL,
    [NgayTao] DateTime NOT NULL DEFAULT (GETDATE()),
    [NgaySua] DateTime NOT NULL DEFAULT (GETDATE()),
    [DuongDanAnh] NVarChar(150) NULL,
    CONSTRAINT [PK_XeTap] PRIMARY KEY ([BienSoXe])
);
GO

CREATE TABLE [dbo].[LichHoc] (
    [MaLichHoc] BigInt NOT NULL,
    [MaKH] VarChar(13) NOT NULL,
    [Thang] Int NOT NULL,
    [Tuan] Int NOT NULL,
    [TuNgay] DateTime NOT NULL,
    [DenNgay] DateTime NOT NULL,
    [GiaiDoan] Char(5) NULL,
    [KiemTra] Char(2) NULL,
    [GhiChu] NVarChar(255) NULL,
    CONSTRAINT [PK_LichHoc] PRIMARY KEY ([MaLichHoc])
);
GO

CREATE TABLE [dbo].[BaoCaoI] (
    [MaBCI] VarChar(18) NOT NULL,
    [MaCSDT] VarChar(6) NOT NULL,
    [MaKH] VarChar(13) NOT NULL,
    [SoBaoCao] NVarChar(20) NULL,
    [NgayBaoCao] DateTime NULL,
    [SoGP] NVarChar(20) NULL,
    [NgayCapGP] DateTime NULL,
    [LuuLuongGP] Int NULL,
    [SoHocSinh] Int NULL,
    [NgayKG] DateTime NULL,
    [NgayBG] DateTime NULL,
    [NgayTiepNhan] DateTime NULL,
    [NguoiTiepNhan] NVarChar(50) NULL,
    [ThoiGianTiepNhan] Bit NULL,
    [ThoiGianDaoTao] Bit NULL,
    [LuuLuong] Bit NULL,
    [BoTriHocVienXeTap] Bit NULL,
    [GhiChu] NVarChar(255) NULL,
    [TrangThai] Bit NOT NULL,
    [NguoiTao] NVarChar(30) NULL,
    [NguoiSua] NVarChar(30) NULL,
    [NgayTao] DateTime NOT NULL DEFAULT (GETDATE()),
    [NgaySua] DateTime NOT NULL DEFAULT (GETDATE()),
    [SoHSCanhBao] Int NULL,
    CONSTRAINT [PK_BaoCaoI] PRIMARY KEY ([MaBCI])
);
GO

CREATE TABLE [dbo].[BaoCaoII] (
    [MaBCII] VarChar(13) NOT NULL,
    [MaBCI] VarChar(18) NULL,
    [MaCSDT] VarChar(6) NOT NULL,
    [SoBaoCao] NVarChar(20) NULL,
    [NgayBaoCao] DateTime NULL,
    [TongSoThiSinh] Int NULL,
    [GhiChu] NVarChar(255) NULL,
    [TrangThai] Bit NOT NULL,
    [NguoiTao] NVarChar(30) NULL,
    [NguoiSua] NVarChar(30) NULL,
    [NgayTao] DateTime NOT NULL DEFAULT (GETDATE()),
    [NgaySua] DateTime NOT NULL DEFAULT (GETDATE()),
    CONSTRAINT [PK_BaoCaoII] PRIMARY KEY ([MaBCII])
);
GO

CREATE TABLE [dbo].[DM_HangDT] (
    [MaHangDT] VarChar(20) NOT NULL,
    [TenHangDT] NVarChar(50) NOT NULL,
    [HangGPLX] VarChar(3) NOT NULL,
    [SoVBPL] NVarChar(30) NULL,
    [TuoiHV] Int NULL,
    [ThamNien] Int NULL,
    [KmLXAT] Int NULL,
    [DKSH] NVarChar(255) NULL,
    [MucTieuDT] NVarChar(500) NULL,
    [GhiChu] NVarChar(255) NULL,
    [TrangThai] Bit NOT NULL,
    [NguoiTao] NVarChar(30) NULL,
    [NguoiSua] NVarChar(30) NULL,
    [NgayTao] DateTime NOT NULL DEFAULT (GETDATE()),
    [NgaySua] DateTime NOT NULL DEFAULT (GETDATE()),
    CONSTRAINT [PK_DM_HangDT] PRIMARY KEY ([MaHangDT])
);
GO

CREATE TABLE [dbo].[DM_MonHoc] (
    [MaMH] Int NOT NULL,
    [TenMH] NVarChar(50) NULL,
    [VPPL] NVarChar(50) NULL,
    [GhiChu] NVarChar(255) NULL,
    [TrangThai] Bit NULL,
    [NguoiTao] NVarChar(30) NULL,
    [NguoiSua] NVarChar(30) NULL,
    [NgayTao] DateTime NULL,
    [NgaySua] DateTime NULL,
    CONSTRAINT [PK_DM_MonHoc] PRIMARY KEY ([MaMH])
);
GO

CREATE TABLE [dbo].[DM_HangDT_MonHoc] (
    [MaMH] Int NOT NULL,
    [MaHangDT] VarChar(20) NOT NULL,
    [TenMH] NVarChar(100) NULL,
    [TongSoGio] Int NULL,
    [LyThuyet] Int NULL,
    [ThucHanhHinh] Int NULL,
    [ThucHanhDuong] Int NULL,
    [KiemTra] Int NULL,
    [GhiChu] NVarChar(255) NULL,
    [TrangThai] Bit NULL,
    [NguoiTao] NVarChar(30) NULL,
    [NguoiSua] NVarChar(30) NULL,
    [NgayTao] DateTime NULL,
    [NgaySua] DateTime NULL,
    CONSTRAINT [PK_DM_HangDT_MonHoc] PRIMARY KEY ([MaMH], [MaHangDT])
);
GO

CREATE TABLE [dbo].[DM_GiayTo] (
    [MaGT] Int NOT NULL,
    [TenGT] NVarChar(150) NULL,
    [SoVBPL] NVarChar(50) NULL,
    [GhiChu] NVarChar(255) NULL,
    [TrangThai] Bit NULL,
    [NguoiTao] NVarChar(30) NULL,
    [NguoiSua] NVarChar(30) NULL,
    [NgayTao] DateTime NULL,
    [NgaySua] DateTime NULL,
    CONSTRAINT [PK_DM_GiayTo] PRIMARY KEY ([MaGT])
);
GO

CREATE TABLE [dbo].[DM_HTCapGPLX] (
    [MaHTCap] VarChar(5) NOT NULL,
    [TenHTCap] NVarChar(70) NULL,
    [GhiChu] NVarChar(255) NULL,
    [TrangThai] Bit NULL,
    [NguoiTao] NVarChar(30) NULL,
    [NguoiSua] NVarChar(30) NULL,
    [NgayTao] DateTime NULL,
    [NgaySua] DateTime NULL,
    CONSTRAINT [PK_DM_HTCapGPLX] PRIMARY KEY ([MaHTCap])
);
GO

CREATE TABLE [dbo].[DM_LoaiDV] (
    [MaLoaiDV] VarChar(4) NOT NULL,
    [TenLoaiDV] NVarChar(50) NULL,
    [LoaiDV] VarChar(10) NULL,
    [GhiChu] NVarChar(255) NULL,
    [TrangThai] Bit NULL,
    [NguoiTao] NVarChar(30) NULL,
    [NguoiSua] NVarChar(30) NULL,
    [NgayTao] DateTime NULL,
    [NgaySua] DateTime NULL,
    CONSTRAINT [PK_DM_LoaiDV] PRIMARY KEY ([MaLoaiDV])
);
GO

CREATE TABLE [dbo].[DM_NoiDungSH] (
    [MaNoiDungSH] Int NOT NULL,
    [TenNoiDungSH] NVarChar(100) NULL,
    [GhiChu] NVarChar(255) NULL,
    [TrangThai] Bit NULL,
    [NguoiTao] NVarChar(30) NULL,
    [NguoiSua] NVarChar(30) NULL,
    [NgayTao] DateTime NULL,
    [NgaySua] DateTime NULL,
    CONSTRAINT [PK_DM_NoiDungSH] PRIMARY KEY ([MaNoiDungSH])
);
GO

CREATE TABLE [dbo].[KySH] (
    [MaKySH] VarChar(12) NOT NULL,
    [MaTTSH] VarChar(6) NULL,
    [NgaySH] DateTime NULL,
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
    [TyLeDat] Int NULL,
    [SoViPham] NVarChar(100) NULL,
    [SHHaiLan] Int NULL,
    [NX_ThucHien_QuyChe] NVarChar(50) NULL,
    [NX_TrinhDo_CBSH] NVarChar(50) NULL,
    [NX_CoSo_VCKT] NVarChar(50) NULL,
    [NX_DamBao_AnToan] NVarChar(50) NULL,
    [NX_VanDe_Khac] NVarChar(50) NULL,
    [NhanXet] NVarChar(100) NULL,
    [LePhi_LyThuyet] Int NULL,
    [LePhi_ThiHinh] Int NULL,
    [LePhi_ThiDuong] Int NULL,
    [LePhi_CapGPLX] Int NULL,
    [GhiChu] NVarChar(255) NULL,
    [TrangThai] Int NULL,
    [NguoiTao] NVarChar(30) NULL,
    [NguoiSua] NVarChar(30) NULL,
    [NgayTao] DateTime NULL,
    [NgaySua] DateTime NULL,
    CONSTRAINT [PK_KySH] PRIMARY KEY ([MaKySH])
);
GO

CREATE TABLE [dbo].[NguoiLX_GPLX] (
    [MaDK] VarChar(25) NOT NULL,
    [SoGPLX] VarChar(20) NOT NULL,
    [HangGPLX] VarChar(3) NOT NULL,
    [SoHoSo] VarChar(18) NULL,
    [SoGPLXCu] VarChar(20) NULL,
    [NoiCapGPLX] VarChar(6) NOT NULL,
    [NgayCapGPLX] DateTime NOT NULL,
    [CoQuanQLGPLX] VarChar(6) NOT NULL,
    [NgayHHGPLX] DateTime NULL,
    [NgayTTGPLX] DateTime NOT NULL,
    [MoTaVN] NVarChar(255) NOT NULL,
    [MoTaEN] NVarChar(255) NOT NULL,
    [NguoiKy] NVarChar(255) NULL,
    [MaHTCap] VarChar(5) NOT NULL,
    [NoiHocGPLX] VarChar(6) NOT NULL,
    [NamHocGPLX] Int NOT NULL,
    [DuongDanAnh] NVarChar(255) NULL,
    [HoTenDem] NVarChar(50) NOT NULL,
    [TenNLX] NVarChar(20) NOT NULL,
    [HoVaTen] NVarChar(70) NOT NULL,
    [NgaySinh] VarChar(8) NOT NULL,
    [MaQuocTich] VarChar(3) NOT NULL,
    [NoiCT] NVarChar(50) NULL,
    [NoiCT_MaDVHC] VarChar(5) NULL,
    [NoiCT_MaDVQL] VarChar(5) NULL,
    [SoCMT] VarChar(20) NOT NULL,
    [SoSeri] VarChar(20) NULL,
    [NoiIn] NVarChar(50) NULL,
    [NgayIn] DateTime NULL,
    [NgayTra] DateTime NULL,
    [NguoiTra] NVarChar(50) NULL,
    [NoiTra] NVarChar(50) NULL,
    [GhiChu] NVarChar(255) NULL,
    [NguoiTao] NVarChar(30) NULL,
    [NguoiSua] NVarChar(30) NULL,
    [NgayTao] DateTime NOT NULL DEFAULT (GETDATE()),
    [NgaySua] DateTime NOT NULL DEFAULT (GETDATE()),
    [TrangThai] Bit NULL,
    [GioiTinh] Char(1) NOT NULL,
    [NgayTT_A1] DateTime NULL,
    [NgayTT_A2] DateTime NULL,
    [NgayTT_A3] DateTime NULL,
    [NgayTT_A4] DateTime NULL,
    [NgayTT_B1] DateTime NULL,
    [NgayTT_B2] DateTime NULL,
    [NgayTT_C] DateTime NULL,
    [NgayTT_D] DateTime NULL,
    [NgayTT_E] DateTime NULL,
    [NgayTT_F] DateTime NULL,
    [NgayTT_FB2] DateTime NULL,
    [NgayTT_FC] DateTime NULL,
    [NgayTT_FD] DateTime NULL,
    [NgayTT_FE] DateTime NULL,
    CONSTRAINT [PK_NguoiLX_GPLX] PRIMARY KEY ([MaDK])
);
GO

-- Licences handed back to their holders (PM4 "Trả GPLX").
CREATE TABLE [dbo].[TraGplx] (
    [MaDK] VarChar(25) NOT NULL,
    [HoVaTen] NVarChar(70) NULL,
    [HaVaTenIn] NVarChar(50) NULL,
    [NgaySinh] VarChar(8) NULL,
    [GioiTinh] Char(1) NOT NULL,
    [SoCMT] VarChar(20) NULL,
    [MaQuocTich] VarChar(3) NULL,
    [NoiCT] NVarChar(50) NULL,
    [NoiCT_MaDVHC] VarChar(5) NULL,
    [NoiCT_MaDVQL] VarChar(5) NULL,
    [SoGplx] VarChar(20) NULL,
    [SoSeri] VarChar(20) NULL,
    [HangGplx] VarChar(100) NULL,
    [NgayInGplx] DateTime NULL,
    [NgayCapGplx] DateTime NULL,
    [NgayHHGplx] VarChar(8) NULL,
    [NgayTTGplx] VarChar(8) NULL,
    [NgayTraGplx] DateTime NULL,
    [NguoiTraGplx] NVarChar(50) NULL,
    [NguoiTao] NVarChar(30) NULL,
    [NgayTao] DateTime NOT NULL DEFAULT (GETDATE()),
    [NguoiSua] NVarChar(30) NULL,
    [NgaySua] DateTime NOT NULL DEFAULT (GETDATE()),
    [TransferFlag] Int NOT NULL DEFAULT 0,
    [GplxInfoId] VarChar(50) NULL,
    CONSTRAINT [PK_TraGplx] PRIMARY KEY ([MaDK])
);
GO

-- A renewal registered on the DVCC3 portal as the office keeps it (ucTimKiemHS fills the intake dialog
-- from it through MaDK_DVCC3), and the licences it names.
CREATE TABLE [dbo].[DVCC3_HoSo] (
    [MaDK] VarChar(25) NOT NULL,
    [MaDK_Core] VarChar(25) NULL,
    [GioiTinh] VarChar(2) NULL,
    [HoVaTen] NVarChar(70) NULL,
    [HoVaTenIn] NVarChar(50) NULL,
    [HoDemNLX] NVarChar(30) NULL,
    [TenNLX] NVarChar(20) NULL,
    [MaQuocTich] VarChar(3) NULL,
    [SoCMT] VarChar(20) NULL,
    [NgayCapCMT] DateTime NULL,
    [NoiCapCMT] NVarChar(50) NULL,
    [NgaySinh] VarChar(8) NULL,
    [NoiTT] NVarChar(50) NULL,
    [NoiTT_MaDVHC] VarChar(5) NULL,
    [NoiTT_MaDVQL] VarChar(5) NULL,
    [NoiCT] NVarChar(50) NULL,
    [NoiCT_MaDVHC] VarChar(5) NULL,
    [NoiCT_MaDVQL] VarChar(5) NULL,
    [MaLoaiHs] VarChar(10) NULL,
    [SoGPLXDaCo] VarChar(150) NULL,
    [HangGPLXDaCo] VarChar(150) NULL,
    [NgayCapGPLXDaCo] VarChar(150) NULL,
    [NgayHHGPLXDaCo] VarChar(150) NULL,
    [NgayTTGPLXDaCo] VarChar(150) NULL,
    [NoiCapGPLXDaCo] NVarChar(500) NULL,
    [QUOCTE_NOI_SINH] NVarChar(50) NULL,
    [SO_SERI] VarChar(20) NULL,
    [BUUCHINH_TEN] NVarChar(100) NULL,
    [BUUCHINH_DIENTHOAI] VarChar(20) NULL,
    [BUUCHINH_DIACHI] NVarChar(100) NULL,
    [BUUCHINH_DIACHI_CODE] VarChar(20) NULL,
    [QUOC_TE] VarChar(2) NULL,
    CONSTRAINT [PK_DVCC3_HoSo] PRIMARY KEY ([MaDK])
);
GO

CREATE TABLE [dbo].[DVCC3_GPLX] (
    [MaDK] VarChar(25) NOT NULL,
    [SoGPLXDaCo] VarChar(20) NULL,
    [HangGPLXDaCo] VarChar(10) NULL,
    [NoiCapGPLXDaCo] NVarChar(100) NULL,
    [NgayCapGPLXDaCo] VarChar(8) NULL,
    [NgayTTGPLXDaCo] VarChar(8) NULL,
    [NgayHHGPLXDaCo] VarChar(8) NULL
);
GO
