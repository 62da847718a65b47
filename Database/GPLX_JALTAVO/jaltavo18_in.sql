-- PM6 of 018 (NORLELIO.GPLX.JALTAVO): printing of licences (GPLX), the handover slip of a printed
-- batch, print rights per user, and the sync of printed licences to the centre (TW).
-- Tables: the print queue InHangDoiGPLX and its history InHangDoiGPLX_his (one row per printed card,
-- mapped by 001's Telvirex InHangDoiGPLX_hi and 014's usp_InGPLX_* results), QuyenInGPLX (print rights),
-- PhoiDaDung (used card blanks), LoiDongBoGPLXLenTW (sync errors, "SO" local / "TW" central).
-- Procedures called through 010's HangDoiInGPLXBO, QuyenInGPLXBO, QuanLyDongBoBO, LoiDongBoGPLXLenTWBO,
-- NguoiLX_GPLXBO, PhoiDaDungBO, DM_DonViGTVTBO and 018's InBienLaiBanGiaoBO.

CREATE TABLE [dbo].[InHangDoiGPLX] (
	[MaDK] VarChar(25) NOT NULL,
	[SoHoSo] VarChar(18) NOT NULL,
	[SoGPLX] VarChar(20) NOT NULL,
	[SoSeri] VarChar(20) NULL,
	[HangGPLX] NVarChar(50) NOT NULL,
	[AnhChanDung] NVarChar(255) NOT NULL,
	[HoVaTen] NVarChar(50) NULL,
	[NgaySinh] VarChar(8) NOT NULL,
	[QuocTich] NVarChar(50) NOT NULL,
	[NoiCuTru1] NVarChar(50) NOT NULL,
	[NoiCuTru2] NVarChar(100) NOT NULL,
	[TinhTP] NVarChar(50) NOT NULL,
	[NgayKy] DateTime NULL,
	[NguoiKy] NVarChar(50) NOT NULL,
	[NguoiKy_ChuVu] NVarChar(50) NOT NULL,
	[AnhChuKy] NVarChar(255) NULL,
	[AnhConDau] NVarChar(255) NULL,
	[NgayHH] NVarChar(50) NOT NULL,
	[NgayTT] NVarChar(100) NOT NULL,
	[MoTaVN] NVarChar(1000) NOT NULL,
	[MoTaEN] NVarChar(1000) NOT NULL,
	[MaIn] NVarChar(255) NOT NULL,
	[Verify] VarChar(MAX) NULL,
	[VerifyKey] VarChar(MAX) NULL,
	[TrangThaiIn] VarChar(2) NOT NULL,
	[NgayIn] DateTime NULL,
	[NguoiIn] NVarChar(50) NULL,
	[MaHTCap] VarChar(5) NOT NULL,
	[MaDV] VarChar(6) NOT NULL,
	[MaLo] VarChar(50) NULL,
	[MaNguoiKy] VarChar(10) NULL,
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
	[TrangThaiDongBo] Int NULL,
	[NgayTT_B11] DateTime NULL,
	[NgayTT_B12] DateTime NULL,
	[NgayTT_B13] DateTime NULL,
	[NgayTT_B14] DateTime NULL,
	[NgayTT_B15] DateTime NULL,
	[NgayTT_A11] DateTime NULL,
	CONSTRAINT [PK_InHangDoiGPLX] PRIMARY KEY ([MaDK])
);
GO

