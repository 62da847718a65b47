-- GPLX_JALTAVO: the tables of 014's JALTAVO DataContext (training reports, courses, session plans and
-- examiners, print templates and hand-overs) and of its Talvovik context (KySH_DonVi), columns, types
-- and keys as their [Column] mappings give them; NgayTao/NgaySua default to the time of writing. The
-- procedures over them are in jalb_*.sql and the other scripts of this folder.

-- A school's report 1 (course opening) as the licence office receives it (PM5 training management).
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
    [TrangThai] Int NOT NULL,
    [NguoiTao] NVarChar(30) NULL,
    [NguoiSua] NVarChar(30) NULL,
    [NgayTao] DateTime NOT NULL DEFAULT (GETDATE()),
    [NgaySua] DateTime NOT NULL DEFAULT (GETDATE()),
    [SoHSCanhBao] Int NULL,
    [NguoiGui] NVarChar(50) NULL,
    [NgayGui] DateTime NULL,
    CONSTRAINT [PK_BaoCaoI] PRIMARY KEY ([MaBCI], [MaCSDT])
);
GO

-- A school's report 2 (the course's candidates put forward for the exam).
CREATE TABLE [dbo].[BaoCaoII] (
    [MaBCII] VarChar(13) NOT NULL,
    [MaCSDT] VarChar(6) NOT NULL,
    [MaBCI] VarChar(18) NULL,
    [SoBaoCao] NVarChar(20) NULL,
    [NgayBaoCao] DateTime NULL,
    [TongSoThiSinh] Int NULL,
    [GhiChu] NVarChar(255) NULL,
    [TrangThai] Int NOT NULL,
    [NguoiTao] NVarChar(30) NULL,
    [NguoiSua] NVarChar(30) NULL,
    [NgayTao] DateTime NOT NULL DEFAULT (GETDATE()),
    [NgaySua] DateTime NOT NULL DEFAULT (GETDATE()),
    [TT_Xuly] Int NULL,
    CONSTRAINT [PK_BaoCaoII] PRIMARY KEY ([MaBCII], [MaCSDT])
);
GO

-- The record of the office's check of a school's exam dossiers, with its counts.
CREATE TABLE [dbo].[BBKTHSo] (
    [MaBB] VarChar(11) NOT NULL,
    [MaCSDT] VarChar(6) NOT NULL,
    [NgayKiemTra] DateTime NOT NULL,
    [GioKiemTra] VarChar(10) NOT NULL,
    [ChuyenVien] NVarChar(50) NOT NULL,
    [DaiDienCSDT] NVarChar(50) NOT NULL,
    [SoHSoXinSH] Int NOT NULL,
    [SoHSoHopLe] Int NULL,
    [SoHSoThiMoi] Int NULL,
    [SoHSoThiLaiVang] Int NULL,
    [SoHSoKhongHopLe] Int NULL,
    [NgaySH] DateTime NULL,
    [GioSH] VarChar(10) NULL,
    [NgayTraGPLX] DateTime NULL,
    CONSTRAINT [PK_BBKTHSo] PRIMARY KEY ([MaBB])
);
GO

-- The courses and classes a check record found in order.
CREATE TABLE [dbo].[BBKTHSo_HopLe] (
    [MaBB] VarChar(11) NOT NULL,
    [MaKH] VarChar(13) NOT NULL,
    [MaHangBang] VarChar(3) NOT NULL,
    CONSTRAINT [PK_BBKTHSo_HopLe] PRIMARY KEY ([MaBB], [MaKH], [MaHangBang])
);
GO

-- The refusal reasons a check record gave per class.
CREATE TABLE [dbo].[BBKTHSo_KHopLe] (
    [MaBB] VarChar(11) NOT NULL,
    [MaLyDoTCBC2] Int NOT NULL,
    [MaHangBang] VarChar(3) NOT NULL,
    CONSTRAINT [PK_BBKTHSo_KHopLe] PRIMARY KEY ([MaBB], [MaLyDoTCBC2], [MaHangBang])
);
GO

