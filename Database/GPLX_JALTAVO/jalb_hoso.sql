-- GPLX_JALTAVO: the people (NguoiLX), applications (NguoiLX_HoSo, their papers NguoiLXHS_GiayTo) and
-- licences (NguoiLX_GPLX) procedures of 014's JALTAVO DataContext: the application lists and details of PM5
-- (approval, licence numbers, central check and print approval), the approval log (Nguoilx_PheduyetCapdoi)
-- and the training reports' checks. Called through 010's NguoiLX_HoSoBO / NguoiLX_GPLXBO and 014's DAL
-- classes by the PM5 screens (ucQLHoSoCapDoiGplx, ucQuanLyGPLXChoDBLenTW, ucQuanLyGPLXCapNhatDLTuTW,
-- ucDulieuDongboTW_Talvovik, ucTimkiemGplx ...). TT_XuLy, the application's step, as those screens set it:
-- 28 waits for an exam session, 29/30 in a session, 31 waits for export to the centre, 46/47 hold a
-- licence, 34 exported and waiting for the central check, 33 checked, 36 renewal approved, 00 refused.

-- A new person; the registration code (@MaDK) is the receiving unit's code, the day (yyyyMMdd) and a
-- five-digit number.
CREATE PROCEDURE [dbo].[usp_NguoiLX_Insert]
    @MaDK VarChar(25) OUTPUT,
    @DonViNhanHSo VarChar(6),
    @HoDemNLX NVarChar(30),
    @TenNLX NVarChar(20),
    @HoVaTen NVarChar(50),
    @MaQuocTich VarChar(3),
    @NgaySinh VarChar(8),
    @NoiTT NVarChar(50),
    @NoiTT_MaDVHC VarChar(5),
    @NoiTT_MaDVQL VarChar(5),
    @NoiCT NVarChar(50),
    @NoiCT_MaDVHC VarChar(5),
    @NoiCT_MaDVQL VarChar(5),
    @SoCMT VarChar(20),
    @NgayCapCMT DateTime,
    @NoiCapCMT NVarChar(50),
    @GhiChu NVarChar(255),
    @TrangThai Bit,
    @NguoiTao NVarChar(30),
    @NguoiSua NVarChar(30),
    @NgayTao DateTime,
    @NgaySua DateTime,
    @GioiTinh Char(1),
    @HoVaTenIn NVarChar(25)
AS
BEGIN
    SET NOCOUNT ON;
    DECLARE @Tien VarChar(20);
    DECLARE @So Int;
    SET @Tien = ISNULL(@DonViNhanHSo, '') + CONVERT(VarChar(8), GETDATE(), 112);
    SELECT @So = ISNULL(MAX(CAST(RIGHT([MaDK], 5) AS Int)), 0) FROM [dbo].[NguoiLX] WHERE [MaDK] LIKE @Tien + '%';
    SET @MaDK = @Tien + RIGHT('00000' + CAST(@So + 1 AS VarChar(5)), 5);
    INSERT INTO [dbo].[NguoiLX] ([MaDK], [DonViNhanHSo], [HoDemNLX], [TenNLX], [HoVaTen], [MaQuocTich], [NgaySinh], [NoiTT],
        [NoiTT_MaDVHC], [NoiTT_MaDVQL], [NoiCT], [NoiCT_MaDVHC], [NoiCT_MaDVQL], [SoCMT], [NgayCapCMT],
        [NoiCapCMT], [GhiChu], [TrangThai], [NguoiTao], [NguoiSua], [NgayTao], [NgaySua], [GioiTinh],
        [HoVaTenIn])
    VALUES (@MaDK, ISNULL(@DonViNhanHSo, ''), ISNULL(@HoDemNLX, N''), ISNULL(@TenNLX, N''), @HoVaTen,
        ISNULL(@MaQuocTich, ''), ISNULL(@NgaySinh, ''), ISNULL(@NoiTT, N''), ISNULL(@NoiTT_MaDVHC, ''),
        ISNULL(@NoiTT_MaDVQL, ''), ISNULL(@NoiCT, N''), ISNULL(@NoiCT_MaDVHC, ''), ISNULL(@NoiCT_MaDVQL, ''),
        ISNULL(@SoCMT, ''), @NgayCapCMT, @NoiCapCMT, @GhiChu, ISNULL(@TrangThai, 1), @NguoiTao, @NguoiSua,
        ISNULL(@NgayTao, GETDATE()), ISNULL(@NgaySua, GETDATE()), @GioiTinh, ISNULL(@HoVaTenIn, N''));
END
GO

-- Changes a person (by MaDK).
CREATE PROCEDURE [dbo].[usp_NguoiLX_Update]
    @MaDK VarChar(25),
    @DonViNhanHSo VarChar(6),
    @HoDemNLX NVarChar(30),
    @TenNLX NVarChar(20),
    @HoVaTen NVarChar(50),
    @MaQuocTich VarChar(3),
    @NgaySinh VarChar(8),
    @NoiTT NVarChar(50),
    @NoiTT_MaDVHC VarChar(5),
    @NoiTT_MaDVQL VarChar(5),
    @NoiCT NVarChar(50),
    @NoiCT_MaDVHC VarChar(5),
    @NoiCT_MaDVQL VarChar(5),
    @SoCMT VarChar(20),
    @NgayCapCMT DateTime,
    @NoiCapCMT NVarChar(50),
    @GhiChu NVarChar(255),
    @TrangThai Bit,
    @NguoiTao NVarChar(30),
    @NguoiSua NVarChar(30),
    @NgayTao DateTime,
    @NgaySua DateTime,
    @GioiTinh Char(1),
    @HoVaTenIn NVarChar(25)
AS
BEGIN
    SET NOCOUNT ON;
    UPDATE [dbo].[NguoiLX]
    SET [DonViNhanHSo] = ISNULL(@DonViNhanHSo, [DonViNhanHSo]),
        [HoDemNLX] = ISNULL(@HoDemNLX, [HoDemNLX]),
        [TenNLX] = ISNULL(@TenNLX, [TenNLX]),
        [HoVaTen] = ISNULL(@HoVaTen, [HoVaTen]),
        [MaQuocTich] = ISNULL(@MaQuocTich, [MaQuocTich]),
        [NgaySinh] = ISNULL(@NgaySinh, [NgaySinh]),
        [NoiTT] = ISNULL(@NoiTT, [NoiTT]),
        [NoiTT_MaDVHC] = ISNULL(@NoiTT_MaDVHC, [NoiTT_MaDVHC]),
        [NoiTT_MaDVQL] = ISNULL(@NoiTT_MaDVQL, [NoiTT_MaDVQL]),
        [NoiCT] = ISNULL(@NoiCT, [NoiCT]),
        [NoiCT_MaDVHC] = ISNULL(@NoiCT_MaDVHC, [NoiCT_MaDVHC]),
        [NoiCT_MaDVQL] = ISNULL(@NoiCT_MaDVQL, [NoiCT_MaDVQL]),
        [SoCMT] = ISNULL(@SoCMT, [SoCMT]),
        [NgayCapCMT] = @NgayCapCMT,
        [NoiCapCMT] = @NoiCapCMT,
        [GhiChu] = @GhiChu,
        [TrangThai] = ISNULL(@TrangThai, [TrangThai]),
        [NguoiTao] = ISNULL(@NguoiTao, [NguoiTao]),
        [NguoiSua] = @NguoiSua,
        [NgayTao] = ISNULL(@NgayTao, [NgayTao]),
        [NgaySua] = ISNULL(@NgaySua, GETDATE()),
        [GioiTinh] = ISNULL(@GioiTinh, [GioiTinh]),
        [HoVaTenIn] = ISNULL(@HoVaTenIn, [HoVaTenIn])
    WHERE [MaDK] = @MaDK;
END
GO

-- Deletes a person.
CREATE PROCEDURE [dbo].[usp_NguoiLX_Delete]
    @MaDK VarChar(25)
AS
BEGIN
    SET NOCOUNT ON;
    DELETE FROM [dbo].[NguoiLX] WHERE [MaDK] = @MaDK;
END
GO

-- Every person.
CREATE PROCEDURE [dbo].[usp_NguoiLX_SelectAll]
AS
BEGIN
    SET NOCOUNT ON;
    SELECT t.[MaDK], t.[DonViNhanHSo], t.[HoDemNLX], t.[TenNLX], t.[HoVaTen], t.[MaQuocTich], t.[NgaySinh],
        t.[NoiTT], t.[NoiTT_MaDVHC], t.[NoiTT_MaDVQL], t.[NoiCT], t.[NoiCT_MaDVHC], t.[NoiCT_MaDVQL], t.[SoCMT],
        t.[NgayCapCMT], t.[NoiCapCMT], t.[GhiChu], t.[TrangThai], t.[NguoiTao], t.[NguoiSua], t.[NgayTao],
        t.[NgaySua], t.[GioiTinh], t.[HoVaTenIn]
    FROM [dbo].[NguoiLX] t
    ORDER BY t.[MaDK];
END
GO

-- Changes a licence (by MaDK).
CREATE PROCEDURE [dbo].[usp_NguoiLX_GPLX_Update]
    @SoGPLX VarChar(20),
    @HangGPLX VarChar(3),
    @MaDK VarChar(25),
    @SoHoSo VarChar(18),
    @SoGPLXCu VarChar(20),
    @NoiCapGPLX VarChar(6),
    @NgayCapGPLX DateTime,
    @CoQuanQLGPLX VarChar(6),
    @NgayHHGPLX DateTime,
    @NgayTTGPLX DateTime,
    @MoTaVN NVarChar(255),
    @MoTaEN NVarChar(255),
    @NguoiKy NVarChar(255),
    @MaHTCap VarChar(5),
    @NoiHocGPLX VarChar(6),
    @NamHocGPLX Int,
    @DuongDanAnh NVarChar(255),
    @HoTenDem NVarChar(50),
    @TenNLX NVarChar(20),
    @HoVaTen NVarChar(70),
    @NgaySinh VarChar(8),
    @MaQuocTich VarChar(3),
    @NoiCT NVarChar(50),
    @NoiCT_MaDVHC VarChar(5),
    @NoiCT_MaDVQL VarChar(5),
    @SoCMT VarChar(20),
    @SoSeri VarChar(20),
    @NoiIn NVarChar(50),
    @NgayIn DateTime,
    @NgayTra DateTime,
    @NguoiTra NVarChar(50),
    @NoiTra NVarChar(50),
    @GhiChu NVarChar(255),
    @NguoiTao NVarChar(30),
    @NguoiSua NVarChar(30),
    @NgayTao DateTime,
    @NgaySua DateTime,
    @TrangThai Bit,
    @GioiTinh Char(1)
AS
BEGIN
    SET NOCOUNT ON;
    UPDATE [dbo].[NguoiLX_GPLX]
    SET [SoGPLX] = ISNULL(@SoGPLX, [SoGPLX]),
        [HangGPLX] = ISNULL(@HangGPLX, [HangGPLX]),
        [SoHoSo] = @SoHoSo,
        [SoGPLXCu] = @SoGPLXCu,
        [NoiCapGPLX] = ISNULL(@NoiCapGPLX, [NoiCapGPLX]),
        [NgayCapGPLX] = ISNULL(@NgayCapGPLX, [NgayCapGPLX]),
        [CoQuanQLGPLX] = ISNULL(@CoQuanQLGPLX, [CoQuanQLGPLX]),
        [NgayHHGPLX] = @NgayHHGPLX,
        [NgayTTGPLX] = ISNULL(@NgayTTGPLX, [NgayTTGPLX]),
        [MoTaVN] = ISNULL(@MoTaVN, [MoTaVN]),
        [MoTaEN] = ISNULL(@MoTaEN, [MoTaEN]),
        [NguoiKy] = @NguoiKy,
        [MaHTCap] = ISNULL(@MaHTCap, [MaHTCap]),
        [NoiHocGPLX] = ISNULL(@NoiHocGPLX, [NoiHocGPLX]),
        [NamHocGPLX] = @NamHocGPLX,
        [DuongDanAnh] = @DuongDanAnh,
        [HoTenDem] = ISNULL(@HoTenDem, [HoTenDem]),
        [TenNLX] = ISNULL(@TenNLX, [TenNLX]),
        [HoVaTen] = ISNULL(@HoVaTen, [HoVaTen]),
        [NgaySinh] = ISNULL(@NgaySinh, [NgaySinh]),
        [MaQuocTich] = ISNULL(@MaQuocTich, [MaQuocTich]),
        [NoiCT] = @NoiCT,
        [NoiCT_MaDVHC] = @NoiCT_MaDVHC,
        [NoiCT_MaDVQL] = @NoiCT_MaDVQL,
        [SoCMT] = ISNULL(@SoCMT, [SoCMT]),
        [SoSeri] = @SoSeri,
        [NoiIn] = @NoiIn,
        [NgayIn] = @NgayIn,
        [NgayTra] = @NgayTra,
        [NguoiTra] = @NguoiTra,
        [NoiTra] = @NoiTra,
        [GhiChu] = @GhiChu,
        [NguoiTao] = ISNULL(@NguoiTao, [NguoiTao]),
        [NguoiSua] = @NguoiSua,
        [NgayTao] = ISNULL(@NgayTao, [NgayTao]),
        [NgaySua] = ISNULL(@NgaySua, GETDATE()),
        [TrangThai] = @TrangThai,
        [GioiTinh] = ISNULL(@GioiTinh, [GioiTinh])
    WHERE [MaDK] = @MaDK;
END
GO

-- Deletes a licence.
CREATE PROCEDURE [dbo].[usp_NguoiLX_GPLX_Delete]
    @MaDK VarChar(25)
AS
BEGIN
    SET NOCOUNT ON;
    DELETE FROM [dbo].[NguoiLX_GPLX] WHERE [MaDK] = @MaDK;
END
GO

-- One licence.
CREATE PROCEDURE [dbo].[usp_NguoiLX_GPLX_Select]
    @MaDK VarChar(25)
AS
BEGIN
    SET NOCOUNT ON;
    SELECT t.[MaDK], t.[SoGPLX], t.[HangGPLX], t.[SoHoSo], t.[SoGPLXCu], t.[NoiCapGPLX], t.[NgayCapGPLX],
        t.[CoQuanQLGPLX], t.[NgayHHGPLX], t.[NgayTTGPLX], t.[MoTaVN], t.[MoTaEN], t.[NguoiKy], t.[MaHTCap],
        t.[NoiHocGPLX], t.[NamHocGPLX], t.[DuongDanAnh], t.[HoTenDem], t.[TenNLX], t.[HoVaTen], t.[NgaySinh],
        t.[MaQuocTich], t.[NoiCT], t.[NoiCT_MaDVHC], t.[NoiCT_MaDVQL], t.[SoCMT], t.[SoSeri], t.[NoiIn],
        t.[NgayIn], t.[NgayTra], t.[NguoiTra], t.[NoiTra], t.[GhiChu], t.[NguoiTao], t.[NguoiSua], t.[NgayTao],
        t.[NgaySua], t.[TrangThai], t.[GioiTinh], t.[NgayTT_A1], t.[NgayTT_A2], t.[NgayTT_A3], t.[NgayTT_A4],
        t.[NgayTT_B1], t.[NgayTT_B2], t.[NgayTT_C], t.[NgayTT_D], t.[NgayTT_E], t.[NgayTT_F], t.[NgayTT_FB2],
        t.[NgayTT_FC], t.[NgayTT_FD], t.[NgayTT_FE]
    FROM [dbo].[NguoiLX_GPLX] t
    WHERE t.[MaDK] = @MaDK;
END
GO

-- Every licence.
CREATE PROCEDURE [dbo].[usp_NguoiLX_GPLX_SelectAll]
AS
BEGIN
    SET NOCOUNT ON;
    SELECT t.[MaDK], t.[SoGPLX], t.[HangGPLX], t.[SoHoSo], t.[SoGPLXCu], t.[NoiCapGPLX], t.[NgayCapGPLX],
        t.[CoQuanQLGPLX], t.[NgayHHGPLX], t.[NgayTTGPLX], t.[MoTaVN], t.[MoTaEN], t.[NguoiKy], t.[MaHTCap],
        t.[NoiHocGPLX], t.[NamHocGPLX], t.[DuongDanAnh], t.[HoTenDem], t.[TenNLX], t.[HoVaTen], t.[NgaySinh],
        t.[MaQuocTich], t.[NoiCT], t.[NoiCT_MaDVHC], t.[NoiCT_MaDVQL], t.[SoCMT], t.[SoSeri], t.[NoiIn],
        t.[NgayIn], t.[NgayTra], t.[NguoiTra], t.[NoiTra], t.[GhiChu], t.[NguoiTao], t.[NguoiSua], t.[NgayTao],
        t.[NgaySua], t.[TrangThai], t.[GioiTinh], t.[NgayTT_A1], t.[NgayTT_A2], t.[NgayTT_A3], t.[NgayTT_A4],
        t.[NgayTT_B1], t.[NgayTT_B2], t.[NgayTT_C], t.[NgayTT_D], t.[NgayTT_E], t.[NgayTT_F], t.[NgayTT_FB2],
        t.[NgayTT_FC], t.[NgayTT_FD], t.[NgayTT_FE]
    FROM [dbo].[NguoiLX_GPLX] t
    ORDER BY t.[SoGPLX];
