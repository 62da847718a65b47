-- Catalogue tables of GPLX_JALTAVO that 015 (NORLELIO.GPLX.DM, DMDataContext) maintains, and their
-- usp_<Table>_Insert/Update/Delete/Select/SelectAll procedures. Parameters as DMDataContext's [Function]
-- methods declare them; columns as its table and *Result classes map them. A key that DMDataContext
-- takes back as an output parameter of Insert is an IDENTITY column.

-- DM_ViPham
CREATE TABLE [dbo].[DM_ViPham] (
	[MaViPham] [int] IDENTITY(1,1) NOT NULL,
	[TenViPham] [nvarchar](50) NULL,
	[VPPL] [nvarchar](70) NULL,
	[GhiChu] [nvarchar](255) NULL,
	[TrangThai] [bit] NOT NULL DEFAULT (1),
	[NguoiTao] [nvarchar](30) NULL,
	[NguoiSua] [nvarchar](30) NULL,
	[NgayTao] [datetime] NOT NULL DEFAULT (GETDATE()),
	[NgaySua] [datetime] NOT NULL DEFAULT (GETDATE()),
	CONSTRAINT [PK_DM_ViPham] PRIMARY KEY ([MaViPham])
);
GO

CREATE PROCEDURE [dbo].[usp_DM_ViPham_Insert]
	@MaViPham [int] OUTPUT,
	@TenViPham [nvarchar](50),
	@VPPL [nvarchar](70),
	@GhiChu [nvarchar](255),
	@TrangThai [bit],
	@NguoiTao [nvarchar](30),
	@NguoiSua [nvarchar](30),
	@NgayTao [datetime],
	@NgaySua [datetime]
AS
BEGIN
	SET NOCOUNT ON;
	INSERT INTO [dbo].[DM_ViPham] ([TenViPham], [VPPL], [GhiChu], [TrangThai], [NguoiTao], [NguoiSua], [NgayTao], [NgaySua])
	VALUES (@TenViPham, @VPPL, @GhiChu, ISNULL(@TrangThai, 1), @NguoiTao, @NguoiSua, ISNULL(@NgayTao, GETDATE()), ISNULL(@NgaySua, GETDATE()));
	SET @MaViPham = SCOPE_IDENTITY();
END
GO

CREATE PROCEDURE [dbo].[usp_DM_ViPham_Update]
	@MaViPham [int],
	@TenViPham [nvarchar](50),
	@VPPL [nvarchar](70),
	@GhiChu [nvarchar](255),
	@TrangThai [bit],
	@NguoiTao [nvarchar](30),
	@NguoiSua [nvarchar](30),
	@NgayTao [datetime],
	@NgaySua [datetime]
AS
BEGIN
	SET NOCOUNT ON;
	UPDATE [dbo].[DM_ViPham]
	SET [TenViPham] = @TenViPham, [VPPL] = @VPPL, [GhiChu] = @GhiChu, [TrangThai] = ISNULL(@TrangThai, [TrangThai]), [NguoiSua] = @NguoiSua, [NgaySua] = ISNULL(@NgaySua, [NgaySua])
	WHERE [MaViPham] = @MaViPham;
END
GO

CREATE PROCEDURE [dbo].[usp_DM_ViPham_Delete]
	@MaViPham [int]
AS
BEGIN
	SET NOCOUNT ON;
	DELETE FROM [dbo].[DM_ViPham]
	WHERE [MaViPham] = @MaViPham;
END
GO

CREATE PROCEDURE [dbo].[usp_DM_ViPham_Select]
	@MaViPham [int]
AS
BEGIN
	SET NOCOUNT ON;
	SELECT [MaViPham], [TenViPham], [VPPL], [GhiChu], [TrangThai], [NguoiTao], [NguoiSua], [NgayTao], [NgaySua]
	FROM [dbo].[DM_ViPham]
	WHERE [MaViPham] = @MaViPham;
END
GO

CREATE PROCEDURE [dbo].[usp_DM_ViPham_SelectAll]
AS
BEGIN
	SET NOCOUNT ON;
	SELECT [MaViPham], [TenViPham], [VPPL], [GhiChu], [TrangThai], [NguoiTao], [NguoiSua], [NgayTao], [NgaySua]
	FROM [dbo].[DM_ViPham];
END
GO

-- DM_GiayTo
CREATE TABLE [dbo].[DM_GiayTo] (
	[MaGT] [int] IDENTITY(1,1) NOT NULL,
	[TenGT] [nvarchar](150) NULL,
	[SoVBPL] [nvarchar](50) NULL,
	[GhiChu] [nvarchar](255) NULL,
	[TrangThai] [bit] NOT NULL DEFAULT (1),
	[NguoiTao] [nvarchar](30) NULL,
	[NguoiSua] [nvarchar](30) NULL,
	[NgayTao] [datetime] NOT NULL DEFAULT (GETDATE()),
	[NgaySua] [datetime] NOT NULL DEFAULT (GETDATE()),
	CONSTRAINT [PK_DM_GiayTo] PRIMARY KEY ([MaGT])
);
GO

CREATE PROCEDURE [dbo].[usp_DM_GiayTo_Insert]
	@MaGT [int] OUTPUT,
	@TenGT [nvarchar](150),
	@SoVBPL [nvarchar](50),
	@GhiChu [nvarchar](255),
	@TrangThai [bit],
	@NguoiTao [nvarchar](30),
	@NguoiSua [nvarchar](30),
	@NgayTao [datetime],
	@NgaySua [datetime]
AS
BEGIN
	SET NOCOUNT ON;
	INSERT INTO [dbo].[DM_GiayTo] ([TenGT], [SoVBPL], [GhiChu], [TrangThai], [NguoiTao], [NguoiSua], [NgayTao], [NgaySua])
	VALUES (@TenGT, @SoVBPL, @GhiChu, ISNULL(@TrangThai, 1), @NguoiTao, @NguoiSua, ISNULL(@NgayTao, GETDATE()), ISNULL(@NgaySua, GETDATE()));
	SET @MaGT = SCOPE_IDENTITY();
END
GO