-- Report-2 lines that failed the check (read back to the school).
CREATE TABLE [dbo].[BCII_Invalid] (
    [Ids] BigInt NOT NULL IDENTITY(1,1) NOT NULL,
    [MaDK] VarChar(25) NOT NULL,
    [SoHoSo] VarChar(5) NOT NULL,
    [MaBCII] VarChar(13) NOT NULL,
    [SoTT] NChar(10) NULL,
    [HoDemNLX] NVarChar(30) NULL,
    [TenNLX] NVarChar(20) NULL,
    [HoVaTen] NVarChar(50) NULL,
    [NgaySinh] VarChar(8) NULL,
    [NoiCT] NVarChar(50) NULL,
    [NoiCT_MaDVHC] VarChar(5) NULL,
    [NoiCT_MaDVQL] VarChar(5) NULL,
    [SoCMT] VarChar(20) NULL,
    [SoGPLXDaCo] VarChar(20) NULL,
    [HangGPLXDaCo] VarChar(3) NULL,
    [NamHocLX] Int NULL,
    [SoNamLX] Int NULL,
    [SoKmLXAnToan] Int NULL,
    [GiayCNSK] Bit NULL,
    [SoGiayCNTN] NVarChar(20) NULL,
    [SoCCN] NVarChar(20) NULL,
    [GhiChu] NVarChar(255) NULL,
    [TT_XuLy] VarChar(2) NULL,
    CONSTRAINT [PK_BCII_Invalid] PRIMARY KEY ([Ids])
);
GO

-- Report-2 candidates that passed the check.
CREATE TABLE [dbo].[BCII_Valid] (
    [MaDK] VarChar(25) NOT NULL,
    [MaBCII] VarChar(13) NOT NULL,
    [MaCSDT] VarChar(6) NOT NULL,
    [HoVaTen] NVarChar(50) NULL,
    [HoVaTenIn] NVarChar(25) NULL,
    [GioiTinh] Char(1) NULL,
    [NgaySinh] VarChar(8) NULL,
    [DuongDanAnh] NVarChar(255) NULL,
    [MaQuocTich] VarChar(3) NULL,
    [SoCMT] VarChar(20) NULL,
    [NoiCT] NVarChar(50) NULL,
    [NoiCT_MaDVHC] VarChar(5) NULL,
    [NoiCT_MaDVQL] VarChar(5) NULL,
    [MaKhoaHoc] VarChar(13) NULL,
    [MaBC1] VarChar(18) NULL,
    [NoiDungSH] Int NULL,
    [NgayKTBC2] DateTime NULL,
    [NguoiKTBC2] NVarChar(50) NULL,
    [MaLyDoTCBC2] Int NULL,
    CONSTRAINT [PK_BCII_Valid] PRIMARY KEY ([MaDK], [MaBCII], [MaCSDT])
);
GO

-- Catalogue of examiners' roles in a session (the planning screen's examiner list).
CREATE TABLE [dbo].[DM_ChucVuSHV] (
    [MaChucVu] Int NOT NULL IDENTITY(1,1) NOT NULL,
    [TenChucVu] NVarChar(50) NOT NULL,
    [GhiChu] NVarChar(255) NULL,
    [TrangThai] Bit NOT NULL,
    [NguoiTao] NVarChar(30) NULL,
    [NguoiSua] NVarChar(30) NULL,
    [NgayTao] DateTime NOT NULL DEFAULT (GETDATE()),
    [NgaySua] DateTime NOT NULL DEFAULT (GETDATE()),
    CONSTRAINT [PK_DM_ChucVuSHV] PRIMARY KEY ([MaChucVu])
);
GO

-- A school's driving instructors.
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
    CONSTRAINT [PK_GiaoVien] PRIMARY KEY ([MaGV])
);
GO

-- Print lists of licences (PM6) and their candidates.
CREATE TABLE [dbo].[InDanhSachGPLX] (
    [IDDanhsach] Int NOT NULL IDENTITY(1,1) NOT NULL,
    [MaDanhsach] NChar(10) NULL,
    [TenDanhsach] NVarChar(100) NULL,
    [Ngaytao] DateTime NULL,
    [Nguoinhap] NVarChar(50) NULL,
    [TrangThai] VarChar(2) NULL,
    CONSTRAINT [PK_InDanhSachGPLX] PRIMARY KEY ([IDDanhsach])
);
GO

CREATE TABLE [dbo].[InDanhSachGPLXChild] (
    [ID] Int NOT NULL IDENTITY(1,1) NOT NULL,
    [IDDanhsach] Int NULL,
    [MaThisinh] VarChar(12) NULL,
    CONSTRAINT [PK_InDanhSachGPLXChild] PRIMARY KEY ([ID])
);
GO

-- Hand-over of printed licences (PM6 distribution) and the hand-overs it groups.
CREATE TABLE [dbo].[InPhanPhoiGPLX] (
    [MaPhanPhoi] NVarChar(10) NOT NULL,
    [TenPhanPhoi] NVarChar(100) NULL,
    [NguoiBanGiao] NVarChar(50) NULL,
    [BoPhanBanGiao] NVarChar(80) NULL,
    [NguoiNhan] NVarChar(50) NULL,
    [BoPhanNhan] NVarChar(80) NULL,
    [SoLuong] Int NULL,
    [DaiSoGPLX] NVarChar(50) NULL,
    [NgayChuyen] DateTime NULL,
    [TrangThai] VarChar(2) NULL,
    [TrangThai_InBienNhan] Bit NULL,
    [TrangThai_XuatXML] Bit NULL,
    [GhiChu] NVarChar(500) NULL,
    CONSTRAINT [PK_InPhanPhoiGPLX] PRIMARY KEY ([MaPhanPhoi])
);
GO

