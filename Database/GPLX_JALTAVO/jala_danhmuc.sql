-- Catalogues of the Sở GTVT installation as PM5 reads them: units (DM_DonViGTVT), administrative units
-- (DM_DVHC), examiners' positions (DM_ChucVuSHV), teachers (GiaoVien), the cross-sheet captions of 001's
-- DanhMuc DAO (DM_TrichNgang), and the corrections saved while approving a renewal.
-- Called through 014's DM_DonViGTVTDAL, DM_DVHCDAL, DM_ChucVuSHVDALBase, GiaoVienDALBase, TrichNgangDAL,
-- NguoiLX_HoSoDAL (010 DM_DonViGTVTBO, DM_DVHCBO, NguoiLX_HoSoBO; 018's exam planning
-- v30.ucQLSatHachLapKySatHach_MainNew and QLCapDoi), and 001's CommonBO (usp_DevA_PM5_RaQDTT_DMDVHC).

-- Tiêu đề trích ngang hồ sơ (001 DanhMucDbDataClassesDataContext.DM_TrichNgangs).
CREATE TABLE [dbo].[DM_TrichNgang] (
	[MaTrichNang] NVarChar(30) NOT NULL,
	[TieuDe] NVarChar(150) NOT NULL,
	[UseFlag] Char(1) NULL,
	CONSTRAINT [PK_DM_TrichNgang] PRIMARY KEY ([MaTrichNang])
);
GO

-- ============================== Đơn vị GTVT ==============================

-- Units whose type is one of the comma-separated @loaiDV (e.g. 'SH,DS'), under @MaDVQL when given.
CREATE PROCEDURE [dbo].[usp_DM_DonViGTVT_Search_TTSH]
	@loaiDV [varchar](10),
	@MaDVQL [varchar](6)
AS
BEGIN
	SET NOCOUNT ON;
	SELECT ISNULL([TenDV], N'') AS [TenDV], [MaDV]
	FROM [dbo].[DM_DonViGTVT]
	WHERE CHARINDEX(',' + ISNULL([LoaiDV], '') + ',', ',' + REPLACE(ISNULL(@loaiDV, ''), ' ', '') + ',') > 0
		AND (ISNULL(@MaDVQL, '') = '' OR [MaDVQL] = @MaDVQL)
		AND ISNULL([TrangThai], 1) = 1
	ORDER BY [MaDV];
END
GO

CREATE PROCEDURE [dbo].[usp_DM_DonViGTVT_ByLoaiDV]
	@LoaiDV [varchar](2)
AS
BEGIN
	SET NOCOUNT ON;
	SELECT [MaDV], ISNULL([MaDVQL], '') AS [MaDVQL], ISNULL([LoaiDV], '') AS [LoaiDV], ISNULL([TenDV], N'') AS [TenDV], [CoQuanQL], [LoaiTTSH], [CacHangGPLX],
		[DienThoai], [Fax], [DiaChi], [LuuLuongDT], [LanhDao], [GhiChu], ISNULL([TrangThai], 1) AS [TrangThai], [NguoiTao], [NguoiSua],
		ISNULL([NgayTao], GETDATE()) AS [NgayTao], ISNULL([NgaySua], GETDATE()) AS [NgaySua]
	FROM [dbo].[DM_DonViGTVT]
	WHERE [LoaiDV] = @LoaiDV
	ORDER BY [MaDV];
END
GO

-- Units whose code starts with @MaDV.
CREATE PROCEDURE [dbo].[usp_DM_DonViGTVT_Like_Id]
	@MaDV [varchar](6)
AS
BEGIN
	SET NOCOUNT ON;
	SELECT [MaDV], ISNULL([MaDVQL], '') AS [MaDVQL], ISNULL([LoaiDV], '') AS [LoaiDV], ISNULL([TenDV], N'') AS [TenDV], [CoQuanQL], [LoaiTTSH], [CacHangGPLX],
		[DienThoai], [Fax], [DiaChi], [LuuLuongDT], [SoGP], [NgayGP], [LanhDao], [GhiChu], ISNULL([TrangThai], 1) AS [TrangThai], [NguoiTao], [NguoiSua],
		ISNULL([NgayTao], GETDATE()) AS [NgayTao], ISNULL([NgaySua], GETDATE()) AS [NgaySua]
	FROM [dbo].[DM_DonViGTVT]
	WHERE [MaDV] LIKE ISNULL(@MaDV, '') + '%'
	ORDER BY [MaDV];
END
GO

