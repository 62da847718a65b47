-- Exam management of the licence office (018 PM5, "Quản lý sát hạch"): the session plan tables and the
-- procedures the planning screen (ucQLSatHachLapKySatHach_MainNew), the export to the exam centre and the
-- results import (ucQLSatHachCapNhatKetQuaSH) call through 010's BO.JALTAVO and 014's DataContext.

-- The plan of a session (one per session).
CREATE TABLE [dbo].[KeHoachSH] (
    [MaKHSH] VarChar(19) NOT NULL,
    [MaKySH] VarChar(12) NOT NULL,
    [MaTTSH] VarChar(6) NOT NULL,
    [ThangNam] VarChar(6) NOT NULL,
    [NgayLap] DateTime NOT NULL,
    [NguoiKy] NVarChar(50) NOT NULL,
    [ChucVuNguoiKy] NVarChar(50) NOT NULL,
    [NgayTrongThang] Int NOT NULL,
    [ThuTrongTuan] VarChar(2) NOT NULL,
    [SoLuongThiSinh] Int NOT NULL,
    [NgaySH] DateTime NULL,
    [PhuTrachHSoCD] NVarChar(50) NULL,
    [PhuTrachHSoSH] NVarChar(50) NULL,
    [ChuTichHDSH] NVarChar(50) NULL,
    [ToTruongToSH] NVarChar(50) NULL,
    CONSTRAINT [PK_KeHoachSH] PRIMARY KEY ([MaKHSH])
);
GO

-- The schools' courses a session plan takes its candidates from.
CREATE TABLE [dbo].[KeHoachSH_CSDT] (
    [MaKHSH] VarChar(19) NOT NULL,
    [MaCSDT] VarChar(6) NOT NULL,
    [MaKhoaHoc] VarChar(13) NOT NULL,
    [MaHangBang] VarChar(3) NOT NULL,
    [SoLuongThiSinh] Int NOT NULL,
    [SoQDTT] NVarChar(20) NULL,
    [NgayQDTT] DateTime NULL,
    [SoQDSH] NVarChar(20) NULL,
    [NgayQDSH] DateTime NULL,
    CONSTRAINT [PK_KeHoachSH_CSDT] PRIMARY KEY ([MaKHSH], [MaCSDT], [MaKhoaHoc])
);
GO

-- A new session and its plan. The session code is KSH + yyMM of the exam day + a three-digit number
-- within that month; the plan code is KH + the session code; the plan's ThangNam is MMyyyy, the month
-- and year the planning screen's "Tìm kiếm" sends.
CREATE PROCEDURE [dbo].[usp_KySH_ThemMoiThongTinKySH]
    @MaTTSH VarChar(6),
    @NgaySH DateTime,
    @GioSH Int,
    @SoQD NVarChar(20),
    @Nam Int,
    @Thang Int,
    @NgayTrongThang Int,
    @ThuTrongTuan VarChar(2),
    @MaKySH_Output VarChar(10) OUTPUT,
    @MaKHSH_Output VarChar(19) OUTPUT,
    @TenKySH NVarChar(50)
AS
BEGIN
    SET NOCOUNT ON;
    DECLARE @Tien VarChar(7);
    DECLARE @So Int;
    SET @Tien = 'KSH' + RIGHT(CAST(@Nam AS VarChar(4)), 2) + RIGHT('0' + CAST(@Thang AS VarChar(2)), 2);
    SELECT @So = COUNT(*) + 1 FROM [dbo].[KySH] WHERE [MaKySH] LIKE @Tien + '%';
    WHILE EXISTS (SELECT 1 FROM [dbo].[KySH] WHERE [MaKySH] = @Tien + RIGHT('00' + CAST(@So AS VarChar(3)), 3))
        SET @So = @So + 1;
    SET @MaKySH_Output = @Tien + RIGHT('00' + CAST(@So AS VarChar(3)), 3);
    SET @MaKHSH_Output = 'KH' + @MaKySH_Output;
    INSERT INTO [dbo].[KySH] ([MaKySH], [MaTTSH], [NgaySH], [GioSH], [SoQD], [TenKySH], [TongSoDK], [TrangThai], [NgayTao], [NgaySua])
    VALUES (@MaKySH_Output, @MaTTSH, @NgaySH, @GioSH, @SoQD, @TenKySH, 0, 0, GETDATE(), GETDATE());
    INSERT INTO [dbo].[KeHoachSH] ([MaKHSH], [MaKySH], [MaTTSH], [ThangNam], [NgayLap], [NguoiKy], [ChucVuNguoiKy],
        [NgayTrongThang], [ThuTrongTuan], [SoLuongThiSinh], [NgaySH])
    VALUES (@MaKHSH_Output, @MaKySH_Output, @MaTTSH, RIGHT('0' + CAST(@Thang AS VarChar(2)), 2) + CAST(@Nam AS VarChar(4)), GETDATE(), N'', N'',
        @NgayTrongThang, @ThuTrongTuan, 0, @NgaySH);
END
GO

-- Whether the centre already has a session still being planned: one without an organising decision
-- whose day has not passed (a new session of the centre waits for it).
CREATE PROCEDURE [dbo].[usp_KySH_CheckKySHDaTonTai]
    @MaTTSH VarChar(10),
    @IsExistKySH Int OUTPUT
AS
BEGIN
    SET NOCOUNT ON;
    SELECT @IsExistKySH = COUNT(*)
    FROM [dbo].[KySH]
    WHERE [MaTTSH] = @MaTTSH AND ISNULL([SoQD], '') = '' AND DATEDIFF(day, GETDATE(), [NgaySH]) >= 0;
END
GO

-- Whether the centre's plan already has a session on that day at that time (GioSH packed as HHmm).
CREATE PROCEDURE [dbo].[usp_KeHoachSH_CheckDaTonTai]
    @MaTTSH VarChar(10),
    @NgaySH DateTime,
    @GioSH Int,
    @IsExistKHSH Int OUTPUT
AS
BEGIN
    SET NOCOUNT ON;
    SELECT @IsExistKHSH = COUNT(*)
    FROM [dbo].[KeHoachSH] kh
    INNER JOIN [dbo].[KySH] k ON k.[MaKySH] = kh.[MaKySH]
    WHERE kh.[MaTTSH] = @MaTTSH AND DATEDIFF(day, kh.[NgaySH], @NgaySH) = 0 AND k.[GioSH] = @GioSH;
END
GO

-- Candidates a session can take. LoaiDS 0: first-time candidates of the chosen schools' courses
-- (MaCSDT, MaKhoaHoc: one code, or codes each followed by '|' as the screen sends for "-- Tất cả --")
-- in no session yet; LoaiDS 1: candidates of another session who did not pass (re-test).
CREATE PROCEDURE [dbo].[usp_NguoiLX_HoSo_SelectDanhSachThiSinh_LapKySH]
    @LoaiDS Int,
    @MaCSDT VarChar(100),
    @MaKhoaHoc VarChar(100),
    @MaKySH VarChar(10),
    @HoVaTen NVarChar(50),
    @HangGPLX VarChar(3)
