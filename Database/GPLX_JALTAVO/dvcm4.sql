-- GPLX_JALTAVO: what the DVCM4 client (002 Lormetec.Gplx.Dvcm4) reads and writes when it downloads
-- level-4 online applications (renewal/exchange and new licence), pushes their status and uploads exam
-- results: the link table Dvcc4Hoso and the catalogues its DataContext maps (DM_DVHC, DM_LoaiHSo).
-- NguoiLX and NguoiLX_HoSo are the shared person and dossier tables (as in tracuu_so.sql) with the
-- columns the DVCM4 download also fills: SO_CMND_CU, MaDK2, HosoDvcc4 and IN_GPLX. KySH is in
-- tracuu_so.sql. (This file runs first in the folder, so these two definitions are the ones created.)

CREATE TABLE [dbo].[NguoiLX] (
    [MaDK] VarChar(25) NOT NULL,
    [DonViNhanHSo] VarChar(6) NULL,
    [HoDemNLX] NVarChar(30) NULL,
    [TenNLX] NVarChar(20) NULL,
    [HoVaTen] NVarChar(50) NULL,
    [MaQuocTich] VarChar(3) NULL,
    [NgaySinh] VarChar(8) NULL,
    [NoiTT] NVarChar(50) NULL,
    [NoiTT_MaDVHC] VarChar(5) NULL,
    [NoiTT_MaDVQL] VarChar(5) NULL,
    [NoiCT] NVarChar(50) NULL,
    [NoiCT_MaDVHC] VarChar(5) NULL,
    [NoiCT_MaDVQL] VarChar(5) NULL,
    [SoCMT] VarChar(20) NULL,
    [NgayCapCMT] DateTime NULL,
    [NoiCapCMT] NVarChar(50) NULL,
    [GhiChu] NVarChar(255) NULL,
    [TrangThai] Bit NULL,
    [NguoiTao] NVarChar(30) NULL,
    [NguoiSua] NVarChar(30) NULL,
    [NgayTao] DateTime NULL,
    [NgaySua] DateTime NULL,
    [GioiTinh] Char(1) NULL,
    [HoVaTenIn] NVarChar(25) NULL,
    [SO_CMND_CU] VarChar(20) NULL,
    [MaDK2] VarChar(25) NULL,
    [HosoDvcc4] Int NULL,
    CONSTRAINT [PK_NguoiLX] PRIMARY KEY ([MaDK])
);
GO

