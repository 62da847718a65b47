-- Tables and stored procedures of GPLX_JALTAVO (the provincial database) that the look-up web services of
-- 021 (SOLTENIX.GPLX.TraCuu.Service: TraCuuGPLXSo, WSDvcc3SGT; DbSoDataContext) call. Parameters as the
-- DataContext's [Function] methods pass them, result columns as its *Result classes read them.
-- The person, dossier, licence and exam-session tables are shared with the rest of GPLX_JALTAVO; their
-- columns are those the suite's classes map (014 NguoiLX_GPLX, KySH).

-- NguoiLX (driver) and NguoiLX_HoSo (dossier; TT_XuLy is its processing state) are created by
-- 000_nguoilx.sql, which runs first in this folder.

-- Licence issued for a registration; NgayIn/SoSeri are set when it is printed.
CREATE TABLE [dbo].[NguoiLX_GPLX] (
    [MaDK] VarChar(25) NOT NULL,
    [SoGPLX] VarChar(20) NOT NULL,
    [HangGPLX] VarChar(100) NOT NULL,
    [SoHoSo] VarChar(18) NULL,
    [SoGPLXCu] VarChar(20) NULL,
    [NoiCapGPLX] VarChar(6) NOT NULL DEFAULT (''),
    [NgayCapGPLX] DateTime NOT NULL,
    [CoQuanQLGPLX] VarChar(6) NOT NULL DEFAULT (''),
    [NgayHHGPLX] DateTime NULL,
    [NgayTTGPLX] DateTime NOT NULL,
    [MoTaVN] NVarChar(255) NOT NULL DEFAULT (N''),
    [MoTaEN] NVarChar(255) NOT NULL DEFAULT (N''),
    [NguoiKy] NVarChar(255) NULL,
    [MaHTCap] VarChar(5) NOT NULL DEFAULT (''),
    [NoiHocGPLX] VarChar(6) NOT NULL DEFAULT (''),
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
    [SoSeri] VarChar(20) NULL,
    [NoiIn] NVarChar(50) NULL,
    [NgayIn] DateTime NULL,
    [NgayTra] DateTime NULL,
    [NguoiTra] NVarChar(50) NULL,
    [NoiTra] NVarChar(50) NULL,
    [GhiChu] NVarChar(255) NULL,
    [NguoiTao] NVarChar(30) NULL,
    [NguoiSua] NVarChar(30) NULL,
    [NgayTao] DateTime NOT NULL DEFAULT (GETDATE()),
    [NgaySua] DateTime NOT NULL DEFAULT (GETDATE()),
    [TrangThai] Bit NULL,
    [GioiTinh] Char(1) NOT NULL,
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
    [HangGplxIn] NVarChar(150) NULL,
    CONSTRAINT [PK_NguoiLX_GPLX] PRIMARY KEY ([MaDK])
);
GO

-- Exam session.
CREATE TABLE [dbo].[KySH] (
    [MaKySH] VarChar(12) NOT NULL,
    [MaTTSH] VarChar(6) NOT NULL,
    [NgaySH] DateTime NOT NULL,
    [GioSH] Int NULL,
    [SoQD] NVarChar(20) NULL,
    [NgayQD] DateTime NULL,
    [NguoiQD] NVarChar(50) NULL,
    [ChuTich_HDSH] NVarChar(50) NULL,
    [PhoChuTich_HDSH] NVarChar(50) NULL,
    [UV_GD_TTSH] NVarChar(50) NULL,
    [UV_ToTruong] NVarChar(50) NULL,
    [UV_ThuKy] NVarChar(50) NULL,
    [TongSoDK] Int NULL,
    [SoDuSH] Int NULL,
    [SoDat] Int NULL,
    [SoKhongDat] Int NULL,
    [SoVang] Int NULL,
    [SoVangThiHinh] Int NULL,
    [SoVangThiDuong] Int NULL,
    [SoDuSHLanDau] Int NULL,
    [SoDatSHLanDau] Int NULL,
    [TyLeDat] Int NULL,
    [SoViPham] NVarChar(100) NULL,
    [SHHaiLan] Int NULL,
    [NX_ThucHien_QuyChe] NVarChar(50) NULL,
    [NX_TrinhDo_CBSH] NVarChar(50) NULL,
    [NX_CoSo_VCKT] NVarChar(50) NULL,
    [NX_DamBao_AnToan] NVarChar(50) NULL,
    [NX_VanDe_Khac] NVarChar(50) NULL,
    [NhanXet] NVarChar(100) NULL,
    [LePhi_LyThuyet] Int NULL,
    [LePhi_ThiHinh] Int NULL,
    [LePhi_ThiDuong] Int NULL,
    [LePhi_CapGPLX] Int NULL,
    [GhiChu] NVarChar(255) NULL,
    [TrangThai] Int NULL,
    [NguoiTao] NVarChar(30) NULL,
    [NguoiSua] NVarChar(30) NULL,
    [NgayTao] DateTime NOT NULL DEFAULT (GETDATE()),
    [NgaySua] DateTime NOT NULL DEFAULT (GETDATE()),
    [SoQDTT] NVarChar(50) NULL,
    [NgayQDTT] DateTime NULL,
    [TenKySH] NVarChar(50) NULL,
    [TT_Xuly] Int NULL,
    CONSTRAINT [PK_KySH] PRIMARY KEY ([MaKySH])
);
GO

