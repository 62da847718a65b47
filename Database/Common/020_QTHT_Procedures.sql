-- Stored procedures of QTHTDataContext (017): reading and writing one QTHT table each.
-- Parameters as their [Function] methods declare them; result columns as their *Result classes.

CREATE PROCEDURE [dbo].[usp_QTHT_ChucNang_Delete]
	@IdFunction [varchar](50)
AS
BEGIN
	SET NOCOUNT ON;
	DELETE FROM [dbo].[QTHT_ChucNang]
	WHERE [IdFunction] = @IdFunction
END
GO

CREATE PROCEDURE [dbo].[usp_QTHT_ChucNang_Insert]
	@IdFunction [varchar](50),
	@IdParentFunction [varchar](50),
	@FunctionName [nvarchar](150),
	@Assemply [nvarchar](128),
	@UserControlPath [nvarchar](128),
	@ImagePath [nvarchar](128),
	@GhiChu [nvarchar](150),
	@OderBy [int]
AS
BEGIN
	SET NOCOUNT ON;
	INSERT INTO [dbo].[QTHT_ChucNang] ([IdFunction], [IdParentFunction], [FunctionName], [Assemply], [UserControlPath], [ImagePath], [GhiChu], [OderBy])
	VALUES (@IdFunction, @IdParentFunction, @FunctionName, @Assemply, @UserControlPath, @ImagePath, @GhiChu, @OderBy)
END
GO

CREATE PROCEDURE [dbo].[usp_QTHT_ChucNang_Select]
	@IdFunction [varchar](50)
AS
BEGIN
	SET NOCOUNT ON;
	SELECT [IdFunction], [IdParentFunction], [FunctionName], [Assemply], [UserControlPath], [ImagePath], [GhiChu], [OderBy]
	FROM [dbo].[QTHT_ChucNang]
	WHERE [IdFunction] = @IdFunction
END
GO

CREATE PROCEDURE [dbo].[usp_QTHT_ChucNang_SelectAll]
AS
BEGIN
	SET NOCOUNT ON;
	SELECT [IdFunction], [IdParentFunction], [FunctionName], [Assemply], [UserControlPath], [ImagePath], [GhiChu], [OderBy]
	FROM [dbo].[QTHT_ChucNang]
END
GO

CREATE PROCEDURE [dbo].[usp_QTHT_ChucNang_Update]
	@IdFunction [varchar](50),
	@IdParentFunction [varchar](50),
	@FunctionName [nvarchar](150),
	@Assemply [nvarchar](128),
	@UserControlPath [nvarchar](128),
	@ImagePath [nvarchar](128),
	@GhiChu [nvarchar](150),
	@OderBy [int]
AS
BEGIN
	SET NOCOUNT ON;
	UPDATE [dbo].[QTHT_ChucNang]
	SET [IdParentFunction] = @IdParentFunction, [FunctionName] = @FunctionName, [Assemply] = @Assemply, [UserControlPath] = @UserControlPath, [ImagePath] = @ImagePath, [GhiChu] = @GhiChu, [OderBy] = @OderBy
	WHERE [IdFunction] = @IdFunction
END
GO

CREATE PROCEDURE [dbo].[usp_QTHT_NhatKyLoi_Delete]
	@MaNK [varchar](36)
AS
BEGIN
	SET NOCOUNT ON;
	DELETE FROM [dbo].[QTHT_NhatKyLoi]
	WHERE [MaNK] = @MaNK
END
GO

CREATE PROCEDURE [dbo].[usp_QTHT_NhatKyLoi_Insert]
	@MaNK [varchar](36),
	@NguoiSuDung [nvarchar](50),
	@NgayThucHien [datetime],
	@TenChucNang [nvarchar](100),
	@ThaoTac [nvarchar](50),
	@ThongBaoLoi [nvarchar](1000)
AS
BEGIN
	SET NOCOUNT ON;
	INSERT INTO [dbo].[QTHT_NhatKyLoi] ([MaNK], [NguoiSuDung], [NgayThucHien], [TenChucNang], [ThaoTac], [ThongBaoLoi])
	VALUES (@MaNK, @NguoiSuDung, @NgayThucHien, @TenChucNang, @ThaoTac, @ThongBaoLoi)
END
GO

CREATE PROCEDURE [dbo].[usp_QTHT_NhatKyLoi_Select]
	@MaNK [varchar](36)
