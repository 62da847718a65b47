-- Tables and stored procedures of GPLX_TW (the central database) that the web services of 021
-- (SOLTENIX.GPLX.TraCuu.Service: TraCuuGPLXTw, DongBoDuLieuIn; DbTwDataContext) call. Parameters as the
-- DataContext's [Function] methods pass them, result columns as its *Result classes read them.

-- Licences known to the centre, one row a registration (columns as GPLX/GPLX1 map them); the provinces send the printed ones (usp_GPLX_SyncDataPrintFromJaltaVo).
CREATE TABLE [dbo].[GPLX] (
    [MaDangKy] VarChar(30) NOT NULL,
    [SoGPLX] VarChar(20) NOT NULL,
    [HangGPLX] VarChar(3) NOT NULL,
    [SoHoSo] VarChar(18) NOT NULL DEFAULT (''),
    [SoGPLXCu] VarChar(120) NULL,
    [NoiCapGPLX] VarChar(6) NOT NULL DEFAULT (''),
    [NgayCapGPLX] DateTime NOT NULL,
    [CoQuanQLGPLX] VarChar(6) NOT NULL DEFAULT (''),
    [NgayHHGPLX] DateTime NULL,
    [NgayTTGPLX] DateTime NOT NULL,
    [MoTaVN] NVarChar(1000) NOT NULL DEFAULT (N''),
    [MoTaEN] NVarChar(1000) NOT NULL DEFAULT (N''),
    [NguoiKy] NVarChar(255) NULL,
    [MaHTCap] VarChar(5) NOT NULL DEFAULT (''),
    [NoiHocGPLX] VarChar(6) NULL,
    [NamHocGPLX] Int NULL,
    [DuongDanAnh] NVarChar(255) NULL,
    [HoTenDem] NVarChar(50) NOT NULL DEFAULT (N''),
    [TenNLX] NVarChar(20) NOT NULL DEFAULT (N''),
    [HoVaTen] NVarChar(70) NOT NULL DEFAULT (N''),
    [NgaySinh] VarChar(8) NOT NULL DEFAULT (''),
    [MaQuocTich] VarChar(3) NOT NULL DEFAULT (''),
    [NoiCT] NVarChar(50) NULL,
    [NoiCT_MaDVHC] VarChar(5) NULL,
    [NoiCT_MaDVQL] VarChar(5) NULL,
    [SoCMT] VarChar(20) NOT NULL DEFAULT (''),
    [NgayCapCMT] DateTime NULL,
    [NoiCapCMT] NVarChar(50) NULL,
    [MaViPham] Int NULL,
    [NgayHHViPham] DateTime NULL,
    [NgayBDViPham] DateTime NULL,
    [GhiChu] NVarChar(255) NULL,
    [NguoiTao] NVarChar(30) NULL,
    [NguoiSua] NVarChar(30) NULL,
    [NgayTao] DateTime NOT NULL DEFAULT (GETDATE()),
    [NgaySua] DateTime NOT NULL DEFAULT (GETDATE()),
    [GioiTinh] Char(1) NULL,
    [SoSeri] VarChar(20) NULL,
    [NgayTT_A1] DateTime NULL,
    [NgayTT_A2] DateTime NULL,
    [NgayTT_A3] DateTime NULL,
    [NgayTT_A4] DateTime NULL,
    [NgayTT_B1] DateTime NULL,
    [NgayTT_B2] DateTime NULL,
    [NgayTT_C] DateTime NULL,
    [NgayTT_D] DateTime NULL,
    [NgayTT_E] DateTime NULL,
    [NgayTT_F] DateTime NULL,
    [NgayTT_FB2] DateTime NULL,
    [NgayTT_FC] DateTime NULL,
    [NgayTT_FD] DateTime NULL,
    [NgayTT_FE] DateTime NULL,
    [MaLo] VarChar(50) NULL,
    [SignedData] VarChar(MAX) NULL,
    [VerifyKey] VarChar(MAX) NULL,
    [HangGplxIn] NVarChar(150) NULL,
    [NgayTTIn] NVarChar(150) NULL,
    [ErrorMsg] NVarChar(500) NULL,
    [DateError] DateTime NULL,
    [MaLoaiHoso] NVarChar(300) NULL,
    CONSTRAINT [PK_GPLX] PRIMARY KEY ([MaDangKy])
);
GO

