-- Tables and procedures of GPLX_PM10DataContext (017) that other modules reach through 017's BOs:
-- the send/receive queues (TRANS_CLI_HangDoiGui, TRANS_CLI_HangDoiNhan, TRANS_SRV_HangDoi) and the
-- unit lookup usp_DM_DonViGTVT_Select (table DM_DonViGTVT: the catalogue of GPLX_JALTAVO).
-- Columns and parameters as the DataContext's [Function] methods declare them.

CREATE TABLE [dbo].[TRANS_CLI_HangDoiGui](
	[Id] [varchar](36) NOT NULL,
	[NoiGui] [varchar](6) NULL,
	[NoiNhan] [varchar](6) NULL,
	[DuongDan] [varchar](255) NULL,
	[KickThuocFile] [int] NULL,
	[TrangThai] [varchar](1) NULL,
	[NguoiTao] [varchar](50) NULL,
	[NgayTao] [datetime] NULL,
	[KieuDuLieu] [varchar](20) NULL,
	CONSTRAINT [PK_TRANS_CLI_HangDoiGui] PRIMARY KEY ([Id])
)
GO

CREATE PROCEDURE [dbo].[usp_TRANS_CLI_HangDoiGui_Insert]
	@Id [varchar](36),
	@NoiGui [varchar](6),
	@NoiNhan [varchar](6),
	@DuongDan [varchar](255),
	@KickThuocFile [int],
	@TrangThai [varchar](1),
	@NguoiTao [varchar](50),
	@NgayTao [datetime],
	@KieuDuLieu [varchar](20)
AS
BEGIN
	SET NOCOUNT ON;
	INSERT INTO [dbo].[TRANS_CLI_HangDoiGui] ([Id], [NoiGui], [NoiNhan], [DuongDan], [KickThuocFile], [TrangThai], [NguoiTao], [NgayTao], [KieuDuLieu])
	VALUES (@Id, @NoiGui, @NoiNhan, @DuongDan, @KickThuocFile, @TrangThai, @NguoiTao, @NgayTao, @KieuDuLieu)
END
GO

CREATE PROCEDURE [dbo].[usp_TRANS_CLI_HangDoiGui_Update]
	@Id [varchar](36),
	@NoiGui [varchar](6),
	@NoiNhan [varchar](6),
	@DuongDan [varchar](255),
	@KickThuocFile [int],
	@TrangThai [varchar](1),
	@NguoiTao [varchar](50),
	@NgayTao [datetime],
	@KieuDuLieu [varchar](20)
AS
BEGIN
	SET NOCOUNT ON;
	UPDATE [dbo].[TRANS_CLI_HangDoiGui]
	SET [NoiGui] = @NoiGui, [NoiNhan] = @NoiNhan, [DuongDan] = @DuongDan, [KickThuocFile] = @KickThuocFile, [TrangThai] = @TrangThai, [NguoiTao] = @NguoiTao, [NgayTao] = @NgayTao, [KieuDuLieu] = @KieuDuLieu
	WHERE [Id] = @Id
END
GO

CREATE PROCEDURE [dbo].[usp_TRANS_CLI_HangDoiGui_Select]
	@Id [varchar](36)
AS
BEGIN
	SET NOCOUNT ON;
	SELECT [Id], [NoiGui], [NoiNhan], [DuongDan], [KickThuocFile], [TrangThai], [NguoiTao], [NgayTao], [KieuDuLieu]
	FROM [dbo].[TRANS_CLI_HangDoiGui]
	WHERE [Id] = @Id
END
GO

CREATE TABLE [dbo].[TRANS_CLI_HangDoiNhan](
	[Id] [varchar](36) NOT NULL,
	[NoiGui] [varchar](6) NULL,
	[NoiNhan] [varchar](6) NULL,
	[DuongDan] [nvarchar](255) NULL,
	[KickThuocFile] [int] NULL,
	[TrangThai] [varchar](1) NULL,
	[NguoiGui] [varchar](50) NULL,
	[NguoiNhan] [varchar](50) NULL,
	[NgayNhan] [datetime] NULL,
	[KieuDuLieu] [varchar](20) NULL,
	CONSTRAINT [PK_TRANS_CLI_HangDoiNhan] PRIMARY KEY ([Id])
)
GO

CREATE PROCEDURE [dbo].[usp_TRANS_CLI_HangDoiNhan_Insert]
	@Id [varchar](36),
	@NoiGui [varchar](6),
	@NoiNhan [varchar](6),
	@DuongDan [nvarchar](255),
	@KickThuocFile [int],
	@TrangThai [varchar](1),
	@NguoiGui [varchar](50),
	@NguoiNhan [varchar](50),
	@NgayGui [datetime],
	@KieuDuLieu [varchar](20)
AS
BEGIN
	SET NOCOUNT ON;
	INSERT INTO [dbo].[TRANS_CLI_HangDoiNhan] ([Id], [NoiGui], [NoiNhan], [DuongDan], [KickThuocFile], [TrangThai], [NguoiGui], [NguoiNhan], [NgayNhan], [KieuDuLieu])
	VALUES (@Id, @NoiGui, @NoiNhan, @DuongDan, @KickThuocFile, @TrangThai, @NguoiGui, @NguoiNhan, @NgayGui, @KieuDuLieu)