CREATE TABLE [dbo].[InPhanPhoiGPLXChild] (
    [ID] Int NOT NULL IDENTITY(1,1) NOT NULL,
    [MaPhanPhoi] NVarChar(10) NULL,
    [MaPhanPhoiChild] NVarChar(10) NULL,
    CONSTRAINT [PK_InPhanPhoiGPLXChild] PRIMARY KEY ([ID])
);
GO

-- The print fields of a licence card template (font, position ...), and the templates.
CREATE TABLE [dbo].[InThamSoMauGPLX] (
    [MaThamSo] NChar(10) NOT NULL,
    [MaMau] NChar(10) NULL,
    [TenThamSo] NVarChar(500) NULL,
    [FontChu] NVarChar(50) NULL,
    [KieuChu] NVarChar(50) NULL,
    [LoaiMauChu] NVarChar(50) NULL,
    [CoChu] Int NULL,
    [ViTri] NVarChar(50) NULL,
    [DiemBatDau] NVarChar(50) NULL,
    [KieuVe] NVarChar(10) NULL,
    [CanLe] NVarChar(10) NULL,
    [UseFlag] Int NULL,
    [NguoiTao] NVarChar(500) NULL,
    [NguoiSua] NVarChar(500) NULL,
    [NgayTao] DateTime NULL,
    [NgaySua] DateTime NULL,
    [STT] Int NULL,
    [GhiChu] NVarChar(500) NULL,
    CONSTRAINT [PK_InThamSoMauGPLX] PRIMARY KEY ([MaThamSo])
);
GO

CREATE TABLE [dbo].[InThongTinMauGPLX] (
    [MaMau] NChar(10) NOT NULL,
    [TenMau] NVarChar(500) NULL,
    [NgayKy] DateTime NULL,
    [NgayHieuLuc] DateTime NULL,
    [KichThuoc] NVarChar(50) NULL,
    [UseFlag] Int NULL,
    [Ghichu] NVarChar(500) NULL,
    CONSTRAINT [PK_InThongTinMauGPLX] PRIMARY KEY ([MaMau])
);
GO

-- Print log of licence codes.
CREATE TABLE [dbo].[InTinhHinhGPLX] (
    [IDTinhHinhIn] Int NOT NULL IDENTITY(1,1) NOT NULL,
    [ma] VarChar(12) NULL,
    [NgayIn] DateTime NULL,
    [TrangThai] Bit NULL,
    CONSTRAINT [PK_InTinhHinhGPLX] PRIMARY KEY ([IDTinhHinhIn])
);
GO

-- The examiners assigned to a session plan, with their role.
CREATE TABLE [dbo].[KeHoachSH_SHV] (
    [MaKHSH] VarChar(19) NOT NULL,
    [MaSHV] VarChar(5) NOT NULL,
    [MaChucVuSHV] Int NULL,
    [NhiemVuSHV] NVarChar(50) NULL,
    CONSTRAINT [PK_KeHoachSH_SHV] PRIMARY KEY ([MaKHSH], [MaSHV])
);
GO

-- A school's training courses, their teachers (KhoaHoc_GiaoVien) and timetable (LichHoc).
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
    [TrangThai] Bit NOT NULL,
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

-- A candidate's score per exam part (LoaiSH) in a session, by candidate number.
CREATE TABLE [dbo].[NguoiLXHS_KQSH] (
    [MaKySH] VarChar(10) NOT NULL,
    [SoBaoDanh] VarChar(3) NOT NULL,
    [LoaiSH] VarChar(1) NOT NULL,
    [NgaySH] DateTime NOT NULL,
    [DiemSH] Int NOT NULL,
    [DiemToiDa] Int NOT NULL,
    [SatHachVien] NVarChar(50) NOT NULL,
    [NhanXetSHV] NVarChar(255) NULL,
    [GhiChu] NVarChar(255) NULL,
    [NguoiTao] NVarChar(30) NULL,
    [NguoiSua] NVarChar(30) NULL,
    [NgayTao] DateTime NOT NULL DEFAULT (GETDATE()),
    [NgaySua] DateTime NOT NULL DEFAULT (GETDATE()),
    [VangSH] Bit NOT NULL DEFAULT (0),
    [DiemToiThieu] Int NOT NULL DEFAULT (0),
    CONSTRAINT [PK_NguoiLXHS_KQSH] PRIMARY KEY ([MaKySH], [SoBaoDanh], [LoaiSH])
);
GO

