-- GPLX_JALTAVO: the training procedures of 014's JALTAVO DataContext: the schools' courses (KhoaHoc), their
-- teachers (KhoaHoc_GiaoVien), timetables (LichHoc) and training vehicles (XeTap), as the licence office
-- keeps them from the schools' reports. Called through 010's BO.JALTAVO and 014's DAL classes (KhoaHocDAL,
-- KhoaHoc_GiaoVienDAL, LichHocDAL, XeTapDAL, BaoCaoIDAL).

-- A new row of KhoaHoc (courses).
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

-- Changes a row of KhoaHoc (courses) (by its key).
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
    SET [MaCSDT] = ISNULL(@MaCSDT, [MaCSDT]),
        [MaJaltaVo] = ISNULL(@MaJaltaVo, [MaJaltaVo]),
        [TenKH] = ISNULL(@TenKH, [TenKH]),
        [HangGPLX] = ISNULL(@HangGPLX, [HangGPLX]),
        [HangDT] = @HangDT,
        [SoQD_KhaiGiang] = @SoQD_KhaiGiang,
        [NgayQD_KhaiGiang] = @NgayQD_KhaiGiang,
        [NgayKG] = @NgayKG,
        [NgayBG] = @NgayBG,
        [MucTieuDT] = @MucTieuDT,
        [NgayThi] = @NgayThi,
        [NgaySH] = @NgaySH,
        [TongSoHV] = @TongSoHV,
        [SoHVTotNghiep] = @SoHVTotNghiep,
        [SoHVDuocCapGPLX] = @SoHVDuocCapGPLX,
        [ThoiGianDT] = @ThoiGianDT,
        [SoNgayOnKT] = @SoNgayOnKT,
        [SoNgayThucHoc] = @SoNgayThucHoc,
        [SoNgayNghiLe] = @SoNgayNghiLe,
        [TongSoNgay] = @TongSoNgay,
        [GhiChu] = @GhiChu,
        [TrangThai] = ISNULL(@TrangThai, [TrangThai]),
        [NguoiTao] = ISNULL(@NguoiTao, [NguoiTao]),
        [NguoiSua] = @NguoiSua,
        [NgayTao] = ISNULL(@NgayTao, [NgayTao]),
        [NgaySua] = ISNULL(@NgaySua, GETDATE())
    WHERE [MaKH] = @MaKH;
END
GO

-- Deletes a row of KhoaHoc (courses).
CREATE PROCEDURE [dbo].[usp_KhoaHoc_Delete]
    @MaKH VarChar(13)
AS
BEGIN
    SET NOCOUNT ON;
    DELETE FROM [dbo].[KhoaHoc] WHERE [MaKH] = @MaKH;
END
GO

-- One row of KhoaHoc (courses).
CREATE PROCEDURE [dbo].[usp_KhoaHoc_Select]
    @MaKH VarChar(13)
AS
BEGIN
    SET NOCOUNT ON;
    SELECT t.[MaKH], t.[MaCSDT], t.[MaJaltaVo], t.[TenKH], t.[HangGPLX], t.[HangDT], t.[SoQD_KhaiGiang],
        t.[NgayQD_KhaiGiang], t.[NgayKG], t.[NgayBG], t.[MucTieuDT], t.[NgayThi], t.[NgaySH], t.[TongSoHV],
        t.[SoHVTotNghiep], t.[SoHVDuocCapGPLX], t.[ThoiGianDT], t.[SoNgayOnKT], t.[SoNgayThucHoc],
        t.[SoNgayNghiLe], t.[TongSoNgay], t.[GhiChu], t.[TrangThai], t.[NguoiTao], t.[NguoiSua], t.[NgayTao],
        t.[NgaySua]
    FROM [dbo].[KhoaHoc] t
    WHERE t.[MaKH] = @MaKH;
END
GO