CREATE PROCEDURE [dbo].[usp_DM_GiayTo_Update]
	@MaGT [int],
	@TenGT [nvarchar](150),
	@SoVBPL [nvarchar](50),
	@GhiChu [nvarchar](255),
	@TrangThai [bit],
	@NguoiTao [nvarchar](30),
	@NguoiSua [nvarchar](30),
	@NgayTao [datetime],
	@NgaySua [datetime]
AS
BEGIN
	SET NOCOUNT ON;
	UPDATE [dbo].[DM_GiayTo]
	SET [TenGT] = @TenGT, [SoVBPL] = @SoVBPL, [GhiChu] = @GhiChu, [TrangThai] = ISNULL(@TrangThai, [TrangThai]), [NguoiSua] = @NguoiSua, [NgaySua] = ISNULL(@NgaySua, [NgaySua])
	WHERE [MaGT] = @MaGT;
END
GO

CREATE PROCEDURE [dbo].[usp_DM_GiayTo_Delete]
	@MaGT [int]
AS
BEGIN
	SET NOCOUNT ON;
	DELETE FROM [dbo].[DM_GiayTo]
	WHERE [MaGT] = @MaGT;
END
GO

CREATE PROCEDURE [dbo].[usp_DM_GiayTo_Select]
	@MaGT [int]
AS
BEGIN
	SET NOCOUNT ON;
	SELECT [MaGT], [TenGT], [SoVBPL], [GhiChu], [TrangThai], [NguoiTao], [NguoiSua], [NgayTao], [NgaySua]
	FROM [dbo].[DM_GiayTo]
	WHERE [MaGT] = @MaGT;
END
GO

CREATE PROCEDURE [dbo].[usp_DM_GiayTo_SelectAll]
AS
BEGIN
	SET NOCOUNT ON;
	SELECT [MaGT], [TenGT], [SoVBPL], [GhiChu], [TrangThai], [NguoiTao], [NguoiSua], [NgayTao], [NgaySua]
	FROM [dbo].[DM_GiayTo];
END
GO

-- DM_HangDT
CREATE TABLE [dbo].[DM_HangDT] (
	[MaHangDT] [varchar](20) NOT NULL,
	[TenHangDT] [nvarchar](50) NOT NULL,
	[HangGPLX] [varchar](3) NOT NULL DEFAULT (''),
	[SoVBPL] [nvarchar](30) NULL,
	[TuoiHV] [int] NULL,
	[ThamNien] [int] NULL,
	[KmLXAT] [int] NULL,
	[DKSH] [nvarchar](255) NULL,
	[MucTieuDT] [nvarchar](500) NULL,
	[GhiChu] [nvarchar](255) NULL,
	[TrangThai] [bit] NOT NULL DEFAULT (1),
	[NguoiTao] [nvarchar](30) NULL,
	[NguoiSua] [nvarchar](30) NULL,
	[NgayTao] [datetime] NOT NULL DEFAULT (GETDATE()),
	[NgaySua] [datetime] NOT NULL DEFAULT (GETDATE()),
	CONSTRAINT [PK_DM_HangDT] PRIMARY KEY ([MaHangDT])
);
GO

CREATE PROCEDURE [dbo].[usp_DM_HangDT_Insert]
	@MaHangDT [varchar](20),
	@TenHangDT [nvarchar](50),
	@HangGPLX [varchar](3),
	@SoVBPL [nvarchar](30),
	@TuoiHV [int],
	@ThamNien [int],
	@KmLXAT [int],
	@DKSH [nvarchar](255),
	@MucTieuDT [nvarchar](500),
	@GhiChu [nvarchar](255),
	@TrangThai [bit],
	@NguoiTao [nvarchar](30),
	@NguoiSua [nvarchar](30),
	@NgayTao [datetime],
	@NgaySua [datetime]
AS
BEGIN
	SET NOCOUNT ON;
	INSERT INTO [dbo].[DM_HangDT] ([MaHangDT], [TenHangDT], [HangGPLX], [SoVBPL], [TuoiHV], [ThamNien], [KmLXAT], [DKSH], [MucTieuDT], [GhiChu], [TrangThai], [NguoiTao], [NguoiSua], [NgayTao], [NgaySua])
	VALUES (@MaHangDT, @TenHangDT, ISNULL(@HangGPLX, ''), @SoVBPL, @TuoiHV, @ThamNien, @KmLXAT, @DKSH, @MucTieuDT, @GhiChu, ISNULL(@TrangThai, 1), @NguoiTao, @NguoiSua, ISNULL(@NgayTao, GETDATE()), ISNULL(@NgaySua, GETDATE()));
END
GO

CREATE PROCEDURE [dbo].[usp_DM_HangDT_Update]
	@MaHangDT [varchar](20),
	@TenHangDT [nvarchar](50),
	@HangGPLX [varchar](3),
	@SoVBPL [nvarchar](30),
	@TuoiHV [int],
	@ThamNien [int],
	@KmLXAT [int],
	@DKSH [nvarchar](255),
	@MucTieuDT [nvarchar](500),
	@GhiChu [nvarchar](255),
	@TrangThai [bit],
	@NguoiTao [nvarchar](30),
	@NguoiSua [nvarchar](30),
	@NgayTao [datetime],
	@NgaySua [datetime]
AS
BEGIN
	SET NOCOUNT ON;
	UPDATE [dbo].[DM_HangDT]
	SET [TenHangDT] = ISNULL(@TenHangDT, [TenHangDT]), [HangGPLX] = ISNULL(@HangGPLX, [HangGPLX]), [SoVBPL] = @SoVBPL, [TuoiHV] = @TuoiHV, [ThamNien] = @ThamNien, [KmLXAT] = @KmLXAT, [DKSH] = @DKSH, [MucTieuDT] = @MucTieuDT, [GhiChu] = @GhiChu, [TrangThai] = ISNULL(@TrangThai, [TrangThai]), [NguoiSua] = @NguoiSua, [NgaySua] = ISNULL(@NgaySua, [NgaySua])
	WHERE [MaHangDT] = @MaHangDT;
END
GO

CREATE PROCEDURE [dbo].[usp_DM_HangDT_Delete]
	@MaHangDT [varchar](20)
AS
BEGIN
	SET NOCOUNT ON;
	DELETE FROM [dbo].[DM_HangDT]
	WHERE [MaHangDT] = @MaHangDT;
END
GO

CREATE PROCEDURE [dbo].[usp_DM_HangDT_Select]
	@MaHangDT [varchar](20)
