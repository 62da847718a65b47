-- GPLX_JALTAVO: what 001's TELVIREX DAO (LORMETEC.GPLX.DAL TelvirexDbDataClassesDataContext: the Sở's card
-- printing, its checks and its corrections) maps or calls and no other script of this folder creates: the
-- print blocks (InBlock), the print states (InTrangThai), the back of the card (GPLX_MatSau), the general print
-- parameters (InThamSo), the saved print queue (InHangDoiGPLX_bak), the licence numbers handed out (SO_GPLX),
-- the requests to delete a licence (GPLX_DeleteRequirement, XulyHosoLoiBO), the online-service copies of
-- dossiers (DVCC3_Hoso, DVCC3_GPLX, as 014's VPDK context maps them) and the two scalar functions the context
-- calls. Columns as the DAO's [Table] classes map them; where they map none, as the tables beside them.
-- Tables the TELVIREX DAO shares with 014's JALTAVO context or other scripts are created by those scripts.

CREATE TABLE [dbo].[InBlock] (
	[MaBlock] [varchar](36) NOT NULL,
	[TrangThai] [int] NOT NULL,
	[NguoiBanGiao] [nvarchar](70) NULL,
	[NguoiTiepNhan] [nvarchar](70) NULL,
	[ngayBanGiao] [datetime] NULL,
	[BoPhanBanGiao] [nvarchar](300) NULL,
	[BoPhanTiepNhan] [nvarchar](300) NULL,
	[MaLo] [varchar](50) NOT NULL,
	CONSTRAINT [PK_InBlock] PRIMARY KEY ([MaBlock])
)
GO

CREATE TABLE [dbo].[InTrangThai] (
	[MaTrangThai] [varchar](2) NOT NULL,
	[TenTrangThai] [nvarchar](200) NULL,
	[Modul] [nvarchar](100) NULL,
	CONSTRAINT [PK_InTrangThai] PRIMARY KEY ([MaTrangThai])
)
GO

CREATE TABLE [dbo].[GPLX_MatSau] (
	[HangGPLX] [varchar](50) NOT NULL,
	[MoTa_VN] [nvarchar](300) NULL,
	[MoTa_EN] [nvarchar](300) NULL,
	[GhiChu] [nvarchar](300) NULL,
	CONSTRAINT [PK_GPLX_MatSau] PRIMARY KEY ([HangGPLX])
)
GO

-- A printed field of the card outside the templates (the fields of a template are in InThamSoMauGPLX).
CREATE TABLE [dbo].[InThamSo] (
	[MaThamSo] [nchar](10) NOT NULL,
	[TenThamSo] [nvarchar](500) NULL,
	[FontChu] [nvarchar](50) NULL,
	[KieuChu] [nvarchar](50) NULL,
	[LoaiMauChu] [nvarchar](50) NULL,
	[CoChu] [int] NULL,
	[ViTri] [nvarchar](50) NULL,
	[DiemBatDau] [nvarchar](50) NULL,
	[KieuVe] [nvarchar](10) NULL,
	[CanLe] [nvarchar](10) NULL,
	[UseFlag] [int] NULL,
	[GhiChu] [nvarchar](500) NULL,
	CONSTRAINT [PK_InThamSo] PRIMARY KEY ([MaThamSo])
)
GO

-- Queue rows kept aside (the columns of InHangDoiGPLX; a card may be kept more than once).
CREATE TABLE [dbo].[InHangDoiGPLX_bak] (
	[MaDK] [varchar](25) NOT NULL,
	[SoHoSo] [varchar](18) NOT NULL,
	[SoGPLX] [varchar](20) NOT NULL,
	[SoSeri] [varchar](20) NULL,
	[HangGPLX] [nvarchar](50) NOT NULL,
	[AnhChanDung] [nvarchar](255) NOT NULL,
	[HoVaTen] [nvarchar](50) NULL,
	[NgaySinh] [varchar](8) NOT NULL,
	[QuocTich] [nvarchar](50) NOT NULL,
	[NoiCuTru1] [nvarchar](50) NOT NULL,
	[NoiCuTru2] [nvarchar](100) NOT NULL,
	[TinhTP] [nvarchar](50) NOT NULL,
	[NgayKy] [datetime] NULL,
	[NguoiKy] [nvarchar](50) NOT NULL,
	[NguoiKy_ChuVu] [nvarchar](50) NOT NULL,
	[AnhChuKy] [nvarchar](255) NULL,
	[AnhConDau] [nvarchar](255) NULL,
	[NgayHH] [nvarchar](50) NOT NULL,
	[NgayTT] [nvarchar](100) NOT NULL,
	[MoTaVN] [nvarchar](1000) NOT NULL,
	[MoTaEN] [nvarchar](1000) NOT NULL,
	[MaIn] [nvarchar](255) NOT NULL,
	[Verify] [varchar](max) NULL,
	[VerifyKey] [varchar](max) NULL,
	[TrangThaiIn] [varchar](2) NOT NULL,
	[NgayIn] [datetime] NULL,
	[NguoiIn] [nvarchar](50) NULL,
	[MaHTCap] [varchar](5) NOT NULL,
	[MaDV] [varchar](6) NOT NULL,
	[MaLo] [varchar](50) NULL,
	[MaNguoiKy] [varchar](10) NULL
)
GO

-- Licence numbers handed out: province, sex, year of issue, prefix, check digit and sequence of each.
CREATE TABLE [dbo].[SO_GPLX] (
	[SOGPLX_ID] [bigint] IDENTITY(1,1) NOT NULL,
	[MA_TINH] [int] NULL,
	[GIOI_TINH] [int] NULL,
	[NAM_CAP] [int] NULL,
	[SOGPLX_PREFIX] [varchar](5) NULL,
	[CHECK_NUMBER] [int] NULL,
	[SOGPLX_SEQ] [int] NULL,
	[SO_GPLX] [varchar](12) NULL,
	[MADK] [varchar](30) NULL,
	[STATUS_ID] [int] NULL,
	[lastupdated] [datetime] NULL,
	CONSTRAINT [PK_SO_GPLX] PRIMARY KEY ([SOGPLX_ID])
)
GO

-- Requests to delete a licence from the central register (XulyHosoLoiBO), with their approval.
CREATE TABLE [dbo].[GPLX_DeleteRequirement] (
	[IDs] [varchar](50) NOT NULL,
	[MaDangKy] [varchar](30) NULL,
	[MaDonVi] [varchar](6) NULL,
	[NguoiYeuCau] [nvarchar](50) NULL,
	[NgayYeuCau] [datetime] NOT NULL,
	[LoaiGplx] [int] NOT NULL,
	[LyDoXoa] [nvarchar](500) NULL,
	[TrangThaiXuLy] [int] NOT NULL,
	[NgayDuyet] [datetime] NULL,
	[YKienPheDuyet] [nvarchar](500) NULL,
	[LastUpdated] [datetime] NULL,
	CONSTRAINT [PK_GPLX_DeleteRequirement] PRIMARY KEY ([IDs])
)
GO

CREATE TABLE [dbo].[DVCC3_Hoso] (
	[MaDK] [varchar](25) NOT NULL,
	[MaDK_Core] [varchar](25) NULL,
	[GioiTinh] [varchar](2) NULL,
	[HoVaTen] [nvarchar](70) NULL,
	[HoVaTenIn] [nvarchar](50) NULL,
	[HoDemNLX] [nvarchar](30) NULL,
	[TenNLX] [nvarchar](20) NULL,
	[MaQuocTich] [varchar](3) NULL,
	[SoCMT] [varchar](20) NULL,
	[NgayCapCMT] [datetime] NULL,
	[NoiCapCMT] [nvarchar](50) NULL,
	[NgaySinh] [varchar](8) NULL,
	[NoiTT] [nvarchar](50) NULL,
	[NoiTT_MaDVHC] [varchar](5) NULL,
	[NoiTT_MaDVQL] [varchar](5) NULL,
	[NoiCT] [nvarchar](50) NULL,
	[NoiCT_MaDVHC] [varchar](5) NULL,
	[NoiCT_MaDVQL] [varchar](5) NULL,
	[MaLoaiHs] [varchar](10) NULL,
	[SoGPLXDaCo] [varchar](150) NULL,
	[HangGPLXDaCo] [varchar](150) NULL,
	[NgayCapGPLXDaCo] [varchar](150) NULL,
	[NgayHHGPLXDaCo] [varchar](150) NULL,
	[NgayTTGPLXDaCo] [varchar](150) NULL,
	[NoiCapGPLXDaCo] [nvarchar](500) NULL,
	[QUOCTE_NOI_SINH] [nvarchar](50) NULL,
	[SO_SERI] [varchar](20) NULL,
	[BUUCHINH_TEN] [nvarchar](100) NULL,
	[BUUCHINH_DIENTHOAI] [varchar](20) NULL,
	[BUUCHINH_DIACHI] [nvarchar](100) NULL,
	[BUUCHINH_DIACHI_CODE] [varchar](20) NULL,
	[QUOC_TE] [varchar](2) NULL,
	CONSTRAINT [PK_DVCC3_Hoso] PRIMARY KEY ([MaDK])
)
GO

-- The licences an online dossier says the person holds (several per dossier).
CREATE TABLE [dbo].[DVCC3_GPLX] (
	[MaDK] [varchar](25) NOT NULL,
	[SoGPLXDaCo] [varchar](20) NULL,
	[HangGPLXDaCo] [varchar](10) NULL,
	[NoiCapGPLXDaCo] [nvarchar](100) NULL,
	[NgayCapGPLXDaCo] [varchar](8) NULL,
	[NgayTTGPLXDaCo] [varchar](8) NULL,
	[NgayHHGPLXDaCo] [varchar](8) NULL
)
GO

-- The names of the test contents of a dossier (NoiDungSH of NguoiLX_HoSo in DM_NoiDungSH), for the training
-- report 2 list (DoiSanhBc1Bc2BO); NULL when the dossier has none.
CREATE FUNCTION [dbo].[usf_BaBT_GetTenNoidungSathach] (
	@MaDK [varchar](30)
)
RETURNS [nvarchar](100)
AS
BEGIN
	DECLARE @Ten [nvarchar](100);
	SELECT @Ten = n.[TenNoiDungSH]
	FROM [dbo].[NguoiLX_HoSo] h
		INNER JOIN [dbo].[DM_NoiDungSH] n ON n.[MaNoiDungSH] = h.[NoiDungSH]
	WHERE h.[MaDK] = @MaDK;
	RETURN @Ten;
END
GO

-- What a licence card prints, worked out from the class the dossier is issued for (@p_HangGplx, passed on
-- @p_NgayTT, issued on @p_NgayCap) and the licences the person held before (@p_SoGPLXDaCo, @p_HangGPLXDaCo,
-- @p_NgayTTGPLXDaCo, @p_NgayHHGPLXDaCo as the dossier keeps them: one segment per licence, separated by '|' or
-- ';', a segment's classes by ','; a segment without a licence number does not count when numbers are given).
-- Dates in are yyyyMMdd, yyyy-MM-dd or dd/MM/yyyy (a birth year alone is 1 January); dates out are yyyyMMdd.
-- The card carries the new class and the earlier classes of the same kind (motorcycle A..., car B...F...) that
-- the new class does not include (A2 includes A1; B2: B1; C: B1, B2; D: B1, B2, C; E: B1, B2, C, D; FB2: B1, B2;
-- FC: B1, B2, C, FB2; FD: B1, B2, C, D, FB2; FE: B1, B2, C, D, E, FB2, FD): an upgrade to C after B2 prints C.
-- With no new class (a card exchanged or issued again) it carries the earlier classes.
-- @p_LoaiDulieu picks the value: 'HangGplx' the classes in the law's order joined by ', ' (001 HosoGplxBO.
-- GetHangInTrenGplx); 'NgayTT' the day the new class was passed; 'NgayTT_<class>' the day that class was passed
-- (the back of the card); 'NgayHH' the card's expiry, the earliest of its classes' ('' when none expires):
-- A1, A2, A3 none; B1 until 55 for a woman (@p_GioiTinh 'F'), 60 for a man, 10 years from issue when older than
-- 45 / 50 then; A4, B2, FB2 10 years; C, D, E, FC, FD, FE 5 years; an earlier class keeps its own expiry.
CREATE FUNCTION [dbo].[udf_BaBT_GplxInfoForPrint] (
	@p_MaDK [varchar](30),
	@p_GioiTinh [varchar](1),
	@p_Ngaysinh [varchar](10),
	@p_MaHTCap [varchar](10),
	@p_SoGPLXDaCo [varchar](150),
	@p_HangGPLXDaCo [varchar](150),
	@p_NgayTTGPLXDaCo [varchar](150),
	@p_NgayCapGPLXDaCo [varchar](150),
	@p_NgayHHGPLXDaCo [varchar](150),
	@p_HangGplx [varchar](3),
	@p_NgayTT [varchar](10),
	@p_NgayCap [varchar](10),
	@p_LoaiDulieu [varchar](30)
)
RETURNS [nvarchar](150)
AS
BEGIN
	DECLARE @Moi [varchar](3), @Hang [varchar](200), @So [varchar](200), @TT [varchar](200), @HH [varchar](200), @CoSo [bit];
	DECLARE @Held [varchar](200), @DsTT [varchar](600), @DsHH [varchar](600), @Ds [varchar](100), @Gom [varchar](60);
	DECLARE @SegHang [varchar](150), @SegSo [varchar](150), @SegTT [varchar](20), @SegHH [varchar](20), @K [varchar](3), @H [varchar](3);
	DECLARE @p [int], @q [int], @BiGom [bit], @Kq [nvarchar](150), @v [varchar](20), @Min [varchar](8);
	DECLARE @sCap [varchar](10), @sSinh [varchar](10), @NgayCap [datetime], @NgaySinh [datetime], @Tuoi [int], @HHMoi [varchar](8);

	SET @Moi = UPPER(LTRIM(RTRIM(ISNULL(@p_HangGplx, ''))));
	SET @Hang = REPLACE(REPLACE(ISNULL(@p_HangGPLXDaCo, ''), ';', '|'), ' ', '') + '|';
	SET @So = REPLACE(REPLACE(ISNULL(@p_SoGPLXDaCo, ''), ';', '|'), ' ', '') + '|';
	SET @TT = REPLACE(REPLACE(ISNULL(@p_NgayTTGPLXDaCo, ''), ';', '|'), ' ', '') + '|';
	SET @HH = REPLACE(REPLACE(ISNULL(@p_NgayHHGPLXDaCo, ''), ';', '|'), ' ', '') + '|';
	SET @CoSo = CASE WHEN REPLACE(@So, '|', '') = '' THEN 0 ELSE 1 END;
	SET @Held = ',';
	SET @DsTT = '|';
	SET @DsHH = '|';

	-- the new class first, so that its dates are the ones found for it
	IF @Moi <> ''
	BEGIN
		SET @sCap = ISNULL(@p_NgayCap, '');
		SET @sCap = CASE WHEN @sCap LIKE '__/__/____' THEN SUBSTRING(@sCap, 7, 4) + SUBSTRING(@sCap, 4, 2) + LEFT(@sCap, 2) ELSE REPLACE(@sCap, '-', '') END;
		SET @NgayCap = CASE WHEN LEN(@sCap) = 8 AND ISDATE(@sCap) = 1 THEN CONVERT([datetime], @sCap, 112) ELSE GETDATE() END;
		SET @sSinh = ISNULL(@p_Ngaysinh, '');
		SET @sSinh = CASE WHEN @sSinh LIKE '__/__/____' THEN SUBSTRING(@sSinh, 7, 4) + SUBSTRING(@sSinh, 4, 2) + LEFT(@sSinh, 2) ELSE REPLACE(@sSinh, '-', '') END;
		IF LEN(@sSinh) = 4 SET @sSinh = @sSinh + '0101';
		IF LEFT(@Moi, 2) = 'B1' AND LEN(@sSinh) = 8 AND ISDATE(@sSinh) = 1
		BEGIN
			SET @NgaySinh = CONVERT([datetime], @sSinh, 112);
			SET @Tuoi = DATEDIFF(year, @NgaySinh, @NgayCap) - CASE WHEN DATEADD(year, DATEDIFF(year, @NgaySinh, @NgayCap), @NgaySinh) > @NgayCap THEN 1 ELSE 0 END;
			IF @Tuoi > CASE WHEN UPPER(@p_GioiTinh) = 'F' THEN 45 ELSE 50 END
				SET @HHMoi = CONVERT([varchar](8), DATEADD(year, 10, @NgayCap), 112);
			ELSE
				SET @HHMoi = CONVERT([varchar](8), DATEADD(year, CASE WHEN UPPER(@p_GioiTinh) = 'F' THEN 55 ELSE 60 END, @NgaySinh), 112);
		END
		ELSE
			SET @HHMoi = CASE WHEN @Moi IN ('A1', 'A2', 'A3') THEN ''
				WHEN @Moi IN ('C', 'D', 'E', 'FC', 'FD', 'FE') THEN CONVERT([varchar](8), DATEADD(year, 5, @NgayCap), 112)
				ELSE CONVERT([varchar](8), DATEADD(year, 10, @NgayCap), 112) END;
		SET @v = ISNULL(@p_NgayTT, '');
		SET @v = CASE WHEN @v LIKE '__/__/____' THEN SUBSTRING(@v, 7, 4) + SUBSTRING(@v, 4, 2) + LEFT(@v, 2) ELSE REPLACE(@v, '-', '') END;
		SET @Held = @Held + @Moi + ',';
		SET @DsTT = @DsTT + @Moi + ':' + @v + '|';
		SET @DsHH = @DsHH + @Moi + ':' + @HHMoi + '|';
	END

	-- the earlier licences, segment by segment
	WHILE LEN(@Hang) > 0
	BEGIN
		SET @p = CHARINDEX('|', @Hang);
		SET @SegHang = LEFT(@Hang, @p - 1);
		SET @Hang = SUBSTRING(@Hang, @p + 1, 200);
		SET @p = CHARINDEX('|', @So);
		SET @SegSo = CASE WHEN @p > 0 THEN LEFT(@So, @p - 1) ELSE '' END;
		SET @So = CASE WHEN @p > 0 THEN SUBSTRING(@So, @p + 1, 200) ELSE '' END;
		SET @p = CHARINDEX('|', @TT);
		SET @SegTT = CASE WHEN @p > 0 THEN LEFT(@TT, @p - 1) ELSE '' END;
		SET @TT = CASE WHEN @p > 0 THEN SUBSTRING(@TT, @p + 1, 200) ELSE '' END;
		SET @SegTT = CASE WHEN @SegTT LIKE '__/__/____' THEN SUBSTRING(@SegTT, 7, 4) + SUBSTRING(@SegTT, 4, 2) + LEFT(@SegTT, 2) ELSE REPLACE(@SegTT, '-', '') END;
		SET @p = CHARINDEX('|', @HH);
		SET @SegHH = CASE WHEN @p > 0 THEN LEFT(@HH, @p - 1) ELSE '' END;
		SET @HH = CASE WHEN @p > 0 THEN SUBSTRING(@HH, @p + 1, 200) ELSE '' END;
		SET @SegHH = CASE WHEN @SegHH LIKE '__/__/____' THEN SUBSTRING(@SegHH, 7, 4) + SUBSTRING(@SegHH, 4, 2) + LEFT(@SegHH, 2) ELSE REPLACE(@SegHH, '-', '') END;
		IF @CoSo = 0 OR @SegSo <> ''
		BEGIN
			SET @SegHang = UPPER(@SegHang) + ',';
			WHILE LEN(@SegHang) > 0
			BEGIN
				SET @p = CHARINDEX(',', @SegHang);
				SET @K = LEFT(@SegHang, @p - 1);
				SET @SegHang = SUBSTRING(@SegHang, @p + 1, 150);
				IF @K <> '' AND CHARINDEX(',' + @K + ',', @Held) = 0
					AND (@Moi = '' OR (LEFT(@K, 1) = 'A' AND LEFT(@Moi, 1) = 'A') OR (LEFT(@K, 1) <> 'A' AND LEFT(@Moi, 1) <> 'A'))
				BEGIN
					SET @Held = @Held + @K + ',';
					SET @DsTT = @DsTT + @K + ':' + @SegTT + '|';
					SET @DsHH = @DsHH + @K + ':' + @SegHH + '|';
				END
			END
		END
	END

	IF @p_LoaiDulieu = 'NgayTT' SET @p_LoaiDulieu = 'NgayTT_' + @Moi;
	IF @p_LoaiDulieu LIKE 'NgayTT[_]%'
	BEGIN
		SET @K = SUBSTRING(@p_LoaiDulieu, 8, 3);
		SET @p = CHARINDEX('|' + @K + ':', @DsTT);
		IF @p = 0 RETURN NULL;
		SET @q = @p + LEN(@K) + 2;
		RETURN SUBSTRING(@DsTT, @q, CHARINDEX('|', @DsTT, @q) - @q);
	END

	-- the classes the card carries, in the law's order: those no other held class includes
	SET @Ds = 'A1,A2,A3,A4,B1,B11,B12,B13,B14,B15,B2,C,D,E,F,FB2,FC,FD,FE,';
	SET @Kq = '';
	SET @Min = '';
	WHILE LEN(@Ds) > 0
	BEGIN
		SET @p = CHARINDEX(',', @Ds);
		SET @K = LEFT(@Ds, @p - 1);
		SET @Ds = SUBSTRING(@Ds, @p + 1, 100);
		IF CHARINDEX(',' + @K + ',', @Held) > 0
		BEGIN
			SET @BiGom = 0;
			SET @Gom = SUBSTRING(@Held, 2, 200);
			WHILE LEN(@Gom) > 0
			BEGIN
				SET @q = CHARINDEX(',', @Gom);
				SET @H = LEFT(@Gom, @q - 1);
				SET @Gom = SUBSTRING(@Gom, @q + 1, 200);
				IF CHARINDEX(',' + @K + ',', CASE @H WHEN 'A2' THEN ',A1,' WHEN 'B2' THEN ',B1,B11,B12,B13,B14,B15,'
					WHEN 'C' THEN ',B1,B11,B12,B13,B14,B15,B2,' WHEN 'D' THEN ',B1,B11,B12,B13,B14,B15,B2,C,'
					WHEN 'E' THEN ',B1,B11,B12,B13,B14,B15,B2,C,D,' WHEN 'FB2' THEN ',B1,B11,B12,B13,B14,B15,B2,'
					WHEN 'FC' THEN ',B1,B11,B12,B13,B14,B15,B2,C,FB2,' WHEN 'FD' THEN ',B1,B11,B12,B13,B14,B15,B2,C,D,FB2,'
					WHEN 'FE' THEN ',B1,B11,B12,B13,B14,B15,B2,C,D,E,FB2,FD,' ELSE ',' END) > 0
					SET @BiGom = 1;
			END
			IF @BiGom = 0
			BEGIN
				SET @Kq = @Kq + CASE WHEN @Kq = '' THEN '' ELSE ', ' END + @K;
				SET @p = CHARINDEX('|' + @K + ':', @DsHH) + LEN(@K) + 2;
				SET @v = SUBSTRING(@DsHH, @p, CHARINDEX('|', @DsHH, @p) - @p);
				IF @v <> '' AND (@Min = '' OR @v < @Min) SET @Min = @v;
			END
		END
	END
	IF @p_LoaiDulieu = 'NgayHH' RETURN @Min;
	IF @p_LoaiDulieu = 'HangGplx' RETURN @Kq;
	RETURN NULL;
END
GO