-- Licences to renew, by one search text (licence number, ID number, full name or registration code). @p_CSDL: the database is this one.
CREATE PROCEDURE [dbo].[usp_GPLX_TraCuuCapDoi]
	@p_SearchCondition [nvarchar](70),
	@p_CSDL [varchar](8)
AS
BEGIN
	SET NOCOUNT ON;
	SELECT ROW_NUMBER() OVER (ORDER BY g.[NgayCapGPLX] DESC) AS [PageNumber],
		g.[SoGPLX], g.[HangGPLX], g.[MaDK], g.[SoHoSo], g.[NoiCapGPLX], g.[NoiCapGPLX] AS [NoiCapGPLXText],
		g.[NgayCapGPLX], g.[CoQuanQLGPLX], g.[NgayHHGPLX], CONVERT(varchar(8), g.[NgayTTGPLX], 112) AS [NgayTTGPLX],
		g.[NguoiKy], g.[MaHTCap], g.[NoiHocGPLX], g.[NamHocGPLX], g.[DuongDanAnh],
		n.[HoVaTen], n.[HoVaTenIn], n.[NgaySinh], n.[MaQuocTich], n.[NoiCT] AS [DiaChi], n.[NoiCT], n.[NoiCT_MaDVHC], n.[NoiCT_MaDVQL],
		n.[SoCMT], g.[SoSeri], n.[GioiTinh], n.[MaQuocTich] AS [QuocTich]
	FROM [dbo].[NguoiLX_GPLX] g
	INNER JOIN [dbo].[NguoiLX] n ON n.[MaDK] = g.[MaDK]
	WHERE g.[SoGPLX] = @p_SearchCondition OR n.[SoCMT] = @p_SearchCondition OR n.[HoVaTen] = @p_SearchCondition OR g.[MaDK] = @p_SearchCondition
END
GO

-- Licences to renew, by name, birth date (yyyyMMdd), ID number and licence number; an empty criterion is not applied.
CREATE PROCEDURE [dbo].[usp_GPLX_TraCuuCapDoiGPLX]
	@p_HoTen [nvarchar](70),
	@p_NgaySinh [varchar](8),
	@p_SoCMT [varchar](20),
	@p_SoGPLX [varchar](20),
	@p_CSDL [varchar](8)
AS
BEGIN
	SET NOCOUNT ON;
	SELECT ROW_NUMBER() OVER (ORDER BY g.[NgayCapGPLX] DESC) AS [PageNumber],
		g.[SoGPLX], g.[HangGPLX], g.[MaDK], g.[SoHoSo], g.[NoiCapGPLX], g.[NoiCapGPLX] AS [NoiCapGPLXText],
		g.[NgayCapGPLX], g.[CoQuanQLGPLX], g.[NgayHHGPLX], CONVERT(varchar(8), g.[NgayTTGPLX], 112) AS [NgayTTGPLX],
		g.[NguoiKy], g.[MaHTCap], g.[NoiHocGPLX], g.[NamHocGPLX], g.[DuongDanAnh],
		n.[HoVaTen], n.[HoVaTenIn], n.[NgaySinh], n.[MaQuocTich], n.[NoiCT] AS [DiaChi], n.[NoiCT], n.[NoiCT_MaDVHC], n.[NoiCT_MaDVQL],
		n.[SoCMT], g.[SoSeri], n.[GioiTinh], n.[MaQuocTich] AS [QuocTich]
	FROM [dbo].[NguoiLX_GPLX] g
	INNER JOIN [dbo].[NguoiLX] n ON n.[MaDK] = g.[MaDK]
	WHERE (ISNULL(@p_HoTen, '') = '' OR n.[HoVaTen] = @p_HoTen)
		AND (ISNULL(@p_NgaySinh, '') = '' OR n.[NgaySinh] = @p_NgaySinh)
		AND (ISNULL(@p_SoCMT, '') = '' OR n.[SoCMT] = @p_SoCMT)
		AND (ISNULL(@p_SoGPLX, '') = '' OR g.[SoGPLX] = @p_SoGPLX)
END
GO

-- Lost licences, by one search text; LoaiHoSo is the dossier type of the registration.
CREATE PROCEDURE [dbo].[usp_GPLX_TraCuuMatGPLX]
	@p_SearchCondition [nvarchar](70)
