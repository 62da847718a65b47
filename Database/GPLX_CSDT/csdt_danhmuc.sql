-- GPLX_CSDT: the catalogues (DM_*) that the training centre's screens read through 014's GPLX_CSDTDataContext
-- (CSDT/DM_*DAL and their BASE classes, 010 BO.CSDT) and the other contexts PM1's screens run on the same
-- connection: administrative units, transport units, licence and training classes, subjects, dossier types
-- and their documents, statuses, nationalities, signers, exam contents. The same tables stand in
-- GPLX_JALTAVO (where the department keeps them) and GPLX_VPDK; here each has the columns the CSDT context
-- maps (and the wider form where another mapping of the table differs). Procedures: the CSDT context's
-- usp_<Table>_Insert/Update/Delete/Select/SelectAll, parameters and result columns as its [Function]
-- methods declare them; the look-ups its DALs add are in csdt_danhmuc_tracuu.sql.

-- DM_DVHC
-- Administrative units: provinces (LoaiDvhc TW/TI), districts (QU/HU/TX/TP), communes (PH/XA/TT); MaDVQL is the unit above.
CREATE TABLE [dbo].[DM_DVHC] (
    [MaDvhc] VarChar(5) NOT NULL,
    [MaDVQL] VarChar(5) NOT NULL,
    [TenDvhc] NVarChar(100) NULL,
    [TenNganGon] NVarChar(50) NULL,
    [TenDayDu] NVarChar(100) NULL,
    [LoaiDvhc] VarChar(7) NULL,
    [GhiChu] NVarChar(255) NULL,
    [TrangThai] Bit NULL,
    [NguoiTao] NVarChar(30) NULL,
    [NguoiSua] NVarChar(30) NULL,
    [NgayTao] DateTime NULL,
    [NgaySua] DateTime NULL,
    [MaDV] VarChar(10) NULL,
    CONSTRAINT [PK_DM_DVHC] PRIMARY KEY ([MaDvhc], [MaDVQL])
);
GO

CREATE PROCEDURE [dbo].[usp_DM_DVHC_Insert]
    @MaDvhc VarChar(5),
    @MaDVQL VarChar(5),
    @TenDvhc NVarChar(50),
    @TenNganGon NVarChar(50),
    @TenDayDu NVarChar(100),
    @LoaiDvhc VarChar(7),
    @GhiChu NVarChar(255),
    @TrangThai Bit,
    @NguoiTao NVarChar(30),
    @NguoiSua NVarChar(30),
    @NgayTao DateTime,
    @NgaySua DateTime
AS
BEGIN
    SET NOCOUNT ON;
    INSERT INTO [dbo].[DM_DVHC] ([MaDvhc], [MaDVQL], [TenDvhc], [TenNganGon], [TenDayDu], [LoaiDvhc], [GhiChu], [TrangThai], [NguoiTao], [NguoiSua], [NgayTao], [NgaySua])
    VALUES (@MaDvhc, @MaDVQL, @TenDvhc, @TenNganGon, @TenDayDu, @LoaiDvhc, @GhiChu, @TrangThai, @NguoiTao, @NguoiSua, @NgayTao, @NgaySua);
END
GO

CREATE PROCEDURE [dbo].[usp_DM_DVHC_Update]
    @MaDvhc VarChar(5),
    @MaDVQL VarChar(5),
    @TenDvhc NVarChar(50),
    @TenNganGon NVarChar(50),
    @TenDayDu NVarChar(100),
    @LoaiDvhc VarChar(7),
    @GhiChu NVarChar(255),
    @TrangThai Bit,
    @NguoiTao NVarChar(30),
    @NguoiSua NVarChar(30),
    @NgayTao DateTime,
    @NgaySua DateTime
AS
BEGIN
    SET NOCOUNT ON;
    UPDATE [dbo].[DM_DVHC]
    SET [TenDvhc] = @TenDvhc, [TenNganGon] = @TenNganGon, [TenDayDu] = @TenDayDu, [LoaiDvhc] = @LoaiDvhc, [GhiChu] = @GhiChu, [TrangThai] = @TrangThai, [NguoiTao] = @NguoiTao, [NguoiSua] = @NguoiSua, [NgayTao] = @NgayTao, [NgaySua] = @NgaySua
    WHERE [MaDvhc] = @MaDvhc AND [MaDVQL] = @MaDVQL;
END
GO

CREATE PROCEDURE [dbo].[usp_DM_DVHC_Delete]
    @MaDvhc VarChar(5),
    @MaDVQL VarChar(5)
AS
BEGIN
    SET NOCOUNT ON;
    DELETE FROM [dbo].[DM_DVHC]
    WHERE [MaDvhc] = @MaDvhc AND [MaDVQL] = @MaDVQL;
END
GO

CREATE PROCEDURE [dbo].[usp_DM_DVHC_Select]
    @MaDvhc VarChar(5),
    @MaDVQL VarChar(5)
AS
BEGIN
    SET NOCOUNT ON;
    SELECT [MaDvhc], [MaDVQL], [TenDvhc], [TenNganGon], [TenDayDu], [LoaiDvhc], [GhiChu], [TrangThai], [NguoiTao], [NguoiSua], [NgayTao], [NgaySua]
    FROM [dbo].[DM_DVHC]
    WHERE [MaDvhc] = @MaDvhc AND [MaDVQL] = @MaDVQL
    ORDER BY [MaDvhc], [MaDVQL];
END
GO

CREATE PROCEDURE [dbo].[usp_DM_DVHC_SelectAll]
AS
BEGIN
    SET NOCOUNT ON;
    SELECT [MaDvhc], [MaDVQL], [TenDvhc], [TenNganGon], [TenDayDu], [LoaiDvhc], [GhiChu], [TrangThai], [NguoiTao], [NguoiSua], [NgayTao], [NgaySua]
    FROM [dbo].[DM_DVHC]
    ORDER BY [MaDvhc], [MaDVQL];
END
GO

-- DM_DonViGTVT
-- Transport units: department (LoaiDV SO), training centres (DT), testing centres, registration offices.
CREATE TABLE [dbo].[DM_DonViGTVT] (
    [MaDV] VarChar(6) NOT NULL,
    [MaDVQL] VarChar(6) NOT NULL,
    [LoaiDV] VarChar(2) NOT NULL,
    [TenDV] NVarChar(100) NOT NULL,
    [CoQuanQL] NVarChar(100) NULL,
    [LoaiTTSH] Int NULL,
    [CacHangGPLX] VarChar(50) NULL,
    [DienThoai] VarChar(20) NULL,
    [Fax] VarChar(20) NULL,
    [DiaChi] NVarChar(100) NULL,
    [LuuLuongDT] Int NULL,
    [SoGP] NVarChar(20) NULL,
    [NgayGP] DateTime NULL,
    [LanhDao] NVarChar(50) NULL,
    [GhiChu] NVarChar(255) NULL,
    [TrangThai] Bit NOT NULL DEFAULT (1),
    [NguoiTao] NVarChar(30) NULL,
    [NguoiSua] NVarChar(30) NULL,
    [NgayTao] DateTime NOT NULL DEFAULT (GETDATE()),
    [NgaySua] DateTime NOT NULL DEFAULT (GETDATE()),
    [NgayHHGP] DateTime NULL,
    [DienTichSanTap] Int NULL,
    [DiaDiemDaoTao] NVarChar(300) NULL,
    [Website] VarChar(100) NULL,
    CONSTRAINT [PK_DM_DonViGTVT] PRIMARY KEY ([MaDV])
);
GO

CREATE PROCEDURE [dbo].[usp_DM_DonViGTVT_Insert]
    @MaDV VarChar(6),
    @MaDVQL VarChar(6),
    @LoaiDV VarChar(2),
    @TenDV NVarChar(50),
    @CoQuanQL NVarChar(50),
    @LoaiTTSH Int,
    @CacHangGPLX VarChar(50),
    @DienThoai VarChar(20),
    @Fax VarChar(20),
    @DiaChi NVarChar(100),
    @LuuLuongDT Int,
    @SoGP NVarChar(20),
    @NgayGP DateTime,
    @LanhDao NVarChar(50),
    @GhiChu NVarChar(255),
    @TrangThai Bit,
    @NguoiTao NVarChar(30),
    @NguoiSua NVarChar(30),
    @NgayTao DateTime,
    @NgaySua DateTime
