-- Application types and their required documents (DM_LoaiHSo_GiayTo) of 015 (DMDataContext).

-- DM_LoaiHSo_GiayTo
CREATE TABLE [dbo].[DM_LoaiHSo_GiayTo] (
	[MaGT] [int] NOT NULL,
	[MaLoaiHS] [int] NOT NULL,
	[MaHangGPLX] [varchar](3) NOT NULL,
	[TenGT] [nvarchar](50) NOT NULL,
	[GhiChu] [nvarchar](255) NULL,
	[TrangThai] [bit] NOT NULL DEFAULT (1),
	[NguoiTao] [nvarchar](30) NULL,
	[NguoiSua] [nvarchar](30) NULL,
	[NgayTao] [datetime] NOT NULL DEFAULT (GETDATE()),
	[NgaySua] [datetime] NOT NULL DEFAULT (GETDATE()),
	CONSTRAINT [PK_DM_LoaiHSo_GiayTo] PRIMARY KEY ([MaGT], [MaLoaiHS], [MaHangGPLX])
);
GO

CREATE PROCEDURE [dbo].[usp_DM_LoaiHSo_GiayTo_Insert]
	@MaGT [int],
	@MaLoaiHS [int],
	@MaHangGPLX [varchar](3),
	@TenGT [nvarchar](50),
	@GhiChu [nvarchar](255),
	@TrangThai [bit],
	@NguoiTao [nvarchar](30),
	@NguoiSua [nvarchar](30),
	@NgayTao [datetime],
	@NgaySua [datetime]
AS
BEGIN
	SET NOCOUNT ON;
	INSERT INTO [dbo].[DM_LoaiHSo_GiayTo] ([MaGT], [MaLoaiHS], [MaHangGPLX], [TenGT], [GhiChu], [TrangThai], [NguoiTao], [NguoiSua], [NgayTao], [NgaySua])
	VALUES (@MaGT, @MaLoaiHS, @MaHangGPLX, @TenGT, @GhiChu, ISNULL(@TrangThai, 1), @NguoiTao, @NguoiSua, ISNULL(@NgayTao, GETDATE()), ISNULL(@NgaySua, GETDATE()));
END
GO

CREATE PROCEDURE [dbo].[usp_DM_LoaiHSo_GiayTo_Update]
	@MaGT [int],
	@MaLoaiHS [int],
	@MaHangGPLX [varchar](3),
	@TenGT [nvarchar](50),
	@GhiChu [nvarchar](255),
	@TrangThai [bit],
	@NguoiTao [nvarchar](30),
	@NguoiSua [nvarchar](30),
	@NgayTao [datetime],
	@NgaySua [datetime]
AS
BEGIN
	SET NOCOUNT ON;
	UPDATE [dbo].[DM_LoaiHSo_GiayTo]
	SET [TenGT] = ISNULL(@TenGT, [TenGT]), [GhiChu] = @GhiChu, [TrangThai] = ISNULL(@TrangThai, [TrangThai]), [NguoiSua] = @NguoiSua, [NgaySua] = ISNULL(@NgaySua, [NgaySua])
	WHERE [MaGT] = @MaGT AND [MaLoaiHS] = @MaLoaiHS AND [MaHangGPLX] = @MaHangGPLX;
END
GO

CREATE PROCEDURE [dbo].[usp_DM_LoaiHSo_GiayTo_Update2]
	@MaGT [int],
	@MaLoaiHS [int],
	@MaHangGPLX [varchar](3),
	@TenGT [nvarchar](50),
	@GhiChu [nvarchar](255),
	@TrangThai [bit],
	@NguoiTao [nvarchar](30),
	@NguoiSua [nvarchar](30),
	@NgayTao [datetime],
	@NgaySua [datetime]
AS
BEGIN
	SET NOCOUNT ON;
	UPDATE [dbo].[DM_LoaiHSo_GiayTo]
	SET [TenGT] = ISNULL(@TenGT, [TenGT]), [GhiChu] = @GhiChu, [TrangThai] = ISNULL(@TrangThai, [TrangThai]), [NguoiSua] = @NguoiSua, [NgaySua] = ISNULL(@NgaySua, [NgaySua])
	WHERE [MaGT] = @MaGT AND [MaLoaiHS] = @MaLoaiHS AND [MaHangGPLX] = @MaHangGPLX;
END
GO

CREATE PROCEDURE [dbo].[usp_DM_LoaiHSo_GiayTo_Insert2]
	@MaGT [int],
	@MaLoaiHS [int],
	@MaHangGPLX [varchar](3),
	@TenGT [nvarchar](50),
	@GhiChu [nvarchar](255),
	@TrangThai [bit],
	@NguoiTao [nvarchar](30),
	@NguoiSua [nvarchar](30),
	@NgayTao [datetime],
	@NgaySua [datetime]
AS
BEGIN
	SET NOCOUNT ON;
	INSERT INTO [dbo].[DM_LoaiHSo_GiayTo] ([MaGT], [MaLoaiHS], [MaHangGPLX], [TenGT], [GhiChu], [TrangThai], [NguoiTao], [NguoiSua], [NgayTao], [NgaySua])
	VALUES (@MaGT, @MaLoaiHS, @MaHangGPLX, @TenGT, @GhiChu, ISNULL(@TrangThai, 1), @NguoiTao, @NguoiSua, ISNULL(@NgayTao, GETDATE()), ISNULL(@NgaySua, GETDATE()));