END
GO

-- Licences by number, class, name, residence (parts), birth day, nationality, expiry days (from, to), the
-- residence's province / district / commune codes and the year of issue; empty filters are not applied.
CREATE PROCEDURE [dbo].[usp_NguoiLX_GPLX_SelectDanhSachGPLX]
    @SoGPLX VarChar(20),
    @HangGPLX VarChar(3),
    @HoVaTen NVarChar(70),
    @NoiCT NVarChar(50),
    @NgaySinh VarChar(8),
    @MaQuocTich VarChar(3),
    @NgayHHGPLXTu DateTime,
    @NgayHHGPLXDen DateTime,
    @MaTP VarChar(2),
    @MaQuanHuyen VarChar(3),
    @MaXaPhuong VarChar(5),
    @NamCapGPLX Int
AS
BEGIN
    SET NOCOUNT ON;
    SELECT ROW_NUMBER() OVER (ORDER BY g.[SoGPLX]) AS [PageNumber], g.[SoGPLX], g.[HangGPLX], g.[MaDK], g.[SoHoSo],
        g.[SoGPLXCu], g.[NoiCapGPLX], g.[NgayCapGPLX], g.[CoQuanQLGPLX], g.[NgayHHGPLX], g.[NgayTTGPLX],
        g.[MoTaVN], g.[MoTaEN], g.[NguoiKy], g.[MaHTCap], g.[NoiHocGPLX], g.[NamHocGPLX], g.[DuongDanAnh],
        g.[HoTenDem], g.[TenNLX], g.[HoVaTen],
        SUBSTRING(g.[NgaySinh], 7, 2) + '/' + SUBSTRING(g.[NgaySinh], 5, 2) + '/' + LEFT(g.[NgaySinh], 4) AS [NgaySinh],
        SUBSTRING(g.[NgaySinh], 7, 2) + '/' + SUBSTRING(g.[NgaySinh], 5, 2) + '/' + LEFT(g.[NgaySinh], 4) AS [NgaySinh_View],
        g.[MaQuocTich],
        ISNULL(g.[NoiCT], N'') + CASE WHEN xa.[TenDayDu] IS NULL THEN N'' ELSE N', ' + xa.[TenDayDu] END AS [NoiCT],
        g.[NoiCT_MaDVHC], g.[NoiCT_MaDVQL], g.[SoCMT], g.[SoSeri], g.[NoiIn], g.[NgayIn], g.[NgayTra],
        g.[NguoiTra], g.[NoiTra], g.[GhiChu], g.[NguoiTao], g.[NguoiSua], g.[NgayTao], g.[NgaySua], g.[TrangThai],
        g.[GioiTinh], qt.[TenVN] AS [QuocTich]
    FROM [dbo].[NguoiLX_GPLX] g
    LEFT JOIN [dbo].[DM_QuocTich] qt ON qt.[Ma] = g.[MaQuocTich]
    LEFT JOIN [dbo].[DM_DVHC] xa ON xa.[MaDvhc] = g.[NoiCT_MaDVHC]
    WHERE (ISNULL(@SoGPLX, '') = '' OR g.[SoGPLX] = @SoGPLX)
      AND (ISNULL(@HangGPLX, '') = '' OR g.[HangGPLX] = @HangGPLX)
      AND (ISNULL(@HoVaTen, N'') = N'' OR g.[HoVaTen] LIKE N'%' + @HoVaTen + N'%')
      AND (ISNULL(@NoiCT, N'') = N'' OR g.[NoiCT] LIKE N'%' + @NoiCT + N'%')
      AND (ISNULL(@NgaySinh, '') = '' OR g.[NgaySinh] = @NgaySinh)
      AND (ISNULL(@MaQuocTich, '') = '' OR g.[MaQuocTich] = @MaQuocTich)
      AND (@NgayHHGPLXTu IS NULL OR DATEDIFF(day, @NgayHHGPLXTu, g.[NgayHHGPLX]) >= 0)
      AND (@NgayHHGPLXDen IS NULL OR DATEDIFF(day, g.[NgayHHGPLX], @NgayHHGPLXDen) >= 0)
      AND (ISNULL(@MaTP, '') = '' OR g.[NoiCT_MaDVQL] LIKE @MaTP + '%')
      AND (ISNULL(@MaQuanHuyen, '') = '' OR g.[NoiCT_MaDVHC] LIKE @MaQuanHuyen + '%' OR g.[NoiCT_MaDVQL] = @MaQuanHuyen)
      AND (ISNULL(@MaXaPhuong, '') = '' OR g.[NoiCT_MaDVHC] = @MaXaPhuong)
      AND (ISNULL(@NamCapGPLX, 0) = 0 OR YEAR(g.[NgayCapGPLX]) = @NamCapGPLX)
    ORDER BY g.[SoGPLX];
END
GO

-- Changes a paper of an application.
CREATE PROCEDURE [dbo].[usp_NguoiLXHS_GiayTo_Update]
    @MaGT Int,
    @MaDK VarChar(25),
    @SoHoSo VarChar(5),
    @TenGT NVarChar(150),
    @TrangThai Bit
AS
BEGIN
    SET NOCOUNT ON;
    UPDATE [dbo].[NguoiLXHS_GiayTo]
    SET [SoHoSo] = ISNULL(@SoHoSo, [SoHoSo]),
        [TenGT] = ISNULL(@TenGT, [TenGT]),
        [TrangThai] = ISNULL(@TrangThai, [TrangThai])
    WHERE [MaDK] = @MaDK AND [MaGT] = @MaGT;
END
GO

-- Takes a paper off an application.
CREATE PROCEDURE [dbo].[usp_NguoiLXHS_GiayTo_Delete]
    @MaGT Int,
    @MaDK VarChar(25),
    @SoHoSo VarChar(5)
AS
BEGIN
    SET NOCOUNT ON;
    DELETE FROM [dbo].[NguoiLXHS_GiayTo] WHERE [MaDK] = @MaDK AND [MaGT] = @MaGT;
END
GO

-- One paper of an application.
CREATE PROCEDURE [dbo].[usp_NguoiLXHS_GiayTo_Select]
    @MaGT Int,
    @MaDK VarChar(25),
    @SoHoSo VarChar(5)
AS
BEGIN
    SET NOCOUNT ON;
    SELECT t.[MaGT], t.[MaDK], t.[SoHoSo], t.[TenGT], t.[TrangThai]
    FROM [dbo].[NguoiLXHS_GiayTo] t
    WHERE t.[MaDK] = @MaDK AND t.[MaGT] = @MaGT;
END
GO

-- Every application's papers.
CREATE PROCEDURE [dbo].[usp_NguoiLXHS_GiayTo_SelectAll]
AS
BEGIN
    SET NOCOUNT ON;
    SELECT t.[MaGT], t.[MaDK], t.[SoHoSo], t.[TenGT], t.[TrangThai]
    FROM [dbo].[NguoiLXHS_GiayTo] t
    ORDER BY t.[MaDK], t.[MaGT];
END
GO

-- Applications by step, receipt days (from, to), number, class, type (0: any), office, name (part), ID
-- number and birth day; empty filters are not applied.
CREATE PROCEDURE [dbo].[usp_NguoiLX_HoSo_SelectItems]
    @TT_XuLy VarChar(2),
    @NgayNhanHSTu DateTime,
    @NgayNhanHSDen DateTime,
    @SoHoSo VarChar(18),
    @HangGPLX VarChar(3),
    @MaLoaiHS Int,
    @MaJaltaVo VarChar(6),
    @HoVaTen NVarChar(50),
    @SoCMT VarChar(20),
    @NgaySinh VarChar(8)
AS
BEGIN
    SET NOCOUNT ON;
    SELECT ROW_NUMBER() OVER (ORDER BY h.[NgayNhanHSo] DESC, h.[MaDK]) AS [PageNumber], h.[MaDK], h.[SoHoSo],
        h.[MaCSDT], h.[MaJaltaVo], h.[MaDVNhanHSo], h.[NgayNhanHSo], h.[NguoiNhanHSo], h.[NgayHenTra],
        h.[MaLoaiHs], h.[TT_XuLy], h.[DuongDanAnh], h.[ChatLuongAnh], h.[NgayThuNhanAnh], h.[NguoiThuNhanAnh],
        h.[SoGPLXDaCo], h.[HangGPLXDaCo], h.[DonViCapGPLXDaCo], h.[NoiCapGPLXDaCo], h.[NgayCapGPLXDaCo],
        h.[NgayHHGPLXDaCo], h.[DonViHocLX], h.[NamHocLX], h.[HangGPLX], h.[SoNamLX], h.[SoKmLXAnToan],
        h.[GiayCNSK], h.[LyDoCapDoi], h.[MucDichCapDoi], h.[NoiDungSH], h.[MaKhoaHoc], h.[HangDaoTao],
        h.[SoGiayCNTN], h.[SoCCN], h.[MaBC1], h.[BC1_TuoiTS], h.[BC1_ThamNien], h.[MaBC2], h.[KetQuaBC2],
        h.[MaLyDoTCBC2], h.[MaKySH], h.[SoBD], h.[LanSH], h.[SoQDSH], h.[NgayQDSH], h.[KetQua_LyThuyet],
        h.[NhanXet_LyThuyet], h.[KetQua_Hinh], h.[NhanXet_Hinh], h.[KetQua_Duong], h.[NhanXet_Duong],
        h.[KetQuaSH], h.[SoQDTT], h.[NgayQDTT], h.[GhiChu] AS [GhiChu], h.[NguoiTao] AS [NguoiTao],
        h.[NguoiSua] AS [NguoiSua], h.[NgayTao] AS [NgayTao], h.[NgaySua] AS [NgaySua], n.[HoVaTen] AS [HoVaTen],
        cs.[TenDV] AS [TenCSDT], so.[TenDV] AS [TenJaltaVo], nh.[TenDV] AS [TenDVNhanHSo],
        hoc.[TenDV] AS [TenDVHocLX], lh.[TenLoaiHS] AS [TenLoaiHS], n.[NgaySinh] AS [NgaySinh],
        n.[SoCMT] AS [SoCMT], nd.[TenNoiDungSH] AS [TenNoiDungSH]
    FROM [dbo].[NguoiLX_HoSo] h
    INNER JOIN [dbo].[NguoiLX] n ON n.[MaDK] = h.[MaDK]
    LEFT JOIN [dbo].[DM_DonViGTVT] cs ON cs.[MaDV] = h.[MaCSDT]
    LEFT JOIN [dbo].[DM_DonViGTVT] so ON so.[MaDV] = h.[MaJaltaVo]
    LEFT JOIN [dbo].[DM_DonViGTVT] nh ON nh.[MaDV] = h.[MaDVNhanHSo]
    LEFT JOIN [dbo].[DM_DonViGTVT] hoc ON hoc.[MaDV] = h.[DonViHocLX]
    LEFT JOIN [dbo].[DM_LoaiHSo] lh ON lh.[MaLoaiHS] = h.[MaLoaiHs]
    LEFT JOIN [dbo].[DM_NoiDungSH] nd ON nd.[MaNoiDungSH] = h.[NoiDungSH]
    LEFT JOIN [dbo].[DM_QuocTich] qt ON qt.[Ma] = n.[MaQuocTich]
    LEFT JOIN [dbo].[NguoiLX_GPLX] g ON g.[MaDK] = h.[MaDK]
    LEFT JOIN [dbo].[DM_HangGPLX] hg ON hg.[MaHang] = h.[HangGPLX]
    LEFT JOIN [dbo].[DM_HTCapGPLX] ht ON ht.[MaHTCap] = h.[MaHTCap]
    WHERE (ISNULL(@TT_XuLy, '') = '' OR ',' + REPLACE(@TT_XuLy, '|', ',') + ',' LIKE '%,' + h.[TT_XuLy] + ',%')
      AND (@NgayNhanHSTu IS NULL OR DATEDIFF(day, @NgayNhanHSTu, h.[NgayNhanHSo]) >= 0)
      AND (@NgayNhanHSDen IS NULL OR DATEDIFF(day, h.[NgayNhanHSo], @NgayNhanHSDen) >= 0)
      AND (ISNULL(@SoHoSo, '') = '' OR h.[SoHoSo] = @SoHoSo)
      AND (ISNULL(@HangGPLX, '') = '' OR h.[HangGPLX] = @HangGPLX)
      AND (ISNULL(@HoVaTen, N'') = N'' OR n.[HoVaTen] LIKE N'%' + @HoVaTen + N'%')
      AND (ISNULL(@SoCMT, '') = '' OR n.[SoCMT] = @SoCMT)
      AND (ISNULL(@NgaySinh, '') = '' OR n.[NgaySinh] = @NgaySinh)
      AND (ISNULL(@MaLoaiHS, 0) = 0 OR h.[MaLoaiHs] = @MaLoaiHS)
      AND (ISNULL(@MaJaltaVo, '') = '' OR h.[MaJaltaVo] = @MaJaltaVo)
    ORDER BY h.[NgayNhanHSo] DESC, h.[MaDK];
END
GO

-- One page of the applications by school, step, course, receipt days, number, code, class and type,
-- with the total count.
CREATE PROCEDURE [dbo].[usp_NguoiLX_HoSo_SelectItems_Paging]
    @PageSize Int,
    @SelectedPage Int,
    @MaCSDT VarChar(6),
    @TT_XuLy VarChar(2),
    @MaKhoaHoc VarChar(13),
    @NgayNhanHSTu DateTime,
    @NgayNhanHSDen DateTime,
    @SoHoSo VarChar(18),
    @MaDK VarChar(25),
    @HangGPLX VarChar(3),
    @MaLoaiHS Int
