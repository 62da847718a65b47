-- GPLX_CSDT: the catalogue look-ups of 014's GPLX_CSDTDataContext beyond the plain CRUD of csdt_danhmuc.sql,
-- as its CSDT DALs call them (DM_DVHCDAL: the address pickers of the intake screens; DM_DonViGTVTDAL: the
-- centre's own data and the unit lists; DM_HangDTDAL, DM_HangDT_MonHocDAL, DM_LoaiHSoDAL,
-- DM_LoaiHSo_GiayToDAL, DM_TrangThaiDAL). Parameters and result columns as the [Function] mappings declare them.

-- Provinces and the central level (LoaiDvhc TW or TI), active ones, by name.
CREATE PROCEDURE [dbo].[usp_DM_DVHC_SearchTTP]
AS
BEGIN
    SET NOCOUNT ON;
    SELECT [MaDvhc], [MaDVQL], [TenDvhc], [TenNganGon], [TenDayDu], [LoaiDvhc], [GhiChu], [TrangThai],
        [NguoiTao], [NguoiSua], [NgayTao], [NgaySua]
    FROM [dbo].[DM_DVHC]
    WHERE [LoaiDvhc] IN ('TW', 'TI') AND ISNULL([TrangThai], 1) = 1
    ORDER BY [TenDvhc];
END
GO

-- The active units directly under one unit (the districts of a province, the communes of a district).
CREATE PROCEDURE [dbo].[usp_DM_DVHC_SearchDVHC]
    @MaDVHC VarChar(5)
AS
BEGIN
    SET NOCOUNT ON;
    SELECT [MaDvhc], [MaDVQL], [TenDvhc], [TenNganGon], [TenDayDu], [LoaiDvhc], [GhiChu], [TrangThai],
        [NguoiTao], [NguoiSua], [NgayTao], [NgaySua]
    FROM [dbo].[DM_DVHC]
    WHERE [MaDVQL] = @MaDVHC AND [MaDvhc] <> @MaDVHC AND ISNULL([TrangThai], 1) = 1
    ORDER BY [TenDvhc];
END
GO

-- Code and short name of one unit.
CREATE PROCEDURE [dbo].[usp_DM_DVHC_SearchMaDVHC]
    @MaDvhc VarChar(5)
AS
BEGIN
    SET NOCOUNT ON;
    SELECT [MaDvhc], [TenNganGon]
    FROM [dbo].[DM_DVHC]
    WHERE [MaDvhc] = @MaDvhc;
END
GO

-- One unit with its managing unit (MaDVQL): callers read the unit above an address's unit.
CREATE PROCEDURE [dbo].[usp_DM_DVHC_SearchMaDVQL]
    @MaDVHC VarChar(5)
AS
BEGIN
    SET NOCOUNT ON;
    SELECT [MaDvhc], [MaDVQL], [TenDvhc], [TenNganGon], [TenDayDu], [LoaiDvhc], [GhiChu], [TrangThai],
        [NguoiTao], [NguoiSua], [NgayTao], [NgaySua]
    FROM [dbo].[DM_DVHC]
    WHERE [MaDvhc] = @MaDVHC;
END
GO

-- The units under @MaDVQL, of kind @LoaiDV when one is given.
CREATE PROCEDURE [dbo].[usp_DM_DVHC_SelectItems]
    @LoaiDV VarChar(2),
    @MaDVQL VarChar(5)
AS
BEGIN
    SET NOCOUNT ON;
    SELECT [MaDvhc], [MaDVQL], [TenDvhc], [TenNganGon], [TenDayDu], [LoaiDvhc], [GhiChu], [TrangThai],
        [NguoiTao], [NguoiSua], [NgayTao], [NgaySua]
    FROM [dbo].[DM_DVHC]
    WHERE [MaDVQL] = @MaDVQL AND [MaDvhc] <> @MaDVQL
        AND (ISNULL(@LoaiDV, '') = '' OR [LoaiDvhc] = @LoaiDV)
    ORDER BY [TenDvhc];
END
GO

-- The names of a province, a district and a commune (an address written out), one row.
CREATE PROCEDURE [dbo].[usp_DM_DVHC_SelectNameById]
    @MaTinh VarChar(5),
    @MaHuyen VarChar(5),
    @MaXa VarChar(5)
AS
BEGIN
    SET NOCOUNT ON;
    SELECT (SELECT MAX([TenDvhc]) FROM [dbo].[DM_DVHC] WHERE [MaDvhc] = @MaTinh) AS [Tinh_TP],
        (SELECT MAX([TenDvhc]) FROM [dbo].[DM_DVHC] WHERE [MaDvhc] = @MaHuyen) AS [Huyen_QU],
        (SELECT MAX([TenDvhc]) FROM [dbo].[DM_DVHC] WHERE [MaDvhc] = @MaXa) AS [Xa_PH],
        @MaTinh AS [MaTinh];
