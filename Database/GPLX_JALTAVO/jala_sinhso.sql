-- PM5 of 018 (NORLELIO.GPLX.JALTAVO): the licence number (số GPLX) of a dossier, and the scalar
-- functions of GPLX_JALTAVODataContext (IsComposable mappings, called as SELECT dbo.f(...)).
-- A licence number is 12 digits: the Sở code (MaJaltaVo, 2), the gender digit (M 0, else 1), the two
-- last digits of the birth year, a serial of 6 digits, and the sum of the first 11 digits modulo 10
-- (SinhSoBO.Create and IsSoMoi check the same rule). SoGPLXQuanLy keeps every number given out.
-- Called through 014's SinhSoDAL (010 SinhSoBO), KhoaHocDAL, BaoCaoIIDAL, KySHDAL, SatHachVienDAL,
-- KeHoachSH_SHVDAL and 018's QLCapDoi forms (DanhMucDbFunctions.usf_GetMaHTCapByLoaiHso).

-- Số lần một số GPLX đã được dùng (quản lý số, hồ sơ, GPLX đã cấp).
CREATE PROCEDURE [dbo].[CheckExistsSoMoi]
	@sSoGPLX [varchar](12),
	@iCount [int] OUTPUT
AS
BEGIN
	SET NOCOUNT ON;
	SET @iCount = (SELECT COUNT(*) FROM [dbo].[SoGPLXQuanLy] WHERE [SoGPLX] = @sSoGPLX)
		+ (SELECT COUNT(*) FROM [dbo].[NguoiLX_HoSo] WHERE [SoGPLXTmp] = @sSoGPLX)
		+ (SELECT COUNT(*) FROM [dbo].[NguoiLX_GPLX] WHERE [SoGPLX] = @sSoGPLX);
END
GO

-- Số GPLX mới: the next free serial after those given out under the same prefix, moved on by
-- @iTryCal; '' when that number is taken (SinhSoBO.CreateSoGPLX then tries with @iTryCal + 1).
CREATE FUNCTION [dbo].[usf_CreateNewSoGPLX_Dep] (
	@sMaJaltaVo [varchar](2),
	@sGioiTinh [varchar](1),
	@sNgaySinh [varchar](8),
	@iTryCal [int]
)
RETURNS [varchar](12)
AS
BEGIN
	DECLARE @prefix [varchar](5), @so [varchar](12), @serial [int], @sum [int], @i [int];
	IF ISNULL(@sMaJaltaVo, '') = '' OR LEN(ISNULL(@sNgaySinh, '')) < 4 RETURN '';
	SET @prefix = RIGHT('00' + @sMaJaltaVo, 2) + CASE WHEN UPPER(ISNULL(@sGioiTinh, '')) = 'M' THEN '0' ELSE '1' END + SUBSTRING(@sNgaySinh, 3, 2);
	SELECT @serial = COUNT(*) FROM [dbo].[SoGPLXQuanLy] WHERE LEFT([SoGPLX], 5) = @prefix;
	SET @serial = @serial + 1 + ISNULL(@iTryCal, 0);
	IF @serial > 999999 RETURN '';
	SET @so = @prefix + RIGHT('000000' + CAST(@serial AS [varchar](6)), 6);
	SET @sum = 0;
	SET @i = 1;
	WHILE @i <= 11
	BEGIN
		SET @sum = @sum + CAST(SUBSTRING(@so, @i, 1) AS [int]);
		SET @i = @i + 1;
	END
	SET @so = @so + CAST(@sum % 10 AS [varchar](1));
	IF EXISTS (SELECT 1 FROM [dbo].[SoGPLXQuanLy] WHERE [SoGPLX] = @so)
		OR EXISTS (SELECT 1 FROM [dbo].[NguoiLX_HoSo] WHERE [SoGPLXTmp] = @so)
		OR EXISTS (SELECT 1 FROM [dbo].[NguoiLX_GPLX] WHERE [SoGPLX] = @so)
		RETURN '';
	RETURN @so;
END
GO

-- Sinh số GPLX cho một hồ sơ: the first free number, kept on the dossier (SoGPLXTmp) and in SoGPLXQuanLy.
CREATE PROCEDURE [dbo].[ups_SinhSoGPLX_Update]
	@sMaDk [varchar](25),
	@sSoHoSo [varchar](5),
	@sMaJaltaVo [varchar](2),
	@sGioiTinh [varchar](1),
	@sNgaySinh [varchar](8)
