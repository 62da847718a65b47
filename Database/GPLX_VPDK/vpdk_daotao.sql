-- GPLX_VPDK: the training records of 014's GPLX_VPDKDataContext (the same procedures as the training
-- centre's GPLX_CSDTDataContext, whose mappings they also serve): courses (KhoaHoc, and KhoaHocBO's course
-- lists of the intake screens), their instructors and vehicles (KhoaHoc_GiaoVien, GiaoVien, XeTap),
-- timetables (LichHoc) and the course reports I and II sent to the department (BaoCaoI, BaoCaoII).

-- Courses.
CREATE PROCEDURE [dbo].[usp_KhoaHoc_Insert]
    @MaKH VarChar(13),
    @MaCSDT VarChar(6),
    @MaJaltaVo VarChar(6),
    @TenKH NVarChar(50),
    @HangGPLX VarChar(3),
    @HangDT VarChar(20),
    @SoQD_KhaiGiang NVarChar(20),
    @NgayQD_KhaiGiang DateTime,
    @NgayKG DateTime,
    @NgayBG DateTime,
    @MucTieuDT NVarChar(1000),
    @NgayThi DateTime,
    @NgaySH DateTime,
    @TongSoHV Int,
    @SoHVTotNghiep Int,
    @SoHVDuocCapGPLX Int,
    @ThoiGianDT Int,
    @SoNgayOnKT Int,
    @SoNgayThucHoc Int,
    @SoNgayNghiLe Int,
    @TongSoNgay Int,
    @GhiChu NVarChar(255),
    @TrangThai Bit,
    @NguoiTao NVarChar(30),
    @NguoiSua NVarChar(30),
    @NgayTao DateTime,
    @NgaySua DateTime
AS
BEGIN
    SET NOCOUNT ON;
    INSERT INTO [dbo].[KhoaHoc] ([MaKH], [MaCSDT], [MaJaltaVo], [TenKH], [HangGPLX], [HangDT], [SoQD_KhaiGiang], [NgayQD_KhaiGiang],
        [NgayKG], [NgayBG], [MucTieuDT], [NgayThi], [NgaySH], [TongSoHV], [SoHVTotNghiep], [SoHVDuocCapGPLX],
        [ThoiGianDT], [SoNgayOnKT], [SoNgayThucHoc], [SoNgayNghiLe], [TongSoNgay], [GhiChu], [TrangThai],
        [NguoiTao], [NguoiSua], [NgayTao], [NgaySua])
    VALUES (@MaKH, @MaCSDT, @MaJaltaVo, @TenKH, @HangGPLX, @HangDT, @SoQD_KhaiGiang, @NgayQD_KhaiGiang, @NgayKG,
        @NgayBG, @MucTieuDT, @NgayThi, @NgaySH, @TongSoHV, @SoHVTotNghiep, @SoHVDuocCapGPLX, @ThoiGianDT,
        @SoNgayOnKT, @SoNgayThucHoc, @SoNgayNghiLe, @TongSoNgay, @GhiChu, @TrangThai, @NguoiTao, @NguoiSua,
        ISNULL(@NgayTao, GETDATE()), ISNULL(@NgaySua, GETDATE()));
END
GO

-- Adds a course and makes its code: the centre's code, "K", the two-digit year of the opening and a
-- running number of three digits (e.g. 79001K26001); the code goes back through @MaKH.
CREATE PROCEDURE [dbo].[usp_KhoaHoc_InsertEx]
    @MaKH VarChar(13) OUTPUT,
    @MaCSDT VarChar(6),
    @MaJaltaVo VarChar(6),
    @TenKH NVarChar(50),
    @HangGPLX VarChar(3),
    @HangDT VarChar(20),
    @SoQD_KhaiGiang NVarChar(20),
    @NgayQD_KhaiGiang DateTime,
    @NgayKG DateTime,
    @NgayBG DateTime,
    @MucTieuDT NVarChar(1000),
    @NgayThi DateTime,
    @NgaySH DateTime,
    @TongSoHV Int,
    @SoHVTotNghiep Int,
    @SoHVDuocCapGPLX Int,
    @ThoiGianDT Int,
    @SoNgayOnKT Int,
    @SoNgayThucHoc Int,
    @SoNgayNghiLe Int,
    @TongSoNgay Int,
    @GhiChu NVarChar(255),
    @TrangThai Bit,
    @NguoiTao NVarChar(30),
    @NguoiSua NVarChar(30),
    @NgayTao DateTime,
    @NgaySua DateTime
AS
BEGIN
    SET NOCOUNT ON;
    DECLARE @Prefix VarChar(13), @So Int;
    SET @Prefix = ISNULL(@MaCSDT, '') + 'K' + RIGHT(CONVERT(VarChar(4), YEAR(ISNULL(@NgayKG, GETDATE()))), 2);
    SELECT @So = ISNULL(MAX(CAST(RIGHT([MaKH], 3) AS Int)), 0) FROM [dbo].[KhoaHoc] WHERE [MaKH] LIKE @Prefix + '___';
    SET @MaKH = @Prefix + RIGHT('000' + CAST(@So + 1 AS VarChar(3)), 3);
    INSERT INTO [dbo].[KhoaHoc] ([MaKH], [MaCSDT], [MaJaltaVo], [TenKH], [HangGPLX], [HangDT], [SoQD_KhaiGiang], [NgayQD_KhaiGiang],
        [NgayKG], [NgayBG], [MucTieuDT], [NgayThi], [NgaySH], [TongSoHV], [SoHVTotNghiep], [SoHVDuocCapGPLX], [ThoiGianDT],
        [SoNgayOnKT], [SoNgayThucHoc], [SoNgayNghiLe], [TongSoNgay], [GhiChu], [TrangThai], [NguoiTao], [NguoiSua], [NgayTao], [NgaySua])
    VALUES (@MaKH, @MaCSDT, @MaJaltaVo, @TenKH, @HangGPLX, @HangDT, @SoQD_KhaiGiang, @NgayQD_KhaiGiang,
        @NgayKG, @NgayBG, @MucTieuDT, @NgayThi, @NgaySH, @TongSoHV, @SoHVTotNghiep, @SoHVDuocCapGPLX, @ThoiGianDT,
        @SoNgayOnKT, @SoNgayThucHoc, @SoNgayNghiLe, @TongSoNgay, @GhiChu, ISNULL(@TrangThai, 1), @NguoiTao, @NguoiSua,
        ISNULL(@NgayTao, GETDATE()), ISNULL(@NgaySua, GETDATE()));
END
GO

-- A course read from an exchange file: updated when its code is known, else added (its centre and department
-- are the first five and two characters of the course code).
CREATE PROCEDURE [dbo].[usp_KhoaHoc_InsertOrUpdateXML]
    @MaKH VarChar(13),
    @TenKH NVarChar(50),
    @HangGPLX VarChar(3),
    @HangDT VarChar(20),
    @SoQD_KhaiGiang NVarChar(20),
    @NgayQD_KhaiGiang DateTime,
    @NgayKG DateTime,
    @NgayBG DateTime,
    @NgayThi DateTime,
    @NgaySH DateTime,
    @TongSoHV Int,
    @TrangThai Bit,
    @NguoiTao NVarChar(30),
    @NguoiSua NVarChar(30)
AS
BEGIN
    SET NOCOUNT ON;
    IF EXISTS (SELECT 1 FROM [dbo].[KhoaHoc] WHERE [MaKH] = @MaKH)
        UPDATE [dbo].[KhoaHoc]
        SET [TenKH] = @TenKH, [HangGPLX] = @HangGPLX, [HangDT] = @HangDT, [SoQD_KhaiGiang] = @SoQD_KhaiGiang,
            [NgayQD_KhaiGiang] = @NgayQD_KhaiGiang, [NgayKG] = @NgayKG, [NgayBG] = @NgayBG, [NgayThi] = @NgayThi, [NgaySH] = @NgaySH,
            [TongSoHV] = @TongSoHV, [TrangThai] = ISNULL(@TrangThai, [TrangThai]), [NguoiSua] = @NguoiSua, [NgaySua] = GETDATE()
        WHERE [MaKH] = @MaKH;
    ELSE
        INSERT INTO [dbo].[KhoaHoc] ([MaKH], [MaCSDT], [MaJaltaVo], [TenKH], [HangGPLX], [HangDT], [SoQD_KhaiGiang], [NgayQD_KhaiGiang],
            [NgayKG], [NgayBG], [NgayThi], [NgaySH], [TongSoHV], [TrangThai], [NguoiTao], [NguoiSua], [NgayTao], [NgaySua])
        VALUES (@MaKH, LEFT(@MaKH, 5), LEFT(@MaKH, 2), @TenKH, @HangGPLX, @HangDT, @SoQD_KhaiGiang, @NgayQD_KhaiGiang,
            @NgayKG, @NgayBG, @NgayThi, @NgaySH, @TongSoHV, ISNULL(@TrangThai, 1), @NguoiTao, @NguoiSua, GETDATE(), GETDATE());
END
GO