END
GO

-- One transport unit by its code.
CREATE PROCEDURE [dbo].[usp_DM_DonViGTVT_Select_ByLoaiDT]
    @MaDV VarChar(6)
AS
BEGIN
    SET NOCOUNT ON;
    SELECT [MaDV], [MaDVQL], [LoaiDV], [TenDV], [CoQuanQL], [LoaiTTSH], [CacHangGPLX], [DienThoai], [Fax], [DiaChi],
        [LuuLuongDT], [SoGP], [NgayGP], [LanhDao], [GhiChu], [TrangThai], [NguoiTao], [NguoiSua], [NgayTao], [NgaySua],
        [Website], [DienTichSanTap], [NgayHHGP], [DiaDiemDaoTao]
    FROM [dbo].[DM_DonViGTVT]
    WHERE [MaDV] = @MaDV;
END
GO

-- Transport units of one kind (SO: departments, DT: training centres ...), by code.
CREATE PROCEDURE [dbo].[usp_DM_DonViGTVT_Select_TenMaDonVi_by_LoaiDV]
    @loaiDV VarChar(2)
AS
BEGIN
    SET NOCOUNT ON;
    SELECT [MaDV], [MaDVQL], [LoaiDV], [TenDV], [CoQuanQL], [LoaiTTSH], [CacHangGPLX], [DienThoai], [Fax], [DiaChi],
        [LuuLuongDT], [SoGP], [NgayGP], [LanhDao], [GhiChu], [TrangThai], [NguoiTao], [NguoiSua], [NgayTao], [NgaySua],
        [NgayHHGP], [DienTichSanTap], [DiaDiemDaoTao], [Website]
    FROM [dbo].[DM_DonViGTVT]
    WHERE [LoaiDV] = @loaiDV
    ORDER BY [MaDV];
END
GO

-- The same list for the pickers of DM_DonViGTVTDAL.SearchDonViGTVT.
CREATE PROCEDURE [dbo].[usp_DM_DonViGTVT_SearchLoaiDV]
    @loaiDV VarChar(2)
AS
BEGIN
    SET NOCOUNT ON;
    SELECT [MaDV], [MaDVQL], [LoaiDV], [TenDV], [CoQuanQL], [LoaiTTSH], [CacHangGPLX], [DienThoai], [Fax], [DiaChi],
        [LuuLuongDT], [SoGP], [NgayGP], [LanhDao], [GhiChu], [TrangThai], [NguoiTao], [NguoiSua], [NgayTao], [NgaySua],
        [NgayHHGP], [DienTichSanTap], [DiaDiemDaoTao], [Website]
    FROM [dbo].[DM_DonViGTVT]
    WHERE [LoaiDV] = @loaiDV
    ORDER BY [MaDV];
END
GO

