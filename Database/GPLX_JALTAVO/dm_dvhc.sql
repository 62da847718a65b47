-- Administrative units (DM_DVHC) of 015 (DMDataContext): their procedures. The table is created in
-- dvcm4.sql (the DVCM4 client maps the same catalogue); these procedures read and write the catalogue's columns
-- (MaDvhc, MaDVQL, TenDvhc, TenNganGon, TenDayDu, LoaiDvhc, GhiChu, TrangThai, NguoiTao, NguoiSua,
-- NgayTao, NgaySua). A unit's managing unit (MaDVQL) is the unit one level up.

CREATE PROCEDURE [dbo].[usp_DM_DVHC_Insert]
	@MaDvhc [varchar](5),
	@MaDVQL [varchar](5),
	@TenDvhc [nvarchar](50),
	@TenNganGon [nvarchar](50),
	@TenDayDu [nvarchar](100),
	@LoaiDvhc [varchar](7),
	@GhiChu [nvarchar](255),
	@TrangThai [bit],
	@NguoiTao [nvarchar](30),
	@NguoiSua [nvarchar](30),
	@NgayTao [datetime],
	@NgaySua [datetime]
AS
BEGIN
	SET NOCOUNT ON;
	INSERT INTO [dbo].[DM_DVHC] ([MaDvhc], [MaDVQL], [TenDvhc], [TenNganGon], [TenDayDu], [LoaiDvhc], [GhiChu], [TrangThai], [NguoiTao], [NguoiSua], [NgayTao], [NgaySua])
	VALUES (@MaDvhc, @MaDVQL, @TenDvhc, ISNULL(@TenNganGon, N''), @TenDayDu, ISNULL(@LoaiDvhc, ''), @GhiChu, ISNULL(@TrangThai, 1), @NguoiTao, @NguoiSua, ISNULL(@NgayTao, GETDATE()), ISNULL(@NgaySua, GETDATE()));
	SELECT [MaDvhc], [MaDVQL], [TenDvhc], [TenNganGon], [TenDayDu], [LoaiDvhc], [GhiChu], [TrangThai], [NguoiTao], [NguoiSua], [NgayTao], [NgaySua]
	FROM [dbo].[DM_DVHC]
	WHERE [MaDvhc] = @MaDvhc AND [MaDVQL] = @MaDVQL;
END
GO

CREATE PROCEDURE [dbo].[usp_DM_DVHC_Insert2]
	@MaDvhc [varchar](5),
	@MaDVQL [varchar](5),
	@TenDvhc [nvarchar](50),
	@TenNganGon [nvarchar](50),
	@TenDayDu [nvarchar](100),
	@LoaiDvhc [varchar](7),
	@GhiChu [nvarchar](255),
	@TrangThai [bit],
	@NguoiTao [nvarchar](30),
	@NguoiSua [nvarchar](30),
	@NgayTao [datetime],
	@NgaySua [datetime]
AS
BEGIN
	SET NOCOUNT ON;
	INSERT INTO [dbo].[DM_DVHC] ([MaDvhc], [MaDVQL], [TenDvhc], [TenNganGon], [TenDayDu], [LoaiDvhc], [GhiChu], [TrangThai], [NguoiTao], [NguoiSua], [NgayTao], [NgaySua])
	VALUES (@MaDvhc, @MaDVQL, @TenDvhc, ISNULL(@TenNganGon, N''), @TenDayDu, ISNULL(@LoaiDvhc, ''), @GhiChu, ISNULL(@TrangThai, 1), @NguoiTao, @NguoiSua, ISNULL(@NgayTao, GETDATE()), ISNULL(@NgaySua, GETDATE()));
	SELECT [MaDvhc], [MaDVQL], [TenDvhc], [TenNganGon], [TenDayDu], [LoaiDvhc], [GhiChu], [TrangThai], [NguoiTao], [NguoiSua], [NgayTao], [NgaySua]
	FROM [dbo].[DM_DVHC]
	WHERE [MaDvhc] = @MaDvhc AND [MaDVQL] = @MaDVQL;
END
GO

CREATE PROCEDURE [dbo].[usp_DM_DVHC_Update]
	@MaDvhc [varchar](5),
	@MaDVQL [varchar](5),
	@TenDvhc [nvarchar](50),
	@TenNganGon [nvarchar](50),
	@TenDayDu [nvarchar](100),
	@LoaiDvhc [varchar](7),
	@GhiChu [nvarchar](255),
	@TrangThai [bit],
	@NguoiSua [nvarchar](30)
