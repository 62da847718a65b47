-- Stored procedures of QTHTDataContext (017) for sign-in rights, searches and paging.
-- Rights: a user has a function when one of the user's groups (QTHT_NSD_NhomNSD) holds it (QTHT_NhomCN);
-- a user's roles on a function are in QTHT_NSD_Quyen_CN / QTHT_NSD_QUYEN.
-- Paged searches number their rows from 1 (STT) and give the number of matching rows (TongSoBanGhi);
-- @PageNumber starts at 1.

CREATE PROCEDURE [dbo].[usp_QTHT_ChucNang_Check_Exist_User]
	@Username [varchar](30),
	@IdFunction [varchar](50),
	@Return [int] OUTPUT
AS
BEGIN
	SET NOCOUNT ON;
	SELECT @Return = COUNT(*)
	FROM [dbo].[QTHT_NSD_NhomNSD] g
	INNER JOIN [dbo].[QTHT_NhomCN] c ON c.[IdGroup] = g.[IdGroup]
	WHERE g.[IdUser] = @Username AND c.[IdFunction] = @IdFunction
END
GO

CREATE PROCEDURE [dbo].[usp_QTHT_ChucNang_Check_Exist]
	@IdGroup [varchar](50),
	@IdFunction [varchar](50),
	@Return [int] OUTPUT
AS
BEGIN
	SET NOCOUNT ON;
	SELECT @Return = COUNT(*)
	FROM [dbo].[QTHT_NhomCN]
	WHERE [IdGroup] = @IdGroup AND [IdFunction] = @IdFunction
END
GO

CREATE PROCEDURE [dbo].[usp_QTHT_ChucNang_Check_Quyen_By_User]
	@username [varchar](30),
	@IdFunction [varchar](50),
	@Return [int] OUTPUT
AS
BEGIN
	SET NOCOUNT ON;
	SELECT @Return = COUNT(*)
	FROM [dbo].[QTHT_NSD_Quyen_CN]
	WHERE [UserName] = @username AND [IdFunction] = @IdFunction
END
GO

CREATE PROCEDURE [dbo].[usp_QTHT_Quyen_Check_Exist]
	@username [varchar](30),
	@idFunction [varchar](50),
	@idRole [varchar](50),
	@Return [int] OUTPUT
AS
BEGIN
	SET NOCOUNT ON;
	SELECT @Return = COUNT(*)
	FROM [dbo].[QTHT_NSD_QUYEN]
	WHERE [UserName] = @username AND [IdFunction] = @idFunction AND [IdRole] = @idRole
END
GO

CREATE PROCEDURE [dbo].[usp_QTHT_ChucNang_BY_User]
	@username [varchar](30),
	@IdFunctionParent [varchar](50)
AS
BEGIN
	SET NOCOUNT ON;
	SELECT f.[IdFunction], f.[IdParentFunction], f.[FunctionName], f.[Assemply], f.[UserControlPath], f.[ImagePath], f.[GhiChu], f.[OderBy]
	FROM [dbo].[QTHT_ChucNang] f
	WHERE f.[IdParentFunction] = @IdFunctionParent
		AND EXISTS (SELECT 1 FROM [dbo].[QTHT_NSD_NhomNSD] g
			INNER JOIN [dbo].[QTHT_NhomCN] c ON c.[IdGroup] = g.[IdGroup]
			WHERE g.[IdUser] = @username AND c.[IdFunction] = f.[IdFunction])
	ORDER BY f.[OderBy], f.[IdFunction]
END
GO

CREATE PROCEDURE [dbo].[usp_QTHT_ChucNang_BY_Parent]
	@IdFunctionParent [varchar](50)
AS
BEGIN
	SET NOCOUNT ON;
	SELECT [IdFunction], [IdParentFunction], [FunctionName], [Assemply], [UserControlPath], [ImagePath], [GhiChu], [OderBy]
	FROM [dbo].[QTHT_ChucNang]
	WHERE [IdParentFunction] = @IdFunctionParent
	ORDER BY [OderBy], [IdFunction]
END
GO

CREATE PROCEDURE [dbo].[usp_QTHT_ChucNang_BY_GROUP]
	@IdGroup [varchar](50),
	@IdFunctionParent [varchar](50),
	@trangthaiSD [varchar](1) = NULL
AS
BEGIN
	SET NOCOUNT ON;
	SELECT f.[IdFunction], f.[IdParentFunction], f.[FunctionName], f.[Assemply], f.[UserControlPath], f.[ImagePath], f.[GhiChu], f.[OderBy]
	FROM [dbo].[QTHT_ChucNang] f
	INNER JOIN [dbo].[QTHT_NhomCN] c ON c.[IdFunction] = f.[IdFunction]
	INNER JOIN [dbo].[QTHT_NhomNSD] n ON n.[IdGroup] = c.[IdGroup]
	WHERE c.[IdGroup] = @IdGroup AND f.[IdParentFunction] = @IdFunctionParent
		AND (@trangthaiSD IS NULL OR CONVERT(varchar(1), n.[UseFlag]) = @trangthaiSD)
	ORDER BY f.[OderBy], f.[IdFunction]