CREATE PROCEDURE [dbo].[usp_KhoaHoc_Update]
    @MaKH VarChar(13),
    @MaCSDT VarChar(6),
    @MaJaltaVo VarChar(6),
    @TenKH NVarChar(50),
    @HangGPLX VarChar(3),
    @HangDT VarChar(20),
    @SoQD_KhaiGiang NVarChar(20),
    @NgayQD_KhaiGiang DateTime,
    @NgayKG DateTime,
    @NgayBG DateTime,
    @MucTieuDT NVarChar(1000),
    @NgayThi DateTime,
    @NgaySH DateTime,
    @TongSoHV Int,
    @SoHVTotNghiep Int,
    @SoHVDuocCapGPLX Int,
    @ThoiGianDT Int,
    @SoNgayOnKT Int,
    @SoNgayThucHoc Int,
    @SoNgayNghiLe Int,
    @TongSoNgay Int,
    @GhiChu NVarChar(255),
    @TrangThai Bit,
    @NguoiTao NVarChar(30),
    @NguoiSua NVarChar(30),
    @NgayTao DateTime,
    @NgaySua DateTime
AS
BEGIN
    SET NOCOUNT ON;
    UPDATE [dbo].[KhoaHoc]
    SET [MaCSDT] = @MaCSDT, [MaJaltaVo] = @MaJaltaVo, [TenKH] = @TenKH, [HangGPLX] = @HangGPLX,
        [HangDT] = @HangDT, [SoQD_KhaiGiang] = @SoQD_KhaiGiang, [NgayQD_KhaiGiang] = @NgayQD_KhaiGiang,
        [NgayKG] = @NgayKG, [NgayBG] = @NgayBG, [MucTieuDT] = @MucTieuDT, [NgayThi] = @NgayThi,
        [NgaySH] = @NgaySH, [TongSoHV] = @TongSoHV, [SoHVTotNghiep] = @SoHVTotNghiep,
        [SoHVDuocCapGPLX] = @SoHVDuocCapGPLX, [ThoiGianDT] = @ThoiGianDT, [SoNgayOnKT] = @SoNgayOnKT,
        [SoNgayThucHoc] = @SoNgayThucHoc, [SoNgayNghiLe] = @SoNgayNghiLe, [TongSoNgay] = @TongSoNgay,
        [GhiChu] = @GhiChu, [TrangThai] = @TrangThai, [NguoiSua] = @NguoiSua, [NgaySua] = ISNULL(@NgaySua,
        GETDATE())
    WHERE [MaKH] = @MaKH;
END
GO

CREATE PROCEDURE [dbo].[usp_KhoaHoc_Update_TrangThai]
    @MaKH VarChar(13),
    @TrangThai Bit,
    @NguoiSua NVarChar(30),
    @NgaySua DateTime
AS
BEGIN
    SET NOCOUNT ON;
    UPDATE [dbo].[KhoaHoc] SET [TrangThai] = @TrangThai, [NguoiSua] = @NguoiSua, [NgaySua] = ISNULL(@NgaySua, GETDATE())
    WHERE [MaKH] = @MaKH;
END
GO

CREATE PROCEDURE [dbo].[usp_KhoaHoc_Delete]
    @MaKH VarChar(13)
AS
BEGIN
    SET NOCOUNT ON;
    DELETE FROM [dbo].[KhoaHoc] WHERE [MaKH] = @MaKH;
END
GO

CREATE PROCEDURE [dbo].[usp_KhoaHoc_Select]
    @MaKH VarChar(13)
AS
BEGIN
    SET NOCOUNT ON;
    SELECT [MaKH], [MaCSDT], [MaJaltaVo], [TenKH], [HangGPLX], [HangDT], [SoQD_KhaiGiang], [NgayQD_KhaiGiang],
        [NgayKG], [NgayBG], [MucTieuDT], [NgayThi], [NgaySH], [TongSoHV], [SoHVTotNghiep], [SoHVDuocCapGPLX],
        [ThoiGianDT], [SoNgayOnKT], [SoNgayThucHoc], [SoNgayNghiLe], [TongSoNgay], [GhiChu], [TrangThai],
        [NguoiTao], [NguoiSua], [NgayTao], [NgaySua]
    FROM [dbo].[KhoaHoc]
    WHERE [MaKH] = @MaKH;
END
GO

CREATE PROCEDURE [dbo].[usp_KhoaHoc_SelectAll]
AS
BEGIN
    SET NOCOUNT ON;
    SELECT [MaKH], [MaCSDT], [MaJaltaVo], [TenKH], [HangGPLX], [HangDT], [SoQD_KhaiGiang], [NgayQD_KhaiGiang],
        [NgayKG], [NgayBG], [MucTieuDT], [NgayThi], [NgaySH], [TongSoHV], [SoHVTotNghiep], [SoHVDuocCapGPLX],
        [ThoiGianDT], [SoNgayOnKT], [SoNgayThucHoc], [SoNgayNghiLe], [TongSoNgay], [GhiChu], [TrangThai],
        [NguoiTao], [NguoiSua], [NgayTao], [NgaySua]
    FROM [dbo].[KhoaHoc]
    ORDER BY [NgayKG] DESC, [MaKH];
END
GO

-- The courses of a training centre (or of a department) for the course boxes.
CREATE PROCEDURE [dbo].[usp_KhoaHoc_Auto_Search]
    @MaCSDT VarChar(6),
    @MaJaltaVo VarChar(6),
    @KieuApDung Int = NULL
AS
BEGIN
    SET NOCOUNT ON;
    SELECT [MaKH], [TenKH]
    FROM [dbo].[KhoaHoc]
    WHERE (ISNULL(@MaCSDT, '') = '' OR [MaCSDT] = @MaCSDT)
        AND (ISNULL(@MaJaltaVo, '') = '' OR [MaJaltaVo] = @MaJaltaVo)
    ORDER BY [MaKH];
END
GO

-- One page of the courses matching the criteria given (an empty one is not a criterion), with the total.
CREATE PROCEDURE [dbo].[usp_KhoaHoc_Search]
    @pageSize Int,
    @PageNumber Int,
    @MaKH VarChar(13),
    @TenKH NVarChar(50),
    @MaCSDT VarChar(6),
    @MaJaltaVo VarChar(6),
    @HangGPLX VarChar(3),
    @SoQDKG NVarChar(20),
    @NgayKGTu DateTime,
    @NgayKGDen DateTime,
    @NgayBGTu DateTime,
    @NgayBGDen DateTime,
    @TongSoHV Int,
    @TrangThai Int,
    @KieuApDung Int = NULL
AS
BEGIN
    SET NOCOUNT ON;
    SELECT [RowNumber], [MaKH], [TenKH], [HangGPLX], [HangDT], [SoQD_KhaiGiang], [NgayQD_KhaiGiang], [NgayKG],
        [NgayBG], [NgayThi], [NgaySH], [TongSoHV], [TotalRows]
    FROM (
        SELECT CAST(ROW_NUMBER() OVER (ORDER BY k.[NgayKG] DESC, k.[MaKH]) AS BigInt) AS [RowNumber],
            k.[MaKH], k.[TenKH], k.[HangGPLX], k.[HangDT], k.[SoQD_KhaiGiang], k.[NgayQD_KhaiGiang], k.[NgayKG],
            k.[NgayBG], k.[NgayThi], k.[NgaySH], k.[TongSoHV],
            CAST(COUNT(*) OVER () AS BigInt) AS [TotalRows]
        FROM [dbo].[KhoaHoc] k
        WHERE (ISNULL(@MaKH, '') = '' OR k.[MaKH] LIKE '%' + @MaKH + '%')
            AND (ISNULL(@TenKH, N'') = N'' OR k.[TenKH] LIKE N'%' + @TenKH + N'%')
            AND (ISNULL(@MaCSDT, '') = '' OR k.[MaCSDT] = @MaCSDT)
            AND (ISNULL(@MaJaltaVo, '') = '' OR k.[MaJaltaVo] = @MaJaltaVo)
            AND (ISNULL(@HangGPLX, '') = '' OR k.[HangGPLX] = @HangGPLX)
            AND (ISNULL(@SoQDKG, N'') = N'' OR k.[SoQD_KhaiGiang] LIKE N'%' + @SoQDKG + N'%')
            AND (@NgayKGTu IS NULL OR k.[NgayKG] >= CONVERT(DATE, @NgayKGTu))
            AND (@NgayKGDen IS NULL OR k.[NgayKG] < DATEADD(DAY, 1, CONVERT(DATE, @NgayKGDen)))
            AND (@NgayBGTu IS NULL OR k.[NgayBG] >= CONVERT(DATE, @NgayBGTu))
            AND (@NgayBGDen IS NULL OR k.[NgayBG] < DATEADD(DAY, 1, CONVERT(DATE, @NgayBGDen)))
            AND (ISNULL(@TongSoHV, 0) <= 0 OR k.[TongSoHV] = @TongSoHV)
            AND (@TrangThai IS NULL OR @TrangThai < 0 OR k.[TrangThai] = @TrangThai)
    ) t
    WHERE ISNULL(@pageSize, 0) <= 0 OR ([RowNumber] > (@PageNumber - 1) * @pageSize AND [RowNumber] <= @PageNumber * @pageSize)
    ORDER BY [RowNumber];
END
GO

-- The courses of one licence class not yet examined on the day given (those a dossier received then may join).
CREATE PROCEDURE [dbo].[usp_KhoaHoc_SearchMaKH]
    @HangGPLX VarChar(3),
    @NgayNhanHS DateTime