-- Every row of KhoaHoc (courses).
CREATE PROCEDURE [dbo].[usp_KhoaHoc_SelectAll]
AS
BEGIN
    SET NOCOUNT ON;
    SELECT t.[MaKH], t.[MaCSDT], t.[MaJaltaVo], t.[TenKH], t.[HangGPLX], t.[HangDT], t.[SoQD_KhaiGiang],
        t.[NgayQD_KhaiGiang], t.[NgayKG], t.[NgayBG], t.[MucTieuDT], t.[NgayThi], t.[NgaySH], t.[TongSoHV],
        t.[SoHVTotNghiep], t.[SoHVDuocCapGPLX], t.[ThoiGianDT], t.[SoNgayOnKT], t.[SoNgayThucHoc],
        t.[SoNgayNghiLe], t.[TongSoNgay], t.[GhiChu], t.[TrangThai], t.[NguoiTao], t.[NguoiSua], t.[NgayTao],
        t.[NgaySua]
    FROM [dbo].[KhoaHoc] t
    ORDER BY t.[MaKH];
END
GO

-- One page of a school's courses (every school when @MaCSDT is empty), newest first, with the total count.
CREATE PROCEDURE [dbo].[usp_KhoaHoc_Search]
    @pageSize Int,
    @PageNumber Int,
    @MaCSDT VarChar(6)
AS
BEGIN
    SET NOCOUNT ON;
    SELECT t.[RN] AS [RowNumber], t.[MaKH], t.[TenKH], t.[HangGPLX], t.[HangDT], t.[SoQD_KhaiGiang],
        t.[NgayQD_KhaiGiang], t.[NgayKG], t.[NgayBG], t.[NgayThi], t.[NgaySH], t.[TongSoHV],
        CAST(t.[Tong] AS BigInt) AS [TotalRows]
    FROM (SELECT t.*, ROW_NUMBER() OVER (ORDER BY t.[NgayKG] DESC, t.[MaKH]) AS [RN], COUNT(*) OVER () AS [Tong]
          FROM [dbo].[KhoaHoc] t
          WHERE ISNULL(@MaCSDT, '') = '' OR t.[MaCSDT] = @MaCSDT) t
    WHERE t.[RN] > (@PageNumber - 1) * @pageSize AND t.[RN] <= @PageNumber * @pageSize
    ORDER BY t.[RN];
END
GO

-- One page of the courses by code, name (parts), school, office, class, opening decision, opening and
-- closing days (from, to), number of learners and state (-1 or NULL: any); empty filters are not applied.
CREATE PROCEDURE [dbo].[usp_KhoaHocCSDT_Search]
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
    @TrangThai Int
AS
BEGIN
    SET NOCOUNT ON;
    SELECT t.[RN] AS [RowNumber], t.[MaKH], t.[TenKH], t.[HangGPLX], t.[HangDT], t.[SoQD_KhaiGiang],
        t.[NgayQD_KhaiGiang], t.[NgayKG], t.[NgayBG], t.[NgayThi], t.[NgaySH], t.[TongSoHV],
        CAST(t.[Tong] AS BigInt) AS [TotalRows]
    FROM (SELECT t.*, ROW_NUMBER() OVER (ORDER BY t.[NgayKG] DESC, t.[MaKH]) AS [RN], COUNT(*) OVER () AS [Tong]
          FROM [dbo].[KhoaHoc] t
          WHERE (ISNULL(@MaKH, '') = '' OR t.[MaKH] LIKE '%' + @MaKH + '%')
            AND (ISNULL(@TenKH, N'') = N'' OR t.[TenKH] LIKE N'%' + @TenKH + N'%')
            AND (ISNULL(@MaCSDT, '') = '' OR t.[MaCSDT] = @MaCSDT)
            AND (ISNULL(@MaJaltaVo, '') = '' OR t.[MaJaltaVo] = @MaJaltaVo)
            AND (ISNULL(@HangGPLX, '') = '' OR t.[HangGPLX] = @HangGPLX)
            AND (ISNULL(@SoQDKG, N'') = N'' OR t.[SoQD_KhaiGiang] LIKE N'%' + @SoQDKG + N'%')
            AND (@NgayKGTu IS NULL OR DATEDIFF(day, @NgayKGTu, t.[NgayKG]) >= 0)
            AND (@NgayKGDen IS NULL OR DATEDIFF(day, t.[NgayKG], @NgayKGDen) >= 0)
            AND (@NgayBGTu IS NULL OR DATEDIFF(day, @NgayBGTu, t.[NgayBG]) >= 0)
            AND (@NgayBGDen IS NULL OR DATEDIFF(day, t.[NgayBG], @NgayBGDen) >= 0)
            AND (ISNULL(@TongSoHV, 0) = 0 OR t.[TongSoHV] = @TongSoHV)
            AND (ISNULL(@TrangThai, -1) = -1 OR t.[TrangThai] = @TrangThai)) t
    WHERE t.[RN] > (@PageNumber - 1) * @pageSize AND t.[RN] <= @PageNumber * @pageSize
    ORDER BY t.[RN];
