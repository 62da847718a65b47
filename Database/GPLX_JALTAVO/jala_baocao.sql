-- PM5 of 018 (NORLELIO.GPLX.JALTAVO): the training centres' reports as the Sở receives them.
-- Báo cáo 1 (BaoCaoI, one per course), báo cáo 2 (BaoCaoII, the candidates a centre puts up for the
-- exam: its dossiers carry MaBC2, KetQuaBC2 1 = hợp lệ / 0 = không hợp lệ with MaLyDoTCBC2),
-- the invalid lines of a report 2 (BCII_Invalid), and the dossier-check minutes (biên bản kiểm tra
-- hồ sơ: BBKTHSo with its valid courses BBKTHSo_HopLe and refusals BBKTHSo_KHopLe).
-- Called through 014's BaoCaoIDAL(Base), BaoCaoIIDAL(.Base), BBKTHSo*DALBase, BCII_InvalidDAL(Base)
-- and NguoiLX_HoSoDAL (010 BaoCaoIBO, NguoiLX_HoSoBO; 018's QLDaoTao forms).

-- ============================== Báo cáo 1 ==============================

CREATE PROCEDURE [dbo].[usp_BaoCaoI_Insert]
	@MaBCI [varchar](18),
	@MaCSDT [varchar](6),
	@MaKH [varchar](13),
	@SoBaoCao [nvarchar](20),
	@NgayBaoCao [datetime],
	@SoGP [nvarchar](20),
	@NgayCapGP [datetime],
	@LuuLuongGP [int],
	@SoHocSinh [int],
	@NgayKG [datetime],
	@NgayBG [datetime],
	@NgayTiepNhan [datetime],
	@NguoiTiepNhan [nvarchar](50),
	@ThoiGianTiepNhan [bit],
	@ThoiGianDaoTao [bit],
	@LuuLuong [bit],
	@BoTriHocVienXeTap [bit],
	@GhiChu [nvarchar](255),
	@TrangThai [int],
	@NguoiTao [nvarchar](30),
	@NguoiSua [nvarchar](30),
	@NgayTao [datetime],
	@NgaySua [datetime],
	@SoHSCanhBao [int]
AS
BEGIN
	INSERT INTO [dbo].[BaoCaoI] ([MaBCI], [MaCSDT], [MaKH], [SoBaoCao], [NgayBaoCao], [SoGP], [NgayCapGP], [LuuLuongGP], [SoHocSinh], [NgayKG], [NgayBG],
		[NgayTiepNhan], [NguoiTiepNhan], [ThoiGianTiepNhan], [ThoiGianDaoTao], [LuuLuong], [BoTriHocVienXeTap], [GhiChu], [TrangThai], [NguoiTao], [NguoiSua],
		[NgayTao], [NgaySua], [SoHSCanhBao])
	VALUES (@MaBCI, @MaCSDT, @MaKH, @SoBaoCao, @NgayBaoCao, @SoGP, @NgayCapGP, @LuuLuongGP, @SoHocSinh, @NgayKG, @NgayBG,
		@NgayTiepNhan, @NguoiTiepNhan, @ThoiGianTiepNhan, @ThoiGianDaoTao, @LuuLuong, @BoTriHocVienXeTap, @GhiChu, ISNULL(@TrangThai, 0), @NguoiTao, @NguoiSua,
		ISNULL(@NgayTao, GETDATE()), ISNULL(@NgaySua, GETDATE()), @SoHSCanhBao);
END
GO

CREATE PROCEDURE [dbo].[usp_BaoCaoI_Update]
	@MaBCI [varchar](18),
	@MaCSDT [varchar](6),
	@MaKH [varchar](13),
	@SoBaoCao [nvarchar](20),
	@NgayBaoCao [datetime],
	@SoGP [nvarchar](20),
	@NgayCapGP [datetime],
	@LuuLuongGP [int],
	@SoHocSinh [int],
	@NgayKG [datetime],
	@NgayBG [datetime],
	@NgayTiepNhan [datetime],
	@NguoiTiepNhan [nvarchar](50),
	@ThoiGianTiepNhan [bit],
	@ThoiGianDaoTao [bit],
	@LuuLuong [bit],
	@BoTriHocVienXeTap [bit],
	@GhiChu [nvarchar](255),
	@TrangThai [int],
	@NguoiTao [nvarchar](30),
	@NguoiSua [nvarchar](30),
	@NgayTao [datetime],
	@NgaySua [datetime],
	@SoHSCanhBao [int]
AS
BEGIN
	UPDATE [dbo].[BaoCaoI]
	SET [MaKH] = @MaKH, [SoBaoCao] = @SoBaoCao, [NgayBaoCao] = @NgayBaoCao, [SoGP] = @SoGP, [NgayCapGP] = @NgayCapGP, [LuuLuongGP] = @LuuLuongGP,
		[SoHocSinh] = @SoHocSinh, [NgayKG] = @NgayKG, [NgayBG] = @NgayBG, [NgayTiepNhan] = @NgayTiepNhan, [NguoiTiepNhan] = @NguoiTiepNhan,
		[ThoiGianTiepNhan] = @ThoiGianTiepNhan, [ThoiGianDaoTao] = @ThoiGianDaoTao, [LuuLuong] = @LuuLuong, [BoTriHocVienXeTap] = @BoTriHocVienXeTap,
		[GhiChu] = @GhiChu, [TrangThai] = ISNULL(@TrangThai, [TrangThai]), [NguoiSua] = @NguoiSua, [NgaySua] = ISNULL(@NgaySua, GETDATE()), [SoHSCanhBao] = @SoHSCanhBao
	WHERE [MaBCI] = @MaBCI AND [MaCSDT] = @MaCSDT;
END
GO

CREATE PROCEDURE [dbo].[usp_BaoCaoI_Delete]
	@MaBCI [varchar](18),
	@MaCSDT [varchar](6)
AS
BEGIN
	DELETE FROM [dbo].[BaoCaoI] WHERE [MaBCI] = @MaBCI AND [MaCSDT] = @MaCSDT;
END
GO

CREATE PROCEDURE [dbo].[usp_BaoCaoI_Select]
	@MaBCI [varchar](18),
	@MaCSDT [varchar](6)
AS
BEGIN
	SET NOCOUNT ON;
	SELECT [MaBCI], [MaCSDT], [MaKH], [SoBaoCao], [NgayBaoCao], [SoGP], [NgayCapGP], [LuuLuongGP], [SoHocSinh], [NgayKG], [NgayBG], [NgayTiepNhan],
		[NguoiTiepNhan], [ThoiGianTiepNhan], [ThoiGianDaoTao], [LuuLuong], [BoTriHocVienXeTap], [GhiChu], [TrangThai], [NguoiTao], [NguoiSua],
		ISNULL([NgayTao], GETDATE()) AS [NgayTao], ISNULL([NgaySua], GETDATE()) AS [NgaySua], [SoHSCanhBao]
	FROM [dbo].[BaoCaoI]
	WHERE [MaBCI] = @MaBCI AND [MaCSDT] = @MaCSDT;
END
GO

CREATE PROCEDURE [dbo].[usp_BaoCaoI_SelectAll]
AS
BEGIN
	SET NOCOUNT ON;
	SELECT [MaBCI], [MaCSDT], [MaKH], [SoBaoCao], [NgayBaoCao], [SoGP], [NgayCapGP], [LuuLuongGP], [SoHocSinh], [NgayKG], [NgayBG], [NgayTiepNhan],
		[NguoiTiepNhan], [ThoiGianTiepNhan], [ThoiGianDaoTao], [LuuLuong], [BoTriHocVienXeTap], [GhiChu], [TrangThai], [NguoiTao], [NguoiSua],
		ISNULL([NgayTao], GETDATE()) AS [NgayTao], ISNULL([NgaySua], GETDATE()) AS [NgaySua], [SoHSCanhBao]
	FROM [dbo].[BaoCaoI]
	ORDER BY [MaCSDT], [MaBCI];
END
GO

-- Báo cáo 1 of a course.
CREATE PROCEDURE [dbo].[usp_BaoCaoI_Select_By_MaKH]
	@MaKH [varchar](13)
AS
BEGIN
	SET NOCOUNT ON;
	SELECT [MaBCI], [MaKH], [ThoiGianDaoTao], [LuuLuong], [BoTriHocVienXeTap], [ThoiGianTiepNhan], [TrangThai]
	FROM [dbo].[BaoCaoI]
	WHERE [MaKH] = @MaKH
	ORDER BY [MaBCI];
END
GO

-- A page of reports 1 (1-based @SelectedPage), filtered by centre, course, opening date and state;
-- each row carries its number (PageNumber) and the total (TotalNumber).
CREATE PROCEDURE [dbo].[usp_BaoCaoI_Search]
	@PageSize [int],
	@SelectedPage [int],
	@MaCSDT [varchar](6),
	@MaKH [varchar](13),
	@NgayKGTu [datetime],
	@NgayKGDen [datetime],
	@TrangThai [int]
AS
BEGIN
	SET NOCOUNT ON;
	SELECT * FROM (
		SELECT ROW_NUMBER() OVER (ORDER BY b.[NgayKG] DESC, b.[MaBCI]) AS [PageNumber], b.[MaBCI], b.[MaCSDT], b.[MaKH], b.[SoBaoCao], b.[NgayBaoCao], b.[SoGP],
			b.[NgayCapGP], b.[LuuLuongGP], b.[SoHocSinh], b.[NgayKG], b.[NgayBG], b.[NgayTiepNhan], b.[NguoiTiepNhan], b.[ThoiGianTiepNhan], b.[ThoiGianDaoTao],
			b.[LuuLuong], b.[BoTriHocVienXeTap], b.[GhiChu], b.[TrangThai], b.[NguoiTao], b.[NguoiSua], ISNULL(b.[NgayTao], GETDATE()) AS [NgayTao],
			ISNULL(b.[NgaySua], GETDATE()) AS [NgaySua], ISNULL(d.[TenDV], N'') AS [TenDV], CAST(COUNT(*) OVER () AS [bigint]) AS [TotalNumber]
		FROM [dbo].[BaoCaoI] b LEFT JOIN [dbo].[DM_DonViGTVT] d ON d.[MaDV] = b.[MaCSDT]
		WHERE (ISNULL(@MaCSDT, '') = '' OR b.[MaCSDT] = @MaCSDT)
			AND (ISNULL(@MaKH, '') = '' OR b.[MaKH] = @MaKH)
			AND (@NgayKGTu IS NULL OR b.[NgayKG] >= @NgayKGTu)
			AND (@NgayKGDen IS NULL OR b.[NgayKG] < DATEADD(day, 1, @NgayKGDen))
			AND (@TrangThai IS NULL OR @TrangThai < 0 OR b.[TrangThai] = @TrangThai)) t
	WHERE ISNULL(@PageSize, 0) <= 0 OR ([PageNumber] > (ISNULL(@SelectedPage, 1) - 1) * @PageSize AND [PageNumber] <= ISNULL(@SelectedPage, 1) * @PageSize)
	ORDER BY [PageNumber];
END
GO

-- ============================== Báo cáo 2 ==============================

CREATE PROCEDURE [dbo].[usp_BaoCaoII_Insert]
	@MaBCII [varchar](13),
	@MaBCI [varchar](18),
	@MaCSDT [varchar](6),
	@SoBaoCao [nvarchar](20),
	@NgayBaoCao [datetime],
	@TongSoThiSinh [int],
	@GhiChu [nvarchar](255),
	@TrangThai [int],
	@NguoiTao [nvarchar](30),
	@NguoiSua [nvarchar](30),
	@NgayTao [datetime],
	@NgaySua [datetime]
AS
BEGIN
	INSERT INTO [dbo].[BaoCaoII] ([MaBCII], [MaBCI], [MaCSDT], [SoBaoCao], [NgayBaoCao], [TongSoThiSinh], [GhiChu], [TrangThai], [NguoiTao], [NguoiSua], [NgayTao], [NgaySua])
	VALUES (@MaBCII, @MaBCI, @MaCSDT, @SoBaoCao, @NgayBaoCao, @TongSoThiSinh, @GhiChu, ISNULL(@TrangThai, 0), @NguoiTao, @NguoiSua, ISNULL(@NgayTao, GETDATE()), ISNULL(@NgaySua, GETDATE()));
END
GO

-- Gắn báo cáo 1 và trạng thái cho một báo cáo 2.
CREATE PROCEDURE [dbo].[usp_BaoCaoII_Update]
	@MaBCII [varchar](13),
	@MaBCI [varchar](18),
	@TrangThai [int]
AS
BEGIN
	UPDATE [dbo].[BaoCaoII] SET [MaBCI] = @MaBCI, [TrangThai] = ISNULL(@TrangThai, [TrangThai]), [NgaySua] = GETDATE() WHERE [MaBCII] = @MaBCII;
END
GO

CREATE PROCEDURE [dbo].[usp_BaoCaoII_Delete]
	@MaBCII [varchar](13),
	@MaCSDT [varchar](6)
AS
BEGIN
	DELETE FROM [dbo].[BaoCaoII] WHERE [MaBCII] = @MaBCII AND [MaCSDT] = @MaCSDT;
END
GO

CREATE PROCEDURE [dbo].[usp_BaoCaoII_Select]
	@MaBCII [varchar](13),
	@MaCSDT [varchar](6)
AS
BEGIN
	SET NOCOUNT ON;
	SELECT [MaBCII], [MaBCI], [MaCSDT], [SoBaoCao], [NgayBaoCao], [TongSoThiSinh], [GhiChu], [TrangThai], [NguoiTao], [NguoiSua],
		ISNULL([NgayTao], GETDATE()) AS [NgayTao], ISNULL([NgaySua], GETDATE()) AS [NgaySua]
	FROM [dbo].[BaoCaoII]
	WHERE [MaBCII] = @MaBCII AND (ISNULL(@MaCSDT, '') = '' OR [MaCSDT] = @MaCSDT);
END
GO

CREATE PROCEDURE [dbo].[usp_BaoCaoII_SelectAll]
AS
BEGIN
	SET NOCOUNT ON;
	SELECT [MaBCII], [MaBCI], [MaCSDT], [SoBaoCao], [NgayBaoCao], [TongSoThiSinh], [GhiChu], [TrangThai], [NguoiTao], [NguoiSua],
		ISNULL([NgayTao], GETDATE()) AS [NgayTao], ISNULL([NgaySua], GETDATE()) AS [NgaySua]
	FROM [dbo].[BaoCaoII]
	ORDER BY [MaCSDT], [MaBCII];
END
GO

-- A page of reports 2 (1-based @SelectedPage) by centre, report date and state; SoBanGhi is the total.
CREATE PROCEDURE [dbo].[usp_BaoCaoII_Search]
	@PageSize [int],
	@SelectedPage [int],
	@MaCSDT [varchar](6),
	@NgayBaoCaoTu [datetime],
	@NgayBaoCaoDen [datetime],
	@TrangThai [int]
AS
BEGIN
	SET NOCOUNT ON;
	SELECT * FROM (
		SELECT ROW_NUMBER() OVER (ORDER BY b.[NgayBaoCao] DESC, b.[MaBCII]) AS [ROW_NUMBER], CAST(COUNT(*) OVER () AS [int]) AS [SoBanGhi], b.[MaBCII], b.[MaBCI],
			b.[MaCSDT], b.[SoBaoCao], b.[NgayBaoCao], b.[TongSoThiSinh], b.[GhiChu], b.[TrangThai], b.[NguoiTao], b.[NguoiSua],
			ISNULL(b.[NgayTao], GETDATE()) AS [NgayTao], ISNULL(b.[NgaySua], GETDATE()) AS [NgaySua], ISNULL(d.[TenDV], N'') AS [TenDV]
		FROM [dbo].[BaoCaoII] b LEFT JOIN [dbo].[DM_DonViGTVT] d ON d.[MaDV] = b.[MaCSDT]
		WHERE (ISNULL(@MaCSDT, '') = '' OR b.[MaCSDT] = @MaCSDT)
			AND (@NgayBaoCaoTu IS NULL OR b.[NgayBaoCao] >= @NgayBaoCaoTu)
			AND (@NgayBaoCaoDen IS NULL OR b.[NgayBaoCao] < DATEADD(day, 1, @NgayBaoCaoDen))
			AND (@TrangThai IS NULL OR @TrangThai < 0 OR b.[TrangThai] = @TrangThai)) t
	WHERE ISNULL(@PageSize, 0) <= 0 OR ([ROW_NUMBER] > (ISNULL(@SelectedPage, 1) - 1) * @PageSize AND [ROW_NUMBER] <= ISNULL(@SelectedPage, 1) * @PageSize)
	ORDER BY [ROW_NUMBER];
END
GO

-- Reports 2 of a training centre.
CREATE PROCEDURE [dbo].[BC2SearchByMaCSDT]
	@MaCSDT [varchar](6)
AS
BEGIN
	SET NOCOUNT ON;
	SELECT [MaBCII] FROM [dbo].[BaoCaoII] WHERE [MaCSDT] = @MaCSDT ORDER BY [MaBCII];
END
GO

-- Candidates of a report 2 found valid (KetQuaBC2 = 1), with their state (DM_TrangThai).
CREATE PROCEDURE [dbo].[usp_Danhsachhocvienhople]
	@MaBC2 [varchar](13),
	@MaCSDT [varchar](6)
AS
BEGIN
	SET NOCOUNT ON;
	SELECT h.[MaDK], ISNULL(h.[SoHoSo], '') AS [SoHoSo], h.[MaKhoaHoc], n.[HoVaTen], ISNULL(n.[NgaySinh], '') AS [NgaySinh], ISNULL(n.[SoCMT], '') AS [SoCMT],
		ISNULL(n.[NoiTT], N'') AS [NoiTT], ISNULL(l.[TenLD], N'') AS [TenLD], ISNULL(t.[TenTT], N'') AS [TenTT], h.[HangDaoTao]
	FROM [dbo].[NguoiLX_HoSo] h
		INNER JOIN [dbo].[NguoiLX] n ON n.[MaDK] = h.[MaDK]
		LEFT JOIN [dbo].[DM_LyDoTCBC2] l ON l.[MaLD] = h.[MaLyDoTCBC2]
		LEFT JOIN [dbo].[DM_TrangThai] t ON t.[MaTT] = h.[TT_XuLy]
	WHERE h.[MaBC2] = @MaBC2 AND h.[MaCSDT] = @MaCSDT AND h.[KetQuaBC2] = 1
	ORDER BY h.[SoHoSo];
END
GO

-- Candidates of a report 2 refused (KetQuaBC2 = 0), with the reason (DM_LyDoTCBC2) and their state.
CREATE PROCEDURE [dbo].[usp_DanhSachInvalid]
	@MaBC2 [varchar](13),
	@MaCSDT [varchar](6)
AS
BEGIN
	SET NOCOUNT ON;
	SELECT h.[MaDK], ISNULL(h.[SoHoSo], '') AS [SoHoSo], h.[MaKhoaHoc], n.[HoVaTen], ISNULL(n.[NgaySinh], '') AS [NgaySinh], ISNULL(n.[SoCMT], '') AS [SoCMT],
		ISNULL(n.[NoiTT], N'') AS [NoiTT], ISNULL(l.[TenLD], N'') AS [TenLD], ISNULL(t.[TenTT], N'') AS [TenTT]
	FROM [dbo].[NguoiLX_HoSo] h
		INNER JOIN [dbo].[NguoiLX] n ON n.[MaDK] = h.[MaDK]
		LEFT JOIN [dbo].[DM_LyDoTCBC2] l ON l.[MaLD] = h.[MaLyDoTCBC2]
		LEFT JOIN [dbo].[DM_TrangThai] t ON t.[MaTT] = h.[TT_XuLy]
	WHERE h.[MaBC2] = @MaBC2 AND h.[MaCSDT] = @MaCSDT AND h.[KetQuaBC2] = 0
	ORDER BY h.[SoHoSo];
END
GO

-- Dossiers of a report 2 already checked (KetQuaBC2 set), with their course.
CREATE PROCEDURE [dbo].[DanhSachHoSoDaDuyet]
	@MaBC2 [varchar](13),
	@MaCSDT [varchar](6)
AS
BEGIN
	SET NOCOUNT ON;
	SELECT ISNULL(h.[TT_XuLy], '') AS [TT_XuLy], h.[MaDK], ISNULL(h.[SoHoSo], '') AS [SoHoSo], h.[MaKhoaHoc], ISNULL(k.[TenKH], N'') AS [TenKH], h.[MaBC1], h.[MaBC2],
		ISNULL(n.[HoVaTen], N'') AS [HoVaTen], n.[NgaySinh], ISNULL(n.[SoCMT], '') AS [SoCMT], ISNULL(n.[NoiTT], N'') AS [NoiTT], k.[NgayKG], k.[NgayBG], h.[HangDaoTao],
		CAST(d.[TenNoiDungSH] AS [nvarchar](17)) AS [NoiDungSH]
	FROM [dbo].[NguoiLX_HoSo] h
		INNER JOIN [dbo].[NguoiLX] n ON n.[MaDK] = h.[MaDK]
		LEFT JOIN [dbo].[KhoaHoc] k ON k.[MaKH] = h.[MaKhoaHoc]
		LEFT JOIN [dbo].[DM_NoiDungSH] d ON d.[MaNoiDungSH] = h.[NoiDungSH]
	WHERE h.[MaBC2] = @MaBC2 AND h.[MaCSDT] = @MaCSDT AND h.[KetQuaBC2] IS NOT NULL
	ORDER BY h.[SoHoSo];
END
GO

-- ============================== Dòng không hợp lệ của báo cáo 2 (BCII_Invalid) ==============================

CREATE PROCEDURE [dbo].[usp_BCII_Invalid_Insert]
	@Ids [bigint],
	@MaDK [varchar](25),
	@SoHoSo [varchar](5),
	@MaBCII [varchar](13),
	@SoTT [nchar](10),
	@HoDemNLX [nvarchar](30),
	@TenNLX [nvarchar](20),
	@HoVaTen [nvarchar](50),
	@NgaySinh [varchar](8),
	@NoiCT [nvarchar](50),
	@NoiCT_MaDVHC [varchar](5),
	@NoiCT_MaDVQL [varchar](5),
	@SoCMT [varchar](20),
	@SoGPLXDaCo [varchar](20),
	@HangGPLXDaCo [varchar](3),
	@NamHocLX [int],
	@SoNamLX [int],
	@SoKmLXAnToan [int],
	@GiayCNSK [bit],
	@SoGiayCNTN [nvarchar](20),
	@SoCCN [nvarchar](20),
	@GhiChu [nvarchar](255),
	@TT_XuLy [varchar](2)
AS
BEGIN
	-- Ids is the table's identity: the caller's value is not used
	INSERT INTO [dbo].[BCII_Invalid] ([MaDK], [SoHoSo], [MaBCII], [SoTT], [HoDemNLX], [TenNLX], [HoVaTen], [NgaySinh], [NoiCT], [NoiCT_MaDVHC], [NoiCT_MaDVQL],
		[SoCMT], [SoGPLXDaCo], [HangGPLXDaCo], [NamHocLX], [SoNamLX], [SoKmLXAnToan], [GiayCNSK], [SoGiayCNTN], [SoCCN], [GhiChu], [TT_XuLy])
	VALUES (@MaDK, @SoHoSo, @MaBCII, @SoTT, @HoDemNLX, @TenNLX, @HoVaTen, @NgaySinh, @NoiCT, @NoiCT_MaDVHC, @NoiCT_MaDVQL,
		@SoCMT, @SoGPLXDaCo, @HangGPLXDaCo, @NamHocLX, @SoNamLX, @SoKmLXAnToan, @GiayCNSK, @SoGiayCNTN, @SoCCN, @GhiChu, @TT_XuLy);
END
GO

CREATE PROCEDURE [dbo].[usp_BCII_Invalid_Update]
	@Ids [bigint],
	@MaDK [varchar](25),
	@SoHoSo [varchar](5),
	@MaBCII [varchar](13),
	@SoTT [nchar](10),
	@HoDemNLX [nvarchar](30),
	@TenNLX [nvarchar](20),
	@HoVaTen [nvarchar](50),
	@NgaySinh [varchar](8),
	@NoiCT [nvarchar](50),
	@NoiCT_MaDVHC [varchar](5),
	@NoiCT_MaDVQL [varchar](5),
	@SoCMT [varchar](20),
	@SoGPLXDaCo [varchar](20),
	@HangGPLXDaCo [varchar](3),
	@NamHocLX [int],
	@SoNamLX [int],
	@SoKmLXAnToan [int],
	@GiayCNSK [bit],
	@SoGiayCNTN [nvarchar](20),
	@SoCCN [nvarchar](20),
	@GhiChu [nvarchar](255),
	@TT_XuLy [varchar](2)
AS
BEGIN
	UPDATE [dbo].[BCII_Invalid]
	SET [MaDK] = @MaDK, [SoHoSo] = @SoHoSo, [MaBCII] = @MaBCII, [SoTT] = @SoTT, [HoDemNLX] = @HoDemNLX, [TenNLX] = @TenNLX, [HoVaTen] = @HoVaTen,
		[NgaySinh] = @NgaySinh, [NoiCT] = @NoiCT, [NoiCT_MaDVHC] = @NoiCT_MaDVHC, [NoiCT_MaDVQL] = @NoiCT_MaDVQL, [SoCMT] = @SoCMT, [SoGPLXDaCo] = @SoGPLXDaCo,
		[HangGPLXDaCo] = @HangGPLXDaCo, [NamHocLX] = @NamHocLX, [SoNamLX] = @SoNamLX, [SoKmLXAnToan] = @SoKmLXAnToan, [GiayCNSK] = @GiayCNSK,
		[SoGiayCNTN] = @SoGiayCNTN, [SoCCN] = @SoCCN, [GhiChu] = @GhiChu, [TT_XuLy] = @TT_XuLy
	WHERE [Ids] = @Ids;
END
GO

CREATE PROCEDURE [dbo].[usp_BCII_Invalid_Delete]
	@Ids [bigint]
AS
BEGIN
	DELETE FROM [dbo].[BCII_Invalid] WHERE [Ids] = @Ids;
END
GO

CREATE PROCEDURE [dbo].[usp_BCII_Invalid_Select]
	@Ids [bigint]
AS
BEGIN
	SET NOCOUNT ON;
	SELECT [Ids], [MaDK], [SoHoSo], [MaBCII], [SoTT], [HoDemNLX], [TenNLX], [HoVaTen], [NgaySinh], [NoiCT], [NoiCT_MaDVHC], [NoiCT_MaDVQL], [SoCMT],
		[SoGPLXDaCo], [HangGPLXDaCo], [NamHocLX], [SoNamLX], [SoKmLXAnToan], [GiayCNSK], [SoGiayCNTN], [SoCCN], [GhiChu], [TT_XuLy]
	FROM [dbo].[BCII_Invalid] WHERE [Ids] = @Ids;
END
GO

CREATE PROCEDURE [dbo].[usp_BCII_Invalid_SelectAll]
AS
BEGIN
	SET NOCOUNT ON;
	SELECT [Ids], [MaDK], [SoHoSo], [MaBCII], [SoTT], [HoDemNLX], [TenNLX], [HoVaTen], [NgaySinh], [NoiCT], [NoiCT_MaDVHC], [NoiCT_MaDVQL], [SoCMT],
		[SoGPLXDaCo], [HangGPLXDaCo], [NamHocLX], [SoNamLX], [SoKmLXAnToan], [GiayCNSK], [SoGiayCNTN], [SoCCN], [GhiChu], [TT_XuLy]
	FROM [dbo].[BCII_Invalid] ORDER BY [Ids];
END
GO

-- Invalid lines by state and report 2 (either filter may be empty).
CREATE PROCEDURE [dbo].[usp_BCII_Search]
	@TT_XuLy [varchar](2),
	@MaBCII [varchar](13)
AS
BEGIN
	SET NOCOUNT ON;
	SELECT [MaDK], [SoHoSo], [MaBCII], [HoDemNLX], [TenNLX], [HoVaTen], [NgaySinh], [NoiCT], [NoiCT_MaDVHC], [NoiCT_MaDVQL], [SoCMT], [SoGPLXDaCo],
		[HangGPLXDaCo], [NamHocLX], [SoNamLX], [SoKmLXAnToan], [GiayCNSK], [SoGiayCNTN], [SoCCN], [GhiChu], [TT_XuLy]
	FROM [dbo].[BCII_Invalid]
	WHERE (ISNULL(@TT_XuLy, '') = '' OR [TT_XuLy] = @TT_XuLy)
		AND (ISNULL(@MaBCII, '') = '' OR [MaBCII] = @MaBCII)
	ORDER BY [MaBCII], [SoTT];
END
GO

-- ============================== Biên bản kiểm tra hồ sơ (BBKTHSo) ==============================

CREATE PROCEDURE [dbo].[usp_BBKTHSo_Insert]
	@MaBB [varchar](11),
	@MaCSDT [varchar](6),
	@NgayKiemTra [datetime],
	@GioKiemTra [varchar](10),
	@ChuyenVien [nvarchar](50),
	@DaiDienCSDT [nvarchar](50),
	@SoHSoXinSH [int],
	@SoHSoHopLe [int],
	@SoHSoThiMoi [int],
	@SoHSoThiLaiVang [int],
	@SoHSoKhongHopLe [int],
	@NgaySH [datetime],
	@GioSH [varchar](10),
	@NgayTraGPLX [datetime]
AS
BEGIN
	INSERT INTO [dbo].[BBKTHSo] ([MaBB], [MaCSDT], [NgayKiemTra], [GioKiemTra], [ChuyenVien], [DaiDienCSDT], [SoHSoXinSH], [SoHSoHopLe], [SoHSoThiMoi],
		[SoHSoThiLaiVang], [SoHSoKhongHopLe], [NgaySH], [GioSH], [NgayTraGPLX])
	VALUES (@MaBB, @MaCSDT, ISNULL(@NgayKiemTra, GETDATE()), ISNULL(@GioKiemTra, ''), ISNULL(@ChuyenVien, N''), ISNULL(@DaiDienCSDT, N''), ISNULL(@SoHSoXinSH, 0),
		@SoHSoHopLe, @SoHSoThiMoi, @SoHSoThiLaiVang, @SoHSoKhongHopLe, @NgaySH, @GioSH, @NgayTraGPLX);
END
GO

CREATE PROCEDURE [dbo].[usp_BBKTHSo_Update]
	@MaBB [varchar](11),
	@MaCSDT [varchar](6),
	@NgayKiemTra [datetime],
	@GioKiemTra [varchar](10),
	@ChuyenVien [nvarchar](50),
	@DaiDienCSDT [nvarchar](50),
	@SoHSoXinSH [int],
	@SoHSoHopLe [int],
	@SoHSoThiMoi [int],
	@SoHSoThiLaiVang [int],
	@SoHSoKhongHopLe [int],
	@NgaySH [datetime],
	@GioSH [varchar](10),
	@NgayTraGPLX [datetime]
AS
BEGIN
	UPDATE [dbo].[BBKTHSo]
	SET [MaCSDT] = @MaCSDT, [NgayKiemTra] = ISNULL(@NgayKiemTra, [NgayKiemTra]), [GioKiemTra] = ISNULL(@GioKiemTra, ''), [ChuyenVien] = ISNULL(@ChuyenVien, N''),
		[DaiDienCSDT] = ISNULL(@DaiDienCSDT, N''), [SoHSoXinSH] = ISNULL(@SoHSoXinSH, 0), [SoHSoHopLe] = @SoHSoHopLe, [SoHSoThiMoi] = @SoHSoThiMoi,
		[SoHSoThiLaiVang] = @SoHSoThiLaiVang, [SoHSoKhongHopLe] = @SoHSoKhongHopLe, [NgaySH] = @NgaySH, [GioSH] = @GioSH, [NgayTraGPLX] = @NgayTraGPLX
	WHERE [MaBB] = @MaBB;
END
GO

CREATE PROCEDURE [dbo].[usp_BBKTHSo_Delete]
	@MaBB [varchar](11)
AS
BEGIN
	DELETE FROM [dbo].[BBKTHSo_HopLe] WHERE [MaBB] = @MaBB;
	DELETE FROM [dbo].[BBKTHSo_KHopLe] WHERE [MaBB] = @MaBB;
	DELETE FROM [dbo].[BBKTHSo] WHERE [MaBB] = @MaBB;
END
GO

CREATE PROCEDURE [dbo].[usp_BBKTHSo_Select]
	@MaBB [varchar](11)
AS
BEGIN
	SET NOCOUNT ON;
	SELECT [MaBB], [MaCSDT], [NgayKiemTra], [GioKiemTra], [ChuyenVien], [DaiDienCSDT], [SoHSoXinSH], [SoHSoHopLe], [SoHSoThiMoi], [SoHSoThiLaiVang],
		[SoHSoKhongHopLe], [NgaySH], [GioSH], [NgayTraGPLX]
	FROM [dbo].[BBKTHSo] WHERE [MaBB] = @MaBB;
END
GO

CREATE PROCEDURE [dbo].[usp_BBKTHSo_SelectAll]
AS
BEGIN
	SET NOCOUNT ON;
	SELECT [MaBB], [MaCSDT], [NgayKiemTra], [GioKiemTra], [ChuyenVien], [DaiDienCSDT], [SoHSoXinSH], [SoHSoHopLe], [SoHSoThiMoi], [SoHSoThiLaiVang],
		[SoHSoKhongHopLe], [NgaySH], [GioSH], [NgayTraGPLX]
	FROM [dbo].[BBKTHSo] ORDER BY [MaBB];
END
GO

CREATE PROCEDURE [dbo].[usp_BBKTHSo_HopLe_Insert]
	@MaBB [varchar](11),
	@MaKH [varchar](13),
	@MaHangBang [varchar](3)
AS
BEGIN
	INSERT INTO [dbo].[BBKTHSo_HopLe] ([MaBB], [MaKH], [MaHangBang]) VALUES (@MaBB, @MaKH, @MaHangBang);
END
GO

-- The three columns are the key: nothing else to change; kept for the DAL's Update.
CREATE PROCEDURE [dbo].[usp_BBKTHSo_HopLe_Update]
	@MaBB [varchar](11),
	@MaKH [varchar](13),
	@MaHangBang [varchar](3)
AS
BEGIN
	IF NOT EXISTS (SELECT 1 FROM [dbo].[BBKTHSo_HopLe] WHERE [MaBB] = @MaBB AND [MaKH] = @MaKH AND [MaHangBang] = @MaHangBang)
		INSERT INTO [dbo].[BBKTHSo_HopLe] ([MaBB], [MaKH], [MaHangBang]) VALUES (@MaBB, @MaKH, @MaHangBang);
END
GO

CREATE PROCEDURE [dbo].[usp_BBKTHSo_HopLe_Delete]
	@MaBB [varchar](11),
	@MaKH [varchar](13),
	@MaHangBang [varchar](3)
AS
BEGIN
	DELETE FROM [dbo].[BBKTHSo_HopLe] WHERE [MaBB] = @MaBB AND [MaKH] = @MaKH AND [MaHangBang] = @MaHangBang;
END
GO

CREATE PROCEDURE [dbo].[usp_BBKTHSo_HopLe_Select]
	@MaBB [varchar](11),
	@MaKH [varchar](13),
	@MaHangBang [varchar](3)
AS
BEGIN
	SET NOCOUNT ON;
	SELECT [MaBB], [MaHangBang], [MaKH] FROM [dbo].[BBKTHSo_HopLe] WHERE [MaBB] = @MaBB AND [MaKH] = @MaKH AND [MaHangBang] = @MaHangBang;
END
GO

CREATE PROCEDURE [dbo].[usp_BBKTHSo_HopLe_SelectAll]
AS
BEGIN
	SET NOCOUNT ON;
	SELECT [MaBB], [MaHangBang], [MaKH] FROM [dbo].[BBKTHSo_HopLe] ORDER BY [MaBB], [MaKH];
END
GO

CREATE PROCEDURE [dbo].[usp_BBKTHSo_KHopLe_Insert]
	@MaBB [varchar](11),
	@MaLyDoTCBC2 [int],
	@MaHangBang [varchar](3)
AS
BEGIN
	INSERT INTO [dbo].[BBKTHSo_KHopLe] ([MaBB], [MaLyDoTCBC2], [MaHangBang]) VALUES (@MaBB, @MaLyDoTCBC2, @MaHangBang);
END
GO

CREATE PROCEDURE [dbo].[usp_BBKTHSo_KHopLe_Update]
	@MaBB [varchar](11),
	@MaLyDoTCBC2 [int],
	@MaHangBang [varchar](3)
AS
BEGIN
	IF NOT EXISTS (SELECT 1 FROM [dbo].[BBKTHSo_KHopLe] WHERE [MaBB] = @MaBB AND [MaLyDoTCBC2] = @MaLyDoTCBC2 AND [MaHangBang] = @MaHangBang)
		INSERT INTO [dbo].[BBKTHSo_KHopLe] ([MaBB], [MaLyDoTCBC2], [MaHangBang]) VALUES (@MaBB, @MaLyDoTCBC2, @MaHangBang);
END
GO

CREATE PROCEDURE [dbo].[usp_BBKTHSo_KHopLe_Delete]
	@MaBB [varchar](11),
	@MaLyDoTCBC2 [int],
	@MaHangBang [varchar](3)
AS
BEGIN
	DELETE FROM [dbo].[BBKTHSo_KHopLe] WHERE [MaBB] = @MaBB AND [MaLyDoTCBC2] = @MaLyDoTCBC2 AND [MaHangBang] = @MaHangBang;
END
GO

CREATE PROCEDURE [dbo].[usp_BBKTHSo_KHopLe_Select]
	@MaBB [varchar](11),
	@MaLyDoTCBC2 [int],
	@MaHangBang [varchar](3)
AS
BEGIN
	SET NOCOUNT ON;
	SELECT [MaBB], [MaHangBang], [MaLyDoTCBC2] FROM [dbo].[BBKTHSo_KHopLe] WHERE [MaBB] = @MaBB AND [MaLyDoTCBC2] = @MaLyDoTCBC2 AND [MaHangBang] = @MaHangBang;
END
GO

CREATE PROCEDURE [dbo].[usp_BBKTHSo_KHopLe_SelectAll]
AS
BEGIN
	SET NOCOUNT ON;
	SELECT [MaBB], [MaHangBang], [MaLyDoTCBC2] FROM [dbo].[BBKTHSo_KHopLe] ORDER BY [MaBB], [MaLyDoTCBC2];
END
GO