AS
BEGIN
    SET NOCOUNT ON;
    SELECT t.[RN] AS [PageNumber], t.[MaDK] AS [MaDK], t.[SoHoSo] AS [SoHoSo], t.[MaCSDT] AS [MaCSDT],
        t.[MaJaltaVo] AS [MaJaltaVo], t.[MaDVNhanHSo] AS [MaDVNhanHSo], t.[NgayNhanHSo] AS [NgayNhanHSo],
        t.[NguoiNhanHSo] AS [NguoiNhanHSo], t.[NgayHenTra] AS [NgayHenTra], t.[MaLoaiHs] AS [MaLoaiHs],
        t.[TT_XuLy] AS [TT_XuLy], t.[DuongDanAnh] AS [DuongDanAnh], t.[ChatLuongAnh] AS [ChatLuongAnh],
        t.[NgayThuNhanAnh] AS [NgayThuNhanAnh], t.[NguoiThuNhanAnh] AS [NguoiThuNhanAnh],
        t.[SoGPLXDaCo] AS [SoGPLXDaCo], t.[HangGPLXDaCo] AS [HangGPLXDaCo],
        t.[DonViCapGPLXDaCo] AS [DonViCapGPLXDaCo], t.[NoiCapGPLXDaCo] AS [NoiCapGPLXDaCo],
        t.[NgayCapGPLXDaCo] AS [NgayCapGPLXDaCo], t.[NgayHHGPLXDaCo] AS [NgayHHGPLXDaCo],
        t.[NgayTTGPLXDaCo] AS [NgayTTGPLXDaCo], t.[DonViHocLX] AS [DonViHocLX], t.[NamHocLX] AS [NamHocLX],
        t.[HangGPLX] AS [HangGPLX], t.[SoNamLX] AS [SoNamLX], t.[SoKmLXAnToan] AS [SoKmLXAnToan],
        t.[GiayCNSK] AS [GiayCNSK], t.[LyDoCapDoi] AS [LyDoCapDoi], t.[MucDichCapDoi] AS [MucDichCapDoi],
        t.[NoiDungSH] AS [NoiDungSH], t.[MaKhoaHoc] AS [MaKhoaHoc], t.[HangDaoTao] AS [HangDaoTao],
        t.[SoGiayCNTN] AS [SoGiayCNTN], t.[SoCCN] AS [SoCCN], t.[MaBC1] AS [MaBC1],
        t.[BC1_TuoiTS] AS [BC1_TuoiTS], t.[BC1_ThamNien] AS [BC1_ThamNien], t.[MaBC2] AS [MaBC2],
        t.[KetQuaBC2] AS [KetQuaBC2], t.[MaLyDoTCBC2] AS [MaLyDoTCBC2], t.[MaKySH] AS [MaKySH],
        t.[SoBD] AS [SoBD], t.[LanSH] AS [LanSH], t.[SoQDSH] AS [SoQDSH], t.[NgayQDSH] AS [NgayQDSH],
        t.[KetQua_LyThuyet] AS [KetQua_LyThuyet], t.[NhanXet_LyThuyet] AS [NhanXet_LyThuyet],
        t.[KetQua_Hinh] AS [KetQua_Hinh], t.[NhanXet_Hinh] AS [NhanXet_Hinh], t.[KetQua_Duong] AS [KetQua_Duong],
        t.[NhanXet_Duong] AS [NhanXet_Duong], t.[KetQuaSH] AS [KetQuaSH], t.[SoQDTT] AS [SoQDTT],
        t.[NgayQDTT] AS [NgayQDTT], t.[GhiChu] AS [GhiChu], t.[NguoiTao] AS [NguoiTao],
        t.[NguoiSua] AS [NguoiSua], t.[NgayTao] AS [NgayTao], t.[NgaySua] AS [NgaySua], t.[HoVaTen] AS [HoVaTen],
        t.[TenCSDT] AS [TenCSDT], t.[TenJaltaVo] AS [TenJaltaVo], t.[TenDVNhanHSo] AS [TenDVNhanHSo],
        t.[TenDVHocLX] AS [TenDVHocLX], t.[TenLoaiHS] AS [TenLoaiHS], t.[Tong] AS [TotalNumber]
    FROM (SELECT h.[MaDK], h.[SoHoSo], h.[MaCSDT], h.[MaJaltaVo], h.[MaDVNhanHSo], h.[NgayNhanHSo], h.[NguoiNhanHSo],
        h.[NgayHenTra], h.[MaLoaiHs], h.[TT_XuLy], h.[DuongDanAnh], h.[ChatLuongAnh], h.[NgayThuNhanAnh],
        h.[NguoiThuNhanAnh], h.[SoGPLXDaCo], h.[HangGPLXDaCo], h.[DonViCapGPLXDaCo], h.[NoiCapGPLXDaCo],
        h.[NgayCapGPLXDaCo], h.[NgayHHGPLXDaCo], h.[NgayTTGPLXDaCo], h.[DonViHocLX], h.[NamHocLX], h.[HangGPLX],
        h.[SoNamLX], h.[SoKmLXAnToan], h.[GiayCNSK], h.[LyDoCapDoi], h.[MucDichCapDoi], h.[NoiDungSH],
        h.[MaKhoaHoc], h.[HangDaoTao], h.[SoGiayCNTN], h.[SoCCN], h.[MaBC1], h.[BC1_TuoiTS], h.[BC1_ThamNien],
        h.[MaBC2], h.[KetQuaBC2], h.[MaLyDoTCBC2], h.[MaKySH], h.[SoBD], h.[LanSH], h.[SoQDSH], h.[NgayQDSH],
        h.[KetQua_LyThuyet], h.[NhanXet_LyThuyet], h.[KetQua_Hinh], h.[NhanXet_Hinh], h.[KetQua_Duong],
        h.[NhanXet_Duong], h.[KetQuaSH], h.[SoQDTT], h.[NgayQDTT], h.[GhiChu] AS [GhiChu],
        h.[NguoiTao] AS [NguoiTao], h.[NguoiSua] AS [NguoiSua], h.[NgayTao] AS [NgayTao],
        h.[NgaySua] AS [NgaySua], n.[HoVaTen] AS [HoVaTen], cs.[TenDV] AS [TenCSDT], so.[TenDV] AS [TenJaltaVo],
        nh.[TenDV] AS [TenDVNhanHSo], hoc.[TenDV] AS [TenDVHocLX], lh.[TenLoaiHS] AS [TenLoaiHS],
            ROW_NUMBER() OVER (ORDER BY h.[NgayNhanHSo] DESC, h.[MaDK]) AS [RN], CAST(COUNT(*) OVER () AS BigInt) AS [Tong]
          FROM [dbo].[NguoiLX_HoSo] h
          INNER JOIN [dbo].[NguoiLX] n ON n.[MaDK] = h.[MaDK]
          LEFT JOIN [dbo].[DM_DonViGTVT] cs ON cs.[MaDV] = h.[MaCSDT]
          LEFT JOIN [dbo].[DM_DonViGTVT] so ON so.[MaDV] = h.[MaJaltaVo]
          LEFT JOIN [dbo].[DM_DonViGTVT] nh ON nh.[MaDV] = h.[MaDVNhanHSo]
          LEFT JOIN [dbo].[DM_DonViGTVT] hoc ON hoc.[MaDV] = h.[DonViHocLX]
          LEFT JOIN [dbo].[DM_LoaiHSo] lh ON lh.[MaLoaiHS] = h.[MaLoaiHs]
          LEFT JOIN [dbo].[DM_NoiDungSH] nd ON nd.[MaNoiDungSH] = h.[NoiDungSH]
          LEFT JOIN [dbo].[DM_QuocTich] qt ON qt.[Ma] = n.[MaQuocTich]
          LEFT JOIN [dbo].[NguoiLX_GPLX] g ON g.[MaDK] = h.[MaDK]
          LEFT JOIN [dbo].[DM_HangGPLX] hg ON hg.[MaHang] = h.[HangGPLX]
          LEFT JOIN [dbo].[DM_HTCapGPLX] ht ON ht.[MaHTCap] = h.[MaHTCap]
          WHERE (ISNULL(@MaCSDT, '') = '' OR h.[MaCSDT] = @MaCSDT)
            AND (ISNULL(@TT_XuLy, '') = '' OR ',' + REPLACE(@TT_XuLy, '|', ',') + ',' LIKE '%,' + h.[TT_XuLy] + ',%')
            AND (ISNULL(@MaKhoaHoc, '') = '' OR h.[MaKhoaHoc] = @MaKhoaHoc)
            AND (@NgayNhanHSTu IS NULL OR DATEDIFF(day, @NgayNhanHSTu, h.[NgayNhanHSo]) >= 0)
            AND (@NgayNhanHSDen IS NULL OR DATEDIFF(day, h.[NgayNhanHSo], @NgayNhanHSDen) >= 0)
            AND (ISNULL(@SoHoSo, '') = '' OR h.[SoHoSo] = @SoHoSo)
            AND (ISNULL(@MaDK, '') = '' OR h.[MaDK] = @MaDK)
            AND (ISNULL(@HangGPLX, '') = '' OR h.[HangGPLX] = @HangGPLX)
            AND (ISNULL(@MaLoaiHS, 0) = 0 OR h.[MaLoaiHs] = @MaLoaiHS)) t
    WHERE t.[RN] > (@SelectedPage - 1) * @PageSize AND t.[RN] <= @SelectedPage * @PageSize
    ORDER BY t.[RN];
END
GO

-- Applications given a licence number (SoGPLXTmp), by steps and forms of issue (comma lists), receipt
-- days, number, class, licence number, session, name, ID number and birth day.
CREATE PROCEDURE [dbo].[usp_NguoiLX_HoSo_DaSinhSoGPLX_SelectItems]
    @TT_XuLy VarChar(10),
    @NgayNhanHSTu DateTime,
    @NgayNhanHSDen DateTime,
    @SoHoSo VarChar(18),
    @HangGPLX VarChar(3),
    @SoGPLXTmp VarChar(20),
    @MaKySH VarChar(10),
    @MaHTCap VarChar(100),
    @HoVaTen NVarChar(50),
    @SoCMT VarChar(20),
    @NgaySinh VarChar(8)
AS
BEGIN
    SET NOCOUNT ON;
    SELECT ROW_NUMBER() OVER (ORDER BY h.[SoGPLXTmp], h.[MaDK]) AS [PageNumber], h.[MaDK], h.[SoHoSo], h.[MaCSDT],
        h.[MaJaltaVo], h.[MaDVNhanHSo], h.[NgayNhanHSo], h.[NguoiNhanHSo], h.[NgayHenTra], h.[MaLoaiHs],
        h.[TT_XuLy], h.[DuongDanAnh], h.[ChatLuongAnh], h.[NgayThuNhanAnh], h.[NguoiThuNhanAnh], h.[SoGPLXDaCo],
        h.[HangGPLXDaCo], h.[DonViCapGPLXDaCo], h.[NoiCapGPLXDaCo], h.[NgayCapGPLXDaCo], h.[NgayHHGPLXDaCo],
        h.[DonViHocLX], h.[NamHocLX], h.[HangGPLX], h.[SoNamLX], h.[SoKmLXAnToan], h.[GiayCNSK], h.[LyDoCapDoi],
        h.[MucDichCapDoi], h.[NoiDungSH], h.[MaKhoaHoc], h.[HangDaoTao], h.[SoGiayCNTN], h.[SoCCN], h.[MaBC1],
        h.[BC1_TuoiTS], h.[BC1_ThamNien], h.[MaBC2], h.[KetQuaBC2], h.[MaLyDoTCBC2], h.[MaKySH], h.[SoBD],
        h.[LanSH], h.[SoQDSH], h.[NgayQDSH], h.[KetQua_LyThuyet], h.[NhanXet_LyThuyet], h.[KetQua_Hinh],
        h.[NhanXet_Hinh], h.[KetQua_Duong], h.[NhanXet_Duong], h.[KetQuaSH], h.[SoQDTT], h.[NgayQDTT],
        h.[GhiChu] AS [GhiChu], h.[NguoiTao] AS [NguoiTao], h.[NguoiSua] AS [NguoiSua], h.[NgayTao] AS [NgayTao],
        h.[NgaySua] AS [NgaySua], h.[SoGPLXTmp], n.[HoVaTen] AS [HoVaTen], cs.[TenDV] AS [TenCSDT],
        so.[TenDV] AS [TenJaltaVo], nh.[TenDV] AS [TenDVNhanHSo], hoc.[TenDV] AS [TenDVHocLX],
        lh.[TenLoaiHS] AS [TenLoaiHS], h.[MaHTCap] AS [MaHTcap], h.[NguoiKy],
        ISNULL(g.[MoTaVN], hg.[MoTaVN]) AS [MoTaVN], ISNULL(g.[MoTaEN], hg.[MoTaEN]) AS [MoTaEN],
        g.[NgayHHGPLX] AS [NgayHHGPLX], n.[NgaySinh] AS [NgaySinh], n.[SoCMT] AS [SoCMT]
    FROM [dbo].[NguoiLX_HoSo] h
    INNER JOIN [dbo].[NguoiLX] n ON n.[MaDK] = h.[MaDK]
    LEFT JOIN [dbo].[DM_DonViGTVT] cs ON cs.[MaDV] = h.[MaCSDT]
    LEFT JOIN [dbo].[DM_DonViGTVT] so ON so.[MaDV] = h.[MaJaltaVo]
    LEFT JOIN [dbo].[DM_DonViGTVT] nh ON nh.[MaDV] = h.[MaDVNhanHSo]
    LEFT JOIN [dbo].[DM_DonViGTVT] hoc ON hoc.[MaDV] = h.[DonViHocLX]
    LEFT JOIN [dbo].[DM_LoaiHSo] lh ON lh.[MaLoaiHS] = h.[MaLoaiHs]
    LEFT JOIN [dbo].[DM_NoiDungSH] nd ON nd.[MaNoiDungSH] = h.[NoiDungSH]
    LEFT JOIN [dbo].[DM_QuocTich] qt ON qt.[Ma] = n.[MaQuocTich]
    LEFT JOIN [dbo].[NguoiLX_GPLX] g ON g.[MaDK] = h.[MaDK]
    LEFT JOIN [dbo].[DM_HangGPLX] hg ON hg.[MaHang] = h.[HangGPLX]
    LEFT JOIN [dbo].[DM_HTCapGPLX] ht ON ht.[MaHTCap] = h.[MaHTCap]
    WHERE ISNULL(h.[SoGPLXTmp], '') <> ''
      AND (ISNULL(@TT_XuLy, '') = '' OR ',' + REPLACE(@TT_XuLy, '|', ',') + ',' LIKE '%,' + h.[TT_XuLy] + ',%')
      AND (@NgayNhanHSTu IS NULL OR DATEDIFF(day, @NgayNhanHSTu, h.[NgayNhanHSo]) >= 0)
      AND (@NgayNhanHSDen IS NULL OR DATEDIFF(day, h.[NgayNhanHSo], @NgayNhanHSDen) >= 0)
      AND (ISNULL(@SoGPLXTmp, '') = '' OR h.[SoGPLXTmp] = @SoGPLXTmp)
      AND (ISNULL(@MaKySH, '') = '' OR h.[MaKySH] = @MaKySH)
      AND (ISNULL(@MaHTCap, '') = '' OR ',' + REPLACE(@MaHTCap, '|', ',') + ',' LIKE '%,' + h.[MaHTCap] + ',%')
      AND (ISNULL(@SoHoSo, '') = '' OR h.[SoHoSo] = @SoHoSo)
      AND (ISNULL(@HangGPLX, '') = '' OR h.[HangGPLX] = @HangGPLX)
      AND (ISNULL(@HoVaTen, N'') = N'' OR n.[HoVaTen] LIKE N'%' + @HoVaTen + N'%')
      AND (ISNULL(@SoCMT, '') = '' OR n.[SoCMT] = @SoCMT)
      AND (ISNULL(@NgaySinh, '') = '' OR n.[NgaySinh] = @NgaySinh)
    ORDER BY h.[SoGPLXTmp], h.[MaDK];
END
GO

-- One page of the applications given a licence number, by school, step, course, receipt days, number,
-- code, class, type and licence number, with the total count.
CREATE PROCEDURE [dbo].[usp_NguoiLX_HoSo_DaSinhSoGPLX_SelectItems_Paging]
    @PageSize Int,
    @SelectedPage Int,
    @MaCSDT VarChar(6),
    @TT_XuLy VarChar(2),
    @MaKhoaHoc VarChar(13),
    @NgayNhanHSTu DateTime,
    @NgayNhanHSDen DateTime,
    @SoHoSo VarChar(18),
    @MaDK VarChar(25),
    @HangGPLX VarChar(3),
    @MaLoaiHS Int,
    @SoGPLXTmp VarChar(20)
