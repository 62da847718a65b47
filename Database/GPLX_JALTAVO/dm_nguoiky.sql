-- Signers (DM_NguoiKy) of 015 (DMDataContext); a new signer's code is the next number.

-- DM_NguoiKy
CREATE TABLE [dbo].[DM_NguoiKy] (
	[MaNguoiKy] [varchar](10) NOT NULL,
	[MaDonVi] [varchar](5) NULL,
	[HoTenNguoiKy] [nvarchar](50) NULL,
	[ChucVuNguoiKy] [nvarchar](100) NULL,
	[AnhChuKy] [nvarchar](255) NULL,
	[AnhConDau] [nvarchar](255) NULL,
	[GhiChu] [nvarchar](255) NULL,
	[TrangThai] [bit] NOT NULL DEFAULT (1),
	[NguoiTao] [nvarchar](30) NULL,
	[NguoiSua] [nvarchar](30) NULL,
	[NgayTao] [datetime] NOT NULL DEFAULT (GETDATE()),
	[NgaySua] [datetime] NOT NULL DEFAULT (GETDATE()),
	[ChuKy] [varchar](MAX) NULL,
	[ChuKy_SignedData] [varchar](MAX) NULL,
	[ConDau] [varchar](MAX) NULL,
	[ConDau_SignedData] [varchar](MAX) NULL,
	[VerifyKey] [varchar](MAX) NULL,
	[TokenSerial] [varchar](100) NULL,
	[TokenName] [nvarchar](200) NULL,
	[ThongTinNguoiDuocKyThay] [nvarchar](100) NULL,
	CONSTRAINT [PK_DM_NguoiKy] PRIMARY KEY ([MaNguoiKy])
);
GO

CREATE PROCEDURE [dbo].[usp_DM_NguoiKy_Insert]
	@MaNguoiKy [varchar](10) OUTPUT,
	@MaDonVi [varchar](5),
	@HoTenNguoiKy [nvarchar](50),
	@ChucVuNguoiKy [nvarchar](100),
	@AnhChuKy [nvarchar](255),
	@AnhConDau [nvarchar](255),
	@GhiChu [nvarchar](255),
	@TrangThai [bit],
	@NguoiTao [nvarchar](30),
	@NguoiSua [nvarchar](30),
	@NgayTao [datetime],
	@NgaySua [datetime],
	@ChuKy [varchar](MAX),
	@ChuKy_SignedData [varchar](MAX),
	@ConDau [varchar](MAX),
	@ConDau_SignedData [varchar](MAX),
	@VerifyKey [varchar](MAX),
	@TokenSerial [varchar](100),
	@TokenName [nvarchar](200),
	@ThongTinNguoiDuocKyThay [nvarchar](100)
AS
BEGIN
	SET NOCOUNT ON;
	SET @MaNguoiKy = CAST((SELECT ISNULL(MAX(CAST([MaNguoiKy] AS int)), 0) + 1 FROM [dbo].[DM_NguoiKy]) AS varchar(10));
	INSERT INTO [dbo].[DM_NguoiKy] ([MaNguoiKy], [MaDonVi], [HoTenNguoiKy], [ChucVuNguoiKy], [AnhChuKy], [AnhConDau], [GhiChu], [TrangThai], [NguoiTao], [NguoiSua], [NgayTao], [NgaySua], [ChuKy], [ChuKy_SignedData], [ConDau], [ConDau_SignedData], [VerifyKey], [TokenSerial], [TokenName], [ThongTinNguoiDuocKyThay])
	VALUES (@MaNguoiKy, @MaDonVi, @HoTenNguoiKy, @ChucVuNguoiKy, @AnhChuKy, @AnhConDau, @GhiChu, ISNULL(@TrangThai, 1), @NguoiTao, @NguoiSua, ISNULL(@NgayTao, GETDATE()), ISNULL(@NgaySua, GETDATE()), @ChuKy, @ChuKy_SignedData, @ConDau, @ConDau_SignedData, @VerifyKey, @TokenSerial, @TokenName, @ThongTinNguoiDuocKyThay);
