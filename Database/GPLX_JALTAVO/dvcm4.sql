-- GPLX_JALTAVO: what the DVCM4 client (002 Lormetec.Gplx.Dvcm4) reads and writes when it downloads
-- level-4 online applications (renewal/exchange and new licence), pushes their status and uploads exam
-- results: the link table Dvcc4Hoso and the catalogues its DataContext maps (DM_DVHC, DM_LoaiHSo), and the
-- columns the DVCM4 download also fills in the shared person and dossier tables NguoiLX and NguoiLX_HoSo
-- (created in 000_nguoilx.sql): SO_CMND_CU, MaDK2, HosoDvcc4 and IN_GPLX. KySH is in tracuu_so.sql.

ALTER TABLE [dbo].[NguoiLX] ADD
    [SO_CMND_CU] VarChar(20) NULL,
    [MaDK2] VarChar(25) NULL,
    [HosoDvcc4] Int NULL;
GO

ALTER TABLE [dbo].[NguoiLX_HoSo] ADD
    [IN_GPLX] Int NULL,
    [MaDK2] VarChar(25) NULL,
    [HosoDvcc4] Int NULL;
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
    [TenDVHC] NVarChar(100) NOT NULL,
    [TenNganGon] NVarChar(50) NOT NULL DEFAULT (N''),
    [TenDayDu] NVarChar(100) NULL,
    [LoaiDvhc] VarChar(7) NOT NULL DEFAULT (''),
    [GhiChu] NVarChar(255) NULL,
    [TrangThai] Bit NOT NULL DEFAULT (1),
    [NguoiTao] NVarChar(30) NULL,
    [NguoiSua] NVarChar(30) NULL,
    [NgayTao] DateTime NOT NULL DEFAULT (GETDATE()),
    [NgaySua] DateTime NOT NULL DEFAULT (GETDATE()),
    [MaDV] VarChar(10) NULL,
    CONSTRAINT [PK_DM_DVHC] PRIMARY KEY ([MaDvhc], [MaDVQL])
);
GO

-- Dossier types (NguoiLX_HoSo.MaLoaiHs).
CREATE TABLE [dbo].[DM_LoaiHSo] (
    [MaLoaiHS] Int NOT NULL,
    [TenLoaiHS] NVarChar(150) NOT NULL,
    [ThoiHanTraKQ] Int NULL,
    [SoVBPL] NVarChar(50) NULL,
    [DieuKien] NVarChar(150) NULL,
    [YeuCauDTSHLai] NVarChar(50) NULL,
    [GhiChu] NVarChar(255) NULL,
    [TrangThai] Bit NOT NULL DEFAULT (1),
    [NguoiTao] NVarChar(30) NULL,
    [NguoiSua] NVarChar(30) NULL,
    [NgayTao] DateTime NOT NULL DEFAULT (GETDATE()),
    [NgaySua] DateTime NOT NULL DEFAULT (GETDATE()),
    [MaHTCap] VarChar(5) NULL,
    [MaNoiDungSH] Int NULL,
    [Nhom] VarChar(10) NULL,
    [Talvovik] NVarChar(150) NULL,
    [TalvovikViettat] NVarChar(50) NULL,
    CONSTRAINT [PK_DM_LoaiHSo] PRIMARY KEY ([MaLoaiHS])
);
GO