AS
BEGIN
    SET NOCOUNT ON;
    SELECT t.[RN] AS [PageNumber], t.[MaDK] AS [MaDK], t.[SoHoSo] AS [SoHoSo], t.[MaCSDT] AS [MaCSDT],
        t.[MaJaltaVo] AS [MaJaltaVo], t.[MaDVNhanHSo] AS [MaDVNhanHSo], t.[NgayNhanHSo] AS [NgayNhanHSo],
        t.[NguoiNhanHSo] AS [NguoiNhanHSo], t.[NgayHenTra] AS [NgayHenTra], t.[MaLoaiHs] AS [MaLoaiHs],
        t.[TT_XuLy] AS [TT_XuLy], t.[DuongDanAnh] AS [DuongDanAnh], t.[ChatLuongAnh] AS [ChatLuongAnh],
        t.[NgayThuNhanAnh] AS [NgayThuNhanAnh], t.[NguoiThuNhanAnh] AS [NguoiThuNhanAnh],
        t.[SoGPLXDaCo] AS [SoGPLXDaCo], t.[HangGPLXDaCo] AS [HangGPLXDaCo],
        t.[DonViCapGPLXDaCo] AS [DonViCapGPLXDaCo], t.[NoiCapGPLXDaCo] AS [NoiCapGPLXDaCo],
        t.[NgayCapGPLXDaCo] AS [NgayCapGPLXDaCo], t.[NgayHHGPLXDaCo] AS [NgayHHGPLXDaCo],
        t.[DonViHocLX] AS [DonViHocLX], t.[NamHocLX] AS [NamHocLX], t.[HangGPLX] AS [HangGPLX],
        t.[SoNamLX] AS [SoNamLX], t.[SoKmLXAnToan] AS [SoKmLXAnToan], t.[GiayCNSK] AS [GiayCNSK],
        t.[LyDoCapDoi] AS [LyDoCapDoi], t.[MucDichCapDoi] AS [MucDichCapDoi], t.[NoiDungSH] AS [NoiDungSH],
        t.[MaKhoaHoc] AS [MaKhoaHoc], t.[HangDaoTao] AS [HangDaoTao], t.[SoGiayCNTN] AS [SoGiayCNTN],
        t.[SoCCN] AS [SoCCN], t.[MaBC1] AS [MaBC1], t.[BC1_TuoiTS] AS [BC1_TuoiTS],
        t.[BC1_ThamNien] AS [BC1_ThamNien], t.[MaBC2] AS [MaBC2], t.[KetQuaBC2] AS [KetQuaBC2],
        t.[MaLyDoTCBC2] AS [MaLyDoTCBC2], t.[MaKySH] AS [MaKySH], t.[SoBD] AS [SoBD], t.[LanSH] AS [LanSH],
        t.[SoQDSH] AS [SoQDSH], t.[NgayQDSH] AS [NgayQDSH], t.[KetQua_LyThuyet] AS [KetQua_LyThuyet],
        t.[NhanXet_LyThuyet] AS [NhanXet_LyThuyet], t.[KetQua_Hinh] AS [KetQua_Hinh],
        t.[NhanXet_Hinh] AS [NhanXet_Hinh], t.[KetQua_Duong] AS [KetQua_Duong],
        t.[NhanXet_Duong] AS [NhanXet_Duong], t.[KetQuaSH] AS [KetQuaSH], t.[SoQDTT] AS [SoQDTT],
        t.[NgayQDTT] AS [NgayQDTT], t.[GhiChu] AS [GhiChu], t.[NguoiTao] AS [NguoiTao],
        t.[NguoiSua] AS [NguoiSua], t.[NgayTao] AS [NgayTao], t.[NgaySua] AS [NgaySua],
        t.[SoGPLXTmp] AS [SoGPLXTmp], t.[HoVaTen] AS [HoVaTen], t.[TenCSDT] AS [TenCSDT],
        t.[TenJaltaVo] AS [TenJaltaVo], t.[TenDVNhanHSo] AS [TenDVNhanHSo], t.[TenDVHocLX] AS [TenDVHocLX],
        t.[TenLoaiHS] AS [TenLoaiHS], t.[MaHTcap] AS [MaHTcap], t.[Nguoiky] AS [Nguoiky], t.[MoTaVN] AS [MoTaVN],
        t.[MoTaEN] AS [MoTaEN], t.[NgayHHGPLX] AS [NgayHHGPLX], t.[Tong] AS [TotalNumber]
    FROM (SELECT h.[MaDK], h.[SoHoSo], h.[MaCSDT], h.[MaJaltaVo], h.[MaDVNhanHSo], h.[NgayNhanHSo], h.[NguoiNhanHSo],
        h.[NgayHenTra], h.[MaLoaiHs], h.[TT_XuLy], h.[DuongDanAnh], h.[ChatLuongAnh], h.[NgayThuNhanAnh],
        h.[NguoiThuNhanAnh], h.[SoGPLXDaCo], h.[HangGPLXDaCo], h.[DonViCapGPLXDaCo], h.[NoiCapGPLXDaCo],
        h.[NgayCapGPLXDaCo], h.[NgayHHGPLXDaCo], h.[DonViHocLX], h.[NamHocLX], h.[HangGPLX], h.[SoNamLX],
        h.[SoKmLXAnToan], h.[GiayCNSK], h.[LyDoCapDoi], h.[MucDichCapDoi], h.[NoiDungSH], h.[MaKhoaHoc],
        h.[HangDaoTao], h.[SoGiayCNTN], h.[SoCCN], h.[MaBC1], h.[BC1_TuoiTS], h.[BC1_ThamNien], h.[MaBC2],
        h.[KetQuaBC2], h.[MaLyDoTCBC2], h.[MaKySH], h.[SoBD], h.[LanSH], h.[SoQDSH], h.[NgayQDSH],
        h.[KetQua_LyThuyet], h.[NhanXet_LyThuyet], h.[KetQua_Hinh], h.[NhanXet_Hinh], h.[KetQua_Duong],
        h.[NhanXet_Duong], h.[KetQuaSH], h.[SoQDTT], h.[NgayQDTT], h.[GhiChu] AS [GhiChu],
        h.[NguoiTao] AS [NguoiTao], h.[NguoiSua] AS [NguoiSua], h.[NgayTao] AS [NgayTao],
        h.[NgaySua] AS [NgaySua], h.[SoGPLXTmp], n.[HoVaTen] AS [HoVaTen], cs.[TenDV] AS [TenCSDT],
        so.[TenDV] AS [TenJaltaVo], nh.[TenDV] AS [TenDVNhanHSo], hoc.[TenDV] AS [TenDVHocLX],
        lh.[TenLoaiHS] AS [TenLoaiHS], h.[MaHTCap] AS [MaHTcap], h.[NguoiKy] AS [Nguoiky],
        ISNULL(g.[MoTaVN], hg.[MoTaVN]) AS [MoTaVN], ISNULL(g.[MoTaEN], hg.[MoTaEN]) AS [MoTaEN],
        g.[NgayHHGPLX] AS [NgayHHGPLX],
            ROW_NUMBER() OVER (ORDER BY h.[SoGPLXTmp], h.[MaDK]) AS [RN], CAST(COUNT(*) OVER () AS BigInt) AS [Tong]
          FROM [dbo].[NguoiLX_HoSo] h
          INNER JOIN [dbo].[NguoiLX] n ON n.[MaDK] = h.[MaDK]
          LEFT JOIN [dbo].[DM_DonViGTVT] cs ON cs.[MaDV] = h.[MaCSDT]
          LEFT JOIN [dbo].[DM_DonViGTVT] so ON so.[MaDV] = h.[MaJaltaVo]
          LEFT JOIN [dbo].[DM_DonViGTVT] nh ON nh.[MaDV] = h.[MaDVNhanHSo]
          LEFT JOIN [dbo].[DM_DonViGTVT] hoc ON hoc.[MaDV] = h.[DonViHocLX]
          LEFT JOIN [dbo].[DM_LoaiHSo] lh ON lh.[MaLoaiHS] = h.[MaLoaiHs]
          LEFT JOIN [dbo].[DM_NoiDungSH] nd ON nd.[MaNoiDungSH] = h.[NoiDungSH]
          LEFT JOIN [dbo].[DM_QuocTich] qt ON qt.[Ma] = n.[MaQuocTich]
          LEFT JOIN [dbo].[NguoiLX_GPLX] g ON g.[MaDK] = h.[MaDK]
          LEFT JOIN [dbo].[DM_HangGPLX] hg ON hg.[MaHang] = h.[HangGPLX]
          LEFT JOIN [dbo].[DM_HTCapGPLX] ht ON ht.[MaHTCap] = h.[MaHTCap]
          WHERE ISNULL(h.[SoGPLXTmp], '') <> ''
            AND (ISNULL(@MaCSDT, '') = '' OR h.[MaCSDT] = @MaCSDT)
            AND (ISNULL(@TT_XuLy, '') = '' OR ',' + REPLACE(@TT_XuLy, '|', ',') + ',' LIKE '%,' + h.[TT_XuLy] + ',%')
            AND (ISNULL(@MaKhoaHoc, '') = '' OR h.[MaKhoaHoc] = @MaKhoaHoc)
            AND (@NgayNhanHSTu IS NULL OR DATEDIFF(day, @NgayNhanHSTu, h.[NgayNhanHSo]) >= 0)
            AND (@NgayNhanHSDen IS NULL OR DATEDIFF(day, h.[NgayNhanHSo], @NgayNhanHSDen) >= 0)
            AND (ISNULL(@SoHoSo, '') = '' OR h.[SoHoSo] = @SoHoSo)
            AND (ISNULL(@MaDK, '') = '' OR h.[MaDK] = @MaDK)
            AND (ISNULL(@HangGPLX, '') = '' OR h.[HangGPLX] = @HangGPLX)
            AND (ISNULL(@MaLoaiHS, 0) = 0 OR h.[MaLoaiHs] = @MaLoaiHS)
            AND (ISNULL(@SoGPLXTmp, '') = '' OR h.[SoGPLXTmp] = @SoGPLXTmp)) t
    WHERE t.[RN] > (@SelectedPage - 1) * @PageSize AND t.[RN] <= @SelectedPage * @PageSize
    ORDER BY t.[RN];
END
GO

-- Applications of a print lot (MaLo) by step, number, class, licence number, name, ID number and birth day.
CREATE PROCEDURE [dbo].[usp_NguoiLX_HoSo_In_SelectItems]
    @TT_XuLy VarChar(2),
    @SoHoSo VarChar(5),
    @HangGPLX VarChar(3),
    @SoGPLXTmp VarChar(20),
    @MaLo VarChar(50),
    @HoVaTen NVarChar(50),
    @SoCMT VarChar(20),
    @NgaySinh VarChar(8)
AS
BEGIN
    SET NOCOUNT ON;
    SELECT h.[MaDK], h.[SoHoSo], h.[MaCSDT], h.[MaJaltaVo], h.[MaDVNhanHSo], h.[NgayNhanHSo], h.[NguoiNhanHSo],
        h.[NgayHenTra], h.[MaLoaiHs], h.[TT_XuLy], h.[DuongDanAnh], h.[ChatLuongAnh], h.[NgayThuNhanAnh],
        h.[NguoiThuNhanAnh], h.[SoGPLXDaCo], h.[HangGPLXDaCo], h.[DonViCapGPLXDaCo], h.[NoiCapGPLXDaCo],
        h.[NgayCapGPLXDaCo], h.[NgayHHGPLXDaCo], h.[DonViHocLX], h.[NamHocLX], h.[HangGPLX], h.[SoNamLX],
        h.[SoKmLXAnToan], h.[GiayCNSK], h.[LyDoCapDoi], h.[MucDichCapDoi], h.[NoiDungSH], h.[MaKhoaHoc],
        h.[HangDaoTao], CAST(NULL AS Int) AS [SoGiayCNTN], CAST(NULL AS Int) AS [SoCCN],
        CAST(NULL AS Int) AS [MaBC1], h.[BC1_TuoiTS], h.[BC1_ThamNien], h.[MaBC2], h.[KetQuaBC2], h.[MaLyDoTCBC2],
        h.[MaKySH], h.[SoBD], h.[LanSH], h.[SoQDSH], h.[NgayQDSH], h.[KetQua_LyThuyet], h.[NhanXet_LyThuyet],
        h.[KetQua_Hinh], h.[NhanXet_Hinh], h.[KetQua_Duong], h.[NhanXet_Duong], h.[KetQuaSH], h.[SoQDTT],
        h.[NgayQDTT], h.[GhiChu] AS [GhiChu], h.[NguoiTao] AS [NguoiTao], h.[NguoiSua] AS [NguoiSua],
        h.[NgayTao] AS [NgayTao], h.[NgaySua] AS [NgaySua], h.[SoGPLXTmp], n.[HoVaTen] AS [HoVaTen],
        cs.[TenDV] AS [TenCSDT], so.[TenDV] AS [TenJaltaVo], nh.[TenDV] AS [TenDVNhanHSo],
        hoc.[TenDV] AS [TenDVHocLX], lh.[TenLoaiHS] AS [TenLoaiHS], h.[KetQuaDoiSanhTW], ht.[TenHTCap] AS [HTCap],
        h.[MaHTCap], n.[SoCMT] AS [SoCMT], n.[NgaySinh] AS [NgaySinh]
    FROM [dbo].[NguoiLX_HoSo] h
    INNER JOIN [dbo].[NguoiLX] n ON n.[MaDK] = h.[MaDK]
    LEFT JOIN [dbo].[DM_DonViGTVT] cs ON cs.[MaDV] = h.[MaCSDT]
    LEFT JOIN [dbo].[DM_DonViGTVT] so ON so.[MaDV] = h.[MaJaltaVo]
    LEFT JOIN [dbo].[DM_DonViGTVT] nh ON nh.[MaDV] = h.[MaDVNhanHSo]
    LEFT JOIN [dbo].[DM_DonViGTVT] hoc ON hoc.[MaDV] = h.[DonViHocLX]
    LEFT JOIN [dbo].[DM_LoaiHSo] lh ON lh.[MaLoaiHS] = h.[MaLoaiHs]
    LEFT JOIN [dbo].[DM_NoiDungSH] nd ON nd.[MaNoiDungSH] = h.[NoiDungSH]
    LEFT JOIN [dbo].[DM_QuocTich] qt ON qt.[Ma] = n.[MaQuocTich]
    LEFT JOIN [dbo].[NguoiLX_GPLX] g ON g.[MaDK] = h.[MaDK]
    LEFT JOIN [dbo].[DM_HangGPLX] hg ON hg.[MaHang] = h.[HangGPLX]
    LEFT JOIN [dbo].[DM_HTCapGPLX] ht ON ht.[MaHTCap] = h.[MaHTCap]
    WHERE (ISNULL(@TT_XuLy, '') = '' OR ',' + REPLACE(@TT_XuLy, '|', ',') + ',' LIKE '%,' + h.[TT_XuLy] + ',%')
      AND (ISNULL(@SoGPLXTmp, '') = '' OR h.[SoGPLXTmp] = @SoGPLXTmp)
      AND (ISNULL(@MaLo, '') = '' OR h.[MaLo] = @MaLo)
      AND (ISNULL(@SoHoSo, '') = '' OR h.[SoHoSo] = @SoHoSo)
      AND (ISNULL(@HangGPLX, '') = '' OR h.[HangGPLX] = @HangGPLX)
      AND (ISNULL(@HoVaTen, N'') = N'' OR n.[HoVaTen] LIKE N'%' + @HoVaTen + N'%')
      AND (ISNULL(@SoCMT, '') = '' OR n.[SoCMT] = @SoCMT)
      AND (ISNULL(@NgaySinh, '') = '' OR n.[NgaySinh] = @NgaySinh)
    ORDER BY h.[SoGPLXTmp], h.[MaDK];
END
GO

-- Issue / renewal applications by step, receipt days, number, class, type, office, name, birth day, ID
-- number, receiver and receiving unit.
CREATE PROCEDURE [dbo].[usp_NguoiLX_HoSo_ListHosoCapdoi]
    @TT_XuLy VarChar(2),
    @NgayNhanHSTu DateTime,
    @NgayNhanHSDen DateTime,
    @SoHoSo VarChar(18),
    @HangGPLX VarChar(3),
    @MaLoaiHS Int,
    @MaJaltaVo VarChar(6),
    @HoVaTen NVarChar(50),
    @NgaySinh VarChar(8),
    @SoCMT VarChar(20),
    @NguoiNhanHSo NVarChar(50),
    @MaDVNhanHSo VarChar(6)