-- Registration offices (VP) of Hà Nội (unit codes 01...).
CREATE PROCEDURE [dbo].[usp_DM_DonViGTVT_Get_VPDK_HN]
AS
BEGIN
	SET NOCOUNT ON;
	SELECT [MaDV], ISNULL([TenDV], N'') AS [TenDV]
	FROM [dbo].[DM_DonViGTVT]
	WHERE [LoaiDV] = 'VP' AND [MaDV] LIKE '01%'
	ORDER BY [MaDV];
END
GO

-- Who received the dossiers at the Hà Nội offices (distinct names).
CREATE PROCEDURE [dbo].[usp_Get_NguoiNhanHS_HN]
AS
BEGIN
	SET NOCOUNT ON;
	SELECT DISTINCT [NguoiNhanHSo]
	FROM [dbo].[NguoiLX_HoSo]
	WHERE [MaDVNhanHSo] LIKE '01%' AND ISNULL([NguoiNhanHSo], N'') <> N''
	ORDER BY [NguoiNhanHSo];
END
GO

-- ============================== Đơn vị hành chính ==============================

-- Administrative units of a level (TINH: TI/TP, HUYEN: QU/HU/TX, XA: PH/XA/TT, else the LoaiDvhc itself),
-- under @MaDVQL when given.
CREATE PROCEDURE [dbo].[usp_DM_DVHC_Search]
	@MaDVQL [varchar](6),
	@LoaiDvhc [varchar](20)
AS
BEGIN
	SET NOCOUNT ON;
	SELECT ISNULL([MaDVQL], '') AS [MaDVQL], [MaDvhc], [TenDayDu], [TenNganGon]
	FROM [dbo].[DM_DVHC]
	WHERE (ISNULL(@MaDVQL, '') = '' OR [MaDVQL] = @MaDVQL)
		AND (ISNULL(@LoaiDvhc, '') = ''
			OR [LoaiDvhc] = @LoaiDvhc
			OR (@LoaiDvhc = 'TINH' AND [LoaiDvhc] IN ('TI', 'TP'))
			OR (@LoaiDvhc = 'HUYEN' AND [LoaiDvhc] IN ('QU', 'HU', 'TX'))
			OR (@LoaiDvhc = 'XA' AND [LoaiDvhc] IN ('PH', 'XA', 'TT')))
		AND ISNULL([TrangThai], 1) = 1
	ORDER BY [TenNganGon];
END
GO

-- Wards and communes of a province: those of its districts, or marked with its unit code (MaDV).
CREATE PROCEDURE [dbo].[usp_DM_DVHC_SelectDanhSachXaPhuongTheoTinh]
	@MaDV [varchar](10)
AS
BEGIN
	SET NOCOUNT ON;
	SELECT x.[MaDvhc], ISNULL(x.[MaDVQL], '') AS [MaDVQL], ISNULL(x.[TenDVHC], N'') AS [TenDvhc], ISNULL(x.[TenNganGon], N'') AS [TenNganGon], x.[TenDayDu],
		ISNULL(x.[LoaiDvhc], '') AS [LoaiDvhc], x.[GhiChu], ISNULL(x.[TrangThai], 1) AS [TrangThai], x.[NguoiTao], x.[NguoiSua],
		ISNULL(x.[NgayTao], GETDATE()) AS [NgayTao], ISNULL(x.[NgaySua], GETDATE()) AS [NgaySua], x.[MaDV]
	FROM [dbo].[DM_DVHC] x
	WHERE x.[LoaiDvhc] IN ('PH', 'XA', 'TT')
		AND (x.[MaDV] = @MaDV OR x.[MaDVQL] IN (SELECT h.[MaDvhc] FROM [dbo].[DM_DVHC] h WHERE h.[MaDVQL] = @MaDV))
	ORDER BY x.[MaDVQL], x.[TenNganGon];
END
GO

-- Administrative units by code or part of the name, for the address box (001 CommonBO.GetDataForAutoCompleteTextBoxDvhc).
CREATE PROCEDURE [dbo].[usp_DevA_PM5_RaQDTT_DMDVHC]
	@p_Ten [nvarchar](100)
AS
BEGIN
	SET NOCOUNT ON;
	SELECT [MaDvhc] AS [MaDVHC], [MaDVQL], [TenDVHC], [TenDayDu]
	FROM [dbo].[DM_DVHC]
	WHERE [MaDvhc] = @p_Ten OR [TenDVHC] LIKE N'%' + @p_Ten + N'%' OR [TenDayDu] LIKE N'%' + @p_Ten + N'%'
	ORDER BY CASE WHEN [MaDvhc] = @p_Ten THEN 0 ELSE 1 END, [TenDVHC];