END
GO

CREATE PROCEDURE [dbo].[usp_TRANS_CLI_HangDoiNhan_Update]
	@Id [varchar](36),
	@NoiGui [varchar](6),
	@NoiNhan [varchar](6),
	@DuongDan [nvarchar](255),
	@KickThuocFile [int],
	@TrangThai [varchar](1),
	@NguoiGui [varchar](50),
	@NguoiNhan [varchar](50),
	@NgayGui [datetime],
	@KieuDuLieu [varchar](20)
AS
BEGIN
	SET NOCOUNT ON;
	UPDATE [dbo].[TRANS_CLI_HangDoiNhan]
	SET [NoiGui] = @NoiGui, [NoiNhan] = @NoiNhan, [DuongDan] = @DuongDan, [KickThuocFile] = @KickThuocFile, [TrangThai] = @TrangThai, [NguoiGui] = @NguoiGui, [NguoiNhan] = @NguoiNhan, [NgayNhan] = @NgayGui, [KieuDuLieu] = @KieuDuLieu
	WHERE [Id] = @Id
END
GO

CREATE PROCEDURE [dbo].[usp_TRANS_CLI_HangDoiNhan_Select]
	@Id [varchar](36)
AS
BEGIN
	SET NOCOUNT ON;
	SELECT [Id], [NoiGui], [NoiNhan], [DuongDan], [KickThuocFile], [TrangThai], [NguoiGui], [NguoiNhan], [NgayNhan], [KieuDuLieu]
	FROM [dbo].[TRANS_CLI_HangDoiNhan]
	WHERE [Id] = @Id
END
GO

CREATE TABLE [dbo].[TRANS_SRV_HangDoi](
	[Id] [varchar](36) NOT NULL,
	[NoiGui] [varchar](6) NULL,
	[NoiNhan] [varchar](6) NULL,
	[DuongDan] [nvarchar](255) NULL,
	[KickThuocFile] [int] NULL,
	[NguoiGui] [varchar](50) NULL,
	[NgayGui] [datetime] NULL,
	[KieuDuLieu] [varchar](20) NULL,
	[TrangThai] [varchar](1) NULL,
	CONSTRAINT [PK_TRANS_SRV_HangDoi] PRIMARY KEY ([Id])
)
GO

CREATE PROCEDURE [dbo].[usp_TRANS_SRV_HangDoi_Insert]
	@Id [varchar](36),
	@NoiGui [varchar](6),
	@NoiNhan [varchar](6),
	@DuongDan [nvarchar](255),
	@KickThuocFile [int],
	@NguoiGui [varchar](50),
	@NgayGui [datetime],
	@KieuDuLieu [varchar](20),
	@TrangThai [varchar](1)
AS
BEGIN
	SET NOCOUNT ON;
	INSERT INTO [dbo].[TRANS_SRV_HangDoi] ([Id], [NoiGui], [NoiNhan], [DuongDan], [KickThuocFile], [NguoiGui], [NgayGui], [KieuDuLieu], [TrangThai])
	VALUES (@Id, @NoiGui, @NoiNhan, @DuongDan, @KickThuocFile, @NguoiGui, @NgayGui, @KieuDuLieu, @TrangThai)
END
GO

CREATE PROCEDURE [dbo].[usp_TRANS_SRV_HangDoi_Update]
	@Id [varchar](36),
	@NoiGui [varchar](6),
	@NoiNhan [varchar](6),
	@DuongDan [nvarchar](255),
	@KickThuocFile [int],
	@NguoiGui [varchar](50),
	@NgayGui [datetime],
	@KieuDuLieu [varchar](20),
	@TrangThai [varchar](1)
AS
BEGIN
	SET NOCOUNT ON;
	UPDATE [dbo].[TRANS_SRV_HangDoi]
	SET [NoiGui] = @NoiGui, [NoiNhan] = @NoiNhan, [DuongDan] = @DuongDan, [KickThuocFile] = @KickThuocFile, [NguoiGui] = @NguoiGui, [NgayGui] = @NgayGui, [KieuDuLieu] = @KieuDuLieu, [TrangThai] = @TrangThai
	WHERE [Id] = @Id
END
GO

CREATE PROCEDURE [dbo].[usp_TRANS_SRV_HangDoi_Select]
	@Id [varchar](36)
AS
BEGIN
	SET NOCOUNT ON;
	SELECT [Id], [NoiGui], [NoiNhan], [DuongDan], [KickThuocFile], [NguoiGui], [NgayGui], [KieuDuLieu], [TrangThai]
	FROM [dbo].[TRANS_SRV_HangDoi]
	WHERE [Id] = @Id
END
GO

CREATE PROCEDURE [dbo].[usp_DM_DonViGTVT_Select]
	@MaDV [varchar](6)
AS
BEGIN
	SET NOCOUNT ON;
	SELECT [MaDV], [MaDVQL], [LoaiDV], [TenDV], [CoQuanQL], [LoaiTTSH], [CacHangGPLX], [DienThoai], [Fax], [DiaChi], [LuuLuongDT], [LanhDao], [GhiChu], [TrangThai], [NguoiTao], [NguoiSua], [NgayTao], [NgaySua]
	FROM [dbo].[DM_DonViGTVT]
	WHERE [MaDV] = @MaDV
END
GO