AS
BEGIN
    SET NOCOUNT ON;
    SELECT ROW_NUMBER() OVER (ORDER BY h.[MaDK]) AS [PageNumber], h.*, n.[HoVaTen], n.[NgaySinh], n.[SoCMT], dv.[TenDV] AS [TenCSDT], lh.[TenLoaiHs] AS [TenLoaiHS],
        so.[TenDV] AS [TenJaltaVo], nh.[TenDV] AS [TenDVNhanHSo], hoc.[TenDV] AS [TenDVHocLX], hg.[MoTaVN], hg.[MoTaEN]
    FROM [dbo].[NguoiLX_HoSo] h
    INNER JOIN [dbo].[NguoiLX] n ON n.[MaDK] = h.[MaDK]
    LEFT JOIN [dbo].[DM_DonViGTVT] dv ON dv.[MaDV] = h.[MaCSDT]
    LEFT JOIN [dbo].[DM_LoaiHSo] lh ON lh.[MaLoaiHs] = h.[MaLoaiHs]
    LEFT JOIN [dbo].[DM_DonViGTVT] so ON so.[MaDV] = h.[MaJaltaVo]
    LEFT JOIN [dbo].[DM_DonViGTVT] nh ON nh.[MaDV] = h.[MaDVNhanHSo]
    LEFT JOIN [dbo].[DM_DonViGTVT] hoc ON hoc.[MaDV] = h.[DonViHocLX]
    LEFT JOIN [dbo].[DM_HangGPLX] hg ON hg.[MaHang] = h.[HangGPLX]
    WHERE ((@LoaiDS = 0 AND ISNULL(h.[MaKySH], '') = '')
           OR (@LoaiDS = 1 AND ISNULL(h.[MaKySH], '') <> '' AND h.[MaKySH] <> ISNULL(@MaKySH, '') AND ISNULL(h.[KetQuaSH], '') <> 'DA'))
      AND (ISNULL(@MaCSDT, '') = '' OR '|' + @MaCSDT + '|' LIKE '%|' + h.[MaCSDT] + '|%')
      AND (ISNULL(@MaKhoaHoc, '') = '' OR '|' + @MaKhoaHoc + '|' LIKE '%|' + h.[MaKhoaHoc] + '|%')
      AND (ISNULL(@HoVaTen, '') = '' OR n.[HoVaTen] LIKE N'%' + @HoVaTen + N'%')
      AND (ISNULL(@HangGPLX, '') = '' OR h.[HangGPLX] = @HangGPLX)
    ORDER BY h.[MaDK];
END
GO

-- The candidates a session holds: TT_XuLy '29' first-time, '30' re-test; NoiDungSH is the exam content's name.
CREATE PROCEDURE [dbo].[usp_NguoiLX_HoSo_SelectDanhSachThiSinh_LapKySH_DaChon]
    @MaKySH VarChar(10),
    @TT_XuLy VarChar(3)
AS
BEGIN
    SET NOCOUNT ON;
    SELECT ROW_NUMBER() OVER (ORDER BY h.[SoBD], h.[MaDK]) AS [PageNumber], h.[MaDK], h.[SoHoSo], h.[MaCSDT], h.[MaJaltaVo],
        h.[MaDVNhanHSo], h.[NgayNhanHSo], h.[NguoiNhanHSo], h.[NgayHenTra], h.[MaLoaiHs], h.[TT_XuLy], h.[DuongDanAnh],
        h.[ChatLuongAnh], h.[NgayThuNhanAnh], h.[NguoiThuNhanAnh], h.[SoGPLXDaCo], h.[HangGPLXDaCo], h.[DonViCapGPLXDaCo],
        h.[NoiCapGPLXDaCo], h.[NgayCapGPLXDaCo], h.[NgayHHGPLXDaCo], h.[DonViHocLX], h.[NamHocLX], h.[HangGPLX], h.[SoNamLX],
        h.[SoKmLXAnToan], h.[GiayCNSK], h.[LyDoCapDoi], h.[MucDichCapDoi], nd.[TenNoiDungSH] AS [NoiDungSH], h.[MaKhoaHoc],
        h.[HangDaoTao], h.[SoGiayCNTN], h.[SoCCN], h.[MaBC1], h.[BC1_TuoiTS], h.[BC1_ThamNien], h.[MaBC2], h.[KetQuaBC2],
        h.[MaLyDoTCBC2], h.[MaKySH], h.[SoBD], h.[LanSH], h.[SoQDSH], h.[NgayQDSH], h.[KetQua_LyThuyet], h.[NhanXet_LyThuyet],
        h.[KetQua_Hinh], h.[NhanXet_Hinh], h.[KetQua_Duong], h.[NhanXet_Duong], h.[KetQuaSH], h.[SoQDTT], h.[NgayQDTT],
        h.[GhiChu], h.[NguoiTao], h.[NguoiSua], h.[NgayTao], h.[NgaySua], h.[SoGPLXTmp], h.[MaHTCap], h.[NguoiKy],
        n.[HoVaTen], n.[NgaySinh], n.[SoCMT], n.[TenNLX], cs.[TenDV] AS [TenCSDT], so.[TenDV] AS [TenJaltaVo],
        nh.[TenDV] AS [TenDVNhanHSo], hoc.[TenDV] AS [TenDVHocLX], lh.[TenLoaiHS], hg.[MoTaVN], hg.[MoTaEN]
    FROM [dbo].[NguoiLX_HoSo] h
    INNER JOIN [dbo].[NguoiLX] n ON n.[MaDK] = h.[MaDK]
    LEFT JOIN [dbo].[DM_NoiDungSH] nd ON nd.[MaNoiDungSH] = h.[NoiDungSH]
    LEFT JOIN [dbo].[DM_DonViGTVT] cs ON cs.[MaDV] = h.[MaCSDT]
    LEFT JOIN [dbo].[DM_DonViGTVT] so ON so.[MaDV] = h.[MaJaltaVo]
    LEFT JOIN [dbo].[DM_DonViGTVT] nh ON nh.[MaDV] = h.[MaDVNhanHSo]
    LEFT JOIN [dbo].[DM_DonViGTVT] hoc ON hoc.[MaDV] = h.[DonViHocLX]
    LEFT JOIN [dbo].[DM_LoaiHSo] lh ON lh.[MaLoaiHS] = h.[MaLoaiHs]
    LEFT JOIN [dbo].[DM_HangGPLX] hg ON hg.[MaHang] = h.[HangGPLX]
    WHERE h.[MaKySH] = @MaKySH AND h.[TT_XuLy] = @TT_XuLy
    ORDER BY h.[SoBD], h.[MaDK];
END
GO