-- Licences of the former registry (columns as GPLX_Old maps them).
CREATE TABLE [dbo].[GPLX_Old] (
    [MaDK] VarChar(25) NOT NULL,
    [SoGPLX] VarChar(20) NOT NULL,
    [HangGPLX] VarChar(3) NOT NULL,
    [SoHoSo] VarChar(18) NULL,
    [SoGPLXCu] VarChar(20) NULL,
    [NoiCapGPLX] VarChar(6) NULL,
    [TenNoiCapGPLX] NVarChar(100) NULL,
    [NgayCapGPLX] DateTime NULL,
    [CoQuanQLGPLX] VarChar(6) NULL,
    [TenCoQuanQLGPLX] NVarChar(100) NULL,
    [NgayHHGPLX] DateTime NULL,
    [NgayTTGPLX] DateTime NULL,
    [MoTaVN] NVarChar(1000) NULL,
    [MoTaEN] NVarChar(1000) NULL,
    [NguoiKy] NVarChar(255) NULL,
    [MaHTCap] VarChar(5) NULL,
    [TenHTCap] NVarChar(100) NULL,
    [NoiHocGPLX] VarChar(6) NULL,
    [TenNoiHocLx] NVarChar(100) NULL,
    [NamHocGPLX] Int NULL,
    [DuongDanAnh] NVarChar(255) NULL,
    [HoTenDem] NVarChar(50) NULL,
    [TenNLX] NVarChar(20) NULL,
    [HoVaTen] NVarChar(70) NULL,
    [NgaySinh] VarChar(8) NULL,
    [MaQuocTich] VarChar(3) NULL,
    [TenQuocTich] NVarChar(100) NULL,
    [NoiCT] NVarChar(255) NULL,
    [NoiCT_MaDVHC] VarChar(5) NULL,
    [NoiCT_MaDVQL] VarChar(5) NULL,
    [TenDVHC] NVarChar(200) NULL,
    [SoCMT] VarChar(20) NULL,
    [SoSeri] VarChar(20) NULL,
    [NoiIn] NVarChar(50) NULL,
    [NgayIn] DateTime NULL,
    [NgayTra] DateTime NULL,
    [NguoiTra] NVarChar(50) NULL,
    [NoiTra] NVarChar(50) NULL,
    [GhiChu] NVarChar(255) NULL,
    [NguoiTao] NVarChar(30) NULL,
    [NguoiSua] NVarChar(30) NULL,
    [NgayTao] DateTime NULL,
    [NgaySua] DateTime NULL,
    [TrangThai] Bit NULL,
    [GioiTinh] Char(1) NULL,
    [TenGioiTinh] NVarChar(50) NULL,
    [MaViPham] Int NULL,
    [TenViPham] NVarChar(50) NULL,
    [NgayHHViPham] DateTime NULL,
    [NgayBDViPham] DateTime NULL,
    [NgayTT_A1] DateTime NULL,
    [NgayTT_A2] DateTime NULL,
    [NgayTT_A3] DateTime NULL,
    [NgayTT_A4] DateTime NULL,
    [NgayTT_B1] DateTime NULL,
    [NgayTT_B2] DateTime NULL,
    [NgayTT_C] DateTime NULL,
    [NgayTT_D] DateTime NULL,
    [NgayTT_E] DateTime NULL,
    [NgayTT_F] DateTime NULL,
    [NgayTT_FB2] DateTime NULL,
    [NgayTT_FC] DateTime NULL,
    [NgayTT_FD] DateTime NULL,
    [NgayTT_FE] DateTime NULL,
    CONSTRAINT [PK_GPLX_Old] PRIMARY KEY ([MaDK])
);
GO

-- Registration codes whose printed data the centre has accepted.
CREATE TABLE [dbo].[VerifyAccept] (
    [MaDangKy] VarChar(30) NOT NULL,
    CONSTRAINT [PK_VerifyAccept] PRIMARY KEY ([MaDangKy])
);
GO

-- Spoiled licence blanks reported by the provinces.
CREATE TABLE [dbo].[GPLX_PhoiHong] (
    [MaJaltaVo] VarChar(6) NOT NULL,
    [SoSeri] VarChar(10) NOT NULL,
    [SoGPLX] VarChar(20) NULL,
    [NgayIn] DateTime NULL,
    [ThangIn] VarChar(6) NULL,
    [GhiChu] NVarChar(300) NULL,
    CONSTRAINT [PK_GPLX_PhoiHong] PRIMARY KEY ([MaJaltaVo], [SoSeri])
);
GO