AS
BEGIN
    SET NOCOUNT ON;
    SELECT ROW_NUMBER() OVER (ORDER BY h.[NgayNhanHSo] DESC, h.[MaDK]) AS [PageNumber], h.[MaDK], h.[SoHoSo], h.[MaCSDT], h.[MaJaltaVo], h.[MaDVNhanHSo], h.[NgayNhanHSo], h.[NguoiNhanHSo],
        h.[NgayHenTra], h.[MaLoaiHs], h.[TT_XuLy], h.[DuongDanAnh], h.[ChatLuongAnh], h.[NgayThuNhanAnh],
        h.[NguoiThuNhanAnh], h.[SoGPLXDaCo], h.[HangGPLXDaCo], h.[DonViCapGPLXDaCo], h.[NoiCapGPLXDaCo],
        h.[NgayCapGPLXDaCo], h.[NgayHHGPLXDaCo], h.[DonViHocLX], h.[NamHocLX], h.[HangGPLX], h.[SoNamLX],
        h.[SoKmLXAnToan], h.[GiayCNSK], h.[LyDoCapDoi], h.[MucDichCapDoi], h.[NoiDungSH], h.[GhiChu] AS [GhiChu],
        h.[NguoiTao] AS [NguoiTao], h.[NguoiSua] AS [NguoiSua], h.[NgayTao] AS [NgayTao],
        h.[NgaySua] AS [NgaySua], n.[HoVaTen] AS [HoVaTen], n.[HoVaTenIn], so.[TenDV] AS [TenJaltaVo],
        nh.[TenDV] AS [TenDVNhanHSo], hoc.[TenDV] AS [TenDVHocLX], lh.[TenLoaiHS] AS [TenLoaiHS],
        n.[NgaySinh] AS [NgaySinh], n.[SoCMT] AS [SoCMT], nd.[TenNoiDungSH] AS [TenNoiDungSH]
    FROM [dbo].[NguoiLX_HoSo] h
    INNER JOIN [dbo].[NguoiLX] n ON n.[MaDK] = h.[MaDK]
    LEFT JOIN [dbo].[DM_DonViGTVT] cs ON cs.[MaDV] = h.[MaCSDT]
    LEFT JOIN [dbo].[DM_DonViGTVT] so ON so.[MaDV] = h.[MaJaltaVo]
    LEFT JOIN [dbo].[DM_DonViGTVT] nh ON nh.[MaDV] = h.[MaDVNhanHSo]
    LEFT JOIN [dbo].[DM_DonViGTVT] hoc ON hoc.[MaDV] = h.[DonViHocLX]
    LEFT JOIN [dbo].[DM_LoaiHSo] lh ON lh.[MaLoaiHS] = h.[MaLoaiHs]
    LEFT JOIN [dbo].[DM_NoiDungSH] nd ON nd.[MaNoiDungSH] = h.[NoiDungSH]
    LEFT JOIN [dbo].[DM_QuocTich] qt ON qt.[Ma] = n.[MaQuocTich]
    LEFT JOIN [dbo].[NguoiLX_GPLX] g ON g.[MaDK] = h.[MaDK]
    LEFT JOIN [dbo].[DM_HangGPLX] hg ON hg.[MaHang] = h.[HangGPLX]
    LEFT JOIN [dbo].[DM_HTCapGPLX] ht ON ht.[MaHTCap] = h.[MaHTCap]
    WHERE (ISNULL(@TT_XuLy, '') = '' OR ',' + REPLACE(@TT_XuLy, '|', ',') + ',' LIKE '%,' + h.[TT_XuLy] + ',%')
      AND (@NgayNhanHSTu IS NULL OR DATEDIFF(day, @NgayNhanHSTu, h.[NgayNhanHSo]) >= 0)
      AND (@NgayNhanHSDen IS NULL OR DATEDIFF(day, h.[NgayNhanHSo], @NgayNhanHSDen) >= 0)
      AND (ISNULL(@SoHoSo, '') = '' OR h.[SoHoSo] = @SoHoSo)
      AND (ISNULL(@HangGPLX, '') = '' OR h.[HangGPLX] = @HangGPLX)
      AND (ISNULL(@HoVaTen, N'') = N'' OR n.[HoVaTen] LIKE N'%' + @HoVaTen + N'%')
      AND (ISNULL(@SoCMT, '') = '' OR n.[SoCMT] = @SoCMT)
      AND (ISNULL(@NgaySinh, '') = '' OR n.[NgaySinh] = @NgaySinh)
      AND (ISNULL(@MaLoaiHS, 0) = 0 OR h.[MaLoaiHs] = @MaLoaiHS)
      AND (ISNULL(@MaJaltaVo, '') = '' OR h.[MaJaltaVo] = @MaJaltaVo)
      AND (ISNULL(@NguoiNhanHSo, N'') = N'' OR h.[NguoiNhanHSo] LIKE N'%' + @NguoiNhanHSo + N'%')
      AND (ISNULL(@MaDVNhanHSo, '') = '' OR h.[MaDVNhanHSo] = @MaDVNhanHSo)
    ORDER BY h.[NgayNhanHSo] DESC, h.[MaDK];
END
GO

-- One application with its person, unit names and licence.
CREATE PROCEDURE [dbo].[usp_NguoiLX_HoSo_ThongTinChiTiet_PM5]
    @MaDK VarChar(25),
    @SoHoSo VarChar(18)
AS
BEGIN
    SET NOCOUNT ON;
    SELECT h.[MaDK], h.[SoHoSo], h.[MaCSDT], h.[MaJaltaVo], h.[MaDVNhanHSo], h.[NgayNhanHSo], h.[NguoiNhanHSo],
        h.[NgayHenTra], h.[MaLoaiHs], h.[TT_XuLy], h.[DuongDanAnh], h.[ChatLuongAnh], h.[NgayThuNhanAnh],
        h.[NguoiThuNhanAnh], h.[SoGPLXDaCo], h.[HangGPLXDaCo], h.[DonViCapGPLXDaCo], h.[NoiCapGPLXDaCo],
        h.[NgayCapGPLXDaCo], h.[NgayHHGPLXDaCo], h.[DonViHocLX], h.[NamHocLX], h.[HangGPLX], h.[SoNamLX],
        h.[SoKmLXAnToan], h.[GiayCNSK], h.[LyDoCapDoi], h.[MucDichCapDoi], h.[NoiDungSH], h.[MaKhoaHoc],
        h.[HangDaoTao], h.[SoGiayCNTN], h.[SoCCN], h.[MaBC1], h.[BC1_TuoiTS], h.[BC1_ThamNien], h.[MaBC2],
        h.[KetQuaBC2], h.[MaLyDoTCBC2], h.[MaKySH], h.[SoBD], h.[LanSH], h.[SoQDSH], h.[NgayQDSH],
        h.[KetQua_LyThuyet], h.[NhanXet_LyThuyet], h.[KetQua_Hinh], h.[NhanXet_Hinh], h.[KetQua_Duong],
        h.[NhanXet_Duong], h.[KetQuaSH], h.[SoQDTT], h.[NgayQDTT],
        ISNULL(g.[NgayCapGPLX], h.[NgayQDTT]) AS [NgayCapGPLX], h.[GhiChu] AS [GhiChu],
        h.[NguoiTao] AS [NguoiTao], h.[NguoiSua] AS [NguoiSua], h.[NgayTao] AS [NgayTao],
        h.[NgaySua] AS [NgaySua], h.[SoGPLXTmp], h.[NgayTTGPLXDaCo], h.[MaHTCap], h.[NguoiKy],
        n.[HoVaTen] AS [HoVaTen], n.[HoVaTenIn], cs.[TenDV] AS [TenCSDT], so.[TenDV] AS [TenJaltaVo],
        nh.[TenDV] AS [TenDVNhanHSo], hoc.[TenDV] AS [TenDVHocLX], lh.[TenLoaiHS] AS [TenLoaiHS],
        g.[NgayHHGPLX] AS [NgayHHGPLX], ISNULL(g.[MoTaVN], hg.[MoTaVN]) AS [MoTaVN],
        ISNULL(g.[MoTaEN], hg.[MoTaEN]) AS [MoTaEN], n.[HoDemNLX], n.[TenNLX], n.[NgaySinh] AS [NgaySinh],
        n.[MaQuocTich], n.[NoiCT], n.[NoiCT_MaDVHC], n.[NoiCT_MaDVQL], n.[SoCMT] AS [SoCMT], n.[NgayCapCMT],
        n.[NoiCapCMT], n.[GioiTinh], CAST(h.[KetQuaDoiSanhTW] AS Int) AS [KetQuaDoiSanhTW],
        h.[NamcapLandau] AS [NamCapLanDau]
    FROM [dbo].[NguoiLX_HoSo] h
    INNER JOIN [dbo].[NguoiLX] n ON n.[MaDK] = h.[MaDK]
    LEFT JOIN [dbo].[DM_DonViGTVT] cs ON cs.[MaDV] = h.[MaCSDT]
    LEFT JOIN [dbo].[DM_DonViGTVT] so ON so.[MaDV] = h.[MaJaltaVo]
    LEFT JOIN [dbo].[DM_DonViGTVT] nh ON nh.[MaDV] = h.[MaDVNhanHSo]
    LEFT JOIN [dbo].[DM_DonViGTVT] hoc ON hoc.[MaDV] = h.[DonViHocLX]
    LEFT JOIN [dbo].[DM_LoaiHSo] lh ON lh.[MaLoaiHS] = h.[MaLoaiHs]
    LEFT JOIN [dbo].[DM_NoiDungSH] nd ON nd.[MaNoiDungSH] = h.[NoiDungSH]
    LEFT JOIN [dbo].[DM_QuocTich] qt ON qt.[Ma] = n.[MaQuocTich]
    LEFT JOIN [dbo].[NguoiLX_GPLX] g ON g.[MaDK] = h.[MaDK]
    LEFT JOIN [dbo].[DM_HangGPLX] hg ON hg.[MaHang] = h.[HangGPLX]
    LEFT JOIN [dbo].[DM_HTCapGPLX] ht ON ht.[MaHTCap] = h.[MaHTCap]
    WHERE h.[MaDK] = @MaDK
      AND (ISNULL(@SoHoSo, '') = '' OR h.[SoHoSo] = @SoHoSo)
    ORDER BY h.[NgayNhanHSo] DESC, h.[MaDK];
END
GO

-- One application with its person, unit names and licence.
CREATE PROCEDURE [dbo].[uspv20_NguoiLX_HoSo_SelectItem]
    @MaDK VarChar(25),
    @SoHoSo VarChar(18)
AS
BEGIN
    SET NOCOUNT ON;
    SELECT h.[MaDK], h.[SoHoSo], h.[MaCSDT], h.[MaJaltaVo], h.[MaDVNhanHSo], h.[NgayNhanHSo], h.[NguoiNhanHSo],
        h.[NgayHenTra], h.[MaLoaiHs], h.[TT_XuLy], h.[DuongDanAnh], h.[ChatLuongAnh], h.[NgayThuNhanAnh],
        h.[NguoiThuNhanAnh], h.[SoGPLXDaCo], h.[HangGPLXDaCo], h.[DonViCapGPLXDaCo], h.[NoiCapGPLXDaCo],
        h.[NgayCapGPLXDaCo], h.[NgayHHGPLXDaCo], h.[DonViHocLX], h.[NamHocLX], h.[HangGPLX], h.[SoNamLX],
        h.[SoKmLXAnToan], h.[GiayCNSK], h.[LyDoCapDoi], h.[MucDichCapDoi], h.[NoiDungSH], h.[MaKhoaHoc],
        h.[HangDaoTao], h.[SoGiayCNTN], h.[SoCCN], h.[MaBC1], h.[BC1_TuoiTS], h.[BC1_ThamNien], h.[MaBC2],
        h.[KetQuaBC2], h.[MaLyDoTCBC2], h.[MaKySH], h.[SoBD], h.[LanSH], h.[SoQDSH], h.[NgayQDSH],
        h.[KetQua_LyThuyet], h.[NhanXet_LyThuyet], h.[KetQua_Hinh], h.[NhanXet_Hinh], h.[KetQua_Duong],
        h.[NhanXet_Duong], h.[KetQuaSH], h.[SoQDTT], h.[NgayQDTT],
        ISNULL(g.[NgayCapGPLX], h.[NgayQDTT]) AS [NgayCapGPLX], h.[GhiChu] AS [GhiChu],
        h.[NguoiTao] AS [NguoiTao], h.[NguoiSua] AS [NguoiSua], h.[NgayTao] AS [NgayTao],
        h.[NgaySua] AS [NgaySua], h.[SoGPLXTmp], h.[MaHTCap], h.[NguoiKy], n.[HoVaTen] AS [HoVaTen],
        cs.[TenDV] AS [TenCSDT], so.[TenDV] AS [TenJaltaVo], nh.[TenDV] AS [TenDVNhanHSo],
        hoc.[TenDV] AS [TenDVHocLX], lh.[TenLoaiHS] AS [TenLoaiHS], g.[NgayHHGPLX] AS [NgayHHGPLX],
        CAST(NULL AS Int) AS [MoTaVN], CAST(NULL AS Int) AS [MoTaEN], n.[HoDemNLX], n.[TenNLX],
        n.[NgaySinh] AS [NgaySinh], n.[MaQuocTich], n.[NoiCT], n.[NoiCT_MaDVHC], n.[NoiCT_MaDVQL],
        n.[SoCMT] AS [SoCMT], CAST(NULL AS VarChar(20)) AS [SO_CMND_CU], n.[NgayCapCMT], n.[NoiCapCMT],
        n.[GioiTinh], h.[KetQuaDoiSanhTW]
    FROM [dbo].[NguoiLX_HoSo] h
    INNER JOIN [dbo].[NguoiLX] n ON n.[MaDK] = h.[MaDK]
    LEFT JOIN [dbo].[DM_DonViGTVT] cs ON cs.[MaDV] = h.[MaCSDT]
    LEFT JOIN [dbo].[DM_DonViGTVT] so ON so.[MaDV] = h.[MaJaltaVo]
    LEFT JOIN [dbo].[DM_DonViGTVT] nh ON nh.[MaDV] = h.[MaDVNhanHSo]
    LEFT JOIN [dbo].[DM_DonViGTVT] hoc ON hoc.[MaDV] = h.[DonViHocLX]
    LEFT JOIN [dbo].[DM_LoaiHSo] lh ON lh.[MaLoaiHS] = h.[MaLoaiHs]
    LEFT JOIN [dbo].[DM_NoiDungSH] nd ON nd.[MaNoiDungSH] = h.[NoiDungSH]
    LEFT JOIN [dbo].[DM_QuocTich] qt ON qt.[Ma] = n.[MaQuocTich]
    LEFT JOIN [dbo].[NguoiLX_GPLX] g ON g.[MaDK] = h.[MaDK]
    LEFT JOIN [dbo].[DM_HangGPLX] hg ON hg.[MaHang] = h.[HangGPLX]
    LEFT JOIN [dbo].[DM_HTCapGPLX] ht ON ht.[MaHTCap] = h.[MaHTCap]
    WHERE h.[MaDK] = @MaDK
      AND (ISNULL(@SoHoSo, '') = '' OR h.[SoHoSo] = @SoHoSo)
    ORDER BY h.[NgayNhanHSo] DESC, h.[MaDK];
END
GO

-- Every application.
CREATE PROCEDURE [dbo].[usp_NguoiLX_HoSo_SelectAll]
AS
BEGIN
    SET NOCOUNT ON;
    SELECT t.[MaDK], t.[SoHoSo], t.[MaCSDT], t.[MaJaltaVo], t.[MaDVNhanHSo], t.[NgayNhanHSo], t.[NguoiNhanHSo],
        t.[NgayHenTra], t.[MaLoaiHs], t.[TT_XuLy], t.[DuongDanAnh], t.[ChatLuongAnh], t.[NgayThuNhanAnh],
        t.[NguoiThuNhanAnh], t.[SoGPLXDaCo], t.[HangGPLXDaCo], t.[DonViCapGPLXDaCo], t.[NoiCapGPLXDaCo],
        t.[NgayCapGPLXDaCo], t.[NgayHHGPLXDaCo], t.[NgayTTGPLXDaCo], t.[DonViHocLX], t.[NamHocLX], t.[HangGPLX],
        t.[SoNamLX], t.[SoKmLXAnToan], t.[GiayCNSK], t.[LyDoCapDoi], t.[MucDichCapDoi], t.[NoiDungSH],
        t.[MaKhoaHoc], t.[HangDaoTao], t.[SoGiayCNTN], t.[SoCCN], t.[MaBC1], t.[BC1_TuoiTS], t.[BC1_ThamNien],
        t.[MaBC2], t.[KetQuaBC2], t.[MaLyDoTCBC2], t.[MaKySH], t.[SoBD], t.[LanSH], t.[SoQDSH], t.[NgayQDSH],
        t.[KetQua_LyThuyet], t.[NhanXet_LyThuyet], t.[KetQua_Hinh], t.[NhanXet_Hinh], t.[KetQua_Duong],
        t.[NhanXet_Duong], t.[KetQuaSH], t.[SoQDTT], t.[NgayQDTT], t.[GhiChu], t.[NguoiTao], t.[NguoiSua],
        t.[NgayTao], t.[NgaySua], t.[SoGPLXTmp], t.[NgayKTBC1], t.[NguoiKTBC1], t.[NgayKTBC2], t.[NguoiKTBC2],
        t.[MaIn], t.[KetQuaDoiSanhTW], t.[GhiChuKQDSTW], t.[ChuKy], t.[TrangThai], t.[MaHTCap], t.[NguoiKy],
        t.[IDs], t.[TT_XuLy_Old], t.[KQ_BC1], t.[KQ_BC1_GhiChu], t.[MaLo],
        CAST(NULL AS VarChar(2000)) AS [VerifyData], CAST(NULL AS VarChar(2000)) AS [VerifyKey]
    FROM [dbo].[NguoiLX_HoSo] t
    ORDER BY t.[MaDK];
END
GO

-- One page of the people to verify by name (part), birth day and ID number, with their existing licence.
CREATE PROCEDURE [dbo].[usp_XacMinh_Search]
    @pageSize Int,
    @PageNumber Int,
    @p_hoten NVarChar(50),
    @p_ngaysinh DateTime,
    @p_socmnd VarChar(20)