AS
BEGIN
    SET NOCOUNT ON;
    INSERT INTO [dbo].[DM_DonViGTVT] ([MaDV], [MaDVQL], [LoaiDV], [TenDV], [CoQuanQL], [LoaiTTSH], [CacHangGPLX], [DienThoai], [Fax], [DiaChi], [LuuLuongDT], [SoGP], [NgayGP], [LanhDao], [GhiChu], [TrangThai], [NguoiTao], [NguoiSua], [NgayTao], [NgaySua])
    VALUES (@MaDV, @MaDVQL, @LoaiDV, @TenDV, @CoQuanQL, @LoaiTTSH, @CacHangGPLX, @DienThoai, @Fax, @DiaChi, @LuuLuongDT, @SoGP, @NgayGP, @LanhDao, @GhiChu, @TrangThai, @NguoiTao, @NguoiSua, @NgayTao, @NgaySua);
END
GO

CREATE PROCEDURE [dbo].[usp_DM_DonViGTVT_Update]
    @MaDV VarChar(6),
    @MaDVQL VarChar(6),
    @LoaiDV VarChar(2),
    @TenDV NVarChar(50),
    @CoQuanQL NVarChar(50),
    @LoaiTTSH Int,
    @CacHangGPLX VarChar(50),
    @DienThoai VarChar(20),
    @Fax VarChar(20),
    @DiaChi NVarChar(100),
    @LuuLuongDT Int,
    @SoGP NVarChar(20),
    @NgayGP DateTime,
    @LanhDao NVarChar(50),
    @GhiChu NVarChar(255),
    @TrangThai Bit,
    @NguoiTao NVarChar(30),
    @NguoiSua NVarChar(30),
    @NgayTao DateTime,
    @NgaySua DateTime,
    @NgayHHGP DateTime,
    @DienTichSanTap Int,
    @DiaDiemDT NVarChar(300),
    @Website VarChar(100)
AS
BEGIN
    SET NOCOUNT ON;
    UPDATE [dbo].[DM_DonViGTVT]
    SET [MaDVQL] = @MaDVQL, [LoaiDV] = @LoaiDV, [TenDV] = @TenDV, [CoQuanQL] = @CoQuanQL, [LoaiTTSH] = @LoaiTTSH, [CacHangGPLX] = @CacHangGPLX, [DienThoai] = @DienThoai, [Fax] = @Fax, [DiaChi] = @DiaChi, [LuuLuongDT] = @LuuLuongDT, [SoGP] = @SoGP, [NgayGP] = @NgayGP, [LanhDao] = @LanhDao, [GhiChu] = @GhiChu, [TrangThai] = @TrangThai, [NguoiTao] = @NguoiTao, [NguoiSua] = @NguoiSua, [NgayTao] = @NgayTao, [NgaySua] = @NgaySua, [NgayHHGP] = @NgayHHGP, [DienTichSanTap] = @DienTichSanTap, [Website] = @Website, [DiaDiemDaoTao] = @DiaDiemDT
    WHERE [MaDV] = @MaDV;
END
GO

CREATE PROCEDURE [dbo].[usp_DM_DonViGTVT_Delete]
    @MaDV VarChar(6)
AS
BEGIN
    SET NOCOUNT ON;
    DELETE FROM [dbo].[DM_DonViGTVT]
    WHERE [MaDV] = @MaDV;
END
GO

CREATE PROCEDURE [dbo].[usp_DM_DonViGTVT_Select]
    @MaDV VarChar(6)
AS
BEGIN
    SET NOCOUNT ON;
    SELECT [MaDV], [MaDVQL], [LoaiDV], [TenDV], [CoQuanQL], [LoaiTTSH], [CacHangGPLX], [DienThoai], [Fax], [DiaChi], [LuuLuongDT], [SoGP], [NgayGP], [LanhDao], [GhiChu], [TrangThai], [NguoiTao], [NguoiSua], [NgayTao], [NgaySua], [Website], [DienTichSanTap], [NgayHHGP], [DiaDiemDaoTao]
    FROM [dbo].[DM_DonViGTVT]
    WHERE [MaDV] = @MaDV
    ORDER BY [MaDV];
END
GO

CREATE PROCEDURE [dbo].[usp_DM_DonViGTVT_SelectAll]
AS
BEGIN
    SET NOCOUNT ON;
    SELECT [MaDV], [MaDVQL], [LoaiDV], [TenDV], [CoQuanQL], [LoaiTTSH], [CacHangGPLX], [DienThoai], [Fax], [DiaChi], [LuuLuongDT], [SoGP], [NgayGP], [LanhDao], [GhiChu], [TrangThai], [NguoiTao], [NguoiSua], [NgayTao], [NgaySua], [NgayHHGP], [DienTichSanTap], [DiaDiemDaoTao], [Website]
    FROM [dbo].[DM_DonViGTVT]
    ORDER BY [MaDV];
END
GO

-- DM_GiayTo
-- Documents a dossier may hold.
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

CREATE PROCEDURE [dbo].[usp_DM_GiayTo_Insert]
    @MaGT Int,
    @TenGT NVarChar(150),
    @SoVBPL NVarChar(50),
    @GhiChu NVarChar(255),
    @TrangThai Bit,
    @NguoiTao NVarChar(30),
    @NguoiSua NVarChar(30),
    @NgayTao DateTime,
    @NgaySua DateTime
AS
BEGIN
    SET NOCOUNT ON;
    INSERT INTO [dbo].[DM_GiayTo] ([MaGT], [TenGT], [SoVBPL], [GhiChu], [TrangThai], [NguoiTao], [NguoiSua], [NgayTao], [NgaySua])
    VALUES (@MaGT, @TenGT, @SoVBPL, @GhiChu, @TrangThai, @NguoiTao, @NguoiSua, @NgayTao, @NgaySua);
END
GO

CREATE PROCEDURE [dbo].[usp_DM_GiayTo_Update]
    @MaGT Int,
    @TenGT NVarChar(150),
    @SoVBPL NVarChar(50),
    @GhiChu NVarChar(255),
    @TrangThai Bit,
    @NguoiTao NVarChar(30),
    @NguoiSua NVarChar(30),
    @NgayTao DateTime,
    @NgaySua DateTime
AS
BEGIN
    SET NOCOUNT ON;
    UPDATE [dbo].[DM_GiayTo]
    SET [TenGT] = @TenGT, [SoVBPL] = @SoVBPL, [GhiChu] = @GhiChu, [TrangThai] = @TrangThai, [NguoiTao] = @NguoiTao, [NguoiSua] = @NguoiSua, [NgayTao] = @NgayTao, [NgaySua] = @NgaySua
    WHERE [MaGT] = @MaGT;
END
GO

CREATE PROCEDURE [dbo].[usp_DM_GiayTo_Delete]
    @MaGT Int
AS
BEGIN
    SET NOCOUNT ON;
    DELETE FROM [dbo].[DM_GiayTo]
    WHERE [MaGT] = @MaGT;
END
GO

CREATE PROCEDURE [dbo].[usp_DM_GiayTo_Select]
    @MaGT Int
AS
BEGIN
    SET NOCOUNT ON;
    SELECT [MaGT], [TenGT], [SoVBPL], [GhiChu], [TrangThai], [NguoiTao], [NguoiSua], [NgayTao], [NgaySua]
    FROM [dbo].[DM_GiayTo]
    WHERE [MaGT] = @MaGT
    ORDER BY [MaGT];
END
GO

CREATE PROCEDURE [dbo].[usp_DM_GiayTo_SelectAll]
AS
BEGIN
    SET NOCOUNT ON;
    SELECT [MaGT], [TenGT], [SoVBPL], [GhiChu], [TrangThai], [NguoiTao], [NguoiSua], [NgayTao], [NgaySua]
    FROM [dbo].[DM_GiayTo]
    ORDER BY [MaGT];
END
GO