AS
BEGIN
	SET NOCOUNT ON;
	SELECT [MaNK], [NguoiSuDung], [NgayThucHien], [TenChucNang], [ThaoTac], [ThongBaoLoi]
	FROM [dbo].[QTHT_NhatKyLoi]
	WHERE [MaNK] = @MaNK
END
GO

CREATE PROCEDURE [dbo].[usp_QTHT_NhatKyLoi_SelectAll]
AS
BEGIN
	SET NOCOUNT ON;
	SELECT [MaNK], [NguoiSuDung], [NgayThucHien], [TenChucNang], [ThaoTac], [ThongBaoLoi]
	FROM [dbo].[QTHT_NhatKyLoi]
END
GO

CREATE PROCEDURE [dbo].[usp_QTHT_NhatKyLoi_Update]
	@MaNK [varchar](36),
	@NguoiSuDung [nvarchar](50),
	@NgayThucHien [datetime],
	@TenChucNang [nvarchar](100),
	@ThaoTac [nvarchar](50),
	@ThongBaoLoi [nvarchar](1000)
AS
BEGIN
	SET NOCOUNT ON;
	UPDATE [dbo].[QTHT_NhatKyLoi]
	SET [NguoiSuDung] = @NguoiSuDung, [NgayThucHien] = @NgayThucHien, [TenChucNang] = @TenChucNang, [ThaoTac] = @ThaoTac, [ThongBaoLoi] = @ThongBaoLoi
	WHERE [MaNK] = @MaNK
END
GO

CREATE PROCEDURE [dbo].[usp_QTHT_NhomCN_Delete]
	@IdGroup [varchar](50),
	@IdFunction [varchar](50)
AS
BEGIN
	SET NOCOUNT ON;
	DELETE FROM [dbo].[QTHT_NhomCN]
	WHERE [IdGroup] = @IdGroup AND [IdFunction] = @IdFunction
END
GO

CREATE PROCEDURE [dbo].[usp_QTHT_NhomCN_Insert]
	@IdGroup [varchar](50),
	@IdFunction [varchar](50),
	@GhiChu [nvarchar](150)
AS
BEGIN
	SET NOCOUNT ON;
	INSERT INTO [dbo].[QTHT_NhomCN] ([IdGroup], [IdFunction], [GhiChu])
	VALUES (@IdGroup, @IdFunction, @GhiChu)
END
GO

CREATE PROCEDURE [dbo].[usp_QTHT_NhomCN_Select]
	@IdGroup [varchar](50),
	@IdFunction [varchar](50)
AS
BEGIN
	SET NOCOUNT ON;
	SELECT [IdGroup], [IdFunction], [GhiChu]
	FROM [dbo].[QTHT_NhomCN]
	WHERE [IdGroup] = @IdGroup AND [IdFunction] = @IdFunction
END
GO

CREATE PROCEDURE [dbo].[usp_QTHT_NhomCN_SelectAll]
AS
BEGIN
	SET NOCOUNT ON;
	SELECT [IdGroup], [IdFunction], [GhiChu]
	FROM [dbo].[QTHT_NhomCN]
END
GO

CREATE PROCEDURE [dbo].[usp_QTHT_NhomCN_Update]
	@IdGroup [varchar](50),
	@IdFunction [varchar](50),
	@GhiChu [nvarchar](150)
AS
BEGIN
	SET NOCOUNT ON;
	UPDATE [dbo].[QTHT_NhomCN]
	SET [GhiChu] = @GhiChu
	WHERE [IdGroup] = @IdGroup AND [IdFunction] = @IdFunction
END
GO

CREATE PROCEDURE [dbo].[usp_QTHT_NhomNSD_Delete]
	@IdGroup [varchar](50)
AS
BEGIN
	SET NOCOUNT ON;
	DELETE FROM [dbo].[QTHT_NhomNSD]
	WHERE [IdGroup] = @IdGroup
END
GO

CREATE PROCEDURE [dbo].[usp_QTHT_NhomNSD_Insert]
	@IdGroup [varchar](50),
	@TenNhom [nvarchar](150),
	@GhiChu [nvarchar](150),
	@UseFlag [int]
AS
BEGIN
	SET NOCOUNT ON;
	INSERT INTO [dbo].[QTHT_NhomNSD] ([IdGroup], [TenNhom], [GhiChu], [UseFlag])
	VALUES (@IdGroup, @TenNhom, @GhiChu, @UseFlag)