-- Stores (or replaces) the printed licence of a registration sent by a province.
CREATE PROCEDURE [dbo].[usp_GPLX_SyncDataPrintFromJaltaVo]
	@MaDangKy [varchar](30),
	@SoGPLX [varchar](20),
	@HangGPLX [varchar](3),
	@SoHoSo [varchar](5),
	@SoGPLXCu [varchar](20),
	@NoiCapGPLX [varchar](6),
	@NgayCapGPLX [datetime],
	@CoQuanQLGPLX [varchar](6),
	@NgayHHGPLX [datetime],
	@NgayTTGPLX [datetime],
	@MoTaVN [nvarchar](500),
	@MoTaEN [nvarchar](500),
	@NguoiKy [nvarchar](255),
	@MaHTCap [varchar](5),
	@NoiHocGPLX [varchar](6),
	@NamHocGPLX [int],
	@DuongDanAnh [nvarchar](255),
	@HoTenDem [nvarchar](50),
	@TenNLX [nvarchar](20),
	@HoVaTen [nvarchar](70),
	@NgaySinh [varchar](8),
	@MaQuocTich [varchar](3),
	@NoiCT [nvarchar](50),
	@NoiCT_MaDVHC [varchar](5),
	@NoiCT_MaDVQL [varchar](5),
	@SoCMT [varchar](20),
	@NgayCapCMT [datetime],
	@NoiCapCMT [nvarchar](50),
	@MaViPham [int],
	@NgayHHViPham [datetime],
	@NgayBDViPham [datetime],
	@GhiChu [nvarchar](255),
	@NguoiTao [nvarchar](30),
	@NguoiSua [nvarchar](30),
	@NgayTao [datetime],
	@NgaySua [datetime],
	@GioiTinh [char](1),
	@SoSeri [varchar](20),
	@NgayTT_A1 [datetime],
	@NgayTT_A2 [datetime],
	@NgayTT_A3 [datetime],
	@NgayTT_A4 [datetime],
	@NgayTT_B1 [datetime],
	@NgayTT_B2 [datetime],
	@NgayTT_C [datetime],
	@NgayTT_D [datetime],
	@NgayTT_E [datetime],
	@NgayTT_F [datetime],
	@NgayTT_FB2 [datetime],
	@NgayTT_FC [datetime],
	@NgayTT_FD [datetime],
	@NgayTT_FE [datetime],
	@MaLo [varchar](50),
	@SignedData [varchar](max),
	@VerifyKey [varchar](max)