AS
BEGIN
    SET NOCOUNT ON;
    SELECT t.[MaDK] AS [MaDK], t.[hovaten] AS [hovaten], t.[NgaySinh] AS [NgaySinh], t.[SoCMT] AS [SoCMT],
        t.[NgayCapCMT] AS [NgayCapCMT], t.[NoiCapCMND] AS [NoiCapCMND], t.[QuocTich] AS [QuocTich],
        t.[NoiTT] AS [NoiTT], t.[NoiCT] AS [NoiCT], t.[NoiHocGPLX] AS [NoiHocGPLX],
        t.[SoGPLXDaCo] AS [SoGPLXDaCo], t.[DonViCapGPLXDaCo] AS [DonViCapGPLXDaCo],
        t.[NgayCapGPLXDaCo] AS [NgayCapGPLXDaCo], t.[NoiCapGPLXDaCo] AS [NoiCapGPLXDaCo],
        t.[RN] AS [RowNumber], t.[NamHoc] AS [NamHoc], t.[TotalRows] AS [TotalRows]
    FROM (SELECT h.[MaDK], n.[HoVaTen] AS [hovaten], h.[NamHocLX] AS [NamHoc], CAST(COUNT(*) OVER () AS BigInt) AS [TotalRows],
        SUBSTRING(n.[NgaySinh], 7, 2) + '/' + SUBSTRING(n.[NgaySinh], 5, 2) + '/' + LEFT(n.[NgaySinh], 4) AS [NgaySinh],
        n.[SoCMT] AS [SoCMT], CONVERT(VarChar(10), n.[NgayCapCMT], 103) AS [NgayCapCMT],
        n.[NoiCapCMT] AS [NoiCapCMND], qt.[TenVN] AS [QuocTich], n.[NoiTT] AS [NoiTT], n.[NoiCT] AS [NoiCT],
        hoc.[TenDV] AS [NoiHocGPLX], h.[SoGPLXDaCo], h.[DonViCapGPLXDaCo], h.[NgayCapGPLXDaCo],
        h.[NoiCapGPLXDaCo],
            ROW_NUMBER() OVER (ORDER BY n.[HoVaTen], h.[MaDK]) AS [RN]
          FROM [dbo].[NguoiLX_HoSo] h
          INNER JOIN [dbo].[NguoiLX] n ON n.[MaDK] = h.[MaDK]
          LEFT JOIN [dbo].[DM_DonViGTVT] cs ON cs.[MaDV] = h.[MaCSDT]
          LEFT JOIN [dbo].[DM_DonViGTVT] so ON so.[MaDV] = h.[MaJaltaVo]
          LEFT JOIN [dbo].[DM_DonViGTVT] nh ON nh.[MaDV] = h.[MaDVNhanHSo]
          LEFT JOIN [dbo].[DM_DonViGTVT] hoc ON hoc.[MaDV] = h.[DonViHocLX]
          LEFT JOIN [dbo].[DM_LoaiHSo] lh ON lh.[MaLoaiHS] = h.[MaLoaiHs]
          LEFT JOIN [dbo].[DM_NoiDungSH] nd ON nd.[MaNoiDungSH] = h.[NoiDungSH]
          LEFT JOIN [dbo].[DM_QuocTich] qt ON qt.[Ma] = n.[MaQuocTich]
          LEFT JOIN [dbo].[NguoiLX_GPLX] g ON g.[MaDK] = h.[MaDK]
          LEFT JOIN [dbo].[DM_HangGPLX] hg ON hg.[MaHang] = h.[HangGPLX]
          LEFT JOIN [dbo].[DM_HTCapGPLX] ht ON ht.[MaHTCap] = h.[MaHTCap]
          WHERE (ISNULL(@p_hoten, N'') = N'' OR n.[HoVaTen] LIKE N'%' + @p_hoten + N'%')
            AND (@p_ngaysinh IS NULL OR n.[NgaySinh] = CONVERT(VarChar(8), @p_ngaysinh, 112))
            AND (ISNULL(@p_socmnd, '') = '' OR n.[SoCMT] = @p_socmnd)) t
    WHERE t.[RN] > (@PageNumber - 1) * @pageSize AND t.[RN] <= @PageNumber * @pageSize
    ORDER BY t.[RN];
END
GO

-- Applications to correct ("Xử lý hồ sơ lỗi") by name (part), birth day (yyyyMMdd), ID number and licence
-- number, at a step (@p_BuocXuly, the screen's list: 0 waiting for a licence number, 1 numbered, 2 waiting for
-- the central check, 3 waiting for print approval, 4 print approved, 5 printed, 6 synced), with the grid's columns.
CREATE PROCEDURE [dbo].[usp_SearchHosoForXuLyHoSoLoi]
    @p_HoVaTen NVarChar(50),
    @p_NgaySinh VarChar(8),
    @p_SoCMT VarChar(20),
    @p_SoGplx VarChar(12),
    @p_BuocXuly Int
AS
BEGIN
    SET NOCOUNT ON;
    SELECT ROW_NUMBER() OVER (ORDER BY n.[HoVaTen], h.[MaDK]) AS [SoTT], h.[MaDK], n.[HoVaTen], n.[NgaySinh], n.[SoCMT],
        ISNULL(g.[SoGPLX], h.[SoGPLXTmp]) AS [SoGPLX], g.[SoSeri], n.[NoiCT] AS [NoiCuTru]
    FROM [dbo].[NguoiLX_HoSo] h
    INNER JOIN [dbo].[NguoiLX] n ON n.[MaDK] = h.[MaDK]
    LEFT JOIN [dbo].[NguoiLX_GPLX] g ON g.[MaDK] = h.[MaDK]
    WHERE (ISNULL(@p_HoVaTen, N'') = N'' OR n.[HoVaTen] LIKE N'%' + @p_HoVaTen + N'%')
      AND (ISNULL(@p_NgaySinh, '') = '' OR n.[NgaySinh] = @p_NgaySinh)
      AND (ISNULL(@p_SoCMT, '') = '' OR n.[SoCMT] = @p_SoCMT)
      AND (ISNULL(@p_SoGplx, '') = '' OR h.[SoGPLXTmp] = @p_SoGplx OR g.[SoGPLX] = @p_SoGplx)
      AND ((@p_BuocXuly = 0 AND h.[KetQuaSH] = 'DA' AND ISNULL(h.[SoGPLXTmp], '') = '')
        OR (@p_BuocXuly = 1 AND ISNULL(h.[SoGPLXTmp], '') <> '' AND h.[TT_XuLy] IN ('31', '46', '47'))
        OR (@p_BuocXuly = 2 AND h.[TT_XuLy] = '34')
        OR (@p_BuocXuly = 3 AND h.[TT_XuLy] = '33')
        OR (@p_BuocXuly = 4 AND h.[TT_XuLy] = '35')
        OR (@p_BuocXuly = 5 AND EXISTS (SELECT 1 FROM [dbo].[InHangDoiGPLX_his] p WHERE p.[MaDK] = h.[MaDK]))
        OR (@p_BuocXuly = 6 AND EXISTS (SELECT 1 FROM [dbo].[InHangDoiGPLX_his] p WHERE p.[MaDK] = h.[MaDK] AND p.[TrangThaiDongBo] > 0)))
    ORDER BY n.[HoVaTen], h.[MaDK];
END
GO

-- A new application (IDs is the identity: @IDs is not stored; VerifyData / VerifyKey belong to the print queue).
CREATE PROCEDURE [dbo].[usp_NguoiLX_HoSo_Insert]
    @MaDK VarChar(25),
    @SoHoSo VarChar(18),
    @MaCSDT VarChar(6),
    @MaJaltaVo VarChar(6),
    @MaDVNhanHSo VarChar(6),
    @NgayNhanHSo DateTime,
    @NguoiNhanHSo NVarChar(50),
    @NgayHenTra DateTime,
    @MaLoaiHs Int,
    @TT_XuLy VarChar(2),
    @DuongDanAnh NVarChar(255),
    @ChatLuongAnh Int,
    @NgayThuNhanAnh DateTime,
    @NguoiThuNhanAnh NVarChar(50),
    @SoGPLXDaCo VarChar(100),
    @HangGPLXDaCo VarChar(100),
    @DonViCapGPLXDaCo VarChar(100),
    @NoiCapGPLXDaCo NVarChar(500),
    @NgayCapGPLXDaCo VarChar(100),
    @NgayHHGPLXDaCo VarChar(100),
    @NgayTTGPLXDaCo VarChar(100),
    @DonViHocLX VarChar(6),
    @NamHocLX Int,
    @HangGPLX VarChar(3),
    @SoNamLX Int,
    @SoKmLXAnToan Int,
    @GiayCNSK Bit,
    @LyDoCapDoi NVarChar(50),
    @MucDichCapDoi NVarChar(50),
    @NoiDungSH Int,
    @MaKhoaHoc VarChar(13),
    @HangDaoTao VarChar(20),
    @SoGiayCNTN NVarChar(20),
    @SoCCN NVarChar(20),
    @MaBC1 VarChar(18),
    @BC1_TuoiTS Bit,
    @BC1_ThamNien Bit,
    @MaBC2 VarChar(13),
    @KetQuaBC2 Bit,
    @MaLyDoTCBC2 Int,
    @MaKySH VarChar(10),
    @SoBD VarChar(3),
    @LanSH Int,
    @SoQDSH NVarChar(20),
    @NgayQDSH DateTime,
    @KetQua_LyThuyet Int,
    @NhanXet_LyThuyet NVarChar(50),
    @KetQua_Hinh Int,
    @NhanXet_Hinh NVarChar(50),
    @KetQua_Duong Int,
    @NhanXet_Duong NVarChar(50),
    @KetQuaSH VarChar(2),
    @SoQDTT NVarChar(20),
    @NgayQDTT DateTime,
    @GhiChu NVarChar(255),
    @NguoiTao NVarChar(30),
    @NguoiSua NVarChar(30),
    @NgayTao DateTime,
    @NgaySua DateTime,
    @SoGPLXTmp VarChar(20),
    @NgayKTBC1 DateTime,
    @NguoiKTBC1 NVarChar(50),
    @NgayKTBC2 DateTime,
    @NguoiKTBC2 NVarChar(50),
    @MaIn NVarChar(255),
    @KetQuaDoiSanhTW Bit,
    @GhiChuKQDSTW NVarChar(255),
    @ChuKy NVarChar(255),
    @TrangThai Bit,
    @MaHTCap VarChar(5),
    @NguoiKy NVarChar(50),
    @VerifyData VarChar(2000),
    @VerifyKey VarChar(2000),
    @IDs BigInt,
    @TT_XuLy_Old VarChar(2),
    @KQ_BC1 Bit,
    @KQ_BC1_GhiChu NVarChar(50),
    @MaLo VarChar(50)
AS
BEGIN
    SET NOCOUNT ON;
    INSERT INTO [dbo].[NguoiLX_HoSo] ([MaDK], [SoHoSo], [MaCSDT], [MaJaltaVo], [MaDVNhanHSo], [NgayNhanHSo], [NguoiNhanHSo], [NgayHenTra],
        [MaLoaiHs], [TT_XuLy], [DuongDanAnh], [ChatLuongAnh], [NgayThuNhanAnh], [NguoiThuNhanAnh],
        [SoGPLXDaCo], [HangGPLXDaCo], [DonViCapGPLXDaCo], [NoiCapGPLXDaCo], [NgayCapGPLXDaCo],
        [NgayHHGPLXDaCo], [NgayTTGPLXDaCo], [DonViHocLX], [NamHocLX], [HangGPLX], [SoNamLX], [SoKmLXAnToan],
        [GiayCNSK], [LyDoCapDoi], [MucDichCapDoi], [NoiDungSH], [MaKhoaHoc], [HangDaoTao], [SoGiayCNTN],
        [SoCCN], [MaBC1], [BC1_TuoiTS], [BC1_ThamNien], [MaBC2], [KetQuaBC2], [MaLyDoTCBC2], [MaKySH],
        [SoBD], [LanSH], [SoQDSH], [NgayQDSH], [KetQua_LyThuyet], [NhanXet_LyThuyet], [KetQua_Hinh],
        [NhanXet_Hinh], [KetQua_Duong], [NhanXet_Duong], [KetQuaSH], [SoQDTT], [NgayQDTT], [GhiChu],
        [NguoiTao], [NguoiSua], [NgayTao], [NgaySua], [SoGPLXTmp], [NgayKTBC1], [NguoiKTBC1], [NgayKTBC2],
        [NguoiKTBC2], [MaIn], [KetQuaDoiSanhTW], [GhiChuKQDSTW], [ChuKy], [TrangThai], [MaHTCap], [NguoiKy],
        [TT_XuLy_Old], [KQ_BC1], [KQ_BC1_GhiChu], [MaLo])
    VALUES (@MaDK, @SoHoSo, @MaCSDT, ISNULL(@MaJaltaVo, ''), ISNULL(@MaDVNhanHSo, ''),
        ISNULL(@NgayNhanHSo, GETDATE()), @NguoiNhanHSo, @NgayHenTra, ISNULL(@MaLoaiHs, 0), @TT_XuLy,
        @DuongDanAnh, @ChatLuongAnh, @NgayThuNhanAnh, @NguoiThuNhanAnh, @SoGPLXDaCo, @HangGPLXDaCo,
        @DonViCapGPLXDaCo, @NoiCapGPLXDaCo, @NgayCapGPLXDaCo, @NgayHHGPLXDaCo, @NgayTTGPLXDaCo, @DonViHocLX,
        @NamHocLX, @HangGPLX, @SoNamLX, @SoKmLXAnToan, @GiayCNSK, @LyDoCapDoi, @MucDichCapDoi, @NoiDungSH,
        @MaKhoaHoc, @HangDaoTao, @SoGiayCNTN, @SoCCN, @MaBC1, @BC1_TuoiTS, @BC1_ThamNien, @MaBC2, @KetQuaBC2,
        @MaLyDoTCBC2, @MaKySH, @SoBD, @LanSH, @SoQDSH, @NgayQDSH, @KetQua_LyThuyet, @NhanXet_LyThuyet,
        @KetQua_Hinh, @NhanXet_Hinh, @KetQua_Duong, @NhanXet_Duong, @KetQuaSH, @SoQDTT, @NgayQDTT, @GhiChu,
        @NguoiTao, @NguoiSua, ISNULL(@NgayTao, GETDATE()), ISNULL(@NgaySua, GETDATE()), @SoGPLXTmp,
        @NgayKTBC1, @NguoiKTBC1, @NgayKTBC2, @NguoiKTBC2, @MaIn, @KetQuaDoiSanhTW, @GhiChuKQDSTW, @ChuKy,
        @TrangThai, @MaHTCap, @NguoiKy, @TT_XuLy_Old, @KQ_BC1, @KQ_BC1_GhiChu, @MaLo);
END
GO