AS
BEGIN
    SET NOCOUNT ON;
    SELECT [MaKH], [MaCSDT], [MaJaltaVo], [TenKH], [HangGPLX], [HangDT], [SoQD_KhaiGiang], [NgayQD_KhaiGiang],
        [NgayKG], [NgayBG], [MucTieuDT], [NgayThi], [NgaySH], [TongSoHV], [SoHVTotNghiep], [SoHVDuocCapGPLX],
        [ThoiGianDT], [SoNgayOnKT], [SoNgayThucHoc], [SoNgayNghiLe], [TongSoNgay], [GhiChu], [TrangThai],
        [NguoiTao], [NguoiSua], [NgayTao], [NgaySua]
    FROM [dbo].[KhoaHoc]
    WHERE (ISNULL(@HangGPLX, '') = '' OR [HangGPLX] = @HangGPLX)
        AND (@NgayNhanHS IS NULL OR ISNULL([NgaySH], [NgayBG]) IS NULL OR ISNULL([NgaySH], [NgayBG]) >= CONVERT(DATE, @NgayNhanHS))
    ORDER BY [NgayKG] DESC, [MaKH];
END
GO

-- Instructors and vehicles assigned to a course.
CREATE PROCEDURE [dbo].[usp_KhoaHoc_GiaoVien_Insert]
    @MaKH VarChar(13),
    @MaGV VarChar(8),
    @TenGV NVarChar(50),
    @BienSoXe VarChar(10),
    @LoaiGV Char(2),
    @SoHV Int,
    @NgayHL DateTime,
    @NgayHetHL DateTime,
    @GhiChu NVarChar(255),
    @TrangThai Bit,
    @NguoiTao NVarChar(30),
    @NguoiSua NVarChar(30),
    @NgayTao DateTime,
    @NgaySua DateTime
AS
BEGIN
    SET NOCOUNT ON;
    INSERT INTO [dbo].[KhoaHoc_GiaoVien] ([MaKH], [MaGV], [TenGV], [BienSoXe], [LoaiGV], [SoHV], [NgayHL], [NgayHetHL], [GhiChu], [TrangThai],
        [NguoiTao], [NguoiSua], [NgayTao], [NgaySua])
    VALUES (@MaKH, @MaGV, @TenGV, @BienSoXe, @LoaiGV, @SoHV, @NgayHL, @NgayHetHL, @GhiChu, @TrangThai, @NguoiTao,
        @NguoiSua, ISNULL(@NgayTao, GETDATE()), ISNULL(@NgaySua, GETDATE()));
END
GO

CREATE PROCEDURE [dbo].[usp_KhoaHoc_GiaoVien_Update]
    @MaKH VarChar(13),
    @MaGV VarChar(8),
    @TenGV NVarChar(50),
    @BienSoXe VarChar(10),
    @LoaiGV Char(2),
    @SoHV Int,
    @NgayHL DateTime,
    @NgayHetHL DateTime,
    @GhiChu NVarChar(255),
    @TrangThai Bit,
    @NguoiTao NVarChar(30),
    @NguoiSua NVarChar(30),
    @NgayTao DateTime,
    @NgaySua DateTime
AS
BEGIN
    SET NOCOUNT ON;
    UPDATE [dbo].[KhoaHoc_GiaoVien]
    SET [TenGV] = @TenGV, [BienSoXe] = @BienSoXe, [LoaiGV] = @LoaiGV, [SoHV] = @SoHV, [NgayHL] = @NgayHL,
        [NgayHetHL] = @NgayHetHL, [GhiChu] = @GhiChu, [TrangThai] = @TrangThai, [NguoiSua] = @NguoiSua,
        [NgaySua] = ISNULL(@NgaySua, GETDATE())
    WHERE [MaKH] = @MaKH AND [MaGV] = @MaGV;
END
GO

CREATE PROCEDURE [dbo].[usp_KhoaHoc_GiaoVien_Delete]
    @MaKH VarChar(13),
    @MaGV VarChar(8)
AS
BEGIN
    SET NOCOUNT ON;
    DELETE FROM [dbo].[KhoaHoc_GiaoVien] WHERE [MaKH] = @MaKH AND [MaGV] = @MaGV;
END
GO

CREATE PROCEDURE [dbo].[usp_KhoaHoc_GiaoVien_Select]
    @MaKH VarChar(13),
    @MaGV VarChar(8)
AS
BEGIN
    SET NOCOUNT ON;
    SELECT [MaKH], [MaGV], [TenGV], [BienSoXe], [LoaiGV], [SoHV], [NgayHL], [NgayHetHL], [GhiChu], [TrangThai],
        [NguoiTao], [NguoiSua], [NgayTao], [NgaySua]
    FROM [dbo].[KhoaHoc_GiaoVien]
    WHERE [MaKH] = @MaKH AND [MaGV] = @MaGV;
END
GO

CREATE PROCEDURE [dbo].[usp_KhoaHoc_GiaoVien_SelectAll]
AS
BEGIN
    SET NOCOUNT ON;
    SELECT [MaKH], [MaGV], [TenGV], [BienSoXe], [LoaiGV], [SoHV], [NgayHL], [NgayHetHL], [GhiChu], [TrangThai],
        [NguoiTao], [NguoiSua], [NgayTao], [NgaySua]
    FROM [dbo].[KhoaHoc_GiaoVien]
    ORDER BY [MaKH], [MaGV];
END
GO

CREATE PROCEDURE [dbo].[usp_KhoaHoc_GiaoVien_LayDS_GiaoVien_TrongKhoaHoc]
    @MaKH VarChar(13)
AS
BEGIN
    SET NOCOUNT ON;
    SELECT [MaKH], [MaGV], [TenGV], [BienSoXe], [LoaiGV], [SoHV], [NgayHL], [NgayHetHL], [GhiChu], [TrangThai],
        [NguoiTao], [NguoiSua], [NgayTao], [NgaySua]
    FROM [dbo].[KhoaHoc_GiaoVien]
    WHERE [MaKH] = @MaKH
    ORDER BY [LoaiGV], [MaGV];
END
GO

-- One page of the course assignments matching the criteria given, with the course dates and the total.
CREATE PROCEDURE [dbo].[usp_KhoaHoc_GiaoVien_Paging]
    @MaKH VarChar(13),
    @MaGV NVarChar(50),
    @LoaiGV VarChar(2),
    @BienSoXe VarChar(10),
    @PageSize Int,
    @selectedPage Int,
    @TrangThai Bit
AS
BEGIN
    SET NOCOUNT ON;
    SELECT [PageNumber], [MaKH], [MaGV], [TenGV], [LoaiGV], [BienSoXe], [SoHV], [NgayKhaiGiang], [NgayBeGiang],
        [GhiChu], [TrangThai], [TotalNumber]
    FROM (
        SELECT CAST(ROW_NUMBER() OVER (ORDER BY g.[MaKH], g.[MaGV]) AS BigInt) AS [PageNumber],
            g.[MaKH], g.[MaGV], g.[TenGV], g.[LoaiGV], g.[BienSoXe], g.[SoHV], k.[NgayKG] AS [NgayKhaiGiang], k.[NgayBG] AS [NgayBeGiang],
            g.[GhiChu], g.[TrangThai], CAST(COUNT(*) OVER () AS BigInt) AS [TotalNumber]
        FROM [dbo].[KhoaHoc_GiaoVien] g
            LEFT JOIN [dbo].[KhoaHoc] k ON k.[MaKH] = g.[MaKH]
        WHERE (ISNULL(@MaKH, '') = '' OR g.[MaKH] = @MaKH)
            AND (ISNULL(@MaGV, N'') = N'' OR g.[MaGV] = @MaGV OR g.[TenGV] LIKE N'%' + @MaGV + N'%')
            AND (ISNULL(@LoaiGV, '') = '' OR g.[LoaiGV] = @LoaiGV)
            AND (ISNULL(@BienSoXe, '') = '' OR g.[BienSoXe] LIKE '%' + @BienSoXe + '%')
            AND (@TrangThai IS NULL OR g.[TrangThai] = @TrangThai)
    ) t
    WHERE ISNULL(@PageSize, 0) <= 0 OR ([PageNumber] > (@selectedPage - 1) * @PageSize AND [PageNumber] <= @selectedPage * @PageSize)
    ORDER BY [PageNumber];
END
GO

-- The training vehicles (plates) an assignment may name.
CREATE PROCEDURE [dbo].[usp_KhoaHoc_GiaoVien_SelectBienSoXe]
AS
BEGIN
    SET NOCOUNT ON;
    SELECT [BienSoXe] FROM [dbo].[XeTap] ORDER BY [BienSoXe];
END
GO

-- The instructors an assignment may name.
CREATE PROCEDURE [dbo].[usp_KhoaHoc_GiaoVien_SelectGiaoVien]
AS
BEGIN
    SET NOCOUNT ON;
    SELECT [MaGV], [HoTenDem] + N' ' + [TenGV] AS [hovaten] FROM [dbo].[GiaoVien] ORDER BY [TenGV], [HoTenDem];
END
GO

-- The courses still running (not closed before today), which instructors may be assigned to.
CREATE PROCEDURE [dbo].[usp_KhoaHoc_GiaoVien_SelectKhoaHocMoi]
AS
BEGIN
    SET NOCOUNT ON;
    SELECT [MaKH], [TenKH]
    FROM [dbo].[KhoaHoc]
    WHERE [NgayBG] IS NULL OR [NgayBG] >= CONVERT(DATE, GETDATE())
    ORDER BY [NgayKG] DESC, [MaKH];
