-- Transport units and departments (DM_DonViGTVT) of 015 (DMDataContext). usp_DM_DonViGTVT_Select is in
-- qtht_trans.sql.

-- DM_DonViGTVT
CREATE TABLE [dbo].[DM_DonViGTVT] (
	[MaDV] [varchar](6) NOT NULL,
	[MaDVQL] [varchar](6) NOT NULL DEFAULT (''),
	[LoaiDV] [varchar](2) NOT NULL DEFAULT (''),
	[TenDV] [nvarchar](50) NOT NULL,
	[CoQuanQL] [nvarchar](50) NULL,
	[LoaiTTSH] [int] NULL,
	[CacHangGPLX] [varchar](50) NULL,
	[DienThoai] [varchar](20) NULL,
	[Fax] [varchar](20) NULL,
	[DiaChi] [nvarchar](100) NULL,
	[LuuLuongDT] [int] NULL,
	[SoGP] [nvarchar](20) NULL,
	[NgayGP] [datetime] NULL,
	[LanhDao] [nvarchar](50) NULL,
	[GhiChu] [nvarchar](255) NULL,
	[TrangThai] [bit] NOT NULL DEFAULT (1),
	[NguoiTao] [nvarchar](30) NULL,
	[NguoiSua] [nvarchar](30) NULL,
	[NgayTao] [datetime] NOT NULL DEFAULT (GETDATE()),
	[NgaySua] [datetime] NOT NULL DEFAULT (GETDATE()),
	[Website] [varchar](100) NULL,
	[DienTichSanTap] [int] NULL,
	[NgayHHGP] [datetime] NULL,
	[DiaDiemDaoTao] [nvarchar](300) NULL,
	[MaDvOld] [varchar](6) NULL,
	CONSTRAINT [PK_DM_DonViGTVT] PRIMARY KEY ([MaDV])
);
GO

CREATE PROCEDURE [dbo].[usp_DM_DonViGTVT_Insert]
	@MaDV [varchar](6),
	@MaDVQL [varchar](6),
	@LoaiDV [varchar](2),
	@TenDV [nvarchar](50),
	@CoQuanQL [nvarchar](50),
	@LoaiTTSH [int],
	@CacHangGPLX [varchar](50),
	@DienThoai [varchar](20),
	@Fax [varchar](20),
	@DiaChi [nvarchar](100),
	@LuuLuongDT [int],
	@SoGP [nvarchar](20),
	@NgayGP [datetime],
	@LanhDao [nvarchar](50),
	@GhiChu [nvarchar](255),
	@TrangThai [bit],
	@NguoiTao [nvarchar](30),
	@NguoiSua [nvarchar](30),
	@NgayTao [datetime],
	@NgaySua [datetime]
AS
BEGIN
	SET NOCOUNT ON;
	INSERT INTO [dbo].[DM_DonViGTVT] ([MaDV], [MaDVQL], [LoaiDV], [TenDV], [CoQuanQL], [LoaiTTSH], [CacHangGPLX], [DienThoai], [Fax], [DiaChi], [LuuLuongDT], [SoGP], [NgayGP], [LanhDao], [GhiChu], [TrangThai], [NguoiTao], [NguoiSua], [NgayTao], [NgaySua])
	VALUES (@MaDV, ISNULL(@MaDVQL, ''), ISNULL(@LoaiDV, ''), @TenDV, @CoQuanQL, @LoaiTTSH, @CacHangGPLX, @DienThoai, @Fax, @DiaChi, @LuuLuongDT, @SoGP, @NgayGP, @LanhDao, @GhiChu, ISNULL(@TrangThai, 1), @NguoiTao, @NguoiSua, ISNULL(@NgayTao, GETDATE()), ISNULL(@NgaySua, GETDATE()));
END
GO

CREATE PROCEDURE [dbo].[usp_DM_DonViGTVT_Update]
	@MaDV [varchar](6),
	@MaDVQL [varchar](6),
	@LoaiDV [varchar](2),
	@TenDV [nvarchar](50),
	@CoQuanQL [nvarchar](50),
	@LoaiTTSH [int],
	@CacHangGPLX [varchar](50),
	@DienThoai [varchar](20),
	@Fax [varchar](20),
	@DiaChi [nvarchar](100),
	@LuuLuongDT [int],
	@SoGP [nvarchar](20),
	@NgayGP [datetime],
	@LanhDao [nvarchar](50),
	@GhiChu [nvarchar](255),
	@TrangThai [bit],
	@NguoiTao [nvarchar](30),
	@NguoiSua [nvarchar](30),
	@NgayTao [datetime],
	@NgaySua [datetime]