-- Puts a candidate into a session (LoaiDS 0 first-time: TT_XuLy '29'; 1 re-test: '30'; the state it had is
-- kept in TT_XuLy_Old for when its course leaves the plan), one more attempt.
CREATE PROCEDURE [dbo].[usp_NguoiLX_HoSo_CapNhatThongTinDSThiSinh_LapKySH]
    @MaDK VarChar(25),
    @SoHoSo VarChar(18),
    @MaKySH VarChar(10),
    @LoaiDS Int
AS
BEGIN
    SET NOCOUNT ON;
    UPDATE [dbo].[NguoiLX_HoSo]
    SET [MaKySH] = @MaKySH, [SoBD] = NULL, [LanSH] = ISNULL([LanSH], 0) + 1, [TT_XuLy_Old] = [TT_XuLy],
        [TT_XuLy] = CASE WHEN @LoaiDS = 0 THEN '29' ELSE '30' END, [NgaySua] = GETDATE()
    WHERE [MaDK] = @MaDK AND [SoHoSo] = @SoHoSo;
    UPDATE [dbo].[KySH]
    SET [TongSoDK] = (SELECT COUNT(*) FROM [dbo].[NguoiLX_HoSo] WHERE [MaKySH] = @MaKySH)
    WHERE [MaKySH] = @MaKySH;
END
GO

-- Numbers the session's candidates 001, 002 ... : first-time candidates ('29') before re-tests, each
-- group in registration-code order. Running it again numbers everyone afresh.
CREATE PROCEDURE [dbo].[usp_NguoiLX_HoSo_CreateSoBD]
    @sMaKySh VarChar(12)
AS
BEGIN
    SET NOCOUNT ON;
    DECLARE @So Int;
    DECLARE @MaDK VarChar(25);
    UPDATE [dbo].[NguoiLX_HoSo] SET [SoBD] = NULL WHERE [MaKySH] = @sMaKySh;
    SET @So = 0;
    WHILE EXISTS (SELECT 1 FROM [dbo].[NguoiLX_HoSo] WHERE [MaKySH] = @sMaKySh AND [SoBD] IS NULL)
    BEGIN
        SET @So = @So + 1;
        SELECT TOP 1 @MaDK = [MaDK] FROM [dbo].[NguoiLX_HoSo]
        WHERE [MaKySH] = @sMaKySh AND [SoBD] IS NULL
        ORDER BY [TT_XuLy], [MaDK];
        UPDATE [dbo].[NguoiLX_HoSo] SET [SoBD] = RIGHT('00' + CAST(@So AS VarChar(3)), 3)
        WHERE [MaKySH] = @sMaKySh AND [MaDK] = @MaDK;
    END
END
GO

-- A session with its candidates, as exported to the exam centre.
CREATE PROCEDURE [dbo].[usp_NguoiLX_HoSo_SelectChiTietKySatHach]
    @MaKySH VarChar(10)
AS
BEGIN
    SET NOCOUNT ON;
    SELECT k.[MaKySH], k.[MaTTSH], k.[NgaySH], k.[GioSH], k.[SoQD], k.[NgayQD], k.[NguoiQD], k.[ChuTich_HDSH],
        k.[PhoChuTich_HDSH], k.[UV_GD_TTSH], k.[UV_ToTruong], k.[UV_ThuKy], k.[TongSoDK],
        n.[MaDK], n.[HoDemNLX], n.[TenNLX], n.[HoVaTen], n.[GioiTinh], n.[NgaySinh], n.[MaQuocTich], n.[NoiCT],
        n.[NoiTT_MaDVHC], n.[NoiTT_MaDVQL], n.[SoCMT],
        h.[SoHoSo], h.[SoBD], h.[MaCSDT], h.[MaJaltaVo], h.[GiayCNSK], h.[HangGPLX], h.[SoGPLXDaCo], h.[HangGPLXDaCo],
        h.[DonViCapGPLXDaCo], h.[NgayHHGPLXDaCo], h.[SoNamLX], h.[SoKmLXAnToan], h.[SoGiayCNTN], h.[SoCCN], h.[NoiDungSH],
        h.[LyDoCapDoi], h.[KetQuaSH], h.[KetQua_LyThuyet], h.[KetQua_Hinh], h.[KetQua_Duong], h.[GhiChu], h.[DuongDanAnh],
        h.[ChatLuongAnh], h.[MaKhoaHoc]
    FROM [dbo].[KySH] k
    INNER JOIN [dbo].[NguoiLX_HoSo] h ON h.[MaKySH] = k.[MaKySH]
    INNER JOIN [dbo].[NguoiLX] n ON n.[MaDK] = h.[MaDK]
    WHERE k.[MaKySH] = @MaKySH
    ORDER BY h.[SoBD];
END
GO

-- A candidate's results read from the exam centre's file.
CREATE PROCEDURE [dbo].[usp_NguoiLX_HoSo_CapNhatKQSH]
    @MaDK VarChar(25),
    @SoHoSo VarChar(18),
    @MaKySH VarChar(10),
    @SoBaoDanh VarChar(3),
    @KetQuaSH VarChar(2),
    @KetQuaSHLyThuyet Int,
    @KetQuaSHHinh Int,
    @KetQuaSHDuong Int
AS
BEGIN
    SET NOCOUNT ON;
    UPDATE [dbo].[NguoiLX_HoSo]
    SET [KetQuaSH] = @KetQuaSH, [KetQua_LyThuyet] = @KetQuaSHLyThuyet, [KetQua_Hinh] = @KetQuaSHHinh,
        [KetQua_Duong] = @KetQuaSHDuong, [NgaySua] = GETDATE()
    WHERE [MaDK] = @MaDK AND [MaKySH] = @MaKySH AND ISNULL([SoBD], '') = ISNULL(@SoBaoDanh, '');
END
GO

-- The schools' courses whose candidates are in no session yet, with their number (frmThemCsdtBc2Khoahoc).
CREATE PROCEDURE [dbo].[usp_KeHoachSH_CSDT_DSKhoaHocBC2]
    @MaKySH VarChar(10)
AS
BEGIN
    SET NOCOUNT ON;
    SELECT h.[MaCSDT], dv.[TenDV] AS [TenCSDT], h.[MaKhoaHoc], COUNT(*) AS [TongSoThiSinh]
    FROM [dbo].[NguoiLX_HoSo] h
    LEFT JOIN [dbo].[DM_DonViGTVT] dv ON dv.[MaDV] = h.[MaCSDT]
    WHERE ISNULL(h.[MaKhoaHoc], '') <> '' AND ISNULL(h.[MaKySH], '') = ''
    GROUP BY h.[MaCSDT], dv.[TenDV], h.[MaKhoaHoc]
    ORDER BY h.[MaCSDT], h.[MaKhoaHoc];
END
GO

