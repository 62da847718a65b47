-- Data exchange (TRANS_*) of the system-administration module (017 QTHT: GPLX_PM10DataContext, through its
-- TRANS_*DAL / TRANS_*BO classes) and its unit look-ups (DM_DonViGTVTDAL: GPLX_PM10DataContext and
-- QTHTDataContext), present in every installation's database.
-- Client side (CLI): the files waiting to be sent (TRANS_CLI_HangDoiGui), the files received
-- (TRANS_CLI_HangDoiNhan) and the logs of both; server side (SRV): the exchange accounts of the units
-- (TRANS_SRV_TaiKhoan, each with its folder), the files passing through (TRANS_SRV_HangDoi) and their log;
-- the kinds of data exchanged (TRANS_LoaiDuLieu).
-- Columns as 017's row classes map them, NOT NULL where its result classes read them so
-- (GPLX_PM10.Results.TRANS*.cs) and as 001's TTSH TRANS_CLI_NhatKyGui and 014's VPDK TRANS_LoaiDuLieu map them.
-- TrangThai / DangSuDung: '1' in use, '0' not. Paged searches: @PageNumber starts at 1, RowNumber numbers the
-- page's rows in the whole result, TotalRows is the number of matching rows.

-- ============================== Queues ==============================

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

-- NOT NULL as 014's VPDK context maps it (the same table); NgayGui as it maps it too.
CREATE TABLE [dbo].[TRANS_CLI_HangDoiNhan](
	[Id] [varchar](36) NOT NULL,
	[NoiGui] [varchar](6) NOT NULL,
	[NoiNhan] [varchar](6) NOT NULL,
	[DuongDan] [nvarchar](255) NOT NULL,
	[KickThuocFile] [int] NOT NULL,
	[TrangThai] [varchar](1) NOT NULL,
	[NguoiGui] [varchar](50) NOT NULL,
	[NguoiNhan] [varchar](50) NOT NULL,
	[NgayNhan] [datetime] NOT NULL,
	[KieuDuLieu] [varchar](20) NOT NULL,
	[NgayGui] [datetime] NULL,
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
	INSERT INTO [dbo].[TRANS_CLI_HangDoiNhan] ([Id], [NoiGui], [NoiNhan], [DuongDan], [KickThuocFile], [TrangThai], [NguoiGui], [NguoiNhan], [NgayNhan], [KieuDuLieu], [NgayGui])
	VALUES (@Id, @NoiGui, @NoiNhan, @DuongDan, @KickThuocFile, @TrangThai, @NguoiGui, @NguoiNhan, GETDATE(), @KieuDuLieu, @NgayGui)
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
	SET [NoiGui] = @NoiGui, [NoiNhan] = @NoiNhan, [DuongDan] = @DuongDan, [KickThuocFile] = @KickThuocFile, [TrangThai] = @TrangThai, [NguoiGui] = @NguoiGui, [NguoiNhan] = @NguoiNhan, [NgayGui] = @NgayGui, [KieuDuLieu] = @KieuDuLieu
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

-- ============================== Kinds of data, accounts, logs ==============================

CREATE TABLE [dbo].[TRANS_LoaiDuLieu] (
	[Id] [varchar](20) NOT NULL,
	[Ten] [nvarchar](150) NOT NULL,
	[MoTa] [nvarchar](2550) NULL,
	[DangSuDung] [varchar](1) NOT NULL,
	CONSTRAINT [PK_TRANS_LoaiDuLieu] PRIMARY KEY ([Id])
)
GO

CREATE TABLE [dbo].[TRANS_SRV_TaiKhoan] (
	[UserName] [varchar](50) NOT NULL,
	[Password] [varchar](172) NOT NULL,
	[MaDV] [varchar](6) NOT NULL,
	[DuongDanThumucSuDung] [nvarchar](255) NOT NULL,
	[TrangThai] [varchar](1) NOT NULL,
	CONSTRAINT [PK_TRANS_SRV_TaiKhoan] PRIMARY KEY ([UserName])
)
GO

CREATE TABLE [dbo].[TRANS_SRV_NhatKyGuiNhan] (
	[Id] [varchar](36) NOT NULL,
	[IdHangDoiFile] [varchar](36) NOT NULL,
	[NguoiThaoTac] [varchar](50) NOT NULL,
	[NgayThaoTac] [datetime] NOT NULL,
	[ThongBao] [nvarchar](255) NOT NULL,
	[TrangThai] [varchar](1) NOT NULL,
	CONSTRAINT [PK_TRANS_SRV_NhatKyGuiNhan] PRIMARY KEY ([Id])
)
GO

CREATE TABLE [dbo].[TRANS_CLI_NhatKyGui] (
	[Id] [varchar](36) NOT NULL,
	[IdOutputFile] [varchar](36) NOT NULL,
	[NguoiThaoTac] [varchar](50) NOT NULL,
	[NgayThaoTac] [datetime] NOT NULL,
	[ThongBao] [nvarchar](255) NOT NULL,
	[TrangThai] [varchar](1) NOT NULL,
	CONSTRAINT [PK_TRANS_CLI_NhatKyGui] PRIMARY KEY ([Id])
)
GO

CREATE TABLE [dbo].[TRANS_CLI_NhatKyNhan] (
	[Id] [varchar](36) NOT NULL,
	[IdInputFile] [varchar](36) NOT NULL,
	[NguoiThaoTac] [varchar](50) NOT NULL,
	[NgayThaoTac] [datetime] NOT NULL,
	[ThongBao] [nvarchar](255) NOT NULL,
	[TrangThai] [varchar](1) NOT NULL,
	CONSTRAINT [PK_TRANS_CLI_NhatKyNhan] PRIMARY KEY ([Id], [IdInputFile])
)
GO

-- ============================== Kinds of data ==============================

CREATE PROCEDURE [dbo].[usp_TRANS_LoaiDuLieu_Insert]
	@Id [varchar](20),
	@Ten [nvarchar](150),
	@MoTa [nvarchar](2550),
	@DangSuDung [varchar](1)
AS
BEGIN
	SET NOCOUNT ON;
	INSERT INTO [dbo].[TRANS_LoaiDuLieu] ([Id], [Ten], [MoTa], [DangSuDung])
	VALUES (@Id, @Ten, @MoTa, ISNULL(@DangSuDung, '1'));
END
GO

CREATE PROCEDURE [dbo].[usp_TRANS_LoaiDuLieu_Update]
	@Id [varchar](20),
	@Ten [nvarchar](150),
	@MoTa [nvarchar](2550),
	@DangSuDung [varchar](1)
AS
BEGIN
	SET NOCOUNT ON;
	UPDATE [dbo].[TRANS_LoaiDuLieu]
	SET [Ten] = @Ten, [MoTa] = @MoTa, [DangSuDung] = ISNULL(@DangSuDung, [DangSuDung])
	WHERE [Id] = @Id;
END
GO

CREATE PROCEDURE [dbo].[usp_TRANS_LoaiDuLieu_Delete]
	@Id [varchar](20)
AS
BEGIN
	SET NOCOUNT ON;
	DELETE FROM [dbo].[TRANS_LoaiDuLieu] WHERE [Id] = @Id;
END
GO

CREATE PROCEDURE [dbo].[usp_TRANS_LoaiDuLieu_Select]
	@Id [varchar](20)
AS
BEGIN
	SET NOCOUNT ON;
	SELECT [Id], [Ten], [MoTa], [DangSuDung] FROM [dbo].[TRANS_LoaiDuLieu] WHERE [Id] = @Id;
END
GO

CREATE PROCEDURE [dbo].[usp_TRANS_LoaiDuLieu_SelectAll]
AS
BEGIN
	SET NOCOUNT ON;
	SELECT [Id], [Ten], [MoTa], [DangSuDung] FROM [dbo].[TRANS_LoaiDuLieu] ORDER BY [Id];
END
GO

-- ============================== Client queues ==============================

-- The files waiting to be sent, oldest first.
CREATE PROCEDURE [dbo].[usp_TRANS_CLI_HangDoiGui_SelectAll]
AS
BEGIN
	SET NOCOUNT ON;
	SELECT [Id], [NoiGui], [NoiNhan], [DuongDan], [KickThuocFile], [TrangThai], [NguoiTao], [NgayTao], [KieuDuLieu]
	FROM [dbo].[TRANS_CLI_HangDoiGui]
	ORDER BY [NgayTao], [Id];
END
GO

CREATE PROCEDURE [dbo].[usp_TRANS_CLI_HangDoiGui_Delete]
	@Id [varchar](36)
AS
BEGIN
	SET NOCOUNT ON;
	DELETE FROM [dbo].[TRANS_CLI_HangDoiGui] WHERE [Id] = @Id;
END
GO

-- The files received, oldest first.
CREATE PROCEDURE [dbo].[usp_TRANS_CLI_HangDoiNhan_SelectAll]
AS
BEGIN
	SET NOCOUNT ON;
	SELECT [Id], [NoiGui], [NoiNhan], [DuongDan], [KickThuocFile], [TrangThai], [NguoiGui], [NguoiNhan], [NgayNhan], [KieuDuLieu]
	FROM [dbo].[TRANS_CLI_HangDoiNhan]
	ORDER BY [NgayNhan], [Id];
END
GO

CREATE PROCEDURE [dbo].[usp_TRANS_CLI_HangDoiNhan_Delete]
	@Id [varchar](36)
AS
BEGIN
	SET NOCOUNT ON;
	DELETE FROM [dbo].[TRANS_CLI_HangDoiNhan] WHERE [Id] = @Id;
END
GO

-- A page of the files waiting to be sent (newest first) with the units' and the kind's names: @KeySearch in the
-- path, the units (codes or names) or the kind of data; @trangthai the state (each when given).
CREATE PROCEDURE [dbo].[usp_TRANS_CLI_HangDoiGui_Search_v1.0]
	@pageSize [int],
	@PageNumber [int],
	@KeySearch [nvarchar](255),
	@trangthai [varchar](1)
AS
BEGIN
	SET NOCOUNT ON;
	SELECT [RowNumber], [Id], [NoiGui], [NoiNhan], [DuongDan], [KickThuocFile], [TrangThai], [NguoiTao], [NgayTao], [KieuDuLieu],
		[NgayTaoString], [NoiGuiString], [NoiNhanString], [KieuDuLieuString], [TotalRows]
	FROM (
		SELECT ROW_NUMBER() OVER (ORDER BY q.[NgayTao] DESC, q.[Id]) AS [RowNumber], CAST(COUNT(*) OVER () AS [bigint]) AS [TotalRows],
			q.[Id], q.[NoiGui], q.[NoiNhan], q.[DuongDan], q.[KickThuocFile], q.[TrangThai], q.[NguoiTao], q.[NgayTao], q.[KieuDuLieu],
			CONVERT([varchar](30), q.[NgayTao], 103) + ' ' + CONVERT([varchar](8), q.[NgayTao], 108) AS [NgayTaoString],
			g.[TenDV] AS [NoiGuiString], n.[TenDV] AS [NoiNhanString], l.[Ten] AS [KieuDuLieuString]
		FROM [dbo].[TRANS_CLI_HangDoiGui] q
			LEFT JOIN [dbo].[DM_DonViGTVT] g ON g.[MaDV] = q.[NoiGui]
			LEFT JOIN [dbo].[DM_DonViGTVT] n ON n.[MaDV] = q.[NoiNhan]
			LEFT JOIN [dbo].[TRANS_LoaiDuLieu] l ON l.[Id] = q.[KieuDuLieu]
		WHERE (ISNULL(@KeySearch, N'') = N'' OR q.[DuongDan] LIKE N'%' + @KeySearch + N'%' OR q.[NoiGui] LIKE N'%' + @KeySearch + N'%'
				OR q.[NoiNhan] LIKE N'%' + @KeySearch + N'%' OR g.[TenDV] LIKE N'%' + @KeySearch + N'%' OR n.[TenDV] LIKE N'%' + @KeySearch + N'%'
				OR q.[KieuDuLieu] LIKE N'%' + @KeySearch + N'%' OR l.[Ten] LIKE N'%' + @KeySearch + N'%')
			AND (ISNULL(@trangthai, '') = '' OR q.[TrangThai] = @trangthai)
	) p
	WHERE [RowNumber] > (@PageNumber - 1) * @pageSize AND [RowNumber] <= @PageNumber * @pageSize
	ORDER BY [RowNumber];
END
GO

-- A page of the files received (newest first), as usp_TRANS_CLI_HangDoiGui_Search_v1.0.
CREATE PROCEDURE [dbo].[usp_TRANS_CLI_HangDoiNhan_Search_v1.0]
	@pageSize [int],
	@PageNumber [int],
	@KeySearch [nvarchar](255),
	@trangthai [varchar](1)
AS
BEGIN
	SET NOCOUNT ON;
	SELECT [RowNumber], [Id], [NoiGui], [NoiNhan], [DuongDan], [KickThuocFile], [TrangThai], [NguoiGui], [NguoiNhan], [NgayNhan], [KieuDuLieu],
		[KieuDuLieuString], [NoiGuiString], [NoiNhanString], [NgayNhanString], [TotalRows]
	FROM (
		SELECT ROW_NUMBER() OVER (ORDER BY q.[NgayNhan] DESC, q.[Id]) AS [RowNumber], CAST(COUNT(*) OVER () AS [bigint]) AS [TotalRows],
			q.[Id], q.[NoiGui], q.[NoiNhan], q.[DuongDan], q.[KickThuocFile], q.[TrangThai], q.[NguoiGui], q.[NguoiNhan], q.[NgayNhan], q.[KieuDuLieu],
			l.[Ten] AS [KieuDuLieuString], g.[TenDV] AS [NoiGuiString], n.[TenDV] AS [NoiNhanString],
			CONVERT([varchar](30), q.[NgayNhan], 103) + ' ' + CONVERT([varchar](8), q.[NgayNhan], 108) AS [NgayNhanString]
		FROM [dbo].[TRANS_CLI_HangDoiNhan] q
			LEFT JOIN [dbo].[DM_DonViGTVT] g ON g.[MaDV] = q.[NoiGui]
			LEFT JOIN [dbo].[DM_DonViGTVT] n ON n.[MaDV] = q.[NoiNhan]
			LEFT JOIN [dbo].[TRANS_LoaiDuLieu] l ON l.[Id] = q.[KieuDuLieu]
		WHERE (ISNULL(@KeySearch, N'') = N'' OR q.[DuongDan] LIKE N'%' + @KeySearch + N'%' OR q.[NoiGui] LIKE N'%' + @KeySearch + N'%'
				OR q.[NoiNhan] LIKE N'%' + @KeySearch + N'%' OR g.[TenDV] LIKE N'%' + @KeySearch + N'%' OR n.[TenDV] LIKE N'%' + @KeySearch + N'%'
				OR q.[KieuDuLieu] LIKE N'%' + @KeySearch + N'%' OR l.[Ten] LIKE N'%' + @KeySearch + N'%')
			AND (ISNULL(@trangthai, '') = '' OR q.[TrangThai] = @trangthai)
	) p
	WHERE [RowNumber] > (@PageNumber - 1) * @pageSize AND [RowNumber] <= @PageNumber * @pageSize
	ORDER BY [RowNumber];
END
GO

-- ============================== Server ==============================

CREATE PROCEDURE [dbo].[usp_TRANS_SRV_HangDoi_SelectAll]
AS
BEGIN
	SET NOCOUNT ON;
	SELECT [Id], [NoiGui], [NoiNhan], [DuongDan], [KickThuocFile], [NguoiGui], [NgayGui], [KieuDuLieu], [TrangThai]
	FROM [dbo].[TRANS_SRV_HangDoi]
	ORDER BY [NgayGui], [Id];
END
GO

CREATE PROCEDURE [dbo].[usp_TRANS_SRV_HangDoi_Delete]
	@Id [varchar](36)
AS
BEGIN
	SET NOCOUNT ON;
	DELETE FROM [dbo].[TRANS_SRV_HangDoi] WHERE [Id] = @Id;
END
GO

-- A page of the files passing through the server, newest first: @KeySearch in the path, the sender or the kind
-- of data; @madonvi the sending or receiving unit; @trangthai the state (each when given).
CREATE PROCEDURE [dbo].[usp_TRANS_SRV_HangDoi_Search]
	@pageSize [int],
	@PageNumber [int],
	@KeySearch [nvarchar](255),
	@madonvi [varchar](6),
	@trangthai [varchar](1)
AS
BEGIN
	SET NOCOUNT ON;
	SELECT [RowNumber], [Id], [NoiGui], [NoiNhan], [DuongDan], [KickThuocFile], [NguoiGui], [NgayGui], [KieuDuLieu], [TrangThai], [TotalRows]
	FROM (
		SELECT ROW_NUMBER() OVER (ORDER BY [NgayGui] DESC, [Id]) AS [RowNumber], CAST(COUNT(*) OVER () AS [bigint]) AS [TotalRows],
			[Id], [NoiGui], [NoiNhan], [DuongDan], [KickThuocFile], [NguoiGui], [NgayGui], [KieuDuLieu], [TrangThai]
		FROM [dbo].[TRANS_SRV_HangDoi]
		WHERE (ISNULL(@KeySearch, N'') = N'' OR [DuongDan] LIKE N'%' + @KeySearch + N'%' OR [NguoiGui] LIKE N'%' + @KeySearch + N'%'
				OR [KieuDuLieu] LIKE N'%' + @KeySearch + N'%')
			AND (ISNULL(@madonvi, '') = '' OR [NoiGui] = @madonvi OR [NoiNhan] = @madonvi)
			AND (ISNULL(@trangthai, '') = '' OR [TrangThai] = @trangthai)
	) p
	WHERE [RowNumber] > (@PageNumber - 1) * @pageSize AND [RowNumber] <= @PageNumber * @pageSize
	ORDER BY [RowNumber];
END
GO

CREATE PROCEDURE [dbo].[usp_TRANS_SRV_TaiKhoan_Insert]
	@UserName [varchar](50),
	@Password [varchar](172),
	@MaDV [varchar](6),
	@DuongDanThumucSuDung [nvarchar](255),
	@TrangThai [varchar](1)
AS
BEGIN
	SET NOCOUNT ON;
	INSERT INTO [dbo].[TRANS_SRV_TaiKhoan] ([UserName], [Password], [MaDV], [DuongDanThumucSuDung], [TrangThai])
	VALUES (@UserName, @Password, @MaDV, @DuongDanThumucSuDung, ISNULL(@TrangThai, '1'));
END
GO

CREATE PROCEDURE [dbo].[usp_TRANS_SRV_TaiKhoan_Update]
	@UserName [varchar](50),
	@Password [varchar](172),
	@MaDV [varchar](6),
	@DuongDanThumucSuDung [nvarchar](255),
	@TrangThai [varchar](1)
AS
BEGIN
	SET NOCOUNT ON;
	UPDATE [dbo].[TRANS_SRV_TaiKhoan]
	SET [Password] = @Password, [MaDV] = @MaDV, [DuongDanThumucSuDung] = @DuongDanThumucSuDung, [TrangThai] = ISNULL(@TrangThai, [TrangThai])
	WHERE [UserName] = @UserName;
END
GO

CREATE PROCEDURE [dbo].[usp_TRANS_SRV_TaiKhoan_Delete]
	@UserName [varchar](50)
AS
BEGIN
	SET NOCOUNT ON;
	DELETE FROM [dbo].[TRANS_SRV_TaiKhoan] WHERE [UserName] = @UserName;
END
GO

CREATE PROCEDURE [dbo].[usp_TRANS_SRV_TaiKhoan_Select]
	@UserName [varchar](50)
AS
BEGIN
	SET NOCOUNT ON;
	SELECT [UserName], [Password], [MaDV], [DuongDanThumucSuDung], [TrangThai] FROM [dbo].[TRANS_SRV_TaiKhoan] WHERE [UserName] = @UserName;
END
GO

CREATE PROCEDURE [dbo].[usp_TRANS_SRV_TaiKhoan_SelectAll]
AS
BEGIN
	SET NOCOUNT ON;
	SELECT [UserName], [Password], [MaDV], [DuongDanThumucSuDung], [TrangThai] FROM [dbo].[TRANS_SRV_TaiKhoan] ORDER BY [UserName];
END
GO

-- A page of the exchange accounts by user name (part of it), unit and state, with the unit's name and the
-- state's.
CREATE PROCEDURE [dbo].[usp_TRANS_SRV_TaiKhoan_Search]
	@pageSize [int],
	@PageNumber [int],
	@UserName [varchar](50),
	@MaDV [varchar](5),
	@trangthai [varchar](1)
AS
BEGIN
	SET NOCOUNT ON;
	SELECT [RowNumber], [UserName], [Password], [MaDV], [DuongDanThumucSuDung], [TrangThai], [DonViTen], [TrangThaiTen], [TotalRows]
	FROM (
		SELECT ROW_NUMBER() OVER (ORDER BY t.[UserName]) AS [RowNumber], CAST(COUNT(*) OVER () AS [bigint]) AS [TotalRows],
			t.[UserName], t.[Password], t.[MaDV], t.[DuongDanThumucSuDung], t.[TrangThai], d.[TenDV] AS [DonViTen],
			CASE WHEN t.[TrangThai] = '1' THEN N'Đang sử dụng' ELSE N'Không sử dụng' END AS [TrangThaiTen]
		FROM [dbo].[TRANS_SRV_TaiKhoan] t
			LEFT JOIN [dbo].[DM_DonViGTVT] d ON d.[MaDV] = t.[MaDV]
		WHERE (ISNULL(@UserName, '') = '' OR t.[UserName] LIKE '%' + @UserName + '%')
			AND (ISNULL(@MaDV, '') = '' OR t.[MaDV] = @MaDV)
			AND (ISNULL(@trangthai, '') = '' OR t.[TrangThai] = @trangthai)
	) p
	WHERE [RowNumber] > (@PageNumber - 1) * @pageSize AND [RowNumber] <= @PageNumber * @pageSize
	ORDER BY [RowNumber];
END
GO

-- ============================== Units ==============================

-- The units a unit manages (MaDVQL), by code, with every column the installation's DM_DonViGTVT has (017 reads
-- the first eighteen, 014's VPDK context more).
CREATE PROCEDURE [dbo].[usp_DM_DonViGTVT_Get_By_Id_Parent]
	@idParent [varchar](6)
AS
BEGIN
	SET NOCOUNT ON;
	SELECT *
	FROM [dbo].[DM_DonViGTVT]
	WHERE [MaDVQL] = @idParent AND [MaDV] <> @idParent
	ORDER BY [MaDV];
END
GO

-- The units that get an exchange folder under a department: the department itself and the units in use that
-- it manages.
CREATE PROCEDURE [dbo].[usp_DM_DonViGTVT_Get_By_Id_Parent_So_CreateFolder]
	@idParent [varchar](6)
AS
BEGIN
	SET NOCOUNT ON;
	SELECT [MaDV], [MaDVQL], [LoaiDV], [TenDV], [CoQuanQL], [LoaiTTSH], [CacHangGPLX], [DienThoai], [Fax], [DiaChi], [LuuLuongDT], [LanhDao],
		[GhiChu], [TrangThai], [NguoiTao], [NguoiSua], [NgayTao], [NgaySua]
	FROM [dbo].[DM_DonViGTVT]
	WHERE [MaDV] = @idParent OR ([MaDVQL] = @idParent AND ISNULL([TrangThai], 1) = 1)
	ORDER BY CASE WHEN [MaDV] = @idParent THEN 0 ELSE 1 END, [MaDV];
END
GO

-- The provincial departments (Sở GTVT: units of type SO in use, a two-character code other than 00).
CREATE PROCEDURE [dbo].[usp_DM_DonViGTVT_Get_JaltaVo]
AS
BEGIN
	SET NOCOUNT ON;
	SELECT [MaDV], [MaDVQL], [LoaiDV], [TenDV], [CoQuanQL], [LoaiTTSH], [CacHangGPLX], [DienThoai], [Fax], [DiaChi], [LuuLuongDT], [LanhDao],
		[GhiChu], [TrangThai], [NguoiTao], [NguoiSua], [NgayTao], [NgaySua]
	FROM [dbo].[DM_DonViGTVT]
	WHERE [LoaiDV] = 'SO' AND ISNULL([TrangThai], 1) = 1 AND LEN([MaDV]) = 2 AND [MaDV] <> '00'
	ORDER BY [MaDV];
END
GO

-- ============================== Users ==============================

-- The users other than the administrators (user admin and the members of group ADMIN), for the screens that
-- hand out rights.
CREATE PROCEDURE [dbo].[usp_QTHT_NguoiDung_SelectAll_v1.0]
AS
BEGIN
	SET NOCOUNT ON;
	SELECT [UserName], [Password], [HoTen], [SoCMND], [TrangThai], [GhiChu]
	FROM [dbo].[QTHT_NguoiDung]
	WHERE [UserName] <> 'admin' AND [UserName] NOT IN (SELECT [IdUser] FROM [dbo].[QTHT_NSD_NhomNSD] WHERE [IdGroup] = 'ADMIN')
	ORDER BY [UserName];
END
GO