AS
BEGIN
	SET NOCOUNT ON;
	UPDATE [dbo].[DM_DonViGTVT]
	SET [MaDVQL] = ISNULL(@MaDVQL, [MaDVQL]), [LoaiDV] = ISNULL(@LoaiDV, [LoaiDV]), [TenDV] = ISNULL(@TenDV, [TenDV]), [CoQuanQL] = @CoQuanQL, [LoaiTTSH] = @LoaiTTSH, [CacHangGPLX] = @CacHangGPLX, [DienThoai] = @DienThoai, [Fax] = @Fax, [DiaChi] = @DiaChi, [LuuLuongDT] = @LuuLuongDT, [SoGP] = @SoGP, [NgayGP] = @NgayGP, [LanhDao] = @LanhDao, [GhiChu] = @GhiChu, [TrangThai] = ISNULL(@TrangThai, [TrangThai]), [NguoiSua] = @NguoiSua, [NgaySua] = ISNULL(@NgaySua, [NgaySua])
	WHERE [MaDV] = @MaDV;
END
GO

CREATE PROCEDURE [dbo].[usp_DM_DonViGTVT_Update2]
	@MaDV [varchar](6),
	@MaDVQL [varchar](6),
	@LoaiDV [varchar](2),
	@TenDV [nvarchar](50),
	@CoQuanQL [nvarchar](50),
	@LoaiTTSH [int],
	@CacHangGPLX [varchar](50),
	@DienThoai [varchar](20),
	@Fax [varchar](20),
	@DiaChi [nvarchar](100),
	@LuuLuongDT [int],
	@SoGP [nvarchar](20),
	@NgayGP [datetime],
	@LanhDao [nvarchar](50),
	@GhiChu [nvarchar](255),
	@TrangThai [bit],
	@NguoiTao [nvarchar](30),
	@NguoiSua [nvarchar](30),
	@NgayTao [datetime],
	@NgaySua [datetime]
AS
BEGIN
	SET NOCOUNT ON;
	UPDATE [dbo].[DM_DonViGTVT]
	SET [MaDVQL] = ISNULL(@MaDVQL, [MaDVQL]), [LoaiDV] = ISNULL(@LoaiDV, [LoaiDV]), [TenDV] = ISNULL(@TenDV, [TenDV]), [CoQuanQL] = @CoQuanQL, [LoaiTTSH] = @LoaiTTSH, [CacHangGPLX] = @CacHangGPLX, [DienThoai] = @DienThoai, [Fax] = @Fax, [DiaChi] = @DiaChi, [LuuLuongDT] = @LuuLuongDT, [SoGP] = @SoGP, [NgayGP] = @NgayGP, [LanhDao] = @LanhDao, [GhiChu] = @GhiChu, [TrangThai] = ISNULL(@TrangThai, [TrangThai]), [NguoiSua] = @NguoiSua, [NgaySua] = ISNULL(@NgaySua, [NgaySua])
	WHERE [MaDV] = @MaDV;
END
GO

CREATE PROCEDURE [dbo].[usp_DM_DonViGTVT_Delete]
	@MaDV [varchar](6)
AS
BEGIN
	SET NOCOUNT ON;
	DELETE FROM [dbo].[DM_DonViGTVT]
	WHERE [MaDV] = @MaDV;
END
GO

CREATE PROCEDURE [dbo].[usp_DM_DonViGTVT_SelectAll]
AS
BEGIN
	SET NOCOUNT ON;
	SELECT [MaDV], [MaDVQL], [LoaiDV], [TenDV], [CoQuanQL], [LoaiTTSH], [CacHangGPLX], [DienThoai], [Fax], [DiaChi], [LuuLuongDT], [SoGP], [NgayGP], [LanhDao], [GhiChu], [TrangThai], [NguoiTao], [NguoiSua], [NgayTao], [NgaySua], [Website], [DienTichSanTap], [NgayHHGP], [DiaDiemDaoTao]
	FROM [dbo].[DM_DonViGTVT];
END
GO

CREATE PROCEDURE [dbo].[usp_DM_DonViGTVT_Insert2]
	@MaDVReturn [varchar](6) OUTPUT,
	@MaDV [varchar](6),
	@MaDVQL [varchar](6),
	@LoaiDV [varchar](2),
	@TenDV [nvarchar](50),
	@CoQuanQL [nvarchar](50),
	@LoaiTTSH [int],
	@CacHangGPLX [varchar](50),
	@DienThoai [varchar](20),
	@Fax [varchar](20),
	@DiaChi [nvarchar](100),
	@LuuLuongDT [int],
	@SoGP [nvarchar](20),
	@NgayGP [datetime],
	@LanhDao [nvarchar](50),
	@GhiChu [nvarchar](255),
	@TrangThai [bit],
	@NguoiTao [nvarchar](30),
	@NguoiSua [nvarchar](30),
	@NgayTao [datetime],
	@NgaySua [datetime]