END
GO

CREATE PROCEDURE [dbo].[usp_QTHT_NhomNSD_Select]
	@IdGroup [varchar](50)
AS
BEGIN
	SET NOCOUNT ON;
	SELECT [IdGroup], [TenNhom], [GhiChu], [UseFlag]
	FROM [dbo].[QTHT_NhomNSD]
	WHERE [IdGroup] = @IdGroup
END
GO

CREATE PROCEDURE [dbo].[usp_QTHT_NhomNSD_SelectAll]
AS
BEGIN
	SET NOCOUNT ON;
	SELECT [IdGroup], [TenNhom], [GhiChu], [UseFlag]
	FROM [dbo].[QTHT_NhomNSD]
END
GO

CREATE PROCEDURE [dbo].[usp_QTHT_NhomNSD_Update]
	@IdGroup [varchar](50),
	@TenNhom [nvarchar](150),
	@GhiChu [nvarchar](150),
	@UseFlag [int]
AS
BEGIN
	SET NOCOUNT ON;
	UPDATE [dbo].[QTHT_NhomNSD]
	SET [TenNhom] = @TenNhom, [GhiChu] = @GhiChu, [UseFlag] = @UseFlag
	WHERE [IdGroup] = @IdGroup
END
GO

CREATE PROCEDURE [dbo].[usp_QTHT_NSD_NhomNSD_Delete]
	@IdUser [varchar](12),
	@IdGroup [varchar](50)
AS
BEGIN
	SET NOCOUNT ON;
	DELETE FROM [dbo].[QTHT_NSD_NhomNSD]
	WHERE [IdUser] = @IdUser AND [IdGroup] = @IdGroup
END
GO

CREATE PROCEDURE [dbo].[usp_QTHT_NSD_NhomNSD_Insert]
	@IdUser [varchar](12),
	@IdGroup [varchar](50),
	@GhiChu [nvarchar](150)
AS
BEGIN
	SET NOCOUNT ON;
	INSERT INTO [dbo].[QTHT_NSD_NhomNSD] ([IdUser], [IdGroup], [GhiChu])
	VALUES (@IdUser, @IdGroup, @GhiChu)
END
GO

CREATE PROCEDURE [dbo].[usp_QTHT_NSD_NhomNSD_Select]
	@IdUser [varchar](12),
	@IdGroup [varchar](50)
AS
BEGIN
	SET NOCOUNT ON;
	SELECT [IdUser], [IdGroup], [GhiChu]
	FROM [dbo].[QTHT_NSD_NhomNSD]
	WHERE [IdUser] = @IdUser AND [IdGroup] = @IdGroup
END
GO

CREATE PROCEDURE [dbo].[usp_QTHT_NSD_NhomNSD_SelectAll]
AS
BEGIN
	SET NOCOUNT ON;
	SELECT [IdUser], [IdGroup], [GhiChu]
	FROM [dbo].[QTHT_NSD_NhomNSD]
END
GO

CREATE PROCEDURE [dbo].[usp_QTHT_NSD_NhomNSD_Update]
	@IdUser [varchar](12),
	@IdGroup [varchar](50),
	@GhiChu [nvarchar](150)
AS
BEGIN
	SET NOCOUNT ON;
	UPDATE [dbo].[QTHT_NSD_NhomNSD]
	SET [GhiChu] = @GhiChu
	WHERE [IdUser] = @IdUser AND [IdGroup] = @IdGroup
END
GO

CREATE PROCEDURE [dbo].[usp_QTHT_NSD_Quyen_CN_Delete]
	@UserName [varchar](12),
	@IdRole [varchar](50),
	@IdFunction [varchar](50)
AS
BEGIN
	SET NOCOUNT ON;
	DELETE FROM [dbo].[QTHT_NSD_Quyen_CN]
	WHERE [UserName] = @UserName AND [IdRole] = @IdRole AND [IdFunction] = @IdFunction
END
GO

CREATE PROCEDURE [dbo].[usp_QTHT_NSD_Quyen_CN_Select]
	@UserName [varchar](12),
	@IdRole [varchar](50),
	@IdFunction [varchar](50)
AS
BEGIN
	SET NOCOUNT ON;
	SELECT [UserName], [IdRole], [IdFunction], [GhiChu]
	FROM [dbo].[QTHT_NSD_Quyen_CN]
	WHERE [UserName] = @UserName AND [IdRole] = @IdRole AND [IdFunction] = @IdFunction