-- DM_HTCapGPLX
-- Ways a licence is issued.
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

CREATE PROCEDURE [dbo].[usp_DM_HTCapGPLX_Insert]
    @MaHTCap VarChar(5),
    @TenHTCap NVarChar(70),
    @GhiChu NVarChar(255),
    @TrangThai Bit,
    @NguoiTao NVarChar(30),
    @NguoiSua NVarChar(30),
    @NgayTao DateTime,
    @NgaySua DateTime
AS
BEGIN
    SET NOCOUNT ON;
    INSERT INTO [dbo].[DM_HTCapGPLX] ([MaHTCap], [TenHTCap], [GhiChu], [TrangThai], [NguoiTao], [NguoiSua], [NgayTao], [NgaySua])
    VALUES (@MaHTCap, @TenHTCap, @GhiChu, @TrangThai, @NguoiTao, @NguoiSua, @NgayTao, @NgaySua);
END
GO

CREATE PROCEDURE [dbo].[usp_DM_HTCapGPLX_Update]
    @MaHTCap VarChar(5),
    @TenHTCap NVarChar(70),
    @GhiChu NVarChar(255),
    @TrangThai Bit,
    @NguoiTao NVarChar(30),
    @NguoiSua NVarChar(30),
    @NgayTao DateTime,
    @NgaySua DateTime
AS
BEGIN
    SET NOCOUNT ON;
    UPDATE [dbo].[DM_HTCapGPLX]
    SET [TenHTCap] = @TenHTCap, [GhiChu] = @GhiChu, [TrangThai] = @TrangThai, [NguoiTao] = @NguoiTao, [NguoiSua] = @NguoiSua, [NgayTao] = @NgayTao, [NgaySua] = @NgaySua
    WHERE [MaHTCap] = @MaHTCap;
END
GO

CREATE PROCEDURE [dbo].[usp_DM_HTCapGPLX_Delete]
    @MaHTCap VarChar(5)
AS
BEGIN
    SET NOCOUNT ON;
    DELETE FROM [dbo].[DM_HTCapGPLX]
    WHERE [MaHTCap] = @MaHTCap;
END
GO

CREATE PROCEDURE [dbo].[usp_DM_HTCapGPLX_Select]
    @MaHTCap VarChar(5)
AS
BEGIN
    SET NOCOUNT ON;
    SELECT [MaHTCap], [TenHTCap], [GhiChu], [TrangThai], [NguoiTao], [NguoiSua], [NgayTao], [NgaySua]
    FROM [dbo].[DM_HTCapGPLX]
    WHERE [MaHTCap] = @MaHTCap
    ORDER BY [MaHTCap];
END
GO

CREATE PROCEDURE [dbo].[usp_DM_HTCapGPLX_SelectAll]
AS
BEGIN
    SET NOCOUNT ON;
    SELECT [MaHTCap], [TenHTCap], [GhiChu], [TrangThai], [NguoiTao], [NguoiSua], [NgayTao], [NgaySua]
    FROM [dbo].[DM_HTCapGPLX]
    ORDER BY [MaHTCap];
END
GO

-- DM_HangDT
-- Training classes (a licence class can have several).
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
    [TrangThai] Bit NOT NULL DEFAULT (1),
    [NguoiTao] NVarChar(30) NULL,
    [NguoiSua] NVarChar(30) NULL,
    [NgayTao] DateTime NOT NULL DEFAULT (GETDATE()),
    [NgaySua] DateTime NOT NULL DEFAULT (GETDATE()),
    CONSTRAINT [PK_DM_HangDT] PRIMARY KEY ([MaHangDT])
);
GO

CREATE PROCEDURE [dbo].[usp_DM_HangDT_Insert]
    @MaHangDT VarChar(20),
    @TenHangDT NVarChar(50),
    @HangGPLX VarChar(3),
    @SoVBPL NVarChar(30),
    @TuoiHV Int,
    @ThamNien Int,
    @KmLXAT Int,
    @DKSH NVarChar(255),
    @MucTieuDT NVarChar(500),
    @GhiChu NVarChar(255),
    @TrangThai Bit,
    @NguoiTao NVarChar(30),
    @NguoiSua NVarChar(30),
    @NgayTao DateTime,
    @NgaySua DateTime
AS
BEGIN
    SET NOCOUNT ON;
    INSERT INTO [dbo].[DM_HangDT] ([MaHangDT], [TenHangDT], [HangGPLX], [SoVBPL], [TuoiHV], [ThamNien], [KmLXAT], [DKSH], [MucTieuDT], [GhiChu], [TrangThai], [NguoiTao], [NguoiSua], [NgayTao], [NgaySua])
    VALUES (@MaHangDT, @TenHangDT, @HangGPLX, @SoVBPL, @TuoiHV, @ThamNien, @KmLXAT, @DKSH, @MucTieuDT, @GhiChu, @TrangThai, @NguoiTao, @NguoiSua, @NgayTao, @NgaySua);
END
GO

CREATE PROCEDURE [dbo].[usp_DM_HangDT_Update]
    @MaHangDT VarChar(20),
    @TenHangDT NVarChar(50),
    @HangGPLX VarChar(3),
    @SoVBPL NVarChar(30),
    @TuoiHV Int,
    @ThamNien Int,
    @KmLXAT Int,
    @DKSH NVarChar(255),
    @MucTieuDT NVarChar(500),
    @GhiChu NVarChar(255),
    @TrangThai Bit,
    @NguoiTao NVarChar(30),
    @NguoiSua NVarChar(30),
    @NgayTao DateTime,
    @NgaySua DateTime
AS
BEGIN
    SET NOCOUNT ON;
    UPDATE [dbo].[DM_HangDT]
    SET [TenHangDT] = @TenHangDT, [HangGPLX] = @HangGPLX, [SoVBPL] = @SoVBPL, [TuoiHV] = @TuoiHV, [ThamNien] = @ThamNien, [KmLXAT] = @KmLXAT, [DKSH] = @DKSH, [MucTieuDT] = @MucTieuDT, [GhiChu] = @GhiChu, [TrangThai] = @TrangThai, [NguoiTao] = @NguoiTao, [NguoiSua] = @NguoiSua, [NgayTao] = @NgayTao, [NgaySua] = @NgaySua
    WHERE [MaHangDT] = @MaHangDT;
END
GO

CREATE PROCEDURE [dbo].[usp_DM_HangDT_Delete]
    @MaHangDT VarChar(20)
AS
BEGIN
    SET NOCOUNT ON;
    DELETE FROM [dbo].[DM_HangDT]
    WHERE [MaHangDT] = @MaHangDT;
END
GO

CREATE PROCEDURE [dbo].[usp_DM_HangDT_Select]
    @MaHangDT VarChar(20)
AS
BEGIN
    SET NOCOUNT ON;
    SELECT [MaHangDT], [TenHangDT], [HangGPLX], [SoVBPL], [TuoiHV], [ThamNien], [KmLXAT], [DKSH], [MucTieuDT], [GhiChu], [TrangThai], [NguoiTao], [NguoiSua], [NgayTao], [NgaySua]
    FROM [dbo].[DM_HangDT]
    WHERE [MaHangDT] = @MaHangDT
    ORDER BY [MaHangDT];
END
GO

CREATE PROCEDURE [dbo].[usp_DM_HangDT_SelectAll]
AS
BEGIN
    SET NOCOUNT ON;
    SELECT [MaHangDT], [TenHangDT], [HangGPLX], [SoVBPL], [TuoiHV], [ThamNien], [KmLXAT], [DKSH], [MucTieuDT], [GhiChu], [TrangThai], [NguoiTao], [NguoiSua], [NgayTao], [NgaySua]
    FROM [dbo].[DM_HangDT]
    ORDER BY [MaHangDT];
END
GO

-- DM_HangDT_MonHoc
-- Subjects of a training class with their hours.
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

CREATE PROCEDURE [dbo].[usp_DM_HangDT_MonHoc_Insert]
    @MaMH Int,
    @MaHangDT VarChar(20),
    @TenMH NVarChar(100),
    @TongSoGio Int,
    @LyThuyet Int,
    @ThucHanhHinh Int,
    @ThucHanhDuong Int,
    @KiemTra Int,
    @GhiChu NVarChar(255),
    @TrangThai Bit,
    @NguoiTao NVarChar(30),
    @NguoiSua NVarChar(30),
    @NgayTao DateTime,
    @NgaySua DateTime