AS
BEGIN
	SET NOCOUNT ON;
	IF EXISTS (SELECT 1 FROM [dbo].[GPLX] WHERE [MaDangKy] = @MaDangKy)
		UPDATE [dbo].[GPLX] SET
			[SoGPLX] = ISNULL(@SoGPLX, [SoGPLX]),
			[HangGPLX] = ISNULL(@HangGPLX, [HangGPLX]),
			[SoHoSo] = ISNULL(@SoHoSo, [SoHoSo]),
			[SoGPLXCu] = @SoGPLXCu,
			[NoiCapGPLX] = ISNULL(@NoiCapGPLX, [NoiCapGPLX]),
			[NgayCapGPLX] = ISNULL(@NgayCapGPLX, [NgayCapGPLX]),
			[CoQuanQLGPLX] = ISNULL(@CoQuanQLGPLX, [CoQuanQLGPLX]),
			[NgayHHGPLX] = @NgayHHGPLX,
			[NgayTTGPLX] = ISNULL(@NgayTTGPLX, [NgayTTGPLX]),
			[MoTaVN] = ISNULL(@MoTaVN, [MoTaVN]),
			[MoTaEN] = ISNULL(@MoTaEN, [MoTaEN]),
			[NguoiKy] = @NguoiKy,
			[MaHTCap] = ISNULL(@MaHTCap, [MaHTCap]),
			[NoiHocGPLX] = @NoiHocGPLX,
			[NamHocGPLX] = @NamHocGPLX,
			[DuongDanAnh] = @DuongDanAnh,
			[HoTenDem] = ISNULL(@HoTenDem, [HoTenDem]),
			[TenNLX] = ISNULL(@TenNLX, [TenNLX]),
			[HoVaTen] = ISNULL(@HoVaTen, [HoVaTen]),
			[NgaySinh] = ISNULL(@NgaySinh, [NgaySinh]),
			[MaQuocTich] = ISNULL(@MaQuocTich, [MaQuocTich]),
			[NoiCT] = @NoiCT,
			[NoiCT_MaDVHC] = @NoiCT_MaDVHC,
			[NoiCT_MaDVQL] = @NoiCT_MaDVQL,
			[SoCMT] = ISNULL(@SoCMT, [SoCMT]),
			[NgayCapCMT] = @NgayCapCMT,
			[NoiCapCMT] = @NoiCapCMT,
			[MaViPham] = @MaViPham,
			[NgayHHViPham] = @NgayHHViPham,
			[NgayBDViPham] = @NgayBDViPham,
			[GhiChu] = @GhiChu,
			[NguoiTao] = @NguoiTao,
			[NguoiSua] = @NguoiSua,
			[NgayTao] = ISNULL(@NgayTao, [NgayTao]),
			[NgaySua] = ISNULL(@NgaySua, [NgaySua]),
			[GioiTinh] = @GioiTinh,
			[SoSeri] = @SoSeri,
			[NgayTT_A1] = @NgayTT_A1,
			[NgayTT_A2] = @NgayTT_A2,
			[NgayTT_A3] = @NgayTT_A3,
			[NgayTT_A4] = @NgayTT_A4,
			[NgayTT_B1] = @NgayTT_B1,
			[NgayTT_B2] = @NgayTT_B2,
			[NgayTT_C] = @NgayTT_C,
			[NgayTT_D] = @NgayTT_D,
			[NgayTT_E] = @NgayTT_E,
			[NgayTT_F] = @NgayTT_F,
			[NgayTT_FB2] = @NgayTT_FB2,
			[NgayTT_FC] = @NgayTT_FC,
			[NgayTT_FD] = @NgayTT_FD,
			[NgayTT_FE] = @NgayTT_FE,
			[MaLo] = @MaLo,
			[SignedData] = @SignedData,
			[VerifyKey] = @VerifyKey
		WHERE [MaDangKy] = @MaDangKy
	ELSE
		INSERT INTO [dbo].[GPLX] ([MaDangKy], [SoGPLX], [HangGPLX], [SoHoSo], [SoGPLXCu], [NoiCapGPLX], [NgayCapGPLX], [CoQuanQLGPLX], [NgayHHGPLX], [NgayTTGPLX], [MoTaVN], [MoTaEN], [NguoiKy], [MaHTCap], [NoiHocGPLX], [NamHocGPLX], [DuongDanAnh], [HoTenDem], [TenNLX], [HoVaTen], [NgaySinh], [MaQuocTich], [NoiCT], [NoiCT_MaDVHC], [NoiCT_MaDVQL], [SoCMT], [NgayCapCMT], [NoiCapCMT], [MaViPham], [NgayHHViPham], [NgayBDViPham], [GhiChu], [NguoiTao], [NguoiSua], [NgayTao], [NgaySua], [GioiTinh], [SoSeri], [NgayTT_A1], [NgayTT_A2], [NgayTT_A3], [NgayTT_A4], [NgayTT_B1], [NgayTT_B2], [NgayTT_C], [NgayTT_D], [NgayTT_E], [NgayTT_F], [NgayTT_FB2], [NgayTT_FC], [NgayTT_FD], [NgayTT_FE], [MaLo], [SignedData], [VerifyKey])
		VALUES (@MaDangKy, @SoGPLX, @HangGPLX, ISNULL(@SoHoSo, ''), @SoGPLXCu, ISNULL(@NoiCapGPLX, ''), @NgayCapGPLX, ISNULL(@CoQuanQLGPLX, ''), @NgayHHGPLX, @NgayTTGPLX, ISNULL(@MoTaVN, N''), ISNULL(@MoTaEN, N''), @NguoiKy, ISNULL(@MaHTCap, ''), @NoiHocGPLX, @NamHocGPLX, @DuongDanAnh, ISNULL(@HoTenDem, N''), ISNULL(@TenNLX, N''), ISNULL(@HoVaTen, N''), ISNULL(@NgaySinh, ''), ISNULL(@MaQuocTich, ''), @NoiCT, @NoiCT_MaDVHC, @NoiCT_MaDVQL, ISNULL(@SoCMT, ''), @NgayCapCMT, @NoiCapCMT, @MaViPham, @NgayHHViPham, @NgayBDViPham, @GhiChu, @NguoiTao, @NguoiSua, ISNULL(@NgayTao, GETDATE()), ISNULL(@NgaySua, GETDATE()), @GioiTinh, @SoSeri, @NgayTT_A1, @NgayTT_A2, @NgayTT_A3, @NgayTT_A4, @NgayTT_B1, @NgayTT_B2, @NgayTT_C, @NgayTT_D, @NgayTT_E, @NgayTT_F, @NgayTT_FB2, @NgayTT_FC, @NgayTT_FD, @NgayTT_FE, @MaLo, @SignedData, @VerifyKey)