-- The session's totals, comments and fees read from the exam centre's results file.
CREATE PROCEDURE [dbo].[usp_KySH_CapNhatKQSH]
    @MaKySH VarChar(10),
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
    @NxThucHienQuyChe NVarChar(50),
    @NxTrinhdoCbsh NVarChar(50),
    @NxCosoVckt NVarChar(50),
    @NxDambaoAntoan NVarChar(50),
    @NxVandeKhac NVarChar(50),
    @Nhanxet NVarChar(50),
    @LePhiLyThuyet Int,
    @LephiThihinh Int,
    @LephiThiduong Int,
    @LephiCapgplx Int,
    @GhiChu NVarChar(255)
AS
BEGIN
    SET NOCOUNT ON;
    UPDATE [dbo].[KySH]
    SET [TongSoDK] = @TongSoDK, [SoDuSH] = @SoDuSH, [SoDat] = @SoDat, [SoKhongDat] = @SoKhongDat, [SoVang] = @SoVang,
        [SoVangThiHinh] = @SoVangThiHinh, [SoVangThiDuong] = @SoVangThiDuong, [SoDuSHLanDau] = @SoDuSHLanDau,
        [SoDatSHLanDau] = @SoDatSHLanDau, [TyLeDat] = @TyLeDat, [SoViPham] = @SoViPham, [SHHaiLan] = @SHHaiLan,
        [NX_ThucHien_QuyChe] = @NxThucHienQuyChe, [NX_TrinhDo_CBSH] = @NxTrinhdoCbsh, [NX_CoSo_VCKT] = @NxCosoVckt,
        [NX_DamBao_AnToan] = @NxDambaoAntoan, [NX_VanDe_Khac] = @NxVandeKhac, [NhanXet] = @Nhanxet,
        [LePhi_LyThuyet] = @LePhiLyThuyet, [LePhi_ThiHinh] = @LephiThihinh, [LePhi_ThiDuong] = @LephiThiduong,
        [LePhi_CapGPLX] = @LephiCapgplx, [GhiChu] = @GhiChu, [NgaySua] = GETDATE()
    WHERE [MaKySH] = @MaKySH;
END
GO

-- The sessions of the planning screen's month grid: one row per session plan (and school course, when
-- the plan has any), filtered by whichever arguments are given.
CREATE PROCEDURE [dbo].[usp_KeHoachSH_Search_KySH]
    @MaCSDT VarChar(6),
    @MaKySH VarChar(10),
    @MaTTSH VarChar(6),
    @ThangNam VarChar(6),
    @NgaySH DateTime,
    @TenKySH NVarChar(50)
AS
BEGIN
    SET NOCOUNT ON;
    SELECT kh.[MaKHSH], cs.[MaCSDT], cs.[MaKhoaHoc], cs.[MaHangBang], kh.[SoLuongThiSinh],
        kh.[MaKHSH] AS [MaKHSH1], kh.[MaKySH], kh.[MaTTSH], kh.[ThangNam], kh.[NgayLap], kh.[NguoiKy], kh.[ChucVuNguoiKy],
        kh.[NgayTrongThang], kh.[ThuTrongTuan], kh.[SoLuongThiSinh] AS [SoLuongThiSinh1], kh.[NgaySH],
        dv.[TenDV] AS [TenCSDT], tt.[TenDV] AS [TenTTSH], tt.[LoaiTTSH], k.[TenKySH],
        kh.[PhuTrachHSoCD], kh.[PhuTrachHSoSH], kh.[ChuTichHDSH], kh.[ToTruongToSH]
    FROM [dbo].[KeHoachSH] kh
    INNER JOIN [dbo].[KySH] k ON k.[MaKySH] = kh.[MaKySH]
    LEFT JOIN [dbo].[KeHoachSH_CSDT] cs ON cs.[MaKHSH] = kh.[MaKHSH]
    LEFT JOIN [dbo].[DM_DonViGTVT] dv ON dv.[MaDV] = cs.[MaCSDT]
    LEFT JOIN [dbo].[DM_DonViGTVT] tt ON tt.[MaDV] = kh.[MaTTSH]
    WHERE (ISNULL(@MaCSDT, '') = '' OR cs.[MaCSDT] = @MaCSDT)
      AND (ISNULL(@MaKySH, '') = '' OR kh.[MaKySH] = @MaKySH)
      AND (ISNULL(@MaTTSH, '') = '' OR kh.[MaTTSH] = @MaTTSH)
      AND (ISNULL(@ThangNam, '') = '' OR kh.[ThangNam] = @ThangNam)
      AND (@NgaySH IS NULL OR DATEDIFF(day, kh.[NgaySH], @NgaySH) = 0)
      AND (ISNULL(@TenKySH, '') = '' OR k.[TenKySH] LIKE N'%' + @TenKySH + N'%')
    ORDER BY kh.[MaKySH];
END
GO

-- A school's course taken into a session plan ("Thêm CSĐT - khóa học").
CREATE PROCEDURE [dbo].[usp_KeHoachSH_CSDT_Insert]
    @MaKHSH VarChar(19),
    @MaCSDT VarChar(6),
    @MaKhoaHoc VarChar(13),
    @MaHangBang VarChar(3),
    @SoLuongThiSinh Int
AS
BEGIN
    SET NOCOUNT ON;
    -- The planning screen's "Thêm CSĐT - khóa học" sends no class: it is the course's, else its candidates'.
    IF ISNULL(@MaHangBang, '') = ''
        SELECT @MaHangBang = [HangGPLX] FROM [dbo].[KhoaHoc] WHERE [MaKH] = @MaKhoaHoc;
    IF ISNULL(@MaHangBang, '') = ''
        SELECT @MaHangBang = MAX([HangGPLX]) FROM [dbo].[NguoiLX_HoSo] WHERE [MaKhoaHoc] = @MaKhoaHoc AND [MaCSDT] = @MaCSDT;
    INSERT INTO [dbo].[KeHoachSH_CSDT] ([MaKHSH], [MaCSDT], [MaKhoaHoc], [MaHangBang], [SoLuongThiSinh])
    VALUES (@MaKHSH, @MaCSDT, @MaKhoaHoc, ISNULL(@MaHangBang, ''), ISNULL(@SoLuongThiSinh, 0));
END
GO