AS
BEGIN
	SET NOCOUNT ON;
	SELECT [MaHangDT], [TenHangDT], [HangGPLX], [SoVBPL], [TuoiHV], [ThamNien], [KmLXAT], [DKSH], [MucTieuDT], [GhiChu], [TrangThai], [NguoiTao], [NguoiSua], [NgayTao], [NgaySua]
	FROM [dbo].[DM_HangDT]
	WHERE [MaHangDT] = @MaHangDT;
END
GO

CREATE PROCEDURE [dbo].[usp_DM_HangDT_SelectAll]
AS
BEGIN
	SET NOCOUNT ON;
	SELECT [MaHangDT], [TenHangDT], [HangGPLX], [SoVBPL], [TuoiHV], [ThamNien], [KmLXAT], [DKSH], [MucTieuDT], [GhiChu], [TrangThai], [NguoiTao], [NguoiSua], [NgayTao], [NgaySua]
	FROM [dbo].[DM_HangDT];
END
GO

-- DM_HangDT_MonHoc
CREATE TABLE [dbo].[DM_HangDT_MonHoc] (
	[MaMH] [int] NOT NULL,
	[MaHangDT] [varchar](20) NOT NULL,
	[TenMH] [nvarchar](100) NULL,
	[TongSoGio] [int] NULL,
	[LyThuyet] [int] NULL,
	[ThucHanhHinh] [int] NULL,
	[ThucHanhDuong] [int] NULL,
	[KiemTra] [int] NULL,
	[GhiChu] [nvarchar](255) NULL,
	[TrangThai] [bit] NOT NULL DEFAULT (1),
	[NguoiTao] [nvarchar](30) NULL,
	[NguoiSua] [nvarchar](30) NULL,
	[NgayTao] [datetime] NOT NULL DEFAULT (GETDATE()),
	[NgaySua] [datetime] NOT NULL DEFAULT (GETDATE()),
	CONSTRAINT [PK_DM_HangDT_MonHoc] PRIMARY KEY ([MaMH], [MaHangDT])
);
GO

CREATE PROCEDURE [dbo].[usp_DM_HangDT_MonHoc_Insert]
	@MaMH [int],
	@MaHangDT [varchar](20),
	@TenMH [nvarchar](100),
	@TongSoGio [int],
	@LyThuyet [int],
	@ThucHanhHinh [int],
	@ThucHanhDuong [int],
	@KiemTra [int],
	@GhiChu [nvarchar](255),
	@TrangThai [bit],
	@NguoiTao [nvarchar](30),
	@NguoiSua [nvarchar](30),
	@NgayTao [datetime],
	@NgaySua [datetime]
AS
BEGIN
	SET NOCOUNT ON;
	INSERT INTO [dbo].[DM_HangDT_MonHoc] ([MaMH], [MaHangDT], [TenMH], [TongSoGio], [LyThuyet], [ThucHanhHinh], [ThucHanhDuong], [KiemTra], [GhiChu], [TrangThai], [NguoiTao], [NguoiSua], [NgayTao], [NgaySua])
	VALUES (@MaMH, @MaHangDT, @TenMH, @TongSoGio, @LyThuyet, @ThucHanhHinh, @ThucHanhDuong, @KiemTra, @GhiChu, ISNULL(@TrangThai, 1), @NguoiTao, @NguoiSua, ISNULL(@NgayTao, GETDATE()), ISNULL(@NgaySua, GETDATE()));
END
GO

CREATE PROCEDURE [dbo].[usp_DM_HangDT_MonHoc_Update]
	@MaMH [int],
	@MaHangDT [varchar](20),
	@TenMH [nvarchar](100),
	@TongSoGio [int],
	@LyThuyet [int],
	@ThucHanhHinh [int],
	@ThucHanhDuong [int],
	@KiemTra [int],
	@GhiChu [nvarchar](255),
	@TrangThai [bit],
	@NguoiTao [nvarchar](30),
	@NguoiSua [nvarchar](30),
	@NgayTao [datetime],
	@NgaySua [datetime]
AS
BEGIN
	SET NOCOUNT ON;
	UPDATE [dbo].[DM_HangDT_MonHoc]
	SET [TenMH] = @TenMH, [TongSoGio] = @TongSoGio, [LyThuyet] = @LyThuyet, [ThucHanhHinh] = @ThucHanhHinh, [ThucHanhDuong] = @ThucHanhDuong, [KiemTra] = @KiemTra, [GhiChu] = @GhiChu, [TrangThai] = ISNULL(@TrangThai, [TrangThai]), [NguoiSua] = @NguoiSua, [NgaySua] = ISNULL(@NgaySua, [NgaySua])
	WHERE [MaMH] = @MaMH AND [MaHangDT] = @MaHangDT;
END
GO

CREATE PROCEDURE [dbo].[usp_DM_HangDT_MonHoc_Delete]
	@MaMH [int],
	@MaHangDT [varchar](20)
AS
BEGIN
	SET NOCOUNT ON;
	DELETE FROM [dbo].[DM_HangDT_MonHoc]
	WHERE [MaMH] = @MaMH AND [MaHangDT] = @MaHangDT;
END
GO

CREATE PROCEDURE [dbo].[usp_DM_HangDT_MonHoc_Select]
	@MaMH [int],
	@MaHangDT [varchar](20)
AS
BEGIN
	SET NOCOUNT ON;
	SELECT [MaMH], [MaHangDT], [TenMH], [TongSoGio], [LyThuyet], [ThucHanhHinh], [ThucHanhDuong], [KiemTra], [GhiChu], [TrangThai], [NguoiTao], [NguoiSua], [NgayTao], [NgaySua]
	FROM [dbo].[DM_HangDT_MonHoc]
	WHERE [MaMH] = @MaMH AND [MaHangDT] = @MaHangDT;
END
GO

CREATE PROCEDURE [dbo].[usp_DM_HangDT_MonHoc_SelectAll]
AS
BEGIN
	SET NOCOUNT ON;
	SELECT [MaMH], [MaHangDT], [TenMH], [TongSoGio], [LyThuyet], [ThucHanhHinh], [ThucHanhDuong], [KiemTra], [GhiChu], [TrangThai], [NguoiTao], [NguoiSua], [NgayTao], [NgaySua]
	FROM [dbo].[DM_HangDT_MonHoc];