END
GO

-- Instructors.
CREATE PROCEDURE [dbo].[usp_GiaoVien_Insert]
    @MaGV VarChar(8),
    @MaJaltaVo VarChar(6),
    @MaCSDT VarChar(6),
    @HoTenDem NVarChar(50),
    @TenGV NVarChar(50),
    @NgaySinh VarChar(8),
    @AnhCD NVarChar(150),
    @SoCMT VarChar(20),
    @NoiCT NVarChar(50),
    @NoiCT_MaDVHC VarChar(5),
    @NoiCT_MaDVQL VarChar(5),
    @GioiTinh Char(1),
    @DienThoai VarChar(50),
    @HinhThuc_TuyenDung VarChar(2),
    @TrinhDo_VanHoa NVarChar(50),
    @TrinhDo_ChuyenMon NVarChar(50),
    @TrinhDo_SuPham NVarChar(50),
    @HangGPLX VarChar(3),
    @NgayCapGPLX DateTime,
    @ThamNien_LaiXe Int,
    @SoQD_GCN NVarChar(30),
    @NgayQD_GCN DateTime,
    @LoaiHinh_DaoTao VarChar(2),
    @GhiChu NVarChar(255),
    @TrangThai Bit,
    @NguoiTao NVarChar(30),
    @NguoiSua NVarChar(30),
    @NgayTao DateTime,
    @NgaySua DateTime,
    @CacHangGPLXDuocDT NVarChar(50) = NULL,
    @CauTaoSuaChua Char(1) = NULL,
    @DaoDucLaixe Char(1) = NULL,
    @NghiepVuVanTai Char(1) = NULL,
    @LuatGTDB Char(1) = NULL,
    @KyThuatLaixe Char(1) = NULL
AS
BEGIN
    SET NOCOUNT ON;
    INSERT INTO [dbo].[GiaoVien] ([MaGV], [MaJaltaVo], [MaCSDT], [HoTenDem], [TenGV], [NgaySinh], [AnhCD], [SoCMT], [NoiCT], [NoiCT_MaDVHC],
        [NoiCT_MaDVQL], [GioiTinh], [DienThoai], [HinhThuc_TuyenDung], [TrinhDo_VanHoa], [TrinhDo_ChuyenMon],
        [TrinhDo_SuPham], [HangGPLX], [NgayCapGPLX], [ThamNien_LaiXe], [SoQD_GCN], [NgayQD_GCN],
        [LoaiHinh_DaoTao], [GhiChu], [TrangThai], [NguoiTao], [NguoiSua], [NgayTao], [NgaySua], [CacHangGPLXDuocDT], [CauTaoSuaChua],
        [DaoDucLaixe], [NghiepVuVanTai], [LuatGTDB], [KyThuatLaixe])
    VALUES (@MaGV, @MaJaltaVo, @MaCSDT, @HoTenDem, @TenGV, @NgaySinh, @AnhCD, @SoCMT, @NoiCT, @NoiCT_MaDVHC,
        @NoiCT_MaDVQL, @GioiTinh, @DienThoai, @HinhThuc_TuyenDung, @TrinhDo_VanHoa, @TrinhDo_ChuyenMon,
        @TrinhDo_SuPham, @HangGPLX, @NgayCapGPLX, @ThamNien_LaiXe, @SoQD_GCN, @NgayQD_GCN, @LoaiHinh_DaoTao,
        @GhiChu, @TrangThai, @NguoiTao, @NguoiSua, ISNULL(@NgayTao, GETDATE()), ISNULL(@NgaySua, GETDATE()), @CacHangGPLXDuocDT, @CauTaoSuaChua,
        @DaoDucLaixe, @NghiepVuVanTai, @LuatGTDB, @KyThuatLaixe);
END
GO

CREATE PROCEDURE [dbo].[usp_GiaoVien_Update]
    @MaGV VarChar(8),
    @MaJaltaVo VarChar(6),
    @MaCSDT VarChar(6),
    @HoTenDem NVarChar(50),
    @TenGV NVarChar(50),
    @NgaySinh VarChar(8),
    @AnhCD NVarChar(150),
    @SoCMT VarChar(20),
    @NoiCT NVarChar(50),
    @NoiCT_MaDVHC VarChar(5),
    @NoiCT_MaDVQL VarChar(5),
    @GioiTinh Char(1),
    @DienThoai VarChar(50),
    @HinhThuc_TuyenDung VarChar(2),
    @TrinhDo_VanHoa NVarChar(50),
    @TrinhDo_ChuyenMon NVarChar(50),
    @TrinhDo_SuPham NVarChar(50),
    @HangGPLX VarChar(3),
    @NgayCapGPLX DateTime,
    @ThamNien_LaiXe Int,
    @SoQD_GCN NVarChar(30),
    @NgayQD_GCN DateTime,
    @LoaiHinh_DaoTao VarChar(2),
    @GhiChu NVarChar(255),
    @TrangThai Bit,
    @NguoiTao NVarChar(30),
    @NguoiSua NVarChar(30),
    @NgayTao DateTime,
    @NgaySua DateTime,
    @CacHangGPLXDuocDT NVarChar(50) = NULL,
    @CauTaoSuaChua Char(1) = NULL,
    @DaoDucLaixe Char(1) = NULL,
    @NghiepVuVanTai Char(1) = NULL,
    @LuatGTDB Char(1) = NULL,
    @KyThuatLaixe Char(1) = NULL
AS
BEGIN
    SET NOCOUNT ON;
    UPDATE [dbo].[GiaoVien]
    SET [MaJaltaVo] = @MaJaltaVo, [MaCSDT] = @MaCSDT, [HoTenDem] = @HoTenDem, [TenGV] = @TenGV,
        [NgaySinh] = @NgaySinh, [AnhCD] = @AnhCD, [SoCMT] = @SoCMT, [NoiCT] = @NoiCT,
        [NoiCT_MaDVHC] = @NoiCT_MaDVHC, [NoiCT_MaDVQL] = @NoiCT_MaDVQL, [GioiTinh] = @GioiTinh,
        [DienThoai] = @DienThoai, [HinhThuc_TuyenDung] = @HinhThuc_TuyenDung, [TrinhDo_VanHoa] = @TrinhDo_VanHoa,
        [TrinhDo_ChuyenMon] = @TrinhDo_ChuyenMon, [TrinhDo_SuPham] = @TrinhDo_SuPham, [HangGPLX] = @HangGPLX,
        [NgayCapGPLX] = @NgayCapGPLX, [ThamNien_LaiXe] = @ThamNien_LaiXe, [SoQD_GCN] = @SoQD_GCN,
        [NgayQD_GCN] = @NgayQD_GCN, [LoaiHinh_DaoTao] = @LoaiHinh_DaoTao, [GhiChu] = @GhiChu,
        [TrangThai] = @TrangThai, [NguoiSua] = @NguoiSua, [NgaySua] = ISNULL(@NgaySua, GETDATE()),
        [CacHangGPLXDuocDT] = ISNULL(@CacHangGPLXDuocDT, [CacHangGPLXDuocDT]), [CauTaoSuaChua] = ISNULL(@CauTaoSuaChua, [CauTaoSuaChua]),
        [DaoDucLaixe] = ISNULL(@DaoDucLaixe, [DaoDucLaixe]), [NghiepVuVanTai] = ISNULL(@NghiepVuVanTai, [NghiepVuVanTai]),
        [LuatGTDB] = ISNULL(@LuatGTDB, [LuatGTDB]), [KyThuatLaixe] = ISNULL(@KyThuatLaixe, [KyThuatLaixe])
    WHERE [MaGV] = @MaGV;
END
GO

CREATE PROCEDURE [dbo].[usp_GiaoVien_Delete]
    @MaGV VarChar(8)
AS
BEGIN
    SET NOCOUNT ON;
    DELETE FROM [dbo].[GiaoVien] WHERE [MaGV] = @MaGV;
END
GO

-- Removes an instructor with the course assignments that name them.
CREATE PROCEDURE [dbo].[usp_GiaoVien_Delete_Item]
    @MaGV VarChar(8)
AS
BEGIN
    SET NOCOUNT ON;
    DELETE FROM [dbo].[KhoaHoc_GiaoVien] WHERE [MaGV] = @MaGV;
    DELETE FROM [dbo].[GiaoVien] WHERE [MaGV] = @MaGV;
END
GO

CREATE PROCEDURE [dbo].[usp_GiaoVien_Select]
    @MaGV VarChar(8)
AS
BEGIN
    SET NOCOUNT ON;
    SELECT [MaGV], [MaJaltaVo], [MaCSDT], [HoTenDem], [TenGV], [NgaySinh], [AnhCD], [SoCMT], [NoiCT], [NoiCT_MaDVHC],
        [NoiCT_MaDVQL], [GioiTinh], [DienThoai], [HinhThuc_TuyenDung], [TrinhDo_VanHoa], [TrinhDo_ChuyenMon],
        [TrinhDo_SuPham], [HangGPLX], [NgayCapGPLX], [ThamNien_LaiXe], [SoQD_GCN], [NgayQD_GCN],
        [LoaiHinh_DaoTao], [GhiChu], [TrangThai], [NguoiTao], [NguoiSua], [NgayTao], [NgaySua],
        [CacHangGPLXDuocDT], [CauTaoSuaChua], [DaoDucLaixe], [NghiepVuVanTai], [LuatGTDB], [KyThuatLaixe]
    FROM [dbo].[GiaoVien]
    WHERE [MaGV] = @MaGV;