END
GO

CREATE PROCEDURE [dbo].[usp_QTHT_NguoiDung_Find]
	@key [nvarchar](150)
AS
BEGIN
	SET NOCOUNT ON;
	SELECT [UserName], [Password], [HoTen], [SoCMND], [TrangThai], [GhiChu]
	FROM [dbo].[QTHT_NguoiDung]
	WHERE @key IS NULL OR [UserName] LIKE N'%' + @key + N'%' OR [HoTen] LIKE N'%' + @key + N'%' OR [SoCMND] LIKE N'%' + @key + N'%'
	ORDER BY [UserName]
END
GO

CREATE PROCEDURE [dbo].[usp_QTHT_NguoiDung_By_Id_Group]
	@IdGroup [varchar](50)
AS
BEGIN
	SET NOCOUNT ON;
	SELECT u.[UserName], u.[Password], u.[HoTen], u.[SoCMND], u.[TrangThai], u.[GhiChu]
	FROM [dbo].[QTHT_NguoiDung] u
	INNER JOIN [dbo].[QTHT_NSD_NhomNSD] g ON g.[IdUser] = u.[UserName]
	WHERE g.[IdGroup] = @IdGroup
	ORDER BY u.[UserName]
END
GO

CREATE PROCEDURE [dbo].[usp_QTHT_NguoiDung_Delete_By_Id_Group]
	@IdGroup [varchar](50)
AS
BEGIN
	SET NOCOUNT ON;
	DELETE FROM [dbo].[QTHT_NSD_NhomNSD]
	WHERE [IdGroup] = @IdGroup
END
GO

CREATE PROCEDURE [dbo].[usp_QTHT_NguoiDung_SelectAll_v1_0]
AS
BEGIN
	SET NOCOUNT ON;
	SELECT [UserName], [Password], [HoTen], [SoCMND], [TrangThai], [GhiChu]
	FROM [dbo].[QTHT_NguoiDung]
	WHERE [UserName] <> 'admin'
	ORDER BY [UserName]
END
GO

CREATE PROCEDURE [dbo].[usp_QTHT_NguoiDung_TimKiem]
	@pageSize [int],
	@PageNumber [int],
	@taiKhoan [varchar](30) = NULL,
	@hoTen [nvarchar](50) = NULL,
	@soCMT [varchar](14) = NULL,
	@trangThai [varchar](1) = NULL
AS
BEGIN
	SET NOCOUNT ON;
	SELECT [UserName], [Password], [HoTen], [SoCMND], [TrangThai], [GhiChu], CAST([STT] AS bigint) AS [STT], CAST([TongSoBanGhi] AS bigint) AS [TongSoBanGhi]
	FROM (SELECT [UserName], [Password], [HoTen], [SoCMND], [TrangThai], [GhiChu],
			ROW_NUMBER() OVER (ORDER BY [UserName]) AS [STT], COUNT(*) OVER () AS [TongSoBanGhi]
		FROM [dbo].[QTHT_NguoiDung]
		WHERE (@taiKhoan IS NULL OR [UserName] LIKE '%' + @taiKhoan + '%')
			AND (@hoTen IS NULL OR [HoTen] LIKE N'%' + @hoTen + N'%')
			AND (@soCMT IS NULL OR [SoCMND] LIKE '%' + @soCMT + '%')
			AND (@trangThai IS NULL OR [TrangThai] = @trangThai)) t
	WHERE [STT] > (@PageNumber - 1) * @pageSize AND [STT] <= @PageNumber * @pageSize
	ORDER BY [STT]
END
GO

CREATE PROCEDURE [dbo].[usp_QTHT_ThamSoHT_Select_By_TenTS]
	@TenTS [nvarchar](100)
AS
BEGIN
	SET NOCOUNT ON;
	SELECT [MaTS], [TenTS], [GiaTriTS], [GhiChu], [TrangThai], [NguoiTao], [NguoiSua], [NgayTao], [NgaySua]
	FROM [dbo].[QTHT_ThamSoHT]
	WHERE [TenTS] = @TenTS
END
GO

CREATE PROCEDURE [dbo].[usp_QTHT_ThamSoHT_TimKiem]
	@pageSize [int],
	@PageNumber [int],
	@mathamso [varchar](30) = NULL,
	@tenthamso [nvarchar](100) = NULL,
	@trangthai [bit] = NULL