END
GO

-- ============================== Chức vụ sát hạch viên ==============================

-- MaChucVu is the table's identity: the caller's value is not used.
CREATE PROCEDURE [dbo].[usp_DM_ChucVuSHV_Insert]
	@MaChucVu [int],
	@TenChucVu [nvarchar](50),
	@GhiChu [nvarchar](255),
	@TrangThai [bit],
	@NguoiTao [nvarchar](30),
	@NguoiSua [nvarchar](30),
	@NgayTao [datetime],
	@NgaySua [datetime]
AS
BEGIN
	INSERT INTO [dbo].[DM_ChucVuSHV] ([TenChucVu], [GhiChu], [TrangThai], [NguoiTao], [NguoiSua], [NgayTao], [NgaySua])
	VALUES (@TenChucVu, @GhiChu, ISNULL(@TrangThai, 1), @NguoiTao, @NguoiSua, ISNULL(@NgayTao, GETDATE()), ISNULL(@NgaySua, GETDATE()));
END
GO

CREATE PROCEDURE [dbo].[usp_DM_ChucVuSHV_Update]
	@MaChucVu [int],
	@TenChucVu [nvarchar](50),
	@GhiChu [nvarchar](255),
	@TrangThai [bit],
	@NguoiTao [nvarchar](30),
	@NguoiSua [nvarchar](30),
	@NgayTao [datetime],
	@NgaySua [datetime]
AS
BEGIN
	UPDATE [dbo].[DM_ChucVuSHV]
	SET [TenChucVu] = @TenChucVu, [GhiChu] = @GhiChu, [TrangThai] = ISNULL(@TrangThai, [TrangThai]), [NguoiSua] = @NguoiSua, [NgaySua] = ISNULL(@NgaySua, GETDATE())
	WHERE [MaChucVu] = @MaChucVu;
END
GO

CREATE PROCEDURE [dbo].[usp_DM_ChucVuSHV_Delete]
	@MaChucVu [int]
AS
BEGIN
	DELETE FROM [dbo].[DM_ChucVuSHV] WHERE [MaChucVu] = @MaChucVu;
END
GO

CREATE PROCEDURE [dbo].[usp_DM_ChucVuSHV_Select]
	@MaChucVu [int]
AS
BEGIN
	SET NOCOUNT ON;
	SELECT [GhiChu], [MaChucVu], [NgaySua], [NgayTao], [NguoiSua], [NguoiTao], [TenChucVu], [TrangThai]
	FROM [dbo].[DM_ChucVuSHV] WHERE [MaChucVu] = @MaChucVu;
END
GO

CREATE PROCEDURE [dbo].[usp_DM_ChucVuSHV_SelectAll]
AS
BEGIN
	SET NOCOUNT ON;
	SELECT [GhiChu], [MaChucVu], [NgaySua], [NgayTao], [NguoiSua], [NguoiTao], [TenChucVu], [TrangThai]
	FROM [dbo].[DM_ChucVuSHV] ORDER BY [MaChucVu];
END
GO

-- ============================== Giáo viên ==============================

CREATE PROCEDURE [dbo].[usp_GiaoVien_Insert]
	@MaGV [varchar](8),
	@MaJaltaVo [varchar](6),
	@MaCSDT [varchar](6),
	@HoTenDem [nvarchar](50),
	@TenGV [nvarchar](50),
	@NgaySinh [varchar](8),
	@AnhCD [nvarchar](150),
	@SoCMT [varchar](20),
	@NoiCT [nvarchar](50),
	@NoiCT_MaDVHC [varchar](5),
	@NoiCT_MaDVQL [varchar](5),
	@GioiTinh [char](1),
	@DienThoai [varchar](50),
	@HinhThuc_TuyenDung [varchar](2),
	@TrinhDo_VanHoa [nvarchar](50),
	@TrinhDo_ChuyenMon [nvarchar](50),
	@TrinhDo_SuPham [nvarchar](50),
	@HangGPLX [varchar](3),
	@NgayCapGPLX [datetime],
	@ThamNien_LaiXe [int],
	@SoQD_GCN [nvarchar](30),
	@NgayQD_GCN [datetime],
	@LoaiHinh_DaoTao [varchar](2),
	@GhiChu [nvarchar](255),
	@TrangThai [bit],
	@NguoiTao [nvarchar](30),
	@NguoiSua [nvarchar](30),
	@NgayTao [datetime],
	@NgaySua [datetime]
