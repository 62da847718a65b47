-- PM6 of 018 (NORLELIO.GPLX.JALTAVO), printing of licences, with jaltavo18_in.sql: the approval that puts
-- a card in the print queue (InHangDoiGPLX), the queue's lots (MaLo: the unit and the signing day),
-- printing and its history (InHangDoiGPLX_his), the print lists (InDanhSachGPLX, their members
-- InDanhSachGPLXChild.MaThisinh = SoGPLX), the hand-overs (InPhanPhoiGPLX, the lists they carry in
-- InPhanPhoiGPLXChild), the print layouts (InThongTinMauGPLX), spoiled blanks (GPLX_PhoiHong) and the
-- queue rows that failed (InHangDoiGPLX_Err).
-- TrangThaiIn, as 010's TrangThaiInGplxDTO names the codes and the card-printer forms (frmInGPLXSR300*) and the
-- hand-over write them: '00' waiting, '01' chosen, '02' signed and encoded, waiting for the printer (what the
-- print forms reset to), '03' printing, '04' printed, '05' print error, '06' printed and approved (moved to the
-- history, InHangDoiGPLX_his), '07' handed over.
-- Lists of codes in one parameter are separated by ';', ',' or '|'. Dates given as text are dd/MM/yyyy
-- (the date pickers' GetText) or yyyyMMdd.
-- Called through 014's HangDoiInGPLXDAL, InDanhSachGPLXDAL(Base), InDanhSachGPLXChildDALBase,
-- InPhanPhoiGPLXDAL(Base), InPhanPhoiGPLXChildDALBase, InThongTinMauGPLXDAL, GPLX_PhoiHongDALBase,
-- InBienLaiBanGiaoDAL, QuanLyDongBoDAL, TrinhKyDAL, NguoiLX_HoSoDAL (010 HangDoiInGPLXBO, NguoiLX_HoSoBO),
-- 001's TelvirexDbDataClassesDataContext (usp_BaBT_PreviewGplx) and 018's PM6 screens.

CREATE TABLE [dbo].[GPLX_PhoiHong] (
	[SoGPLX] VarChar(20) NULL,
	[SoSeri] VarChar(10) NOT NULL,
	[NgayIn] DateTime NULL,
	[NguoiIn] NVarChar(50) NULL,
	[GhiChu] NVarChar(300) NULL,
	[DaDongBo] Bit NOT NULL DEFAULT 0,
	CONSTRAINT [PK_GPLX_PhoiHong] PRIMARY KEY ([SoSeri])
);
GO

-- A queue row that could not be printed, as it stood, with the time it was set aside.
CREATE TABLE [dbo].[InHangDoiGPLX_Err] (
	[ID] Int IDENTITY(1,1) NOT NULL,
	[MaDK] VarChar(25) NOT NULL,
	[SoHoSo] VarChar(18) NULL,
	[SoGPLX] VarChar(20) NULL,
	[SoSeri] VarChar(20) NULL,
	[HangGPLX] NVarChar(50) NULL,
	[HoVaTen] NVarChar(50) NULL,
	[NgaySinh] VarChar(8) NULL,
	[TrangThaiIn] VarChar(2) NULL,
	[NgayIn] DateTime NULL,
	[NguoiIn] NVarChar(50) NULL,
	[MaHTCap] VarChar(5) NULL,
	[MaDV] VarChar(6) NULL,
	[MaLo] VarChar(50) NULL,
	[NgayLoi] DateTime NOT NULL,
	CONSTRAINT [PK_InHangDoiGPLX_Err] PRIMARY KEY ([ID])
);
GO

-- ============================== Duyệt in: the card's data, then into the queue ==============================

-- What the card of a dossier shows when approved on @p_NgayKy: licence number, name as printed,
-- nationality, birth date, address lines, class, expiry (yyyyMMdd from the class's years of
-- validity, 99991231 when it has none) and pass date (yyyyMMdd).
CREATE PROCEDURE [dbo].[usp_BaBT_DuyetInGetInfo]
	@p_MaDK [varchar](25),
	@p_NgayKy [datetime]
AS
BEGIN
	SET NOCOUNT ON;
	SELECT hs.[MaDK], hs.[SoGPLXTmp], ISNULL(n.[HoVaTenIn], ISNULL(n.[HoVaTen], N'')) AS [HoVaTenIn], ISNULL(q.[TenVN], n.[MaQuocTich]) AS [QuocTich],
		ISNULL(n.[NgaySinh], '') AS [NgaySinh], ISNULL(n.[NoiCT], N'') AS [NoiCuTru1], d.[TenDayDu] AS [NoiCuTru2], hs.[HangGPLX],
		CASE WHEN ISNULL(g.[HanSuDung], 0) = 0 THEN '99991231' ELSE CONVERT([varchar](8), DATEADD(year, g.[HanSuDung], ISNULL(@p_NgayKy, GETDATE())), 112) END AS [NgayHH],
		CONVERT([varchar](8), ISNULL(hs.[NgayQDTT], ISNULL(@p_NgayKy, GETDATE())), 112) AS [NgayTT]
	FROM [dbo].[NguoiLX_HoSo] hs
		INNER JOIN [dbo].[NguoiLX] n ON n.[MaDK] = hs.[MaDK]
		LEFT JOIN [dbo].[DM_QuocTich] q ON q.[Ma] = n.[MaQuocTich]
		LEFT JOIN [dbo].[DM_DVHC] d ON d.[MaDvhc] = n.[NoiCT_MaDVHC]
		LEFT JOIN [dbo].[DM_HangGPLX] g ON g.[MaHang] = hs.[HangGPLX]
	WHERE hs.[MaDK] = @p_MaDK;
END
GO

-- The details the print approval shows for a dossier (NgayHH / NgayTT as in usp_BaBT_DuyetInGetInfo).
CREATE PROCEDURE [dbo].[usp_BaBT_PheduyetIn_Details]
	@MaDK [varchar](25),
	@p_NgayKy [datetime]
AS
BEGIN
	SET NOCOUNT ON;
	SELECT d.[TenDayDu] AS [DiachiHanhchinh], hs.[DuongDanAnh], ISNULL(n.[GioiTinh], 'M') AS [GioiTinh], ISNULL(hs.[HangGPLX], '') AS [HangGPLX],
		ISNULL(n.[HoDemNLX], N'') AS [HoDemNLX], n.[HoVaTen], ISNULL(n.[HoVaTenIn], ISNULL(n.[HoVaTen], N'')) AS [HoVaTenIn], hs.[MaDK],
		ISNULL(hs.[MaJaltaVo], '') AS [MaJaltaVo], ISNULL(n.[MaQuocTich], '') AS [MaQuocTich], hs.[NamcapLandau],
		CASE WHEN ISNULL(g.[HanSuDung], 0) = 0 THEN '99991231' ELSE CONVERT([varchar](8), DATEADD(year, g.[HanSuDung], ISNULL(@p_NgayKy, GETDATE())), 112) END AS [NgayHH],
		@p_NgayKy AS [NgayKy], ISNULL(n.[NgaySinh], '') AS [NgaySinh],
		CONVERT([varchar](8), ISNULL(hs.[NgayQDTT], ISNULL(@p_NgayKy, GETDATE())), 112) AS [NgayTT],
		n.[NoiCT], n.[NoiCT_MaDVHC], n.[NoiCT_MaDVQL], ISNULL(n.[SoCMT], '') AS [SoCMT], hs.[SoGPLXTmp], ISNULL(hs.[SoHoSo], '') AS [SoHoSo],
		ISNULL(hs.[TT_XuLy], '') AS [TT_XuLy], ISNULL(n.[TenNLX], N'') AS [TenNLX], q.[TenVN] AS [TenQuocTich]
	FROM [dbo].[NguoiLX_HoSo] hs
		INNER JOIN [dbo].[NguoiLX] n ON n.[MaDK] = hs.[MaDK]
		LEFT JOIN [dbo].[DM_QuocTich] q ON q.[Ma] = n.[MaQuocTich]
		LEFT JOIN [dbo].[DM_DVHC] d ON d.[MaDvhc] = n.[NoiCT_MaDVHC]
		LEFT JOIN [dbo].[DM_HangGPLX] g ON g.[MaHang] = hs.[HangGPLX]
	WHERE hs.[MaDK] = @MaDK;
END
GO

-- Puts the signed card of a dossier in the print queue ('02', waiting), in the lot of its receiving
-- unit and signing day; the signer's name, position and images come from DM_NguoiKy. A card already
-- queued is replaced.
CREATE PROCEDURE [dbo].[usp_BaBT_DuyetInSendDataToHangdoiIn]
	@p_MaDK [varchar](25),
	@p_SoGPLX [varchar](20),
	@p_HangGPLX [nvarchar](50),
	@p_HoVaTen [nvarchar](50),
	@p_NgaySinh [varchar](8),
	@p_QuocTich [nvarchar](50),
	@p_NoiCuTru1 [nvarchar](50),
	@p_NoiCuTru2 [nvarchar](100),
	@p_NgayKy [varchar](8),
	@p_NgayHH [nvarchar](50),
	@p_NgayTT [nvarchar](100),
	@p_Verify [varchar](2000),
	@p_VerifyKey [varchar](max),
	@p_MaNguoiKy [varchar](10)
AS
BEGIN
	DECLARE @NgayKy [datetime], @MaDV [varchar](6);
	IF NOT EXISTS (SELECT 1 FROM [dbo].[NguoiLX_HoSo] WHERE [MaDK] = @p_MaDK)
	BEGIN
		RAISERROR (N'Không tìm thấy hồ sơ để đưa vào hàng đợi in', 16, 1);
		RETURN;
	END
	SET @NgayKy = CASE WHEN ISNULL(@p_NgayKy, '') = '' THEN GETDATE() ELSE CONVERT([datetime], @p_NgayKy, 112) END;
	SELECT @MaDV = ISNULL([MaDVNhanHSo], [MaJaltaVo]) FROM [dbo].[NguoiLX_HoSo] WHERE [MaDK] = @p_MaDK;
	DELETE FROM [dbo].[InHangDoiGPLX] WHERE [MaDK] = @p_MaDK;
	INSERT INTO [dbo].[InHangDoiGPLX] ([MaDK], [SoHoSo], [SoGPLX], [HangGPLX], [AnhChanDung], [HoVaTen], [NgaySinh], [QuocTich], [NoiCuTru1], [NoiCuTru2], [TinhTP],
		[NgayKy], [NguoiKy], [NguoiKy_ChuVu], [AnhChuKy], [AnhConDau], [NgayHH], [NgayTT], [MoTaVN], [MoTaEN], [MaIn], [Verify], [VerifyKey], [TrangThaiIn],
		[MaHTCap], [MaDV], [MaLo], [MaNguoiKy], [TrangThaiDongBo])
	SELECT hs.[MaDK], ISNULL(hs.[SoHoSo], ''), ISNULL(NULLIF(@p_SoGPLX, ''), ISNULL(hs.[SoGPLXTmp], '')), ISNULL(NULLIF(@p_HangGPLX, ''), ISNULL(hs.[HangGPLX], N'')), ISNULL(hs.[DuongDanAnh], N''),
		@p_HoVaTen, ISNULL(@p_NgaySinh, ''), ISNULL(@p_QuocTich, N''), ISNULL(@p_NoiCuTru1, N''), ISNULL(@p_NoiCuTru2, N''),
		ISNULL((SELECT TOP 1 [TenNganGon] FROM [dbo].[DM_DVHC] WHERE [MaDvhc] = hs.[MaJaltaVo]), ISNULL((SELECT [TenDV] FROM [dbo].[DM_DonViGTVT] WHERE [MaDV] = hs.[MaJaltaVo]), N'')),
		@NgayKy, ISNULL(k.[HoTenNguoiKy], N''), ISNULL(k.[ChucVuNguoiKy], N''), k.[AnhChuKy], k.[AnhConDau], ISNULL(@p_NgayHH, N''), ISNULL(@p_NgayTT, N''),
		ISNULL(g.[MoTaVN], N''), ISNULL(g.[MoTaEN], N''), ISNULL(hs.[MaIn], hs.[MaDK]), @p_Verify, @p_VerifyKey, '02',
		ISNULL(hs.[MaHTCap], ''), ISNULL(@MaDV, ''), ISNULL(@MaDV, '') + '-' + CONVERT([varchar](8), @NgayKy, 112), @p_MaNguoiKy, 0
	FROM [dbo].[NguoiLX_HoSo] hs
		LEFT JOIN [dbo].[DM_NguoiKy] k ON k.[MaNguoiKy] = @p_MaNguoiKy
		LEFT JOIN [dbo].[DM_HangGPLX] g ON g.[MaHang] = hs.[HangGPLX]
	WHERE hs.[MaDK] = @p_MaDK;
END
GO

-- The card of a dossier as it would print with signer @p_MaNguoiKy on @p_Ngayky (yyyyMMdd, today when
-- empty); the printed serial when the card went through the printer.
CREATE PROCEDURE [dbo].[usp_BaBT_PreviewGplx]
	@p_MaDK [varchar](30),
	@p_Ngayky [varchar](8),
	@p_MaNguoiKy [varchar](8)
AS
BEGIN
	SET NOCOUNT ON;
	DECLARE @NgayKy [datetime];
	SET @NgayKy = CASE WHEN ISNULL(@p_Ngayky, '') = '' OR ISDATE(@p_Ngayky) = 0 THEN GETDATE() ELSE CONVERT([datetime], @p_Ngayky, 112) END;
	SELECT hs.[MaDK], hs.[SoGPLXTmp], CAST((SELECT TOP 1 CASE WHEN ISNUMERIC(p.[SoSeri]) = 1 THEN CAST(p.[SoSeri] AS [int]) END FROM [dbo].[InHangDoiGPLX_his] p WHERE p.[MaDK] = hs.[MaDK]) AS [int]) AS [SoSeri],
		hs.[HangGPLX], ISNULL(hs.[DuongDanAnh], N'') AS [DuongDanAnh], ISNULL(n.[HoVaTen], N'') AS [HoVaTen], ISNULL(n.[HoVaTenIn], ISNULL(n.[HoVaTen], N'')) AS [HoVaTenIn],
		ISNULL(n.[NgaySinh], '') AS [NgaySinh], q.[TenVN] AS [QuocTich], ISNULL(n.[NoiCT], N'') AS [NoiCuTru1], d.[TenDayDu] AS [NoiCuTru2],
		ISNULL((SELECT TOP 1 [TenNganGon] FROM [dbo].[DM_DVHC] WHERE [MaDvhc] = hs.[MaJaltaVo]), (SELECT [TenDV] FROM [dbo].[DM_DonViGTVT] WHERE [MaDV] = hs.[MaJaltaVo])) AS [TinhTP],
		CONVERT([varchar](8), @NgayKy, 112) AS [NgayKy], k.[HoTenNguoiKy] AS [NguoiKy], k.[ChucVuNguoiKy] AS [NguoiKy_ChuVu], k.[AnhChuKy], k.[AnhConDau],
		CONVERT([varchar](8), ISNULL(hs.[NgayQDTT], @NgayKy), 112) AS [NgayTT],
		CASE WHEN ISNULL(g.[HanSuDung], 0) = 0 THEN '99991231' ELSE CONVERT([varchar](8), DATEADD(year, g.[HanSuDung], @NgayKy), 112) END AS [NgayHH],
		ISNULL(g.[MoTaVN], N'') AS [MoTaVN], ISNULL(g.[MoTaEN], N'') AS [MoTaEN], @p_MaNguoiKy AS [MaNguoiKy]
	FROM [dbo].[NguoiLX_HoSo] hs
		INNER JOIN [dbo].[NguoiLX] n ON n.[MaDK] = hs.[MaDK]
		LEFT JOIN [dbo].[DM_QuocTich] q ON q.[Ma] = n.[MaQuocTich]
		LEFT JOIN [dbo].[DM_DVHC] d ON d.[MaDvhc] = n.[NoiCT_MaDVHC]
		LEFT JOIN [dbo].[DM_HangGPLX] g ON g.[MaHang] = hs.[HangGPLX]
		LEFT JOIN [dbo].[DM_NguoiKy] k ON k.[MaNguoiKy] = @p_MaNguoiKy
	WHERE hs.[MaDK] = @p_MaDK;
END
GO

-- Dossiers with a licence number for the export to the centre (ucDulieuDongboTW_Talvovik):
-- @p_TT_XuLy '1' not exported yet, '2' exported (TT_XuLy 34, what the screen's export sets);
-- @p_LoaiDanhSach '1' classes A1, B1, B2, '2' A2 ... FE, '3' foreigners (the first two Vietnamese only),
-- '' all; @p_MaHTCap '1' cấp đổi / cấp lại (hình thức cấp CD..., CL...), '2' the others (cấp mới, phục
-- hồi); the other filters when given.
CREATE PROCEDURE [dbo].[usp_BaBT_GetListForSendToTW]
	@p_TT_XuLy [varchar](100),
	@p_LoaiDanhSach [varchar](100),
	@p_SoGPLXTmp [varchar](20),
	@p_MaKySH [varchar](50),
	@p_MaHTCap [varchar](100),
	@p_HoVaTen [nvarchar](50),
	@p_SoCMT [varchar](20),
	@p_NgaySinh [varchar](8)
AS
BEGIN
	SET NOCOUNT ON;
	SELECT ROW_NUMBER() OVER (ORDER BY hs.[NgayNhanHSo], hs.[MaDK]) AS [STT], hs.[MaDK], ISNULL(hs.[SoHoSo], '') AS [SoHoSo], hs.[MaCSDT], ISNULL(hs.[MaJaltaVo], '') AS [MaJaltaVo],
		ISNULL(hs.[MaDVNhanHSo], '') AS [MaDVNhanHSo], ISNULL(hs.[NgayNhanHSo], hs.[NgayTao]) AS [NgayNhanHSo], hs.[NguoiNhanHSo], hs.[NgayHenTra], ISNULL(hs.[MaLoaiHs], 0) AS [MaLoaiHs],
		ISNULL(hs.[TT_XuLy], '') AS [TT_XuLy], ISNULL(hs.[DuongDanAnh], N'') AS [DuongDanAnh], hs.[ChatLuongAnh], hs.[NgayThuNhanAnh], hs.[NguoiThuNhanAnh], hs.[SoGPLXDaCo],
		hs.[HangGPLXDaCo], hs.[DonViCapGPLXDaCo], hs.[NoiCapGPLXDaCo], hs.[NgayCapGPLXDaCo], hs.[NgayHHGPLXDaCo], hs.[DonViHocLX], hs.[NamHocLX], ISNULL(hs.[HangGPLX], '') AS [HangGPLX],
		hs.[SoNamLX], hs.[SoKmLXAnToan], hs.[GiayCNSK], hs.[LyDoCapDoi], hs.[MucDichCapDoi], hs.[NoiDungSH], hs.[MaKhoaHoc], hs.[HangDaoTao], hs.[SoGiayCNTN], hs.[SoCCN],
		hs.[MaBC1], hs.[BC1_TuoiTS], hs.[BC1_ThamNien], hs.[MaBC2], hs.[KetQuaBC2], hs.[MaLyDoTCBC2], hs.[MaKySH], hs.[SoBD], hs.[LanSH], hs.[SoQDSH], hs.[NgayQDSH],
		hs.[KetQua_LyThuyet], hs.[NhanXet_LyThuyet], hs.[KetQua_Hinh], hs.[NhanXet_Hinh], hs.[KetQua_Duong], hs.[NhanXet_Duong], hs.[KetQuaSH], hs.[SoQDTT], hs.[NgayQDTT],
		hs.[GhiChu], hs.[NguoiTao], hs.[NguoiSua], ISNULL(hs.[NgayTao], GETDATE()) AS [NgayTao], ISNULL(hs.[NgaySua], GETDATE()) AS [NgaySua], hs.[SoGPLXTmp],
		ISNULL(n.[HoVaTen], N'') AS [HoVaTen], c.[TenDV] AS [TenCSDT], j.[TenDV] AS [TenJaltaVo], r.[TenDV] AS [TenDVNhanHSo], l.[TenDV] AS [TenDVHocLX],
		t.[TenLoaiHS], hs.[MaHTCap] AS [MaHTcap], hs.[NguoiKy], g.[MoTaVN], g.[MoTaEN], x.[NgayHHGPLX], n.[NgaySinh], ISNULL(n.[SoCMT], '') AS [SoCMT]
	FROM [dbo].[NguoiLX_HoSo] hs
		INNER JOIN [dbo].[NguoiLX] n ON n.[MaDK] = hs.[MaDK]
		LEFT JOIN [dbo].[DM_DonViGTVT] c ON c.[MaDV] = hs.[MaCSDT]
		LEFT JOIN [dbo].[DM_DonViGTVT] j ON j.[MaDV] = hs.[MaJaltaVo]
		LEFT JOIN [dbo].[DM_DonViGTVT] r ON r.[MaDV] = hs.[MaDVNhanHSo]
		LEFT JOIN [dbo].[DM_DonViGTVT] l ON l.[MaDV] = hs.[DonViHocLX]
		LEFT JOIN [dbo].[DM_LoaiHSo] t ON t.[MaLoaiHS] = hs.[MaLoaiHs]
		LEFT JOIN [dbo].[DM_HangGPLX] g ON g.[MaHang] = hs.[HangGPLX]
		LEFT JOIN [dbo].[NguoiLX_GPLX] x ON x.[MaDK] = hs.[MaDK]
	WHERE ISNULL(hs.[SoGPLXTmp], '') <> ''
		AND (ISNULL(@p_TT_XuLy, '') = '' OR (@p_TT_XuLy = '1' AND ISNULL(hs.[TT_XuLy], '') <> '34') OR (@p_TT_XuLy = '2' AND hs.[TT_XuLy] = '34'))
		AND (ISNULL(@p_LoaiDanhSach, '') = ''
			OR (@p_LoaiDanhSach = '1' AND ISNULL(n.[MaQuocTich], 'VNM') = 'VNM' AND hs.[HangGPLX] IN ('A1', 'B1', 'B2', 'B11', 'B12', 'B13', 'B14', 'B15'))
			OR (@p_LoaiDanhSach = '2' AND ISNULL(n.[MaQuocTich], 'VNM') = 'VNM' AND hs.[HangGPLX] IN ('A2', 'A3', 'A4', 'C', 'D', 'E', 'FB2', 'FC', 'FD', 'FE'))
			OR (@p_LoaiDanhSach = '3' AND ISNULL(n.[MaQuocTich], 'VNM') <> 'VNM'))
		AND (ISNULL(@p_SoGPLXTmp, '') = '' OR hs.[SoGPLXTmp] LIKE '%' + @p_SoGPLXTmp + '%')
		AND (ISNULL(@p_MaKySH, '') = '' OR hs.[MaKySH] = @p_MaKySH)
		AND (ISNULL(@p_MaHTCap, '') = '' OR (@p_MaHTCap = '1' AND LEFT(ISNULL(hs.[MaHTCap], ''), 2) IN ('CD', 'CL'))
			OR (@p_MaHTCap = '2' AND LEFT(ISNULL(hs.[MaHTCap], ''), 2) NOT IN ('CD', 'CL')))
		AND (ISNULL(@p_HoVaTen, N'') = N'' OR n.[HoVaTen] LIKE N'%' + @p_HoVaTen + N'%')
		AND (ISNULL(@p_SoCMT, '') = '' OR n.[SoCMT] = @p_SoCMT)
		AND (ISNULL(@p_NgaySinh, '') = '' OR n.[NgaySinh] = @p_NgaySinh)
	ORDER BY [STT];
END
GO

-- ============================== Hàng đợi in ==============================

-- Lots waiting for the signature (cards queued without signed data).
CREATE PROCEDURE [dbo].[usp_GetLoChoTrinhKy]
AS
BEGIN
	SET NOCOUNT ON;
	SELECT DISTINCT [MaLo] AS [malo] FROM [dbo].[InHangDoiGPLX] WHERE [MaLo] IS NOT NULL AND ISNULL([Verify], '') = '' ORDER BY [MaLo];
END
GO

-- Lots of signed cards ready to print.
CREATE PROCEDURE [dbo].[usp_InGPLX_SelectDanhSachIn]
AS
BEGIN
	SET NOCOUNT ON;
	SELECT DISTINCT [MaLo] FROM [dbo].[InHangDoiGPLX]
	WHERE [MaLo] IS NOT NULL AND ISNULL([Verify], '') <> '' AND [TrangThaiIn] <> '04'
	ORDER BY [MaLo];
END
GO

-- The queue's lots with their unit.
CREATE PROCEDURE [dbo].[usp_InGPLX_SelectDanhSachLoThe]
AS
BEGIN
	SET NOCOUNT ON;
	SELECT DISTINCT h.[MaDV], h.[MaLo], ISNULL(d.[TenDV], N'') AS [TenDV]
	FROM [dbo].[InHangDoiGPLX] h LEFT JOIN [dbo].[DM_DonViGTVT] d ON d.[MaDV] = h.[MaDV]
	WHERE h.[MaLo] IS NOT NULL
	ORDER BY h.[MaLo], h.[MaDV];
END
GO

-- The queued cards of a lot for a unit, with the class issued (HangGplxCap).
CREATE PROCEDURE [dbo].[usp_InGPLX_ChiTietBlock]
	@MaLo [varchar](50),
	@MaDV [varchar](6)
AS
BEGIN
	SET NOCOUNT ON;
	SELECT h.*, CAST(NULL AS [datetime]) AS [NgayBanGiao], CAST(NULL AS [nvarchar](50)) AS [NguoiBanGiao], CAST(NULL AS [nvarchar](50)) AS [NguoiNhan],
		ISNULL(s.[HangGPLX], LEFT(h.[HangGPLX], 3)) AS [HangGplxCap]
	FROM [dbo].[InHangDoiGPLX] h LEFT JOIN [dbo].[NguoiLX_HoSo] s ON s.[MaDK] = h.[MaDK]
	WHERE h.[MaLo] = @MaLo AND (ISNULL(@MaDV, '') = '' OR h.[MaDV] = @MaDV)
	ORDER BY h.[SoGPLX];
END
GO

-- The same, limited to the units and classes the user may print (QuyenInGPLX); a user with no rights
-- recorded is not limited.
CREATE PROCEDURE [dbo].[usp_InGPLX_ChiTietBlockByUser]
	@MaLo [varchar](50),
	@MaDV [varchar](6),
	@UserName [nvarchar](50)
AS
BEGIN
	SET NOCOUNT ON;
	SELECT h.*, ISNULL(s.[HangGPLX], LEFT(h.[HangGPLX], 3)) AS [HangGplxCap]
	FROM [dbo].[InHangDoiGPLX] h LEFT JOIN [dbo].[NguoiLX_HoSo] s ON s.[MaDK] = h.[MaDK]
	WHERE h.[MaLo] = @MaLo AND (ISNULL(@MaDV, '') = '' OR h.[MaDV] = @MaDV)
		AND (NOT EXISTS (SELECT 1 FROM [dbo].[QuyenInGPLX] q WHERE q.[UserName] = @UserName)
			OR EXISTS (SELECT 1 FROM [dbo].[QuyenInGPLX] q WHERE q.[UserName] = @UserName AND q.[MaDonViGTVT] = h.[MaDV]
				AND q.[HangGPLX] = ISNULL(s.[HangGPLX], LEFT(h.[HangGPLX], 3))))
	ORDER BY h.[SoGPLX];
END
GO

-- One card: from the queue, or from the history once printed.
CREATE PROCEDURE [dbo].[usp_InGPLX_SelectItem]
	@MaDK [varchar](25)
AS
BEGIN
	SET NOCOUNT ON;
	IF EXISTS (SELECT 1 FROM [dbo].[InHangDoiGPLX] WHERE [MaDK] = @MaDK)
		SELECT h.*, CAST(NULL AS [datetime]) AS [NgayBanGiao], CAST(NULL AS [nvarchar](50)) AS [NguoiBanGiao], CAST(NULL AS [nvarchar](50)) AS [NguoiNhan]
		FROM [dbo].[InHangDoiGPLX] h WHERE h.[MaDK] = @MaDK;
	ELSE
		SELECT h.* FROM [dbo].[InHangDoiGPLX_his] h WHERE h.[MaDK] = @MaDK;
END
GO

-- Print state of a queued card (and its blank's serial when given); printed ('04') stamps the day.
CREATE PROCEDURE [dbo].[usp_InGPLX_Update]
	@MaDK [varchar](25),
	@TrangThaiIn [varchar](2),
	@SoSeri [varchar](20)
AS
BEGIN
	UPDATE [dbo].[InHangDoiGPLX]
	SET [TrangThaiIn] = @TrangThaiIn, [SoSeri] = CASE WHEN ISNULL(@SoSeri, '') = '' THEN [SoSeri] ELSE @SoSeri END,
		[NgayIn] = CASE WHEN @TrangThaiIn = '04' THEN GETDATE() ELSE [NgayIn] END
	WHERE [MaDK] = @MaDK;
END
GO

-- The same, with who printed it.
CREATE PROCEDURE [dbo].[usp_InGPLX_Update2]
	@MaDK [varchar](25),
	@TrangThaiIn [varchar](2),
	@SoSeri [varchar](20),
	@NguoiIn [nvarchar](50)
AS
BEGIN
	UPDATE [dbo].[InHangDoiGPLX]
	SET [TrangThaiIn] = @TrangThaiIn, [SoSeri] = CASE WHEN ISNULL(@SoSeri, '') = '' THEN [SoSeri] ELSE @SoSeri END,
		[NgayIn] = CASE WHEN @TrangThaiIn = '04' THEN GETDATE() ELSE [NgayIn] END, [NguoiIn] = @NguoiIn
	WHERE [MaDK] = @MaDK;
END
GO

-- The signed data of a queued card.
CREATE PROCEDURE [dbo].[usp_InGPLX_UpDateSign]
	@MaDK [varchar](25),
	@Verify [varchar](max),
	@VerifyKey [varchar](max)
AS
BEGIN
	UPDATE [dbo].[InHangDoiGPLX] SET [Verify] = @Verify, [VerifyKey] = @VerifyKey WHERE [MaDK] = @MaDK;
END
GO

-- A user's cards left printing ('03') or chosen ('01') go back to waiting.
CREATE PROCEDURE [dbo].[usp_InGPLX_ResetPrintStatus]
	@NguoiIn [nvarchar](50)
AS
BEGIN
	UPDATE [dbo].[InHangDoiGPLX] SET [TrangThaiIn] = '02' WHERE [NguoiIn] = @NguoiIn AND [TrangThaiIn] IN ('01', '03');
END
GO

-- A user's chosen cards ('01') go back to waiting.
CREATE PROCEDURE [dbo].[usp_InGPLX_ResetSelectedStatus]
	@NguoiIn [nvarchar](50)
AS
BEGIN
	UPDATE [dbo].[InHangDoiGPLX] SET [TrangThaiIn] = '02' WHERE [NguoiIn] = @NguoiIn AND [TrangThaiIn] = '01';
END
GO

-- @Exists 1 when the blank's serial is already used: in a used range (PhoiDaDung, prefix and number),
-- on a printed or queued card, or spoiled.
CREATE PROCEDURE [dbo].[usp_InGPLX_CheckPhoiDaDung]
	@SoSeri [varchar](20),
	@Exists [int] OUTPUT
AS
BEGIN
	SET @Exists = 0;
	IF EXISTS (SELECT 1 FROM [dbo].[InHangDoiGPLX_his] WHERE [SoSeri] = @SoSeri)
		OR EXISTS (SELECT 1 FROM [dbo].[InHangDoiGPLX] WHERE [SoSeri] = @SoSeri AND [TrangThaiIn] = '04')
		OR EXISTS (SELECT 1 FROM [dbo].[GPLX_PhoiHong] WHERE [SoSeri] = @SoSeri)
		SET @Exists = 1;
	ELSE IF LEN(ISNULL(@SoSeri, '')) > 2 AND ISNUMERIC(SUBSTRING(@SoSeri, 3, 20)) = 1
		AND EXISTS (SELECT 1 FROM [dbo].[PhoiDaDung] WHERE [Prefix] = LEFT(@SoSeri, 2) AND CAST(SUBSTRING(@SoSeri, 3, 20) AS [int]) BETWEEN [StartNum] AND [EndNum])
		SET @Exists = 1;
END
GO

-- A printed card leaves the queue for the history (a card printed again replaces its earlier row).
CREATE PROCEDURE [dbo].[usp_InGPLX_His_MoveHangDoiInToHistory]
	@MaDK [varchar](25)
AS
BEGIN
	IF NOT EXISTS (SELECT 1 FROM [dbo].[InHangDoiGPLX] WHERE [MaDK] = @MaDK) RETURN;
	DELETE FROM [dbo].[InHangDoiGPLX_his] WHERE [MaDK] = @MaDK;
	INSERT INTO [dbo].[InHangDoiGPLX_his] ([MaDK], [SoHoSo], [SoGPLX], [SoSeri], [HangGPLX], [AnhChanDung], [HoVaTen], [NgaySinh], [QuocTich], [NoiCuTru1], [NoiCuTru2],
		[TinhTP], [NgayKy], [NguoiKy], [NguoiKy_ChuVu], [AnhChuKy], [AnhConDau], [NgayHH], [NgayTT], [MoTaVN], [MoTaEN], [MaIn], [Verify], [VerifyKey], [TrangThaiIn],
		[NgayIn], [NguoiIn], [MaHTCap], [MaDV], [MaLo], [MaNguoiKy], [NgayTT_A1], [NgayTT_A2], [NgayTT_A3], [NgayTT_A4], [NgayTT_B1], [NgayTT_B2], [NgayTT_C],
		[NgayTT_D], [NgayTT_E], [NgayTT_F], [NgayTT_FB2], [NgayTT_FC], [NgayTT_FD], [NgayTT_FE], [TrangThaiDongBo], [NgayTT_B11], [NgayTT_B12], [NgayTT_B13],
		[NgayTT_B14], [NgayTT_B15], [NgayTT_A11])
	SELECT [MaDK], [SoHoSo], [SoGPLX], [SoSeri], [HangGPLX], [AnhChanDung], [HoVaTen], [NgaySinh], [QuocTich], [NoiCuTru1], [NoiCuTru2],
		[TinhTP], [NgayKy], [NguoiKy], [NguoiKy_ChuVu], [AnhChuKy], [AnhConDau], [NgayHH], [NgayTT], [MoTaVN], [MoTaEN], [MaIn], [Verify], [VerifyKey], [TrangThaiIn],
		ISNULL([NgayIn], GETDATE()), [NguoiIn], [MaHTCap], [MaDV], [MaLo], [MaNguoiKy], [NgayTT_A1], [NgayTT_A2], [NgayTT_A3], [NgayTT_A4], [NgayTT_B1], [NgayTT_B2], [NgayTT_C],
		[NgayTT_D], [NgayTT_E], [NgayTT_F], [NgayTT_FB2], [NgayTT_FC], [NgayTT_FD], [NgayTT_FE], 0, [NgayTT_B11], [NgayTT_B12], [NgayTT_B13],
		[NgayTT_B14], [NgayTT_B15], [NgayTT_A11]
	FROM [dbo].[InHangDoiGPLX] WHERE [MaDK] = @MaDK;
	DELETE FROM [dbo].[InHangDoiGPLX] WHERE [MaDK] = @MaDK;
END
GO

-- A queued card that failed is copied aside (InHangDoiGPLX_Err), the queue row stays.
CREATE PROCEDURE [dbo].[usp_InGPLX_InsertHangDoiInToErr]
	@MaDK [varchar](25)
AS
BEGIN
	INSERT INTO [dbo].[InHangDoiGPLX_Err] ([MaDK], [SoHoSo], [SoGPLX], [SoSeri], [HangGPLX], [HoVaTen], [NgaySinh], [TrangThaiIn], [NgayIn], [NguoiIn], [MaHTCap], [MaDV], [MaLo], [NgayLoi])
	SELECT [MaDK], [SoHoSo], [SoGPLX], [SoSeri], [HangGPLX], [HoVaTen], [NgaySinh], [TrangThaiIn], [NgayIn], [NguoiIn], [MaHTCap], [MaDV], [MaLo], GETDATE()
	FROM [dbo].[InHangDoiGPLX] WHERE [MaDK] = @MaDK;
END
GO

-- ============================== Lịch sử in, bàn giao ==============================

CREATE PROCEDURE [dbo].[usp_InGPLX_His_UpdateTrangThaiIn]
	@MaDK [varchar](30),
	@TrangThaiIn [varchar](2)
AS
BEGIN
	UPDATE [dbo].[InHangDoiGPLX_his] SET [TrangThaiIn] = @TrangThaiIn WHERE [MaDK] = @MaDK;
END
GO

CREATE PROCEDURE [dbo].[usp_InGPLX_His_UpdateTrangThaiInForBlock]
	@MaDV [varchar](6),
	@MaLo [varchar](50),
	@TrangThaiIn [varchar](2)
AS
BEGIN
	UPDATE [dbo].[InHangDoiGPLX_his] SET [TrangThaiIn] = @TrangThaiIn WHERE [MaLo] = @MaLo AND [MaDV] = @MaDV;
END
GO

-- Hand-over of one printed card: state, who handed it over, who received it, today.
CREATE PROCEDURE [dbo].[usp_InGPLX_His_UpdateThongTinPhanPhoi]
	@MaDK [varchar](25),
	@TrangThaiIn [varchar](2),
	@NguoiBanGiao [nvarchar](50),
	@NguoiNhan [nvarchar](50)
AS
BEGIN
	UPDATE [dbo].[InHangDoiGPLX_his]
	SET [TrangThaiIn] = @TrangThaiIn, [NguoiBanGiao] = @NguoiBanGiao, [NguoiNhan] = @NguoiNhan, [NgayBanGiao] = GETDATE()
	WHERE [MaDK] = @MaDK;
END
GO

-- The blank's serial of a printed card corrected: in the history and the issued licence, and the card
-- is sent to the centre again.
CREATE PROCEDURE [dbo].[usp_InGPLX_His_SuaSoPhoi]
	@MaDK [varchar](25),
	@SoSeri [varchar](20)
AS
BEGIN
	UPDATE [dbo].[InHangDoiGPLX_his] SET [SoSeri] = @SoSeri, [TrangThaiDongBo] = 0 WHERE [MaDK] = @MaDK;
	UPDATE [dbo].[NguoiLX_GPLX] SET [SoSeri] = @SoSeri WHERE [MaDK] = @MaDK;
END
GO

-- Units that have printed cards in a lot.
CREATE PROCEDURE [dbo].[usp_InGPLX_GetLstDonViByMaLo]
	@MaLo [varchar](50)
AS
BEGIN
	SET NOCOUNT ON;
	SELECT DISTINCT h.[MaDV], ISNULL(d.[TenDV], N'') AS [TenDV], h.[MaLo]
	FROM [dbo].[InHangDoiGPLX_his] h LEFT JOIN [dbo].[DM_DonViGTVT] d ON d.[MaDV] = h.[MaDV]
	WHERE h.[MaLo] = @MaLo
	ORDER BY h.[MaDV];
END
GO

-- Printed cards of a lot (all units), for the hand-over slip.
CREATE PROCEDURE [dbo].[usp_InGPLX_ChiTietLoThe]
	@MaLo [varchar](50)
AS
BEGIN
	SET NOCOUNT ON;
	SELECT h.* FROM [dbo].[InHangDoiGPLX_his] h WHERE h.[MaLo] = @MaLo ORDER BY h.[MaDV], h.[SoGPLX];
END
GO

-- Printed lots not handed over yet, per unit.
CREATE PROCEDURE [dbo].[usp_InGPLX_His_SelectLoTheDeInMaLo_ChuaBanGiao]
AS
BEGIN
	SET NOCOUNT ON;
	SELECT DISTINCT h.[MaDV], h.[MaLo], ISNULL(d.[TenDV], N'') AS [TenDV]
	FROM [dbo].[InHangDoiGPLX_his] h LEFT JOIN [dbo].[DM_DonViGTVT] d ON d.[MaDV] = h.[MaDV]
	WHERE h.[MaLo] IS NOT NULL AND h.[NgayBanGiao] IS NULL
	ORDER BY h.[MaLo], h.[MaDV];
END
GO

-- Lots handed over, signed (approved) between the two days (yyyyMMdd; either may be empty).
CREATE PROCEDURE [dbo].[usp_InGPLX_His_SelectLoTheDeInMaLo_DaBanGiao]
	@FromDatePheDuyet [varchar](8),
	@ToDatePheDuyet [varchar](8)
AS
BEGIN
	SET NOCOUNT ON;
	SELECT DISTINCT h.[MaDV], h.[MaLo], ISNULL(d.[TenDV], N'') AS [TenDV]
	FROM [dbo].[InHangDoiGPLX_his] h LEFT JOIN [dbo].[DM_DonViGTVT] d ON d.[MaDV] = h.[MaDV]
	WHERE h.[MaLo] IS NOT NULL AND h.[NgayBanGiao] IS NOT NULL
		AND (ISNULL(@FromDatePheDuyet, '') = '' OR CONVERT([varchar](8), h.[NgayKy], 112) >= @FromDatePheDuyet)
		AND (ISNULL(@ToDatePheDuyet, '') = '' OR CONVERT([varchar](8), h.[NgayKy], 112) <= @ToDatePheDuyet)
	ORDER BY h.[MaLo], h.[MaDV];
END
GO

-- Reports of printed cards between two days of printing (yyyyMMdd), by unit, print state and class
-- (each filter may be empty), with the pass day (NgayTrungTuyen) and the class issued (HangCapGPLX).
CREATE PROCEDURE [dbo].[usp_InGPLX_His_BaoCaoIn]
	@FromDate [varchar](8),
	@ToDate [varchar](8),
	@MaDV [varchar](25),
	@TrangThaiIn [varchar](2),
	@HangGPLX [nvarchar](50)
AS
BEGIN
	SET NOCOUNT ON;
	SELECT h.*, CAST(CASE WHEN ISDATE(LEFT(h.[NgayTT], 8)) = 1 THEN CONVERT([datetime], LEFT(h.[NgayTT], 8), 112) END AS [datetime]) AS [NgayTrungTuyen],
		ISNULL(s.[HangGPLX], LEFT(h.[HangGPLX], 3)) AS [HangCapGPLX]
	FROM [dbo].[InHangDoiGPLX_his] h LEFT JOIN [dbo].[NguoiLX_HoSo] s ON s.[MaDK] = h.[MaDK]
	WHERE (ISNULL(@FromDate, '') = '' OR CONVERT([varchar](8), h.[NgayIn], 112) >= @FromDate)
		AND (ISNULL(@ToDate, '') = '' OR CONVERT([varchar](8), h.[NgayIn], 112) <= @ToDate)
		AND (ISNULL(@MaDV, '') = '' OR h.[MaDV] = @MaDV)
		AND (ISNULL(@TrangThaiIn, '') = '' OR h.[TrangThaiIn] = @TrangThaiIn)
		AND (ISNULL(@HangGPLX, N'') = N'' OR ISNULL(s.[HangGPLX], h.[HangGPLX]) = @HangGPLX)
	ORDER BY h.[NgayIn], h.[SoGPLX];
END
GO

-- The same for renewals (hình thức cấp other than CM).
CREATE PROCEDURE [dbo].[usp_InGPLX_His_BaoCaoIn_CapDoi]
	@FromDate [varchar](8),
	@ToDate [varchar](8),
	@MaDV [varchar](6),
	@TrangThaiIn [varchar](2),
	@HangGPLX [nvarchar](50)
AS
BEGIN
	SET NOCOUNT ON;
	SELECT h.*, CAST(CASE WHEN ISDATE(LEFT(h.[NgayTT], 8)) = 1 THEN CONVERT([datetime], LEFT(h.[NgayTT], 8), 112) END AS [datetime]) AS [NgayTrungTuyen],
		ISNULL(s.[HangGPLX], LEFT(h.[HangGPLX], 3)) AS [HangCapGPLX]
	FROM [dbo].[InHangDoiGPLX_his] h LEFT JOIN [dbo].[NguoiLX_HoSo] s ON s.[MaDK] = h.[MaDK]
	WHERE ISNULL(h.[MaHTCap], '') <> 'CM'
		AND (ISNULL(@FromDate, '') = '' OR CONVERT([varchar](8), h.[NgayIn], 112) >= @FromDate)
		AND (ISNULL(@ToDate, '') = '' OR CONVERT([varchar](8), h.[NgayIn], 112) <= @ToDate)
		AND (ISNULL(@MaDV, '') = '' OR h.[MaDV] = @MaDV)
		AND (ISNULL(@TrangThaiIn, '') = '' OR h.[TrangThaiIn] = @TrangThaiIn)
		AND (ISNULL(@HangGPLX, N'') = N'' OR ISNULL(s.[HangGPLX], h.[HangGPLX]) = @HangGPLX)
	ORDER BY h.[NgayIn], h.[SoGPLX];
END
GO

-- The same for new licences (CM).
CREATE PROCEDURE [dbo].[usp_InGPLX_His_BaoCaoIn_CapMoi]
	@FromDate [varchar](8),
	@ToDate [varchar](8),
	@MaDV [varchar](30),
	@TrangThaiIn [varchar](2),
	@HangGPLX [nvarchar](50)
AS
BEGIN
	SET NOCOUNT ON;
	SELECT h.*, CAST(CASE WHEN ISDATE(LEFT(h.[NgayTT], 8)) = 1 THEN CONVERT([datetime], LEFT(h.[NgayTT], 8), 112) END AS [datetime]) AS [NgayTrungTuyen],
		ISNULL(s.[HangGPLX], LEFT(h.[HangGPLX], 3)) AS [HangCapGPLX]
	FROM [dbo].[InHangDoiGPLX_his] h LEFT JOIN [dbo].[NguoiLX_HoSo] s ON s.[MaDK] = h.[MaDK]
	WHERE h.[MaHTCap] = 'CM'
		AND (ISNULL(@FromDate, '') = '' OR CONVERT([varchar](8), h.[NgayIn], 112) >= @FromDate)
		AND (ISNULL(@ToDate, '') = '' OR CONVERT([varchar](8), h.[NgayIn], 112) <= @ToDate)
		AND (ISNULL(@MaDV, '') = '' OR h.[MaDV] = @MaDV)
		AND (ISNULL(@TrangThaiIn, '') = '' OR h.[TrangThaiIn] = @TrangThaiIn)
		AND (ISNULL(@HangGPLX, N'') = N'' OR ISNULL(s.[HangGPLX], h.[HangGPLX]) = @HangGPLX)
	ORDER BY h.[NgayIn], h.[SoGPLX];
END
GO

-- The same for one hình thức cấp.
CREATE PROCEDURE [dbo].[usp_InGPLX_His_BaoCaoInByHTCap]
	@FromDate [varchar](8),
	@ToDate [varchar](8),
	@MaDV [varchar](30),
	@TrangThaiIn [varchar](2),
	@HangGPLX [nvarchar](50),
	@MaHTCap [varchar](5)
AS
BEGIN
	SET NOCOUNT ON;
	SELECT h.*, CAST(CASE WHEN ISDATE(LEFT(h.[NgayTT], 8)) = 1 THEN CONVERT([datetime], LEFT(h.[NgayTT], 8), 112) END AS [datetime]) AS [NgayTrungTuyen],
		ISNULL(s.[HangGPLX], LEFT(h.[HangGPLX], 3)) AS [HangCapGPLX]
	FROM [dbo].[InHangDoiGPLX_his] h LEFT JOIN [dbo].[NguoiLX_HoSo] s ON s.[MaDK] = h.[MaDK]
	WHERE (ISNULL(@MaHTCap, '') = '' OR h.[MaHTCap] = @MaHTCap)
		AND (ISNULL(@FromDate, '') = '' OR CONVERT([varchar](8), h.[NgayIn], 112) >= @FromDate)
		AND (ISNULL(@ToDate, '') = '' OR CONVERT([varchar](8), h.[NgayIn], 112) <= @ToDate)
		AND (ISNULL(@MaDV, '') = '' OR h.[MaDV] = @MaDV)
		AND (ISNULL(@TrangThaiIn, '') = '' OR h.[TrangThaiIn] = @TrangThaiIn)
		AND (ISNULL(@HangGPLX, N'') = N'' OR ISNULL(s.[HangGPLX], h.[HangGPLX]) = @HangGPLX)
	ORDER BY h.[NgayIn], h.[SoGPLX];
END
GO

-- Cards handed over between two days (yyyyMMdd), by unit.
CREATE PROCEDURE [dbo].[usp_InGPLX_His_BaoCaoPhanPhoiChiTiet]
	@FromDate [varchar](8),
	@ToDate [varchar](8),
	@MaDV [varchar](30)
AS
BEGIN
	SET NOCOUNT ON;
	SELECT h.*, CAST(CASE WHEN ISDATE(LEFT(h.[NgayTT], 8)) = 1 THEN CONVERT([datetime], LEFT(h.[NgayTT], 8), 112) END AS [datetime]) AS [NgayTrungTuyen],
		ISNULL(s.[HangGPLX], LEFT(h.[HangGPLX], 3)) AS [HangCapGPLX]
	FROM [dbo].[InHangDoiGPLX_his] h LEFT JOIN [dbo].[NguoiLX_HoSo] s ON s.[MaDK] = h.[MaDK]
	WHERE h.[NgayBanGiao] IS NOT NULL
		AND (ISNULL(@FromDate, '') = '' OR CONVERT([varchar](8), h.[NgayBanGiao], 112) >= @FromDate)
		AND (ISNULL(@ToDate, '') = '' OR CONVERT([varchar](8), h.[NgayBanGiao], 112) <= @ToDate)
		AND (ISNULL(@MaDV, '') = '' OR h.[MaDV] = @MaDV)
	ORDER BY h.[NgayBanGiao], h.[SoGPLX];
END
GO

-- ============================== Mô tả hạng, danh mục cho các ô chọn ==============================

-- The descriptions (DM_HangGPLX.MoTaVN) of the classes of a '|'-separated list, joined by '|'.
CREATE PROCEDURE [dbo].[usp_InGetMoTa_HangGPLX_Select]
	@HangGPLX [nvarchar](50),
	@ReturnMess [nvarchar](1000) OUTPUT
AS
BEGIN
	DECLARE @ds [nvarchar](51), @hang [nvarchar](50), @mota [nvarchar](300), @i [int];
	SET @ReturnMess = N'';
	SET @ds = ISNULL(@HangGPLX, N'') + N'|';
	WHILE CHARINDEX(N'|', @ds) > 0
	BEGIN
		SET @i = CHARINDEX(N'|', @ds);
		SET @hang = LTRIM(RTRIM(LEFT(@ds, @i - 1)));
		SET @ds = SUBSTRING(@ds, @i + 1, 51);
		IF @hang <> N''
		BEGIN
			SET @mota = ISNULL((SELECT [MoTaVN] FROM [dbo].[DM_HangGPLX] WHERE [MaHang] = @hang), N'');
			IF @ReturnMess <> N'' SET @ReturnMess = @ReturnMess + N'|';
			SET @ReturnMess = @ReturnMess + @mota;
		END
	END
END
GO

-- (Value, Text) pairs for the print screens' combo boxes: DM_CSDT_BP (the kinds of receiving unit,
-- whose value is again a @TableName), DM_CSDT / DM_VPDK / DM_TTSH (those units), DM_HangGPLX_In,
-- DM_DVHC (provinces), DM_QuocTich, DM_GioiTinh.
CREATE PROCEDURE [dbo].[usp_IN_GetDataCombo]
	@TableName [nvarchar](20)
AS
BEGIN
	SET NOCOUNT ON;
	IF @TableName = N'DM_CSDT_BP'
		SELECT 'DM_CSDT' AS [Value], N'Cơ sở đào tạo' AS [Text]
		UNION ALL SELECT 'DM_VPDK', N'Văn phòng đăng ký'
		UNION ALL SELECT 'DM_TTSH', N'Trung tâm sát hạch';
	ELSE IF @TableName IN (N'DM_CSDT', N'DM_VPDK', N'DM_TTSH')
		SELECT [MaDV] AS [Value], [TenDV] AS [Text] FROM [dbo].[DM_DonViGTVT]
		WHERE [LoaiDV] = CASE @TableName WHEN N'DM_CSDT' THEN 'DT' WHEN N'DM_VPDK' THEN 'VP' ELSE 'SH' END
		ORDER BY [MaDV];
	ELSE IF @TableName = N'DM_HangGPLX_In'
		SELECT [MaHang] AS [Value], ISNULL([TenHang], [MaHang]) AS [Text] FROM [dbo].[DM_HangGPLX] WHERE ISNULL([TrangThai], 1) = 1 ORDER BY [MaHang];
	ELSE IF @TableName = N'DM_DVHC'
		SELECT [MaDvhc] AS [Value], [TenNganGon] AS [Text] FROM [dbo].[DM_DVHC] WHERE [LoaiDvhc] IN ('TI', 'TP') ORDER BY [TenNganGon];
	ELSE IF @TableName = N'DM_QuocTich'
		SELECT [Ma] AS [Value], [TenVN] AS [Text] FROM [dbo].[DM_QuocTich] ORDER BY [TenVN];
	ELSE IF @TableName = N'DM_GioiTinh'
		SELECT 'M' AS [Value], N'Nam' AS [Text]
		UNION ALL SELECT 'F', N'Nữ';
	ELSE
		SELECT CAST(NULL AS [varchar](20)) AS [Value], CAST(NULL AS [nvarchar](100)) AS [Text] WHERE 1 = 0;
END
GO

-- ============================== Danh sách in (InDanhSachGPLX) ==============================

-- IDDanhsach is the table's identity: the caller's value is not used.
CREATE PROCEDURE [dbo].[usp_InDanhSachGPLX_Insert]
	@IDDanhsach [int],
	@MaDanhsach [nchar](10),
	@TenDanhsach [nvarchar](100),
	@Ngaytao [datetime],
	@Nguoinhap [nvarchar](50)
AS
BEGIN
	INSERT INTO [dbo].[InDanhSachGPLX] ([MaDanhsach], [TenDanhsach], [Ngaytao], [Nguoinhap]) VALUES (@MaDanhsach, @TenDanhsach, ISNULL(@Ngaytao, GETDATE()), @Nguoinhap);
END
GO

CREATE PROCEDURE [dbo].[usp_InDanhSachGPLX_Update]
	@IDDanhsach [int],
	@MaDanhsach [nchar](10),
	@TenDanhsach [nvarchar](100),
	@Ngaytao [datetime],
	@Nguoinhap [nvarchar](50)
AS
BEGIN
	UPDATE [dbo].[InDanhSachGPLX] SET [MaDanhsach] = @MaDanhsach, [TenDanhsach] = @TenDanhsach, [Ngaytao] = @Ngaytao, [Nguoinhap] = @Nguoinhap WHERE [IDDanhsach] = @IDDanhsach;
END
GO

-- A list and its members.
CREATE PROCEDURE [dbo].[usp_InDanhSachGPLX_Delete]
	@IDDanhsach [int]
AS
BEGIN
	DELETE FROM [dbo].[InDanhSachGPLXChild] WHERE [IDDanhsach] = @IDDanhsach;
	DELETE FROM [dbo].[InDanhSachGPLX] WHERE [IDDanhsach] = @IDDanhsach;
END
GO

CREATE PROCEDURE [dbo].[usp_InDanhSachGPLX_Select]
	@IDDanhsach [int]
AS
BEGIN
	SET NOCOUNT ON;
	SELECT [IDDanhsach], [MaDanhsach], [TenDanhsach], [Ngaytao], [Nguoinhap] FROM [dbo].[InDanhSachGPLX] WHERE [IDDanhsach] = @IDDanhsach;
END
GO

CREATE PROCEDURE [dbo].[usp_InDanhSachGPLX_SelectAll]
AS
BEGIN
	SET NOCOUNT ON;
	SELECT [IDDanhsach], [MaDanhsach], [TenDanhsach], [Ngaytao], [Nguoinhap] FROM [dbo].[InDanhSachGPLX] ORDER BY [IDDanhsach];
END
GO

-- A list by its code.
CREATE PROCEDURE [dbo].[usp_InDanhSach_GPLX_Select]
	@MaDanhsach [nvarchar](20)
AS
BEGIN
	SET NOCOUNT ON;
	SELECT [IDDanhsach], [MaDanhsach], [TenDanhsach], [Ngaytao], [Nguoinhap], [TrangThai] FROM [dbo].[InDanhSachGPLX] WHERE RTRIM([MaDanhsach]) = RTRIM(@MaDanhsach);
END
GO

-- ID is the table's identity: the caller's value is not used.
CREATE PROCEDURE [dbo].[usp_InDanhSachGPLXChild_Insert]
	@ID [int],
	@IDDanhsach [int],
	@MaThisinh [varchar](12)
AS
BEGIN
	INSERT INTO [dbo].[InDanhSachGPLXChild] ([IDDanhsach], [MaThisinh]) VALUES (@IDDanhsach, @MaThisinh);
END
GO

CREATE PROCEDURE [dbo].[usp_InDanhSachGPLXChild_Update]
	@ID [int],
	@IDDanhsach [int],
	@MaThisinh [varchar](12)
AS
BEGIN
	UPDATE [dbo].[InDanhSachGPLXChild] SET [IDDanhsach] = @IDDanhsach, [MaThisinh] = @MaThisinh WHERE [ID] = @ID;
END
GO

CREATE PROCEDURE [dbo].[usp_InDanhSachGPLXChild_Delete]
	@ID [int]
AS
BEGIN
	DELETE FROM [dbo].[InDanhSachGPLXChild] WHERE [ID] = @ID;
END
GO

CREATE PROCEDURE [dbo].[usp_InDanhSachGPLXChild_Select]
	@ID [int]
AS
BEGIN
	SET NOCOUNT ON;
	SELECT [ID], [IDDanhsach], [MaThisinh] FROM [dbo].[InDanhSachGPLXChild] WHERE [ID] = @ID;
END
GO

CREATE PROCEDURE [dbo].[usp_InDanhSachGPLXChild_SelectAll]
AS
BEGIN
	SET NOCOUNT ON;
	SELECT [ID], [IDDanhsach], [MaThisinh] FROM [dbo].[InDanhSachGPLXChild] ORDER BY [ID];
END
GO

-- Number of cards of the lists @MaDanhSach and their lowest and highest licence numbers.
CREATE PROCEDURE [dbo].[usp_In_GetDanhSach_Data]
	@MaDanhSach [nvarchar](500)
AS
BEGIN
	SET NOCOUNT ON;
	SELECT COUNT(c.[MaThisinh]) AS [SoLuong], MIN(c.[MaThisinh]) AS [DaiSoGPLX_Min], MAX(c.[MaThisinh]) AS [DaiSoGPLX_Max]
	FROM [dbo].[InDanhSachGPLXChild] c INNER JOIN [dbo].[InDanhSachGPLX] d ON d.[IDDanhsach] = c.[IDDanhsach]
	WHERE CHARINDEX(';' + RTRIM(d.[MaDanhsach]) + ';', ';' + REPLACE(REPLACE(ISNULL(@MaDanhSach, ''), ',', ';'), '|', ';') + ';') > 0;
END
GO

-- A page of print lists by code, name (part), creation day (text, from / to) and creator: the number of
-- cards (COUNTID), whether a hand-over carries the list (DaDuocChon) and whether all its cards are printed.
CREATE PROCEDURE [dbo].[usp_In_DanhSachDuocInGPLX_Paging]
	@MaDanhSach [nvarchar](20),
	@TenDanhSach [nvarchar](200),
	@NgayTaoFrom [nvarchar](10),
	@NgayTaoTo [nvarchar](10),
	@NguoiTao [nvarchar](100),
	@PageSize [int],
	@SelectedPage [int]
AS
BEGIN
	SET NOCOUNT ON;
	DECLARE @Tu [datetime], @Den [datetime];
	IF REPLACE(REPLACE(ISNULL(@NgayTaoFrom, ''), '/', ''), ' ', '') <> '' SET @Tu = CASE WHEN CHARINDEX('/', @NgayTaoFrom) > 0 THEN CONVERT([datetime], @NgayTaoFrom, 103) ELSE CONVERT([datetime], @NgayTaoFrom, 112) END;
	IF REPLACE(REPLACE(ISNULL(@NgayTaoTo, ''), '/', ''), ' ', '') <> '' SET @Den = CASE WHEN CHARINDEX('/', @NgayTaoTo) > 0 THEN CONVERT([datetime], @NgayTaoTo, 103) ELSE CONVERT([datetime], @NgayTaoTo, 112) END;
	SELECT * FROM (
		SELECT ROW_NUMBER() OVER (ORDER BY d.[Ngaytao] DESC, d.[IDDanhsach] DESC) AS [ROW_NUMBER], d.[IDDanhsach], d.[MaDanhsach], d.[TenDanhsach],
			CONVERT([nvarchar](10), d.[Ngaytao], 103) AS [Ngaytao], d.[Nguoinhap], CAST(COUNT(*) OVER () AS [int]) AS [TotalNumber],
			CASE WHEN EXISTS (SELECT 1 FROM [dbo].[InPhanPhoiGPLXChild] p WHERE RTRIM(p.[MaPhanPhoiChild]) = RTRIM(d.[MaDanhsach])) THEN '1' ELSE '0' END AS [DaDuocChon],
			CASE WHEN EXISTS (SELECT 1 FROM [dbo].[InDanhSachGPLXChild] c INNER JOIN [dbo].[InHangDoiGPLX] h ON h.[SoGPLX] = c.[MaThisinh] WHERE c.[IDDanhsach] = d.[IDDanhsach])
				THEN N'Chưa in xong' ELSE N'Đã in' END AS [TrangThaiIn],
			(SELECT CAST(COUNT(*) AS [int]) FROM [dbo].[InDanhSachGPLXChild] c WHERE c.[IDDanhsach] = d.[IDDanhsach]) AS [COUNTID]
		FROM [dbo].[InDanhSachGPLX] d
		WHERE (ISNULL(@MaDanhSach, N'') = N'' OR d.[MaDanhsach] LIKE @MaDanhSach + N'%')
			AND (ISNULL(@TenDanhSach, N'') = N'' OR d.[TenDanhsach] LIKE N'%' + @TenDanhSach + N'%')
			AND (@Tu IS NULL OR d.[Ngaytao] >= @Tu)
			AND (@Den IS NULL OR d.[Ngaytao] < DATEADD(day, 1, @Den))
			AND (ISNULL(@NguoiTao, N'') = N'' OR d.[Nguoinhap] LIKE N'%' + @NguoiTao + N'%')) t
	WHERE ISNULL(@PageSize, 0) <= 0 OR ([ROW_NUMBER] > (ISNULL(@SelectedPage, 1) - 1) * @PageSize AND [ROW_NUMBER] <= ISNULL(@SelectedPage, 1) * @PageSize)
	ORDER BY [ROW_NUMBER];
END
GO

-- The same list of print lists, for the hand-over screen.
CREATE PROCEDURE [dbo].[usp_InDanhSachDuoc_InGPLX_Paging]
	@MaDanhSach [nvarchar](20),
	@TenDanhSach [nvarchar](200),
	@NgayTaoFrom [nvarchar](10),
	@NgayTaoTo [nvarchar](10),
	@NguoiTao [nvarchar](100),
	@PageSize [int],
	@SelectedPage [int]
AS
BEGIN
	SET NOCOUNT ON;
	EXEC [dbo].[usp_In_DanhSachDuocInGPLX_Paging] @MaDanhSach, @TenDanhSach, @NgayTaoFrom, @NgayTaoTo, @NguoiTao, @PageSize, @SelectedPage;
END
GO

-- ============================== Hàng đợi in: trang các thẻ ==============================

-- A page of the queue waiting to print (not printed yet), by licence number, class, hình thức cấp,
-- training centre, name (parts) and signing day (text, from / to).
CREATE PROCEDURE [dbo].[usp_InDSChoInGPLX_Paging]
	@SoGPLX [nvarchar](50),
	@Hang [nvarchar](50),
	@HTCap [nvarchar](50),
	@CSDT [nvarchar](50),
	@HoTen [nvarchar](30),
	@NgayFrom [nvarchar](10),
	@NgayTo [nvarchar](10),
	@PageSize [int],
	@SelectedPage [int]
AS
BEGIN
	SET NOCOUNT ON;
	DECLARE @Tu [datetime], @Den [datetime];
	IF REPLACE(REPLACE(ISNULL(@NgayFrom, ''), '/', ''), ' ', '') <> '' SET @Tu = CASE WHEN CHARINDEX('/', @NgayFrom) > 0 THEN CONVERT([datetime], @NgayFrom, 103) ELSE CONVERT([datetime], @NgayFrom, 112) END;
	IF REPLACE(REPLACE(ISNULL(@NgayTo, ''), '/', ''), ' ', '') <> '' SET @Den = CASE WHEN CHARINDEX('/', @NgayTo) > 0 THEN CONVERT([datetime], @NgayTo, 103) ELSE CONVERT([datetime], @NgayTo, 112) END;
	SELECT * FROM (
		SELECT ROW_NUMBER() OVER (ORDER BY h.[SoGPLX]) AS [ROW_NUMBER], h.[MaDK], h.[SoHoSo], h.[SoGPLX], h.[SoSeri], h.[HangGPLX], ISNULL(h.[HoVaTen], N'') AS [HoVaTen],
			CASE WHEN LEN(h.[NgaySinh]) = 8 THEN RIGHT(h.[NgaySinh], 2) + '/' + SUBSTRING(h.[NgaySinh], 5, 2) + '/' + LEFT(h.[NgaySinh], 4) ELSE h.[NgaySinh] END AS [NgaySinh],
			h.[QuocTich], h.[NoiCuTru1] + N', ' + h.[NoiCuTru2] AS [NoiCuTru], h.[TinhTP], h.[NgayKy], h.[NguoiKy], h.[NguoiKy_ChuVu], q.[TenVN] AS [QuocTich_VN],
			q.[TenEN] AS [QuocTich_EN], h.[AnhChuKy], h.[AnhConDau], h.[NgayHH], h.[NgayTT], h.[MoTaVN], h.[MoTaEN], h.[MaIn], ISNULL(h.[Verify], '') AS [Verify],
			h.[TrangThaiIn], ISNULL(h.[VerifyKey], '') AS [VerifyKey], h.[AnhChanDung], h.[NgayIn], h.[NguoiIn], c.[TenHTCap], d.[TenDV] AS [CSDT],
			CASE h.[TrangThaiIn] WHEN '04' THEN N'Đã in' WHEN '05' THEN N'In lỗi' WHEN '03' THEN N'Đang in' ELSE N'Chưa in' END AS [TrangThai],
			CAST(COUNT(*) OVER () AS [int]) AS [TotalNumber]
		FROM [dbo].[InHangDoiGPLX] h
			LEFT JOIN [dbo].[DM_QuocTich] q ON q.[Ma] = h.[QuocTich] OR q.[TenVN] = h.[QuocTich]
			LEFT JOIN [dbo].[DM_HTCapGPLX] c ON c.[MaHTCap] = h.[MaHTCap]
			LEFT JOIN [dbo].[NguoiLX_HoSo] s ON s.[MaDK] = h.[MaDK]
			LEFT JOIN [dbo].[DM_DonViGTVT] d ON d.[MaDV] = s.[MaCSDT]
		WHERE h.[TrangThaiIn] <> '04'
			AND (ISNULL(@SoGPLX, N'') = N'' OR h.[SoGPLX] LIKE N'%' + @SoGPLX + N'%')
			AND (ISNULL(@Hang, N'') = N'' OR h.[HangGPLX] LIKE N'%' + @Hang + N'%')
			AND (ISNULL(@HTCap, N'') = N'' OR h.[MaHTCap] = @HTCap)
			AND (ISNULL(@CSDT, N'') = N'' OR s.[MaCSDT] = @CSDT)
			AND (ISNULL(@HoTen, N'') = N'' OR h.[HoVaTen] LIKE N'%' + @HoTen + N'%')
			AND (@Tu IS NULL OR h.[NgayKy] >= @Tu)
			AND (@Den IS NULL OR h.[NgayKy] < DATEADD(day, 1, @Den))) t
	WHERE ISNULL(@PageSize, 0) <= 0 OR ([ROW_NUMBER] > (ISNULL(@SelectedPage, 1) - 1) * @PageSize AND [ROW_NUMBER] <= ISNULL(@SelectedPage, 1) * @PageSize)
	ORDER BY [ROW_NUMBER];
END
GO

-- A page of the signed queue not in any print list yet (to make lists), with the same filters but the day.
CREATE PROCEDURE [dbo].[usp_InDuyetDanhSach_InGPLX_Paging]
	@SoGPLX [nvarchar](50),
	@Hang [nvarchar](50),
	@HTCap [nvarchar](50),
	@CSDT [nvarchar](50),
	@HoTen [nvarchar](30),
	@PageSize [int],
	@SelectedPage [int]
AS
BEGIN
	SET NOCOUNT ON;
	SELECT * FROM (
		SELECT ROW_NUMBER() OVER (ORDER BY h.[SoGPLX]) AS [ROW_NUMBER], h.[MaDK], h.[SoHoSo], h.[SoGPLX], h.[SoSeri], h.[HangGPLX], ISNULL(h.[HoVaTen], N'') AS [HoVaTen],
			CASE WHEN LEN(h.[NgaySinh]) = 8 THEN RIGHT(h.[NgaySinh], 2) + '/' + SUBSTRING(h.[NgaySinh], 5, 2) + '/' + LEFT(h.[NgaySinh], 4) ELSE h.[NgaySinh] END AS [NgaySinh],
			h.[QuocTich], h.[NoiCuTru1] + N', ' + h.[NoiCuTru2] AS [NoiCuTru], h.[TinhTP], h.[NgayKy], h.[NguoiKy], h.[NguoiKy_ChuVu], q.[TenVN] AS [QuocTich_VN],
			q.[TenEN] AS [QuocTich_EN], h.[AnhChuKy], h.[AnhConDau], h.[NgayHH], h.[NgayTT], h.[MoTaVN], h.[MoTaEN], h.[MaIn], ISNULL(h.[Verify], '') AS [Verify],
			h.[TrangThaiIn], ISNULL(h.[VerifyKey], '') AS [VerifyKey], h.[AnhChanDung], h.[NgayIn], h.[NguoiIn], c.[TenHTCap], d.[TenDV] AS [CSDT],
			CASE h.[TrangThaiIn] WHEN '04' THEN N'Đã in' WHEN '05' THEN N'In lỗi' WHEN '03' THEN N'Đang in' ELSE N'Chưa in' END AS [TrangThai],
			CAST(COUNT(*) OVER () AS [int]) AS [TotalNumber]
		FROM [dbo].[InHangDoiGPLX] h
			LEFT JOIN [dbo].[DM_QuocTich] q ON q.[Ma] = h.[QuocTich] OR q.[TenVN] = h.[QuocTich]
			LEFT JOIN [dbo].[DM_HTCapGPLX] c ON c.[MaHTCap] = h.[MaHTCap]
			LEFT JOIN [dbo].[NguoiLX_HoSo] s ON s.[MaDK] = h.[MaDK]
			LEFT JOIN [dbo].[DM_DonViGTVT] d ON d.[MaDV] = s.[MaCSDT]
		WHERE h.[TrangThaiIn] <> '04' AND ISNULL(h.[Verify], '') <> ''
			AND NOT EXISTS (SELECT 1 FROM [dbo].[InDanhSachGPLXChild] x WHERE x.[MaThisinh] = h.[SoGPLX])
			AND (ISNULL(@SoGPLX, N'') = N'' OR h.[SoGPLX] LIKE N'%' + @SoGPLX + N'%')
			AND (ISNULL(@Hang, N'') = N'' OR h.[HangGPLX] LIKE N'%' + @Hang + N'%')
			AND (ISNULL(@HTCap, N'') = N'' OR h.[MaHTCap] = @HTCap)
			AND (ISNULL(@CSDT, N'') = N'' OR s.[MaCSDT] = @CSDT)
			AND (ISNULL(@HoTen, N'') = N'' OR h.[HoVaTen] LIKE N'%' + @HoTen + N'%')) t
	WHERE ISNULL(@PageSize, 0) <= 0 OR ([ROW_NUMBER] > (ISNULL(@SelectedPage, 1) - 1) * @PageSize AND [ROW_NUMBER] <= ISNULL(@SelectedPage, 1) * @PageSize)
	ORDER BY [ROW_NUMBER];
END
GO

-- A page of the queued cards of the registrations @DSMaDK.
CREATE PROCEDURE [dbo].[usp_InDanhSachDuocInGPLX_Chitiet_Paging]
	@DSMaDK [nvarchar](500),
	@PageSize [int],
	@SelectedPage [int]
AS
BEGIN
	SET NOCOUNT ON;
	SELECT * FROM (
		SELECT ROW_NUMBER() OVER (ORDER BY h.[SoGPLX]) AS [ROW_NUMBER], h.[MaDK], h.[SoHoSo], h.[SoGPLX], h.[SoSeri], h.[HangGPLX], ISNULL(h.[HoVaTen], N'') AS [HoVaTen],
			CASE WHEN LEN(h.[NgaySinh]) = 8 THEN RIGHT(h.[NgaySinh], 2) + '/' + SUBSTRING(h.[NgaySinh], 5, 2) + '/' + LEFT(h.[NgaySinh], 4) ELSE h.[NgaySinh] END AS [NgaySinh],
			h.[QuocTich], h.[NoiCuTru1] + N', ' + h.[NoiCuTru2] AS [NoiCuTru], h.[TinhTP], h.[NgayKy], h.[NguoiKy], h.[NguoiKy_ChuVu], q.[TenVN] AS [QuocTich_VN],
			q.[TenEN] AS [QuocTich_EN], h.[AnhChuKy], h.[AnhConDau], h.[NgayHH], h.[NgayTT], h.[MoTaVN], h.[MoTaEN], h.[MaIn], ISNULL(h.[Verify], '') AS [Verify],
			h.[TrangThaiIn], h.[NgayIn], h.[NguoiIn], c.[TenHTCap], d.[TenDV] AS [CSDT],
			CASE h.[TrangThaiIn] WHEN '04' THEN N'Đã in' WHEN '05' THEN N'In lỗi' WHEN '03' THEN N'Đang in' ELSE N'Chưa in' END AS [TrangThai],
			CAST(COUNT(*) OVER () AS [int]) AS [TotalNumber]
		FROM [dbo].[InHangDoiGPLX] h
			LEFT JOIN [dbo].[DM_QuocTich] q ON q.[Ma] = h.[QuocTich] OR q.[TenVN] = h.[QuocTich]
			LEFT JOIN [dbo].[DM_HTCapGPLX] c ON c.[MaHTCap] = h.[MaHTCap]
			LEFT JOIN [dbo].[NguoiLX_HoSo] s ON s.[MaDK] = h.[MaDK]
			LEFT JOIN [dbo].[DM_DonViGTVT] d ON d.[MaDV] = s.[MaCSDT]
		WHERE CHARINDEX(';' + h.[MaDK] + ';', ';' + REPLACE(REPLACE(ISNULL(@DSMaDK, ''), ',', ';'), '|', ';') + ';') > 0) t
	WHERE ISNULL(@PageSize, 0) <= 0 OR ([ROW_NUMBER] > (ISNULL(@SelectedPage, 1) - 1) * @PageSize AND [ROW_NUMBER] <= ISNULL(@SelectedPage, 1) * @PageSize)
	ORDER BY [ROW_NUMBER];
END
GO

-- A page of the cards (queued, else printed) of the print lists @MaDanhSach.
CREATE PROCEDURE [dbo].[usp_InDanhSach_InGPLX_Paging]
	@MaDanhSach [nvarchar](500),
	@PageSize [int],
	@SelectedPage [int]
AS
BEGIN
	SET NOCOUNT ON;
	SELECT * FROM (
		SELECT ROW_NUMBER() OVER (ORDER BY h.[SoGPLX]) AS [ROW_NUMBER], h.[MaDK], h.[SoHoSo], h.[SoGPLX], h.[SoSeri], h.[HangGPLX], ISNULL(h.[HoVaTen], N'') AS [HoVaTen],
			CASE WHEN LEN(h.[NgaySinh]) = 8 THEN RIGHT(h.[NgaySinh], 2) + '/' + SUBSTRING(h.[NgaySinh], 5, 2) + '/' + LEFT(h.[NgaySinh], 4) ELSE h.[NgaySinh] END AS [NgaySinh],
			h.[QuocTich], h.[NoiCuTru1] + N', ' + h.[NoiCuTru2] AS [NoiCuTru], h.[TinhTP], h.[NgayKy], h.[NguoiKy], h.[NguoiKy_ChuVu], q.[TenVN] AS [QuocTich_VN],
			q.[TenEN] AS [QuocTich_EN], h.[AnhChuKy], h.[AnhConDau], h.[NgayHH], h.[NgayTT], h.[MoTaVN], h.[MoTaEN], h.[MaIn], ISNULL(h.[Verify], '') AS [Verify],
			h.[TrangThaiIn], h.[NgayIn], h.[NguoiIn], h.[AnhChanDung], c.[TenHTCap], d.[TenDV] AS [CSDT], CAST(COUNT(*) OVER () AS [int]) AS [TotalNumber]
		FROM (SELECT [MaDK], [SoHoSo], [SoGPLX], [SoSeri], [HangGPLX], [HoVaTen], [NgaySinh], [QuocTich], [NoiCuTru1], [NoiCuTru2], [TinhTP], [NgayKy], [NguoiKy],
				[NguoiKy_ChuVu], [AnhChuKy], [AnhConDau], [NgayHH], [NgayTT], [MoTaVN], [MoTaEN], [MaIn], [Verify], [TrangThaiIn], [NgayIn], [NguoiIn], [AnhChanDung], [MaHTCap]
				FROM [dbo].[InHangDoiGPLX]
			UNION ALL
			SELECT [MaDK], [SoHoSo], [SoGPLX], [SoSeri], [HangGPLX], [HoVaTen], [NgaySinh], [QuocTich], [NoiCuTru1], [NoiCuTru2], [TinhTP], [NgayKy], [NguoiKy],
				[NguoiKy_ChuVu], [AnhChuKy], [AnhConDau], [NgayHH], [NgayTT], [MoTaVN], [MoTaEN], [MaIn], [Verify], [TrangThaiIn], [NgayIn], [NguoiIn], [AnhChanDung], [MaHTCap]
				FROM [dbo].[InHangDoiGPLX_his] x WHERE NOT EXISTS (SELECT 1 FROM [dbo].[InHangDoiGPLX] y WHERE y.[MaDK] = x.[MaDK])) h
			INNER JOIN [dbo].[InDanhSachGPLXChild] m ON m.[MaThisinh] = h.[SoGPLX]
			INNER JOIN [dbo].[InDanhSachGPLX] l ON l.[IDDanhsach] = m.[IDDanhsach]
			LEFT JOIN [dbo].[DM_QuocTich] q ON q.[Ma] = h.[QuocTich] OR q.[TenVN] = h.[QuocTich]
			LEFT JOIN [dbo].[DM_HTCapGPLX] c ON c.[MaHTCap] = h.[MaHTCap]
			LEFT JOIN [dbo].[NguoiLX_HoSo] s ON s.[MaDK] = h.[MaDK]
			LEFT JOIN [dbo].[DM_DonViGTVT] d ON d.[MaDV] = s.[MaCSDT]
		WHERE CHARINDEX(';' + RTRIM(l.[MaDanhsach]) + ';', ';' + REPLACE(REPLACE(ISNULL(@MaDanhSach, ''), ',', ';'), '|', ';') + ';') > 0) t
	WHERE ISNULL(@PageSize, 0) <= 0 OR ([ROW_NUMBER] > (ISNULL(@SelectedPage, 1) - 1) * @PageSize AND [ROW_NUMBER] <= ISNULL(@SelectedPage, 1) * @PageSize)
	ORDER BY [ROW_NUMBER];
END
GO

-- A page of the cards of one print list, short form.
CREATE PROCEDURE [dbo].[usp_InDanhSach_InGPLX_Chitiet_Paging]
	@MaDanhSach [nvarchar](50),
	@PageSize [int],
	@SelectedPage [int]
AS
BEGIN
	SET NOCOUNT ON;
	SELECT * FROM (
		SELECT ROW_NUMBER() OVER (ORDER BY h.[SoGPLX]) AS [ROW_NUMBER], ISNULL(s.[HangGPLX], LEFT(h.[HangGPLX], 3)) AS [HangGPLX], h.[HoVaTen], h.[MaDK], h.[NgayHH], h.[NgayKy],
			h.[NgaySinh], h.[NgayTT], h.[NoiCuTru1] + N', ' + h.[NoiCuTru2] AS [NoiCuTru], q.[TenVN] AS [QuocTich_VN], h.[SoGPLX], CAST(COUNT(*) OVER () AS [int]) AS [TotalNumber],
			l.[TrangThai], h.[TrangThaiIn]
		FROM [dbo].[InHangDoiGPLX] h
			INNER JOIN [dbo].[InDanhSachGPLXChild] m ON m.[MaThisinh] = h.[SoGPLX]
			INNER JOIN [dbo].[InDanhSachGPLX] l ON l.[IDDanhsach] = m.[IDDanhsach]
			LEFT JOIN [dbo].[DM_QuocTich] q ON q.[Ma] = h.[QuocTich] OR q.[TenVN] = h.[QuocTich]
			LEFT JOIN [dbo].[NguoiLX_HoSo] s ON s.[MaDK] = h.[MaDK]
		WHERE RTRIM(l.[MaDanhsach]) = RTRIM(@MaDanhSach)) t
	WHERE ISNULL(@PageSize, 0) <= 0 OR ([ROW_NUMBER] > (ISNULL(@SelectedPage, 1) - 1) * @PageSize AND [ROW_NUMBER] <= ISNULL(@SelectedPage, 1) * @PageSize)
	ORDER BY [ROW_NUMBER];
END
GO

-- A page of printed cards to print again (their licence numbers in @SoGPLX).
CREATE PROCEDURE [dbo].[usp_InDanhSach_InLaiGPLX_Paging]
	@SoGPLX [nvarchar](500),
	@PageSize [int],
	@SelectedPage [int]
AS
BEGIN
	SET NOCOUNT ON;
	SELECT * FROM (
		SELECT ROW_NUMBER() OVER (ORDER BY h.[SoGPLX]) AS [ROW_NUMBER], h.[MaDK], h.[SoHoSo], h.[SoGPLX], h.[SoSeri], h.[HangGPLX], ISNULL(h.[HoVaTen], N'') AS [HoVaTen],
			CASE WHEN LEN(h.[NgaySinh]) = 8 THEN RIGHT(h.[NgaySinh], 2) + '/' + SUBSTRING(h.[NgaySinh], 5, 2) + '/' + LEFT(h.[NgaySinh], 4) ELSE h.[NgaySinh] END AS [NgaySinh],
			h.[QuocTich], h.[NoiCuTru1] + N', ' + h.[NoiCuTru2] AS [NoiCuTru], h.[TinhTP], h.[NgayKy], h.[NguoiKy], h.[NguoiKy_ChuVu], q.[TenVN] AS [QuocTich_VN],
			q.[TenEN] AS [QuocTich_EN], h.[AnhChuKy], h.[AnhConDau], h.[NgayHH], h.[NgayTT], h.[MoTaVN], h.[MoTaEN], h.[MaIn], ISNULL(h.[Verify], '') AS [Verify],
			h.[TrangThaiIn], h.[NgayIn], h.[NguoiIn], h.[AnhChanDung], c.[TenHTCap], d.[TenDV] AS [CSDT], CAST(COUNT(*) OVER () AS [int]) AS [TotalNumber]
		FROM [dbo].[InHangDoiGPLX_his] h
			LEFT JOIN [dbo].[DM_QuocTich] q ON q.[Ma] = h.[QuocTich] OR q.[TenVN] = h.[QuocTich]
			LEFT JOIN [dbo].[DM_HTCapGPLX] c ON c.[MaHTCap] = h.[MaHTCap]
			LEFT JOIN [dbo].[NguoiLX_HoSo] s ON s.[MaDK] = h.[MaDK]
			LEFT JOIN [dbo].[DM_DonViGTVT] d ON d.[MaDV] = s.[MaCSDT]
		WHERE CHARINDEX(';' + h.[SoGPLX] + ';', ';' + REPLACE(REPLACE(ISNULL(@SoGPLX, ''), ',', ';'), '|', ';') + ';') > 0) t
	WHERE ISNULL(@PageSize, 0) <= 0 OR ([ROW_NUMBER] > (ISNULL(@SelectedPage, 1) - 1) * @PageSize AND [ROW_NUMBER] <= ISNULL(@SelectedPage, 1) * @PageSize)
	ORDER BY [ROW_NUMBER];
END
GO

-- A page of the printed cards of the lists a hand-over carries.
CREATE PROCEDURE [dbo].[usp_InDSPhanPhoi_InGPLX_Paging]
	@MaPhanPhoi [nvarchar](20),
	@PageSize [int],
	@SelectedPage [int]
AS
BEGIN
	SET NOCOUNT ON;
	SELECT * FROM (
		SELECT ROW_NUMBER() OVER (ORDER BY h.[SoGPLX]) AS [ROW_NUMBER], h.[MaDK], h.[SoHoSo], h.[SoGPLX], h.[SoSeri], h.[HangGPLX], h.[HoVaTen],
			CASE WHEN LEN(h.[NgaySinh]) = 8 THEN RIGHT(h.[NgaySinh], 2) + '/' + SUBSTRING(h.[NgaySinh], 5, 2) + '/' + LEFT(h.[NgaySinh], 4) ELSE h.[NgaySinh] END AS [NgaySinh],
			h.[QuocTich], h.[NoiCuTru1] + N', ' + h.[NoiCuTru2] AS [NoiCuTru], h.[TinhTP], h.[NgayKy], h.[NguoiKy], h.[NguoiKy_ChuVu], q.[TenVN] AS [QuocTich_VN],
			q.[TenEN] AS [QuocTich_EN], h.[AnhChuKy], h.[AnhConDau], h.[NgayHH], h.[NgayTT], h.[MoTaVN], h.[MoTaEN], h.[MaIn], h.[Verify], h.[TrangThaiIn], h.[NgayIn],
			h.[NguoiIn], c.[TenHTCap], d.[TenDV] AS [CSDT], CAST(COUNT(*) OVER () AS [int]) AS [TotalNumber]
		FROM [dbo].[InPhanPhoiGPLXChild] p
			INNER JOIN [dbo].[InDanhSachGPLX] l ON RTRIM(l.[MaDanhsach]) = RTRIM(p.[MaPhanPhoiChild])
			INNER JOIN [dbo].[InDanhSachGPLXChild] m ON m.[IDDanhsach] = l.[IDDanhsach]
			INNER JOIN [dbo].[InHangDoiGPLX_his] h ON h.[SoGPLX] = m.[MaThisinh]
			LEFT JOIN [dbo].[DM_QuocTich] q ON q.[Ma] = h.[QuocTich] OR q.[TenVN] = h.[QuocTich]
			LEFT JOIN [dbo].[DM_HTCapGPLX] c ON c.[MaHTCap] = h.[MaHTCap]
			LEFT JOIN [dbo].[NguoiLX_HoSo] s ON s.[MaDK] = h.[MaDK]
			LEFT JOIN [dbo].[DM_DonViGTVT] d ON d.[MaDV] = s.[MaCSDT]
		WHERE p.[MaPhanPhoi] = @MaPhanPhoi) t
	WHERE ISNULL(@PageSize, 0) <= 0 OR ([ROW_NUMBER] > (ISNULL(@SelectedPage, 1) - 1) * @PageSize AND [ROW_NUMBER] <= ISNULL(@SelectedPage, 1) * @PageSize)
	ORDER BY [ROW_NUMBER];
END
GO

-- ============================== Phân phối (bàn giao) GPLX ==============================

CREATE PROCEDURE [dbo].[usp_InPhanPhoiGPLX_Insert]
	@MaPhanPhoi [nvarchar](10),
	@NguoiBanGiao [nvarchar](50),
	@BoPhanBanGiao [nvarchar](80),
	@NguoiNhan [nvarchar](50),
	@BoPhanNhan [nvarchar](80),
	@SoLuong [int],
	@DaiSoGPLX [nvarchar](50),
	@NgayChuyen [datetime],
	@GhiChu [nvarchar](500)
AS
BEGIN
	INSERT INTO [dbo].[InPhanPhoiGPLX] ([MaPhanPhoi], [NguoiBanGiao], [BoPhanBanGiao], [NguoiNhan], [BoPhanNhan], [SoLuong], [DaiSoGPLX], [NgayChuyen], [GhiChu])
	VALUES (@MaPhanPhoi, @NguoiBanGiao, @BoPhanBanGiao, @NguoiNhan, @BoPhanNhan, @SoLuong, @DaiSoGPLX, @NgayChuyen, @GhiChu);
END
GO

CREATE PROCEDURE [dbo].[usp_InPhanPhoiGPLX_Update]
	@MaPhanPhoi [nvarchar](10),
	@NguoiBanGiao [nvarchar](50),
	@BoPhanBanGiao [nvarchar](80),
	@NguoiNhan [nvarchar](50),
	@BoPhanNhan [nvarchar](80),
	@SoLuong [int],
	@DaiSoGPLX [nvarchar](50),
	@NgayChuyen [datetime],
	@GhiChu [nvarchar](500)
AS
BEGIN
	UPDATE [dbo].[InPhanPhoiGPLX]
	SET [NguoiBanGiao] = @NguoiBanGiao, [BoPhanBanGiao] = @BoPhanBanGiao, [NguoiNhan] = @NguoiNhan, [BoPhanNhan] = @BoPhanNhan, [SoLuong] = @SoLuong,
		[DaiSoGPLX] = @DaiSoGPLX, [NgayChuyen] = @NgayChuyen, [GhiChu] = @GhiChu
	WHERE [MaPhanPhoi] = @MaPhanPhoi;
END
GO

-- A hand-over and the lists it carries.
CREATE PROCEDURE [dbo].[usp_InPhanPhoiGPLX_Delete]
	@MaPhanPhoi [nvarchar](10)
AS
BEGIN
	DELETE FROM [dbo].[InPhanPhoiGPLXChild] WHERE [MaPhanPhoi] = @MaPhanPhoi;
	DELETE FROM [dbo].[InPhanPhoiGPLX] WHERE [MaPhanPhoi] = @MaPhanPhoi;
END
GO

CREATE PROCEDURE [dbo].[usp_InPhanPhoiGPLX_Select]
	@MaPhanPhoi [nvarchar](10)
AS
BEGIN
	SET NOCOUNT ON;
	SELECT [MaPhanPhoi], [TenPhanPhoi], [NguoiBanGiao], [BoPhanBanGiao], [NguoiNhan], [BoPhanNhan], [SoLuong], [DaiSoGPLX], [NgayChuyen], [GhiChu], [TrangThai],
		[TrangThai_InBienNhan], [TrangThai_XuatXML]
	FROM [dbo].[InPhanPhoiGPLX] WHERE [MaPhanPhoi] = @MaPhanPhoi;
END
GO

CREATE PROCEDURE [dbo].[usp_InPhanPhoiGPLX_SelectAll]
AS
BEGIN
	SET NOCOUNT ON;
	SELECT [BoPhanBanGiao], [BoPhanNhan], [DaiSoGPLX], [GhiChu], [MaPhanPhoi], [NgayChuyen], [NguoiBanGiao], [NguoiNhan], [SoLuong]
	FROM [dbo].[InPhanPhoiGPLX] ORDER BY [MaPhanPhoi];
END
GO

-- ID is the table's identity: the caller's value is not used.
CREATE PROCEDURE [dbo].[usp_InPhanPhoiGPLXChild_Insert]
	@ID [int],
	@MaPhanPhoi [nvarchar](10),
	@MaPhanPhoiChild [nvarchar](10)
AS
BEGIN
	INSERT INTO [dbo].[InPhanPhoiGPLXChild] ([MaPhanPhoi], [MaPhanPhoiChild]) VALUES (@MaPhanPhoi, @MaPhanPhoiChild);
END
GO

CREATE PROCEDURE [dbo].[usp_InPhanPhoiGPLXChild_Delete]
	@ID [int]
AS
BEGIN
	DELETE FROM [dbo].[InPhanPhoiGPLXChild] WHERE [ID] = @ID;
END
GO

CREATE PROCEDURE [dbo].[usp_InPhanPhoiGPLXChild_Select]
	@ID [int]
AS
BEGIN
	SET NOCOUNT ON;
	SELECT [ID], [MaPhanPhoi], [MaPhanPhoiChild] FROM [dbo].[InPhanPhoiGPLXChild] WHERE [ID] = @ID;
END
GO

-- A new hand-over of the print lists @MaDS (fr_ThemMoiPhanPhoi): @ReturnMess gives back its code, or
-- the reason it was refused (longer than a code).
CREATE PROCEDURE [dbo].[usp_IN_InsertPhanPhoiGPLX]
	@MaPhanPhoi [nvarchar](10),
	@TenPhanPhoi [nvarchar](200),
	@NguoiBanGiao [nvarchar](50),
	@BoPhanBanGiao [nvarchar](80),
	@NguoiNhan [nvarchar](50),
	@BoPhanNhan [nvarchar](80),
	@SoLuong [int],
	@DaiSoGPLX [nvarchar](50),
	@NgayChuyen [nvarchar](10),
	@GhiChu [nvarchar](500),
	@MaDS [nvarchar](500),
	@ReturnMess [nvarchar](500) OUTPUT
AS
BEGIN
	DECLARE @ds [nvarchar](501), @ma [nvarchar](20), @i [int], @Ngay [datetime];
	IF ISNULL(@MaPhanPhoi, N'') = N''
	BEGIN
		SET @ReturnMess = N'Chưa nhập mã phân phối';
		RETURN;
	END
	IF EXISTS (SELECT 1 FROM [dbo].[InPhanPhoiGPLX] WHERE [MaPhanPhoi] = @MaPhanPhoi)
	BEGIN
		SET @ReturnMess = N'Mã phân phối ' + @MaPhanPhoi + N' đã tồn tại';
		RETURN;
	END
	IF REPLACE(REPLACE(ISNULL(@NgayChuyen, ''), '/', ''), ' ', '') <> ''
		SET @Ngay = CASE WHEN CHARINDEX('/', @NgayChuyen) > 0 THEN CONVERT([datetime], @NgayChuyen, 103) ELSE CONVERT([datetime], @NgayChuyen, 112) END;
	INSERT INTO [dbo].[InPhanPhoiGPLX] ([MaPhanPhoi], [TenPhanPhoi], [NguoiBanGiao], [BoPhanBanGiao], [NguoiNhan], [BoPhanNhan], [SoLuong], [DaiSoGPLX], [NgayChuyen],
		[GhiChu], [TrangThai], [TrangThai_InBienNhan], [TrangThai_XuatXML])
	VALUES (@MaPhanPhoi, @TenPhanPhoi, @NguoiBanGiao, @BoPhanBanGiao, @NguoiNhan, @BoPhanNhan, @SoLuong, @DaiSoGPLX, ISNULL(@Ngay, GETDATE()), @GhiChu, '01', 0, 0);
	SET @ds = REPLACE(REPLACE(ISNULL(@MaDS, N''), N',', N';'), N'|', N';') + N';';
	WHILE CHARINDEX(N';', @ds) > 0
	BEGIN
		SET @i = CHARINDEX(N';', @ds);
		SET @ma = LTRIM(RTRIM(LEFT(@ds, @i - 1)));
		SET @ds = SUBSTRING(@ds, @i + 1, 501);
		IF @ma <> N'' AND NOT EXISTS (SELECT 1 FROM [dbo].[InPhanPhoiGPLXChild] WHERE [MaPhanPhoi] = @MaPhanPhoi AND [MaPhanPhoiChild] = @ma)
			INSERT INTO [dbo].[InPhanPhoiGPLXChild] ([MaPhanPhoi], [MaPhanPhoiChild]) VALUES (@MaPhanPhoi, @ma);
	END
	SET @ReturnMess = @MaPhanPhoi;
END
GO

-- A page of hand-overs by code, name, who handed over, who received (parts) and day (text, from / to),
-- with what was done with each: receipt printed, XML exported, handed over (IsBienNhan / IsExportXML /
-- IsPhanPhoi '1' or '0').
CREATE PROCEDURE [dbo].[usp_InDanhSach_PhanPhoi_Paging]
	@MaPhanPhoi [nvarchar](50),
	@TenPhanPhoi [nvarchar](50),
	@NguoiBanGiao [nvarchar](50),
	@NguoiNhan [nvarchar](50),
	@NgayChuyenFrom [nvarchar](10),
	@NgayChuyenTo [nvarchar](10),
	@PageSize [int],
	@SelectedPage [int]
AS
BEGIN
	SET NOCOUNT ON;
	DECLARE @Tu [datetime], @Den [datetime];
	IF REPLACE(REPLACE(ISNULL(@NgayChuyenFrom, ''), '/', ''), ' ', '') <> '' SET @Tu = CASE WHEN CHARINDEX('/', @NgayChuyenFrom) > 0 THEN CONVERT([datetime], @NgayChuyenFrom, 103) ELSE CONVERT([datetime], @NgayChuyenFrom, 112) END;
	IF REPLACE(REPLACE(ISNULL(@NgayChuyenTo, ''), '/', ''), ' ', '') <> '' SET @Den = CASE WHEN CHARINDEX('/', @NgayChuyenTo) > 0 THEN CONVERT([datetime], @NgayChuyenTo, 103) ELSE CONVERT([datetime], @NgayChuyenTo, 112) END;
	SELECT * FROM (
		SELECT ROW_NUMBER() OVER (ORDER BY p.[NgayChuyen] DESC, p.[MaPhanPhoi]) AS [ROW_NUMBER], p.[MaPhanPhoi], p.[TenPhanPhoi], p.[NguoiBanGiao], p.[BoPhanBanGiao],
			p.[NguoiNhan], p.[BoPhanNhan], p.[SoLuong], p.[DaiSoGPLX], p.[NgayChuyen], CONVERT([nvarchar](10), p.[NgayChuyen], 103) AS [sNgayChuyen], p.[GhiChu],
			CASE WHEN ISNULL(p.[TrangThai_InBienNhan], 0) = 1 THEN '1' ELSE '0' END AS [IsBienNhan],
			CASE WHEN ISNULL(p.[TrangThai_XuatXML], 0) = 1 THEN '1' ELSE '0' END AS [IsExportXML],
			CASE WHEN ISNULL(p.[TrangThai], '') = '02' THEN '1' ELSE '0' END AS [IsPhanPhoi],
			CAST(COUNT(*) OVER () AS [int]) AS [TotalNumber]
		FROM [dbo].[InPhanPhoiGPLX] p
		WHERE (ISNULL(@MaPhanPhoi, N'') = N'' OR p.[MaPhanPhoi] LIKE @MaPhanPhoi + N'%')
			AND (ISNULL(@TenPhanPhoi, N'') = N'' OR p.[TenPhanPhoi] LIKE N'%' + @TenPhanPhoi + N'%')
			AND (ISNULL(@NguoiBanGiao, N'') = N'' OR p.[NguoiBanGiao] LIKE N'%' + @NguoiBanGiao + N'%')
			AND (ISNULL(@NguoiNhan, N'') = N'' OR p.[NguoiNhan] LIKE N'%' + @NguoiNhan + N'%')
			AND (@Tu IS NULL OR p.[NgayChuyen] >= @Tu)
			AND (@Den IS NULL OR p.[NgayChuyen] < DATEADD(day, 1, @Den))) t
	WHERE ISNULL(@PageSize, 0) <= 0 OR ([ROW_NUMBER] > (ISNULL(@SelectedPage, 1) - 1) * @PageSize AND [ROW_NUMBER] <= ISNULL(@SelectedPage, 1) * @PageSize)
	ORDER BY [ROW_NUMBER];
END
GO

-- ============================== Mẫu in ==============================

-- A page of print layouts by code, name (part), signing and effective days (text, from / to).
CREATE PROCEDURE [dbo].[usp_InDSThongTinMauGPLX_Paging]
	@MaMau [nvarchar](10),
	@TenMau [nvarchar](500),
	@NgayKyFrom [nvarchar](10),
	@NgayKyTo [nvarchar](10),
	@NgayHieuLucFrom [nvarchar](10),
	@NgayHieuLucTo [nvarchar](10),
	@PageSize [int],
	@SelectedPage [int]
AS
BEGIN
	SET NOCOUNT ON;
	DECLARE @KyTu [datetime], @KyDen [datetime], @HLTu [datetime], @HLDen [datetime];
	IF REPLACE(REPLACE(ISNULL(@NgayKyFrom, ''), '/', ''), ' ', '') <> '' SET @KyTu = CASE WHEN CHARINDEX('/', @NgayKyFrom) > 0 THEN CONVERT([datetime], @NgayKyFrom, 103) ELSE CONVERT([datetime], @NgayKyFrom, 112) END;
	IF REPLACE(REPLACE(ISNULL(@NgayKyTo, ''), '/', ''), ' ', '') <> '' SET @KyDen = CASE WHEN CHARINDEX('/', @NgayKyTo) > 0 THEN CONVERT([datetime], @NgayKyTo, 103) ELSE CONVERT([datetime], @NgayKyTo, 112) END;
	IF REPLACE(REPLACE(ISNULL(@NgayHieuLucFrom, ''), '/', ''), ' ', '') <> '' SET @HLTu = CASE WHEN CHARINDEX('/', @NgayHieuLucFrom) > 0 THEN CONVERT([datetime], @NgayHieuLucFrom, 103) ELSE CONVERT([datetime], @NgayHieuLucFrom, 112) END;
	IF REPLACE(REPLACE(ISNULL(@NgayHieuLucTo, ''), '/', ''), ' ', '') <> '' SET @HLDen = CASE WHEN CHARINDEX('/', @NgayHieuLucTo) > 0 THEN CONVERT([datetime], @NgayHieuLucTo, 103) ELSE CONVERT([datetime], @NgayHieuLucTo, 112) END;
	SELECT * FROM (
		SELECT ROW_NUMBER() OVER (ORDER BY m.[MaMau]) AS [ROW_NUMBER], m.[MaMau], m.[TenMau], m.[NgayKy], m.[NgayHieuLuc], m.[KichThuoc], m.[UseFlag], m.[Ghichu],
			CAST(COUNT(*) OVER () AS [int]) AS [TotalNumber], CAST(ISNULL(m.[UseFlag], 0) AS [varchar](1)) AS [UseFlagName]
		FROM [dbo].[InThongTinMauGPLX] m
		WHERE (ISNULL(@MaMau, N'') = N'' OR m.[MaMau] LIKE @MaMau + N'%')
			AND (ISNULL(@TenMau, N'') = N'' OR m.[TenMau] LIKE N'%' + @TenMau + N'%')
			AND (@KyTu IS NULL OR m.[NgayKy] >= @KyTu)
			AND (@KyDen IS NULL OR m.[NgayKy] < DATEADD(day, 1, @KyDen))
			AND (@HLTu IS NULL OR m.[NgayHieuLuc] >= @HLTu)
			AND (@HLDen IS NULL OR m.[NgayHieuLuc] < DATEADD(day, 1, @HLDen))) t
	WHERE ISNULL(@PageSize, 0) <= 0 OR ([ROW_NUMBER] > (ISNULL(@SelectedPage, 1) - 1) * @PageSize AND [ROW_NUMBER] <= ISNULL(@SelectedPage, 1) * @PageSize)
	ORDER BY [ROW_NUMBER];
END
GO

-- ============================== Phôi hỏng ==============================

CREATE PROCEDURE [dbo].[usp_GPLX_PhoiHong_Insert]
	@SoGPLX [varchar](20),
	@SoSeri [varchar](10),
	@NgayIn [datetime],
	@NguoiIn [nvarchar](50),
	@GhiChu [nvarchar](300),
	@DaDongBo [bit]
AS
BEGIN
	INSERT INTO [dbo].[GPLX_PhoiHong] ([SoGPLX], [SoSeri], [NgayIn], [NguoiIn], [GhiChu], [DaDongBo]) VALUES (@SoGPLX, @SoSeri, @NgayIn, @NguoiIn, @GhiChu, ISNULL(@DaDongBo, 0));
END
GO

CREATE PROCEDURE [dbo].[usp_GPLX_PhoiHong_Update]
	@SoGPLX [varchar](20),
	@SoSeri [varchar](10),
	@NgayIn [datetime],
	@NguoiIn [nvarchar](50),
	@GhiChu [nvarchar](300),
	@DaDongBo [bit]
AS
BEGIN
	UPDATE [dbo].[GPLX_PhoiHong] SET [SoGPLX] = @SoGPLX, [NgayIn] = @NgayIn, [NguoiIn] = @NguoiIn, [GhiChu] = @GhiChu, [DaDongBo] = ISNULL(@DaDongBo, [DaDongBo])
	WHERE [SoSeri] = @SoSeri;
END
GO

CREATE PROCEDURE [dbo].[usp_GPLX_PhoiHong_Delete]
	@SoSeri [varchar](10)
AS
BEGIN
	DELETE FROM [dbo].[GPLX_PhoiHong] WHERE [SoSeri] = @SoSeri;
END
GO

CREATE PROCEDURE [dbo].[usp_GPLX_PhoiHong_Select]
	@SoSeri [varchar](10)
AS
BEGIN
	SET NOCOUNT ON;
	SELECT [SoGPLX], [SoSeri], [NgayIn], [NguoiIn], [GhiChu], [DaDongBo] FROM [dbo].[GPLX_PhoiHong] WHERE [SoSeri] = @SoSeri;
END
GO

CREATE PROCEDURE [dbo].[usp_GPLX_PhoiHong_SelectAll]
AS
BEGIN
	SET NOCOUNT ON;
	SELECT [SoGPLX], [SoSeri], [NgayIn], [NguoiIn], [GhiChu], [DaDongBo] FROM [dbo].[GPLX_PhoiHong] ORDER BY [NgayIn] DESC, [SoSeri];
END
GO

-- Spoiled blanks printed between two days, by serial (part) and whether sent to the centre.
CREATE PROCEDURE [dbo].[usp_GPLX_PhoiHong_Search]
	@FromDate [datetime],
	@ToDate [datetime],
	@soSeri [varchar](10),
	@TrangThaiDongBo [bit]
AS
BEGIN
	SET NOCOUNT ON;
	SELECT [SoGPLX], [SoSeri], [NgayIn], [NguoiIn], [GhiChu], [DaDongBo]
	FROM [dbo].[GPLX_PhoiHong]
	WHERE (@FromDate IS NULL OR [NgayIn] >= CONVERT([datetime], CONVERT([varchar](8), @FromDate, 112), 112))
		AND (@ToDate IS NULL OR [NgayIn] < DATEADD(day, 1, CONVERT([datetime], CONVERT([varchar](8), @ToDate, 112), 112)))
		AND (ISNULL(@soSeri, '') = '' OR [SoSeri] LIKE '%' + @soSeri + '%')
		AND (@TrangThaiDongBo IS NULL OR [DaDongBo] = @TrangThaiDongBo)
	ORDER BY [NgayIn] DESC, [SoSeri];
END
GO

-- The same whatever was sent.
CREATE PROCEDURE [dbo].[usp_GPLX_PhoiHong_Search2]
	@FromDate [datetime],
	@ToDate [datetime],
	@soSeri [varchar](10)
AS
BEGIN
	SET NOCOUNT ON;
	SELECT [SoGPLX], [SoSeri], [NgayIn], [NguoiIn], [GhiChu], [DaDongBo]
	FROM [dbo].[GPLX_PhoiHong]
	WHERE (@FromDate IS NULL OR [NgayIn] >= CONVERT([datetime], CONVERT([varchar](8), @FromDate, 112), 112))
		AND (@ToDate IS NULL OR [NgayIn] < DATEADD(day, 1, CONVERT([datetime], CONVERT([varchar](8), @ToDate, 112), 112)))
		AND (ISNULL(@soSeri, '') = '' OR [SoSeri] LIKE '%' + @soSeri + '%')
	ORDER BY [NgayIn] DESC, [SoSeri];
END
GO