AS
BEGIN
	SET NOCOUNT ON;
	DECLARE @so [varchar](12), @try [int];
	SET @so = '';
	SET @try = 0;
	WHILE ISNULL(@so, '') = '' AND @try < 1000
	BEGIN
		SET @so = [dbo].[usf_CreateNewSoGPLX_Dep](@sMaJaltaVo, @sGioiTinh, @sNgaySinh, @try);
		SET @try = @try + 1;
	END
	IF ISNULL(@so, '') = ''
	BEGIN
		RAISERROR (N'Không sinh được số GPLX', 16, 1);
		RETURN;
	END
	UPDATE [dbo].[NguoiLX_HoSo] SET [SoGPLXTmp] = @so WHERE [MaDK] = @sMaDk;
	INSERT INTO [dbo].[SoGPLXQuanLy] ([SoGPLX], [MaDK], [SoHS], [NgayTao]) VALUES (@so, @sMaDk, ISNULL(@sSoHoSo, ''), GETDATE());
END
GO

-- Gán một số GPLX chọn tay cho hồ sơ: @iThanhCong 1 when given, 0 with @sThongBao when it is taken.
CREATE PROCEDURE [dbo].[ups_SinhSoQuanLy_Update]
	@sMaDk [varchar](25),
	@sSoHoSo [varchar](5),
	@sSoQuanLy [varchar](12),
	@iThanhCong [int] OUTPUT,
	@sThongBao [nvarchar](200) OUTPUT
AS
BEGIN
	SET NOCOUNT ON;
	IF EXISTS (SELECT 1 FROM [dbo].[SoGPLXQuanLy] WHERE [SoGPLX] = @sSoQuanLy AND [MaDK] <> @sMaDk)
		OR EXISTS (SELECT 1 FROM [dbo].[NguoiLX_HoSo] WHERE [SoGPLXTmp] = @sSoQuanLy AND [MaDK] <> @sMaDk)
		OR EXISTS (SELECT 1 FROM [dbo].[NguoiLX_GPLX] WHERE [SoGPLX] = @sSoQuanLy AND [MaDK] <> @sMaDk)
	BEGIN
		SET @iThanhCong = 0;
		SET @sThongBao = N'Số GPLX ' + @sSoQuanLy + N' đã được sử dụng';
		RETURN 0;
	END
	UPDATE [dbo].[NguoiLX_HoSo] SET [SoGPLXTmp] = @sSoQuanLy WHERE [MaDK] = @sMaDk;
	IF NOT EXISTS (SELECT 1 FROM [dbo].[SoGPLXQuanLy] WHERE [SoGPLX] = @sSoQuanLy)
		INSERT INTO [dbo].[SoGPLXQuanLy] ([SoGPLX], [MaDK], [SoHS], [NgayTao]) VALUES (@sSoQuanLy, @sMaDk, ISNULL(@sSoHoSo, ''), GETDATE());
	SET @iThanhCong = 1;
	SET @sThongBao = N'Cập nhật số GPLX thành công';
	RETURN 0;
END
GO

-- Hình thức cấp (MaHTCap) of a dossier from its type (DM_LoaiHSo); the dossier's own when the type has none.
CREATE FUNCTION [dbo].[usf_GetMaHTCapByLoaiHso] (
	@paramMaLoaiHso [int],
	@paramMaDK [varchar](30)
)
RETURNS [varchar](5)
AS
BEGIN
	DECLARE @ma [varchar](5);
	SELECT @ma = [MaHTCap] FROM [dbo].[DM_LoaiHSo] WHERE [MaLoaiHS] = @paramMaLoaiHso;
	IF ISNULL(@ma, '') = ''
		SELECT @ma = [MaHTCap] FROM [dbo].[NguoiLX_HoSo] WHERE [MaDK] = @paramMaDK;
	RETURN @ma;
END
GO

-- ============================== Báo cáo 1 / 2 của CSĐT (KhoaHocDAL, BaoCaoIIDAL) ==============================