END
GO

-- DM_HangGPLX
CREATE TABLE [dbo].[DM_HangGPLX] (
	[MaHang] [varchar](3) NOT NULL,
	[TenHang] [nvarchar](50) NOT NULL,
	[HanSuDung] [int] NOT NULL DEFAULT (0),
	[MoTaVN] [nvarchar](300) NOT NULL DEFAULT (N''),
	[MoTaEN] [nvarchar](300) NULL,
	[GhiChu] [nvarchar](255) NULL,
	[TrangThai] [bit] NOT NULL DEFAULT (1),
	[NguoiTao] [nvarchar](30) NULL,
	[NguoiSua] [nvarchar](30) NULL,
	[NgayTao] [datetime] NOT NULL DEFAULT (GETDATE()),
	[NgaySua] [datetime] NOT NULL DEFAULT (GETDATE()),
	CONSTRAINT [PK_DM_HangGPLX] PRIMARY KEY ([MaHang])
);
GO

CREATE PROCEDURE [dbo].[usp_DM_HangGPLX_Insert]
	@MaHang [varchar](3),
	@TenHang [nvarchar](50),
	@HanSuDung [int],
	@MoTaVN [nvarchar](300),
	@MoTaEN [nvarchar](300),
	@GhiChu [nvarchar](255),
	@TrangThai [bit],
	@NguoiTao [nvarchar](30),
	@NguoiSua [nvarchar](30),
	@NgayTao [datetime],
	@NgaySua [datetime]
AS
BEGIN
	SET NOCOUNT ON;
	INSERT INTO [dbo].[DM_HangGPLX] ([MaHang], [TenHang], [HanSuDung], [MoTaVN], [MoTaEN], [GhiChu], [TrangThai], [NguoiTao], [NguoiSua], [NgayTao], [NgaySua])
	VALUES (@MaHang, @TenHang, ISNULL(@HanSuDung, 0), ISNULL(@MoTaVN, N''), @MoTaEN, @GhiChu, ISNULL(@TrangThai, 1), @NguoiTao, @NguoiSua, ISNULL(@NgayTao, GETDATE()), ISNULL(@NgaySua, GETDATE()));
END
GO

CREATE PROCEDURE [dbo].[usp_DM_HangGPLX_Update]
	@MaHang [varchar](3),
	@TenHang [nvarchar](50),
	@HanSuDung [int],
	@MoTaVN [nvarchar](300),
	@MoTaEN [nvarchar](300),
	@GhiChu [nvarchar](255),
	@TrangThai [bit],
	@NguoiTao [nvarchar](30),
	@NguoiSua [nvarchar](30),
	@NgayTao [datetime],
	@NgaySua [datetime]
AS
BEGIN
	SET NOCOUNT ON;
	UPDATE [dbo].[DM_HangGPLX]
	SET [TenHang] = ISNULL(@TenHang, [TenHang]), [HanSuDung] = ISNULL(@HanSuDung, [HanSuDung]), [MoTaVN] = ISNULL(@MoTaVN, [MoTaVN]), [MoTaEN] = @MoTaEN, [GhiChu] = @GhiChu, [TrangThai] = ISNULL(@TrangThai, [TrangThai]), [NguoiSua] = @NguoiSua, [NgaySua] = ISNULL(@NgaySua, [NgaySua])
	WHERE [MaHang] = @MaHang;
END
GO

CREATE PROCEDURE [dbo].[usp_DM_HangGPLX_Delete]
	@MaHang [varchar](3)
AS
BEGIN
	SET NOCOUNT ON;
	DELETE FROM [dbo].[DM_HangGPLX]
	WHERE [MaHang] = @MaHang;
END
GO

CREATE PROCEDURE [dbo].[usp_DM_HangGPLX_Select]
	@MaHang [varchar](3)
AS
BEGIN
	SET NOCOUNT ON;
	SELECT [MaHang], [TenHang], [HanSuDung], [MoTaVN], [MoTaEN], [GhiChu], [TrangThai], [NguoiTao], [NguoiSua], [NgayTao], [NgaySua]
	FROM [dbo].[DM_HangGPLX]
	WHERE [MaHang] = @MaHang;
END
GO

CREATE PROCEDURE [dbo].[usp_DM_HangGPLX_SelectAll]
AS
BEGIN
	SET NOCOUNT ON;
	SELECT [MaHang], [TenHang], [HanSuDung], [MoTaVN], [MoTaEN], [GhiChu], [TrangThai], [NguoiTao], [NguoiSua], [NgayTao], [NgaySua]
	FROM [dbo].[DM_HangGPLX];
END
GO

-- DM_HTCapGPLX
CREATE TABLE [dbo].[DM_HTCapGPLX] (
	[MaHTCap] [varchar](5) NOT NULL,
	[TenHTCap] [nvarchar](70) NULL,
	[GhiChu] [nvarchar](255) NULL,
	[TrangThai] [bit] NOT NULL DEFAULT (1),
	[NguoiTao] [nvarchar](30) NULL,
	[NguoiSua] [nvarchar](30) NULL,
	[NgayTao] [datetime] NOT NULL DEFAULT (GETDATE()),
	[NgaySua] [datetime] NOT NULL DEFAULT (GETDATE()),
	CONSTRAINT [PK_DM_HTCapGPLX] PRIMARY KEY ([MaHTCap])
);
GO

CREATE PROCEDURE [dbo].[usp_DM_HTCapGPLX_Insert]
	@MaHTCap [varchar](5),
	@TenHTCap [nvarchar](70),
	@GhiChu [nvarchar](255),
	@TrangThai [bit],
	@NguoiTao [nvarchar](30),
	@NguoiSua [nvarchar](30),
	@NgayTao [datetime],
	@NgaySua [datetime]
AS
BEGIN
	SET NOCOUNT ON;
	INSERT INTO [dbo].[DM_HTCapGPLX] ([MaHTCap], [TenHTCap], [GhiChu], [TrangThai], [NguoiTao], [NguoiSua], [NgayTao], [NgaySua])
	VALUES (@MaHTCap, @TenHTCap, @GhiChu, ISNULL(@TrangThai, 1), @NguoiTao, @NguoiSua, ISNULL(@NgayTao, GETDATE()), ISNULL(@NgaySua, GETDATE()));