AS
BEGIN
	SET NOCOUNT ON;
	SELECT ROW_NUMBER() OVER (ORDER BY g.[NgayCapGPLX] DESC) AS [PageNumber],
		g.[SoGPLX], g.[HangGPLX], g.[MaDK], g.[SoHoSo], g.[NoiCapGPLX], g.[NoiCapGPLX] AS [NoiCapGPLXText],
		g.[NgayCapGPLX], g.[CoQuanQLGPLX], g.[NgayHHGPLX], CONVERT(varchar(8), g.[NgayTTGPLX], 112) AS [NgayTTGPLX],
		g.[NguoiKy], g.[MaHTCap], g.[NoiHocGPLX], g.[NamHocGPLX], g.[DuongDanAnh],
		n.[HoVaTen], n.[HoVaTenIn], n.[NgaySinh], n.[MaQuocTich], n.[NoiCT] AS [DiaChi], n.[NoiCT], n.[NoiCT_MaDVHC], n.[NoiCT_MaDVQL],
		n.[SoCMT], g.[SoSeri], n.[GioiTinh], CONVERT(nvarchar(150), h.[MaLoaiHs]) AS [LoaiHoSo], n.[MaQuocTich] AS [QuocTich]
	FROM [dbo].[NguoiLX_GPLX] g
	INNER JOIN [dbo].[NguoiLX] n ON n.[MaDK] = g.[MaDK]
	LEFT JOIN [dbo].[NguoiLX_HoSo] h ON h.[MaDK] = g.[MaDK]
	WHERE g.[SoGPLX] = @p_SearchCondition OR n.[SoCMT] = @p_SearchCondition OR n.[HoVaTen] = @p_SearchCondition OR g.[MaDK] = @p_SearchCondition
END
GO

-- Lost licences, by name, birth date, ID number and licence number.
CREATE PROCEDURE [dbo].[usp_GPLX_TraCuuMatGPLX2]
	@p_HoTen [nvarchar](70),
	@p_NgaySinh [varchar](8),
	@p_SoCMT [varchar](20),
	@p_SoGPLX [varchar](20)
AS
BEGIN
	SET NOCOUNT ON;
	SELECT ROW_NUMBER() OVER (ORDER BY g.[NgayCapGPLX] DESC) AS [PageNumber],
		g.[SoGPLX], g.[HangGPLX], g.[MaDK], g.[SoHoSo], g.[NoiCapGPLX], g.[NoiCapGPLX] AS [NoiCapGPLXText],
		g.[NgayCapGPLX], g.[CoQuanQLGPLX], g.[NgayHHGPLX], CONVERT(varchar(8), g.[NgayTTGPLX], 112) AS [NgayTTGPLX],
		g.[NguoiKy], g.[MaHTCap], g.[NoiHocGPLX], g.[NamHocGPLX], g.[DuongDanAnh],
		n.[HoVaTen], n.[HoVaTenIn], n.[NgaySinh], n.[MaQuocTich], n.[NoiCT] AS [DiaChi], n.[NoiCT], n.[NoiCT_MaDVHC], n.[NoiCT_MaDVQL],
		n.[SoCMT], g.[SoSeri], n.[GioiTinh], CONVERT(nvarchar(150), h.[MaLoaiHs]) AS [LoaiHoSo], n.[MaQuocTich] AS [QuocTich]
	FROM [dbo].[NguoiLX_GPLX] g
	INNER JOIN [dbo].[NguoiLX] n ON n.[MaDK] = g.[MaDK]
	LEFT JOIN [dbo].[NguoiLX_HoSo] h ON h.[MaDK] = g.[MaDK]
	WHERE (ISNULL(@p_HoTen, '') = '' OR n.[HoVaTen] = @p_HoTen)
		AND (ISNULL(@p_NgaySinh, '') = '' OR n.[NgaySinh] = @p_NgaySinh)
		AND (ISNULL(@p_SoCMT, '') = '' OR n.[SoCMT] = @p_SoCMT)
		AND (ISNULL(@p_SoGPLX, '') = '' OR g.[SoGPLX] = @p_SoGPLX)
END
GO

-- Printed licences to hand over at a registration office (DonViNhanHSo starting with @p_DonViNhanHSo).
CREATE PROCEDURE [dbo].[usp_BaBT_VPDKSearchTraGplx]
	@p_MaDK [nvarchar](30),
	@p_SoGPLX [nvarchar](100),
	@p_DonViNhanHSo [varchar](3)
AS
BEGIN
	SET NOCOUNT ON;
	SELECT g.[MaDK], n.[HoVaTen], n.[HoVaTenIn], n.[NgaySinh], n.[GioiTinh], n.[SoCMT], n.[MaQuocTich],
		n.[NoiCT], n.[NoiCT_MaDVHC], n.[NoiCT_MaDVQL], g.[SoGPLX], g.[SoSeri], g.[HangGPLX],
		CONVERT(varchar(10), g.[NgayTTGPLX], 103) AS [NgayTT], CONVERT(varchar(10), g.[NgayIn], 103) AS [NgayInGplx],
		CONVERT(varchar(10), g.[NgayCapGPLX], 103) AS [NgayCapGplx], CONVERT(varchar(10), g.[NgayHHGPLX], 103) AS [NgayHH]
	FROM [dbo].[NguoiLX_GPLX] g
	INNER JOIN [dbo].[NguoiLX] n ON n.[MaDK] = g.[MaDK]
	WHERE g.[NgayIn] IS NOT NULL
		AND (ISNULL(@p_MaDK, '') = '' OR g.[MaDK] = @p_MaDK)
		AND (ISNULL(@p_SoGPLX, '') = '' OR g.[SoGPLX] = @p_SoGPLX)
		AND (ISNULL(@p_DonViNhanHSo, '') = '' OR n.[DonViNhanHSo] LIKE @p_DonViNhanHSo + '%')