CREATE TABLE [dbo].[InHangDoiGPLX_his] (
	[MaDK] VarChar(25) NOT NULL,
	[SoHoSo] VarChar(18) NOT NULL,
	[SoGPLX] VarChar(20) NOT NULL,
	[SoSeri] VarChar(20) NULL,
	[HangGPLX] NVarChar(50) NOT NULL,
	[AnhChanDung] NVarChar(255) NOT NULL,
	[HoVaTen] NVarChar(50) NULL,
	[NgaySinh] VarChar(8) NOT NULL,
	[QuocTich] NVarChar(50) NOT NULL,
	[NoiCuTru1] NVarChar(50) NOT NULL,
	[NoiCuTru2] NVarChar(100) NOT NULL,
	[TinhTP] NVarChar(50) NOT NULL,
	[NgayKy] DateTime NULL,
	[NguoiKy] NVarChar(50) NOT NULL,
	[NguoiKy_ChuVu] NVarChar(50) NOT NULL,
	[AnhChuKy] NVarChar(255) NULL,
	[AnhConDau] NVarChar(255) NULL,
	[NgayHH] NVarChar(50) NOT NULL,
	[NgayTT] NVarChar(100) NOT NULL,
	[MoTaVN] NVarChar(1000) NOT NULL,
	[MoTaEN] NVarChar(1000) NOT NULL,
	[MaIn] NVarChar(255) NOT NULL,
	[Verify] VarChar(MAX) NULL,
	[VerifyKey] VarChar(MAX) NULL,
	[TrangThaiIn] VarChar(2) NOT NULL,
	[NgayIn] DateTime NULL,
	[NguoiIn] NVarChar(50) NULL,
	[MaHTCap] VarChar(5) NOT NULL,
	[MaDV] VarChar(6) NOT NULL,
	[MaLo] VarChar(50) NULL,
	[MaNguoiKy] VarChar(10) NULL,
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
	[TrangThaiDongBo] Int NULL,
	[NgayBanGiao] DateTime NULL,
	[NguoiBanGiao] NVarChar(50) NULL,
	[NguoiNhan] NVarChar(50) NULL,
	[NgayTT_B11] DateTime NULL,
	[NgayTT_B12] DateTime NULL,
	[NgayTT_B13] DateTime NULL,
	[NgayTT_B14] DateTime NULL,
	[NgayTT_B15] DateTime NULL,
	[NgayTT_A11] DateTime NULL,
	CONSTRAINT [PK_InHangDoiGPLX_his] PRIMARY KEY ([MaDK])
);
GO

CREATE TABLE [dbo].[QuyenInGPLX] (
	[UserName] NVarChar(50) NOT NULL,
	[MaDonViGTVT] VarChar(6) NOT NULL,
	[HangGPLX] VarChar(3) NOT NULL,
	CONSTRAINT [PK_QuyenInGPLX] PRIMARY KEY ([UserName], [MaDonViGTVT], [HangGPLX])
);
GO

CREATE TABLE [dbo].[PhoiDaDung] (
	[Prefix] VarChar(2) NOT NULL,
	[StartNum] Int NOT NULL,
	[EndNum] Int NOT NULL,
	CONSTRAINT [PK_PhoiDaDung] PRIMARY KEY ([Prefix], [StartNum], [EndNum])
);
GO

CREATE TABLE [dbo].[LoiDongBoGPLXLenTW] (
	[MaDK] VarChar(25) NOT NULL,
	[NoiDungLoi] NVarChar(MAX) NULL,
	[ThoiGianDongBo] DateTime NOT NULL DEFAULT (GETDATE()),
	[LoaiHinhDB] VarChar(2) NOT NULL,
	CONSTRAINT [PK_LoiDongBoGPLXLenTW] PRIMARY KEY ([MaDK], [LoaiHinhDB])
);
GO

-- ============================== Phiếu bàn giao (uc_JALTAVO_InPhieuBanGiaoGPLX) ==============================

-- Các đơn vị trực thuộc Sở GTVT (managed by it), to receive a handed-over batch.
CREATE PROCEDURE [dbo].[usp_InSelectDVGTVT_TrucThuoc]
	@MaJALTAVO [varchar](6)
AS
BEGIN
	SET NOCOUNT ON;
	SELECT [MaDV], ISNULL([MaDVQL], '') AS [MaDVQL], ISNULL([LoaiDV], '') AS [LoaiDV], ISNULL([TenDV], N'') AS [TenDV], [CoQuanQL], [LoaiTTSH], [CacHangGPLX],
		[DienThoai], [Fax], [DiaChi], [LuuLuongDT], [SoGP], [NgayGP], [LanhDao], [GhiChu], ISNULL([TrangThai], 1) AS [TrangThai], [NguoiTao], [NguoiSua],
		ISNULL([NgayTao], GETDATE()) AS [NgayTao], ISNULL([NgaySua], GETDATE()) AS [NgaySua], [Website], [DienTichSanTap], [NgayHHGP], [DiaDiemDaoTao]
	FROM [dbo].[DM_DonViGTVT]
	WHERE [MaDVQL] = @MaJALTAVO AND [MaDV] <> @MaJALTAVO
	ORDER BY [MaDV];
END
GO