END
GO

CREATE PROCEDURE [dbo].[usp_DM_HTCapGPLX_Update]
	@MaHTCap [varchar](5),
	@TenHTCap [nvarchar](70),
	@GhiChu [nvarchar](255),
	@TrangThai [bit],
	@NguoiTao [nvarchar](30),
	@NguoiSua [nvarchar](30),
	@NgayTao [datetime],
	@NgaySua [datetime]
AS
BEGIN
	SET NOCOUNT ON;
	UPDATE [dbo].[DM_HTCapGPLX]
	SET [TenHTCap] = @TenHTCap, [GhiChu] = @GhiChu, [TrangThai] = ISNULL(@TrangThai, [TrangThai]), [NguoiSua] = @NguoiSua, [NgaySua] = ISNULL(@NgaySua, [NgaySua])
	WHERE [MaHTCap] = @MaHTCap;
END
GO

CREATE PROCEDURE [dbo].[usp_DM_HTCapGPLX_Delete]
	@MaHTCap [varchar](5)
AS
BEGIN
	SET NOCOUNT ON;
	DELETE FROM [dbo].[DM_HTCapGPLX]
	WHERE [MaHTCap] = @MaHTCap;
END
GO

CREATE PROCEDURE [dbo].[usp_DM_HTCapGPLX_Select]
	@MaHTCap [varchar](5)
AS
BEGIN
	SET NOCOUNT ON;
	SELECT [MaHTCap], [TenHTCap], [GhiChu], [TrangThai], [NguoiTao], [NguoiSua], [NgayTao], [NgaySua]
	FROM [dbo].[DM_HTCapGPLX]
	WHERE [MaHTCap] = @MaHTCap;
END
GO

CREATE PROCEDURE [dbo].[usp_DM_HTCapGPLX_SelectAll]
AS
BEGIN
	SET NOCOUNT ON;
	SELECT [MaHTCap], [TenHTCap], [GhiChu], [TrangThai], [NguoiTao], [NguoiSua], [NgayTao], [NgaySua]
	FROM [dbo].[DM_HTCapGPLX];
END
GO

-- DM_LoaiDV
CREATE TABLE [dbo].[DM_LoaiDV] (
	[MaLoaiDV] [varchar](4) NOT NULL,
	[TenLoaiDV] [nvarchar](50) NULL,
	[LoaiDV] [varchar](10) NULL,
	[GhiChu] [nvarchar](255) NULL,
	[TrangThai] [bit] NOT NULL DEFAULT (1),
	[NguoiTao] [nvarchar](30) NULL,
	[NguoiSua] [nvarchar](30) NULL,
	[NgayTao] [datetime] NOT NULL DEFAULT (GETDATE()),
	[NgaySua] [datetime] NOT NULL DEFAULT (GETDATE()),
	CONSTRAINT [PK_DM_LoaiDV] PRIMARY KEY ([MaLoaiDV])
);
GO

CREATE PROCEDURE [dbo].[usp_DM_LoaiDV_Insert]
	@MaLoaiDV [varchar](4),
	@TenLoaiDV [nvarchar](50),
	@LoaiDV [varchar](10),
	@GhiChu [nvarchar](255),
	@TrangThai [bit],
	@NguoiTao [nvarchar](30),
	@NguoiSua [nvarchar](30),
	@NgayTao [datetime],
	@NgaySua [datetime]
AS
BEGIN
	SET NOCOUNT ON;
	INSERT INTO [dbo].[DM_LoaiDV] ([MaLoaiDV], [TenLoaiDV], [LoaiDV], [GhiChu], [TrangThai], [NguoiTao], [NguoiSua], [NgayTao], [NgaySua])
	VALUES (@MaLoaiDV, @TenLoaiDV, @LoaiDV, @GhiChu, ISNULL(@TrangThai, 1), @NguoiTao, @NguoiSua, ISNULL(@NgayTao, GETDATE()), ISNULL(@NgaySua, GETDATE()));
END
GO

CREATE PROCEDURE [dbo].[usp_DM_LoaiDV_Update]
	@MaLoaiDV [varchar](4),
	@TenLoaiDV [nvarchar](50),
	@LoaiDV [varchar](10),
	@GhiChu [nvarchar](255),
	@TrangThai [bit],
	@NguoiTao [nvarchar](30),
	@NguoiSua [nvarchar](30),
	@NgayTao [datetime],
	@NgaySua [datetime]
AS
BEGIN
	SET NOCOUNT ON;
	UPDATE [dbo].[DM_LoaiDV]
	SET [TenLoaiDV] = @TenLoaiDV, [LoaiDV] = @LoaiDV, [GhiChu] = @GhiChu, [TrangThai] = ISNULL(@TrangThai, [TrangThai]), [NguoiSua] = @NguoiSua, [NgaySua] = ISNULL(@NgaySua, [NgaySua])
	WHERE [MaLoaiDV] = @MaLoaiDV;
END
GO

CREATE PROCEDURE [dbo].[usp_DM_LoaiDV_Delete]
	@MaLoaiDV [varchar](4)
AS
BEGIN
	SET NOCOUNT ON;
	DELETE FROM [dbo].[DM_LoaiDV]
	WHERE [MaLoaiDV] = @MaLoaiDV;
END
GO

CREATE PROCEDURE [dbo].[usp_DM_LoaiDV_Select]
	@MaLoaiDV [varchar](4)
AS
BEGIN
	SET NOCOUNT ON;
	SELECT [MaLoaiDV], [TenLoaiDV], [LoaiDV], [GhiChu], [TrangThai], [NguoiTao], [NguoiSua], [NgayTao], [NgaySua]
	FROM [dbo].[DM_LoaiDV]
	WHERE [MaLoaiDV] = @MaLoaiDV;
END
GO

CREATE PROCEDURE [dbo].[usp_DM_LoaiDV_SelectAll]
AS
BEGIN
	SET NOCOUNT ON;
	SELECT [MaLoaiDV], [TenLoaiDV], [LoaiDV], [GhiChu], [TrangThai], [NguoiTao], [NguoiSua], [NgayTao], [NgaySua]
	FROM [dbo].[DM_LoaiDV];
END
GO