END
GO

-- Exam sessions by session code (as long as KySH.MaKySH) and exam centre; @sMaSo: the province is this database.
CREATE PROCEDURE [dbo].[usp_GPLX_TraCuu_KySatHach]
	@sMaSo [varchar](6),
	@sMaKySH [varchar](12),
	@sMaTTSH [varchar](6)
AS
BEGIN
	SET NOCOUNT ON;
	SELECT [MaKySH], [MaTTSH], [NgaySH], [GioSH], [SoQD], [NgayQD], [NguoiQD], [ChuTich_HDSH], [PhoChuTich_HDSH], [UV_GD_TTSH], [UV_ToTruong], [UV_ThuKy], [TongSoDK], [SoDuSH], [SoDat], [SoKhongDat], [SoVang], [SoVangThiHinh], [SoVangThiDuong], [SoDuSHLanDau], [SoDatSHLanDau], [TyLeDat], [SoViPham], [SHHaiLan], [NX_ThucHien_QuyChe], [NX_TrinhDo_CBSH], [NX_CoSo_VCKT], [NX_DamBao_AnToan], [NX_VanDe_Khac], [NhanXet], [LePhi_LyThuyet], [LePhi_ThiHinh], [LePhi_ThiDuong], [LePhi_CapGPLX], [GhiChu], [TrangThai], [NguoiTao], [NguoiSua], [NgayTao], [NgaySua], [SoQDTT], [NgayQDTT], [TenKySH], [TT_Xuly]
	FROM [dbo].[KySH]
	WHERE (ISNULL(@sMaKySH, '') = '' OR [MaKySH] = @sMaKySH)
		AND (ISNULL(@sMaTTSH, '') = '' OR [MaTTSH] = @sMaTTSH)
	ORDER BY [NgaySH] DESC
END
GO