AS
BEGIN
	SET NOCOUNT ON;
	SELECT [MaTS], [TenTS], [GiaTriTS], [GhiChu], [TrangThai], [NguoiTao], [NguoiSua], [NgayTao], [NgaySua], CAST([STT] AS bigint) AS [STT], CAST([TongSoBanGhi] AS bigint) AS [TongSoBanGhi]
	FROM (SELECT [MaTS], [TenTS], [GiaTriTS], [GhiChu], [TrangThai], [NguoiTao], [NguoiSua], [NgayTao], [NgaySua],
			ROW_NUMBER() OVER (ORDER BY [TenTS]) AS [STT], COUNT(*) OVER () AS [TongSoBanGhi]
		FROM [dbo].[QTHT_ThamSoHT]
		WHERE (@mathamso IS NULL OR [MaTS] LIKE '%' + @mathamso + '%')
			AND (@tenthamso IS NULL OR [TenTS] LIKE N'%' + @tenthamso + N'%')
			AND (@trangthai IS NULL OR [TrangThai] = @trangthai)) t
	WHERE [STT] > (@PageNumber - 1) * @pageSize AND [STT] <= @PageNumber * @pageSize
	ORDER BY [STT]
END
GO

CREATE PROCEDURE [dbo].[usp_QTHT_NhomNSD_TimKiem]
	@pageSize [int],
	@PageNumber [int],
	@manhom [varchar](50) = NULL,
	@tennhom [nvarchar](150) = NULL,
	@trangThai [int] = NULL
AS
BEGIN
	SET NOCOUNT ON;
	SELECT [IdGroup], [TenNhom], [GhiChu], [UseFlag], CAST([STT] AS bigint) AS [STT], CAST([TongSoBanGhi] AS bigint) AS [TongSoBanGhi]
	FROM (SELECT [IdGroup], [TenNhom], [GhiChu], [UseFlag],
			ROW_NUMBER() OVER (ORDER BY [IdGroup]) AS [STT], COUNT(*) OVER () AS [TongSoBanGhi]
		FROM [dbo].[QTHT_NhomNSD]
		WHERE (@manhom IS NULL OR [IdGroup] LIKE '%' + @manhom + '%')
			AND (@tennhom IS NULL OR [TenNhom] LIKE N'%' + @tennhom + N'%')
			AND (@trangThai IS NULL OR [UseFlag] = @trangThai)) t
	WHERE [STT] > (@PageNumber - 1) * @pageSize AND [STT] <= @PageNumber * @pageSize
	ORDER BY [STT]
END
GO

CREATE PROCEDURE [dbo].[usp_QTHT_Quyen_Select_By_Id_Function]
	@idfunction [varchar](50)
AS
BEGIN
	SET NOCOUNT ON;
	SELECT q.[IdRole], q.[Name], q.[GhiChu]
	FROM [dbo].[QTHT_Quyen] q
	INNER JOIN [dbo].[QTHT_Quyen_CN] c ON c.[IdRole] = q.[IdRole]
	WHERE c.[IdFunction] = @idfunction
	ORDER BY q.[IdRole]
END
GO

CREATE PROCEDURE [dbo].[usp_QTHT_NhatKyLoi_Search]
	@pageSize [int],
	@PageNumber [int],
	@dateFrom [datetime] = NULL,
	@dateTo [datetime] = NULL,
	@nguoiThaoTac [nvarchar](50) = NULL,
	@tenChucNang [nvarchar](100) = NULL
AS
BEGIN
	SET NOCOUNT ON;
	SELECT [MaNK], [NguoiSuDung], [NgayThucHien], [TenChucNang], [ThaoTac], [ThongBaoLoi], CAST([STT] AS bigint) AS [STT], CAST([TongSoBanGhi] AS bigint) AS [TongSoBanGhi]
	FROM (SELECT [MaNK], [NguoiSuDung], [NgayThucHien], [TenChucNang], [ThaoTac], [ThongBaoLoi],
			ROW_NUMBER() OVER (ORDER BY [NgayThucHien] DESC) AS [STT], COUNT(*) OVER () AS [TongSoBanGhi]
		FROM [dbo].[QTHT_NhatKyLoi]
		WHERE (@dateFrom IS NULL OR [NgayThucHien] >= @dateFrom)
			AND (@dateTo IS NULL OR [NgayThucHien] <= @dateTo)
			AND (@nguoiThaoTac IS NULL OR [NguoiSuDung] LIKE N'%' + @nguoiThaoTac + N'%')
			AND (@tenChucNang IS NULL OR [TenChucNang] LIKE N'%' + @tenChucNang + N'%')) t
	WHERE [STT] > (@PageNumber - 1) * @pageSize AND [STT] <= @PageNumber * @pageSize
	ORDER BY [STT]
END
GO

CREATE PROCEDURE [dbo].[usp_QTHT_NhatKyLoi_Delete_Time]
	@dFrom [datetime],
	@dTo [datetime]
AS
BEGIN
	SET NOCOUNT ON;
	DELETE FROM [dbo].[QTHT_NhatKyLoi]
	WHERE [NgayThucHien] >= @dFrom AND [NgayThucHien] <= @dTo
END
GO