-- DM_LyDoSH
CREATE TABLE [dbo].[DM_LyDoSH] (
	[MaLyDo] [int] NOT NULL,
	[TenLyDo] [nvarchar](100) NULL,
	[GhiChu] [nvarchar](255) NULL,
	[TrangThai] [bit] NOT NULL DEFAULT (1),
	[NguoiTao] [nvarchar](30) NULL,
	[NguoiSua] [nvarchar](30) NULL,
	[NgayTao] [datetime] NOT NULL DEFAULT (GETDATE()),
	[NgaySua] [datetime] NOT NULL DEFAULT (GETDATE()),
	CONSTRAINT [PK_DM_LyDoSH] PRIMARY KEY ([MaLyDo])
);
GO

CREATE PROCEDURE [dbo].[usp_DM_LyDoSH_Insert]
	@MaLyDo [int],
	@TenLyDo [nvarchar](100),
	@GhiChu [nvarchar](255),
	@TrangThai [bit],
	@NguoiTao [nvarchar](30),
	@NguoiSua [nvarchar](30),
	@NgayTao [datetime],
	@NgaySua [datetime]
AS
BEGIN
	SET NOCOUNT ON;
	INSERT INTO [dbo].[DM_LyDoSH] ([MaLyDo], [TenLyDo], [GhiChu], [TrangThai], [NguoiTao], [NguoiSua], [NgayTao], [NgaySua])
	VALUES (@MaLyDo, @TenLyDo, @GhiChu, ISNULL(@TrangThai, 1), @NguoiTao, @NguoiSua, ISNULL(@NgayTao, GETDATE()), ISNULL(@NgaySua, GETDATE()));
END
GO

CREATE PROCEDURE [dbo].[usp_DM_LyDoSH_Update]
	@MaLyDo [int],
	@TenLyDo [nvarchar](100),
	@GhiChu [nvarchar](255),
	@TrangThai [bit],
	@NguoiTao [nvarchar](30),
	@NguoiSua [nvarchar](30),
	@NgayTao [datetime],
	@NgaySua [datetime]
AS
BEGIN
	SET NOCOUNT ON;
	UPDATE [dbo].[DM_LyDoSH]
	SET [TenLyDo] = @TenLyDo, [GhiChu] = @GhiChu, [TrangThai] = ISNULL(@TrangThai, [TrangThai]), [NguoiSua] = @NguoiSua, [NgaySua] = ISNULL(@NgaySua, [NgaySua])
	WHERE [MaLyDo] = @MaLyDo;
END
GO

CREATE PROCEDURE [dbo].[usp_DM_LyDoSH_Delete]
	@MaLyDo [int]
AS
BEGIN
	SET NOCOUNT ON;
	DELETE FROM [dbo].[DM_LyDoSH]
	WHERE [MaLyDo] = @MaLyDo;
END
GO

CREATE PROCEDURE [dbo].[usp_DM_LyDoSH_Select]
	@MaLyDo [int]
AS
BEGIN
	SET NOCOUNT ON;
	SELECT [MaLyDo], [TenLyDo], [GhiChu], [TrangThai], [NguoiTao], [NguoiSua], [NgayTao], [NgaySua]
	FROM [dbo].[DM_LyDoSH]
	WHERE [MaLyDo] = @MaLyDo;
END
GO

CREATE PROCEDURE [dbo].[usp_DM_LyDoSH_SelectAll]
AS
BEGIN
	SET NOCOUNT ON;
	SELECT [MaLyDo], [TenLyDo], [GhiChu], [TrangThai], [NguoiTao], [NguoiSua], [NgayTao], [NgaySua]
	FROM [dbo].[DM_LyDoSH];
END
GO

-- DM_LyDoTCBC2
CREATE TABLE [dbo].[DM_LyDoTCBC2] (
	[MaLD] [int] IDENTITY(1,1) NOT NULL,
	[TenLD] [nvarchar](50) NOT NULL,
	[SoVBPL] [nvarchar](50) NULL,
	[GhiChu] [nvarchar](255) NULL,
	[TrangThai] [bit] NOT NULL DEFAULT (1),
	[NguoiTao] [nvarchar](30) NULL,
	[NguoiSua] [nvarchar](30) NULL,
	[NgayTao] [datetime] NOT NULL DEFAULT (GETDATE()),
	[NgaySua] [datetime] NOT NULL DEFAULT (GETDATE()),
	CONSTRAINT [PK_DM_LyDoTCBC2] PRIMARY KEY ([MaLD])
);
GO

CREATE PROCEDURE [dbo].[usp_DM_LyDoTCBC2_Insert]
	@MaLD [int] OUTPUT,
	@TenLD [nvarchar](50),
	@SoVBPL [nvarchar](50),
	@GhiChu [nvarchar](255),
	@TrangThai [bit],
	@NguoiTao [nvarchar](30),
	@NguoiSua [nvarchar](30),
	@NgayTao [datetime],
	@NgaySua [datetime]
AS
BEGIN
	SET NOCOUNT ON;
	INSERT INTO [dbo].[DM_LyDoTCBC2] ([TenLD], [SoVBPL], [GhiChu], [TrangThai], [NguoiTao], [NguoiSua], [NgayTao], [NgaySua])
	VALUES (@TenLD, @SoVBPL, @GhiChu, ISNULL(@TrangThai, 1), @NguoiTao, @NguoiSua, ISNULL(@NgayTao, GETDATE()), ISNULL(@NgaySua, GETDATE()));
	SET @MaLD = SCOPE_IDENTITY();
END
GO

CREATE PROCEDURE [dbo].[usp_DM_LyDoTCBC2_Update]
	@MaLD [int],
	@TenLD [nvarchar](50),
	@SoVBPL [nvarchar](50),
	@GhiChu [nvarchar](255),
	@TrangThai [bit],
	@NguoiTao [nvarchar](30),
	@NguoiSua [nvarchar](30),
	@NgayTao [datetime],
	@NgaySua [datetime]
AS
BEGIN
	SET NOCOUNT ON;
	UPDATE [dbo].[DM_LyDoTCBC2]
	SET [TenLD] = ISNULL(@TenLD, [TenLD]), [SoVBPL] = @SoVBPL, [GhiChu] = @GhiChu, [TrangThai] = ISNULL(@TrangThai, [TrangThai]), [NguoiSua] = @NguoiSua, [NgaySua] = ISNULL(@NgaySua, [NgaySua])
	WHERE [MaLD] = @MaLD;