-- The units of a type managed by a unit (the planning screen's test centres: LoaiDV 'SH' under MA_SO_GTVT).
CREATE PROCEDURE [dbo].[usp_DM_DonViGTVT_Search]
    @MaDVQL VarChar(6),
    @loaiDV VarChar(2)
AS
BEGIN
    SET NOCOUNT ON;
    SELECT [MaDV], [MaDVQL], [LoaiDV], [TenDV], [LoaiTTSH]
    FROM [dbo].[DM_DonViGTVT]
    WHERE (ISNULL(@MaDVQL, '') = '' OR [MaDVQL] = @MaDVQL)
      AND (ISNULL(@loaiDV, '') = '' OR [LoaiDV] = @loaiDV)
    ORDER BY [MaDV];
END
GO

-- All sessions (the session lists of the slips and result summaries).
CREATE PROCEDURE [dbo].[usp_KySH_SelectAll]
AS
BEGIN
    SET NOCOUNT ON;
    SELECT * FROM [dbo].[KySH] ORDER BY [MaKySH];
END
GO

-- The detailed results of a session's candidates ("Tổng hợp kết quả sát hạch chi tiết"), one candidate
-- when a candidate number is given; DuongDanAnh is the portrait the screen puts into each row.
CREATE PROCEDURE [dbo].[usp_rpt_PM5_TongHopKQSH_ChiTiet]
    @p_MaKySH VarChar(10),
    @p_SBD VarChar(3)
AS
BEGIN
    SET NOCOUNT ON;
    SELECT h.[MaKySH], k.[NgaySH], tt.[TenDV] AS [TenTTSH], h.[SoBD], h.[MaDK], n.[HoVaTen], n.[NgaySinh], n.[SoCMT],
        h.[HangGPLX], h.[MaCSDT], dv.[TenDV] AS [TenCSDT], h.[LanSH], h.[KetQua_LyThuyet], h.[KetQua_Hinh], h.[KetQua_Duong],
        h.[KetQuaSH], h.[DuongDanAnh]
    FROM [dbo].[NguoiLX_HoSo] h
    INNER JOIN [dbo].[KySH] k ON k.[MaKySH] = h.[MaKySH]
    INNER JOIN [dbo].[NguoiLX] n ON n.[MaDK] = h.[MaDK]
    LEFT JOIN [dbo].[DM_DonViGTVT] tt ON tt.[MaDV] = k.[MaTTSH]
    LEFT JOIN [dbo].[DM_DonViGTVT] dv ON dv.[MaDV] = h.[MaCSDT]
    WHERE (ISNULL(@p_MaKySH, '') = '' OR h.[MaKySH] = @p_MaKySH)
      AND (ISNULL(@p_SBD, '') = '' OR h.[SoBD] = @p_SBD)
    ORDER BY h.[MaKySH], h.[SoBD];
END
GO

-- "Quyết định tổ chức kỳ SH" (ucQDToChucKySH): the sessions of a test centre (code or name) held between
-- two days (yyyyMMdd, either may be empty), whether their organising decision is out.
CREATE PROCEDURE [dbo].[usp_PM5_QDToChucKySH_DSKySH]
    @p_TTSH NVarChar(100),
    @p_NgaySHTu VarChar(8),
    @p_NgaySHDen VarChar(8)
AS
BEGIN
    SET NOCOUNT ON;
    SELECT ROW_NUMBER() OVER (ORDER BY k.[NgaySH], k.[MaKySH]) AS [STT], k.[MaKySH], k.[NgaySH],
        CASE WHEN ISNULL(k.[SoQD], '') = '' THEN N'Chưa ra QĐ' ELSE N'Đã ra QĐ' END AS [TrangThai],
        tt.[TenDV] AS [TTSH]
    FROM [dbo].[KySH] k
    LEFT JOIN [dbo].[DM_DonViGTVT] tt ON tt.[MaDV] = k.[MaTTSH]
    WHERE (ISNULL(@p_TTSH, N'') = N'' OR k.[MaTTSH] = @p_TTSH OR tt.[TenDV] LIKE N'%' + @p_TTSH + N'%')
      AND (ISNULL(@p_NgaySHTu, '') = '' OR CONVERT(VarChar(8), k.[NgaySH], 112) >= @p_NgaySHTu)
      AND (ISNULL(@p_NgaySHDen, '') = '' OR CONVERT(VarChar(8), k.[NgaySH], 112) <= @p_NgaySHDen)
    ORDER BY k.[NgaySH], k.[MaKySH];
END
GO

-- The schools with candidates in the session, each with its organising decision (number and day).
CREATE PROCEDURE [dbo].[usp_PM5_QDToChucKySH_DSCSDT]
    @p_MaKySH VarChar(10)
AS
BEGIN
    SET NOCOUNT ON;
    SELECT ROW_NUMBER() OVER (ORDER BY h.[MaCSDT]) AS [STT], h.[MaCSDT], dv.[TenDV] AS [TenCSDT], COUNT(*) AS [SoTS],
        MAX(h.[SoQDSH]) AS [SoQDSH], MAX(h.[NgayQDSH]) AS [NgayQDSH],
        CASE WHEN ISNULL(MAX(h.[SoQDSH]), '') = '' THEN N'Chưa ra QĐ' ELSE N'Đã ra QĐ' END AS [TrangThai]
    FROM [dbo].[NguoiLX_HoSo] h
    LEFT JOIN [dbo].[DM_DonViGTVT] dv ON dv.[MaDV] = h.[MaCSDT]
    WHERE h.[MaKySH] = @p_MaKySH
    GROUP BY h.[MaCSDT], dv.[TenDV]
    ORDER BY h.[MaCSDT];
END
GO

-- The school's candidates in the session.
CREATE PROCEDURE [dbo].[usp_PM5_QDToChucKySH_DSThiSinh]
    @p_MaKySH VarChar(10),
    @p_MaCSDT VarChar(6)
AS
BEGIN
    SET NOCOUNT ON;
    SELECT ROW_NUMBER() OVER (ORDER BY h.[SoBD], h.[MaDK]) AS [STT], h.[MaDK], h.[SoHoSo], n.[HoVaTen], n.[NgaySinh], n.[SoCMT],
        h.[HangGPLX], lh.[TenLoaiHs] AS [LoaiHS], h.[SoBD]
    FROM [dbo].[NguoiLX_HoSo] h
    INNER JOIN [dbo].[NguoiLX] n ON n.[MaDK] = h.[MaDK]
    LEFT JOIN [dbo].[DM_LoaiHSo] lh ON lh.[MaLoaiHs] = h.[MaLoaiHs]
    WHERE h.[MaKySH] = @p_MaKySH AND h.[MaCSDT] = @p_MaCSDT
    ORDER BY h.[SoBD], h.[MaDK];
END
GO

-- "Ra QĐ": the organising decision for the school's candidates of the session; the session takes the
-- decision as well.
CREATE PROCEDURE [dbo].[usp_PM5_UpdateQDTC]
    @p_MaKySH VarChar(10),
    @p_MaCSDT VarChar(6),
    @p_SoQD NVarChar(20),
    @p_NgayQD DateTime
AS
BEGIN
    SET NOCOUNT ON;
    UPDATE [dbo].[NguoiLX_HoSo] SET [SoQDSH] = @p_SoQD, [NgayQDSH] = @p_NgayQD, [NgaySua] = GETDATE()
    WHERE [MaKySH] = @p_MaKySH AND [MaCSDT] = @p_MaCSDT;
    UPDATE [dbo].[KySH] SET [SoQD] = @p_SoQD, [NgayQD] = @p_NgayQD, [NgaySua] = GETDATE()
    WHERE [MaKySH] = @p_MaKySH;
END
GO

-- "Hủy QĐ": withdraws the school's organising decision unless one of its candidates has results
-- (@p_out -1); the session keeps its decision while another school holds one. @p_out is also returned
-- as the one row the screen reads.
CREATE PROCEDURE [dbo].[usp_TranVB_PM5_QDTCKySH_HuyQD]
    @p_out Int OUTPUT,
    @p_MaKySH VarChar(10),
    @p_MaCSDT VarChar(6)
AS
BEGIN
    SET NOCOUNT ON;
    IF EXISTS (SELECT 1 FROM [dbo].[NguoiLX_HoSo] WHERE [MaKySH] = @p_MaKySH AND [MaCSDT] = @p_MaCSDT AND ISNULL([KetQuaSH], '') <> '')
        SET @p_out = -1;
    ELSE
    BEGIN
        UPDATE [dbo].[NguoiLX_HoSo] SET [SoQDSH] = NULL, [NgayQDSH] = NULL, [NgaySua] = GETDATE()
        WHERE [MaKySH] = @p_MaKySH AND [MaCSDT] = @p_MaCSDT;
        IF NOT EXISTS (SELECT 1 FROM [dbo].[NguoiLX_HoSo] WHERE [MaKySH] = @p_MaKySH AND ISNULL([SoQDSH], '') <> '')
            UPDATE [dbo].[KySH] SET [SoQD] = NULL, [NgayQD] = NULL, [NgaySua] = GETDATE() WHERE [MaKySH] = @p_MaKySH;
        SET @p_out = 1;
    END
    SELECT @p_out AS [@p_out];
END
GO

-- "Quyết định công nhận trúng tuyển" (ucQLPheDuyetKySatHach): the sessions of a centre (code or name)
-- between two days (yyyyMMdd, either may be empty) with their number of candidates.
CREATE PROCEDURE [dbo].[usp_PM5_QLPheDuyetKySH_DSKySH]
    @p_TTSH NVarChar(100),
    @p_NgaySHTu VarChar(8),
    @p_NgaySHDen VarChar(8)
AS
BEGIN
    SET NOCOUNT ON;
    SELECT ROW_NUMBER() OVER (ORDER BY k.[NgaySH], k.[MaKySH]) AS [STT], k.[MaKySH], k.[NgaySH],
        CASE WHEN ISNULL(k.[SoQDTT], '') = '' THEN N'Chưa ra QĐ' ELSE N'Đã ra QĐ' END AS [TrangThai],
        (SELECT COUNT(*) FROM [dbo].[NguoiLX_HoSo] h WHERE h.[MaKySH] = k.[MaKySH]) AS [TongSoTS],
        tt.[TenDV] AS [TTSH]
    FROM [dbo].[KySH] k
    LEFT JOIN [dbo].[DM_DonViGTVT] tt ON tt.[MaDV] = k.[MaTTSH]
    WHERE (ISNULL(@p_TTSH, N'') = N'' OR k.[MaTTSH] = @p_TTSH OR tt.[TenDV] LIKE N'%' + @p_TTSH + N'%')
      AND (ISNULL(@p_NgaySHTu, '') = '' OR CONVERT(VarChar(8), k.[NgaySH], 112) >= @p_NgaySHTu)
      AND (ISNULL(@p_NgaySHDen, '') = '' OR CONVERT(VarChar(8), k.[NgaySH], 112) <= @p_NgaySHDen)
    ORDER BY k.[NgaySH], k.[MaKySH];
END
GO

-- The session's schools: candidates, those who passed, the pass decision and how many have a licence number.
CREATE PROCEDURE [dbo].[usp_PM5_QLPheDuyetKySH_DSCSDT]
    @p_MaKySH VarChar(10)
AS
BEGIN
    SET NOCOUNT ON;
    SELECT ROW_NUMBER() OVER (ORDER BY h.[MaCSDT]) AS [STT], h.[MaCSDT], dv.[TenDV] AS [TenCSDT], COUNT(*) AS [SoTS],
        SUM(CASE WHEN h.[KetQuaSH] = 'DA' THEN 1 ELSE 0 END) AS [SoTSDatSH],
        MAX(h.[SoQDTT]) AS [SoQDTT], MAX(h.[NgayQDTT]) AS [NgayQDTT], MAX(h.[NgayQDTT]) AS [NgayTT],
        SUM(CASE WHEN ISNULL(h.[SoGPLXTmp], '') <> '' THEN 1 ELSE 0 END) AS [SinhSo],
        CASE WHEN ISNULL(MAX(h.[SoQDTT]), '') = '' THEN N'Chưa ra QĐ' ELSE N'Đã ra QĐ' END AS [TrangThai]
    FROM [dbo].[NguoiLX_HoSo] h
    LEFT JOIN [dbo].[DM_DonViGTVT] dv ON dv.[MaDV] = h.[MaCSDT]
    WHERE h.[MaKySH] = @p_MaKySH
    GROUP BY h.[MaCSDT], dv.[TenDV]
    ORDER BY h.[MaCSDT];
END
GO

-- The school's candidates of the session who passed, with whether their pass is approved (TrangThai).
CREATE PROCEDURE [dbo].[usp_PM5_QLPheDuyetKySH_DSThiSinh]
    @p_MaKySH VarChar(10),
    @p_MaCSDT VarChar(6)
AS
BEGIN
    SET NOCOUNT ON;
    SELECT ROW_NUMBER() OVER (ORDER BY h.[SoBD], h.[MaDK]) AS [STT], h.[MaDK], h.[SoHoSo], n.[HoVaTen], n.[NgaySinh], n.[SoCMT],
        h.[HangGPLX], h.[TT_XuLy],
        CASE WHEN h.[TrangThai] = 1 THEN N'Đã phê duyệt' WHEN h.[TrangThai] = 0 THEN N'Từ chối' ELSE N'Chưa phê duyệt' END AS [TrangThai]
    FROM [dbo].[NguoiLX_HoSo] h
    INNER JOIN [dbo].[NguoiLX] n ON n.[MaDK] = h.[MaDK]
    WHERE h.[MaKySH] = @p_MaKySH AND h.[MaCSDT] = @p_MaCSDT AND h.[KetQuaSH] = 'DA'
    ORDER BY h.[SoBD], h.[MaDK];
END
GO

-- "Phê duyệt" / "Từ chối": the candidates given as ",<MaDK><SoHoSo>,<MaDK><SoHoSo>,". An approved
-- candidate's result is approved (TT_XuLy 43, s_duyetkqsh_43: the state the screen's "Ra QĐ" waits for);
-- refused, an approved one goes back to its received result (42).
CREATE PROCEDURE [dbo].[usp_PM5_QLPheDuyetKySH_PheDuyetHocVien]
    @p_MaDK_SoHoSo VarChar(8000),
    @p_Approve Int