END
GO

CREATE PROCEDURE [dbo].[usp_QTHT_NSD_Quyen_CN_SelectAll]
AS
BEGIN
	SET NOCOUNT ON;
	SELECT [UserName], [IdRole], [IdFunction], [GhiChu]
	FROM [dbo].[QTHT_NSD_Quyen_CN]
END
GO

CREATE PROCEDURE [dbo].[usp_QTHT_NSD_Quyen_CN_Update]
	@UserName [varchar](12),
	@IdRole [varchar](50),
	@IdFunction [varchar](50),
	@GhiChu [nvarchar](150)
AS
BEGIN
	SET NOCOUNT ON;
	UPDATE [dbo].[QTHT_NSD_Quyen_CN]
	SET [GhiChu] = @GhiChu
	WHERE [UserName] = @UserName AND [IdRole] = @IdRole AND [IdFunction] = @IdFunction
END
GO

CREATE PROCEDURE [dbo].[usp_QTHT_Quyen_CN_Delete]
	@IdRole [varchar](50),
	@IdFunction [varchar](50)
AS
BEGIN
	SET NOCOUNT ON;
	DELETE FROM [dbo].[QTHT_Quyen_CN]
	WHERE [IdRole] = @IdRole AND [IdFunction] = @IdFunction
END
GO

CREATE PROCEDURE [dbo].[usp_QTHT_Quyen_CN_Select]
	@IdRole [varchar](50),
	@IdFunction [varchar](50)
AS
BEGIN
	SET NOCOUNT ON;
	SELECT [IdRole], [IdFunction], [GhiChu]
	FROM [dbo].[QTHT_Quyen_CN]
	WHERE [IdRole] = @IdRole AND [IdFunction] = @IdFunction
END
GO

CREATE PROCEDURE [dbo].[usp_QTHT_Quyen_CN_SelectAll]
AS
BEGIN
	SET NOCOUNT ON;
	SELECT [IdRole], [IdFunction], [GhiChu]
	FROM [dbo].[QTHT_Quyen_CN]
END
GO

CREATE PROCEDURE [dbo].[usp_QTHT_Quyen_CN_Update]
	@IdRole [varchar](50),
	@IdFunction [varchar](50),
	@Ghichu [nvarchar](150)
AS
BEGIN
	SET NOCOUNT ON;
	UPDATE [dbo].[QTHT_Quyen_CN]
	SET [GhiChu] = @Ghichu
	WHERE [IdRole] = @IdRole AND [IdFunction] = @IdFunction
END
GO

CREATE PROCEDURE [dbo].[usp_QTHT_Quyen_Delete]
	@IdRole [varchar](50)
AS
BEGIN
	SET NOCOUNT ON;
	DELETE FROM [dbo].[QTHT_Quyen]
	WHERE [IdRole] = @IdRole
END
GO

CREATE PROCEDURE [dbo].[usp_QTHT_Quyen_Insert]
	@IdRole [varchar](50),
	@Name [nvarchar](50),
	@GhiChu [nvarchar](50)
AS
BEGIN
	SET NOCOUNT ON;
	INSERT INTO [dbo].[QTHT_Quyen] ([IdRole], [Name], [GhiChu])
	VALUES (@IdRole, @Name, @GhiChu)
END
GO

CREATE PROCEDURE [dbo].[usp_QTHT_Quyen_Select]
	@IdRole [varchar](50)
AS
BEGIN
	SET NOCOUNT ON;
	SELECT [IdRole], [Name], [GhiChu]
	FROM [dbo].[QTHT_Quyen]
	WHERE [IdRole] = @IdRole
END
GO

CREATE PROCEDURE [dbo].[usp_QTHT_Quyen_SelectAll]
AS
BEGIN
	SET NOCOUNT ON;
	SELECT [IdRole], [Name], [GhiChu]
	FROM [dbo].[QTHT_Quyen]
END
GO

CREATE PROCEDURE [dbo].[usp_QTHT_Quyen_Update]
	@IdRole [varchar](50),
	@Name [nvarchar](50),
	@GhiChu [nvarchar](50)
AS
BEGIN
	SET NOCOUNT ON;
	UPDATE [dbo].[QTHT_Quyen]
	SET [Name] = @Name, [GhiChu] = @GhiChu
	WHERE [IdRole] = @IdRole