END
GO

CREATE PROCEDURE [dbo].[usp_DM_LyDoTCBC2_Delete]
	@MaLD [int]
AS
BEGIN
	SET NOCOUNT ON;
	DELETE FROM [dbo].[DM_LyDoTCBC2]
	WHERE [MaLD] = @MaLD;
END
GO

CREATE PROCEDURE [dbo].[usp_DM_LyDoTCBC2_Select]
	@MaLD [int]
AS
BEGIN
	SET NOCOUNT ON;
	SELECT [MaLD], [TenLD], [SoVBPL], [GhiChu], [TrangThai], [NguoiTao], [NguoiSua], [NgayTao], [NgaySua]
	FROM [dbo].[DM_LyDoTCBC2]
	WHERE [MaLD] = @MaLD;
END
GO

CREATE PROCEDURE [dbo].[usp_DM_LyDoTCBC2_SelectAll]
AS
BEGIN
	SET NOCOUNT ON;
	SELECT [MaLD], [TenLD], [SoVBPL], [GhiChu], [TrangThai], [NguoiTao], [NguoiSua], [NgayTao], [NgaySua]
	FROM [dbo].[DM_LyDoTCBC2];
END
GO

-- DM_MonHoc
CREATE TABLE [dbo].[DM_MonHoc] (
	[MaMH] [int] IDENTITY(1,1) NOT NULL,
	[TenMH] [nvarchar](50) NULL,
	[VPPL] [nvarchar](50) NULL,
	[GhiChu] [nvarchar](255) NULL,
	[TrangThai] [bit] NOT NULL DEFAULT (1),
	[NguoiTao] [nvarchar](30) NULL,
	[NguoiSua] [nvarchar](30) NULL,
	[NgayTao] [datetime] NOT NULL DEFAULT (GETDATE()),
	[NgaySua] [datetime] NOT NULL DEFAULT (GETDATE()),
	CONSTRAINT [PK_DM_MonHoc] PRIMARY KEY ([MaMH])
);
GO

CREATE PROCEDURE [dbo].[usp_DM_MonHoc_Insert]
	@MaMH [int] OUTPUT,
	@TenMH [nvarchar](50),
	@VPPL [nvarchar](50),
	@GhiChu [nvarchar](255),
	@TrangThai [bit],
	@NguoiTao [nvarchar](30),
	@NguoiSua [nvarchar](30),
	@NgayTao [datetime],
	@NgaySua [datetime]
AS
BEGIN
	SET NOCOUNT ON;
	INSERT INTO [dbo].[DM_MonHoc] ([TenMH], [VPPL], [GhiChu], [TrangThai], [NguoiTao], [NguoiSua], [NgayTao], [NgaySua])
	VALUES (@TenMH, @VPPL, @GhiChu, ISNULL(@TrangThai, 1), @NguoiTao, @NguoiSua, ISNULL(@NgayTao, GETDATE()), ISNULL(@NgaySua, GETDATE()));
	SET @MaMH = SCOPE_IDENTITY();
END
GO

CREATE PROCEDURE [dbo].[usp_DM_MonHoc_Update]
	@MaMH [int],
	@TenMH [nvarchar](50),
	@VPPL [nvarchar](50),
	@GhiChu [nvarchar](255),
	@TrangThai [bit],
	@NguoiTao [nvarchar](30),
	@NguoiSua [nvarchar](30),
	@NgayTao [datetime],
	@NgaySua [datetime]
AS
BEGIN
	SET NOCOUNT ON;
	UPDATE [dbo].[DM_MonHoc]
	SET [TenMH] = @TenMH, [VPPL] = @VPPL, [GhiChu] = @GhiChu, [TrangThai] = ISNULL(@TrangThai, [TrangThai]), [NguoiSua] = @NguoiSua, [NgaySua] = ISNULL(@NgaySua, [NgaySua])
	WHERE [MaMH] = @MaMH;
END
GO

CREATE PROCEDURE [dbo].[usp_DM_MonHoc_Delete]
	@MaMH [int]
AS
BEGIN
	SET NOCOUNT ON;
	DELETE FROM [dbo].[DM_MonHoc]
	WHERE [MaMH] = @MaMH;
END
GO

CREATE PROCEDURE [dbo].[usp_DM_MonHoc_Select]
	@MaMH [int]
AS
BEGIN
	SET NOCOUNT ON;
	SELECT [MaMH], [TenMH], [VPPL], [GhiChu], [TrangThai], [NguoiTao], [NguoiSua], [NgayTao], [NgaySua]
	FROM [dbo].[DM_MonHoc]
	WHERE [MaMH] = @MaMH;
END
GO

CREATE PROCEDURE [dbo].[usp_DM_MonHoc_SelectAll]
AS
BEGIN
	SET NOCOUNT ON;
	SELECT [MaMH], [TenMH], [VPPL], [GhiChu], [TrangThai], [NguoiTao], [NguoiSua], [NgayTao], [NgaySua]
	FROM [dbo].[DM_MonHoc];
END
GO

-- DM_NoiDungSH
CREATE TABLE [dbo].[DM_NoiDungSH] (
	[MaNoiDungSH] [int] IDENTITY(1,1) NOT NULL,
	[TenNoiDungSH] [nvarchar](100) NULL,
	[GhiChu] [nvarchar](255) NULL,
	[TrangThai] [bit] NOT NULL DEFAULT (1),
	[NguoiTao] [nvarchar](30) NULL,
	[NguoiSua] [nvarchar](30) NULL,
	[NgayTao] [datetime] NOT NULL DEFAULT (GETDATE()),
	[NgaySua] [datetime] NOT NULL DEFAULT (GETDATE()),
	CONSTRAINT [PK_DM_NoiDungSH] PRIMARY KEY ([MaNoiDungSH])
);
GO

CREATE PROCEDURE [dbo].[usp_DM_NoiDungSH_Insert]
	@MaNoiDungSH [int] OUTPUT,
	@TenNoiDungSH [nvarchar](100),
	@GhiChu [nvarchar](255),
	@TrangThai [bit],
	@NguoiTao [nvarchar](30),
	@NguoiSua [nvarchar](30),
	@NgayTao [datetime],
	@NgaySua [datetime]