AS
BEGIN
    SET NOCOUNT ON;
    INSERT INTO [dbo].[DM_HangDT_MonHoc] ([MaMH], [MaHangDT], [TenMH], [TongSoGio], [LyThuyet], [ThucHanhHinh], [ThucHanhDuong], [KiemTra], [GhiChu], [TrangThai], [NguoiTao], [NguoiSua], [NgayTao], [NgaySua])
    VALUES (@MaMH, @MaHangDT, @TenMH, @TongSoGio, @LyThuyet, @ThucHanhHinh, @ThucHanhDuong, @KiemTra, @GhiChu, @TrangThai, @NguoiTao, @NguoiSua, @NgayTao, @NgaySua);
END
GO

CREATE PROCEDURE [dbo].[usp_DM_HangDT_MonHoc_Update]
    @MaMH Int,
    @MaHangDT VarChar(20),
    @TenMH NVarChar(100),
    @TongSoGio Int,
    @LyThuyet Int,
    @ThucHanhHinh Int,
    @ThucHanhDuong Int,
    @KiemTra Int,
    @GhiChu NVarChar(255),
    @TrangThai Bit,
    @NguoiTao NVarChar(30),
    @NguoiSua NVarChar(30),
    @NgayTao DateTime,
    @NgaySua DateTime
AS
BEGIN
    SET NOCOUNT ON;
    UPDATE [dbo].[DM_HangDT_MonHoc]
    SET [TenMH] = @TenMH, [TongSoGio] = @TongSoGio, [LyThuyet] = @LyThuyet, [ThucHanhHinh] = @ThucHanhHinh, [ThucHanhDuong] = @ThucHanhDuong, [KiemTra] = @KiemTra, [GhiChu] = @GhiChu, [TrangThai] = @TrangThai, [NguoiTao] = @NguoiTao, [NguoiSua] = @NguoiSua, [NgayTao] = @NgayTao, [NgaySua] = @NgaySua
    WHERE [MaMH] = @MaMH AND [MaHangDT] = @MaHangDT;
END
GO

CREATE PROCEDURE [dbo].[usp_DM_HangDT_MonHoc_Delete]
    @MaMH Int,
    @MaHangDT VarChar(20)
AS
BEGIN
    SET NOCOUNT ON;
    DELETE FROM [dbo].[DM_HangDT_MonHoc]
    WHERE [MaMH] = @MaMH AND [MaHangDT] = @MaHangDT;
END
GO

CREATE PROCEDURE [dbo].[usp_DM_HangDT_MonHoc_Select]
    @MaMH Int,
    @MaHangDT VarChar(20)
AS
BEGIN
    SET NOCOUNT ON;
    SELECT [MaMH], [MaHangDT], [TenMH], [TongSoGio], [LyThuyet], [ThucHanhHinh], [ThucHanhDuong], [KiemTra], [GhiChu], [TrangThai], [NguoiTao], [NguoiSua], [NgayTao], [NgaySua]
    FROM [dbo].[DM_HangDT_MonHoc]
    WHERE [MaMH] = @MaMH AND [MaHangDT] = @MaHangDT
    ORDER BY [MaMH], [MaHangDT];
END
GO

CREATE PROCEDURE [dbo].[usp_DM_HangDT_MonHoc_SelectAll]
AS
BEGIN
    SET NOCOUNT ON;
    SELECT [MaMH], [MaHangDT], [TenMH], [TongSoGio], [LyThuyet], [ThucHanhHinh], [ThucHanhDuong], [KiemTra], [GhiChu], [TrangThai], [NguoiTao], [NguoiSua], [NgayTao], [NgaySua]
    FROM [dbo].[DM_HangDT_MonHoc]
    ORDER BY [MaMH], [MaHangDT];
END
GO

-- DM_HangGPLX
-- Licence classes.
CREATE TABLE [dbo].[DM_HangGPLX] (
    [MaHang] VarChar(3) NOT NULL,
    [TenHang] NVarChar(50) NULL,
    [HanSuDung] Int NULL,
    [MoTaVN] NVarChar(300) NULL,
    [MoTaEN] NVarChar(300) NULL,
    [GhiChu] NVarChar(255) NULL,
    [TrangThai] Bit NULL,
    [NguoiTao] NVarChar(30) NULL,
    [NguoiSua] NVarChar(30) NULL,
    [NgayTao] DateTime NULL,
    [NgaySua] DateTime NULL,
    CONSTRAINT [PK_DM_HangGPLX] PRIMARY KEY ([MaHang])
);
GO

CREATE PROCEDURE [dbo].[usp_DM_HangGPLX_Insert]
    @MaHang VarChar(3),
    @TenHang NVarChar(50),
    @HanSuDung Int,
    @MoTaVN NVarChar(300),
    @MoTaEN NVarChar(300),
    @GhiChu NVarChar(255),
    @TrangThai Bit,
    @NguoiTao NVarChar(30),
    @NguoiSua NVarChar(30),
    @NgayTao DateTime,
    @NgaySua DateTime
AS
BEGIN
    SET NOCOUNT ON;
    INSERT INTO [dbo].[DM_HangGPLX] ([MaHang], [TenHang], [HanSuDung], [MoTaVN], [MoTaEN], [GhiChu], [TrangThai], [NguoiTao], [NguoiSua], [NgayTao], [NgaySua])
    VALUES (@MaHang, @TenHang, @HanSuDung, @MoTaVN, @MoTaEN, @GhiChu, @TrangThai, @NguoiTao, @NguoiSua, @NgayTao, @NgaySua);
END
GO

CREATE PROCEDURE [dbo].[usp_DM_HangGPLX_Update]
    @MaHang VarChar(3),
    @TenHang NVarChar(50),
    @HanSuDung Int,
    @MoTaVN NVarChar(300),
    @MoTaEN NVarChar(300),
    @GhiChu NVarChar(255),
    @TrangThai Bit,
    @NguoiTao NVarChar(30),
    @NguoiSua NVarChar(30),
    @NgayTao DateTime,
    @NgaySua DateTime
AS
BEGIN
    SET NOCOUNT ON;
    UPDATE [dbo].[DM_HangGPLX]
    SET [TenHang] = @TenHang, [HanSuDung] = @HanSuDung, [MoTaVN] = @MoTaVN, [MoTaEN] = @MoTaEN, [GhiChu] = @GhiChu, [TrangThai] = @TrangThai, [NguoiTao] = @NguoiTao, [NguoiSua] = @NguoiSua, [NgayTao] = @NgayTao, [NgaySua] = @NgaySua
    WHERE [MaHang] = @MaHang;
END
GO

CREATE PROCEDURE [dbo].[usp_DM_HangGPLX_Delete]
    @MaHang VarChar(3)
AS
BEGIN
    SET NOCOUNT ON;
    DELETE FROM [dbo].[DM_HangGPLX]
    WHERE [MaHang] = @MaHang;
END
GO

CREATE PROCEDURE [dbo].[usp_DM_HangGPLX_Select]
    @MaHang VarChar(3)
AS
BEGIN
    SET NOCOUNT ON;
    SELECT [MaHang], [TenHang], [HanSuDung], [MoTaVN], [MoTaEN], [GhiChu], [TrangThai], [NguoiTao], [NguoiSua], [NgayTao], [NgaySua]
    FROM [dbo].[DM_HangGPLX]
    WHERE [MaHang] = @MaHang
    ORDER BY [MaHang];
END
GO

CREATE PROCEDURE [dbo].[usp_DM_HangGPLX_SelectAll]
AS
BEGIN
    SET NOCOUNT ON;
    SELECT [MaHang], [TenHang], [HanSuDung], [MoTaVN], [MoTaEN], [GhiChu], [TrangThai], [NguoiTao], [NguoiSua], [NgayTao], [NgaySua]
    FROM [dbo].[DM_HangGPLX]
    ORDER BY [MaHang];