END
GO

CREATE PROCEDURE [dbo].[usp_QTHT_NguoiDung_Delete]
	@UserName [varchar](30)
AS
BEGIN
	SET NOCOUNT ON;
	DELETE FROM [dbo].[QTHT_NguoiDung]
	WHERE [UserName] = @UserName
END
GO

CREATE PROCEDURE [dbo].[usp_QTHT_NguoiDung_Update]
	@UserName [varchar](30),
	@Password [varchar](172),
	@HoTen [nvarchar](50),
	@SoCMND [varchar](14),
	@TrangThai [varchar](1),
	@GhiChu [nvarchar](150)
AS
BEGIN
	SET NOCOUNT ON;
	UPDATE [dbo].[QTHT_NguoiDung]
	SET [Password] = @Password, [HoTen] = @HoTen, [SoCMND] = @SoCMND, [TrangThai] = @TrangThai, [GhiChu] = @GhiChu
	WHERE [UserName] = @UserName
END
GO

CREATE PROCEDURE [dbo].[usp_QTHT_NguoiDung_Insert]
	@UserName [varchar](30),
	@Password [varchar](172),
	@HoTen [nvarchar](50),
	@SoCMND [varchar](14),
	@TrangThai [varchar](1),
	@GhiChu [nvarchar](150)
AS
BEGIN
	SET NOCOUNT ON;
	INSERT INTO [dbo].[QTHT_NguoiDung] ([UserName], [Password], [HoTen], [SoCMND], [TrangThai], [GhiChu])
	VALUES (@UserName, @Password, @HoTen, @SoCMND, @TrangThai, @GhiChu)
END
GO

CREATE PROCEDURE [dbo].[usp_QTHT_NguoiDung_Select]
	@UserName [varchar](30)
AS
BEGIN
	SET NOCOUNT ON;
	SELECT [UserName], [Password], [HoTen], [SoCMND], [TrangThai], [GhiChu]
	FROM [dbo].[QTHT_NguoiDung]
	WHERE [UserName] = @UserName
END
GO

CREATE PROCEDURE [dbo].[usp_QTHT_NguoiDung_SelectAll]
AS
BEGIN
	SET NOCOUNT ON;
	SELECT [UserName], [Password], [HoTen], [SoCMND], [TrangThai], [GhiChu]
	FROM [dbo].[QTHT_NguoiDung]
END
GO

CREATE PROCEDURE [dbo].[usp_QTHT_ThamSoHT_Update]
	@MaTS [varchar](36),
	@TenTS [nvarchar](100),
	@GiaTriTS [nvarchar](500),
	@GhiChu [nvarchar](255),
	@TrangThai [bit],
	@NguoiTao [nvarchar](30),
	@NguoiSua [nvarchar](30),
	@NgayTao [datetime],
	@NgaySua [datetime]
AS
BEGIN
	SET NOCOUNT ON;
	UPDATE [dbo].[QTHT_ThamSoHT]
	SET [TenTS] = @TenTS, [GiaTriTS] = @GiaTriTS, [GhiChu] = @GhiChu, [TrangThai] = @TrangThai, [NguoiTao] = @NguoiTao, [NguoiSua] = @NguoiSua, [NgayTao] = @NgayTao, [NgaySua] = @NgaySua
	WHERE [MaTS] = @MaTS
END
GO

CREATE PROCEDURE [dbo].[usp_QTHT_ThamSoHT_SelectAll]
AS
BEGIN
	SET NOCOUNT ON;
	SELECT [MaTS], [TenTS], [GiaTriTS], [GhiChu], [TrangThai], [NguoiTao], [NguoiSua], [NgayTao], [NgaySua]
	FROM [dbo].[QTHT_ThamSoHT]
END
GO

CREATE PROCEDURE [dbo].[usp_QTHT_ThamSoHT_Select]
	@MaTS [varchar](36)
AS
BEGIN
	SET NOCOUNT ON;
	SELECT [MaTS], [TenTS], [GiaTriTS], [GhiChu], [TrangThai], [NguoiTao], [NguoiSua], [NgayTao], [NgaySua]
	FROM [dbo].[QTHT_ThamSoHT]
	WHERE [MaTS] = @MaTS
END
GO