AS
BEGIN
    SET NOCOUNT ON;
    UPDATE [dbo].[NguoiLX_HoSo]
    SET [TrangThai] = CASE WHEN @p_Approve = 1 THEN 1 ELSE 0 END, [NgaySua] = GETDATE(),
        [TT_XuLy] = CASE WHEN @p_Approve = 1 THEN '43' WHEN [TT_XuLy] = '43' THEN '42' ELSE [TT_XuLy] END
    WHERE @p_MaDK_SoHoSo LIKE '%,' + [MaDK] + [SoHoSo] + ',%';
END
GO

-- "Ra QĐ": the pass decision for the school's approved passing candidates of the session.
CREATE PROCEDURE [dbo].[usp_PM5_UpdateQDTT]
    @p_SoQD NVarChar(20),
    @p_NgayQD DateTime,
    @p_MaCSDT VarChar(6),
    @p_MaKySH VarChar(10),
    @p_NgayTT DateTime
AS
BEGIN
    SET NOCOUNT ON;
    UPDATE [dbo].[NguoiLX_HoSo] SET [SoQDTT] = @p_SoQD, [NgayQDTT] = @p_NgayQD, [NgaySua] = GETDATE()
    WHERE [MaKySH] = @p_MaKySH AND [MaCSDT] = @p_MaCSDT AND [KetQuaSH] = 'DA' AND [TrangThai] = 1;
    UPDATE [dbo].[KySH] SET [SoQDTT] = @p_SoQD, [NgayQDTT] = @p_NgayQD, [NgaySua] = GETDATE() WHERE [MaKySH] = @p_MaKySH;