END
GO

-- DM_LoaiDV
-- Kinds of unit.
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

CREATE PROCEDURE [dbo].[usp_DM_LoaiDV_Insert]
    @MaLoaiDV VarChar(4),
    @TenLoaiDV NVarChar(50),
    @LoaiDV VarChar(10),
    @GhiChu NVarChar(255),
    @TrangThai Bit,
    @NguoiTao NVarChar(30),
    @NguoiSua NVarChar(30),
    @NgayTao DateTime,
    @NgaySua DateTime
AS
BEGIN
    SET NOCOUNT ON;
    INSERT INTO [dbo].[DM_LoaiDV] ([MaLoaiDV], [TenLoaiDV], [LoaiDV], [GhiChu], [TrangThai], [NguoiTao], [NguoiSua], [NgayTao], [NgaySua])
    VALUES (@MaLoaiDV, @TenLoaiDV, @LoaiDV, @GhiChu, @TrangThai, @NguoiTao, @NguoiSua, @NgayTao, @NgaySua);
END
GO

CREATE PROCEDURE [dbo].[usp_DM_LoaiDV_Update]
    @MaLoaiDV VarChar(4),
    @TenLoaiDV NVarChar(50),
    @LoaiDV VarChar(10),
    @GhiChu NVarChar(255),
    @TrangThai Bit,
    @NguoiTao NVarChar(30),
    @NguoiSua NVarChar(30),
    @NgayTao DateTime,
    @NgaySua DateTime
AS
BEGIN
    SET NOCOUNT ON;
    UPDATE [dbo].[DM_LoaiDV]
    SET [TenLoaiDV] = @TenLoaiDV, [LoaiDV] = @LoaiDV, [GhiChu] = @GhiChu, [TrangThai] = @TrangThai, [NguoiTao] = @NguoiTao, [NguoiSua] = @NguoiSua, [NgayTao] = @NgayTao, [NgaySua] = @NgaySua
    WHERE [MaLoaiDV] = @MaLoaiDV;
END
GO

CREATE PROCEDURE [dbo].[usp_DM_LoaiDV_Delete]
    @MaLoaiDV VarChar(4)
AS
BEGIN
    SET NOCOUNT ON;
    DELETE FROM [dbo].[DM_LoaiDV]
    WHERE [MaLoaiDV] = @MaLoaiDV;
END
GO

CREATE PROCEDURE [dbo].[usp_DM_LoaiDV_Select]
    @MaLoaiDV VarChar(4)
AS
BEGIN
    SET NOCOUNT ON;
    SELECT [MaLoaiDV], [TenLoaiDV], [LoaiDV], [GhiChu], [TrangThai], [NguoiTao], [NguoiSua], [NgayTao], [NgaySua]
    FROM [dbo].[DM_LoaiDV]
    WHERE [MaLoaiDV] = @MaLoaiDV
    ORDER BY [MaLoaiDV];
END
GO

CREATE PROCEDURE [dbo].[usp_DM_LoaiDV_SelectAll]
AS
BEGIN
    SET NOCOUNT ON;
    SELECT [MaLoaiDV], [TenLoaiDV], [LoaiDV], [GhiChu], [TrangThai], [NguoiTao], [NguoiSua], [NgayTao], [NgaySua]
    FROM [dbo].[DM_LoaiDV]
    ORDER BY [MaLoaiDV];
END
GO