END
GO

-- A school's licensed capacity (@TongLuuLuong: DM_DonViGTVT.LuuLuongDT) and the learners of its courses
-- in training on a course's opening day (@LuuLuong), for report 1's capacity check.
CREATE PROCEDURE [dbo].[usp_KhoaHoc_SumLuuLuong]
    @TongLuuLuong Int OUTPUT,
    @LuuLuong Int OUTPUT,
    @MaCSDT VarChar(5),
    @NgayKGKH DateTime
AS
BEGIN
    SET NOCOUNT ON;
    SELECT @TongLuuLuong = ISNULL([LuuLuongDT], 0) FROM [dbo].[DM_DonViGTVT] WHERE [MaDV] = @MaCSDT;
    SELECT @LuuLuong = ISNULL(SUM(ISNULL([TongSoHV], 0)), 0)
    FROM [dbo].[KhoaHoc]
    WHERE [MaCSDT] = @MaCSDT
      AND DATEDIFF(day, [NgayKG], @NgayKGKH) >= 0
      AND ([NgayBG] IS NULL OR DATEDIFF(day, @NgayKGKH, [NgayBG]) >= 0);
END
GO

-- A school's courses that a session on @NgaySH can take: closed (or with no closing day) by that day.
-- @LoaiTTSH, the centre's type, has no column in the course to filter by.
CREATE PROCEDURE [dbo].[usp_Khoahoc_SelectKhoaHoc_KySH]
    @MaCSDT VarChar(6),
    @NgaySH DateTime,
    @LoaiTTSH Int
AS
BEGIN
    SET NOCOUNT ON;
    SELECT t.[MaKH], t.[MaCSDT], t.[MaJaltaVo], t.[TenKH], t.[HangGPLX], t.[HangDT], t.[SoQD_KhaiGiang],
        t.[NgayQD_KhaiGiang], t.[NgayKG], t.[NgayBG], t.[MucTieuDT], t.[NgayThi], t.[NgaySH], t.[TongSoHV],
        t.[SoHVTotNghiep], t.[SoHVDuocCapGPLX], t.[ThoiGianDT], t.[SoNgayOnKT], t.[SoNgayThucHoc],
        t.[SoNgayNghiLe], t.[TongSoNgay], t.[GhiChu], t.[TrangThai], t.[NguoiTao], t.[NguoiSua], t.[NgayTao],
        t.[NgaySua]
    FROM [dbo].[KhoaHoc] t
    WHERE t.[MaCSDT] = @MaCSDT
      AND (@NgaySH IS NULL OR t.[NgayBG] IS NULL OR DATEDIFF(day, t.[NgayBG], @NgaySH) >= 0)
    ORDER BY t.[NgayBG] DESC, t.[MaKH];