AS
BEGIN
	INSERT INTO [dbo].[GiaoVien] ([MaGV], [MaJaltaVo], [MaCSDT], [HoTenDem], [TenGV], [NgaySinh], [AnhCD], [SoCMT], [NoiCT], [NoiCT_MaDVHC], [NoiCT_MaDVQL],
		[GioiTinh], [DienThoai], [HinhThuc_TuyenDung], [TrinhDo_VanHoa], [TrinhDo_ChuyenMon], [TrinhDo_SuPham], [HangGPLX], [NgayCapGPLX], [ThamNien_LaiXe],
		[SoQD_GCN], [NgayQD_GCN], [LoaiHinh_DaoTao], [GhiChu], [TrangThai], [NguoiTao], [NguoiSua], [NgayTao], [NgaySua])
	VALUES (@MaGV, @MaJaltaVo, @MaCSDT, @HoTenDem, @TenGV, @NgaySinh, @AnhCD, @SoCMT, @NoiCT, @NoiCT_MaDVHC, @NoiCT_MaDVQL,
		@GioiTinh, @DienThoai, @HinhThuc_TuyenDung, @TrinhDo_VanHoa, @TrinhDo_ChuyenMon, @TrinhDo_SuPham, @HangGPLX, @NgayCapGPLX, @ThamNien_LaiXe,
		@SoQD_GCN, @NgayQD_GCN, @LoaiHinh_DaoTao, @GhiChu, ISNULL(@TrangThai, 1), @NguoiTao, @NguoiSua, ISNULL(@NgayTao, GETDATE()), ISNULL(@NgaySua, GETDATE()));
END
GO

CREATE PROCEDURE [dbo].[usp_GiaoVien_Update]
	@MaGV [varchar](8),
	@MaJaltaVo [varchar](6),
	@MaCSDT [varchar](6),
	@HoTenDem [nvarchar](50),
	@TenGV [nvarchar](50),
	@NgaySinh [varchar](8),
	@AnhCD [nvarchar](150),
	@SoCMT [varchar](20),
	@NoiCT [nvarchar](50),
	@NoiCT_MaDVHC [varchar](5),
	@NoiCT_MaDVQL [varchar](5),
	@GioiTinh [char](1),
	@DienThoai [varchar](50),
	@HinhThuc_TuyenDung [varchar](2),
	@TrinhDo_VanHoa [nvarchar](50),
	@TrinhDo_ChuyenMon [nvarchar](50),
	@TrinhDo_SuPham [nvarchar](50),
	@HangGPLX [varchar](3),
	@NgayCapGPLX [datetime],
	@ThamNien_LaiXe [int],
	@SoQD_GCN [nvarchar](30),
	@NgayQD_GCN [datetime],
	@LoaiHinh_DaoTao [varchar](2),
	@GhiChu [nvarchar](255),
	@TrangThai [bit],
	@NguoiTao [nvarchar](30),
	@NguoiSua [nvarchar](30),
	@NgayTao [datetime],
	@NgaySua [datetime]
AS
BEGIN
	UPDATE [dbo].[GiaoVien]
	SET [MaJaltaVo] = @MaJaltaVo, [MaCSDT] = @MaCSDT, [HoTenDem] = @HoTenDem, [TenGV] = @TenGV, [NgaySinh] = @NgaySinh, [AnhCD] = @AnhCD, [SoCMT] = @SoCMT,
		[NoiCT] = @NoiCT, [NoiCT_MaDVHC] = @NoiCT_MaDVHC, [NoiCT_MaDVQL] = @NoiCT_MaDVQL, [GioiTinh] = @GioiTinh, [DienThoai] = @DienThoai,
		[HinhThuc_TuyenDung] = @HinhThuc_TuyenDung, [TrinhDo_VanHoa] = @TrinhDo_VanHoa, [TrinhDo_ChuyenMon] = @TrinhDo_ChuyenMon, [TrinhDo_SuPham] = @TrinhDo_SuPham,
		[HangGPLX] = @HangGPLX, [NgayCapGPLX] = @NgayCapGPLX, [ThamNien_LaiXe] = @ThamNien_LaiXe, [SoQD_GCN] = @SoQD_GCN, [NgayQD_GCN] = @NgayQD_GCN,
		[LoaiHinh_DaoTao] = @LoaiHinh_DaoTao, [GhiChu] = @GhiChu, [TrangThai] = ISNULL(@TrangThai, [TrangThai]), [NguoiSua] = @NguoiSua, [NgaySua] = ISNULL(@NgaySua, GETDATE())
	WHERE [MaGV] = @MaGV;