-- The training centre this installation is (QTHT_ThamSoHT MA_CSDT, else MA_DONVI_CAI_DAT) with its
-- capacity and its department (the unit's MaDVQL).
CREATE PROCEDURE [dbo].[usp_CSDT_ThongTinChung_Select]
AS
BEGIN
    SET NOCOUNT ON;
    DECLARE @MaCSDT VarChar(6);
    SELECT @MaCSDT = MAX([GiaTriTS]) FROM [dbo].[QTHT_ThamSoHT] WHERE [TenTS] = 'MA_CSDT';
    IF ISNULL(@MaCSDT, '') = ''
        SELECT @MaCSDT = MAX([GiaTriTS]) FROM [dbo].[QTHT_ThamSoHT] WHERE [TenTS] = 'MA_DONVI_CAI_DAT';
    SELECT dv.[MaDV] AS [MaCSDT], dv.[TenDV] AS [TenCSDT], dv.[LuuLuongDT], so.[MaDV] AS [MaSo], so.[TenDV] AS [TenSo]
    FROM [dbo].[DM_DonViGTVT] dv
        INNER JOIN [dbo].[DM_DonViGTVT] so ON so.[MaDV] = dv.[MaDVQL]
    WHERE dv.[MaDV] = @MaCSDT;
END
GO

-- The training classes of a licence class.
CREATE PROCEDURE [dbo].[usp_Common_HangDTByHangGPLX_Select]
    @HangGPLX VarChar(3)
AS
BEGIN
    SET NOCOUNT ON;
    SELECT [MaHangDT], [TenHangDT]
    FROM [dbo].[DM_HangDT]
    WHERE [HangGPLX] = @HangGPLX AND [TrangThai] = 1
    ORDER BY [MaHangDT];
END
GO

-- The subjects (and hours) of a course's training class, for report 1.
CREATE PROCEDURE [dbo].[usp_BaoCao_MonHoc_Select]
    @MaKH VarChar(13)
AS
BEGIN
    SET NOCOUNT ON;
    SELECT mh.[MaMH], mh.[MaHangDT], mh.[TenMH], mh.[TongSoGio], mh.[LyThuyet],
        ISNULL(mh.[ThucHanhHinh], 0) + ISNULL(mh.[ThucHanhDuong], 0) AS [ThucHanh],
        mh.[ThucHanhHinh], mh.[ThucHanhDuong], mh.[KiemTra], mh.[GhiChu]
    FROM [dbo].[KhoaHoc] kh
        INNER JOIN [dbo].[DM_HangDT_MonHoc] mh ON mh.[MaHangDT] = kh.[HangDT]
    WHERE kh.[MaKH] = @MaKH
    ORDER BY mh.[MaMH];
END
GO

-- The licence classes a dossier type has documents for.
CREATE PROCEDURE [dbo].[usp_DM_LoaiHSo_GiayTo_SearchMaHangGPLX]
    @MaLoaiHS Int
AS
BEGIN
    SET NOCOUNT ON;
    SELECT h.[MaHang] AS [Mahang], ISNULL(h.[TenHang], h.[MaHang]) AS [Tenhang]
    FROM [dbo].[DM_HangGPLX] h
    WHERE EXISTS (SELECT 1 FROM [dbo].[DM_LoaiHSo_GiayTo] g WHERE g.[MaLoaiHS] = @MaLoaiHS AND g.[MaHangGPLX] = h.[MaHang])
    ORDER BY h.[MaHang];
END
GO

-- The documents a dossier type needs for a licence class.
CREATE PROCEDURE [dbo].[usp_DM_LoaiHSo_GiayTo_SearchMaLoaiHS]
    @MaLoaiHS Int,
    @MaHangGPLX VarChar(3)
AS
BEGIN
    SET NOCOUNT ON;
    SELECT CAST(ROW_NUMBER() OVER (ORDER BY g.[MaGT]) AS BigInt) AS [PageNumber], g.[MaGT], ISNULL(gt.[TenGT], g.[TenGT]) AS [TenGT]
    FROM [dbo].[DM_LoaiHSo_GiayTo] g
        LEFT JOIN [dbo].[DM_GiayTo] gt ON gt.[MaGT] = g.[MaGT]
    WHERE g.[MaLoaiHS] = @MaLoaiHS AND g.[MaHangGPLX] = @MaHangGPLX
    ORDER BY g.[MaGT];
END
GO

-- The active dossier types an office receives (one list for every office), of one group (Nhom) of the
-- intake screen when the VPDK context gives one (its result maps the state and dates non-nullable).
CREATE PROCEDURE [dbo].[usp_DM_LoaiHSo_SelectByVPDK]
    @MaVPDK VarChar(6),
    @Nhom Int = NULL
AS
BEGIN
    SET NOCOUNT ON;
    SELECT [MaLoaiHs], [TenLoaiHs], [ThoiHanTraKQ], [SoVBPL], [DieuKien], [YeuCauDTSHLai], [GhiChu], ISNULL([TrangThai], 1) AS [TrangThai],
        [NguoiTao], [NguoiSua], ISNULL([NgayTao], GETDATE()) AS [NgayTao], ISNULL([NgaySua], GETDATE()) AS [NgaySua], [MaHTCap], [MaNoiDungSH], [Nhom]
    FROM [dbo].[DM_LoaiHSo]
    WHERE ISNULL([TrangThai], 1) = 1 AND (@Nhom IS NULL OR [Nhom] = CAST(@Nhom AS VarChar(10)))
    ORDER BY [MaLoaiHs];
END
GO

-- Processing statuses offered by the searches.
CREATE PROCEDURE [dbo].[usp_DM_TrangThai_SearchTTXuLy]
AS
BEGIN
    SET NOCOUNT ON;
    SELECT [MaTT], ISNULL([TenTT], [MaTT]) AS [TenTT], [GhiChu], ISNULL([TrangThai], 1) AS [TrangThai], [NguoiTao], [NguoiSua],
        ISNULL([NgayTao], GETDATE()) AS [NgayTao], ISNULL([NgaySua], GETDATE()) AS [NgaySua]
    FROM [dbo].[DM_TrangThai]
    WHERE ISNULL([TrangThai], 1) = 1
    ORDER BY [MaTT];
END
GO