CREATE PROCEDURE [dbo].[usp_QTHT_ThamSoHT_Insert]
	@MaTS [varchar](36),
	@TenTS [nvarchar](100),
	@GiaTriTS [nvarchar](500),
	@GhiChu [nvarchar](255),
	@TrangThai [bit],
	@NguoiTao [nvarchar](30),
	@NguoiSua [nvarchar](30),
	@NgayTao [datetime],
	@NgaySua [datetime]
AS
BEGIN
	SET NOCOUNT ON;
	INSERT INTO [dbo].[QTHT_ThamSoHT] ([MaTS], [TenTS], [GiaTriTS], [GhiChu], [TrangThai], [NguoiTao], [NguoiSua], [NgayTao], [NgaySua])
	VALUES (@MaTS, @TenTS, @GiaTriTS, @GhiChu, @TrangThai, @NguoiTao, @NguoiSua, @NgayTao, @NgaySua)
END
GO

CREATE PROCEDURE [dbo].[usp_QTHT_ThamSoHT_Delete]
	@MaTS [varchar](36)
AS
BEGIN
	SET NOCOUNT ON;
	DELETE FROM [dbo].[QTHT_ThamSoHT]
	WHERE [MaTS] = @MaTS
END
GO

CREATE PROCEDURE [dbo].[usp_QTHT_NSD_QUYEN_Insert]
	@UserName [varchar](30),
	@IdFunction [varchar](50),
	@IdRole [varchar](50)
AS
BEGIN
	SET NOCOUNT ON;
	INSERT INTO [dbo].[QTHT_NSD_QUYEN] ([UserName], [IdFunction], [IdRole])
	VALUES (@UserName, @IdFunction, @IdRole)
END
GO

CREATE PROCEDURE [dbo].[usp_QTHT_NSD_QUYEN_Select]
	@UserName [varchar](30),
	@IdFunction [varchar](50),
	@IdRole [varchar](50)
AS
BEGIN
	SET NOCOUNT ON;
	SELECT [UserName], [IdFunction], [IdRole]
	FROM [dbo].[QTHT_NSD_QUYEN]
	WHERE [UserName] = @UserName AND [IdFunction] = @IdFunction AND [IdRole] = @IdRole
END
GO

CREATE PROCEDURE [dbo].[usp_QTHT_NSD_QUYEN_SelectAll]
AS
BEGIN
	SET NOCOUNT ON;
	SELECT [UserName], [IdFunction], [IdRole]
	FROM [dbo].[QTHT_NSD_QUYEN]
END
GO

CREATE PROCEDURE [dbo].[usp_QTHT_NSD_QUYEN_Delete]
	@UserName [varchar](30),
	@IdFunction [varchar](50),
	@IdRole [varchar](50)
AS
BEGIN
	SET NOCOUNT ON;
	DELETE FROM [dbo].[QTHT_NSD_QUYEN]
	WHERE [UserName] = @UserName AND [IdFunction] = @IdFunction AND [IdRole] = @IdRole
END
GO

CREATE PROCEDURE [dbo].[usp_QTHT_NSD_QUYEN_Update]
	@UserName [varchar](30),
	@IdFunction [varchar](50),
	@IdRole [varchar](50)
AS
BEGIN
	SET NOCOUNT ON;
	UPDATE [dbo].[QTHT_NSD_QUYEN]
	SET [IdRole] = @IdRole
	WHERE [UserName] = @UserName AND [IdFunction] = @IdFunction
END
GO

CREATE PROCEDURE [dbo].[usp_QTHT_Quyen_CN_Insert]
	@IdRole [varchar](50),
	@IdFunction [varchar](50),
	@Ghichu [nvarchar](150)
AS
BEGIN
	SET NOCOUNT ON;
	INSERT INTO [dbo].[QTHT_Quyen_CN] ([IdRole], [IdFunction], [GhiChu])
	VALUES (@IdRole, @IdFunction, @Ghichu)
END
GO

CREATE PROCEDURE [dbo].[usp_QTHT_NSD_Quyen_CN_Insert]
	@UserName [varchar](30),
	@IdRole [varchar](50),
	@IdFunction [varchar](50),
	@GhiChu [nvarchar](150)
AS
BEGIN
	SET NOCOUNT ON;
	INSERT INTO [dbo].[QTHT_NSD_Quyen_CN] ([UserName], [IdRole], [IdFunction], [GhiChu])
	VALUES (@UserName, @IdRole, @IdFunction, @GhiChu)
END
GO