END
GO

-- "Hủy QĐ": withdraws the school's pass decision unless a licence number was made for one of its
-- candidates (@p_out -1); @p_out is also returned as the one row the screen reads.
CREATE PROCEDURE [dbo].[usp_DevX_PM5_QDTTKySH_HuyQD]
    @p_out Int OUTPUT,
    @p_MaKySH VarChar(10),
    @p_MaCSDT VarChar(6)
AS
BEGIN
    SET NOCOUNT ON;
    IF EXISTS (SELECT 1 FROM [dbo].[NguoiLX_HoSo] WHERE [MaKySH] = @p_MaKySH AND [MaCSDT] = @p_MaCSDT AND ISNULL([SoGPLXTmp], '') <> '')
        SET @p_out = -1;
    ELSE
    BEGIN
        UPDATE [dbo].[NguoiLX_HoSo] SET [SoQDTT] = NULL, [NgayQDTT] = NULL, [NgaySua] = GETDATE()
        WHERE [MaKySH] = @p_MaKySH AND [MaCSDT] = @p_MaCSDT;
        IF NOT EXISTS (SELECT 1 FROM [dbo].[NguoiLX_HoSo] WHERE [MaKySH] = @p_MaKySH AND ISNULL([SoQDTT], '') <> '')
            UPDATE [dbo].[KySH] SET [SoQDTT] = NULL, [NgayQDTT] = NULL, [NgaySua] = GETDATE() WHERE [MaKySH] = @p_MaKySH;
        SET @p_out = 1;
    END
    SELECT @p_out AS [@p_out];
END
GO

-- One candidate's record for the detail panel and "Chi tiết" of the pass-decision screen.
CREATE PROCEDURE [dbo].[usp_PM5_ThongTinHocVien]
    @p_MaDK VarChar(25),
    @p_SoHoSo VarChar(18)
AS
BEGIN
    SET NOCOUNT ON;
    SELECT h.[MaDK], h.[SoHoSo], n.[HoVaTen], n.[NgaySinh], n.[SoCMT],
        CASE n.[GioiTinh] WHEN 'M' THEN N'Nam' WHEN 'F' THEN N'Nữ' ELSE n.[GioiTinh] END AS [GioiTinh],
        qt.[TenVN], n.[NoiCT], h.[HangGPLX], h.[SoBD], h.[LanSH], ht.[TenHTCap], h.[DuongDanAnh]
    FROM [dbo].[NguoiLX_HoSo] h
    INNER JOIN [dbo].[NguoiLX] n ON n.[MaDK] = h.[MaDK]
    LEFT JOIN [dbo].[DM_QuocTich] qt ON qt.[Ma] = n.[MaQuocTich]
    LEFT JOIN [dbo].[DM_HTCapGPLX] ht ON ht.[MaHTCap] = h.[MaHTCap]
    WHERE h.[MaDK] = @p_MaDK AND h.[SoHoSo] = @p_SoHoSo;
END
GO

-- The schools' courses of a session plan, with the school's name.
CREATE PROCEDURE [dbo].[usp_KeHoachSH_CSDT_CoSoDaoTao]
    @MaKHSH VarChar(19)
AS
BEGIN
    SET NOCOUNT ON;
    SELECT cs.[MaKHSH], cs.[MaCSDT], cs.[MaKhoaHoc], cs.[MaHangBang], cs.[SoLuongThiSinh], dv.[TenDV]
    FROM [dbo].[KeHoachSH_CSDT] cs
    LEFT JOIN [dbo].[DM_DonViGTVT] dv ON dv.[MaDV] = cs.[MaCSDT]
    WHERE cs.[MaKHSH] = @MaKHSH
    ORDER BY cs.[MaCSDT], cs.[MaKhoaHoc];
END
GO

-- The schools of a session plan (once each), offered when adding candidates.
CREATE PROCEDURE [dbo].[usp_KeHoachSH_CSDT_CoSoDaoTao_ThemMoiTS]
    @MaKHSH VarChar(19)
AS
BEGIN
    SET NOCOUNT ON;
    SELECT DISTINCT cs.[MaKHSH], cs.[MaCSDT], dv.[TenDV]
    FROM [dbo].[KeHoachSH_CSDT] cs
    LEFT JOIN [dbo].[DM_DonViGTVT] dv ON dv.[MaDV] = cs.[MaCSDT]
    WHERE cs.[MaKHSH] = @MaKHSH
    ORDER BY cs.[MaCSDT];
END
GO

-- Whether the school's course is already in the plan.
CREATE PROCEDURE [dbo].[usp_KeHoachSH_CSDT_CheckDaTonTai]
    @MaKHSH VarChar(19),
    @MaCSDT VarChar(6),
    @MaKhoaHoc VarChar(13),
    @IsExistCheckKHSH_CSDT Int OUTPUT
AS
BEGIN
    SET NOCOUNT ON;
    SELECT @IsExistCheckKHSH_CSDT = COUNT(*) FROM [dbo].[KeHoachSH_CSDT]
    WHERE [MaKHSH] = @MaKHSH AND [MaCSDT] = @MaCSDT AND [MaKhoaHoc] = @MaKhoaHoc;
END
GO