CREATE TABLE [dbo].[NguoiLX_HoSo] (
    [MaDK] VarChar(25) NOT NULL,
    [SoHoSo] VarChar(18) NULL,
    [MaCSDT] VarChar(6) NULL,
    [MaJaltaVo] VarChar(6) NULL,
    [MaDVNhanHSo] VarChar(6) NULL,
    [NgayNhanHSo] DateTime NULL,
    [NguoiNhanHSo] NVarChar(50) NULL,
    [NgayHenTra] DateTime NULL,
    [MaLoaiHs] Int NULL,
    [TT_XuLy] VarChar(2) NULL,
    [DuongDanAnh] NVarChar(255) NULL,
    [ChatLuongAnh] Int NULL,
    [NgayThuNhanAnh] DateTime NULL,
    [NguoiThuNhanAnh] NVarChar(50) NULL,
    [SoGPLXDaCo] VarChar(100) NULL,
    [HangGPLXDaCo] VarChar(100) NULL,
    [DonViCapGPLXDaCo] VarChar(100) NULL,
    [NoiCapGPLXDaCo] NVarChar(500) NULL,
    [NgayCapGPLXDaCo] VarChar(100) NULL,
    [NgayHHGPLXDaCo] VarChar(100) NULL,
    [NgayTTGPLXDaCo] VarChar(100) NULL,
    [DonViHocLX] VarChar(6) NULL,
    [NamHocLX] Int NULL,
    [HangGPLX] VarChar(3) NULL,
    [SoNamLX] Int NULL,
    [SoKmLXAnToan] Int NULL,
    [GiayCNSK] Bit NULL,
    [LyDoCapDoi] NVarChar(50) NULL,
    [MucDichCapDoi] NVarChar(50) NULL,
    [NoiDungSH] Int NULL,
    [MaKhoaHoc] VarChar(13) NULL,
    [HangDaoTao] VarChar(20) NULL,
    [SoGiayCNTN] NVarChar(20) NULL,
    [SoCCN] NVarChar(20) NULL,
    [MaBC1] VarChar(18) NULL,
    [BC1_TuoiTS] Bit NULL,
    [BC1_ThamNien] Bit NULL,
    [MaBC2] VarChar(13) NULL,
    [KetQuaBC2] Bit NULL,
    [MaLyDoTCBC2] Int NULL,
    [MaKySH] VarChar(12) NULL,
    [SoBD] VarChar(3) NULL,
    [LanSH] Int NULL,
    [SoQDSH] NVarChar(20) NULL,
    [NgayQDSH] DateTime NULL,
    [KetQua_LyThuyet] Int NULL,
    [NhanXet_LyThuyet] NVarChar(50) NULL,
    [KetQua_Hinh] Int NULL,
    [NhanXet_Hinh] NVarChar(50) NULL,
    [KetQua_Duong] Int NULL,
    [NhanXet_Duong] NVarChar(50) NULL,
    [KetQuaSH] VarChar(2) NULL,
    [SoQDTT] NVarChar(20) NULL,
    [NgayQDTT] DateTime NULL,
    [NguoiKy] NVarChar(50) NULL,
    [GhiChu] NVarChar(255) NULL,
    [NguoiTao] NVarChar(30) NULL,
    [NguoiSua] NVarChar(30) NULL,
    [NgayTao] DateTime NULL,
    [NgaySua] DateTime NULL,
    [SoGPLXTmp] VarChar(20) NULL,
    [NgayKTBC1] DateTime NULL,
    [NguoiKTBC1] NVarChar(50) NULL,
    [NgayKTBC2] DateTime NULL,
    [NguoiKTBC2] NVarChar(50) NULL,
    [MaIn] NVarChar(255) NULL,
    [KetQuaDoiSanhTW] Bit NULL,
    [GhiChuKQDSTW] NVarChar(255) NULL,
    [ChuKy] NVarChar(255) NULL,
    [TrangThai] Bit NULL,
    [MaHTCap] VarChar(5) NULL,
    [IDs] BigInt IDENTITY(1,1) NOT NULL,
    [TT_XuLy_Old] VarChar(2) NULL,
    [KQ_BC1] Bit NULL,
    [KQ_BC1_GhiChu] NVarChar(50) NULL,
    [Transfer_flag] Int NULL,
    [VaoSoCNNSo] NVarChar(150) NULL,
    [NgayVaoSoCNN] DateTime NULL,
    [XepLoaiTotNghiep] NVarChar(150) NULL,
    [NgayCapCCN] DateTime NULL,
    [SoQuyetDinhTN] NVarChar(50) NULL,
    [NgayRaQDTN] DateTime NULL,
    [SoSoTN] NVarChar(50) NULL,
    [NgayVaoSoTN] DateTime NULL,
    [NgayInGiayTN] DateTime NULL,
    [NamcapLandau] VarChar(4) NULL,
    [MaTrichNgang] NVarChar(30) NULL,
    [CoQuanQuanLyGPLX] VarChar(100) NULL,
    [CHON_IN_GPLX] Int NULL,
    [IN_GPLX] Int NULL,
    [MaDK2] VarChar(25) NULL,
    [HosoDvcc4] Int NULL,
    CONSTRAINT [UQ_NguoiLX_HoSo] UNIQUE ([MaDK])
);
GO

-- Application received from the portal: LoaiHosoId 1 new licence, 2 renewal/exchange; ProcessId is the
-- portal status (E_TrangThaiHosoApi) last reported for it.
CREATE TABLE [dbo].[Dvcc4Hoso] (
    [ID] BigInt IDENTITY(1,1) NOT NULL,
    [LoaiHosoId] Int NOT NULL,
    [MaDangKy] VarChar(30) NOT NULL,
    [MaDangKyOld] VarChar(30) NULL,
    [MaDangKyDvc] VarChar(50) NOT NULL,
    [MaHoSoDvc] VarChar(50) NOT NULL,
    [MaKySatHach] VarChar(20) NULL,
    [MaThiSinh] VarChar(20) NULL,
    [DangKyNhanGplx] Int NULL,
    [DiaChi] NVarChar(256) NULL,
    [DiaChiDvhc] VarChar(10) NULL,
    [ProcessId] Int NOT NULL,
    [ProcessUserId] VarChar(30) NOT NULL,
    [ProcessDate] DateTime NOT NULL,
    [CreateUserId] VarChar(30) NOT NULL,
    [CreateDate] DateTime NOT NULL,
    CONSTRAINT [PK_Dvcc4Hoso] PRIMARY KEY ([ID])
);
GO

-- Administrative units (addresses of NguoiLX).
CREATE TABLE [dbo].[DM_DVHC] (
    [MaDvhc] VarChar(5) NOT NULL,
    [MaDVQL] VarChar(5) NOT NULL,
    [TenDVHC] NVarChar(100) NULL,
    CONSTRAINT [PK_DM_DVHC] PRIMARY KEY ([MaDvhc], [MaDVQL])
);
GO

-- Dossier types (NguoiLX_HoSo.MaLoaiHs).
CREATE TABLE [dbo].[DM_LoaiHSo] (
    [MaLoaiHS] Int NOT NULL,
    [TenLoaiHS] NVarChar(100) NULL,
    CONSTRAINT [PK_DM_LoaiHSo] PRIMARY KEY ([MaLoaiHS])
);
GO