-- Các lô GPLX đã in (in the print history).
CREATE PROCEDURE [dbo].[usp_InGPLX_GetLstMaLoDaIn]
AS
BEGIN
	SET NOCOUNT ON;
	SELECT DISTINCT [MaLo] FROM [dbo].[InHangDoiGPLX_his] WHERE [MaLo] IS NOT NULL ORDER BY [MaLo];
END
GO

-- Chi tiết GPLX đã in của một lô cho một đơn vị.
CREATE PROCEDURE [dbo].[usp_InGPLX_His_ChiTietBlock]
	@MaLo [varchar](50),
	@MaDV [varchar](6)
AS
BEGIN
	SET NOCOUNT ON;
	SELECT * FROM [dbo].[InHangDoiGPLX_his] WHERE [MaLo] = @MaLo AND [MaDV] = @MaDV ORDER BY [SoGPLX];
END
GO

-- Bàn giao một lô cho một đơn vị: trạng thái in, người bàn giao, người nhận, ngày bàn giao.
CREATE PROCEDURE [dbo].[usp_InGPLX_His_UpdateThongTinPhanPhoiForBlock]
	@MaDV [varchar](6),
	@MaLo [varchar](50),
	@TrangThaiIn [varchar](2),
	@NguoiBanGiao [nvarchar](50),
	@NguoiNhan [nvarchar](50)
AS
BEGIN
	UPDATE [dbo].[InHangDoiGPLX_his]
	SET [TrangThaiIn] = @TrangThaiIn, [NguoiBanGiao] = @NguoiBanGiao, [NguoiNhan] = @NguoiNhan, [NgayBanGiao] = GETDATE()
	WHERE [MaLo] = @MaLo AND [MaDV] = @MaDV;
END
GO

-- GPLX của lô đã bàn giao cho một đơn vị, for the XML to PM4.
CREATE PROCEDURE [dbo].[usp_InGPLX_GetDataForSyncToPM4]
	@MaLo [varchar](50),
	@MaDV [varchar](6)
AS
BEGIN
	SET NOCOUNT ON;
	SELECT h.[MaDK], h.[SoGPLX], h.[SoSeri], h.[NgayHH], g.[NgayTTGPLX] AS [NgayTT], h.[NgayIn], h.[NguoiKy] AS [HoTenNguoiKy],
		s.[SoQDTT], s.[NgayQDTT], ISNULL(g.[NgayCapGPLX], h.[NgayKy]) AS [NgayCapGPLX]
	FROM [dbo].[InHangDoiGPLX_his] h
		LEFT JOIN [dbo].[NguoiLX_GPLX] g ON g.[MaDK] = h.[MaDK]
		LEFT JOIN [dbo].[NguoiLX_HoSo] s ON s.[MaDK] = h.[MaDK] AND s.[SoHoSo] = h.[SoHoSo]
	WHERE h.[MaLo] = @MaLo AND h.[MaDV] = @MaDV;
END
GO

-- ============================== Phân quyền in GPLX (ucPhanQuyenInGPLX3) ==============================

-- Các đơn vị của Sở (mã bắt đầu bằng mã Sở).
CREATE PROCEDURE [dbo].[usp_PhanQuyenInGPLX_SelectDanhSachDVGTVT]
	@MaDV [varchar](6)
AS
BEGIN
	SET NOCOUNT ON;
	SELECT [MaDV], ISNULL([MaDVQL], '') AS [MaDVQL], ISNULL([LoaiDV], '') AS [LoaiDV], ISNULL([TenDV], N'') AS [TenDV], [CoQuanQL], [LoaiTTSH], [CacHangGPLX],
		[DienThoai], [Fax], [DiaChi], [LuuLuongDT], [SoGP], [NgayGP], [LanhDao], [GhiChu], ISNULL([TrangThai], 1) AS [TrangThai], [NguoiTao], [NguoiSua],
		ISNULL([NgayTao], GETDATE()) AS [NgayTao], ISNULL([NgaySua], GETDATE()) AS [NgaySua], [Website], [DienTichSanTap], [NgayHHGP], [DiaDiemDaoTao],
		NULL AS [MaDvOld]
	FROM [dbo].[DM_DonViGTVT]
	WHERE [MaDV] LIKE @MaDV + '%'
	ORDER BY [MaDV];
END
GO