-- Changes an application (by MaDK and SoHoSo).
CREATE PROCEDURE [dbo].[usp_NguoiLX_HoSo_Update]
    @MaDK VarChar(25),
    @SoHoSo VarChar(18),
    @MaCSDT VarChar(6),
    @MaJaltaVo VarChar(6),
    @MaDVNhanHSo VarChar(6),
    @NgayNhanHSo DateTime,
    @NguoiNhanHSo NVarChar(50),
    @NgayHenTra DateTime,
    @MaLoaiHs Int,
    @TT_XuLy VarChar(2),
    @DuongDanAnh NVarChar(255),
    @ChatLuongAnh Int,
    @NgayThuNhanAnh DateTime,
    @NguoiThuNhanAnh NVarChar(50),
    @SoGPLXDaCo VarChar(100),
    @HangGPLXDaCo VarChar(100),
    @DonViCapGPLXDaCo VarChar(100),
    @NoiCapGPLXDaCo NVarChar(500),
    @NgayCapGPLXDaCo VarChar(100),
    @NgayHHGPLXDaCo VarChar(100),
    @NgayTTGPLXDaCo VarChar(100),
    @DonViHocLX VarChar(6),
    @NamHocLX Int,
    @HangGPLX VarChar(3),
    @SoNamLX Int,
    @SoKmLXAnToan Int,
    @GiayCNSK Bit,
    @LyDoCapDoi NVarChar(50),
    @MucDichCapDoi NVarChar(50),
    @NoiDungSH Int,
    @MaKhoaHoc VarChar(13),
    @HangDaoTao VarChar(20),
    @SoGiayCNTN NVarChar(20),
    @SoCCN NVarChar(20),
    @MaBC1 VarChar(18),
    @BC1_TuoiTS Bit,
    @BC1_ThamNien Bit,
    @MaBC2 VarChar(13),
    @KetQuaBC2 Bit,
    @MaLyDoTCBC2 Int,
    @MaKySH VarChar(10),
    @SoBD VarChar(3),
    @LanSH Int,
    @SoQDSH NVarChar(20),
    @NgayQDSH DateTime,
    @KetQua_LyThuyet Int,
    @NhanXet_LyThuyet NVarChar(50),
    @KetQua_Hinh Int,
    @NhanXet_Hinh NVarChar(50),
    @KetQua_Duong Int,
    @NhanXet_Duong NVarChar(50),
    @KetQuaSH VarChar(2),
    @SoQDTT NVarChar(20),
    @NgayQDTT DateTime,
    @GhiChu NVarChar(255),
    @NguoiTao NVarChar(30),
    @NguoiSua NVarChar(30),
    @NgayTao DateTime,
    @NgaySua DateTime,
    @SoGPLXTmp VarChar(20),
    @NgayKTBC1 DateTime,
    @NguoiKTBC1 NVarChar(50),
    @NgayKTBC2 DateTime,
    @NguoiKTBC2 NVarChar(50),
    @MaIn NVarChar(255),
    @KetQuaDoiSanhTW Bit,
    @GhiChuKQDSTW NVarChar(255),
    @ChuKy NVarChar(255),
    @TrangThai Bit,
    @MaHTCap VarChar(5),
    @NguoiKy NVarChar(50),
    @VerifyData VarChar(2000),
    @VerifyKey VarChar(2000),
    @IDs BigInt,
    @TT_XuLy_Old VarChar(2),
    @KQ_BC1 Bit,
    @KQ_BC1_GhiChu NVarChar(50),
    @MaLo VarChar(50)
AS
BEGIN
    SET NOCOUNT ON;
    UPDATE [dbo].[NguoiLX_HoSo]
    SET [MaCSDT] = @MaCSDT,
        [MaJaltaVo] = ISNULL(@MaJaltaVo, [MaJaltaVo]),
        [MaDVNhanHSo] = ISNULL(@MaDVNhanHSo, [MaDVNhanHSo]),
        [NgayNhanHSo] = ISNULL(@NgayNhanHSo, [NgayNhanHSo]),
        [NguoiNhanHSo] = @NguoiNhanHSo,
        [NgayHenTra] = @NgayHenTra,
        [MaLoaiHs] = ISNULL(@MaLoaiHs, [MaLoaiHs]),
        [TT_XuLy] = ISNULL(@TT_XuLy, [TT_XuLy]),
        [DuongDanAnh] = @DuongDanAnh,
        [ChatLuongAnh] = @ChatLuongAnh,
        [NgayThuNhanAnh] = @NgayThuNhanAnh,
        [NguoiThuNhanAnh] = @NguoiThuNhanAnh,
        [SoGPLXDaCo] = @SoGPLXDaCo,
        [HangGPLXDaCo] = @HangGPLXDaCo,
        [DonViCapGPLXDaCo] = @DonViCapGPLXDaCo,
        [NoiCapGPLXDaCo] = @NoiCapGPLXDaCo,
        [NgayCapGPLXDaCo] = @NgayCapGPLXDaCo,
        [NgayHHGPLXDaCo] = @NgayHHGPLXDaCo,
        [NgayTTGPLXDaCo] = @NgayTTGPLXDaCo,
        [DonViHocLX] = @DonViHocLX,
        [NamHocLX] = @NamHocLX,
        [HangGPLX] = ISNULL(@HangGPLX, [HangGPLX]),
        [SoNamLX] = @SoNamLX,
        [SoKmLXAnToan] = @SoKmLXAnToan,
        [GiayCNSK] = @GiayCNSK,
        [LyDoCapDoi] = @LyDoCapDoi,
        [MucDichCapDoi] = @MucDichCapDoi,
        [NoiDungSH] = @NoiDungSH,
        [MaKhoaHoc] = @MaKhoaHoc,
        [HangDaoTao] = @HangDaoTao,
        [SoGiayCNTN] = @SoGiayCNTN,
        [SoCCN] = @SoCCN,
        [MaBC1] = @MaBC1,
        [BC1_TuoiTS] = @BC1_TuoiTS,
        [BC1_ThamNien] = @BC1_ThamNien,
        [MaBC2] = @MaBC2,
        [KetQuaBC2] = @KetQuaBC2,
        [MaLyDoTCBC2] = @MaLyDoTCBC2,
        [MaKySH] = @MaKySH,
        [SoBD] = @SoBD,
        [LanSH] = @LanSH,
        [SoQDSH] = @SoQDSH,
        [NgayQDSH] = @NgayQDSH,
        [KetQua_LyThuyet] = @KetQua_LyThuyet,
        [NhanXet_LyThuyet] = @NhanXet_LyThuyet,
        [KetQua_Hinh] = @KetQua_Hinh,
        [NhanXet_Hinh] = @NhanXet_Hinh,
        [KetQua_Duong] = @KetQua_Duong,
        [NhanXet_Duong] = @NhanXet_Duong,
        [KetQuaSH] = @KetQuaSH,
        [SoQDTT] = @SoQDTT,
        [NgayQDTT] = @NgayQDTT,
        [GhiChu] = @GhiChu,
        [NguoiTao] = ISNULL(@NguoiTao, [NguoiTao]),
        [NguoiSua] = @NguoiSua,
        [NgayTao] = ISNULL(@NgayTao, [NgayTao]),
        [NgaySua] = ISNULL(@NgaySua, GETDATE()),
        [SoGPLXTmp] = @SoGPLXTmp,
        [NgayKTBC1] = @NgayKTBC1,
        [NguoiKTBC1] = @NguoiKTBC1,
        [NgayKTBC2] = @NgayKTBC2,
        [NguoiKTBC2] = @NguoiKTBC2,
        [MaIn] = @MaIn,
        [KetQuaDoiSanhTW] = @KetQuaDoiSanhTW,
        [GhiChuKQDSTW] = @GhiChuKQDSTW,
        [ChuKy] = @ChuKy,
        [TrangThai] = @TrangThai,
        [MaHTCap] = @MaHTCap,
        [NguoiKy] = @NguoiKy,
        [TT_XuLy_Old] = @TT_XuLy_Old,
        [KQ_BC1] = @KQ_BC1,
        [KQ_BC1_GhiChu] = @KQ_BC1_GhiChu,
        [MaLo] = @MaLo
    WHERE [MaDK] = @MaDK AND [SoHoSo] = @SoHoSo;
END
GO

-- Changes the application of a person (by MaDK) and gives its number back in @SoHoSo; a person with no
-- application gets a new one, numbered after the person's last (five digits).
CREATE PROCEDURE [dbo].[usp_NguoiLX_HoSo_Update2]
    @MaDK VarChar(25),
    @SoHoSo VarChar(18) OUTPUT,
    @MaCSDT VarChar(6),
    @MaJaltaVo VarChar(6),
    @MaDVNhanHSo VarChar(6),
    @NgayNhanHSo DateTime,
    @NguoiNhanHSo NVarChar(50),
    @NgayHenTra DateTime,
    @MaLoaiHs Int,
    @TT_XuLy VarChar(2),
    @DuongDanAnh NVarChar(255),
    @ChatLuongAnh Int,
    @NgayThuNhanAnh DateTime,
    @NguoiThuNhanAnh NVarChar(50),
    @SoGPLXDaCo VarChar(20),
    @HangGPLXDaCo VarChar(3),
    @DonViCapGPLXDaCo VarChar(6),
    @NoiCapGPLXDaCo NVarChar(50),
    @DonViHocLX VarChar(6),
    @NamHocLX Int,
    @HangGPLX VarChar(3),
    @SoNamLX Int,
    @SoKmLXAnToan Int,
    @GiayCNSK Bit,
    @LyDoCapDoi NVarChar(50),
    @MucDichCapDoi NVarChar(50),
    @NoiDungSH Int,
    @MaKhoaHoc VarChar(13),
    @HangDaoTao VarChar(20),
    @SoGiayCNTN NVarChar(20),
    @SoCCN NVarChar(20),
    @MaBC1 VarChar(18),
    @BC1_TuoiTS Bit,
    @BC1_ThamNien Bit,
    @MaBC2 VarChar(13),
    @KetQuaBC2 Bit,
    @MaLyDoTCBC2 Int,
    @MaKySH VarChar(10),
    @SoBD VarChar(3),
    @LanSH Int,
    @SoQDSH NVarChar(20),
    @NgayQDSH DateTime,
    @KetQua_LyThuyet Int,
    @NhanXet_LyThuyet NVarChar(50),
    @KetQua_Hinh Int,
    @NhanXet_Hinh NVarChar(50),
    @KetQua_Duong Int,
    @NhanXet_Duong NVarChar(50),
    @KetQuaSH VarChar(2),
    @SoQDTT NVarChar(20),
    @NgayQDTT DateTime,
    @GhiChu NVarChar(255),
    @NguoiTao NVarChar(30),
    @NguoiSua NVarChar(30),
    @NgayTao DateTime,
    @NgaySua DateTime,
    @SoGPLXTmp VarChar(20),
    @NgayKTBC1 DateTime,
    @NguoiKTBC1 NVarChar(50),
    @MaIn NVarChar(255),
    @KetQuaDoiSanhTW Bit,
    @GhiChuKQDSTW NVarChar(255),
    @ChuKy NVarChar(255),
    @TrangThai Bit,
    @MaHTCap VarChar(5),
    @NguoiKy NVarChar(50)
AS
BEGIN
    SET NOCOUNT ON;
    SELECT TOP 1 @SoHoSo = [SoHoSo] FROM [dbo].[NguoiLX_HoSo] WHERE [MaDK] = @MaDK ORDER BY [SoHoSo] DESC;
    IF @SoHoSo IS NULL
    BEGIN
        SET @SoHoSo = '00001';
        INSERT INTO [dbo].[NguoiLX_HoSo] ([MaDK], [SoHoSo], [MaCSDT], [MaJaltaVo], [MaDVNhanHSo], [NgayNhanHSo], [NguoiNhanHSo], [NgayHenTra],
            [MaLoaiHs], [TT_XuLy], [DuongDanAnh], [ChatLuongAnh], [NgayThuNhanAnh], [NguoiThuNhanAnh],
            [SoGPLXDaCo], [HangGPLXDaCo], [DonViCapGPLXDaCo], [NoiCapGPLXDaCo], [DonViHocLX], [NamHocLX],
            [HangGPLX], [SoNamLX], [SoKmLXAnToan], [GiayCNSK], [LyDoCapDoi], [MucDichCapDoi], [NoiDungSH],
            [MaKhoaHoc], [HangDaoTao], [SoGiayCNTN], [SoCCN], [MaBC1], [BC1_TuoiTS], [BC1_ThamNien], [MaBC2],
            [KetQuaBC2], [MaLyDoTCBC2], [MaKySH], [SoBD], [LanSH], [SoQDSH], [NgayQDSH], [KetQua_LyThuyet],
            [NhanXet_LyThuyet], [KetQua_Hinh], [NhanXet_Hinh], [KetQua_Duong], [NhanXet_Duong], [KetQuaSH],
            [SoQDTT], [NgayQDTT], [GhiChu], [NguoiTao], [NguoiSua], [NgayTao], [NgaySua], [SoGPLXTmp],
            [NgayKTBC1], [NguoiKTBC1], [MaIn], [KetQuaDoiSanhTW], [GhiChuKQDSTW], [ChuKy], [TrangThai],
            [MaHTCap], [NguoiKy])
        VALUES (@MaDK, @SoHoSo, @MaCSDT, ISNULL(@MaJaltaVo, ''), ISNULL(@MaDVNhanHSo, ''),
            ISNULL(@NgayNhanHSo, GETDATE()), @NguoiNhanHSo, @NgayHenTra, ISNULL(@MaLoaiHs, 0), @TT_XuLy,
            @DuongDanAnh, @ChatLuongAnh, @NgayThuNhanAnh, @NguoiThuNhanAnh, @SoGPLXDaCo, @HangGPLXDaCo,
            @DonViCapGPLXDaCo, @NoiCapGPLXDaCo, @DonViHocLX, @NamHocLX, @HangGPLX, @SoNamLX, @SoKmLXAnToan,
            @GiayCNSK, @LyDoCapDoi, @MucDichCapDoi, @NoiDungSH, @MaKhoaHoc, @HangDaoTao, @SoGiayCNTN, @SoCCN,
            @MaBC1, @BC1_TuoiTS, @BC1_ThamNien, @MaBC2, @KetQuaBC2, @MaLyDoTCBC2, @MaKySH, @SoBD, @LanSH,
            @SoQDSH, @NgayQDSH, @KetQua_LyThuyet, @NhanXet_LyThuyet, @KetQua_Hinh, @NhanXet_Hinh, @KetQua_Duong,
            @NhanXet_Duong, @KetQuaSH, @SoQDTT, @NgayQDTT, @GhiChu, @NguoiTao, @NguoiSua,
            ISNULL(@NgayTao, GETDATE()), ISNULL(@NgaySua, GETDATE()), @SoGPLXTmp, @NgayKTBC1, @NguoiKTBC1, @MaIn,
            @KetQuaDoiSanhTW, @GhiChuKQDSTW, @ChuKy, @TrangThai, @MaHTCap, @NguoiKy);
    END
    ELSE
        UPDATE [dbo].[NguoiLX_HoSo]
        SET [MaCSDT] = @MaCSDT,
            [MaJaltaVo] = ISNULL(@MaJaltaVo, [MaJaltaVo]),
            [MaDVNhanHSo] = ISNULL(@MaDVNhanHSo, [MaDVNhanHSo]),
            [NgayNhanHSo] = ISNULL(@NgayNhanHSo, [NgayNhanHSo]),
            [NguoiNhanHSo] = @NguoiNhanHSo,
            [NgayHenTra] = @NgayHenTra,
            [MaLoaiHs] = ISNULL(@MaLoaiHs, [MaLoaiHs]),
            [TT_XuLy] = ISNULL(@TT_XuLy, [TT_XuLy]),
            [DuongDanAnh] = @DuongDanAnh,
            [ChatLuongAnh] = @ChatLuongAnh,
            [NgayThuNhanAnh] = @NgayThuNhanAnh,
            [NguoiThuNhanAnh] = @NguoiThuNhanAnh,
            [SoGPLXDaCo] = @SoGPLXDaCo,
            [HangGPLXDaCo] = @HangGPLXDaCo,
            [DonViCapGPLXDaCo] = @DonViCapGPLXDaCo,
            [NoiCapGPLXDaCo] = @NoiCapGPLXDaCo,
            [DonViHocLX] = @DonViHocLX,
            [NamHocLX] = @NamHocLX,
            [HangGPLX] = ISNULL(@HangGPLX, [HangGPLX]),
            [SoNamLX] = @SoNamLX,
            [SoKmLXAnToan] = @SoKmLXAnToan,
            [GiayCNSK] = @GiayCNSK,
            [LyDoCapDoi] = @LyDoCapDoi,
            [MucDichCapDoi] = @MucDichCapDoi,
            [NoiDungSH] = @NoiDungSH,
            [MaKhoaHoc] = @MaKhoaHoc,
            [HangDaoTao] = @HangDaoTao,
            [SoGiayCNTN] = @SoGiayCNTN,
            [SoCCN] = @SoCCN,
            [MaBC1] = @MaBC1,
            [BC1_TuoiTS] = @BC1_TuoiTS,
            [BC1_ThamNien] = @BC1_ThamNien,
            [MaBC2] = @MaBC2,
            [KetQuaBC2] = @KetQuaBC2,
            [MaLyDoTCBC2] = @MaLyDoTCBC2,
            [MaKySH] = @MaKySH,
            [SoBD] = @SoBD,
            [LanSH] = @LanSH,
            [SoQDSH] = @SoQDSH,
            [NgayQDSH] = @NgayQDSH,
            [KetQua_LyThuyet] = @KetQua_LyThuyet,
            [NhanXet_LyThuyet] = @NhanXet_LyThuyet,
            [KetQua_Hinh] = @KetQua_Hinh,
            [NhanXet_Hinh] = @NhanXet_Hinh,
            [KetQua_Duong] = @KetQua_Duong,
            [NhanXet_Duong] = @NhanXet_Duong,
            [KetQuaSH] = @KetQuaSH,
            [SoQDTT] = @SoQDTT,
            [NgayQDTT] = @NgayQDTT,
            [GhiChu] = @GhiChu,
            [NguoiTao] = ISNULL(@NguoiTao, [NguoiTao]),
            [NguoiSua] = @NguoiSua,
            [NgayTao] = ISNULL(@NgayTao, [NgayTao]),
            [NgaySua] = ISNULL(@NgaySua, GETDATE()),
            [SoGPLXTmp] = @SoGPLXTmp,
            [NgayKTBC1] = @NgayKTBC1,
            [NguoiKTBC1] = @NguoiKTBC1,
            [MaIn] = @MaIn,
            [KetQuaDoiSanhTW] = @KetQuaDoiSanhTW,
            [GhiChuKQDSTW] = @GhiChuKQDSTW,
            [ChuKy] = @ChuKy,
            [TrangThai] = @TrangThai,
            [MaHTCap] = @MaHTCap,
            [NguoiKy] = @NguoiKy
        WHERE [MaDK] = @MaDK AND [SoHoSo] = @SoHoSo;