AS
BEGIN
	SET NOCOUNT ON;
	INSERT INTO [dbo].[DM_NoiDungSH] ([TenNoiDungSH], [GhiChu], [TrangThai], [NguoiTao], [NguoiSua], [NgayTao], [NgaySua])
	VALUES (@TenNoiDungSH, @GhiChu, ISNULL(@TrangThai, 1), @NguoiTao, @NguoiSua, ISNULL(@NgayTao, GETDATE()), ISNULL(@NgaySua, GETDATE()));
	SET @MaNoiDungSH = SCOPE_IDENTITY();
END
GO

CREATE PROCEDURE [dbo].[usp_DM_NoiDungSH_Update]
	@MaNoiDungSH [int],
	@TenNoiDungSH [nvarchar](100),
	@GhiChu [nvarchar](255),
	@TrangThai [bit],
	@NguoiTao [nvarchar](30),
	@NguoiSua [nvarchar](30),
	@NgayTao [datetime],
	@NgaySua [datetime]
AS
BEGIN
	SET NOCOUNT ON;
	UPDATE [dbo].[DM_NoiDungSH]
	SET [TenNoiDungSH] = @TenNoiDungSH, [GhiChu] = @GhiChu, [TrangThai] = ISNULL(@TrangThai, [TrangThai]), [NguoiSua] = @NguoiSua, [NgaySua] = ISNULL(@NgaySua, [NgaySua])
	WHERE [MaNoiDungSH] = @MaNoiDungSH;
END
GO

CREATE PROCEDURE [dbo].[usp_DM_NoiDungSH_Delete]
	@MaNoiDungSH [int]
AS
BEGIN
	SET NOCOUNT ON;
	DELETE FROM [dbo].[DM_NoiDungSH]
	WHERE [MaNoiDungSH] = @MaNoiDungSH;
END
GO

CREATE PROCEDURE [dbo].[usp_DM_NoiDungSH_Select]
	@MaNoiDungSH [int]
AS
BEGIN
	SET NOCOUNT ON;
	SELECT [MaNoiDungSH], [TenNoiDungSH], [GhiChu], [TrangThai], [NguoiTao], [NguoiSua], [NgayTao], [NgaySua]
	FROM [dbo].[DM_NoiDungSH]
	WHERE [MaNoiDungSH] = @MaNoiDungSH;
END
GO

CREATE PROCEDURE [dbo].[usp_DM_NoiDungSH_SelectAll]
AS
BEGIN
	SET NOCOUNT ON;
	SELECT [MaNoiDungSH], [TenNoiDungSH], [GhiChu], [TrangThai], [NguoiTao], [NguoiSua], [NgayTao], [NgaySua]
	FROM [dbo].[DM_NoiDungSH];
END
GO

-- DM_TrangThai
CREATE TABLE [dbo].[DM_TrangThai] (
	[MaTT] [varchar](2) NOT NULL,
	[TenTT] [nvarchar](50) NULL,
	[GhiChu] [nvarchar](255) NULL,
	[TrangThai] [bit] NOT NULL DEFAULT (1),
	[NguoiTao] [nvarchar](30) NULL,
	[NguoiSua] [nvarchar](30) NULL,
	[NgayTao] [datetime] NOT NULL DEFAULT (GETDATE()),
	[NgaySua] [datetime] NOT NULL DEFAULT (GETDATE()),
	CONSTRAINT [PK_DM_TrangThai] PRIMARY KEY ([MaTT])
);
GO

CREATE PROCEDURE [dbo].[usp_DM_TrangThai_Insert]
	@MaTT [varchar](2),
	@TenTT [nvarchar](50),
	@GhiChu [nvarchar](255),
	@TrangThai [bit],
	@NguoiTao [nvarchar](30),
	@NguoiSua [nvarchar](30),
	@NgayTao [datetime],
	@NgaySua [datetime]
AS
BEGIN
	SET NOCOUNT ON;
	INSERT INTO [dbo].[DM_TrangThai] ([MaTT], [TenTT], [GhiChu], [TrangThai], [NguoiTao], [NguoiSua], [NgayTao], [NgaySua])
	VALUES (@MaTT, @TenTT, @GhiChu, ISNULL(@TrangThai, 1), @NguoiTao, @NguoiSua, ISNULL(@NgayTao, GETDATE()), ISNULL(@NgaySua, GETDATE()));
END
GO

CREATE PROCEDURE [dbo].[usp_DM_TrangThai_Update]
	@MaTT [varchar](2),
	@TenTT [nvarchar](50),
	@GhiChu [nvarchar](255),
	@TrangThai [bit],
	@NguoiTao [nvarchar](30),
	@NguoiSua [nvarchar](30),
	@NgayTao [datetime],
	@NgaySua [datetime]
AS
BEGIN
	SET NOCOUNT ON;
	UPDATE [dbo].[DM_TrangThai]
	SET [TenTT] = @TenTT, [GhiChu] = @GhiChu, [TrangThai] = ISNULL(@TrangThai, [TrangThai]), [NguoiSua] = @NguoiSua, [NgaySua] = ISNULL(@NgaySua, [NgaySua])
	WHERE [MaTT] = @MaTT;
END
GO

CREATE PROCEDURE [dbo].[usp_DM_TrangThai_Delete]
	@MaTT [varchar](2)
AS
BEGIN
	SET NOCOUNT ON;
	DELETE FROM [dbo].[DM_TrangThai]
	WHERE [MaTT] = @MaTT;
END
GO

CREATE PROCEDURE [dbo].[usp_DM_TrangThai_Select]
	@MaTT [varchar](2)
AS
BEGIN
	SET NOCOUNT ON;
	SELECT [MaTT], [TenTT], [GhiChu], [TrangThai], [NguoiTao], [NguoiSua], [NgayTao], [NgaySua]
	FROM [dbo].[DM_TrangThai]
	WHERE [MaTT] = @MaTT;
END
GO

CREATE PROCEDURE [dbo].[usp_DM_TrangThai_SelectAll]
AS
BEGIN
	SET NOCOUNT ON;
	SELECT [MaTT], [TenTT], [GhiChu], [TrangThai], [NguoiTao], [NguoiSua], [NgayTao], [NgaySua]
	FROM [dbo].[DM_TrangThai];
END
GO