CREATE PROCEDURE [dbo].[usp_QuyenInGPLX_SelectAll]
AS
BEGIN
	SET NOCOUNT ON;
	SELECT [UserName], [MaDonViGTVT], [HangGPLX] FROM [dbo].[QuyenInGPLX];
END
GO

CREATE PROCEDURE [dbo].[usp_QuyenInGPLX_XoaQuyenTheoUser]
	@UserName [nvarchar](50)
AS
BEGIN
	DELETE FROM [dbo].[QuyenInGPLX] WHERE [UserName] = @UserName;
END
GO

-- Three lists joined by '|' with the same number of entries: user, unit, licence class of each right.
CREATE PROCEDURE [dbo].[usp_QuyenInGPLX_InsertTable]
	@LstUserName [nvarchar](max),
	@LstMaDonViGTVT [varchar](max),
	@LstHangGPLX [varchar](max)
AS
BEGIN
	DECLARE @u [nvarchar](max);
	DECLARE @d [varchar](max);
	DECLARE @h [varchar](max);
	IF ISNULL(@LstUserName, '') = '' RETURN;
	SET @u = @LstUserName + '|';
	SET @d = @LstMaDonViGTVT + '|';
	SET @h = @LstHangGPLX + '|';
	WHILE CHARINDEX('|', @u) > 0
	BEGIN
		INSERT INTO [dbo].[QuyenInGPLX] ([UserName], [MaDonViGTVT], [HangGPLX])
		VALUES (LEFT(@u, CHARINDEX('|', @u) - 1), LEFT(@d, CHARINDEX('|', @d) - 1), LEFT(@h, CHARINDEX('|', @h) - 1));
		SET @u = SUBSTRING(@u, CHARINDEX('|', @u) + 1, LEN(@u));
		SET @d = SUBSTRING(@d, CHARINDEX('|', @d) + 1, LEN(@d));
		SET @h = SUBSTRING(@h, CHARINDEX('|', @h) + 1, LEN(@h));
	END
END
GO

-- ============================== Đồng bộ GPLX đã in lên TW (ucQuanLyDongBo) ==============================

-- GPLX đã in chưa đồng bộ xong (TrangThaiDongBo 0, -1 lỗi TW, -2 lỗi Sở), in the shape the TW service takes.
CREATE PROCEDURE [dbo].[usp_GPLX_SyncDataPrintToTW]
AS
BEGIN
	SET NOCOUNT ON;
	SELECT h.[MaDK] AS [MaDangKy], h.[SoGPLX], h.[HangGPLX], h.[SoHoSo], g.[SoGPLXCu], ISNULL(g.[NoiCapGPLX], '') AS [NoiCapGPLX], g.[NgayCapGPLX],
		ISNULL(g.[CoQuanQLGPLX], '') AS [CoQuanQLGPLX], g.[NgayHHGPLX], g.[NgayTTGPLX], h.[MoTaVN], h.[NguoiKy], h.[MaHTCap], g.[NoiHocGPLX], g.[NamHocGPLX],
		h.[AnhChanDung] AS [DuongDanAnh], ISNULL(n.[HoDemNLX], N'') AS [HoTenDem], ISNULL(n.[TenNLX], N'') AS [TenNLX], h.[HoVaTen], h.[NgaySinh],
		ISNULL(n.[MaQuocTich], '') AS [MaQuocTich], ISNULL(n.[NoiCT], N'') AS [NoiCT], ISNULL(n.[NoiCT_MaDVHC], '') AS [NoiCT_MaDVHC],
		ISNULL(n.[NoiCT_MaDVQL], '') AS [NoiCT_MaDVQL], ISNULL(n.[SoCMT], '') AS [SoCMT], n.[NgayCapCMT], n.[NoiCapCMT], ISNULL(g.[GhiChu], N'') AS [GhiChu],
		ISNULL(g.[NguoiTao], N'') AS [NguoiTao], CAST(NULL AS [int]) AS [NguoiSua],
		CAST(CONVERT([varchar](8), g.[NgayTao], 112) AS [int]) AS [NgayTao], CAST(CONVERT([varchar](8), g.[NgaySua], 112) AS [int]) AS [NgaySua],
		ISNULL(n.[GioiTinh], 'M') AS [GioiTinh], h.[SoSeri], h.[NgayTT_A1], h.[NgayTT_A2], h.[NgayTT_A3], h.[NgayTT_A4], h.[NgayTT_B1], h.[NgayTT_B2],
		h.[NgayTT_C], h.[NgayTT_D], h.[NgayTT_E], h.[NgayTT_F], h.[NgayTT_FB2], h.[NgayTT_FC], h.[NgayTT_FD], h.[NgayTT_FE], h.[MaLo],
		h.[Verify] AS [SignedData], h.[VerifyKey], ISNULL(h.[TrangThaiDongBo], 0) AS [TrangThaiDongBo]
	FROM [dbo].[InHangDoiGPLX_his] h
		INNER JOIN [dbo].[NguoiLX] n ON n.[MaDK] = h.[MaDK]
		LEFT JOIN [dbo].[NguoiLX_GPLX] g ON g.[MaDK] = h.[MaDK]
	WHERE ISNULL(h.[TrangThaiDongBo], 0) <> 1;