END
GO

CREATE PROCEDURE [dbo].[usp_DM_LoaiHSo_GiayTo_Delete]
	@MaGT [int],
	@MaLoaiHS [int],
	@MaHangGPLX [varchar](3)
AS
BEGIN
	SET NOCOUNT ON;
	DELETE FROM [dbo].[DM_LoaiHSo_GiayTo]
	WHERE [MaGT] = @MaGT AND [MaLoaiHS] = @MaLoaiHS AND [MaHangGPLX] = @MaHangGPLX;
END
GO

CREATE PROCEDURE [dbo].[usp_DM_LoaiHSo_GiayTo_Select]
	@MaGT [int],
	@MaLoaiHS [int],
	@MaHangGPLX [varchar](3)
AS
BEGIN
	SET NOCOUNT ON;
	SELECT [MaGT], [MaLoaiHS], [MaHangGPLX], [TenGT], [GhiChu], [TrangThai], [NguoiTao], [NguoiSua], [NgayTao], [NgaySua]
	FROM [dbo].[DM_LoaiHSo_GiayTo]
	WHERE [MaGT] = @MaGT AND [MaLoaiHS] = @MaLoaiHS AND [MaHangGPLX] = @MaHangGPLX;
END
GO

CREATE PROCEDURE [dbo].[usp_DM_LoaiHSo_GiayTo_SelectAll]
AS
BEGIN
	SET NOCOUNT ON;
	SELECT [MaGT], [MaLoaiHS], [MaHangGPLX], [TenGT], [GhiChu], [TrangThai], [NguoiTao], [NguoiSua], [NgayTao], [NgaySua]
	FROM [dbo].[DM_LoaiHSo_GiayTo];
END
GO

CREATE PROCEDURE [dbo].[usp_DM_LoaiHSo_GiayTo_Search]
	@pageSize [int],
	@selectedPage [int],
	@MaGT [int],
	@MaLoaiHS [int],
	@MaHangGPLX [varchar](3),
	@TenGT [nvarchar](50),
	@TrangThai [bit]
AS
BEGIN
	SET NOCOUNT ON;
	-- One page of the links in the given state; empty filters are not applied. Each row carries the
	-- application type's name, its number (PageNumber) and the match count (TotalNumber).
	SELECT [MaGT], [MaLoaiHS], [MaHangGPLX], [TenGT], [GhiChu], [TrangThai], [NguoiTao], [NguoiSua], [NgayTao], [NgaySua], [TenLoaiHS], CAST([PageNumber] AS bigint) AS [PageNumber], CAST([TotalNumber] AS int) AS [TotalNumber]
	FROM (SELECT g.[MaGT], g.[MaLoaiHS], g.[MaHangGPLX], g.[TenGT], g.[GhiChu], g.[TrangThai], g.[NguoiTao], g.[NguoiSua], g.[NgayTao], g.[NgaySua], h.[TenLoaiHS],
			ROW_NUMBER() OVER (ORDER BY g.[MaLoaiHS], g.[MaHangGPLX], g.[MaGT]) AS [PageNumber], COUNT(*) OVER () AS [TotalNumber]
		FROM [dbo].[DM_LoaiHSo_GiayTo] g
		LEFT JOIN [dbo].[DM_LoaiHSo] h ON h.[MaLoaiHS] = g.[MaLoaiHS]
		WHERE g.[TrangThai] = @TrangThai
			AND (ISNULL(@MaGT, 0) = 0 OR g.[MaGT] = @MaGT)
			AND (ISNULL(@MaLoaiHS, 0) = 0 OR g.[MaLoaiHS] = @MaLoaiHS)
			AND (ISNULL(@MaHangGPLX, '') = '' OR g.[MaHangGPLX] = @MaHangGPLX)
			AND (ISNULL(@TenGT, N'') = N'' OR g.[TenGT] LIKE N'%' + @TenGT + N'%')) t
	WHERE [PageNumber] > (@selectedPage - 1) * @pageSize AND [PageNumber] <= @selectedPage * @pageSize
	ORDER BY [PageNumber];
END
GO

CREATE PROCEDURE [dbo].[usp_DM_LoaiHSo_GiayTo_SearchMaHangGPLX]
	@MaLoaiHS [int]
AS
BEGIN
	SET NOCOUNT ON;
	SELECT [MaGT], [MaLoaiHS], [MaHangGPLX], [TenGT], [GhiChu], [TrangThai], [NguoiTao], [NguoiSua], [NgayTao], [NgaySua]
	FROM [dbo].[DM_LoaiHSo_GiayTo]
	WHERE [MaLoaiHS] = @MaLoaiHS;
END
GO

CREATE PROCEDURE [dbo].[usp_DM_LoaiHSo_GiayTo_SearchMaLoaiHS]
	@MaLoaiHS [int],
	@MaHangGPLX [varchar](3)
AS
BEGIN
	SET NOCOUNT ON;
	SELECT [MaGT], [MaLoaiHS], [MaHangGPLX], [TenGT], [GhiChu], [TrangThai], [NguoiTao], [NguoiSua], [NgayTao], [NgaySua]
	FROM [dbo].[DM_LoaiHSo_GiayTo]
	WHERE [MaLoaiHS] = @MaLoaiHS AND [MaHangGPLX] = @MaHangGPLX;
END
GO