AS
BEGIN
	SET NOCOUNT ON;
	INSERT INTO [dbo].[DM_DonViGTVT] ([MaDV], [MaDVQL], [LoaiDV], [TenDV], [CoQuanQL], [LoaiTTSH], [CacHangGPLX], [DienThoai], [Fax], [DiaChi], [LuuLuongDT], [SoGP], [NgayGP], [LanhDao], [GhiChu], [TrangThai], [NguoiTao], [NguoiSua], [NgayTao], [NgaySua])
	VALUES (@MaDV, ISNULL(@MaDVQL, ''), ISNULL(@LoaiDV, ''), @TenDV, @CoQuanQL, @LoaiTTSH, @CacHangGPLX, @DienThoai, @Fax, @DiaChi, @LuuLuongDT, @SoGP, @NgayGP, @LanhDao, @GhiChu, ISNULL(@TrangThai, 1), @NguoiTao, @NguoiSua, ISNULL(@NgayTao, GETDATE()), ISNULL(@NgaySua, GETDATE()));
	SET @MaDVReturn = @MaDV;
END
GO

CREATE PROCEDURE [dbo].[usp_DM_DonViGTVT_SelectJaltaVo]
	@MaDV [varchar](6),
	@LoaiDV [varchar](2)
AS
BEGIN
	SET NOCOUNT ON;
	SELECT [MaDV], [MaDVQL], [LoaiDV], [TenDV], [CoQuanQL], [LoaiTTSH], [CacHangGPLX], [DienThoai], [Fax], [DiaChi], [LuuLuongDT], [SoGP], [NgayGP], [LanhDao], [GhiChu], [TrangThai], [NguoiTao], [NguoiSua], [NgayTao], [NgaySua], [Website], [DienTichSanTap], [NgayHHGP], [DiaDiemDaoTao]
	FROM [dbo].[DM_DonViGTVT]
	WHERE [MaDV] = @MaDV AND [LoaiDV] = @LoaiDV;
END
GO

CREATE PROCEDURE [dbo].[usp_DM_DonViGTVT_Search2]
	@PageSize [int],
	@PageNumber [int],
	@MaDVGTVT [varchar](5),
	@MaDVQL [varchar](5),
	@TenDVGTVT [nvarchar](50),
	@TenDVQL [nvarchar](50),
	@LoaiDV [nvarchar](7),
	@TrangThai [bit]
AS
BEGIN
	SET NOCOUNT ON;
	-- One page of the units in the given state; empty filters are not applied. Each row carries
	-- its number (RowNumber), the managing unit's and the unit type's names, and the match count.
	SELECT [MaDV], [MaDVQL], [LoaiDV], [TenDV], [CoQuanQL], [LoaiTTSH], [CacHangGPLX], [DienThoai], [Fax], [DiaChi], [LuuLuongDT], [SoGP], [NgayGP], [LanhDao], [GhiChu], [TrangThai], [NguoiTao], [NguoiSua], [NgayTao], [NgaySua], [Website], [DienTichSanTap], [NgayHHGP], [DiaDiemDaoTao], CAST([RowNumber] AS bigint) AS [RowNumber], [TenDVQL], [TenLoaiDV], CAST([TotalRows] AS bigint) AS [TotalRows]
	FROM (SELECT d.[MaDV], d.[MaDVQL], d.[LoaiDV], d.[TenDV], d.[CoQuanQL], d.[LoaiTTSH], d.[CacHangGPLX], d.[DienThoai], d.[Fax], d.[DiaChi], d.[LuuLuongDT], d.[SoGP], d.[NgayGP], d.[LanhDao], d.[GhiChu], d.[TrangThai], d.[NguoiTao], d.[NguoiSua], d.[NgayTao], d.[NgaySua], d.[Website], d.[DienTichSanTap], d.[NgayHHGP], d.[DiaDiemDaoTao], q.[TenDV] AS [TenDVQL], l.[TenLoaiDV],
			ROW_NUMBER() OVER (ORDER BY d.[MaDV]) AS [RowNumber], COUNT(*) OVER () AS [TotalRows]
		FROM [dbo].[DM_DonViGTVT] d
		LEFT JOIN [dbo].[DM_DonViGTVT] q ON q.[MaDV] = d.[MaDVQL]
		LEFT JOIN [dbo].[DM_LoaiDV] l ON l.[MaLoaiDV] = d.[LoaiDV]
		WHERE d.[TrangThai] = @TrangThai
			AND (ISNULL(@MaDVGTVT, '') = '' OR d.[MaDV] LIKE @MaDVGTVT + '%')
			AND (ISNULL(@MaDVQL, '') = '' OR d.[MaDVQL] LIKE @MaDVQL + '%')
			AND (ISNULL(@TenDVGTVT, N'') = N'' OR d.[TenDV] LIKE N'%' + @TenDVGTVT + N'%')
			AND (ISNULL(@TenDVQL, N'') = N'' OR q.[TenDV] LIKE N'%' + @TenDVQL + N'%')
			AND (ISNULL(@LoaiDV, N'') = N'' OR d.[LoaiDV] = @LoaiDV)) t
	WHERE [RowNumber] > (@PageNumber - 1) * @PageSize AND [RowNumber] <= @PageNumber * @PageSize
	ORDER BY [RowNumber];