END
GO

-- The same for one registration code, whatever its sync state.
CREATE PROCEDURE [dbo].[usp_GPLX_SyncDataPrintToTW_Selected]
	@MaDK [varchar](25)
AS
BEGIN
	SET NOCOUNT ON;
	SELECT h.[MaDK] AS [MaDangKy], h.[SoGPLX], h.[HangGPLX], h.[SoHoSo], g.[SoGPLXCu], ISNULL(g.[NoiCapGPLX], '') AS [NoiCapGPLX], g.[NgayCapGPLX],
		ISNULL(g.[CoQuanQLGPLX], '') AS [CoQuanQLGPLX], g.[NgayHHGPLX], g.[NgayTTGPLX], h.[MoTaVN], h.[NguoiKy], h.[MaHTCap], g.[NoiHocGPLX], g.[NamHocGPLX],
		h.[AnhChanDung] AS [DuongDanAnh], ISNULL(n.[HoDemNLX], N'') AS [HoTenDem], ISNULL(n.[TenNLX], N'') AS [TenNLX], h.[HoVaTen], h.[NgaySinh],
		ISNULL(n.[MaQuocTich], '') AS [MaQuocTich], ISNULL(n.[NoiCT], N'') AS [NoiCT], ISNULL(n.[NoiCT_MaDVHC], '') AS [NoiCT_MaDVHC],
		ISNULL(n.[NoiCT_MaDVQL], '') AS [NoiCT_MaDVQL], ISNULL(n.[SoCMT], '') AS [SoCMT], n.[NgayCapCMT], n.[NoiCapCMT], ISNULL(g.[GhiChu], N'') AS [GhiChu],
		ISNULL(g.[NguoiTao], N'') AS [NguoiTao], CAST(NULL AS [int]) AS [NguoiSua],
		CAST(CONVERT([varchar](8), g.[NgayTao], 112) AS [int]) AS [NgayTao], CAST(CONVERT([varchar](8), g.[NgaySua], 112) AS [int]) AS [NgaySua],
		ISNULL(n.[GioiTinh], 'M') AS [GioiTinh], h.[SoSeri], h.[NgayTT_A1], h.[NgayTT_A2], h.[NgayTT_A3], h.[NgayTT_A4], h.[NgayTT_B1], h.[NgayTT_B2],
		h.[NgayTT_C], h.[NgayTT_D], h.[NgayTT_E], h.[NgayTT_F], h.[NgayTT_FB2], h.[NgayTT_FC], h.[NgayTT_FD], h.[NgayTT_FE], h.[MaLo],
		h.[Verify] AS [SignedData], h.[VerifyKey], ISNULL(h.[TrangThaiDongBo], 0) AS [TrangThaiDongBo]
	FROM [dbo].[InHangDoiGPLX_his] h
		INNER JOIN [dbo].[NguoiLX] n ON n.[MaDK] = h.[MaDK]
		LEFT JOIN [dbo].[NguoiLX_GPLX] g ON g.[MaDK] = h.[MaDK]
	WHERE h.[MaDK] = @MaDK;
END
GO

-- Ghi thông tin in (số phôi, ngày in, người ký) của GPLX đã in vào NguoiLX_GPLX của Sở.
CREATE PROCEDURE [dbo].[usp_NguoiLX_GPLX_SendDataToNguoiLX_GPLX]
	@MaDK [varchar](25)