-- One exam session (the code as long as KySH.MaKySH, twelve characters for Hà Nội's sessions).
CREATE PROCEDURE [dbo].[usp_KySH_Select]
	@MaKySH [varchar](12)
AS
BEGIN
	SET NOCOUNT ON;
	SELECT [MaKySH], [MaTTSH], [NgaySH], [GioSH], [SoQD], [NgayQD], [NguoiQD], [ChuTich_HDSH], [PhoChuTich_HDSH], [UV_GD_TTSH], [UV_ToTruong], [UV_ThuKy], [TongSoDK], [SoDuSH], [SoDat], [SoKhongDat], [SoVang], [SoVangThiHinh], [SoVangThiDuong], [SoDuSHLanDau], [SoDatSHLanDau], [TyLeDat], [SoViPham], [SHHaiLan], [NX_ThucHien_QuyChe], [NX_TrinhDo_CBSH], [NX_CoSo_VCKT], [NX_DamBao_AnToan], [NX_VanDe_Khac], [NhanXet], [LePhi_LyThuyet], [LePhi_ThiHinh], [LePhi_ThiDuong], [LePhi_CapGPLX], [GhiChu], [TrangThai], [NguoiTao], [NguoiSua], [NgayTao], [NgaySua], [SoQDTT], [NgayQDTT], [TenKySH], [TT_Xuly]
	FROM [dbo].[KySH]
	WHERE [MaKySH] = @MaKySH
END
GO

-- Updates an exam session.
CREATE PROCEDURE [dbo].[usp_KySH_Update]
	@MaKySH [varchar](10),
	@MaTTSH [varchar](6),
	@NgaySH [datetime],
	@GioSH [int],
	@SoQD [nvarchar](20),
	@NgayQD [datetime],
	@NguoiQD [nvarchar](50),
	@ChuTich_HDSH [nvarchar](50),
	@PhoChuTich_HDSH [nvarchar](50),
	@UV_GD_TTSH [nvarchar](50),
	@UV_ToTruong [nvarchar](50),
	@UV_ThuKy [nvarchar](50),
	@TongSoDK [int],
	@SoDuSH [int],
	@SoDat [int],
	@SoKhongDat [int],
	@SoVang [int],
	@SoVangThiHinh [int],
	@SoVangThiDuong [int],
	@SoDuSHLanDau [int],
	@SoDatSHLanDau [int],
	@TyLeDat [int],
	@SoViPham [nvarchar](100),
	@SHHaiLan [int],
	@NX_ThucHien_QuyChe [nvarchar](50),
	@NX_TrinhDo_CBSH [nvarchar](50),
	@NX_CoSo_VCKT [nvarchar](50),
	@NX_DamBao_AnToan [nvarchar](50),
	@NX_VanDe_Khac [nvarchar](50),
	@NhanXet [nvarchar](100),
	@LePhi_LyThuyet [int],
	@LePhi_ThiHinh [int],
	@LePhi_ThiDuong [int],
	@LePhi_CapGPLX [int],
	@GhiChu [nvarchar](255),
	@TrangThai [int],
	@NguoiTao [nvarchar](30),
	@NguoiSua [nvarchar](30),
	@NgayTao [datetime],
	@NgaySua [datetime]
AS
BEGIN
	SET NOCOUNT ON;
	UPDATE [dbo].[KySH] SET
		[MaTTSH] = ISNULL(@MaTTSH, [MaTTSH]),
		[NgaySH] = ISNULL(@NgaySH, [NgaySH]),
		[GioSH] = @GioSH,
		[SoQD] = @SoQD,
		[NgayQD] = @NgayQD,
		[NguoiQD] = @NguoiQD,
		[ChuTich_HDSH] = @ChuTich_HDSH,
		[PhoChuTich_HDSH] = @PhoChuTich_HDSH,
		[UV_GD_TTSH] = @UV_GD_TTSH,
		[UV_ToTruong] = @UV_ToTruong,
		[UV_ThuKy] = @UV_ThuKy,
		[TongSoDK] = @TongSoDK,
		[SoDuSH] = @SoDuSH,
		[SoDat] = @SoDat,
		[SoKhongDat] = @SoKhongDat,
		[SoVang] = @SoVang,
		[SoVangThiHinh] = @SoVangThiHinh,
		[SoVangThiDuong] = @SoVangThiDuong,
		[SoDuSHLanDau] = @SoDuSHLanDau,
		[SoDatSHLanDau] = @SoDatSHLanDau,
		[TyLeDat] = @TyLeDat,
		[SoViPham] = @SoViPham,
		[SHHaiLan] = @SHHaiLan,
		[NX_ThucHien_QuyChe] = @NX_ThucHien_QuyChe,
		[NX_TrinhDo_CBSH] = @NX_TrinhDo_CBSH,
		[NX_CoSo_VCKT] = @NX_CoSo_VCKT,
		[NX_DamBao_AnToan] = @NX_DamBao_AnToan,
		[NX_VanDe_Khac] = @NX_VanDe_Khac,
		[NhanXet] = @NhanXet,
		[LePhi_LyThuyet] = @LePhi_LyThuyet,
		[LePhi_ThiHinh] = @LePhi_ThiHinh,
		[LePhi_ThiDuong] = @LePhi_ThiDuong,
		[LePhi_CapGPLX] = @LePhi_CapGPLX,
		[GhiChu] = @GhiChu,
		[TrangThai] = @TrangThai,
		[NguoiTao] = @NguoiTao,
		[NguoiSua] = @NguoiSua,
		[NgayTao] = ISNULL(@NgayTao, [NgayTao]),
		[NgaySua] = ISNULL(@NgaySua, [NgaySua])
	WHERE [MaKySH] = @MaKySH
END
GO

-- Dossiers in a processing state (the rejected ones), with the note that says why.
CREATE PROCEDURE [dbo].[usp_NguoiLX_HoSo_TuChoi]
	@TT_XuLy [varchar](2)
AS
BEGIN
	SET NOCOUNT ON;
	SELECT [MaDK], [GhiChu]
	FROM [dbo].[NguoiLX_HoSo]
	WHERE [TT_XuLy] = @TT_XuLy
END
GO

-- Dossiers of a receiving unit (its code, or the department's code it starts with) received since a day that
-- PM5 sent back for correction (15, "Gửi lỗi") or refused (35), with their status and the reason.
CREATE PROCEDURE [dbo].[usp_NguoiLX_HoSo_YeuCauSuaThongTin]
	@TuNgay [datetime],
	@MaDonVi [varchar](6)
AS
BEGIN
	SET NOCOUNT ON;
	SELECT [MaDK], [TT_XuLy] AS [TrangThaiHoso], [GhiChu]
	FROM [dbo].[NguoiLX_HoSo]
	WHERE [TT_XuLy] IN ('15', '35')
		AND [NgayNhanHSo] >= @TuNgay
		AND (ISNULL(@MaDonVi, '') = '' OR [MaDVNhanHSo] LIKE @MaDonVi + '%')
END
GO

-- Dossier received from another system (InsertHoSoTalvovik): the person and the dossier. Kept by no column here: @MaGiayTo.
CREATE PROCEDURE [dbo].[usp_BaBT_Talvovik_HoSo_Insert]
	@MaDK [varchar](25),
	@DonViNhanHSo [varchar](6),
	@HoDemNLX [nvarchar](30),
	@TenNLX [nvarchar](20),
	@HoVaTen [nvarchar](50),
	@MaQuocTich [varchar](3),
	@NgaySinh [varchar](8),
	@NoiTT [nvarchar](50),
	@NoiTT_MaDVHC [varchar](5),
	@NoiTT_MaDVQL [varchar](5),
	@NoiCT [nvarchar](50),
	@NoiCT_MaDVHC [varchar](5),
	@NoiCT_MaDVQL [varchar](5),
	@SoCMT [varchar](20),
	@NgayCapCMT [datetime],
	@NoiCapCMT [nvarchar](50),
	@GhiChu [nvarchar](255),
	@NguoiTao [nvarchar](30),
	@NguoiSua [nvarchar](30),
	@GioiTinh [char](1),
	@HoVaTenIn [nvarchar](25),
	@SoHoSo [varchar](18),
	@MaCSDT [varchar](6),
	@MaJaltaVo [varchar](6),
	@NgayNhanHSo [datetime],
	@NguoiNhanHSo [nvarchar](50),
	@NgayHenTra [datetime],
	@MaLoaiHs [int],
	@TT_XuLy [varchar](2),
	@DuongDanAnh [nvarchar](255),
	@ChatLuongAnh [int],
	@NgayThuNhanAnh [datetime],
	@NguoiThuNhanAnh [nvarchar](50),
	@SoGPLXDaCo [varchar](100),
	@HangGPLXDaCo [varchar](100),
	@DonViCapGPLXDaCo [varchar](100),
	@NoiCapGPLXDaCo [nvarchar](100),
	@NgayCapGPLXDaCo [varchar](100),
	@NgayHHGPLXDaCo [varchar](100),
	@NgayTTGPLXDaCo [varchar](100),
	@DonViHocLX [varchar](6),
	@NamHocLX [int],
	@HangGPLX [varchar](3),
	@SoNamLX [int],
	@SoKmLXAnToan [int],
	@GiayCNSK [bit],
	@LyDoCapDoi [nvarchar](50),
	@MucDichCapDoi [nvarchar](50),
	@NoiDungSH [int],
	@MaKhoaHoc [varchar](13),
	@HangDaoTao [varchar](20),
	@MaKySH [varchar](10),
	@LanSH [int],
	@SoQDSH [nvarchar](20),
	@NgayQDSH [datetime],
	@GhiChuHoso [nvarchar](255),
	@NguoiTaoHoso [nvarchar](30),
	@NguoiSuaHoso [nvarchar](30),
	@MaHTCap [varchar](5),
	@NamcapLandau [varchar](4),
	@MaGiayTo [varchar](200),
	@MaTrichNgang [nvarchar](30)
AS
BEGIN
	SET NOCOUNT ON;
	INSERT INTO [dbo].[NguoiLX] ([MaDK], [DonViNhanHSo], [HoDemNLX], [TenNLX], [HoVaTen], [MaQuocTich], [NgaySinh], [NoiTT], [NoiTT_MaDVHC], [NoiTT_MaDVQL], [NoiCT], [NoiCT_MaDVHC], [NoiCT_MaDVQL], [SoCMT], [NgayCapCMT], [NoiCapCMT], [GhiChu], [NguoiTao], [NguoiSua], [GioiTinh], [HoVaTenIn], [TrangThai], [NgayTao], [NgaySua])
	VALUES (@MaDK, ISNULL(@DonViNhanHSo, ''), ISNULL(@HoDemNLX, N''), ISNULL(@TenNLX, N''), @HoVaTen, ISNULL(@MaQuocTich, ''), ISNULL(@NgaySinh, ''), ISNULL(@NoiTT, N''), ISNULL(@NoiTT_MaDVHC, ''), ISNULL(@NoiTT_MaDVQL, ''), ISNULL(@NoiCT, N''), ISNULL(@NoiCT_MaDVHC, ''), ISNULL(@NoiCT_MaDVQL, ''), ISNULL(@SoCMT, ''), @NgayCapCMT, @NoiCapCMT, @GhiChu, @NguoiTao, @NguoiSua, @GioiTinh, ISNULL(@HoVaTenIn, N''), 1, GETDATE(), GETDATE());
	INSERT INTO [dbo].[NguoiLX_HoSo] ([MaDK], [MaDVNhanHSo], [SoHoSo], [MaCSDT], [MaJaltaVo], [NgayNhanHSo], [NguoiNhanHSo], [NgayHenTra], [MaLoaiHs], [TT_XuLy], [DuongDanAnh], [ChatLuongAnh], [NgayThuNhanAnh], [NguoiThuNhanAnh], [SoGPLXDaCo], [HangGPLXDaCo], [DonViCapGPLXDaCo], [NoiCapGPLXDaCo], [NgayCapGPLXDaCo], [NgayHHGPLXDaCo], [NgayTTGPLXDaCo], [DonViHocLX], [NamHocLX], [HangGPLX], [SoNamLX], [SoKmLXAnToan], [GiayCNSK], [LyDoCapDoi], [MucDichCapDoi], [NoiDungSH], [MaKhoaHoc], [HangDaoTao], [MaKySH], [LanSH], [SoQDSH], [NgayQDSH], [GhiChu], [NguoiTao], [NguoiSua], [MaHTCap], [NamcapLandau], [MaTrichNgang], [NgayTao], [NgaySua])
	VALUES (@MaDK, ISNULL(@DonViNhanHSo, ''), @SoHoSo, @MaCSDT, ISNULL(@MaJaltaVo, ''), ISNULL(@NgayNhanHSo, GETDATE()), @NguoiNhanHSo, @NgayHenTra, ISNULL(@MaLoaiHs, 0), @TT_XuLy, @DuongDanAnh, @ChatLuongAnh, @NgayThuNhanAnh, @NguoiThuNhanAnh, @SoGPLXDaCo, @HangGPLXDaCo, @DonViCapGPLXDaCo, @NoiCapGPLXDaCo, @NgayCapGPLXDaCo, @NgayHHGPLXDaCo, @NgayTTGPLXDaCo, @DonViHocLX, @NamHocLX, @HangGPLX, @SoNamLX, @SoKmLXAnToan, @GiayCNSK, @LyDoCapDoi, @MucDichCapDoi, @NoiDungSH, @MaKhoaHoc, @HangDaoTao, @MaKySH, @LanSH, @SoQDSH, @NgayQDSH, @GhiChuHoso, @NguoiTaoHoso, @NguoiSuaHoso, @MaHTCap, @NamcapLandau, @MaTrichNgang, GETDATE(), GETDATE());
END
GO

-- Dossier received from the level-3 online service (InsertHoSo): the person and the dossier, at the department's intake step '32'. Kept by no column here: @TT_XuLy (the sender's step), @MaDK_DVCC3, @MaGiayTo, @BuuChinh_Ten, @BuuChinh_DiaChi, @BuuChinh_MaDVHC, @BuuChinh_DienThoai, @QuocTe_NoiSinh, @QuocTe_AnhChuKy, @SOSERI_GPLX_DACO.
CREATE PROCEDURE [dbo].[usp_DVCC3_HoSo_Insert]
	@MaDK [varchar](25),
	@MaDK_DVCC3 [varchar](25),
	@DonViNhanHSo [varchar](6),
	@HoDemNLX [nvarchar](30),
	@TenNLX [nvarchar](20),
	@HoVaTen [nvarchar](50),
	@MaQuocTich [varchar](3),
	@NgaySinh [varchar](8),
	@NoiTT [nvarchar](50),
	@NoiTT_MaDVHC [varchar](5),
	@NoiTT_MaDVQL [varchar](5),
	@NoiCT [nvarchar](50),
	@NoiCT_MaDVHC [varchar](5),
	@NoiCT_MaDVQL [varchar](5),
	@SoCMT [varchar](20),
	@NgayCapCMT [datetime],
	@NoiCapCMT [nvarchar](50),
	@GhiChu [nvarchar](255),
	@NguoiTao [nvarchar](30),
	@NguoiSua [nvarchar](30),
	@GioiTinh [char](1),
	@HoVaTenIn [nvarchar](25),
	@SO_CMND_CU [varchar](20),
	@SoHoSo [varchar](18),
	@MaCSDT [varchar](6),
	@MaJaltaVo [varchar](6),
	@NgayNhanHSo [datetime],
	@NguoiNhanHSo [nvarchar](50),
	@NgayHenTra [datetime],
	@MaLoaiHs [int],
	@TT_XuLy [varchar](2),
	@DuongDanAnh [nvarchar](255),
	@ChatLuongAnh [int],
	@NgayThuNhanAnh [datetime],
	@NguoiThuNhanAnh [nvarchar](50),
	@SoGPLXDaCo [varchar](100),
	@HangGPLXDaCo [varchar](100),
	@DonViCapGPLXDaCo [varchar](100),
	@NoiCapGPLXDaCo [nvarchar](100),
	@NgayCapGPLXDaCo [varchar](100),
	@NgayHHGPLXDaCo [varchar](100),
	@NgayTTGPLXDaCo [varchar](100),
	@DonViHocLX [varchar](6),
	@NamHocLX [int],
	@HangGPLX [varchar](3),
	@SoNamLX [int],
	@SoKmLXAnToan [int],
	@GiayCNSK [bit],
	@LyDoCapDoi [nvarchar](50),
	@MucDichCapDoi [nvarchar](50),
	@NoiDungSH [int],
	@MaKhoaHoc [varchar](13),
	@HangDaoTao [varchar](20),
	@MaKySH [varchar](10),
	@LanSH [int],
	@SoQDSH [nvarchar](20),
	@NgayQDSH [datetime],
	@GhiChuHoso [nvarchar](255),
	@NguoiTaoHoso [nvarchar](30),
	@NguoiSuaHoso [nvarchar](30),
	@MaHTCap [varchar](5),
	@NamcapLandau [varchar](4),
	@IN_GPLX [int],
	@MaGiayTo [varchar](200),
	@BuuChinh_Ten [nvarchar](100),
	@BuuChinh_DiaChi [nvarchar](100),
	@BuuChinh_MaDVHC [varchar](20),
	@BuuChinh_DienThoai [varchar](20),
	@QuocTe_NoiSinh [nvarchar](100),
	@QuocTe_AnhChuKy [nvarchar](255),
	@SOSERI_GPLX_DACO [varchar](100)
AS
BEGIN
	SET NOCOUNT ON;
	INSERT INTO [dbo].[NguoiLX] ([MaDK], [DonViNhanHSo], [HoDemNLX], [TenNLX], [HoVaTen], [MaQuocTich], [NgaySinh], [NoiTT], [NoiTT_MaDVHC], [NoiTT_MaDVQL], [NoiCT], [NoiCT_MaDVHC], [NoiCT_MaDVQL], [SoCMT], [NgayCapCMT], [NoiCapCMT], [GhiChu], [NguoiTao], [NguoiSua], [GioiTinh], [HoVaTenIn], [SO_CMND_CU], [TrangThai], [NgayTao], [NgaySua])
	VALUES (@MaDK, ISNULL(@DonViNhanHSo, ''), ISNULL(@HoDemNLX, N''), ISNULL(@TenNLX, N''), @HoVaTen, ISNULL(@MaQuocTich, ''), ISNULL(@NgaySinh, ''), ISNULL(@NoiTT, N''), ISNULL(@NoiTT_MaDVHC, ''), ISNULL(@NoiTT_MaDVQL, ''), ISNULL(@NoiCT, N''), ISNULL(@NoiCT_MaDVHC, ''), ISNULL(@NoiCT_MaDVQL, ''), ISNULL(@SoCMT, ''), @NgayCapCMT, @NoiCapCMT, @GhiChu, @NguoiTao, @NguoiSua, @GioiTinh, ISNULL(@HoVaTenIn, N''), @SO_CMND_CU, 1, GETDATE(), GETDATE());
	INSERT INTO [dbo].[NguoiLX_HoSo] ([MaDK], [MaDVNhanHSo], [SoHoSo], [MaCSDT], [MaJaltaVo], [NgayNhanHSo], [NguoiNhanHSo], [NgayHenTra], [MaLoaiHs], [TT_XuLy], [DuongDanAnh], [ChatLuongAnh], [NgayThuNhanAnh], [NguoiThuNhanAnh], [SoGPLXDaCo], [HangGPLXDaCo], [DonViCapGPLXDaCo], [NoiCapGPLXDaCo], [NgayCapGPLXDaCo], [NgayHHGPLXDaCo], [NgayTTGPLXDaCo], [DonViHocLX], [NamHocLX], [HangGPLX], [SoNamLX], [SoKmLXAnToan], [GiayCNSK], [LyDoCapDoi], [MucDichCapDoi], [NoiDungSH], [MaKhoaHoc], [HangDaoTao], [MaKySH], [LanSH], [SoQDSH], [NgayQDSH], [GhiChu], [NguoiTao], [NguoiSua], [MaHTCap], [NamcapLandau], [IN_GPLX], [NgayTao], [NgaySua])
	VALUES (@MaDK, ISNULL(@DonViNhanHSo, ''), @SoHoSo, @MaCSDT, ISNULL(@MaJaltaVo, ''), ISNULL(@NgayNhanHSo, GETDATE()), @NguoiNhanHSo, @NgayHenTra, ISNULL(@MaLoaiHs, 0), '32', @DuongDanAnh, @ChatLuongAnh, @NgayThuNhanAnh, @NguoiThuNhanAnh, @SoGPLXDaCo, @HangGPLXDaCo, @DonViCapGPLXDaCo, @NoiCapGPLXDaCo, @NgayCapGPLXDaCo, @NgayHHGPLXDaCo, @NgayTTGPLXDaCo, @DonViHocLX, @NamHocLX, @HangGPLX, @SoNamLX, @SoKmLXAnToan, @GiayCNSK, @LyDoCapDoi, @MucDichCapDoi, @NoiDungSH, @MaKhoaHoc, @HangDaoTao, @MaKySH, @LanSH, @SoQDSH, @NgayQDSH, @GhiChuHoso, @NguoiTaoHoso, @NguoiSuaHoso, @MaHTCap, @NamcapLandau, @IN_GPLX, GETDATE(), GETDATE());
END
GO

-- Dossiers received between two dates (dd/MM/yyyy) and whether their licence is printed (1) or not (0).
CREATE PROCEDURE [dbo].[usp_DVCC3_GetListTrangThaiHosoDangKyOnline]
	@FromDate [varchar](10),
	@ToDate [varchar](10)
AS
BEGIN
	SET NOCOUNT ON;
	SELECT h.[MaDK], CASE WHEN g.[NgayIn] IS NULL THEN '0' ELSE '1' END AS [Trang_Thai_Hoso]
	FROM [dbo].[NguoiLX_HoSo] h
	LEFT JOIN [dbo].[NguoiLX_GPLX] g ON g.[MaDK] = h.[MaDK]
	WHERE h.[NgayNhanHSo] >= CONVERT(datetime, @FromDate, 103)
		AND h.[NgayNhanHSo] < DATEADD(day, 1, CONVERT(datetime, @ToDate, 103))
END
GO