END
GO

-- A new row of KhoaHoc_GiaoVien (a course's teachers).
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

-- Changes a row of KhoaHoc_GiaoVien (a course's teachers) (by its key).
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
    SET [TenGV] = ISNULL(@TenGV, [TenGV]),
        [BienSoXe] = @BienSoXe,
        [LoaiGV] = ISNULL(@LoaiGV, [LoaiGV]),
        [SoHV] = @SoHV,
        [NgayHL] = @NgayHL,
        [NgayHetHL] = @NgayHetHL,
        [GhiChu] = ISNULL(@GhiChu, [GhiChu]),
        [TrangThai] = ISNULL(@TrangThai, [TrangThai]),
        [NguoiTao] = ISNULL(@NguoiTao, [NguoiTao]),
        [NguoiSua] = @NguoiSua,
        [NgayTao] = ISNULL(@NgayTao, [NgayTao]),
        [NgaySua] = ISNULL(@NgaySua, GETDATE())
    WHERE [MaKH] = @MaKH AND [MaGV] = @MaGV;
END
GO

-- Deletes a row of KhoaHoc_GiaoVien (a course's teachers).
CREATE PROCEDURE [dbo].[usp_KhoaHoc_GiaoVien_Delete]
    @MaKH VarChar(13),
    @MaGV VarChar(8)
AS
BEGIN
    SET NOCOUNT ON;
    DELETE FROM [dbo].[KhoaHoc_GiaoVien] WHERE [MaKH] = @MaKH AND [MaGV] = @MaGV;
END
GO

-- One row of KhoaHoc_GiaoVien (a course's teachers).
CREATE PROCEDURE [dbo].[usp_KhoaHoc_GiaoVien_Select]
    @MaKH VarChar(13),
    @MaGV VarChar(8)
AS
BEGIN
    SET NOCOUNT ON;
    SELECT t.[MaKH], t.[MaGV], t.[TenGV], t.[BienSoXe], t.[LoaiGV], t.[SoHV], t.[NgayHL], t.[NgayHetHL], t.[GhiChu],
        t.[TrangThai], t.[NguoiTao], t.[NguoiSua], t.[NgayTao], t.[NgaySua]
    FROM [dbo].[KhoaHoc_GiaoVien] t
    WHERE t.[MaKH] = @MaKH AND t.[MaGV] = @MaGV;
END
GO

-- Every row of KhoaHoc_GiaoVien (a course's teachers).
CREATE PROCEDURE [dbo].[usp_KhoaHoc_GiaoVien_SelectAll]
AS
BEGIN
    SET NOCOUNT ON;
    SELECT t.[MaKH], t.[MaGV], t.[TenGV], t.[BienSoXe], t.[LoaiGV], t.[SoHV], t.[NgayHL], t.[NgayHetHL], t.[GhiChu],
        t.[TrangThai], t.[NguoiTao], t.[NguoiSua], t.[NgayTao], t.[NgaySua]
    FROM [dbo].[KhoaHoc_GiaoVien] t
    ORDER BY t.[MaKH], t.[MaGV];
END
GO

-- A week of a course's timetable (MaLichHoc is the caller's).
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

-- Changes a row of LichHoc (course timetables) (by its key).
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
    SET [MaKH] = ISNULL(@MaKH, [MaKH]),
        [Thang] = ISNULL(@Thang, [Thang]),
        [Tuan] = ISNULL(@Tuan, [Tuan]),
        [TuNgay] = ISNULL(@TuNgay, [TuNgay]),
        [DenNgay] = ISNULL(@DenNgay, [DenNgay]),
        [GiaiDoan] = @GiaiDoan,
        [KiemTra] = @KiemTra,
        [GhiChu] = @GhiChu
    WHERE [MaLichHoc] = @MaLichHoc;
END
GO

-- Deletes a row of LichHoc (course timetables).
CREATE PROCEDURE [dbo].[usp_LichHoc_Delete]
    @MaLichHoc BigInt
AS
BEGIN
    SET NOCOUNT ON;
    DELETE FROM [dbo].[LichHoc] WHERE [MaLichHoc] = @MaLichHoc;
END
GO

-- One row of LichHoc (course timetables).
CREATE PROCEDURE [dbo].[usp_LichHoc_Select]
    @MaLichHoc BigInt
AS
BEGIN
    SET NOCOUNT ON;
    SELECT t.[MaLichHoc], t.[MaKH], t.[Thang], t.[Tuan], t.[TuNgay], t.[DenNgay], t.[GiaiDoan], t.[KiemTra],
        t.[GhiChu]
    FROM [dbo].[LichHoc] t
    WHERE t.[MaLichHoc] = @MaLichHoc;
END
GO

-- Every row of LichHoc (course timetables).
CREATE PROCEDURE [dbo].[usp_LichHoc_SelectAll]
AS
BEGIN
    SET NOCOUNT ON;
    SELECT t.[MaLichHoc], t.[MaKH], t.[Thang], t.[Tuan], t.[TuNgay], t.[DenNgay], t.[GiaiDoan], t.[KiemTra],
        t.[GhiChu]
    FROM [dbo].[LichHoc] t
    ORDER BY t.[MaKH], t.[TuNgay];
END
GO

-- A new row of XeTap (training vehicles).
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
    @DuongDanAnh NVarChar(150)
AS
BEGIN
    SET NOCOUNT ON;
    INSERT INTO [dbo].[XeTap] ([BienSoXe], [MaJaltaVo], [MaCSDT], [SoDK], [SoHuu], [NhanHieu], [LoaiXe], [MacXe], [HangXe], [MauXe],
        [SoDongCo], [SoKhung], [GiayPhepXTL], [SoGPXTL], [CoQuanCapGPXTL], [NgayCapGPXTL], [NgayHHGPXTL],
        [NamSX], [HeThongPP], [NgayCapGCNKD], [NgayHHGCNKD], [BaoHiem], [TuyenDuong], [ChatLuong], [GhiChu],
        [TrangThai], [NguoiTao], [NguoiSua], [NgayTao], [NgaySua], [DuongDanAnh])
    VALUES (@BienSoXe, @MaJaltaVo, @MaCSDT, @SoDK, @SoHuu, @NhanHieu, @LoaiXe, @MacXe, @HangXe, @MauXe,
        @SoDongCo, @SoKhung, @GiayPhepXTL, @SoGPXTL, @CoQuanCapGPXTL, @NgayCapGPXTL, @NgayHHGPXTL, @NamSX,
        @HeThongPP, @NgayCapGCNKD, @NgayHHGCNKD, @BaoHiem, @TuyenDuong, @ChatLuong, @GhiChu, @TrangThai,
        @NguoiTao, @NguoiSua, ISNULL(@NgayTao, GETDATE()), ISNULL(@NgaySua, GETDATE()), @DuongDanAnh);
END
GO

-- Changes a row of XeTap (training vehicles) (by its key).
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
    @DuongDanAnh NVarChar(150)
AS
BEGIN
    SET NOCOUNT ON;
    UPDATE [dbo].[XeTap]
    SET [MaJaltaVo] = ISNULL(@MaJaltaVo, [MaJaltaVo]),
        [MaCSDT] = ISNULL(@MaCSDT, [MaCSDT]),
        [SoDK] = @SoDK,
        [SoHuu] = ISNULL(@SoHuu, [SoHuu]),
        [NhanHieu] = @NhanHieu,
        [LoaiXe] = @LoaiXe,
        [MacXe] = @MacXe,
        [HangXe] = @HangXe,
        [MauXe] = @MauXe,
        [SoDongCo] = @SoDongCo,
        [SoKhung] = @SoKhung,
        [GiayPhepXTL] = @GiayPhepXTL,
        [SoGPXTL] = @SoGPXTL,
        [CoQuanCapGPXTL] = @CoQuanCapGPXTL,
        [NgayCapGPXTL] = @NgayCapGPXTL,
        [NgayHHGPXTL] = @NgayHHGPXTL,
        [NamSX] = @NamSX,
        [HeThongPP] = @HeThongPP,
        [NgayCapGCNKD] = @NgayCapGCNKD,
        [NgayHHGCNKD] = @NgayHHGCNKD,
        [BaoHiem] = @BaoHiem,
        [TuyenDuong] = @TuyenDuong,
        [ChatLuong] = @ChatLuong,
        [GhiChu] = @GhiChu,
        [TrangThai] = ISNULL(@TrangThai, [TrangThai]),
        [NguoiTao] = ISNULL(@NguoiTao, [NguoiTao]),
        [NguoiSua] = @NguoiSua,
        [NgayTao] = ISNULL(@NgayTao, [NgayTao]),
        [NgaySua] = ISNULL(@NgaySua, GETDATE()),
        [DuongDanAnh] = @DuongDanAnh
    WHERE [BienSoXe] = @BienSoXe;
END
GO

-- Deletes a row of XeTap (training vehicles).
CREATE PROCEDURE [dbo].[usp_XeTap_Delete]
    @BienSoXe VarChar(10)
AS
BEGIN
    SET NOCOUNT ON;
    DELETE FROM [dbo].[XeTap] WHERE [BienSoXe] = @BienSoXe;
END
GO

-- One row of XeTap (training vehicles).
CREATE PROCEDURE [dbo].[usp_XeTap_Select]
    @BienSoXe VarChar(10)
AS
BEGIN
    SET NOCOUNT ON;
    SELECT t.[BienSoXe], t.[MaJaltaVo], t.[MaCSDT], t.[SoDK], t.[SoHuu], t.[NhanHieu], t.[LoaiXe], t.[MacXe],
        t.[HangXe], t.[MauXe], t.[SoDongCo], t.[SoKhung], t.[GiayPhepXTL], t.[SoGPXTL], t.[CoQuanCapGPXTL],
        t.[NgayCapGPXTL], t.[NgayHHGPXTL], t.[NamSX], t.[HeThongPP], t.[NgayCapGCNKD], t.[NgayHHGCNKD],
        t.[BaoHiem], t.[TuyenDuong], t.[ChatLuong], t.[GhiChu], t.[TrangThai], t.[NguoiTao], t.[NguoiSua],
        t.[NgayTao], t.[NgaySua], t.[DuongDanAnh]
    FROM [dbo].[XeTap] t
    WHERE t.[BienSoXe] = @BienSoXe;
END
GO

-- Every row of XeTap (training vehicles).
CREATE PROCEDURE [dbo].[usp_XeTap_SelectAll]
AS
BEGIN
    SET NOCOUNT ON;
    SELECT t.[BienSoXe], t.[MaJaltaVo], t.[MaCSDT], t.[SoDK], t.[SoHuu], t.[NhanHieu], t.[LoaiXe], t.[MacXe],
        t.[HangXe], t.[MauXe], t.[SoDongCo], t.[SoKhung], t.[GiayPhepXTL], t.[SoGPXTL], t.[CoQuanCapGPXTL],
        t.[NgayCapGPXTL], t.[NgayHHGPXTL], t.[NamSX], t.[HeThongPP], t.[NgayCapGCNKD], t.[NgayHHGCNKD],
        t.[BaoHiem], t.[TuyenDuong], t.[ChatLuong], t.[GhiChu], t.[TrangThai], t.[NguoiTao], t.[NguoiSua],
        t.[NgayTao], t.[NgaySua], t.[DuongDanAnh]
    FROM [dbo].[XeTap] t
    ORDER BY t.[BienSoXe];
END
GO
