-- GPLX_TTSH: test sessions and their candidates as the testing centre's jobs read them (019 KySHDALBase,
-- ThiSinhDAL, ThiSinh_KQSHDAL, BaoCaoDAL). The candidate list itself is written row by row by
-- KySHDAL.InsertDSTSSH; the send queue the results export writes is 017's (Database/Common).

CREATE PROCEDURE [dbo].[usp_KySH_Select]
	@MaKySH [varchar](10)
AS
BEGIN
	SET NOCOUNT ON;
	SELECT [MaKySH], [MaTTSH], [NgaySH], [GioSH], [SoQD], [NgayQD], [NguoiQD], [ChuTich_HDSH], [PhoChuTich_HDSH], [UV_GD_TTSH], [UV_ToTruong], [UV_ThuKy],
	       [TongSoDK], [SoDuSH], [SoDat], [SoKhongDat], [SoVang], [SoVangThiHinh], [SoVangThiDuong], [SoDuSHLanDau], [SoDatSHLanDau], [TyLeDat], [SoViPham], [SHHaiLan],
	       [NX_ThucHien_QuyChe], [NX_TrinhDo_CBSH], [NX_CoSo_VCKT], [NX_DamBao_AnToan], [NX_VanDe_Khac], [NhanXet],
	       [LePhi_LyThuyet], [LePhi_ThiHinh], [LePhi_ThiDuong], [LePhi_CapGPLX], [GhiChu], [TrangThai], [NguoiTao], [NguoiSua], [NgayTao], [NgaySua]
	FROM [dbo].[KySH]
	WHERE [MaKySH] = @MaKySH
END
GO