END
GO

-- What report 2 (a school's candidates) says of an application when the office receives it: the report,
-- the licence held, years and kilometres of driving, health and training papers, the refusal reason and step.
CREATE PROCEDURE [dbo].[usp_NguoiLX_HoSo_Update_KhiTiepNhanBC2]
    @MaBC2 VarChar(13),
    @MaDK VarChar(25),
    @SoHoSo VarChar(18),
    @SO_GPLX_DA_CO VarChar(100),
    @HANG_GPLX_DA_CO VarChar(100),
    @NAM_HOC_LAIXE Int,
    @SO_NAM_LAIXE Int,
    @SO_KM_ANTOAN Int,
    @GIAY_CNSK Bit,
    @SO_GIAY_CNTN NVarChar(20),
    @SO_CCN NVarChar(20),
    @MaLyDoTCBC2 Int,
    @TT_XuLy VarChar(2)
AS
BEGIN
    SET NOCOUNT ON;
    UPDATE [dbo].[NguoiLX_HoSo]
    SET [MaBC2] = @MaBC2, [SoGPLXDaCo] = @SO_GPLX_DA_CO, [HangGPLXDaCo] = @HANG_GPLX_DA_CO, [NamHocLX] = @NAM_HOC_LAIXE,
        [SoNamLX] = @SO_NAM_LAIXE, [SoKmLXAnToan] = @SO_KM_ANTOAN, [GiayCNSK] = @GIAY_CNSK, [SoGiayCNTN] = @SO_GIAY_CNTN,
        [SoCCN] = @SO_CCN, [MaLyDoTCBC2] = @MaLyDoTCBC2, [KetQuaBC2] = CASE WHEN ISNULL(@MaLyDoTCBC2, 0) = 0 THEN 1 ELSE 0 END,
        [TT_XuLy] = ISNULL(@TT_XuLy, [TT_XuLy]), [NgaySua] = GETDATE()
    WHERE [MaDK] = @MaDK AND [SoHoSo] = @SoHoSo;
    RETURN @@ROWCOUNT;
END
GO

-- Moves an application to a step (approval, export); the step it leaves is kept in TT_XuLy_Old.
CREATE PROCEDURE [dbo].[usp_NguoiLX_HoSo_DuyetHSGPLX]
    @MaDK VarChar(25),
    @SoHoSo VarChar(18),
    @TT_XuLy VarChar(2)
AS
BEGIN
    SET NOCOUNT ON;
    UPDATE [dbo].[NguoiLX_HoSo]
    SET [TT_XuLy_Old] = [TT_XuLy], [TT_XuLy] = @TT_XuLy, [NgaySua] = GETDATE()
    WHERE [MaDK] = @MaDK AND (ISNULL(@SoHoSo, '') = '' OR [SoHoSo] = @SoHoSo);
END
GO

-- Moves an application to a step with its print lot (MaLo); the step it leaves is kept in TT_XuLy_Old.
CREATE PROCEDURE [dbo].[uspv20_NguoiLX_HoSo_DuyetHSGPLX]
    @MaDK VarChar(25),
    @TT_XuLy VarChar(2),
    @MaLo VarChar(50)
AS
BEGIN
    SET NOCOUNT ON;
    UPDATE [dbo].[NguoiLX_HoSo]
    SET [TT_XuLy_Old] = [TT_XuLy], [TT_XuLy] = @TT_XuLy, [MaLo] = ISNULL(@MaLo, [MaLo]), [NgaySua] = GETDATE()
    WHERE [MaDK] = @MaDK;
END
GO

-- Who approved (checked) the application, and when.
CREATE PROCEDURE [dbo].[usp_NguoiLX_HoSo_DuyetHSGPLX_ThongTinNguoiKTBC2]
    @MaDK VarChar(25),
    @NguoiKTBC2 NVarChar(50)
AS
BEGIN
    SET NOCOUNT ON;
    UPDATE [dbo].[NguoiLX_HoSo]
    SET [NguoiKTBC2] = @NguoiKTBC2, [NgayKTBC2] = GETDATE(), [NguoiSua] = @NguoiKTBC2, [NgaySua] = GETDATE()
    WHERE [MaDK] = @MaDK;
END
GO

-- Logs an approval step of an application (Nguoilx_PheduyetCapdoi, one row per application and receipt):
-- the step before it is kept in TT_Xuly_Pre.
CREATE PROCEDURE [dbo].[usp_NguoiLX_PheDuyetCapDoi_PM5]
    @MaDK VarChar(25),
    @NgayNhanHoSo DateTime,
    @NgayTiepNhan DateTime,
    @NgayPheDuyet DateTime,
    @TT_XuLy Int,
    @NguoiPheDuyet NVarChar(50)
AS
BEGIN
    SET NOCOUNT ON;
    IF EXISTS (SELECT 1 FROM [dbo].[Nguoilx_PheduyetCapdoi] WHERE [MaDK] = @MaDK AND [NgayTiepnhan] = @NgayTiepNhan)
        UPDATE [dbo].[Nguoilx_PheduyetCapdoi]
        SET [TT_Xuly_Pre] = [TT_Xuly], [TT_Xuly] = @TT_XuLy, [NgaynhanHoso] = @NgayNhanHoSo, [NgayPheduyet] = @NgayPheDuyet, [NguoiPheduyet] = @NguoiPheDuyet
        WHERE [MaDK] = @MaDK AND [NgayTiepnhan] = @NgayTiepNhan;
    ELSE
        INSERT INTO [dbo].[Nguoilx_PheduyetCapdoi] ([MaDK], [NgayTiepnhan], [NgaynhanHoso], [NgayPheduyet], [NguoiPheduyet], [TT_Xuly])
        VALUES (@MaDK, @NgayTiepNhan, @NgayNhanHoSo, @NgayPheDuyet, @NguoiPheDuyet, @TT_XuLy);
END
GO

-- Print approval of an application: its step, and the signature data, signing day and signer of its
-- queued card (InHangDoiGPLX).
CREATE PROCEDURE [dbo].[usp_NguoiLX_HoSo_DuyetInHSGPLX]
    @MaDK VarChar(25),
    @SoHoSo VarChar(18),
    @TT_XuLy VarChar(2),
    @Verify NVarChar(300),
    @VerifyKey NVarChar(300),
    @NgayKy DateTime,
    @MaNguoiKy VarChar(10)
AS
BEGIN
    SET NOCOUNT ON;
    UPDATE [dbo].[NguoiLX_HoSo]
    SET [TT_XuLy_Old] = [TT_XuLy], [TT_XuLy] = @TT_XuLy, [NgaySua] = GETDATE()
    WHERE [MaDK] = @MaDK AND (ISNULL(@SoHoSo, '') = '' OR [SoHoSo] = @SoHoSo);
    UPDATE [dbo].[InHangDoiGPLX]
    SET [Verify] = @Verify, [VerifyKey] = @VerifyKey, [NgayKy] = @NgayKy, [MaNguoiKy] = @MaNguoiKy
    WHERE [MaDK] = @MaDK;
END
GO

-- The central check's answer for an application: step, remark, result, print code and lot.
CREATE PROCEDURE [dbo].[usp_NguoiLX_HoSo_CapNhatThongTinTuTW]
    @MaDK VarChar(25),
    @SoHoSo VarChar(18),
    @TT_XuLy VarChar(2),
    @GhiChuKQDSTW NVarChar(255),
    @KetQuaDoiSanhTW Bit,
    @MaIn NVarChar(255),
    @MaLo VarChar(50)
AS
BEGIN
    SET NOCOUNT ON;
    UPDATE [dbo].[NguoiLX_HoSo]
    SET [TT_XuLy_Old] = [TT_XuLy], [TT_XuLy] = @TT_XuLy, [GhiChuKQDSTW] = @GhiChuKQDSTW, [KetQuaDoiSanhTW] = @KetQuaDoiSanhTW,
        [MaIn] = @MaIn, [MaLo] = @MaLo, [NgaySua] = GETDATE()
    WHERE [MaDK] = @MaDK AND (ISNULL(@SoHoSo, '') = '' OR [SoHoSo] = @SoHoSo);
END
GO

-- The central check's answer for an application it refused: as CapNhatThongTinTuTW, and the ID number the
-- centre holds is taken into the person.
CREATE PROCEDURE [dbo].[usp_NguoiLX_HoSo_CapNhatThongTinTuTW_KhongHopLe]
    @MaDK VarChar(25),
    @SoHoSo VarChar(18),
    @TT_XuLy VarChar(2),
    @GhiChuKQDSTW NVarChar(255),
    @KetQuaDoiSanhTW Bit,
    @MaIn NVarChar(255),
    @MaLo VarChar(50),
    @SoCMT VarChar(20)
AS
BEGIN
    SET NOCOUNT ON;
    UPDATE [dbo].[NguoiLX_HoSo]
    SET [TT_XuLy_Old] = [TT_XuLy], [TT_XuLy] = @TT_XuLy, [GhiChuKQDSTW] = @GhiChuKQDSTW, [KetQuaDoiSanhTW] = @KetQuaDoiSanhTW,
        [MaIn] = @MaIn, [MaLo] = @MaLo, [NgaySua] = GETDATE()
    WHERE [MaDK] = @MaDK AND (ISNULL(@SoHoSo, '') = '' OR [SoHoSo] = @SoHoSo);
    IF ISNULL(@SoCMT, '') <> ''
        UPDATE [dbo].[NguoiLX] SET [SoCMT] = @SoCMT, [NgaySua] = GETDATE() WHERE [MaDK] = @MaDK;
END
GO

-- The exam sessions with applications waiting to be exported for the central check (46, 47).
CREATE PROCEDURE [dbo].[usp_NguoiLX_HoSo_ChoDongBoLenTW_SelectKySH]
AS
BEGIN
    SET NOCOUNT ON;
    SELECT DISTINCT [MaKySH]
    FROM [dbo].[NguoiLX_HoSo]
    WHERE [TT_XuLy] IN ('46', '47') AND ISNULL([MaKySH], '') <> ''
    ORDER BY [MaKySH];
END
GO

-- The exam sessions with applications exported and waiting for the central check (34).
CREATE PROCEDURE [dbo].[usp_NguoiLX_HoSo_ChoDongBoLenTW_SelectKySH_DaKetXuatDL]
AS
BEGIN
    SET NOCOUNT ON;
    SELECT DISTINCT [MaKySH]
    FROM [dbo].[NguoiLX_HoSo]
    WHERE [TT_XuLy] IN ('34') AND ISNULL([MaKySH], '') <> ''
    ORDER BY [MaKySH];
END
GO

-- The exam sessions with applications waiting for print approval (33).
CREATE PROCEDURE [dbo].[usp_NguoiLX_HoSo_DuyetIn_GPLX_SelectKySH]
AS
BEGIN
    SET NOCOUNT ON;
    SELECT DISTINCT [MaKySH]
    FROM [dbo].[NguoiLX_HoSo]
    WHERE [TT_XuLy] IN ('33') AND ISNULL([MaKySH], '') <> ''
    ORDER BY [MaKySH];
END
GO

-- The print lots with applications waiting for print approval (33).
CREATE PROCEDURE [dbo].[usp_NguoiLX_HoSo_DuyetIn_GPLX_SelectMaLo]
AS
BEGIN
    SET NOCOUNT ON;
    SELECT DISTINCT [MaLo]
    FROM [dbo].[NguoiLX_HoSo]
    WHERE [TT_XuLy] = '33' AND ISNULL([MaLo], '') <> ''
    ORDER BY [MaLo];
END
GO

-- The people of report 1 (@MaBC1) that a report-2 candidate is: the same registration, ID number, or
-- name and birth day.
CREATE PROCEDURE [dbo].[usp_NguoiLX_HoSo_CheckExitsBC2InBC1]
    @MaBC1 VarChar(18),
    @HoVaTen NVarChar(50),
    @NgaySinh VarChar(8),
    @SoCMT VarChar(20),
    @MaDK VarChar(25),
    @SoHoSo VarChar(18)
AS
BEGIN
    SET NOCOUNT ON;
    SELECT n.[HoVaTen], n.[NgaySinh], n.[SoCMT]
    FROM [dbo].[NguoiLX_HoSo] h
    INNER JOIN [dbo].[NguoiLX] n ON n.[MaDK] = h.[MaDK]
    WHERE h.[MaBC1] = @MaBC1
      AND ((h.[MaDK] = @MaDK AND (ISNULL(@SoHoSo, '') = '' OR h.[SoHoSo] = @SoHoSo))
        OR (ISNULL(@SoCMT, '') <> '' AND n.[SoCMT] = @SoCMT)
        OR (n.[HoVaTen] = @HoVaTen AND n.[NgaySinh] = @NgaySinh));
END
GO

-- The applications of a course with their report 1 and 2 checks, by report 1 and report 2 when given.
CREATE PROCEDURE [dbo].[usp_NguoiLX_HoSo_Select_By_MaKH]
    @MaKH VarChar(13),
    @maBC1 VarChar(18),
    @maBC2 VarChar(13)
AS
BEGIN
    SET NOCOUNT ON;
    SELECT t.[MaDK], t.[KQ_BC1], t.[SoHoSo], t.[BC1_TuoiTS], t.[BC1_ThamNien], t.[KQ_BC1_GhiChu], t.[KetQuaBC2],
        t.[MaLyDoTCBC2]
    FROM [dbo].[NguoiLX_HoSo] t
    WHERE t.[MaKhoaHoc] = @MaKH AND (ISNULL(@maBC1, '') = '' OR t.[MaBC1] = @maBC1) AND (ISNULL(@maBC2, '') = '' OR t.[MaBC2] = @maBC2)
    ORDER BY t.[MaDK];
END
GO

-- The applications of a course with report 1's remark.
CREATE PROCEDURE [dbo].[usp_NguoiLX_HoSo_Select_By_MaKH_BC1]
    @MaKH VarChar(13)
AS
BEGIN
    SET NOCOUNT ON;
    SELECT t.[MaDK], t.[SoHoSo], t.[KQ_BC1], t.[BC1_TuoiTS], t.[BC1_ThamNien], t.[KQ_BC1_GhiChu]
    FROM [dbo].[NguoiLX_HoSo] t
    WHERE t.[MaKhoaHoc] = @MaKH
    ORDER BY t.[MaDK];
END
GO

-- The courses of a school's report 2.
CREATE PROCEDURE [dbo].[usp_NguoiLX_HoSo_SelectKH_By_MaBC2]
    @MaBC2 VarChar(13),
    @p_MaCSDT VarChar(6)
AS
BEGIN
    SET NOCOUNT ON;
    SELECT DISTINCT [MaKhoaHoc]
    FROM [dbo].[NguoiLX_HoSo]
    WHERE [MaBC2] = @MaBC2 AND (ISNULL(@p_MaCSDT, '') = '' OR [MaCSDT] = @p_MaCSDT) AND ISNULL([MaKhoaHoc], '') <> ''
    ORDER BY [MaKhoaHoc];
END
GO

-- The courses of a school with candidates waiting for an exam session (28).
CREATE PROCEDURE [dbo].[usp_NguoiLX_HoSo_SelectKhoaHocByTTXLHS]
    @MaCSDT VarChar(6)
AS
BEGIN
    SET NOCOUNT ON;
    SELECT DISTINCT [MaKhoaHoc]
    FROM [dbo].[NguoiLX_HoSo]
    WHERE [MaCSDT] = @MaCSDT AND [TT_XuLy] = '28' AND ISNULL([MaKhoaHoc], '') <> ''
    ORDER BY [MaKhoaHoc];
END
GO