-- 1 when the course belongs to the training centre.
CREATE FUNCTION [dbo].[fCheckMaKhoaHoc] (
	@MaCSDT [varchar](6),
	@MaKH [varchar](13)
)
RETURNS [int]
AS
BEGIN
	IF EXISTS (SELECT 1 FROM [dbo].[KhoaHoc] WHERE [MaKH] = @MaKH AND [MaCSDT] = @MaCSDT) RETURN 1;
	RETURN 0;
END
GO

-- 1 when report 1 @MaBC1 of the centre is about course @MaKH.
CREATE FUNCTION [dbo].[CheckExistCSDTKHBC1] (
	@MaCSDT [varchar](6),
	@MaKH [varchar](13),
	@MaBC1 [varchar](18)
)
RETURNS [int]
AS
BEGIN
	IF EXISTS (SELECT 1 FROM [dbo].[BaoCaoI] WHERE [MaBCI] = @MaBC1 AND [MaCSDT] = @MaCSDT AND [MaKH] = @MaKH) RETURN 1;
	RETURN 0;
END
GO

-- 1 when report 2 @MaBC2 of the centre belongs to its report 1 @MaBC1.
CREATE FUNCTION [dbo].[CheckMaCSDTMaBC1MaBC2] (
	@MaCSDT [varchar](6),
	@MaBC1 [varchar](18),
	@MaBC2 [varchar](13)
)
RETURNS [int]
AS
BEGIN
	IF EXISTS (SELECT 1 FROM [dbo].[BaoCaoII] WHERE [MaBCII] = @MaBC2 AND [MaCSDT] = @MaCSDT AND ISNULL([MaBCI], @MaBC1) = @MaBC1) RETURN 1;
	RETURN 0;
END
GO

-- 1 when the candidate has the age that his training class (DM_HangDT.TuoiHV) asks for on the last
-- day of the course of report 1 (today when the course has no end date), 0 when not.
CREATE FUNCTION [dbo].[CheckDoTuoiHopLe] (
	@MaBC1 [varchar](18),
	@MaDK [varchar](25)
)
RETURNS [int]
AS
BEGIN
	DECLARE @NgaySinh [varchar](8), @Tuoi [int], @Ngay [datetime], @Sinh [datetime];
	SELECT @NgaySinh = n.[NgaySinh], @Tuoi = d.[TuoiHV]
	FROM [dbo].[NguoiLX_HoSo] h
		INNER JOIN [dbo].[NguoiLX] n ON n.[MaDK] = h.[MaDK]
		LEFT JOIN [dbo].[DM_HangDT] d ON d.[MaHangDT] = h.[HangDaoTao]
	WHERE h.[MaDK] = @MaDK;
	SELECT @Ngay = k.[NgayBG] FROM [dbo].[BaoCaoI] b INNER JOIN [dbo].[KhoaHoc] k ON k.[MaKH] = b.[MaKH] WHERE b.[MaBCI] = @MaBC1;
	IF @Ngay IS NULL SET @Ngay = GETDATE();
	IF ISNULL(@Tuoi, 0) = 0 RETURN 1;
	IF LEN(ISNULL(@NgaySinh, '')) < 4 RETURN 0;
	SET @Sinh = CONVERT([datetime], LEFT(@NgaySinh + '0101', 8), 112);
	IF DATEADD(year, @Tuoi, @Sinh) <= @Ngay RETURN 1;
	RETURN 0;
END
GO

-- 1 when the candidate's driving years (SoNamLX) reach the experience his class asks for (DM_HangDT.ThamNien).
CREATE FUNCTION [dbo].[CheckThamNienNangHang] (
	@MaBC1 [varchar](18),
	@MaDK [varchar](25)
)
RETURNS [int]
AS
BEGIN
	DECLARE @SoNam [int], @ThamNien [int];
	SELECT @SoNam = h.[SoNamLX], @ThamNien = d.[ThamNien]
	FROM [dbo].[NguoiLX_HoSo] h LEFT JOIN [dbo].[DM_HangDT] d ON d.[MaHangDT] = h.[HangDaoTao]
	WHERE h.[MaDK] = @MaDK;
	IF ISNULL(@ThamNien, 0) = 0 OR ISNULL(@SoNam, 0) >= @ThamNien RETURN 1;
	RETURN 0;
END
GO