END
GO

CREATE PROCEDURE [dbo].[usp_GiaoVien_SelectAll]
AS
BEGIN
    SET NOCOUNT ON;
    SELECT [MaGV], [MaJaltaVo], [MaCSDT], [HoTenDem], [TenGV], [NgaySinh], [AnhCD], [SoCMT], [NoiCT], [NoiCT_MaDVHC],
        [NoiCT_MaDVQL], [GioiTinh], [DienThoai], [HinhThuc_TuyenDung], [TrinhDo_VanHoa], [TrinhDo_ChuyenMon],
        [TrinhDo_SuPham], [HangGPLX], [NgayCapGPLX], [ThamNien_LaiXe], [SoQD_GCN], [NgayQD_GCN],
        [LoaiHinh_DaoTao], [GhiChu], [TrangThai], [NguoiTao], [NguoiSua], [NgayTao], [NgaySua]
    FROM [dbo].[GiaoVien]
    ORDER BY [TenGV], [HoTenDem];
END
GO

-- One page of the instructors matching the criteria given (an empty one is not a criterion), with the total.
CREATE PROCEDURE [dbo].[usp_GiaoVien_SelectItems_Paging]
    @PageSize Int,
    @SelectedPage Int,
    @MaGV VarChar(8),
    @MaJaltaVo VarChar(6),
    @MaCSDT VarChar(6),
    @HoTenDem NVarChar(50),
    @TenGV NVarChar(50),
    @SoCMT VarChar(20),
    @TrinhDo_ChuyenMon NVarChar(50),
    @HangGPLX VarChar(50),
    @LoaiHinh_DaoTao VarChar(2),
    @ThamNien_LaiXe Int,
    @HinhThuc_TuyenDung VarChar(2)
AS
BEGIN
    SET NOCOUNT ON;
    SELECT [PageNumber], [MaGV], [HoTenDem], [TenGV], [NoiCT], [SoCMT], [HangGPLX], [LoaiHinh_DaoTao],
        [TrinhDo_ChuyenMon], [TotalNumber]
    FROM (
        SELECT CAST(ROW_NUMBER() OVER (ORDER BY [TenGV], [HoTenDem], [MaGV]) AS BigInt) AS [PageNumber],
            [MaGV], [HoTenDem], [TenGV], [NoiCT], [SoCMT], [HangGPLX], [LoaiHinh_DaoTao], [TrinhDo_ChuyenMon],
            CAST(COUNT(*) OVER () AS BigInt) AS [TotalNumber]
        FROM [dbo].[GiaoVien]
        WHERE (ISNULL(@MaGV, '') = '' OR [MaGV] = @MaGV)
            AND (ISNULL(@MaJaltaVo, '') = '' OR [MaJaltaVo] = @MaJaltaVo)
            AND (ISNULL(@MaCSDT, '') = '' OR [MaCSDT] = @MaCSDT)
            AND (ISNULL(@HoTenDem, N'') = N'' OR [HoTenDem] LIKE N'%' + @HoTenDem + N'%')
            AND (ISNULL(@TenGV, N'') = N'' OR [TenGV] LIKE N'%' + @TenGV + N'%')
            AND (ISNULL(@SoCMT, '') = '' OR [SoCMT] LIKE '%' + @SoCMT + '%')
            AND (ISNULL(@TrinhDo_ChuyenMon, N'') = N'' OR [TrinhDo_ChuyenMon] LIKE N'%' + @TrinhDo_ChuyenMon + N'%')
            AND (ISNULL(@HangGPLX, '') = '' OR [HangGPLX] = @HangGPLX)
            AND (ISNULL(@LoaiHinh_DaoTao, '') = '' OR [LoaiHinh_DaoTao] = @LoaiHinh_DaoTao)
            AND (ISNULL(@ThamNien_LaiXe, 0) <= 0 OR [ThamNien_LaiXe] >= @ThamNien_LaiXe)
            AND (ISNULL(@HinhThuc_TuyenDung, '') = '' OR [HinhThuc_TuyenDung] = @HinhThuc_TuyenDung)
    ) t
    WHERE ISNULL(@PageSize, 0) <= 0 OR ([PageNumber] > (@SelectedPage - 1) * @PageSize AND [PageNumber] <= @SelectedPage * @PageSize)
    ORDER BY [PageNumber];
END
GO

-- Training vehicles.
CREATE PROCEDURE [dbo].[usp_XeTap_Insert]
    @BienSoXe VarChar(10),
    @MaJaltaVo VarChar(6),
    @MaCSDT VarChar(6),
    @SoDK NVarChar(50),
    @SoHuu Bit,
    @NhanHieu NVarChar(50),
    @LoaiXe NVarChar(50),
    @MacXe NVarChar(50),
    @HangXe NVarChar(50),
    @MauXe NVarChar(50),
    @SoDongCo VarChar(20),
    @SoKhung VarChar(20),
    @GiayPhepXTL Bit,
    @SoGPXTL NVarChar(30),
    @CoQuanCapGPXTL NVarChar(50),
    @NgayCapGPXTL DateTime,
    @NgayHHGPXTL DateTime,
    @NamSX Int,
    @HeThongPP Bit,
    @NgayCapGCNKD DateTime,
    @NgayHHGCNKD DateTime,
    @BaoHiem Bit,
    @TuyenDuong NVarChar(50),
    @ChatLuong NVarChar(50),
    @GhiChu NVarChar(255),
    @TrangThai Bit,
    @NguoiTao NVarChar(30),
    @NguoiSua NVarChar(30),
    @NgayTao DateTime,
    @NgaySua DateTime,
    @DuongDanAnh NVarChar(150) = NULL
AS
BEGIN
    SET NOCOUNT ON;
    INSERT INTO [dbo].[XeTap] ([BienSoXe], [MaJaltaVo], [MaCSDT], [SoDK], [SoHuu], [NhanHieu], [LoaiXe], [MacXe], [HangXe], [MauXe],
        [SoDongCo], [SoKhung], [GiayPhepXTL], [SoGPXTL], [CoQuanCapGPXTL], [NgayCapGPXTL], [NgayHHGPXTL], [NamSX],
        [HeThongPP], [NgayCapGCNKD], [NgayHHGCNKD], [BaoHiem], [TuyenDuong], [ChatLuong], [GhiChu], [TrangThai],
        [NguoiTao], [NguoiSua], [NgayTao], [NgaySua], [DuongDanAnh])
    VALUES (@BienSoXe, @MaJaltaVo, @MaCSDT, @SoDK, @SoHuu, @NhanHieu, @LoaiXe, @MacXe, @HangXe, @MauXe, @SoDongCo,
        @SoKhung, @GiayPhepXTL, @SoGPXTL, @CoQuanCapGPXTL, @NgayCapGPXTL, @NgayHHGPXTL, @NamSX, @HeThongPP,
        @NgayCapGCNKD, @NgayHHGCNKD, @BaoHiem, @TuyenDuong, @ChatLuong, @GhiChu, @TrangThai, @NguoiTao, @NguoiSua,
        ISNULL(@NgayTao, GETDATE()), ISNULL(@NgaySua, GETDATE()), @DuongDanAnh);
END
GO

CREATE PROCEDURE [dbo].[usp_XeTap_Update]
    @BienSoXe VarChar(10),
    @MaJaltaVo VarChar(6),
    @MaCSDT VarChar(6),
    @SoDK NVarChar(50),
    @SoHuu Bit,
    @NhanHieu NVarChar(50),
    @LoaiXe NVarChar(50),
    @MacXe NVarChar(50),
    @HangXe NVarChar(50),
    @MauXe NVarChar(50),
    @SoDongCo VarChar(20),
    @SoKhung VarChar(20),
    @GiayPhepXTL Bit,
    @SoGPXTL NVarChar(30),
    @CoQuanCapGPXTL NVarChar(50),
    @NgayCapGPXTL DateTime,
    @NgayHHGPXTL DateTime,
    @NamSX Int,
    @HeThongPP Bit,
    @NgayCapGCNKD DateTime,
    @NgayHHGCNKD DateTime,
    @BaoHiem Bit,
    @TuyenDuong NVarChar(50),
    @ChatLuong NVarChar(50),
    @GhiChu NVarChar(255),
    @TrangThai Bit,
    @NguoiTao NVarChar(30),
    @NguoiSua NVarChar(30),
    @NgayTao DateTime,
    @NgaySua DateTime,
    @DuongDanAnh NVarChar(150) = NULL
AS
BEGIN
    SET NOCOUNT ON;
    UPDATE [dbo].[XeTap]
    SET [MaJaltaVo] = @MaJaltaVo, [MaCSDT] = @MaCSDT, [SoDK] = @SoDK, [SoHuu] = @SoHuu, [NhanHieu] = @NhanHieu,
        [LoaiXe] = @LoaiXe, [MacXe] = @MacXe, [HangXe] = @HangXe, [MauXe] = @MauXe, [SoDongCo] = @SoDongCo,
        [SoKhung] = @SoKhung, [GiayPhepXTL] = @GiayPhepXTL, [SoGPXTL] = @SoGPXTL,
        [CoQuanCapGPXTL] = @CoQuanCapGPXTL, [NgayCapGPXTL] = @NgayCapGPXTL, [NgayHHGPXTL] = @NgayHHGPXTL,
        [NamSX] = @NamSX, [HeThongPP] = @HeThongPP, [NgayCapGCNKD] = @NgayCapGCNKD, [NgayHHGCNKD] = @NgayHHGCNKD,
        [BaoHiem] = @BaoHiem, [TuyenDuong] = @TuyenDuong, [ChatLuong] = @ChatLuong, [GhiChu] = @GhiChu,
        [TrangThai] = @TrangThai, [NguoiSua] = @NguoiSua, [NgaySua] = ISNULL(@NgaySua, GETDATE()), [DuongDanAnh] = ISNULL(@DuongDanAnh, [DuongDanAnh])
    WHERE [BienSoXe] = @BienSoXe;