END
GO

CREATE PROCEDURE [dbo].[usp_GiaoVien_Delete]
	@MaGV [varchar](8)
AS
BEGIN
	DELETE FROM [dbo].[GiaoVien] WHERE [MaGV] = @MaGV;
END
GO

CREATE PROCEDURE [dbo].[usp_GiaoVien_Select]
	@MaGV [varchar](8)
AS
BEGIN
	SET NOCOUNT ON;
	SELECT [MaGV], [MaJaltaVo], [MaCSDT], [HoTenDem], [TenGV], [NgaySinh], [AnhCD], [SoCMT], [NoiCT], [NoiCT_MaDVHC], [NoiCT_MaDVQL], [GioiTinh], [DienThoai],
		[HinhThuc_TuyenDung], [TrinhDo_VanHoa], [TrinhDo_ChuyenMon], [TrinhDo_SuPham], [HangGPLX], [NgayCapGPLX], [ThamNien_LaiXe], [SoQD_GCN], [NgayQD_GCN],
		[LoaiHinh_DaoTao], [GhiChu], [TrangThai], [NguoiTao], [NguoiSua], [NgayTao], [NgaySua]
	FROM [dbo].[GiaoVien] WHERE [MaGV] = @MaGV;
END
GO

CREATE PROCEDURE [dbo].[usp_GiaoVien_SelectAll]
AS
BEGIN
	SET NOCOUNT ON;
	SELECT [MaGV], [MaJaltaVo], [MaCSDT], [HoTenDem], [TenGV], [NgaySinh], [AnhCD], [SoCMT], [NoiCT], [NoiCT_MaDVHC], [NoiCT_MaDVQL], [GioiTinh], [DienThoai],
		[HinhThuc_TuyenDung], [TrinhDo_VanHoa], [TrinhDo_ChuyenMon], [TrinhDo_SuPham], [HangGPLX], [NgayCapGPLX], [ThamNien_LaiXe], [SoQD_GCN], [NgayQD_GCN],
		[LoaiHinh_DaoTao], [GhiChu], [TrangThai], [NguoiTao], [NguoiSua], [NgayTao], [NgaySua]
	FROM [dbo].[GiaoVien] ORDER BY [MaCSDT], [MaGV];
END
GO

-- ============================== Duyệt hồ sơ cấp đổi (ucQLHoSoCapDoiGplx) ==============================

-- The candidate's details corrected at approval (NguoiLX), and the licence held (NguoiLX_HoSo);
-- the residence's managing unit follows the administrative unit chosen.
CREATE PROCEDURE [dbo].[usp_CapNhatThongTinDuyetHoSoCapDoi]
	@MaDK [varchar](25),
	@HoVaTen [nvarchar](50),
	@HoVaTenIn [nvarchar](25),
	@NgaySinh [varchar](8),
	@SoCMT [varchar](20),
	@HangGPLXDaCo [varchar](100),
	@SoGPLXDaCo [varchar](100),
	@GioiTinh [char](1),
	@NoiCT_MaDVHC [varchar](5),
	@NoiCT [nvarchar](50),
	@NguoiSua [nvarchar](30),
	@NgaySua [datetime]
AS
BEGIN
	UPDATE [dbo].[NguoiLX]
	SET [HoVaTen] = @HoVaTen, [HoVaTenIn] = @HoVaTenIn, [NgaySinh] = @NgaySinh, [SoCMT] = @SoCMT, [GioiTinh] = @GioiTinh, [NoiCT_MaDVHC] = @NoiCT_MaDVHC,
		[NoiCT_MaDVQL] = ISNULL((SELECT [MaDVQL] FROM [dbo].[DM_DVHC] WHERE [MaDvhc] = @NoiCT_MaDVHC), [NoiCT_MaDVQL]), [NoiCT] = @NoiCT,
		[NguoiSua] = @NguoiSua, [NgaySua] = ISNULL(@NgaySua, GETDATE())
	WHERE [MaDK] = @MaDK;
	UPDATE [dbo].[NguoiLX_HoSo]
	SET [HangGPLXDaCo] = @HangGPLXDaCo, [SoGPLXDaCo] = @SoGPLXDaCo, [NguoiSua] = @NguoiSua, [NgaySua] = ISNULL(@NgaySua, GETDATE())
	WHERE [MaDK] = @MaDK;
END
GO