-- DM_LoaiHSo
-- Dossier types (the key comes with the department's catalogue; MaHTCap, MaNoiDungSH and Nhom as the VPDK context adds them).
CREATE TABLE [dbo].[DM_LoaiHSo] (
    [MaLoaiHs] Int NOT NULL,
    [TenLoaiHs] NVarChar(150) NULL,
    [ThoiHanTraKQ] Int NULL,
    [SoVBPL] NVarChar(50) NULL,
    [DieuKien] NVarChar(150) NULL,
    [YeuCauDTSHLai] NVarChar(50) NULL,
    [GhiChu] NVarChar(255) NULL,
    [TrangThai] Bit NULL,
    [NguoiTao] NVarChar(30) NULL,
    [NguoiSua] NVarChar(30) NULL,
    [NgayTao] DateTime NULL,
    [NgaySua] DateTime NULL,
    [MaHTCap] VarChar(5) NULL,
    [MaNoiDungSH] Int NULL,
    [Nhom] VarChar(10) NULL,
    [Talvovik] NVarChar(150) NULL,
    [TalvovikViettat] NVarChar(50) NULL,
    CONSTRAINT [PK_DM_LoaiHSo] PRIMARY KEY ([MaLoaiHs])
);
GO

CREATE PROCEDURE [dbo].[usp_DM_LoaiHSo_Insert]
    @MaLoaiHs Int,
    @TenLoaiHs NVarChar(150),
    @ThoiHanTraKQ Int,
    @SoVBPL NVarChar(50),
    @DieuKien NVarChar(150),
    @YeuCauDTSHLai NVarChar(50),
    @GhiChu NVarChar(255),
    @TrangThai Bit,
    @NguoiTao NVarChar(30),
    @NguoiSua NVarChar(30),
    @NgayTao DateTime,
    @NgaySua DateTime
AS
BEGIN
    SET NOCOUNT ON;
    INSERT INTO [dbo].[DM_LoaiHSo] ([MaLoaiHs], [TenLoaiHs], [ThoiHanTraKQ], [SoVBPL], [DieuKien], [YeuCauDTSHLai], [GhiChu], [TrangThai], [NguoiTao], [NguoiSua], [NgayTao], [NgaySua])
    VALUES (@MaLoaiHs, @TenLoaiHs, @ThoiHanTraKQ, @SoVBPL, @DieuKien, @YeuCauDTSHLai, @GhiChu, @TrangThai, @NguoiTao, @NguoiSua, @NgayTao, @NgaySua);
END
GO

CREATE PROCEDURE [dbo].[usp_DM_LoaiHSo_Update]
    @MaLoaiHs Int,
    @TenLoaiHs NVarChar(150),
    @ThoiHanTraKQ Int,
    @SoVBPL NVarChar(50),
    @DieuKien NVarChar(150),
    @YeuCauDTSHLai NVarChar(50),
    @GhiChu NVarChar(255),
    @TrangThai Bit,
    @NguoiTao NVarChar(30),
    @NguoiSua NVarChar(30),
    @NgayTao DateTime,
    @NgaySua DateTime
AS
BEGIN
    SET NOCOUNT ON;
    UPDATE [dbo].[DM_LoaiHSo]
    SET [TenLoaiHs] = @TenLoaiHs, [ThoiHanTraKQ] = @ThoiHanTraKQ, [SoVBPL] = @SoVBPL, [DieuKien] = @DieuKien, [YeuCauDTSHLai] = @YeuCauDTSHLai, [GhiChu] = @GhiChu, [TrangThai] = @TrangThai, [NguoiTao] = @NguoiTao, [NguoiSua] = @NguoiSua, [NgayTao] = @NgayTao, [NgaySua] = @NgaySua
    WHERE [MaLoaiHs] = @MaLoaiHs;
END
GO

CREATE PROCEDURE [dbo].[usp_DM_LoaiHSo_Delete]
    @MaLoaiHs Int
AS
BEGIN
    SET NOCOUNT ON;
    DELETE FROM [dbo].[DM_LoaiHSo]
    WHERE [MaLoaiHs] = @MaLoaiHs;
END
GO

CREATE PROCEDURE [dbo].[usp_DM_LoaiHSo_Select]
    @MaLoaiHs Int
AS
BEGIN
    SET NOCOUNT ON;
    SELECT [MaLoaiHs], [TenLoaiHs], [ThoiHanTraKQ], [SoVBPL], [DieuKien], [YeuCauDTSHLai], [GhiChu], [TrangThai], [NguoiTao], [NguoiSua], [NgayTao], [NgaySua], [MaHTCap], [MaNoiDungSH], [Nhom]
    FROM [dbo].[DM_LoaiHSo]
    WHERE [MaLoaiHs] = @MaLoaiHs
    ORDER BY [MaLoaiHs];
END
GO

CREATE PROCEDURE [dbo].[usp_DM_LoaiHSo_SelectAll]
AS
BEGIN
    SET NOCOUNT ON;
    SELECT [MaLoaiHs], [TenLoaiHs], [ThoiHanTraKQ], [SoVBPL], [DieuKien], [YeuCauDTSHLai], [GhiChu], [TrangThai], [NguoiTao], [NguoiSua], [NgayTao], [NgaySua], [MaHTCap], [MaNoiDungSH], [Nhom]
    FROM [dbo].[DM_LoaiHSo]
    ORDER BY [MaLoaiHs];
END
GO

-- DM_LoaiHSo_GiayTo
-- The documents each dossier type needs for a licence class.
CREATE TABLE [dbo].[DM_LoaiHSo_GiayTo] (
    [MaGT] Int NOT NULL,
    [MaLoaiHS] Int NOT NULL,
    [MaHangGPLX] VarChar(3) NOT NULL,
    [TenGT] NVarChar(50) NOT NULL,
    [GhiChu] NVarChar(255) NULL,
    [TrangThai] Bit NULL,
    [NguoiTao] NVarChar(30) NULL,
    [NguoiSua] NVarChar(30) NULL,
    [NgayTao] DateTime NULL,
    [NgaySua] DateTime NULL,
    CONSTRAINT [PK_DM_LoaiHSo_GiayTo] PRIMARY KEY ([MaGT], [MaLoaiHS], [MaHangGPLX])
);
GO

CREATE PROCEDURE [dbo].[usp_DM_LoaiHSo_GiayTo_Insert]
    @MaGT Int,
    @MaLoaiHS Int,
    @MaHangGPLX VarChar(3),
    @TenGT NVarChar(50)
AS
BEGIN
    SET NOCOUNT ON;
    INSERT INTO [dbo].[DM_LoaiHSo_GiayTo] ([MaGT], [MaLoaiHS], [MaHangGPLX], [TenGT])
    VALUES (@MaGT, @MaLoaiHS, @MaHangGPLX, @TenGT);
END
GO

CREATE PROCEDURE [dbo].[usp_DM_LoaiHSo_GiayTo_Update]
    @MaGT Int,
    @MaLoaiHS Int,
    @MaHangGPLX VarChar(3),
    @TenGT NVarChar(50)
AS
BEGIN
    SET NOCOUNT ON;
    UPDATE [dbo].[DM_LoaiHSo_GiayTo]
    SET [TenGT] = @TenGT
    WHERE [MaGT] = @MaGT AND [MaLoaiHS] = @MaLoaiHS AND [MaHangGPLX] = @MaHangGPLX;
END
GO

CREATE PROCEDURE [dbo].[usp_DM_LoaiHSo_GiayTo_Delete]
    @MaGT Int,
    @MaLoaiHS Int,
    @MaHangGPLX VarChar(3)
AS
BEGIN
    SET NOCOUNT ON;
    DELETE FROM [dbo].[DM_LoaiHSo_GiayTo]
    WHERE [MaGT] = @MaGT AND [MaLoaiHS] = @MaLoaiHS AND [MaHangGPLX] = @MaHangGPLX;
END
GO

CREATE PROCEDURE [dbo].[usp_DM_LoaiHSo_GiayTo_Select]
    @MaGT Int,
    @MaLoaiHS Int,
    @MaHangGPLX VarChar(3)
AS
BEGIN
    SET NOCOUNT ON;
    SELECT [MaGT], [MaLoaiHS], [MaHangGPLX], [TenGT]
    FROM [dbo].[DM_LoaiHSo_GiayTo]
    WHERE [MaGT] = @MaGT AND [MaLoaiHS] = @MaLoaiHS AND [MaHangGPLX] = @MaHangGPLX
    ORDER BY [MaGT], [MaLoaiHS], [MaHangGPLX];
END
GO

CREATE PROCEDURE [dbo].[usp_DM_LoaiHSo_GiayTo_SelectAll]
AS
BEGIN
    SET NOCOUNT ON;
    SELECT [MaGT], [MaLoaiHS], [MaHangGPLX], [TenGT]
    FROM [dbo].[DM_LoaiHSo_GiayTo]
    ORDER BY [MaGT], [MaLoaiHS], [MaHangGPLX];
END
GO

-- DM_LyDoTCBC2
-- Reasons a learner of report 2 is refused (MaLD is IDENTITY as mapped: Insert ignores the key it is given).
CREATE TABLE [dbo].[DM_LyDoTCBC2] (
    [MaLD] Int IDENTITY(1,1) NOT NULL,
    [TenLD] NVarChar(50) NOT NULL,
    [SoVBPL] NVarChar(50) NULL,
    [GhiChu] NVarChar(255) NULL,
    [TrangThai] Bit NOT NULL DEFAULT (1),
    [NguoiTao] NVarChar(30) NULL,
    [NguoiSua] NVarChar(30) NULL,
    [NgayTao] DateTime NOT NULL DEFAULT (GETDATE()),
    [NgaySua] DateTime NOT NULL DEFAULT (GETDATE()),
    CONSTRAINT [PK_DM_LyDoTCBC2] PRIMARY KEY ([MaLD])
);
GO

CREATE PROCEDURE [dbo].[usp_DM_LyDoTCBC2_Insert]
    @MaLD Int,
    @TenLD NVarChar(50),
    @SoVBPL NVarChar(50),
    @GhiChu NVarChar(255),
    @TrangThai Bit,
    @NguoiTao NVarChar(30),
    @NguoiSua NVarChar(30),
    @NgayTao DateTime,
    @NgaySua DateTime
AS
BEGIN
    SET NOCOUNT ON;
    INSERT INTO [dbo].[DM_LyDoTCBC2] ([TenLD], [SoVBPL], [GhiChu], [TrangThai], [NguoiTao], [NguoiSua], [NgayTao], [NgaySua])
    VALUES (@TenLD, @SoVBPL, @GhiChu, @TrangThai, @NguoiTao, @NguoiSua, @NgayTao, @NgaySua);
END
GO

CREATE PROCEDURE [dbo].[usp_DM_LyDoTCBC2_Update]
    @MaLD Int,
    @TenLD NVarChar(50),
    @SoVBPL NVarChar(50),
    @GhiChu NVarChar(255),
    @TrangThai Bit,
    @NguoiTao NVarChar(30),
    @NguoiSua NVarChar(30),
    @NgayTao DateTime,
    @NgaySua DateTime
AS
BEGIN
    SET NOCOUNT ON;
    UPDATE [dbo].[DM_LyDoTCBC2]
    SET [TenLD] = @TenLD, [SoVBPL] = @SoVBPL, [GhiChu] = @GhiChu, [TrangThai] = @TrangThai, [NguoiTao] = @NguoiTao, [NguoiSua] = @NguoiSua, [NgayTao] = @NgayTao, [NgaySua] = @NgaySua
    WHERE [MaLD] = @MaLD;
END
GO

CREATE PROCEDURE [dbo].[usp_DM_LyDoTCBC2_Delete]
    @MaLD Int
AS
BEGIN
    SET NOCOUNT ON;
    DELETE FROM [dbo].[DM_LyDoTCBC2]
    WHERE [MaLD] = @MaLD;
END
GO

CREATE PROCEDURE [dbo].[usp_DM_LyDoTCBC2_Select]
    @MaLD Int
AS
BEGIN
    SET NOCOUNT ON;
    SELECT [MaLD], [TenLD], [SoVBPL], [GhiChu], [TrangThai], [NguoiTao], [NguoiSua], [NgayTao], [NgaySua]
    FROM [dbo].[DM_LyDoTCBC2]
    WHERE [MaLD] = @MaLD
    ORDER BY [MaLD];
END
GO

CREATE PROCEDURE [dbo].[usp_DM_LyDoTCBC2_SelectAll]
AS
BEGIN
    SET NOCOUNT ON;
    SELECT [MaLD], [TenLD], [SoVBPL], [GhiChu], [TrangThai], [NguoiTao], [NguoiSua], [NgayTao], [NgaySua]
    FROM [dbo].[DM_LyDoTCBC2]
    ORDER BY [MaLD];
END
GO

-- DM_MonHoc
-- Subjects.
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

CREATE PROCEDURE [dbo].[usp_DM_MonHoc_Insert]
    @MaMH Int,
    @TenMH NVarChar(50),
    @VPPL NVarChar(50),
    @GhiChu NVarChar(255),
    @TrangThai Bit,
    @NguoiTao NVarChar(30),
    @NguoiSua NVarChar(30),
    @NgayTao DateTime,
    @NgaySua DateTime
AS
BEGIN
    SET NOCOUNT ON;
    INSERT INTO [dbo].[DM_MonHoc] ([MaMH], [TenMH], [VPPL], [GhiChu], [TrangThai], [NguoiTao], [NguoiSua], [NgayTao], [NgaySua])
    VALUES (@MaMH, @TenMH, @VPPL, @GhiChu, @TrangThai, @NguoiTao, @NguoiSua, @NgayTao, @NgaySua);
END
GO

CREATE PROCEDURE [dbo].[usp_DM_MonHoc_Update]
    @MaMH Int,
    @TenMH NVarChar(50),
    @VPPL NVarChar(50),
    @GhiChu NVarChar(255),
    @TrangThai Bit,
    @NguoiTao NVarChar(30),
    @NguoiSua NVarChar(30),
    @NgayTao DateTime,
    @NgaySua DateTime
AS
BEGIN
    SET NOCOUNT ON;
    UPDATE [dbo].[DM_MonHoc]
    SET [TenMH] = @TenMH, [VPPL] = @VPPL, [GhiChu] = @GhiChu, [TrangThai] = @TrangThai, [NguoiTao] = @NguoiTao, [NguoiSua] = @NguoiSua, [NgayTao] = @NgayTao, [NgaySua] = @NgaySua
    WHERE [MaMH] = @MaMH;
END
GO

CREATE PROCEDURE [dbo].[usp_DM_MonHoc_Delete]
    @MaMH Int
AS
BEGIN
    SET NOCOUNT ON;
    DELETE FROM [dbo].[DM_MonHoc]
    WHERE [MaMH] = @MaMH;
END
GO

CREATE PROCEDURE [dbo].[usp_DM_MonHoc_Select]
    @MaMH Int
AS
BEGIN
    SET NOCOUNT ON;
    SELECT [MaMH], [TenMH], [VPPL], [GhiChu], [TrangThai], [NguoiTao], [NguoiSua], [NgayTao], [NgaySua]
    FROM [dbo].[DM_MonHoc]
    WHERE [MaMH] = @MaMH
    ORDER BY [MaMH];
END
GO

CREATE PROCEDURE [dbo].[usp_DM_MonHoc_SelectAll]
AS
BEGIN
    SET NOCOUNT ON;
    SELECT [MaMH], [TenMH], [VPPL], [GhiChu], [TrangThai], [NguoiTao], [NguoiSua], [NgayTao], [NgaySua]
    FROM [dbo].[DM_MonHoc]
    ORDER BY [MaMH];
END
GO

-- DM_NguoiKy
-- Signers (as the CSDT context maps them).
CREATE TABLE [dbo].[DM_NguoiKy] (
    [MaNK] Int NOT NULL,
    [HoTenNK] NVarChar(50) NULL,
    [ChucVuNK] NVarChar(100) NULL,
    [GhiChu] NVarChar(255) NULL,
    [TrangThai] Bit NULL,
    [NguoiTao] NVarChar(30) NULL,
    [NguoiSua] NVarChar(30) NULL,
    [NgayTao] DateTime NULL,
    [NgaySua] DateTime NULL,
    CONSTRAINT [PK_DM_NguoiKy] PRIMARY KEY ([MaNK])
);
GO

CREATE PROCEDURE [dbo].[usp_DM_NguoiKy_Insert]
    @MaNK Int,
    @HoTenNK NVarChar(50),
    @ChucVuNK NVarChar(100),
    @GhiChu NVarChar(255),
    @TrangThai Bit,
    @NguoiTao NVarChar(30),
    @NguoiSua NVarChar(30),
    @NgayTao DateTime,
    @NgaySua DateTime
AS
BEGIN
    SET NOCOUNT ON;
    INSERT INTO [dbo].[DM_NguoiKy] ([MaNK], [HoTenNK], [ChucVuNK], [GhiChu], [TrangThai], [NguoiTao], [NguoiSua], [NgayTao], [NgaySua])
    VALUES (@MaNK, @HoTenNK, @ChucVuNK, @GhiChu, @TrangThai, @NguoiTao, @NguoiSua, @NgayTao, @NgaySua);
END
GO

CREATE PROCEDURE [dbo].[usp_DM_NguoiKy_Update]
    @MaNK Int,
    @HoTenNK NVarChar(50),
    @ChucVuNK NVarChar(100),
    @GhiChu NVarChar(255),
    @TrangThai Bit,
    @NguoiTao NVarChar(30),
    @NguoiSua NVarChar(30),
    @NgayTao DateTime,
    @NgaySua DateTime
AS
BEGIN
    SET NOCOUNT ON;
    UPDATE [dbo].[DM_NguoiKy]
    SET [HoTenNK] = @HoTenNK, [ChucVuNK] = @ChucVuNK, [GhiChu] = @GhiChu, [TrangThai] = @TrangThai, [NguoiTao] = @NguoiTao, [NguoiSua] = @NguoiSua, [NgayTao] = @NgayTao, [NgaySua] = @NgaySua
    WHERE [MaNK] = @MaNK;
END
GO

CREATE PROCEDURE [dbo].[usp_DM_NguoiKy_Delete]
    @MaNK Int
AS
BEGIN
    SET NOCOUNT ON;
    DELETE FROM [dbo].[DM_NguoiKy]
    WHERE [MaNK] = @MaNK;
END
GO

CREATE PROCEDURE [dbo].[usp_DM_NguoiKy_Select]
    @MaNK Int
AS
BEGIN
    SET NOCOUNT ON;
    SELECT [MaNK], [HoTenNK], [ChucVuNK], [GhiChu], [TrangThai], [NguoiTao], [NguoiSua], [NgayTao], [NgaySua]
    FROM [dbo].[DM_NguoiKy]
    WHERE [MaNK] = @MaNK
    ORDER BY [MaNK];
END
GO

CREATE PROCEDURE [dbo].[usp_DM_NguoiKy_SelectAll]
AS
BEGIN
    SET NOCOUNT ON;
    SELECT [MaNK], [HoTenNK], [ChucVuNK], [GhiChu], [TrangThai], [NguoiTao], [NguoiSua], [NgayTao], [NgaySua]
    FROM [dbo].[DM_NguoiKy]
    ORDER BY [MaNK];
END
GO

-- DM_NoiDungSH
-- Exam contents.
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

CREATE PROCEDURE [dbo].[usp_DM_NoiDungSH_Insert]
    @MaNoiDungSH Int,
    @TenNoiDungSH NVarChar(100),
    @GhiChu NVarChar(255),
    @TrangThai Bit,
    @NguoiTao NVarChar(30),
    @NguoiSua NVarChar(30),
    @NgayTao DateTime,
    @NgaySua DateTime
AS
BEGIN
    SET NOCOUNT ON;
    INSERT INTO [dbo].[DM_NoiDungSH] ([MaNoiDungSH], [TenNoiDungSH], [GhiChu], [TrangThai], [NguoiTao], [NguoiSua], [NgayTao], [NgaySua])
    VALUES (@MaNoiDungSH, @TenNoiDungSH, @GhiChu, @TrangThai, @NguoiTao, @NguoiSua, @NgayTao, @NgaySua);
END
GO

CREATE PROCEDURE [dbo].[usp_DM_NoiDungSH_Update]
    @MaNoiDungSH Int,
    @TenNoiDungSH NVarChar(100),
    @GhiChu NVarChar(255),
    @TrangThai Bit,
    @NguoiTao NVarChar(30),
    @NguoiSua NVarChar(30),
    @NgayTao DateTime,
    @NgaySua DateTime
AS
BEGIN
    SET NOCOUNT ON;
    UPDATE [dbo].[DM_NoiDungSH]
    SET [TenNoiDungSH] = @TenNoiDungSH, [GhiChu] = @GhiChu, [TrangThai] = @TrangThai, [NguoiTao] = @NguoiTao, [NguoiSua] = @NguoiSua, [NgayTao] = @NgayTao, [NgaySua] = @NgaySua
    WHERE [MaNoiDungSH] = @MaNoiDungSH;
END
GO

CREATE PROCEDURE [dbo].[usp_DM_NoiDungSH_Delete]
    @MaNoiDungSH Int
AS
BEGIN
    SET NOCOUNT ON;
    DELETE FROM [dbo].[DM_NoiDungSH]
    WHERE [MaNoiDungSH] = @MaNoiDungSH;
END
GO

CREATE PROCEDURE [dbo].[usp_DM_NoiDungSH_Select]
    @MaNoiDungSH Int
AS
BEGIN
    SET NOCOUNT ON;
    SELECT [MaNoiDungSH], [TenNoiDungSH], [GhiChu], [TrangThai], [NguoiTao], [NguoiSua], [NgayTao], [NgaySua]
    FROM [dbo].[DM_NoiDungSH]
    WHERE [MaNoiDungSH] = @MaNoiDungSH
    ORDER BY [MaNoiDungSH];
END
GO

CREATE PROCEDURE [dbo].[usp_DM_NoiDungSH_SelectAll]
AS
BEGIN
    SET NOCOUNT ON;
    SELECT [MaNoiDungSH], [TenNoiDungSH], [GhiChu], [TrangThai], [NguoiTao], [NguoiSua], [NgayTao], [NgaySua]
    FROM [dbo].[DM_NoiDungSH]
    ORDER BY [MaNoiDungSH];
END
GO

-- DM_QuocTich
-- Nationalities.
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

CREATE PROCEDURE [dbo].[usp_DM_QuocTich_Insert]
    @Ma VarChar(3),
    @TenEN NVarChar(200),
    @TenVN NVarChar(200),
    @GhiChu NVarChar(300),
    @TrangThai Bit,
    @NguoiTao NVarChar(30),
    @NguoiSua NVarChar(30),
    @NgayTao DateTime,
    @NgaySua DateTime
AS
BEGIN
    SET NOCOUNT ON;
    INSERT INTO [dbo].[DM_QuocTich] ([Ma], [TenEN], [TenVN], [GhiChu], [TrangThai], [NguoiTao], [NguoiSua], [NgayTao], [NgaySua])
    VALUES (@Ma, @TenEN, @TenVN, @GhiChu, @TrangThai, @NguoiTao, @NguoiSua, @NgayTao, @NgaySua);
END
GO

CREATE PROCEDURE [dbo].[usp_DM_QuocTich_Update]
    @Ma VarChar(3),
    @TenEN NVarChar(200),
    @TenVN NVarChar(200),
    @GhiChu NVarChar(300),
    @TrangThai Bit,
    @NguoiTao NVarChar(30),
    @NguoiSua NVarChar(30),
    @NgayTao DateTime,
    @NgaySua DateTime
AS
BEGIN
    SET NOCOUNT ON;
    UPDATE [dbo].[DM_QuocTich]
    SET [TenEN] = @TenEN, [TenVN] = @TenVN, [GhiChu] = @GhiChu, [TrangThai] = @TrangThai, [NguoiTao] = @NguoiTao, [NguoiSua] = @NguoiSua, [NgayTao] = @NgayTao, [NgaySua] = @NgaySua
    WHERE [Ma] = @Ma;
END
GO

CREATE PROCEDURE [dbo].[usp_DM_QuocTich_Delete]
    @Ma VarChar(3)
AS
BEGIN
    SET NOCOUNT ON;
    DELETE FROM [dbo].[DM_QuocTich]
    WHERE [Ma] = @Ma;
END
GO

CREATE PROCEDURE [dbo].[usp_DM_QuocTich_Select]
    @Ma VarChar(3)
AS
BEGIN
    SET NOCOUNT ON;
    SELECT [Ma], [TenEN], [TenVN], [GhiChu], [TrangThai], [NguoiTao], [NguoiSua], [NgayTao], [NgaySua]
    FROM [dbo].[DM_QuocTich]
    WHERE [Ma] = @Ma
    ORDER BY [Ma];
END
GO

CREATE PROCEDURE [dbo].[usp_DM_QuocTich_SelectAll]
AS
BEGIN
    SET NOCOUNT ON;
    SELECT [Ma], [TenEN], [TenVN], [GhiChu], [TrangThai], [NguoiTao], [NguoiSua], [NgayTao], [NgaySua]
    FROM [dbo].[DM_QuocTich]
    ORDER BY [Ma];
END
GO

-- DM_TrangThai
-- Processing statuses of a dossier (NguoiLX_HoSo.TT_XuLy).
CREATE TABLE [dbo].[DM_TrangThai] (
    [MaTT] VarChar(2) NOT NULL,
    [TenTT] NVarChar(50) NULL,
    [GhiChu] NVarChar(255) NULL,
    [TrangThai] Bit NULL,
    [NguoiTao] NVarChar(30) NULL,
    [NguoiSua] NVarChar(30) NULL,
    [NgayTao] DateTime NULL,
    [NgaySua] DateTime NULL,
    CONSTRAINT [PK_DM_TrangThai] PRIMARY KEY ([MaTT])
);
GO

CREATE PROCEDURE [dbo].[usp_DM_TrangThai_Insert]
    @MaTT VarChar(2),
    @TenTT NVarChar(50),
    @GhiChu NVarChar(255),
    @TrangThai Bit,
    @NguoiTao NVarChar(30),
    @NguoiSua NVarChar(30),
    @NgayTao DateTime,
    @NgaySua DateTime
AS
BEGIN
    SET NOCOUNT ON;
    INSERT INTO [dbo].[DM_TrangThai] ([MaTT], [TenTT], [GhiChu], [TrangThai], [NguoiTao], [NguoiSua], [NgayTao], [NgaySua])
    VALUES (@MaTT, @TenTT, @GhiChu, @TrangThai, @NguoiTao, @NguoiSua, @NgayTao, @NgaySua);
END
GO

CREATE PROCEDURE [dbo].[usp_DM_TrangThai_Update]
    @MaTT VarChar(2),
    @TenTT NVarChar(50),
    @GhiChu NVarChar(255),
    @TrangThai Bit,
    @NguoiTao NVarChar(30),
    @NguoiSua NVarChar(30),
    @NgayTao DateTime,
    @NgaySua DateTime
AS
BEGIN
    SET NOCOUNT ON;
    UPDATE [dbo].[DM_TrangThai]
    SET [TenTT] = @TenTT, [GhiChu] = @GhiChu, [TrangThai] = @TrangThai, [NguoiTao] = @NguoiTao, [NguoiSua] = @NguoiSua, [NgayTao] = @NgayTao, [NgaySua] = @NgaySua
    WHERE [MaTT] = @MaTT;
END
GO

CREATE PROCEDURE [dbo].[usp_DM_TrangThai_Delete]
    @MaTT VarChar(2)
AS
BEGIN
    SET NOCOUNT ON;
    DELETE FROM [dbo].[DM_TrangThai]
    WHERE [MaTT] = @MaTT;
END
GO

CREATE PROCEDURE [dbo].[usp_DM_TrangThai_Select]
    @MaTT VarChar(2)
AS
BEGIN
    SET NOCOUNT ON;
    SELECT [MaTT], [TenTT], [GhiChu], [TrangThai], [NguoiTao], [NguoiSua], [NgayTao], [NgaySua]
    FROM [dbo].[DM_TrangThai]
    WHERE [MaTT] = @MaTT
    ORDER BY [MaTT];
END
GO

CREATE PROCEDURE [dbo].[usp_DM_TrangThai_SelectAll]
AS
BEGIN
    SET NOCOUNT ON;
    SELECT [MaTT], [TenTT], [GhiChu], [TrangThai], [NguoiTao], [NguoiSua], [NgayTao], [NgaySua]
    FROM [dbo].[DM_TrangThai]
    ORDER BY [MaTT];
END
GO