END
GO

CREATE PROCEDURE [dbo].[usp_BaBT_DM_DonviGTVT_InsertOrUpdate]
	@MaDV [varchar](6),
	@MaDVQL [varchar](6),
	@LoaiDV [varchar](2),
	@TenDV [nvarchar](100),
	@CoQuanQL [nvarchar](100),
	@LoaiTTSH [int],
	@CacHangGPLX [varchar](50),
	@DienThoai [varchar](20),
	@Fax [varchar](20),
	@DiaChi [nvarchar](100),
	@LuuLuongDT [int],
	@SoGP [nvarchar](20),
	@NgayGP [datetime],
	@LanhDao [nvarchar](50),
	@GhiChu [nvarchar](255),
	@TrangThai [bit],
	@NguoiTao [nvarchar](30),
	@NguoiSua [nvarchar](30),
	@NgayTao [datetime],
	@NgaySua [datetime],
	@Website [varchar](100),
	@DienTichSanTap [int],
	@NgayHHGP [datetime],
	@DiaDiemDaoTao [nvarchar](300)
AS
BEGIN
	SET NOCOUNT ON;
	-- A unit of the signed catalogue file: updated when its code exists, else added.
	IF EXISTS (SELECT 1 FROM [dbo].[DM_DonViGTVT] WHERE [MaDV] = @MaDV)
		UPDATE [dbo].[DM_DonViGTVT]
		SET [MaDVQL] = ISNULL(@MaDVQL, [MaDVQL]), [LoaiDV] = ISNULL(@LoaiDV, [LoaiDV]), [TenDV] = ISNULL(@TenDV, [TenDV]), [CoQuanQL] = @CoQuanQL, [LoaiTTSH] = @LoaiTTSH, [CacHangGPLX] = @CacHangGPLX, [DienThoai] = @DienThoai, [Fax] = @Fax, [DiaChi] = @DiaChi, [LuuLuongDT] = @LuuLuongDT, [SoGP] = @SoGP, [NgayGP] = @NgayGP, [LanhDao] = @LanhDao, [GhiChu] = @GhiChu, [TrangThai] = ISNULL(@TrangThai, [TrangThai]), [NguoiSua] = @NguoiSua, [NgaySua] = ISNULL(@NgaySua, [NgaySua]), [Website] = @Website, [DienTichSanTap] = @DienTichSanTap, [NgayHHGP] = @NgayHHGP, [DiaDiemDaoTao] = @DiaDiemDaoTao
		WHERE [MaDV] = @MaDV;
	ELSE
		INSERT INTO [dbo].[DM_DonViGTVT] ([MaDV], [MaDVQL], [LoaiDV], [TenDV], [CoQuanQL], [LoaiTTSH], [CacHangGPLX], [DienThoai], [Fax], [DiaChi], [LuuLuongDT], [SoGP], [NgayGP], [LanhDao], [GhiChu], [TrangThai], [NguoiTao], [NguoiSua], [NgayTao], [NgaySua], [Website], [DienTichSanTap], [NgayHHGP], [DiaDiemDaoTao])
		VALUES (@MaDV, ISNULL(@MaDVQL, ''), ISNULL(@LoaiDV, ''), @TenDV, @CoQuanQL, @LoaiTTSH, @CacHangGPLX, @DienThoai, @Fax, @DiaChi, @LuuLuongDT, @SoGP, @NgayGP, @LanhDao, @GhiChu, ISNULL(@TrangThai, 1), @NguoiTao, @NguoiSua, ISNULL(@NgayTao, GETDATE()), ISNULL(@NgaySua, GETDATE()), @Website, @DienTichSanTap, @NgayHHGP, @DiaDiemDaoTao);
END
GO
