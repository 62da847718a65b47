-- GPLX_CSDT (training-centre database): the training tables of 014's GPLX_CSDTDataContext (CSDT/LINQDATA)
-- and of 001's CsdtDbDataClassesDataContext (CSDT/DAO): courses (KhoaHoc) with their teachers and vehicles
-- (KhoaHoc_GiaoVien) and timetable (LichHoc), teachers (GiaoVien), classrooms (PhongHoc), training
-- vehicles (XeTap), report 1 and report 2 (BaoCaoI, BaoCaoII), exam sessions (KySH), the licences learners
-- hold (NguoiLX_GPLX) and the documents of a dossier (NguoiLXHS_GiayTo). Columns, types, keys and
-- nullability as the [Table] classes map them; where the two contexts map a column differently the table
-- takes the wider form. The procedures over them are in csdt_baocao.sql, csdt_daotao.sql and csdt_hoso.sql.

-- Courses. MaCSDT and MaJaltaVo are unit codes (DM_DonViGTVT.MaDV), VarChar(6) as the VPDK context maps them.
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
    [TrangThai] Bit NOT NULL DEFAULT (1),
    [NguoiTao] NVarChar(30) NULL,
    [NguoiSua] NVarChar(30) NULL,
    [NgayTao] DateTime NOT NULL DEFAULT (GETDATE()),
    [NgaySua] DateTime NOT NULL DEFAULT (GETDATE()),
    CONSTRAINT [PK_KhoaHoc] PRIMARY KEY ([MaKH])
);
GO

-- The teachers (and the vehicle each teaches on) of a course.
CREATE TABLE [dbo].[KhoaHoc_GiaoVien] (
    [MaKH] VarChar(13) NOT NULL,
    [MaGV] VarChar(8) NOT NULL,
    [TenGV] NVarChar(50) NOT NULL,
    [BienSoXe] VarChar(10) NULL,
    [LoaiGV] Char(2) NOT NULL,
    [SoHV] Int NULL,
    [NgayHL] DateTime NULL,
    [NgayHetHL] DateTime NULL,
    [GhiChu] NVarChar(255) NOT NULL DEFAULT (N''),
    [TrangThai] Bit NOT NULL DEFAULT (1),
    [NguoiTao] NVarChar(30) NULL,
    [NguoiSua] NVarChar(30) NULL,
    [NgayTao] DateTime NOT NULL DEFAULT (GETDATE()),
    [NgaySua] DateTime NOT NULL DEFAULT (GETDATE()),
    CONSTRAINT [PK_KhoaHoc_GiaoVien] PRIMARY KEY ([MaKH], [MaGV])
);
GO

-- Timetable of a course: one row per week.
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

-- Teachers of the training centre.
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
    [TrangThai] Bit NOT NULL DEFAULT (1),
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

-- Classrooms.
CREATE TABLE [dbo].[PhongHoc] (
    [MaPH] VarChar(10) NOT NULL,
    [TenPH] NVarChar(100) NOT NULL,
    [DienTich] Int NULL,
    [TrangThietBi] Bit NULL,
    [GhiChu] NVarChar(300) NULL,
    CONSTRAINT [PK_PhongHoc] PRIMARY KEY ([MaPH])
);
GO

-- Training vehicles.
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
    [TrangThai] Bit NOT NULL DEFAULT (1),
    [NguoiTao] NVarChar(30) NULL,
    [NguoiSua] NVarChar(30) NULL,
    [NgayTao] DateTime NOT NULL DEFAULT (GETDATE()),
    [NgaySua] DateTime NOT NULL DEFAULT (GETDATE()),
    [DuongDanAnh] NVarChar(150) NULL,
    CONSTRAINT [PK_XeTap] PRIMARY KEY ([BienSoXe])
);
GO

-- Report 1 (a course's opening report to the department).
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
    [TrangThai] Bit NOT NULL DEFAULT (0),
    [NguoiTao] NVarChar(30) NULL,
    [NguoiSua] NVarChar(30) NULL,
    [NgayTao] DateTime NOT NULL DEFAULT (GETDATE()),
    [NgaySua] DateTime NOT NULL DEFAULT (GETDATE()),
    [SoHSCanhBao] Int NULL,
    CONSTRAINT [PK_BaoCaoI] PRIMARY KEY ([MaBCI])
);
GO

-- Report 2 (the learners a course puts up for the exam). 001's DAO keys it by MaBCII and MaCSDT.
CREATE TABLE [dbo].[BaoCaoII] (
    [MaBCII] VarChar(13) NOT NULL,
    [MaBCI] VarChar(18) NULL,
    [MaCSDT] VarChar(6) NOT NULL,
    [SoBaoCao] NVarChar(20) NULL,
    [NgayBaoCao] DateTime NULL,
    [TongSoThiSinh] Int NULL,
    [GhiChu] NVarChar(255) NULL,
    [TrangThai] Bit NOT NULL DEFAULT (0),
    [NguoiTao] NVarChar(30) NULL,
    [NguoiSua] NVarChar(30) NULL,
    [NgayTao] DateTime NOT NULL DEFAULT (GETDATE()),
    [NgaySua] DateTime NOT NULL DEFAULT (GETDATE()),
    CONSTRAINT [PK_BaoCaoII] PRIMARY KEY ([MaBCII], [MaCSDT])
);
GO

-- Exam sessions (MaKySH VarChar(12) as 001's DAO maps it).
CREATE TABLE [dbo].[KySH] (
    [MaKySH] VarChar(12) NOT NULL,
    [MaTTSH] VarChar(6) NOT NULL,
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
    [NgayTao] DateTime NOT NULL DEFAULT (GETDATE()),
    [NgaySua] DateTime NOT NULL DEFAULT (GETDATE()),
    CONSTRAINT [PK_KySH] PRIMARY KEY ([MaKySH])
);
GO

-- Licences of the learners.
CREATE TABLE [dbo].[NguoiLX_GPLX] (
    [MaDK] VarChar(25) NOT NULL,
    [SoGPLX] VarChar(20) NOT NULL,
    [HangGPLX] VarChar(100) NOT NULL,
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

-- Documents handed in with a dossier.
CREATE TABLE [dbo].[NguoiLXHS_GiayTo] (
    [MaGT] Int NOT NULL,
    [MaDK] VarChar(25) NOT NULL,
    [SoHoSo] VarChar(18) NOT NULL,
    [TenGT] NVarChar(150) NOT NULL,
    [TrangThai] Bit NOT NULL DEFAULT (1),
    CONSTRAINT [PK_NguoiLXHS_GiayTo] PRIMARY KEY ([MaGT], [MaDK])
);
GO

-- Mapped by 001's CsdtDbDataClassesDataContext with no column: a running number.
CREATE TABLE [dbo].[STT] (
    [STT] Int NOT NULL,
    CONSTRAINT [PK_STT] PRIMARY KEY ([STT])
);
GO