-- Session codes, newest session first (import screen's session box).
CREATE PROCEDURE [dbo].[usp_UpdateIMG_GetListMaKySH]
AS
BEGIN
	SET NOCOUNT ON;
	SELECT [MaKySH] FROM [dbo].[KySH] ORDER BY [NgaySH] DESC, [MaKySH]
END
GO

-- One page of candidates. Empty or NULL filters do not narrow; the name matches anywhere in the full name.
CREATE PROCEDURE [dbo].[usp_ThiSinh_Search]
	@PageSize [int],
	@PageNumber [int],
	@MaKySH [varchar](10),
	@NgaySHTu [datetime],
	@NgaySHDen [datetime],
	@HangGPLX [varchar](3),
	@SoBaoDanh [varchar](3),
	@HoTen [nvarchar](51),
	@SoCMT [varchar](20),
	@MaTTSH [varchar](6)
AS
BEGIN
	SET NOCOUNT ON;
	SELECT x.[RowNumber], x.[MaKySH], x.[NgaySH], x.[SoBaoDanh], x.[HoTen], x.[NgaySinh], x.[SoCMT], x.[NoiCT], x.[HangGPLX_HienCo], x.[NoiDungSH], x.[HangGPLX], x.[KetQuaSH], x.[TotalRows]
	FROM (
		SELECT CAST(ROW_NUMBER() OVER (ORDER BY k.[NgaySH] DESC, t.[MaKySH], t.[SoBaoDanh]) AS bigint) AS [RowNumber],
		       t.[MaKySH], k.[NgaySH], t.[SoBaoDanh],
		       ISNULL(t.[HoVaTen], t.[HoVaTenDem] + ' ' + t.[TenTS]) AS [HoTen],
		       SUBSTRING(t.[NgaySinh], 7, 2) + '/' + SUBSTRING(t.[NgaySinh], 5, 2) + '/' + LEFT(t.[NgaySinh], 4) AS [NgaySinh],
		       t.[SoCMT],
		       t.[NoiCT] + ISNULL(', ' + d.[TenDayDu], '') AS [NoiCT],
		       t.[HangGPLX_HienCo], n.[TenNoiDungSH] AS [NoiDungSH], t.[HangGPLX], t.[KetQuaSH],
		       CAST(COUNT(*) OVER () AS bigint) AS [TotalRows]
		FROM [dbo].[ThiSinh] t
		INNER JOIN [dbo].[KySH] k ON k.[MaKySH] = t.[MaKySH]
		LEFT JOIN [dbo].[DM_DVHC] d ON d.[MaDvhc] = t.[NoiCT_MaDVHC] AND d.[MaDVQL] = t.[NoiCT_MaDVQL]
		LEFT JOIN [dbo].[DM_NoiDungSH] n ON n.[MaNoiDungSH] = t.[NoiDungSH]
		WHERE (ISNULL(@MaKySH, '') = '' OR t.[MaKySH] = @MaKySH)
		  AND (@NgaySHTu IS NULL OR k.[NgaySH] >= @NgaySHTu)
		  AND (@NgaySHDen IS NULL OR k.[NgaySH] < DATEADD(day, 1, @NgaySHDen))
		  AND (ISNULL(@HangGPLX, '') = '' OR t.[HangGPLX] = @HangGPLX)
		  AND (ISNULL(@SoBaoDanh, '') = '' OR t.[SoBaoDanh] = @SoBaoDanh)
		  AND (ISNULL(@HoTen, '') = '' OR ISNULL(t.[HoVaTen], t.[HoVaTenDem] + ' ' + t.[TenTS]) LIKE '%' + @HoTen + '%')
		  AND (ISNULL(@SoCMT, '') = '' OR t.[SoCMT] = @SoCMT)
		  AND (ISNULL(@MaTTSH, '') = '' OR t.[MaTTSH] = @MaTTSH)
	) x
	WHERE x.[RowNumber] > (@PageNumber - 1) * @PageSize AND x.[RowNumber] <= @PageNumber * @PageSize
	ORDER BY x.[RowNumber]
END
GO

-- Every matching candidate, unpaged, with names instead of codes (Excel / DBF export).
CREATE PROCEDURE [dbo].[usp_ThiSinh_SelectForExcel]
	@MaKySH [varchar](10),
	@NgaySHTu [datetime],
	@NgaySHDen [datetime],
	@HangGPLX [varchar](3),
	@SoBaoDanh [varchar](3),
	@HoTen [nvarchar](51),
	@SoCMT [varchar](20),
	@MaTTSH [varchar](6)
AS
BEGIN
	SET NOCOUNT ON;
	SELECT t.[MaKySH], t.[SoBaoDanh], t.[MaDK], t.[SoHoSo],
	       csdt.[TenDV] AS [TenCSDT], so.[TenDV] AS [TenJaltaVo], ttsh.[TenDV] AS [TenTTSH],
	       ISNULL(t.[HoVaTen], t.[HoVaTenDem] + ' ' + t.[TenTS]) AS [HoTenTS],
	       SUBSTRING(t.[NgaySinh], 7, 2) + '/' + SUBSTRING(t.[NgaySinh], 5, 2) + '/' + LEFT(t.[NgaySinh], 4) AS [NgaySinh],
	       CASE t.[GioiTinh] WHEN 'M' THEN N'Nam' WHEN 'F' THEN N'Nữ' ELSE '' END AS [GioiTinh],
	       ISNULL(qt.[TenVN], t.[QuocTich]) AS [QuocTich], t.[SoCMT],
	       t.[NoiCT] + ISNULL(', ' + d.[TenDayDu], '') AS [NoiCT],
	       t.[HangGPLX], t.[HangGPLX_HienCo], t.[SoGPLX_HienCo], t.[CoQuanQLGPLX_HienCo], t.[NgayHH_HienCo], t.[NgayTT_HienCo],
	       t.[SoNamLX], t.[SoKmLX], t.[SoCCN], t.[SoGiayCNTN], t.[LyDoSH], n.[TenNoiDungSH] AS [NoiDungSH], t.[GhiChu], t.[MaKhoaHoc]
	FROM [dbo].[ThiSinh] t
	INNER JOIN [dbo].[KySH] k ON k.[MaKySH] = t.[MaKySH]
	LEFT JOIN [dbo].[DM_DonViGTVT] csdt ON csdt.[MaDV] = t.[MaCSDT]
	LEFT JOIN [dbo].[DM_DonViGTVT] so ON so.[MaDV] = t.[MaJaltaVo]
	LEFT JOIN [dbo].[DM_DonViGTVT] ttsh ON ttsh.[MaDV] = t.[MaTTSH]
	LEFT JOIN [dbo].[DM_QuocTich] qt ON qt.[Ma] = t.[QuocTich]
	LEFT JOIN [dbo].[DM_DVHC] d ON d.[MaDvhc] = t.[NoiCT_MaDVHC] AND d.[MaDVQL] = t.[NoiCT_MaDVQL]
	LEFT JOIN [dbo].[DM_NoiDungSH] n ON n.[MaNoiDungSH] = t.[NoiDungSH]
	WHERE (ISNULL(@MaKySH, '') = '' OR t.[MaKySH] = @MaKySH)
	  AND (@NgaySHTu IS NULL OR k.[NgaySH] >= @NgaySHTu)
	  AND (@NgaySHDen IS NULL OR k.[NgaySH] < DATEADD(day, 1, @NgaySHDen))
	  AND (ISNULL(@HangGPLX, '') = '' OR t.[HangGPLX] = @HangGPLX)
	  AND (ISNULL(@SoBaoDanh, '') = '' OR t.[SoBaoDanh] = @SoBaoDanh)
	  AND (ISNULL(@HoTen, '') = '' OR ISNULL(t.[HoVaTen], t.[HoVaTenDem] + ' ' + t.[TenTS]) LIKE '%' + @HoTen + '%')
	  AND (ISNULL(@SoCMT, '') = '' OR t.[SoCMT] = @SoCMT)
	  AND (ISNULL(@MaTTSH, '') = '' OR t.[MaTTSH] = @MaTTSH)
	ORDER BY t.[MaKySH], t.[SoBaoDanh]
END
GO

CREATE PROCEDURE [dbo].[usp_ThiSinh_SelectByKySH]
	@MaKySH [nvarchar](10)
AS
BEGIN
	SET NOCOUNT ON;
	SELECT [MaKySH], [SoBaoDanh], [MaDK], [SoHoSo], [MaCSDT], [MaJaltaVo], [MaTTSH], [HoVaTenDem], [TenTS], [NgaySinh], [GioiTinh], [QuocTich], [SoCMT],
	       [NoiCT], [NoiCT_MaDVHC], [NoiCT_MaDVQL], [GiayCNSK], [HangGPLX], [HangGPLX_HienCo], [SoGPLX_HienCo], [CoQuanQLGPLX_HienCo], [NgayHH_HienCo],
	       [SoNamLX], [SoKmLX], [SoCCN], [SoGiayCNTN], [LyDoSH], [NoiDungSH], [GhiChu], [KetQuaSH], [KetQuaSHLT], [NhanXet_LyThuyet], [KetQuaSHTH], [NhanXet_Hinh],
	       [KetQuaSHD], [NhanXet_Duong], [NguoiTao], [NguoiSua], [NgayTao], [NgaySua], [MaKhoaHoc]
	FROM [dbo].[ThiSinh]
	WHERE [MaKySH] = @MaKySH
	ORDER BY [SoBaoDanh]
END
GO

-- The per-test results (L, H, D) of one candidate.
CREATE PROCEDURE [dbo].[usp_ThiSinh_KQSH_SelectByMaKySH]
	@MaKySH [nvarchar](10),
	@SoBD [nvarchar](3)
AS
BEGIN
	SET NOCOUNT ON;
	SELECT [MaKySH], [SoBaoDanh], [LoaiSH], [NgaySH], [DiemSH], [DiemToiDa], [SatHachVien], [NhanXetSHV], [GhiChu], [NguoiTao], [NguoiSua], [NgayTao], [NgaySua]
	FROM [dbo].[ThiSinh_KQSH]
	WHERE [MaKySH] = @MaKySH AND [SoBaoDanh] = @SoBD
	ORDER BY [NgaySH], [LoaiSH]
END
GO

-- One page of sessions of a centre between two dates (results export screen).
CREATE PROCEDURE [dbo].[usp_RPT_TimKiemKySH2]
	@PageSize [int],
	@PageNumber [int],
	@MaKySH [nvarchar](10),
	@MaTTSH [nvarchar](6),
	@TuNgay [datetime],
	@DenNgay [datetime]
AS
BEGIN
	SET NOCOUNT ON;
	SELECT x.[MaKySH], x.[NgaySH], x.[TenDonViSH], x.[TotalRows]
	FROM (
		SELECT ROW_NUMBER() OVER (ORDER BY k.[NgaySH] DESC, k.[MaKySH]) AS [RowNumber],
		       k.[MaKySH], k.[NgaySH], dv.[TenDV] AS [TenDonViSH],
		       CAST(COUNT(*) OVER () AS bigint) AS [TotalRows]
		FROM [dbo].[KySH] k
		LEFT JOIN [dbo].[DM_DonViGTVT] dv ON dv.[MaDV] = k.[MaTTSH]
		WHERE (ISNULL(@MaKySH, '') = '' OR k.[MaKySH] LIKE '%' + @MaKySH + '%')
		  AND (ISNULL(@MaTTSH, '') = '' OR k.[MaTTSH] = @MaTTSH)
		  AND (@TuNgay IS NULL OR k.[NgaySH] >= @TuNgay)
		  AND (@DenNgay IS NULL OR k.[NgaySH] < DATEADD(day, 1, @DenNgay))
	) x
	WHERE x.[RowNumber] > (@PageNumber - 1) * @PageSize AND x.[RowNumber] <= @PageNumber * @PageSize
	ORDER BY x.[RowNumber]
END
GO