-- The number of candidates of a school's course in the plan.
CREATE PROCEDURE [dbo].[usp_KeHoachSH_CSDT_Insert_SoLuongTS]
    @MaKHSH VarChar(19),
    @MaCSDT VarChar(6),
    @MaKhoaHoc VarChar(13),
    @SoLuongThiSinh Int
AS
BEGIN
    SET NOCOUNT ON;
    UPDATE [dbo].[KeHoachSH_CSDT] SET [SoLuongThiSinh] = @SoLuongThiSinh
    WHERE [MaKHSH] = @MaKHSH AND [MaCSDT] = @MaCSDT AND [MaKhoaHoc] = @MaKhoaHoc;
END
GO

-- Takes a school's course out of the plan and its candidates out of the session.
CREATE PROCEDURE [dbo].[usp_KeHoachSH_CSDT_Xoa_CSDT]
    @MaKHSH VarChar(19),
    @MaCSDT VarChar(6),
    @MaKhoaHoc VarChar(13),
    @MaKySH VarChar(10)
AS
BEGIN
    SET NOCOUNT ON;
    UPDATE [dbo].[NguoiLX_HoSo] SET [MaKySH] = NULL, [SoBD] = NULL, [LanSH] = CASE WHEN ISNULL([LanSH], 0) > 0 THEN [LanSH] - 1 ELSE 0 END,
        [TT_XuLy] = [TT_XuLy_Old], [NgaySua] = GETDATE()
    WHERE [MaKySH] = @MaKySH AND [MaCSDT] = @MaCSDT AND [MaKhoaHoc] = @MaKhoaHoc;
    DELETE FROM [dbo].[KeHoachSH_CSDT] WHERE [MaKHSH] = @MaKHSH AND [MaCSDT] = @MaCSDT AND [MaKhoaHoc] = @MaKhoaHoc;
END
GO

-- The number of candidates of the whole plan.
CREATE PROCEDURE [dbo].[usp_KeHoachSH_Update_SoLuongTS_KySH]
    @MaKHSH VarChar(19),
    @SoLuongThiSinh Int
AS
BEGIN
    SET NOCOUNT ON;
    UPDATE [dbo].[KeHoachSH] SET [SoLuongThiSinh] = @SoLuongThiSinh WHERE [MaKHSH] = @MaKHSH;
END
GO

-- Deletes a session and its plan; its candidates go back to no session.
CREATE PROCEDURE [dbo].[usp_KySH_XoaThongTinKySH]
    @MaKySH VarChar(10),
    @MaKHSH VarChar(19)
AS
BEGIN
    SET NOCOUNT ON;
    UPDATE [dbo].[NguoiLX_HoSo] SET [MaKySH] = NULL, [SoBD] = NULL, [NgaySua] = GETDATE() WHERE [MaKySH] = @MaKySH;
    DELETE FROM [dbo].[KeHoachSH_CSDT] WHERE [MaKHSH] = @MaKHSH;
    DELETE FROM [dbo].[KeHoachSH] WHERE [MaKHSH] = @MaKHSH;
    DELETE FROM [dbo].[KySH] WHERE [MaKySH] = @MaKySH;
END
GO

-- A candidate's number in the session ("Sinh số báo danh" of the planning screen).
CREATE PROCEDURE [dbo].[usp_NguoiLX_HoSo_CapNhatThongTinSBDThiSinh_LapKySH]
    @MaDK VarChar(25),
    @SoHoSo VarChar(18),
    @SoBD VarChar(3)
AS
BEGIN
    SET NOCOUNT ON;
    UPDATE [dbo].[NguoiLX_HoSo] SET [SoBD] = @SoBD, [NgaySua] = GETDATE() WHERE [MaDK] = @MaDK AND [SoHoSo] = @SoHoSo;
END
GO

-- Whether the session's candidates already have an organising decision.
CREATE PROCEDURE [dbo].[usp_NguoiLX_HoSo_CheckKySH]
    @MaKySH VarChar(10),
    @IsExist Int OUTPUT
AS
BEGIN
    SET NOCOUNT ON;
    SELECT @IsExist = COUNT(*) FROM [dbo].[NguoiLX_HoSo] WHERE [MaKySH] = @MaKySH AND ISNULL([SoQDSH], '') <> '';
END
GO

-- The same for the session's candidates of one kind (TT_XuLy '29' first-time, '30' re-test).
CREATE PROCEDURE [dbo].[usp_NguoiLX_HoSo_CheckKySH_ThemTS]
    @MaKySH VarChar(10),
    @TT_XuLy VarChar(2),
    @IsExist Int OUTPUT
AS
BEGIN
    SET NOCOUNT ON;
    SELECT @IsExist = COUNT(*) FROM [dbo].[NguoiLX_HoSo]
    WHERE [MaKySH] = @MaKySH AND [TT_XuLy] = @TT_XuLy AND ISNULL([SoQDSH], '') <> '';
END
GO

-- The number of the session's first-time candidates of a school's course.
CREATE PROCEDURE [dbo].[usp_NguoiLX_HoSo_DemSoTSThemMoi]
    @MaKySH VarChar(10),
    @MaCSDT VarChar(6),
    @MaKhoaHoc VarChar(13),
    @CountSoTS Int OUTPUT
AS
BEGIN
    SET NOCOUNT ON;
    SELECT @CountSoTS = COUNT(*) FROM [dbo].[NguoiLX_HoSo]
    WHERE [MaKySH] = @MaKySH AND [MaCSDT] = @MaCSDT AND [MaKhoaHoc] = @MaKhoaHoc;
END
GO

-- The number of a course's candidates still without a session (offered to the plan's session).
CREATE PROCEDURE [dbo].[usp_NguoiLX_HoSo_SelectSoHocVien_KhoaHoc]
    @MaKhoaHoc VarChar(13),
    @MaKySH VarChar(10),
    @CountSoHV Int OUTPUT
AS
BEGIN
    SET NOCOUNT ON;
    SELECT @CountSoHV = COUNT(*) FROM [dbo].[NguoiLX_HoSo]
    WHERE [MaKhoaHoc] = @MaKhoaHoc AND (ISNULL([MaKySH], '') = '' OR [MaKySH] = @MaKySH);
END
GO

-- Whether candidates of the school's course in the session already have numbers.
CREATE PROCEDURE [dbo].[usp_NguoiLX_Hoso_CheckCSDT_KhoaHoc_DaSinhSBD]
    @MaCSDT VarChar(6),
    @MaKhoaHoc VarChar(13),
    @MaKySH VarChar(10),
    @IsExist Int OUTPUT
AS
BEGIN
    SET NOCOUNT ON;
    SELECT @IsExist = COUNT(*) FROM [dbo].[NguoiLX_HoSo]
    WHERE [MaKySH] = @MaKySH AND [MaCSDT] = @MaCSDT AND [MaKhoaHoc] = @MaKhoaHoc AND ISNULL([SoBD], '') <> '';
END
GO