END
GO

CREATE PROCEDURE [dbo].[usp_XeTap_Update_TrangThai]
    @BienSoXe VarChar(10),
    @TrangThai Bit,
    @NguoiSua NVarChar(30),
    @NgaySua DateTime
AS
BEGIN
    SET NOCOUNT ON;
    UPDATE [dbo].[XeTap] SET [TrangThai] = @TrangThai, [NguoiSua] = @NguoiSua, [NgaySua] = ISNULL(@NgaySua, GETDATE())
    WHERE [BienSoXe] = @BienSoXe;
END
GO

CREATE PROCEDURE [dbo].[usp_XeTap_Delete]
    @BienSoXe VarChar(10)
AS
BEGIN
    SET NOCOUNT ON;
    DELETE FROM [dbo].[XeTap] WHERE [BienSoXe] = @BienSoXe;
END
GO

CREATE PROCEDURE [dbo].[usp_XeTap_Select]
    @BienSoXe VarChar(10)
AS
BEGIN
    SET NOCOUNT ON;
    SELECT [BienSoXe], [MaJaltaVo], [MaCSDT], [SoDK], [SoHuu], [NhanHieu], [LoaiXe], [MacXe], [HangXe], [MauXe],
        [SoDongCo], [SoKhung], [GiayPhepXTL], [SoGPXTL], [CoQuanCapGPXTL], [NgayCapGPXTL], [NgayHHGPXTL], [NamSX],
        [HeThongPP], [NgayCapGCNKD], [NgayHHGCNKD], [BaoHiem], [TuyenDuong], [ChatLuong], [GhiChu], [TrangThai],
        [NguoiTao], [NguoiSua], [NgayTao], [NgaySua]
    FROM [dbo].[XeTap]
    WHERE [BienSoXe] = @BienSoXe;
END
GO

CREATE PROCEDURE [dbo].[usp_XeTap_SelectAll]
AS
BEGIN
    SET NOCOUNT ON;
    SELECT [BienSoXe], [MaJaltaVo], [MaCSDT], [SoDK], [SoHuu], [NhanHieu], [LoaiXe], [MacXe], [HangXe], [MauXe],
        [SoDongCo], [SoKhung], [GiayPhepXTL], [SoGPXTL], [CoQuanCapGPXTL], [NgayCapGPXTL], [NgayHHGPXTL], [NamSX],
        [HeThongPP], [NgayCapGCNKD], [NgayHHGCNKD], [BaoHiem], [TuyenDuong], [ChatLuong], [GhiChu], [TrangThai],
        [NguoiTao], [NguoiSua], [NgayTao], [NgaySua]
    FROM [dbo].[XeTap]
    ORDER BY [BienSoXe];
END
GO

-- One page of the vehicles matching the criteria given, with the total.
CREATE PROCEDURE [dbo].[usp_XeTap_Paging]
    @pageSize Int,
    @selectedPage Int,
    @BienSo VarChar(10),
    @MaJaltaVo NVarChar(3),
    @MaCSDT NVarChar(3),
    @TrangThai Bit
AS
BEGIN
    SET NOCOUNT ON;
    SELECT [PageNumber], [BienSoXe], [MaJaltaVo], [MaCSDT], [MacXe], [TrangThai], [GhiChu], [TotalNumber]
    FROM (
        SELECT CAST(ROW_NUMBER() OVER (ORDER BY [BienSoXe]) AS BigInt) AS [PageNumber],
            [BienSoXe], [MaJaltaVo], [MaCSDT], [MacXe], [TrangThai], [GhiChu], CAST(COUNT(*) OVER () AS BigInt) AS [TotalNumber]
        FROM [dbo].[XeTap]
        WHERE (ISNULL(@BienSo, '') = '' OR [BienSoXe] LIKE '%' + @BienSo + '%')
            AND (ISNULL(@MaJaltaVo, N'') = N'' OR [MaJaltaVo] = @MaJaltaVo)
            AND (ISNULL(@MaCSDT, N'') = N'' OR [MaCSDT] = @MaCSDT)
            AND (@TrangThai IS NULL OR [TrangThai] = @TrangThai)
    ) t
    WHERE ISNULL(@pageSize, 0) <= 0 OR ([PageNumber] > (@selectedPage - 1) * @pageSize AND [PageNumber] <= @selectedPage * @pageSize)
    ORDER BY [PageNumber];
END
GO

-- Course timetables (one row per week).
CREATE PROCEDURE [dbo].[usp_LichHoc_Insert]
    @MaLichHoc BigInt,
    @MaKH VarChar(13),
    @Thang Int,
    @Tuan Int,
    @TuNgay DateTime,
    @DenNgay DateTime,
    @GiaiDoan Char(2),
    @KiemTra Char(2),
    @GhiChu NVarChar(255)
AS
BEGIN
    SET NOCOUNT ON;
    INSERT INTO [dbo].[LichHoc] ([MaLichHoc], [MaKH], [Thang], [Tuan], [TuNgay], [DenNgay], [GiaiDoan], [KiemTra], [GhiChu])
    VALUES (@MaLichHoc, @MaKH, @Thang, @Tuan, @TuNgay, @DenNgay, @GiaiDoan, @KiemTra, @GhiChu);
END
GO

CREATE PROCEDURE [dbo].[usp_LichHoc_Update]
    @MaLichHoc BigInt,
    @MaKH VarChar(13),
    @Thang Int,
    @Tuan Int,
    @TuNgay DateTime,
    @DenNgay DateTime,
    @GiaiDoan Char(2),
    @KiemTra Char(2),
    @GhiChu NVarChar(255)
AS
BEGIN
    SET NOCOUNT ON;
    UPDATE [dbo].[LichHoc]
    SET [MaKH] = @MaKH, [Thang] = @Thang, [Tuan] = @Tuan, [TuNgay] = @TuNgay, [DenNgay] = @DenNgay,
        [GiaiDoan] = @GiaiDoan, [KiemTra] = @KiemTra, [GhiChu] = @GhiChu
    WHERE [MaLichHoc] = @MaLichHoc;
END
GO

CREATE PROCEDURE [dbo].[usp_LichHoc_Delete]
    @MaLichHoc BigInt
AS
BEGIN
    SET NOCOUNT ON;
    DELETE FROM [dbo].[LichHoc] WHERE [MaLichHoc] = @MaLichHoc;
END
GO

CREATE PROCEDURE [dbo].[usp_LichHoc_Select]
    @MaLichHoc BigInt
AS
BEGIN
    SET NOCOUNT ON;
    SELECT [MaLichHoc], [MaKH], [Thang], [Tuan], [TuNgay], [DenNgay], [GiaiDoan], [KiemTra], [GhiChu]
    FROM [dbo].[LichHoc]
    WHERE [MaLichHoc] = @MaLichHoc;
END
GO

CREATE PROCEDURE [dbo].[usp_LichHoc_SelectAll]
AS
BEGIN
    SET NOCOUNT ON;
    SELECT [MaLichHoc], [MaKH], [Thang], [Tuan], [TuNgay], [DenNgay], [GiaiDoan], [KiemTra], [GhiChu]
    FROM [dbo].[LichHoc]
    ORDER BY [MaKH], [TuNgay];
END
GO

CREATE PROCEDURE [dbo].[usp_LichHoc_Select_By_MaKH]
    @MaKH VarChar(13)
AS
BEGIN
    SET NOCOUNT ON;
    SELECT [MaLichHoc], [MaKH], [Thang], [Tuan], [TuNgay], [DenNgay], [GiaiDoan], [KiemTra], [GhiChu]
    FROM [dbo].[LichHoc]
    WHERE [MaKH] = @MaKH
    ORDER BY [Thang], [Tuan], [TuNgay];
END
GO