END
GO

-- How many accepted rows a registration code has (0 or 1).
CREATE PROCEDURE [dbo].[usp_VerifyAccept_CheckExists]
	@MaDangKy [varchar](30),
	@CountRecord [int] OUTPUT
AS
BEGIN
	SET NOCOUNT ON;
	SELECT @CountRecord = COUNT(*) FROM [dbo].[VerifyAccept] WHERE [MaDangKy] = @MaDangKy
END
GO

-- Records a spoiled licence blank.
CREATE PROCEDURE [dbo].[usp_GPLX_PhoiHong_Insert]
	@SoGPLX [varchar](20),
	@SoSeri [varchar](10),
	@MaJaltaVo [varchar](6),
	@NgayIn [datetime],
	@ThangIn [varchar](6),
	@GhiChu [nvarchar](300)
AS
BEGIN
	SET NOCOUNT ON;
	INSERT INTO [dbo].[GPLX_PhoiHong] ([MaJaltaVo], [SoSeri], [SoGPLX], [NgayIn], [ThangIn], [GhiChu])
	VALUES (@MaJaltaVo, @SoSeri, @SoGPLX, @NgayIn, @ThangIn, @GhiChu)
END
GO

-- Central look-up of licences to renew, by one search text; @p_MaJaltaVo (province code, the first two characters of the registration code) narrows it when given.
CREATE PROCEDURE [dbo].[usp_BaBT_GPLX_TraCuuCapDoi]
	@p_SearchCondition [nvarchar](70),
	@p_MaJaltaVo [varchar](2),
	@p_CSDL [varchar](8)
AS
BEGIN
	SET NOCOUNT ON;
	SELECT ROW_NUMBER() OVER (ORDER BY [NgayCapGPLX] DESC) AS [PageNumber],
		[SoGPLX], [HangGPLX], [MaDangKy], [SoHoSo], [NoiCapGPLX], [NoiCapGPLX] AS [NoiCapGPLXText], [NgayCapGPLX], [CoQuanQLGPLX],
		[NgayHHGPLX], CONVERT(varchar(8), [NgayTTGPLX], 112) AS [NgayTTGPLX], [NguoiKy], [MaHTCap], [NoiHocGPLX], [NamHocGPLX],
		[DuongDanAnh], [HoVaTen], [HoVaTen] AS [HoVaTenIn], [NgaySinh], [MaQuocTich], [NoiCT] AS [DiaChi], [NoiCT], [NoiCT_MaDVHC],
		[NoiCT_MaDVQL], [SoCMT], [SoSeri], [GioiTinh], [MaViPham], NULL AS [TenViPham], [MaQuocTich] AS [QuocTich]
	FROM [dbo].[GPLX]
	WHERE ([SoGPLX] = @p_SearchCondition OR [SoCMT] = @p_SearchCondition OR [HoVaTen] = @p_SearchCondition OR [MaDangKy] = @p_SearchCondition)
		AND (ISNULL(@p_MaJaltaVo, '') = '' OR [MaDangKy] LIKE @p_MaJaltaVo + '%')
END
GO

-- Central look-up of licences by name, birth date, ID number, licence number and issuing province.
CREATE PROCEDURE [dbo].[usp_GPLX_TraCuuCapDoiTW]
	@p_HoTen [nvarchar](70),
	@p_NgaySinh [varchar](8),
	@p_SoCMT [varchar](20),
	@p_SoGPLX [varchar](20),
	@p_NoiCapGPLX [varchar](2),
	@p_CSDL [varchar](8)
AS
BEGIN
	SET NOCOUNT ON;
	SELECT *
	FROM [dbo].[GPLX]
	WHERE (ISNULL(@p_HoTen, '') = '' OR [HoVaTen] = @p_HoTen)
		AND (ISNULL(@p_NgaySinh, '') = '' OR [NgaySinh] = @p_NgaySinh)
		AND (ISNULL(@p_SoCMT, '') = '' OR [SoCMT] = @p_SoCMT)
		AND (ISNULL(@p_SoGPLX, '') = '' OR [SoGPLX] = @p_SoGPLX)
		AND (ISNULL(@p_NoiCapGPLX, '') = '' OR [NoiCapGPLX] LIKE @p_NoiCapGPLX + '%')
END
GO