-- The examiners (sát hạch viên).
CREATE TABLE [dbo].[SatHachVien] (
    [MaSHV] VarChar(5) NOT NULL,
    [HoTen] NVarChar(50) NOT NULL,
    [NgaySinh] DateTime NULL,
    [SoCMT] VarChar(20) NULL,
    [GhiChu] NVarChar(255) NULL,
    [TrangThai] Bit NOT NULL,
    [NguoiTao] NVarChar(30) NULL,
    [NguoiSua] NVarChar(30) NULL,
    [NgayTao] DateTime NOT NULL DEFAULT (GETDATE()),
    [NgaySua] DateTime NOT NULL DEFAULT (GETDATE()),
    [ChucVu] NVarChar(50) NULL,
    CONSTRAINT [PK_SatHachVien] PRIMARY KEY ([MaSHV])
);
GO

-- Licence numbers handed out by the office, with the application they went to.
CREATE TABLE [dbo].[SoGPLXQuanLy] (
    [SoGPLX] VarChar(12) NOT NULL,
    [MaDK] VarChar(25) NOT NULL,
    [SoHS] VarChar(5) NOT NULL,
    [GhiChu] NVarChar(150) NULL,
    [NguoiTao] NVarChar(50) NULL,
    [NgayTao] DateTime NULL,
    CONSTRAINT [PK_SoGPLXQuanLy] PRIMARY KEY ([SoGPLX])
);
GO

-- A school's training vehicles.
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

-- The units (exam centres) a Hà Nội session is split into, with their decisions (014 Talvovik).
CREATE TABLE [dbo].[KySH_DonVi] (
    [MaKySH] VarChar(12) NOT NULL,
    [MaDonviSH] VarChar(10) NOT NULL,
    [SoluongThisinh] Int NULL,
    [SoQDSH] NVarChar(50) NULL,
    [NgayQDSH] DateTime NULL,
    [SoQDTT] NVarChar(50) NULL,
    [NgayQDTT] DateTime NULL,
    [GhiChu] NVarChar(500) NULL,
    [TT_Xuly] Int NULL,
    [NgayTao] DateTime NULL,
    [NguoiTao] NVarChar(50) NULL,
    [NgaySua] DateTime NULL,
    [NguoiSua] NVarChar(50) NULL,
    CONSTRAINT [PK_KySH_DonVi] PRIMARY KEY ([MaKySH], [MaDonviSH])
);
GO

-- The session report per class and exam part (biên bản tổng hợp), as the exam centre's results give it.
CREATE TABLE [dbo].[KySH_BBTH] (
    [MaKySH] VarChar(12) NOT NULL,
    [HangGPLX] VarChar(3) NOT NULL,
    [NoiDungSH] Int NOT NULL,
    [TongSoDK] Int NOT NULL,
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
    [NgayTao] DateTime NOT NULL DEFAULT (GETDATE()),
    [NgaySua] DateTime NOT NULL DEFAULT (GETDATE()),
    CONSTRAINT [PK_KySH_BBTH] PRIMARY KEY ([MaKySH], [HangGPLX], [NoiDungSH])
);
GO

-- The papers an application came with (MaGT: DM_GiayTo).
CREATE TABLE [dbo].[NguoiLXHS_GiayTo] (
    [MaGT] Int NOT NULL,
    [MaDK] VarChar(25) NOT NULL,
    [SoHoSo] VarChar(18) NOT NULL,
    [TenGT] NVarChar(150) NOT NULL,
    [TrangThai] Bit NOT NULL DEFAULT (1),
    [MaDK2] VarChar(25) NULL,
    CONSTRAINT [PK_NguoiLXHS_GiayTo] PRIMARY KEY ([MaDK], [MaGT])
);
GO

-- Licences an applicant holds now (the mapping names no columns: the shape of NguoiLX_GplxDaco).
CREATE TABLE [dbo].[NguoiLX_GplxHienco] (
    [IDs] VarChar(50) NOT NULL,
    [MaDK] VarChar(25) NULL,
    [SoGplx] VarChar(20) NULL,
    [SoSeri] VarChar(50) NULL,
    [HangGplx] VarChar(10) NULL,
    [NoiCapGplx] NVarChar(100) NULL,
    [NgayTT] DateTime NULL,
    [NgayCap] DateTime NULL,
    [NgayHH] DateTime NULL,
    [NgayTao] DateTime NULL,
    [NguoiTao] NVarChar(30) NULL,
    CONSTRAINT [PK_NguoiLX_GplxHienco] PRIMARY KEY ([IDs])
);
GO