-- 1 when the course of report 1 lasted the days it planned (NgayKG to NgayBG covers SoNgayThucHoc).
CREATE FUNCTION [dbo].[CheckThoiGianDaoTao] (
	@MaBC1 [varchar](18),
	@MaDK [varchar](25)
)
RETURNS [int]
AS
BEGIN
	DECLARE @KG [datetime], @BG [datetime], @SoNgay [int];
	SELECT @KG = k.[NgayKG], @BG = k.[NgayBG], @SoNgay = k.[SoNgayThucHoc]
	FROM [dbo].[BaoCaoI] b INNER JOIN [dbo].[KhoaHoc] k ON k.[MaKH] = b.[MaKH]
	WHERE b.[MaBCI] = @MaBC1;
	IF @KG IS NULL OR @BG IS NULL RETURN 0;
	IF DATEDIFF(day, @KG, @BG) + 1 >= ISNULL(@SoNgay, 0) RETURN 1;
	RETURN 0;
END
GO

-- 1 when every dossier of report 2 has been compared with the centre (KetQuaDoiSanhTW set), else 0.
CREATE FUNCTION [dbo].[checkdoisanh] (
	@MaBC2 [varchar](13),
	@MaCSDT [varchar](6)
)
RETURNS [int]
AS
BEGIN
	IF EXISTS (SELECT 1 FROM [dbo].[NguoiLX_HoSo] WHERE [MaBC2] = @MaBC2 AND [MaCSDT] = @MaCSDT AND [KetQuaDoiSanhTW] IS NULL) RETURN 0;
	RETURN 1;
END
GO

-- ============================== Kỳ sát hạch, sát hạch viên ==============================

-- Number of candidates of a course already put in an exam session.
CREATE FUNCTION [dbo].[fcnDemsoNguoiDaThiTrongKySH] (
	@MaKH [varchar](13)
)
RETURNS [int]
AS
BEGIN
	RETURN (SELECT COUNT(*) FROM [dbo].[NguoiLX_HoSo] WHERE [MaKhoaHoc] = @MaKH AND ISNULL([MaKySH], '') <> '');
END
GO

-- The examiners of an exam plan, their names joined by ', ' (in the order of their codes).
CREATE FUNCTION [dbo].[GetDsSatHachVien] (
	@MaKHSH [varchar](20)
)
RETURNS [nvarchar](1000)
AS
BEGIN
	DECLARE @ds [nvarchar](1000), @ma [varchar](5), @ten [nvarchar](50);
	SET @ds = N'';
	SET @ma = '';
	WHILE 1 = 1
	BEGIN
		SET @ten = NULL;
		SELECT TOP 1 @ma = s.[MaSHV], @ten = s.[HoTen]
		FROM [dbo].[KeHoachSH_SHV] k INNER JOIN [dbo].[SatHachVien] s ON s.[MaSHV] = k.[MaSHV]
		WHERE k.[MaKHSH] = @MaKHSH AND s.[MaSHV] > @ma
		ORDER BY s.[MaSHV];
		IF @ten IS NULL BREAK;
		SET @ds = @ds + CASE WHEN @ds = N'' THEN N'' ELSE N', ' END + @ten;
	END
	RETURN @ds;
END
GO

-- The exam session of a testing centre on a day (its first by code), or NULL.
CREATE FUNCTION [dbo].[GetMaKySHByMaTTSHAndDate] (
	@THSH [varchar](6),
	@Ngay [datetime]
)
RETURNS [varchar](12)
AS
BEGIN
	RETURN (SELECT TOP 1 [MaKySH] FROM [dbo].[KySH]
		WHERE [MaTTSH] = @THSH AND CONVERT([varchar](8), [NgaySH], 112) = CONVERT([varchar](8), @Ngay, 112)
		ORDER BY [MaKySH]);
END
GO

-- 1 when the examiner is already in the plan of an exam held that day.
CREATE FUNCTION [dbo].[SatHachVienBan] (
	@MaSHV [varchar](5),
	@NgayKT [datetime]
)
RETURNS [bit]
AS
BEGIN
	IF EXISTS (SELECT 1 FROM [dbo].[KeHoachSH_SHV] s INNER JOIN [dbo].[KeHoachSH] k ON k.[MaKHSH] = s.[MaKHSH]
		WHERE s.[MaSHV] = @MaSHV AND CONVERT([varchar](8), k.[NgaySH], 112) = CONVERT([varchar](8), @NgayKT, 112))
		RETURN 1;
	RETURN 0;
END
GO