AS
BEGIN
	IF NOT EXISTS (SELECT 1 FROM [dbo].[InHangDoiGPLX_his] WHERE [MaDK] = @MaDK)
	BEGIN
		RAISERROR (N'Không có GPLX đã in của mã đăng ký này', 16, 1);
		RETURN;
	END
	UPDATE g SET g.[SoSeri] = h.[SoSeri], g.[NgayIn] = h.[NgayIn], g.[NguoiKy] = h.[NguoiKy]
	FROM [dbo].[NguoiLX_GPLX] g INNER JOIN [dbo].[InHangDoiGPLX_his] h ON h.[MaDK] = g.[MaDK]
	WHERE g.[MaDK] = @MaDK;
END
GO

CREATE PROCEDURE [dbo].[usp_InGPLX_CapNhatTrangThaiDongBo]
	@MaDK [varchar](25),
	@TrangThaiDongBo [int]
AS
BEGIN
	UPDATE [dbo].[InHangDoiGPLX_his] SET [TrangThaiDongBo] = @TrangThaiDongBo WHERE [MaDK] = @MaDK;
END
GO

CREATE PROCEDURE [dbo].[usp_LoiDongBoGPLXLenTW_Insert]
	@MaDK [varchar](25),
	@NoiDungLoi [nvarchar](max),
	@ThoiGianDongBo [datetime],
	@LoaiHinhDB [varchar](2)
AS
BEGIN
	INSERT INTO [dbo].[LoiDongBoGPLXLenTW] ([MaDK], [NoiDungLoi], [ThoiGianDongBo], [LoaiHinhDB]) VALUES (@MaDK, @NoiDungLoi, ISNULL(@ThoiGianDongBo, GETDATE()), @LoaiHinhDB);
END
GO

CREATE PROCEDURE [dbo].[usp_LoiDongBoGPLXLenTW_Update]
	@MaDK [varchar](25),
	@NoiDungLoi [nvarchar](max),
	@ThoiGianDongBo [datetime],
	@LoaiHinhDB [varchar](2)
AS
BEGIN
	UPDATE [dbo].[LoiDongBoGPLXLenTW] SET [NoiDungLoi] = @NoiDungLoi, [ThoiGianDongBo] = ISNULL(@ThoiGianDongBo, [ThoiGianDongBo])
	WHERE [MaDK] = @MaDK AND [LoaiHinhDB] = @LoaiHinhDB;
END
GO

CREATE PROCEDURE [dbo].[usp_LoiDongBoGPLXLenTW_Delete]
	@MaDK [varchar](25),
	@LoaiHinhDB [varchar](2)
AS
BEGIN
	DELETE FROM [dbo].[LoiDongBoGPLXLenTW] WHERE [MaDK] = @MaDK AND [LoaiHinhDB] = @LoaiHinhDB;
END
GO

CREATE PROCEDURE [dbo].[usp_LoiDongBoGPLXLenTW_SelectOne]
	@MaDK [varchar](25),
	@LoaiHinhDB [varchar](2)
AS
BEGIN
	SET NOCOUNT ON;
	SELECT h.*, l.[NoiDungLoi], l.[ThoiGianDongBo], l.[LoaiHinhDB]
	FROM [dbo].[LoiDongBoGPLXLenTW] l INNER JOIN [dbo].[InHangDoiGPLX_his] h ON h.[MaDK] = l.[MaDK]
	WHERE l.[MaDK] = @MaDK AND l.[LoaiHinhDB] = @LoaiHinhDB;
END
GO

-- The sync screen's lists (search by registration code, licence number, name or card number).
CREATE PROCEDURE [dbo].[usp_DongBoGPLXLenTW_DSChuaDongBo]
	@inputSearch [nvarchar](50)
AS
BEGIN
	SET NOCOUNT ON;
	SELECT h.*, (SELECT TOP 1 l.[NoiDungLoi] FROM [dbo].[LoiDongBoGPLXLenTW] l WHERE l.[MaDK] = h.[MaDK] ORDER BY l.[ThoiGianDongBo] DESC) AS [NoiDungLoi],
		(SELECT MAX(l.[ThoiGianDongBo]) FROM [dbo].[LoiDongBoGPLXLenTW] l WHERE l.[MaDK] = h.[MaDK]) AS [ThoiGianDongBo]
	FROM [dbo].[InHangDoiGPLX_his] h
	WHERE ISNULL(h.[TrangThaiDongBo], 0) = 0
		AND (ISNULL(@inputSearch, '') = '' OR h.[MaDK] LIKE '%' + @inputSearch + '%' OR h.[SoGPLX] LIKE '%' + @inputSearch + '%'
			OR h.[HoVaTen] LIKE '%' + @inputSearch + '%' OR h.[SoSeri] LIKE '%' + @inputSearch + '%');