-- Report I (a course's learners put forward for the exam) and report II (the exam candidates).
CREATE PROCEDURE [dbo].[usp_BaoCaoI_Insert]
    @MaBCI VarChar(18),
    @MaCSDT VarChar(6),
    @MaKH VarChar(13),
    @SoBaoCao NVarChar(20),
    @NgayBaoCao DateTime,
    @SoGP NVarChar(20),
    @NgayCapGP DateTime,
    @LuuLuongGP Int,
    @SoHocSinh Int,
    @NgayKG DateTime,
    @NgayBG DateTime,
    @NgayTiepNhan DateTime,
    @NguoiTiepNhan NVarChar(50),
    @ThoiGianTiepNhan Bit,
    @ThoiGianDaoTao Bit,
    @LuuLuong Bit,
    @BoTriHocVienXeTap Bit,
    @GhiChu NVarChar(255),
    @TrangThai Bit,
    @NguoiTao NVarChar(30),
    @NguoiSua NVarChar(30),
    @NgayTao DateTime,
    @NgaySua DateTime,
    @SoHSCanhBao Int
AS
BEGIN
    SET NOCOUNT ON;
    INSERT INTO [dbo].[BaoCaoI] ([MaBCI], [MaCSDT], [MaKH], [SoBaoCao], [NgayBaoCao], [SoGP], [NgayCapGP], [LuuLuongGP], [SoHocSinh],
        [NgayKG], [NgayBG], [NgayTiepNhan], [NguoiTiepNhan], [ThoiGianTiepNhan], [ThoiGianDaoTao], [LuuLuong],
        [BoTriHocVienXeTap], [GhiChu], [TrangThai], [NguoiTao], [NguoiSua], [NgayTao], [NgaySua], [SoHSCanhBao])
    VALUES (@MaBCI, @MaCSDT, @MaKH, @SoBaoCao, @NgayBaoCao, @SoGP, @NgayCapGP, @LuuLuongGP, @SoHocSinh, @NgayKG,
        @NgayBG, @NgayTiepNhan, @NguoiTiepNhan, @ThoiGianTiepNhan, @ThoiGianDaoTao, @LuuLuong, @BoTriHocVienXeTap,
        @GhiChu, @TrangThai, @NguoiTao, @NguoiSua, ISNULL(@NgayTao, GETDATE()), ISNULL(@NgaySua, GETDATE()),
        @SoHSCanhBao);
END
GO

CREATE PROCEDURE [dbo].[usp_BaoCaoI_Update]
    @MaBCI VarChar(18),
    @MaCSDT VarChar(6),
    @MaKH VarChar(13),
    @SoBaoCao NVarChar(20),
    @NgayBaoCao DateTime,
    @SoGP NVarChar(20),
    @NgayCapGP DateTime,
    @LuuLuongGP Int,
    @SoHocSinh Int,
    @NgayKG DateTime,
    @NgayBG DateTime,
    @NgayTiepNhan DateTime,
    @NguoiTiepNhan NVarChar(50),
    @ThoiGianTiepNhan Bit,
    @ThoiGianDaoTao Bit,
    @LuuLuong Bit,
    @BoTriHocVienXeTap Bit,
    @GhiChu NVarChar(255),
    @TrangThai Bit,
    @NguoiTao NVarChar(30),
    @NguoiSua NVarChar(30),
    @NgayTao DateTime,
    @NgaySua DateTime,
    @SoHSCanhBao Int
AS
BEGIN
    SET NOCOUNT ON;
    UPDATE [dbo].[BaoCaoI]
    SET [MaCSDT] = @MaCSDT, [MaKH] = @MaKH, [SoBaoCao] = @SoBaoCao, [NgayBaoCao] = @NgayBaoCao, [SoGP] = @SoGP,
        [NgayCapGP] = @NgayCapGP, [LuuLuongGP] = @LuuLuongGP, [SoHocSinh] = @SoHocSinh, [NgayKG] = @NgayKG,
        [NgayBG] = @NgayBG, [NgayTiepNhan] = @NgayTiepNhan, [NguoiTiepNhan] = @NguoiTiepNhan,
        [ThoiGianTiepNhan] = @ThoiGianTiepNhan, [ThoiGianDaoTao] = @ThoiGianDaoTao, [LuuLuong] = @LuuLuong,
        [BoTriHocVienXeTap] = @BoTriHocVienXeTap, [GhiChu] = @GhiChu, [TrangThai] = @TrangThai,
        [NguoiSua] = @NguoiSua, [NgaySua] = ISNULL(@NgaySua, GETDATE()), [SoHSCanhBao] = @SoHSCanhBao
    WHERE [MaBCI] = @MaBCI;
END
GO

CREATE PROCEDURE [dbo].[usp_BaoCaoI_Delete]
    @MaBCI VarChar(18)
AS
BEGIN
    SET NOCOUNT ON;
    DELETE FROM [dbo].[BaoCaoI] WHERE [MaBCI] = @MaBCI;
END
GO

CREATE PROCEDURE [dbo].[usp_BaoCaoI_Select]
    @MaBCI VarChar(18)
AS
BEGIN
    SET NOCOUNT ON;
    SELECT [MaBCI], [MaCSDT], [MaKH], [SoBaoCao], [NgayBaoCao], [SoGP], [NgayCapGP], [LuuLuongGP], [SoHocSinh],
        [NgayKG], [NgayBG], [NgayTiepNhan], [NguoiTiepNhan], [ThoiGianTiepNhan], [ThoiGianDaoTao], [LuuLuong],
        [BoTriHocVienXeTap], [GhiChu], [TrangThai], [NguoiTao], [NguoiSua], [NgayTao], [NgaySua], [SoHSCanhBao]
    FROM [dbo].[BaoCaoI]
    WHERE [MaBCI] = @MaBCI;
END
GO

CREATE PROCEDURE [dbo].[usp_BaoCaoI_SelectAll]
AS
BEGIN
    SET NOCOUNT ON;
    SELECT [MaBCI], [MaCSDT], [MaKH], [SoBaoCao], [NgayBaoCao], [SoGP], [NgayCapGP], [LuuLuongGP], [SoHocSinh],
        [NgayKG], [NgayBG], [NgayTiepNhan], [NguoiTiepNhan], [ThoiGianTiepNhan], [ThoiGianDaoTao], [LuuLuong],
        [BoTriHocVienXeTap], [GhiChu], [TrangThai], [NguoiTao], [NguoiSua], [NgayTao], [NgaySua], [SoHSCanhBao]
    FROM [dbo].[BaoCaoI]
    ORDER BY [NgayBaoCao] DESC, [MaBCI];
END
GO

-- One page of the reports I matching the criteria given, with the total.
CREATE PROCEDURE [dbo].[usp_BaoCaoI_Search]
    @pageSize Int,
    @PageNumber Int,
    @MaCSDT VarChar(6),
    @MaBC VarChar(18),
    @MaKH NVarChar(20),
    @NgayBCTuNgay DateTime,
    @NgayBCDenNgay DateTime,
    @TrangThai Int
AS
BEGIN
    SET NOCOUNT ON;
    SELECT [RowNumber], [MaBCI], [MaKH], [SoBaoCao], [NgayBaoCao], [TrangThai], [ThoiGianDaoTao], [LuuLuong],
        [BoTriHocVienXeTap], [GhiChu], [TotalRows]
    FROM (
        SELECT CAST(ROW_NUMBER() OVER (ORDER BY [NgayBaoCao] DESC, [MaBCI]) AS BigInt) AS [RowNumber],
            [MaBCI], [MaKH], [SoBaoCao], [NgayBaoCao], [TrangThai], [ThoiGianDaoTao], [LuuLuong], [BoTriHocVienXeTap], [GhiChu],
            CAST(COUNT(*) OVER () AS BigInt) AS [TotalRows]
        FROM [dbo].[BaoCaoI]
        WHERE (ISNULL(@MaCSDT, '') = '' OR [MaCSDT] = @MaCSDT)
            AND (ISNULL(@MaBC, '') = '' OR [MaBCI] LIKE '%' + @MaBC + '%')
            AND (ISNULL(@MaKH, N'') = N'' OR [MaKH] LIKE N'%' + @MaKH + N'%')
            AND (@NgayBCTuNgay IS NULL OR [NgayBaoCao] >= CONVERT(DATE, @NgayBCTuNgay))
            AND (@NgayBCDenNgay IS NULL OR [NgayBaoCao] < DATEADD(DAY, 1, CONVERT(DATE, @NgayBCDenNgay)))
            AND (@TrangThai IS NULL OR @TrangThai < 0 OR [TrangThai] = @TrangThai)
    ) t
    WHERE ISNULL(@pageSize, 0) <= 0 OR ([RowNumber] > (@PageNumber - 1) * @pageSize AND [RowNumber] <= @PageNumber * @pageSize)
    ORDER BY [RowNumber];
END
GO

CREATE PROCEDURE [dbo].[usp_BaoCaoII_Insert]
    @MaBCII VarChar(13),
    @MaBCI VarChar(18),
    @MaCSDT VarChar(6),
    @SoBaoCao NVarChar(20),
    @NgayBaoCao DateTime,
    @TongSoThiSinh Int,
    @GhiChu NVarChar(255),
    @TrangThai Bit,
    @NguoiTao NVarChar(30),
    @NguoiSua NVarChar(30),
    @NgayTao DateTime,
    @NgaySua DateTime
AS
BEGIN
    SET NOCOUNT ON;
    INSERT INTO [dbo].[BaoCaoII] ([MaBCII], [MaBCI], [MaCSDT], [SoBaoCao], [NgayBaoCao], [TongSoThiSinh], [GhiChu], [TrangThai], [NguoiTao],
        [NguoiSua], [NgayTao], [NgaySua])
    VALUES (@MaBCII, @MaBCI, @MaCSDT, @SoBaoCao, @NgayBaoCao, @TongSoThiSinh, @GhiChu, @TrangThai, @NguoiTao,
        @NguoiSua, ISNULL(@NgayTao, GETDATE()), ISNULL(@NgaySua, GETDATE()));
END
GO

CREATE PROCEDURE [dbo].[usp_BaoCaoII_Update]
    @MaBCII VarChar(13),
    @MaBCI VarChar(18),
    @MaCSDT VarChar(6),
    @SoBaoCao NVarChar(20),
    @NgayBaoCao DateTime,
    @TongSoThiSinh Int,
    @GhiChu NVarChar(255),
    @TrangThai Bit,
    @NguoiTao NVarChar(30),
    @NguoiSua NVarChar(30),
    @NgayTao DateTime,
    @NgaySua DateTime
AS
BEGIN
    SET NOCOUNT ON;
    UPDATE [dbo].[BaoCaoII]
    SET [MaBCI] = @MaBCI, [MaCSDT] = @MaCSDT, [SoBaoCao] = @SoBaoCao, [NgayBaoCao] = @NgayBaoCao,
        [TongSoThiSinh] = @TongSoThiSinh, [GhiChu] = @GhiChu, [TrangThai] = @TrangThai, [NguoiSua] = @NguoiSua,
        [NgaySua] = ISNULL(@NgaySua, GETDATE())
    WHERE [MaBCII] = @MaBCII;
END
GO

CREATE PROCEDURE [dbo].[usp_BaoCaoII_Delete]
    @MaBCII VarChar(13)
AS
BEGIN
    SET NOCOUNT ON;
    DELETE FROM [dbo].[BaoCaoII] WHERE [MaBCII] = @MaBCII;
END
GO

CREATE PROCEDURE [dbo].[usp_BaoCaoII_Select]
    @MaBCII VarChar(13)
AS
BEGIN
    SET NOCOUNT ON;
    SELECT [MaBCII], [MaBCI], [MaCSDT], [SoBaoCao], [NgayBaoCao], [TongSoThiSinh], [GhiChu], [TrangThai], [NguoiTao],
        [NguoiSua], [NgayTao], [NgaySua]
    FROM [dbo].[BaoCaoII]
    WHERE [MaBCII] = @MaBCII;
END
GO

CREATE PROCEDURE [dbo].[usp_BaoCaoII_SelectAll]
AS
BEGIN
    SET NOCOUNT ON;
    SELECT [MaBCII], [MaBCI], [MaCSDT], [SoBaoCao], [NgayBaoCao], [TongSoThiSinh], [GhiChu], [TrangThai], [NguoiTao],
        [NguoiSua], [NgayTao], [NgaySua]
    FROM [dbo].[BaoCaoII]
    ORDER BY [NgayBaoCao] DESC, [MaBCII];
END
GO

CREATE PROCEDURE [dbo].[usp_BaoCaoII_SearchByBC1]
    @MaBC1 VarChar(18)
AS
BEGIN
    SET NOCOUNT ON;
    SELECT [MaBCII], [MaBCI], [SoBaoCao], [NgayBaoCao], [TongSoThiSinh], [GhiChu]
    FROM [dbo].[BaoCaoII]
    WHERE [MaBCI] = @MaBC1
    ORDER BY [NgayBaoCao], [MaBCII];
END
GO

-- One page of the reports II matching the criteria given, with the total.
CREATE PROCEDURE [dbo].[usp_BaoCaoII_Search]
    @pageSize Int,
    @PageNumber Int,
    @MaCSDT VarChar(6),
    @MaBC VarChar(18),
    @SoBaoCao NVarChar(20),
    @NgayBCTuNgay DateTime,
    @NgayBCDenNgay DateTime
AS
BEGIN
    SET NOCOUNT ON;
    SELECT [RowNumber], [MaBCII], [MaBCI], [SoBaoCao], [NgayBaoCao], [TongSoThiSinh], [GhiChu], [TotalRows]
    FROM (
        SELECT CAST(ROW_NUMBER() OVER (ORDER BY [NgayBaoCao] DESC, [MaBCII]) AS BigInt) AS [RowNumber],
            [MaBCII], [MaBCI], [SoBaoCao], [NgayBaoCao], [TongSoThiSinh], [GhiChu], CAST(COUNT(*) OVER () AS BigInt) AS [TotalRows]
        FROM [dbo].[BaoCaoII]
        WHERE (ISNULL(@MaCSDT, '') = '' OR [MaCSDT] = @MaCSDT)
            AND (ISNULL(@MaBC, '') = '' OR [MaBCII] LIKE '%' + @MaBC + '%' OR [MaBCI] LIKE '%' + @MaBC + '%')
            AND (ISNULL(@SoBaoCao, N'') = N'' OR [SoBaoCao] LIKE N'%' + @SoBaoCao + N'%')
            AND (@NgayBCTuNgay IS NULL OR [NgayBaoCao] >= CONVERT(DATE, @NgayBCTuNgay))
            AND (@NgayBCDenNgay IS NULL OR [NgayBaoCao] < DATEADD(DAY, 1, CONVERT(DATE, @NgayBCDenNgay)))
    ) t
    WHERE ISNULL(@pageSize, 0) <= 0 OR ([RowNumber] > (@PageNumber - 1) * @pageSize AND [RowNumber] <= @PageNumber * @pageSize)
    ORDER BY [RowNumber];
END
GO

-- The learners of a course as report I lists them (birth date dd/MM/yyyy, residence with its unit, the
-- training certificates); LoaiBC 2 lists only those report I accepted (for report II).
CREATE PROCEDURE [dbo].[usp_BaoCao1_DSHS]
    @pageSize Int,
    @PageNumber Int,
    @MaKH VarChar(13),
    @LoaiBC Int
AS
BEGIN
    SET NOCOUNT ON;
    SELECT [RowNumber], [HoVaTen], [NgaySinh], [SoCMT], [NoiCT], [GiayCNSK], [HangGPLXDaCo], [SoNamLX],
        [SoKmLXAnToan], [CCTN], [GhiChu], [MaDK], [TotalRows]
    FROM (
        SELECT CAST(ROW_NUMBER() OVER (ORDER BY n.[TenNLX], n.[HoDemNLX], h.[MaDK]) AS BigInt) AS [RowNumber],
            n.[HoVaTen], SUBSTRING(n.[NgaySinh], 7, 2) + '/' + SUBSTRING(n.[NgaySinh], 5, 2) + '/' + LEFT(n.[NgaySinh], 4) AS [NgaySinh],
            n.[SoCMT], n.[NoiCT] + ISNULL(N' ' + d.[TenDayDu], N'') AS [NoiCT], h.[GiayCNSK], h.[HangGPLXDaCo], h.[SoNamLX], h.[SoKmLXAnToan],
            ISNULL(h.[SoGiayCNTN], N'') + CASE WHEN h.[SoGiayCNTN] IS NOT NULL AND h.[SoCCN] IS NOT NULL THEN N', ' ELSE N'' END + ISNULL(h.[SoCCN], N'') AS [CCTN],
            h.[GhiChu], h.[MaDK], CAST(COUNT(*) OVER () AS BigInt) AS [TotalRows]
        FROM [dbo].[NguoiLX_HoSo] h
            INNER JOIN [dbo].[NguoiLX] n ON n.[MaDK] = h.[MaDK]
            LEFT JOIN [dbo].[DM_DVHC] d ON d.[MaDvhc] = n.[NoiCT_MaDVHC] AND d.[MaDVQL] = n.[NoiCT_MaDVQL]
        WHERE h.[MaKhoaHoc] = @MaKH AND (ISNULL(@LoaiBC, 0) <> 2 OR h.[KQ_BC1] = 1)
    ) t
    WHERE ISNULL(@pageSize, 0) <= 0 OR ([RowNumber] > (@PageNumber - 1) * @pageSize AND [RowNumber] <= @PageNumber * @pageSize)
    ORDER BY [RowNumber];
END
GO

-- The result of report I for one dossier (accepted; age and driving years checked; remark).
CREATE PROCEDURE [dbo].[usp_BaoCao1_KetQua_update]
    @MaDK VarChar(25),
    @SoHoSo VarChar(5),
    @MaBC1 NVarChar(20),
    @KetQuaBC1 Bit,
    @KetQuaBC1TuoiHV Bit,
    @KetQuaBC1ThamNien Bit,
    @KetQuaBC1GhiChu NVarChar(50)
AS
BEGIN
    SET NOCOUNT ON;
    UPDATE [dbo].[NguoiLX_HoSo]
    SET [MaBC1] = @MaBC1, [KQ_BC1] = @KetQuaBC1, [BC1_TuoiTS] = @KetQuaBC1TuoiHV, [BC1_ThamNien] = @KetQuaBC1ThamNien,
        [KQ_BC1_GhiChu] = @KetQuaBC1GhiChu
    WHERE [MaDK] = @MaDK AND [SoHoSo] = @SoHoSo;
END
GO

-- The subjects (and hours) of a course's training class, for the course reports.
CREATE PROCEDURE [dbo].[usp_BaoCao_MonHoc_Select]
    @MaKH VarChar(13)
AS
BEGIN
    SET NOCOUNT ON;
    SELECT m.[MaMH], m.[MaHangDT], m.[TenMH], m.[TongSoGio], m.[LyThuyet], ISNULL(m.[ThucHanhHinh], 0) + ISNULL(m.[ThucHanhDuong], 0) AS [ThucHanh],
        m.[ThucHanhHinh], m.[ThucHanhDuong], m.[KiemTra], m.[GhiChu]
    FROM [dbo].[DM_HangDT_MonHoc] m
        INNER JOIN [dbo].[KhoaHoc] k ON k.[HangDT] = m.[MaHangDT]
    WHERE k.[MaKH] = @MaKH
    ORDER BY m.[MaMH];
END
GO

