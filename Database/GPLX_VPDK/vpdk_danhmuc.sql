-- GPLX_VPDK: catalogue look-ups of 014's GPLX_VPDKDataContext that the registration office's intake screens
-- (013 PM4: ucThuNhanHSSo, frmThuNhanHSSo, frmThunhanHosoCapdoi, ucTimKiemHS through 010's BO.VPDK
-- DM_DVHCBO / DM_DonViGTVTBO / KySHBO / KhoaHocBO) call: administrative units (DM_DVHC: provinces have a
-- two-digit MaDvhc, a unit's MaDVQL is the unit above it), transport units (DM_DonViGTVT), training classes
-- (DM_HangDT), exam sessions (KySH) and the training centre's own record.

-- The provinces and cities (the first list of the address boxes).
CREATE PROCEDURE [dbo].[usp_DM_DVHC_SearchTTP]
AS
BEGIN
    SET NOCOUNT ON;
    SELECT [MaDvhc], [MaDVQL], [TenDVHC] AS [TenDvhc], [TenNganGon], [TenDayDu], [LoaiDvhc], [GhiChu], [TrangThai],
        [NguoiTao], [NguoiSua], [NgayTao], [NgaySua]
    FROM [dbo].[DM_DVHC]
    WHERE LEN([MaDvhc]) = 2
    ORDER BY [TenNganGon];
END
GO

-- The units directly under one unit: the districts of a province, the communes of a district.
CREATE PROCEDURE [dbo].[usp_DM_DVHC_SearchDVHC]
    @MaDVHC VarChar(5)
AS
BEGIN
    SET NOCOUNT ON;
    SELECT [MaDvhc], [MaDVQL], [TenDVHC] AS [TenDvhc], [TenNganGon], [TenDayDu], [LoaiDvhc], [GhiChu], [TrangThai],
        [NguoiTao], [NguoiSua], [NgayTao], [NgaySua]
    FROM [dbo].[DM_DVHC]
    WHERE [MaDVQL] = @MaDVHC
    ORDER BY [TenNganGon];
END
GO

-- One unit by its code.
CREATE PROCEDURE [dbo].[usp_DM_DVHC_SearchMaDVHC]
    @MaDvhc VarChar(5)
AS
BEGIN
    SET NOCOUNT ON;
    SELECT TOP 1 [MaDvhc], [TenNganGon]
    FROM [dbo].[DM_DVHC]
    WHERE [MaDvhc] = @MaDvhc;
END
GO

-- One unit by its code; the callers read MaDVQL, the unit above it.
CREATE PROCEDURE [dbo].[usp_DM_DVHC_SearchMaDVQL]
    @MaDVHC VarChar(5)
AS
BEGIN
    SET NOCOUNT ON;
    SELECT TOP 1 [MaDvhc], [MaDVQL], [TenDVHC] AS [TenDvhc], [TenNganGon], [TenDayDu], [LoaiDvhc], [GhiChu], [TrangThai],
        [NguoiTao], [NguoiSua], [NgayTao], [NgaySua]
    FROM [dbo].[DM_DVHC]
    WHERE [MaDvhc] = @MaDVHC;
END
GO

-- The units of one kind (LoaiDvhc) under one unit; an empty filter is no filter.
CREATE PROCEDURE [dbo].[usp_DM_DVHC_SelectItems]
    @LoaiDV VarChar(2),
    @MaDVQL VarChar(5)
AS
BEGIN
    SET NOCOUNT ON;
    SELECT [MaDvhc], [MaDVQL], [TenDVHC] AS [TenDvhc], [TenNganGon], [TenDayDu], [LoaiDvhc], [GhiChu], [TrangThai],
        [NguoiTao], [NguoiSua], [NgayTao], [NgaySua]
    FROM [dbo].[DM_DVHC]
    WHERE (ISNULL(@LoaiDV, '') = '' OR [LoaiDvhc] = @LoaiDV)
        AND (ISNULL(@MaDVQL, '') = '' OR [MaDVQL] = @MaDVQL)
    ORDER BY [TenNganGon];
END
GO

-- Units matching the criteria given (an empty one is not a criterion).
CREATE PROCEDURE [dbo].[usp_DM_DVHC_Search]
    @MaDvhc VarChar(5),
    @MaDVQL VarChar(5),
    @TenDvhc NVarChar(50),
    @TenNganGon NVarChar(50),
    @TenDayDu NVarChar(100),
    @LoaiDvhc VarChar(7),
    @GhiChu NVarChar(255),
    @TrangThai Bit,
    @NguoiTao NVarChar(30),
    @NguoiSua NVarChar(30),
    @NgayTao DateTime,
    @NgaySua DateTime
AS
BEGIN
    SET NOCOUNT ON;
    SELECT [MaDvhc], [MaDVQL], [TenDVHC] AS [TenDvhc], [TenNganGon], [TenDayDu], [LoaiDvhc], [GhiChu], [TrangThai],
        [NguoiTao], [NguoiSua], [NgayTao], [NgaySua]
    FROM [dbo].[DM_DVHC]
    WHERE (ISNULL(@MaDvhc, '') = '' OR [MaDvhc] = @MaDvhc)
        AND (ISNULL(@MaDVQL, '') = '' OR [MaDVQL] = @MaDVQL)
        AND (ISNULL(@TenDvhc, N'') = N'' OR [TenDVHC] LIKE N'%' + @TenDvhc + N'%')
        AND (ISNULL(@TenNganGon, N'') = N'' OR [TenNganGon] LIKE N'%' + @TenNganGon + N'%')
        AND (ISNULL(@TenDayDu, N'') = N'' OR [TenDayDu] LIKE N'%' + @TenDayDu + N'%')
        AND (ISNULL(@LoaiDvhc, '') = '' OR [LoaiDvhc] = @LoaiDvhc)
        AND (@TrangThai IS NULL OR [TrangThai] = @TrangThai)
    ORDER BY [MaDVQL], [MaDvhc];
END
GO

-- One unit with its full name (commune, district, province) for an address box.
CREATE PROCEDURE [dbo].[usp_DM_DVHC_AuTo_TenDVHC]
    @MaDvhc NVarChar(5),
    @MaDVQL NVarChar(5)
AS
BEGIN
    SET NOCOUNT ON;
    SELECT [MaDvhc], [MaDVQL], ISNULL([TenDayDu], [TenDVHC]) AS [TenDVHC]
    FROM [dbo].[DM_DVHC]
    WHERE [MaDvhc] = @MaDvhc AND (ISNULL(@MaDVQL, '') = '' OR [MaDVQL] = @MaDVQL);
END
GO

-- The communes whose full name holds the text typed (the address boxes of the intake dialogs).
CREATE PROCEDURE [dbo].[usp_DM_DVHC_AuTo_Xa]
    @p_Ten NVarChar(100)
AS
BEGIN
    SET NOCOUNT ON;
    SELECT [MaDvhc], [MaDVQL], ISNULL([TenDayDu], [TenDVHC]) AS [TenDVHC], ISNULL([MaDV], '') AS [MaDV]
    FROM [dbo].[DM_DVHC]
    WHERE LEN([MaDvhc]) = 5 AND (ISNULL(@p_Ten, N'') = N'' OR ISNULL([TenDayDu], [TenDVHC]) LIKE N'%' + @p_Ten + N'%')
    ORDER BY [TenDVHC];
END
GO

-- The communes of one province (MaDV starts with the province code).
CREATE PROCEDURE [dbo].[usp_DM_DVHC_SelectDanhSachXaPhuongTheoTinh]
    @MaDV VarChar(10)
AS
BEGIN
    SET NOCOUNT ON;
    SELECT [MaDvhc], [MaDVQL], [TenDVHC] AS [TenDvhc], [TenNganGon], [TenDayDu], [LoaiDvhc], [GhiChu], [TrangThai],
        [NguoiTao], [NguoiSua], [NgayTao], [NgaySua], [MaDV]
    FROM [dbo].[DM_DVHC]
    WHERE LEN([MaDvhc]) = 5 AND [MaDV] LIKE @MaDV + '%'
    ORDER BY [TenNganGon];
END
GO

-- The names of a province, a district and a commune given by their codes.
CREATE PROCEDURE [dbo].[usp_DM_DVHC_SelectNameById]
    @MaTinh VarChar(5),
    @MaHuyen VarChar(5),
    @MaXa VarChar(5)
AS
BEGIN
    SET NOCOUNT ON;
    SELECT (SELECT TOP 1 [TenNganGon] FROM [dbo].[DM_DVHC] WHERE [MaDvhc] = @MaTinh) AS [Tinh_TP],
        (SELECT TOP 1 [TenNganGon] FROM [dbo].[DM_DVHC] WHERE [MaDvhc] = @MaHuyen) AS [Huyen_QU],
        (SELECT TOP 1 [TenNganGon] FROM [dbo].[DM_DVHC] WHERE [MaDvhc] = @MaXa) AS [Xa_PH],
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
        [LuuLuongDT], [SoGP], [NgayGP], [LanhDao], [GhiChu], [TrangThai], [NguoiTao], [NguoiSua], [NgayTao],
        [NgaySua], [Website], [DienTichSanTap], [NgayHHGP], [DiaDiemDaoTao]
    FROM [dbo].[DM_DonViGTVT]
    WHERE [MaDV] = @MaDV;
END
GO

-- The units of one kind (LoaiDV).
CREATE PROCEDURE [dbo].[usp_DM_DonViGTVT_Select_TenMaDonVi_by_LoaiDV]
    @loaiDV VarChar(2)
AS
BEGIN
    SET NOCOUNT ON;
    SELECT [MaDV], [MaDVQL], [LoaiDV], [TenDV], [CoQuanQL], [LoaiTTSH], [CacHangGPLX], [DienThoai], [Fax], [DiaChi],
        [LuuLuongDT], [SoGP], [NgayGP], [LanhDao], [GhiChu], [TrangThai], [NguoiTao], [NguoiSua], [NgayTao],
        [NgaySua], [Website], [DienTichSanTap], [NgayHHGP], [DiaDiemDaoTao]
    FROM [dbo].[DM_DonViGTVT]
    WHERE [LoaiDV] = @loaiDV
    ORDER BY [TenDV];
END
GO

-- The units in use of one kind (LoaiDV).
CREATE PROCEDURE [dbo].[usp_DM_DonViGTVT_ByLoaiDV]
    @LoaiDV VarChar(2)
AS
BEGIN
    SET NOCOUNT ON;
    SELECT [MaDV], [MaDVQL], [LoaiDV], [TenDV], [CoQuanQL], [LoaiTTSH], [CacHangGPLX], [DienThoai], [Fax], [DiaChi],
        [LuuLuongDT], [SoGP], [NgayGP], [LanhDao], [GhiChu], [TrangThai], [NguoiTao], [NguoiSua], [NgayTao],
        [NgaySua], [Website], [DienTichSanTap], [NgayHHGP], [DiaDiemDaoTao]
    FROM [dbo].[DM_DonViGTVT]
    WHERE [LoaiDV] = @LoaiDV AND [TrangThai] = 1
    ORDER BY [MaDV];
END
GO

-- The units whose code starts with the code given (a unit and those numbered under it).
CREATE PROCEDURE [dbo].[usp_DM_DonViGTVT_Like_Id]
    @MaDV VarChar(6)
AS
BEGIN
    SET NOCOUNT ON;
    SELECT [MaDV], [MaDVQL], [LoaiDV], [TenDV], [CoQuanQL], [LoaiTTSH], [CacHangGPLX], [DienThoai], [Fax], [DiaChi],
        [LuuLuongDT], [SoGP], [NgayGP], [LanhDao], [GhiChu], [TrangThai], [NguoiTao], [NguoiSua], [NgayTao],
        [NgaySua], [Website], [DienTichSanTap], [NgayHHGP], [DiaDiemDaoTao]
    FROM [dbo].[DM_DonViGTVT]
    WHERE [MaDV] LIKE @MaDV + '%'
    ORDER BY [MaDV];
END
GO

-- The training centre this installation is (setting MA_CSDT, else MA_DONVI_CAI_DAT) and the department above it.
CREATE PROCEDURE [dbo].[usp_CSDT_ThongTinChung_Select]
AS
BEGIN
    SET NOCOUNT ON;
    DECLARE @MaCSDT VarChar(6);
    SELECT TOP 1 @MaCSDT = [GiaTriTS] FROM [dbo].[QTHT_ThamSoHT] WHERE [TenTS] = 'MA_CSDT';
    IF @MaCSDT IS NULL
        SELECT TOP 1 @MaCSDT = [GiaTriTS] FROM [dbo].[QTHT_ThamSoHT] WHERE [TenTS] = 'MA_DONVI_CAI_DAT';
    SELECT d.[MaDV] AS [MaCSDT], d.[TenDV] AS [TenCSDT], d.[LuuLuongDT], ISNULL(s.[MaDV], d.[MaDVQL]) AS [MaSo], ISNULL(s.[TenDV], N'') AS [TenSo]
    FROM [dbo].[DM_DonViGTVT] d
        LEFT JOIN [dbo].[DM_DonViGTVT] s ON s.[MaDV] = d.[MaDVQL]
    WHERE d.[MaDV] = @MaCSDT;
END
GO

-- The training classes leading to one licence class.
CREATE PROCEDURE [dbo].[usp_Common_HangDTByHangGPLX_Select]
    @HangGPLX VarChar(3)
AS
BEGIN
    SET NOCOUNT ON;
    SELECT [MaHangDT], [TenHangDT]
    FROM [dbo].[DM_HangDT]
    WHERE [HangGPLX] = @HangGPLX
    ORDER BY [MaHangDT];
END
GO

-- Exam sessions (KySH), as the exam results reach the office.
CREATE PROCEDURE [dbo].[usp_KySH_Insert]
    @MaKySH VarChar(10),
    @MaTTSH VarChar(6),
    @NgaySH DateTime,
    @GioSH Int,
    @SoQD NVarChar(20),
    @NgayQD DateTime,
    @NguoiQD NVarChar(50),
    @ChuTich_HDSH NVarChar(50),
    @PhoChuTich_HDSH NVarChar(50),
    @UV_GD_TTSH NVarChar(50),
    @UV_ToTruong NVarChar(50),
    @UV_ThuKy NVarChar(50),
    @TongSoDK Int,
    @SoDuSH Int,
    @SoDat Int,
    @SoKhongDat Int,
    @SoVang Int,
    @SoVangThiHinh Int,
    @SoVangThiDuong Int,
    @SoDuSHLanDau Int,
    @SoDatSHLanDau Int,
    @TyLeDat Int,
    @SoViPham NVarChar(100),
    @SHHaiLan Int,
    @NX_ThucHien_QuyChe NVarChar(50),
    @NX_TrinhDo_CBSH NVarChar(50),
    @NX_CoSo_VCKT NVarChar(50),
    @NX_DamBao_AnToan NVarChar(50),
    @NX_VanDe_Khac NVarChar(50),
    @NhanXet NVarChar(100),
    @LePhi_LyThuyet Int,
    @LePhi_ThiHinh Int,
    @LePhi_ThiDuong Int,
    @LePhi_CapGPLX Int,
    @GhiChu NVarChar(255),
    @TrangThai Int,
    @NguoiTao NVarChar(30),
    @NguoiSua NVarChar(30),
    @NgayTao DateTime,
    @NgaySua DateTime
AS
BEGIN
    SET NOCOUNT ON;
    INSERT INTO [dbo].[KySH] ([MaKySH], [MaTTSH], [NgaySH], [GioSH], [SoQD], [NgayQD], [NguoiQD], [ChuTich_HDSH], [PhoChuTich_HDSH],
        [UV_GD_TTSH], [UV_ToTruong], [UV_ThuKy], [TongSoDK], [SoDuSH], [SoDat], [SoKhongDat], [SoVang],
        [SoVangThiHinh], [SoVangThiDuong], [SoDuSHLanDau], [SoDatSHLanDau], [TyLeDat], [SoViPham], [SHHaiLan],
        [NX_ThucHien_QuyChe], [NX_TrinhDo_CBSH], [NX_CoSo_VCKT], [NX_DamBao_AnToan], [NX_VanDe_Khac], [NhanXet],
        [LePhi_LyThuyet], [LePhi_ThiHinh], [LePhi_ThiDuong], [LePhi_CapGPLX], [GhiChu], [TrangThai], [NguoiTao],
        [NguoiSua], [NgayTao], [NgaySua])
    VALUES (@MaKySH, @MaTTSH, @NgaySH, @GioSH, @SoQD, @NgayQD, @NguoiQD, @ChuTich_HDSH, @PhoChuTich_HDSH, @UV_GD_TTSH,
        @UV_ToTruong, @UV_ThuKy, @TongSoDK, @SoDuSH, @SoDat, @SoKhongDat, @SoVang, @SoVangThiHinh,
        @SoVangThiDuong, @SoDuSHLanDau, @SoDatSHLanDau, @TyLeDat, @SoViPham, @SHHaiLan, @NX_ThucHien_QuyChe,
        @NX_TrinhDo_CBSH, @NX_CoSo_VCKT, @NX_DamBao_AnToan, @NX_VanDe_Khac, @NhanXet, @LePhi_LyThuyet,
        @LePhi_ThiHinh, @LePhi_ThiDuong, @LePhi_CapGPLX, @GhiChu, @TrangThai, @NguoiTao, @NguoiSua,
        ISNULL(@NgayTao, GETDATE()), ISNULL(@NgaySua, GETDATE()));
END
GO

CREATE PROCEDURE [dbo].[usp_KySH_Delete]
    @MaKySH VarChar(10)
AS
BEGIN
    SET NOCOUNT ON;
    DELETE FROM [dbo].[KySH] WHERE [MaKySH] = @MaKySH;
END
GO

-- The exam sessions held on or after the day a dossier was received (the sessions it may sit).
CREATE PROCEDURE [dbo].[usp_KySH_SearchMaKySH]
    @NgayNhanHS DateTime
AS
BEGIN
    SET NOCOUNT ON;
    SELECT [MaKySH], [MaTTSH], [NgaySH], [GioSH], [SoQD], [NgayQD], [NguoiQD], [ChuTich_HDSH], [PhoChuTich_HDSH],
        [UV_GD_TTSH], [UV_ToTruong], [UV_ThuKy], [TongSoDK], [SoDuSH], [SoDat], [SoKhongDat], [SoVang],
        [SoVangThiHinh], [SoVangThiDuong], [SoDuSHLanDau], [SoDatSHLanDau], [TyLeDat], [SoViPham], [SHHaiLan],
        [NX_ThucHien_QuyChe], [NX_TrinhDo_CBSH], [NX_CoSo_VCKT], [NX_DamBao_AnToan], [NX_VanDe_Khac], [NhanXet],
        [LePhi_LyThuyet], [LePhi_ThiHinh], [LePhi_ThiDuong], [LePhi_CapGPLX], [GhiChu], [TrangThai], [NguoiTao],
        [NguoiSua], [NgayTao], [NgaySua]
    FROM [dbo].[KySH]
    WHERE @NgayNhanHS IS NULL OR [NgaySH] >= CONVERT(DATE, @NgayNhanHS)
    ORDER BY [NgaySH], [MaKySH];
END
GO