END
GO

CREATE PROCEDURE [dbo].[usp_DM_NguoiKy_Update]
	@MaNguoiKy [varchar](10),
	@MaDonVi [varchar](5),
	@HoTenNguoiKy [nvarchar](50),
	@ChucVuNguoiKy [nvarchar](100),
	@AnhChuKy [nvarchar](255),
	@AnhConDau [nvarchar](255),
	@GhiChu [nvarchar](255),
	@TrangThai [bit],
	@NguoiTao [nvarchar](30),
	@NguoiSua [nvarchar](30),
	@NgayTao [datetime],
	@NgaySua [datetime],
	@ChuKy [varchar](MAX),
	@ChuKy_SignedData [varchar](MAX),
	@ConDau [varchar](MAX),
	@ConDau_SignedData [varchar](MAX),
	@VerifyKey [varchar](MAX),
	@TokenSerial [varchar](100),
	@TokenName [nvarchar](200),
	@ThongTinNguoiDuocKyThay [nvarchar](100)
AS
BEGIN
	SET NOCOUNT ON;
	UPDATE [dbo].[DM_NguoiKy]
	SET [MaDonVi] = @MaDonVi, [HoTenNguoiKy] = @HoTenNguoiKy, [ChucVuNguoiKy] = @ChucVuNguoiKy, [AnhChuKy] = @AnhChuKy, [AnhConDau] = @AnhConDau, [GhiChu] = @GhiChu, [TrangThai] = ISNULL(@TrangThai, [TrangThai]), [NguoiSua] = @NguoiSua, [NgaySua] = ISNULL(@NgaySua, [NgaySua]), [ChuKy] = @ChuKy, [ChuKy_SignedData] = @ChuKy_SignedData, [ConDau] = @ConDau, [ConDau_SignedData] = @ConDau_SignedData, [VerifyKey] = @VerifyKey, [TokenSerial] = @TokenSerial, [TokenName] = @TokenName, [ThongTinNguoiDuocKyThay] = @ThongTinNguoiDuocKyThay
	WHERE [MaNguoiKy] = @MaNguoiKy;
END
GO

CREATE PROCEDURE [dbo].[usp_DM_NguoiKy_Delete]
	@MaNguoiKy [varchar](10)
AS
BEGIN
	SET NOCOUNT ON;
	DELETE FROM [dbo].[DM_NguoiKy]
	WHERE [MaNguoiKy] = @MaNguoiKy;
END
GO

CREATE PROCEDURE [dbo].[usp_DM_NguoiKy_Select]
	@MaNguoiKy [varchar](10)
AS
BEGIN
	SET NOCOUNT ON;
	SELECT [MaNguoiKy], [MaDonVi], [HoTenNguoiKy], [ChucVuNguoiKy], [AnhChuKy], [AnhConDau], [GhiChu], [TrangThai], [NguoiTao], [NguoiSua], [NgayTao], [NgaySua], [ChuKy], [ChuKy_SignedData], [ConDau], [ConDau_SignedData], [VerifyKey], [TokenSerial], [TokenName], [ThongTinNguoiDuocKyThay]
	FROM [dbo].[DM_NguoiKy]
	WHERE [MaNguoiKy] = @MaNguoiKy;
END
GO

CREATE PROCEDURE [dbo].[usp_DM_NguoiKy_SelectAll]
AS
BEGIN
	SET NOCOUNT ON;
	SELECT [MaNguoiKy], [MaDonVi], [HoTenNguoiKy], [ChucVuNguoiKy], [AnhChuKy], [AnhConDau], [GhiChu], [TrangThai], [NguoiTao], [NguoiSua], [NgayTao], [NgaySua], [ChuKy], [ChuKy_SignedData], [ConDau], [ConDau_SignedData], [VerifyKey], [TokenSerial], [TokenName], [ThongTinNguoiDuocKyThay]
	FROM [dbo].[DM_NguoiKy];
END
GO