END
GO

CREATE PROCEDURE [dbo].[usp_DongBoGPLXLenTW_DongBoLoi]
	@inputSearch [nvarchar](50)
AS
BEGIN
	SET NOCOUNT ON;
	SELECT h.*, (SELECT TOP 1 l.[NoiDungLoi] FROM [dbo].[LoiDongBoGPLXLenTW] l WHERE l.[MaDK] = h.[MaDK] ORDER BY l.[ThoiGianDongBo] DESC) AS [NoiDungLoi],
		(SELECT MAX(l.[ThoiGianDongBo]) FROM [dbo].[LoiDongBoGPLXLenTW] l WHERE l.[MaDK] = h.[MaDK]) AS [ThoiGianDongBo]
	FROM [dbo].[InHangDoiGPLX_his] h
	WHERE h.[TrangThaiDongBo] < 0
		AND (ISNULL(@inputSearch, '') = '' OR h.[MaDK] LIKE '%' + @inputSearch + '%' OR h.[SoGPLX] LIKE '%' + @inputSearch + '%'
			OR h.[HoVaTen] LIKE '%' + @inputSearch + '%' OR h.[SoSeri] LIKE '%' + @inputSearch + '%');
END
GO

CREATE PROCEDURE [dbo].[usp_DongBoGPLXLenTW_DaDongBo]
	@inputSearch [nvarchar](50)
AS
BEGIN
	SET NOCOUNT ON;
	SELECT h.*, (SELECT TOP 1 l.[NoiDungLoi] FROM [dbo].[LoiDongBoGPLXLenTW] l WHERE l.[MaDK] = h.[MaDK] ORDER BY l.[ThoiGianDongBo] DESC) AS [NoiDungLoi],
		(SELECT MAX(l.[ThoiGianDongBo]) FROM [dbo].[LoiDongBoGPLXLenTW] l WHERE l.[MaDK] = h.[MaDK]) AS [ThoiGianDongBo]
	FROM [dbo].[InHangDoiGPLX_his] h
	WHERE h.[TrangThaiDongBo] = 1
		AND (h.[MaDK] LIKE '%' + @inputSearch + '%' OR h.[SoGPLX] LIKE '%' + @inputSearch + '%'
			OR h.[HoVaTen] LIKE '%' + @inputSearch + '%' OR h.[SoSeri] LIKE '%' + @inputSearch + '%');
END
GO

CREATE PROCEDURE [dbo].[usp_DongBoGPLXLenTW_DaDB_ChuaDB_DBLoi]
	@inputSearch [nvarchar](50)
AS
BEGIN
	SET NOCOUNT ON;
	SELECT h.*, (SELECT TOP 1 l.[NoiDungLoi] FROM [dbo].[LoiDongBoGPLXLenTW] l WHERE l.[MaDK] = h.[MaDK] ORDER BY l.[ThoiGianDongBo] DESC) AS [NoiDungLoi],
		(SELECT MAX(l.[ThoiGianDongBo]) FROM [dbo].[LoiDongBoGPLXLenTW] l WHERE l.[MaDK] = h.[MaDK]) AS [ThoiGianDongBo]
	FROM [dbo].[InHangDoiGPLX_his] h
	WHERE h.[MaDK] LIKE '%' + @inputSearch + '%' OR h.[SoGPLX] LIKE '%' + @inputSearch + '%'
		OR h.[HoVaTen] LIKE '%' + @inputSearch + '%' OR h.[SoSeri] LIKE '%' + @inputSearch + '%';
END
GO

-- Số phôi đã dùng: 1 when the number lies in a used range of that prefix.
CREATE PROCEDURE [dbo].[usp_PhoiDaDung_CheckExists]
	@CheckNum [int],
	@Prefix [char](2),
	@Exists [int] OUTPUT
AS
BEGIN
	SET @Exists = 0;
	IF EXISTS (SELECT 1 FROM [dbo].[PhoiDaDung] WHERE [Prefix] = @Prefix AND @CheckNum BETWEEN [StartNum] AND [EndNum])
		SET @Exists = 1;
END
GO