AS
BEGIN
	SET NOCOUNT ON;
	UPDATE [dbo].[DM_DVHC]
	SET [TenDvhc] = ISNULL(@TenDvhc, [TenDvhc]), [TenNganGon] = ISNULL(@TenNganGon, [TenNganGon]), [TenDayDu] = @TenDayDu, [LoaiDvhc] = ISNULL(@LoaiDvhc, [LoaiDvhc]), [GhiChu] = @GhiChu, [TrangThai] = ISNULL(@TrangThai, [TrangThai]), [NguoiSua] = @NguoiSua, [NgaySua] = GETDATE()
	WHERE [MaDvhc] = @MaDvhc AND [MaDVQL] = @MaDVQL;
END
GO

CREATE PROCEDURE [dbo].[usp_DM_DVHC_Update2]
	@MaDvhc [varchar](5),
	@MaDVQL [varchar](5),
	@TenDvhc [nvarchar](50),
	@TenNganGon [nvarchar](50),
	@TenDayDu [nvarchar](100),
	@LoaiDvhc [varchar](7),
	@GhiChu [nvarchar](255),
	@TrangThai [bit],
	@NguoiSua [nvarchar](30)
AS
BEGIN
	SET NOCOUNT ON;
	UPDATE [dbo].[DM_DVHC]
	SET [TenDvhc] = ISNULL(@TenDvhc, [TenDvhc]), [TenNganGon] = ISNULL(@TenNganGon, [TenNganGon]), [TenDayDu] = @TenDayDu, [LoaiDvhc] = ISNULL(@LoaiDvhc, [LoaiDvhc]), [GhiChu] = @GhiChu, [TrangThai] = ISNULL(@TrangThai, [TrangThai]), [NguoiSua] = @NguoiSua, [NgaySua] = GETDATE()
	WHERE [MaDvhc] = @MaDvhc AND [MaDVQL] = @MaDVQL;
END
GO

CREATE PROCEDURE [dbo].[usp_DM_DVHC_Delete]
	@MaDvhc [varchar](5),
	@MaDVQL [varchar](5)
AS
BEGIN
	SET NOCOUNT ON;
	DELETE FROM [dbo].[DM_DVHC]
	WHERE [MaDvhc] = @MaDvhc AND [MaDVQL] = @MaDVQL;
END
GO

CREATE PROCEDURE [dbo].[usp_DM_DVHC_Select]
	@MaDvhc [varchar](5),
	@MaDVQL [varchar](5)
AS
BEGIN
	SET NOCOUNT ON;
	SELECT [MaDvhc], [MaDVQL], [TenDvhc], [TenNganGon], [TenDayDu], [LoaiDvhc], [GhiChu], [TrangThai], [NguoiTao], [NguoiSua], [NgayTao], [NgaySua]
	FROM [dbo].[DM_DVHC]
	WHERE [MaDvhc] = @MaDvhc AND [MaDVQL] = @MaDVQL;
END
GO

CREATE PROCEDURE [dbo].[usp_DM_DVHC_SelectAll]
AS
BEGIN
	SET NOCOUNT ON;
	SELECT [MaDvhc], [MaDVQL], [TenDvhc], [TenNganGon], [TenDayDu], [LoaiDvhc], [GhiChu], [TrangThai], [NguoiTao], [NguoiSua], [NgayTao], [NgaySua]
	FROM [dbo].[DM_DVHC];
END
GO

CREATE PROCEDURE [dbo].[usp_DM_DVHC_Select2]
	@MaDvhc [varchar](5)
AS
BEGIN
	SET NOCOUNT ON;
	SELECT d.[MaDvhc], d.[MaDVQL], d.[TenDvhc], d.[TenNganGon], d.[TenDayDu], d.[LoaiDvhc], d.[GhiChu], d.[TrangThai], d.[NguoiTao], d.[NguoiSua], d.[NgayTao], d.[NgaySua], p.[TenDvhc] AS [TenDVQL]
	FROM [dbo].[DM_DVHC] d
	LEFT JOIN [dbo].[DM_DVHC] p ON p.[MaDvhc] = d.[MaDVQL]
	WHERE d.[MaDvhc] = @MaDvhc;
END
GO

CREATE PROCEDURE [dbo].[usp_DM_DVHC_Search2]
	@PageSize [int],
	@PageNumber [int],
	@LoaiDV [nvarchar](7),
	@TrangThai [bit],
	@MaTinhTp [nvarchar](50),
	@MaQuanHuyen [nvarchar](50),
	@MaXaPhuong [nvarchar](50)
AS
BEGIN
	SET NOCOUNT ON;
	-- One page of the units in the given state and of the given type (empty: any). The most precise
	-- code given chooses the units: the commune itself, or a district / province and the units
	-- directly under it. Each row carries its number, its type's and managing unit's names, and the
	-- match count.
	SELECT [MaDvhc], [MaDVQL], [TenDvhc], [TenNganGon], [TenDayDu], [LoaiDvhc], [GhiChu], [TrangThai], [NguoiTao], [NguoiSua], [NgayTao], [NgaySua], CAST([RowNumber] AS bigint) AS [RowNumber], [TenLoaiDV], [TenDVQL], CAST([TotalRows] AS bigint) AS [TotalRows]
	FROM (SELECT d.[MaDvhc], d.[MaDVQL], d.[TenDvhc], d.[TenNganGon], d.[TenDayDu], d.[LoaiDvhc], d.[GhiChu], d.[TrangThai], d.[NguoiTao], d.[NguoiSua], d.[NgayTao], d.[NgaySua], l.[TenLoaiDV], p.[TenDvhc] AS [TenDVQL],
			ROW_NUMBER() OVER (ORDER BY d.[MaDVQL], d.[MaDvhc]) AS [RowNumber], COUNT(*) OVER () AS [TotalRows]
		FROM [dbo].[DM_DVHC] d
		LEFT JOIN [dbo].[DM_DVHC] p ON p.[MaDvhc] = d.[MaDVQL]
		LEFT JOIN [dbo].[DM_LoaiDV] l ON l.[MaLoaiDV] = d.[LoaiDvhc]
		WHERE d.[TrangThai] = @TrangThai
			AND (ISNULL(@LoaiDV, N'') = N'' OR d.[LoaiDvhc] = @LoaiDV)
			AND ((ISNULL(@MaXaPhuong, N'') <> N'' AND d.[MaDvhc] = @MaXaPhuong)
				OR (ISNULL(@MaXaPhuong, N'') = N'' AND ISNULL(@MaQuanHuyen, N'') <> N'' AND (d.[MaDvhc] = @MaQuanHuyen OR d.[MaDVQL] = @MaQuanHuyen))
				OR (ISNULL(@MaXaPhuong, N'') = N'' AND ISNULL(@MaQuanHuyen, N'') = N''
					AND (ISNULL(@MaTinhTp, N'') = N'' OR d.[MaDvhc] = @MaTinhTp OR d.[MaDVQL] = @MaTinhTp)))) t
	WHERE [RowNumber] > (@PageNumber - 1) * @PageSize AND [RowNumber] <= @PageNumber * @PageSize
	ORDER BY [RowNumber];
END
GO

CREATE PROCEDURE [dbo].[usp_BaBT_DM_DVHC_InsertOrUpdate]
	@MaDv [varchar](10),
	@MaDvhc [varchar](5),
	@MaDVQL [varchar](5),
	@TenDvhc [nvarchar](50),
	@TenNganGon [nvarchar](50),
	@TenDayDu [nvarchar](100),
	@LoaiDvhc [varchar](7),
	@GhiChu [nvarchar](255),
	@TrangThai [bit],
	@NguoiTao [nvarchar](30),
	@NguoiSua [nvarchar](30),
	@NgayTao [datetime],
	@NgaySua [datetime]
AS
BEGIN
	SET NOCOUNT ON;
	-- A unit of the signed catalogue file (sent by unit @MaDv): updated when it exists, else added.
	IF EXISTS (SELECT 1 FROM [dbo].[DM_DVHC] WHERE [MaDvhc] = @MaDvhc AND [MaDVQL] = @MaDVQL)
		UPDATE [dbo].[DM_DVHC]
		SET [TenDvhc] = ISNULL(@TenDvhc, [TenDvhc]), [TenNganGon] = ISNULL(@TenNganGon, [TenNganGon]), [TenDayDu] = @TenDayDu, [LoaiDvhc] = ISNULL(@LoaiDvhc, [LoaiDvhc]), [GhiChu] = @GhiChu, [TrangThai] = ISNULL(@TrangThai, [TrangThai]), [NguoiSua] = @NguoiSua, [NgaySua] = ISNULL(@NgaySua, [NgaySua])
		WHERE [MaDvhc] = @MaDvhc AND [MaDVQL] = @MaDVQL;
	ELSE
		INSERT INTO [dbo].[DM_DVHC] ([MaDvhc], [MaDVQL], [TenDvhc], [TenNganGon], [TenDayDu], [LoaiDvhc], [GhiChu], [TrangThai], [NguoiTao], [NguoiSua], [NgayTao], [NgaySua])
		VALUES (@MaDvhc, @MaDVQL, @TenDvhc, ISNULL(@TenNganGon, N''), @TenDayDu, ISNULL(@LoaiDvhc, ''), @GhiChu, ISNULL(@TrangThai, 1), @NguoiTao, @NguoiSua, ISNULL(@NgayTao, GETDATE()), ISNULL(@NgaySua, GETDATE()));
END
GO
