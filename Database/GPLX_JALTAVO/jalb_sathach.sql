-- GPLX_JALTAVO: the exam procedures of 014's JALTAVO DataContext beside jaltavo18_sathach.sql: the session
-- plan (KeHoachSH), its schools' courses (KeHoachSH_CSDT) and examiners (KeHoachSH_SHV, SatHachVien), the
-- sessions (KySH) and their reports (KySH_BBTH), the candidates' scores per exam part (NguoiLXHS_KQSH).
-- Called through 010's BO.JALTAVO and 014's DAL classes (KeHoachSHDAL, KeHoachSH_SHVDAL, KySHDAL,
-- KySH_BBTHDAL, NguoiLXHS_KQSHDAL, SatHachVienDAL ...) by the planning screen
-- (v30.ucQLSatHachLapKySatHach_MainNew) and the results screen (ucQLSatHachCapNhatKetQuaSH).

-- A new row of KeHoachSH (session plans).
CREATE PROCEDURE [dbo].[usp_KeHoachSH_Insert]
    @MaKHSH VarChar(19),
    @MaKySH VarChar(10),
    @MaTTSH VarChar(6),
    @ThangNam VarChar(6),
    @NgayLap DateTime,
    @NguoiKy NVarChar(50),
    @ChucVuNguoiKy NVarChar(50),
    @NgayTrongThang Int,
    @ThuTrongTuan VarChar(2),
    @SoLuongThiSinh Int,
    @NgaySH DateTime,
    @PhuTrachHSoCD NVarChar(50),
    @PhuTrachHSoSH NVarChar(50),
    @ChuTichHDSH NVarChar(50),
    @ToTruongToSH NVarChar(50)
AS
BEGIN
    SET NOCOUNT ON;
    INSERT INTO [dbo].[KeHoachSH] ([MaKHSH], [MaKySH], [MaTTSH], [ThangNam], [NgayLap], [NguoiKy], [ChucVuNguoiKy], [NgayTrongThang],
        [ThuTrongTuan], [SoLuongThiSinh], [NgaySH], [PhuTrachHSoCD], [PhuTrachHSoSH], [ChuTichHDSH],
        [ToTruongToSH])
    VALUES (@MaKHSH, @MaKySH, @MaTTSH, @ThangNam, @NgayLap, @NguoiKy, @ChucVuNguoiKy, @NgayTrongThang,
        @ThuTrongTuan, @SoLuongThiSinh, @NgaySH, @PhuTrachHSoCD, @PhuTrachHSoSH, @ChuTichHDSH, @ToTruongToSH);
END
GO

-- Changes a row of KeHoachSH (session plans) (by its key).
CREATE PROCEDURE [dbo].[usp_KeHoachSH_Update]
    @MaKHSH VarChar(19),
    @MaKySH VarChar(10),
    @MaTTSH VarChar(6),
    @ThangNam VarChar(6),
    @NgayLap DateTime,
    @NguoiKy NVarChar(50),
    @ChucVuNguoiKy NVarChar(50),
    @NgayTrongThang Int,
    @ThuTrongTuan VarChar(2),
    @SoLuongThiSinh Int,
    @NgaySH DateTime,
    @PhuTrachHSoCD NVarChar(50),
    @PhuTrachHSoSH NVarChar(50),
    @ChuTichHDSH NVarChar(50),
    @ToTruongToSH NVarChar(50)
AS
BEGIN
    SET NOCOUNT ON;
    UPDATE [dbo].[KeHoachSH]
    SET [MaKySH] = ISNULL(@MaKySH, [MaKySH]),
        [MaTTSH] = ISNULL(@MaTTSH, [MaTTSH]),
        [ThangNam] = ISNULL(@ThangNam, [ThangNam]),
        [NgayLap] = ISNULL(@NgayLap, [NgayLap]),
        [NguoiKy] = ISNULL(@NguoiKy, [NguoiKy]),
        [ChucVuNguoiKy] = ISNULL(@ChucVuNguoiKy, [ChucVuNguoiKy]),
        [NgayTrongThang] = ISNULL(@NgayTrongThang, [NgayTrongThang]),
        [ThuTrongTuan] = ISNULL(@ThuTrongTuan, [ThuTrongTuan]),
        [SoLuongThiSinh] = ISNULL(@SoLuongThiSinh, [SoLuongThiSinh]),
        [NgaySH] = @NgaySH,
        [PhuTrachHSoCD] = @PhuTrachHSoCD,
        [PhuTrachHSoSH] = @PhuTrachHSoSH,
        [ChuTichHDSH] = @ChuTichHDSH,
        [ToTruongToSH] = @ToTruongToSH
    WHERE [MaKHSH] = @MaKHSH;
END
GO

-- One row of KeHoachSH (session plans).
CREATE PROCEDURE [dbo].[usp_KeHoachSH_Select]
    @MaKHSH VarChar(19)
AS
BEGIN
    SET NOCOUNT ON;
    SELECT t.[MaKHSH], t.[MaKySH], t.[MaTTSH], t.[ThangNam], t.[NgayLap], t.[NguoiKy], t.[ChucVuNguoiKy],
        t.[NgayTrongThang], t.[ThuTrongTuan], t.[SoLuongThiSinh], t.[NgaySH], t.[PhuTrachHSoCD],
        t.[PhuTrachHSoSH], t.[ChuTichHDSH], t.[ToTruongToSH]
    FROM [dbo].[KeHoachSH] t
    WHERE t.[MaKHSH] = @MaKHSH;
END
GO

-- Every row of KeHoachSH (session plans).
CREATE PROCEDURE [dbo].[usp_KeHoachSH_SelectAll]
AS
BEGIN
    SET NOCOUNT ON;
    SELECT t.[MaKHSH], t.[MaKySH], t.[MaTTSH], t.[ThangNam], t.[NgayLap], t.[NguoiKy], t.[ChucVuNguoiKy],
        t.[NgayTrongThang], t.[ThuTrongTuan], t.[SoLuongThiSinh], t.[NgaySH], t.[PhuTrachHSoCD],
        t.[PhuTrachHSoSH], t.[ChuTichHDSH], t.[ToTruongToSH]
    FROM [dbo].[KeHoachSH] t
    ORDER BY t.[MaKHSH];
END
GO

-- Deletes a session plan with its courses and examiners.
CREATE PROCEDURE [dbo].[usp_KeHoachSH_Delete]
    @MaKHSH VarChar(19)
AS
BEGIN
    SET NOCOUNT ON;
    DELETE FROM [dbo].[KeHoachSH_SHV] WHERE [MaKHSH] = @MaKHSH;
    DELETE FROM [dbo].[KeHoachSH_CSDT] WHERE [MaKHSH] = @MaKHSH;
    DELETE FROM [dbo].[KeHoachSH] WHERE [MaKHSH] = @MaKHSH;
END
GO

-- Deletes a session plan with its courses and examiners (KeHoachSHDAL.XoaKHSH).
CREATE PROCEDURE [dbo].[XoaKHSH]
    @MaKHSH VarChar(19)
AS
BEGIN
    SET NOCOUNT ON;
    DELETE FROM [dbo].[KeHoachSH_SHV] WHERE [MaKHSH] = @MaKHSH;
    DELETE FROM [dbo].[KeHoachSH_CSDT] WHERE [MaKHSH] = @MaKHSH;
    DELETE FROM [dbo].[KeHoachSH] WHERE [MaKHSH] = @MaKHSH;
END
GO

-- Session plans with their schools' courses (a plan with none gives one row with empty course columns),
-- by school, session, centre, month (ThangNam) and exam day; empty filters are not applied.
CREATE PROCEDURE [dbo].[usp_KeHoachSH_Search]
    @MaCSDT VarChar(6),
    @MaKySH VarChar(10),
    @MaTTSH VarChar(6),
    @ThangNam VarChar(6),
    @NgaySH DateTime
AS
BEGIN
    SET NOCOUNT ON;
    SELECT c.[MaKHSH], c.[MaCSDT], c.[MaKhoaHoc], c.[MaHangBang], c.[SoLuongThiSinh], k.[MaKHSH] AS [MaKHSH1],
        k.[MaKySH] AS [MaKySH], k.[MaTTSH] AS [MaTTSH], k.[ThangNam] AS [ThangNam], k.[NgayLap] AS [NgayLap],
        k.[NguoiKy] AS [NguoiKy], k.[ChucVuNguoiKy] AS [ChucVuNguoiKy], k.[NgayTrongThang] AS [NgayTrongThang],
        k.[ThuTrongTuan] AS [ThuTrongTuan], k.[SoLuongThiSinh] AS [SoLuongThiSinh1], k.[NgaySH] AS [NgaySH],
        k.[PhuTrachHSoCD] AS [PhuTrachHSoCD], k.[PhuTrachHSoSH] AS [PhuTrachHSoSH],
        k.[ChuTichHDSH] AS [ChuTichHDSH], k.[ToTruongToSH] AS [ToTruongToSH], cs.[TenDV] AS [TenCSDT],
        tt.[TenDV] AS [TenTTSH], tt.[LoaiTTSH] AS [LoaiTTSH]
    FROM [dbo].[KeHoachSH] k
    LEFT JOIN [dbo].[KeHoachSH_CSDT] c ON c.[MaKHSH] = k.[MaKHSH]
    LEFT JOIN [dbo].[DM_DonViGTVT] cs ON cs.[MaDV] = c.[MaCSDT]
    LEFT JOIN [dbo].[DM_DonViGTVT] tt ON tt.[MaDV] = k.[MaTTSH]
    WHERE (ISNULL(@MaCSDT, '') = '' OR c.[MaCSDT] = @MaCSDT)
      AND (ISNULL(@MaKySH, '') = '' OR k.[MaKySH] = @MaKySH)
      AND (ISNULL(@MaTTSH, '') = '' OR k.[MaTTSH] = @MaTTSH)
      AND (ISNULL(@ThangNam, '') = '' OR k.[ThangNam] = @ThangNam)
      AND (@NgaySH IS NULL OR DATEDIFF(day, k.[NgaySH], @NgaySH) = 0)
    ORDER BY k.[NgaySH] DESC, k.[MaKHSH], c.[MaCSDT], c.[MaKhoaHoc];
END
GO

-- Changes a row of KeHoachSH_CSDT (a plan's schools' courses) (by its key).
CREATE PROCEDURE [dbo].[usp_KeHoachSH_CSDT_Update]
    @MaKHSH VarChar(19),
    @MaCSDT VarChar(6),
    @MaKhoaHoc VarChar(13),
    @MaHangBang VarChar(3),
    @SoLuongThiSinh Int
AS
BEGIN
    SET NOCOUNT ON;
    UPDATE [dbo].[KeHoachSH_CSDT]
    SET [MaHangBang] = ISNULL(@MaHangBang, [MaHangBang]),
        [SoLuongThiSinh] = ISNULL(@SoLuongThiSinh, [SoLuongThiSinh])
    WHERE [MaKHSH] = @MaKHSH AND [MaCSDT] = @MaCSDT AND [MaKhoaHoc] = @MaKhoaHoc;
END
GO

-- Deletes a row of KeHoachSH_CSDT (a plan's schools' courses).
CREATE PROCEDURE [dbo].[usp_KeHoachSH_CSDT_Delete]
    @MaKHSH VarChar(19),
    @MaCSDT VarChar(6),
    @MaKhoaHoc VarChar(13)
AS
BEGIN
    SET NOCOUNT ON;
    DELETE FROM [dbo].[KeHoachSH_CSDT] WHERE [MaKHSH] = @MaKHSH AND [MaCSDT] = @MaCSDT AND [MaKhoaHoc] = @MaKhoaHoc;
END
GO

-- One row of KeHoachSH_CSDT (a plan's schools' courses).
CREATE PROCEDURE [dbo].[usp_KeHoachSH_CSDT_Select]
    @MaKHSH VarChar(19),
    @MaCSDT VarChar(6),
    @MaKhoaHoc VarChar(13)
AS
BEGIN
    SET NOCOUNT ON;
    SELECT t.[MaKHSH], t.[MaCSDT], t.[MaKhoaHoc], t.[MaHangBang], t.[SoLuongThiSinh]
    FROM [dbo].[KeHoachSH_CSDT] t
    WHERE t.[MaKHSH] = @MaKHSH AND t.[MaCSDT] = @MaCSDT AND t.[MaKhoaHoc] = @MaKhoaHoc;
END
GO

-- Every row of KeHoachSH_CSDT (a plan's schools' courses).
CREATE PROCEDURE [dbo].[usp_KeHoachSH_CSDT_SelectAll]
AS
BEGIN
    SET NOCOUNT ON;
    SELECT t.[MaKHSH], t.[MaCSDT], t.[MaKhoaHoc], t.[MaHangBang], t.[SoLuongThiSinh]
    FROM [dbo].[KeHoachSH_CSDT] t
    ORDER BY t.[MaKHSH], t.[MaCSDT], t.[MaKhoaHoc];
END
GO

-- The courses of one school in a session plan.
CREATE PROCEDURE [dbo].[usp_KeHoachSH_CSDT_SelectKhoaHoc]
    @MaKHSH VarChar(19),
    @MaCSDT VarChar(6)
AS
BEGIN
    SET NOCOUNT ON;
    SELECT t.[MaKHSH], t.[MaCSDT], t.[MaKhoaHoc], t.[MaHangBang]
    FROM [dbo].[KeHoachSH_CSDT] t
    WHERE t.[MaKHSH] = @MaKHSH AND (ISNULL(@MaCSDT, '') = '' OR t.[MaCSDT] = @MaCSDT)
    ORDER BY t.[MaCSDT], t.[MaKhoaHoc];
END
GO

-- A new row of KeHoachSH_SHV (a plan's examiners).
CREATE PROCEDURE [dbo].[usp_KeHoachSH_SHV_Insert]
    @MaKHSH VarChar(19),
    @MaSHV VarChar(5),
    @MaChucVuSHV Int,
    @NhiemVuSHV NVarChar(50)
AS
BEGIN
    SET NOCOUNT ON;
    INSERT INTO [dbo].[KeHoachSH_SHV] ([MaKHSH], [MaSHV], [MaChucVuSHV], [NhiemVuSHV])
    VALUES (@MaKHSH, @MaSHV, @MaChucVuSHV, @NhiemVuSHV);
END
GO

-- Changes a row of KeHoachSH_SHV (a plan's examiners) (by its key).
CREATE PROCEDURE [dbo].[usp_KeHoachSH_SHV_Update]
    @MaKHSH VarChar(19),
    @MaSHV VarChar(5),
    @MaChucVuSHV Int,
    @NhiemVuSHV NVarChar(50)
AS
BEGIN
    SET NOCOUNT ON;
    UPDATE [dbo].[KeHoachSH_SHV]
    SET [MaChucVuSHV] = @MaChucVuSHV,
        [NhiemVuSHV] = @NhiemVuSHV
    WHERE [MaKHSH] = @MaKHSH AND [MaSHV] = @MaSHV;
END
GO

-- Deletes a row of KeHoachSH_SHV (a plan's examiners).
CREATE PROCEDURE [dbo].[usp_KeHoachSH_SHV_Delete]
    @MaKHSH VarChar(19),
    @MaSHV VarChar(5)
AS
BEGIN
    SET NOCOUNT ON;
    DELETE FROM [dbo].[KeHoachSH_SHV] WHERE [MaKHSH] = @MaKHSH AND [MaSHV] = @MaSHV;
END
GO

-- One row of KeHoachSH_SHV (a plan's examiners).
CREATE PROCEDURE [dbo].[usp_KeHoachSH_SHV_Select]
    @MaKHSH VarChar(19),
    @MaSHV VarChar(5)
AS
BEGIN
    SET NOCOUNT ON;
    SELECT t.[MaKHSH], t.[MaSHV], t.[MaChucVuSHV], t.[NhiemVuSHV]
    FROM [dbo].[KeHoachSH_SHV] t
    WHERE t.[MaKHSH] = @MaKHSH AND t.[MaSHV] = @MaSHV;
END
GO

-- Every row of KeHoachSH_SHV (a plan's examiners).
CREATE PROCEDURE [dbo].[usp_KeHoachSH_SHV_SelectAll]
AS
BEGIN
    SET NOCOUNT ON;
    SELECT t.[MaKHSH], t.[MaSHV], t.[MaChucVuSHV], t.[NhiemVuSHV]
    FROM [dbo].[KeHoachSH_SHV] t
    ORDER BY t.[MaKHSH], t.[MaSHV];
END
GO

-- Takes every examiner off a session plan (the planning screen's "Ghi lại" then puts the list back).
CREATE PROCEDURE [dbo].[usp_KeHoachSH_SHV_ClearSHV]
    @MaKHSH VarChar(19)
AS
BEGIN
    SET NOCOUNT ON;
    DELETE FROM [dbo].[KeHoachSH_SHV] WHERE [MaKHSH] = @MaKHSH;
END
GO

-- Puts an examiner on a session plan, or changes the role and duty of one already on it.
CREATE PROCEDURE [dbo].[usp_KeHoachSH_SHV_Insert2]
    @MaKHSH VarChar(19),
    @MaSHV VarChar(5),
    @MaChucVuSHV Int,
    @NhiemVuSHV NVarChar(50)
AS
BEGIN
    SET NOCOUNT ON;
    IF EXISTS (SELECT 1 FROM [dbo].[KeHoachSH_SHV] WHERE [MaKHSH] = @MaKHSH AND [MaSHV] = @MaSHV)
        UPDATE [dbo].[KeHoachSH_SHV] SET [MaChucVuSHV] = @MaChucVuSHV, [NhiemVuSHV] = @NhiemVuSHV
        WHERE [MaKHSH] = @MaKHSH AND [MaSHV] = @MaSHV;
    ELSE
        INSERT INTO [dbo].[KeHoachSH_SHV] ([MaKHSH], [MaSHV], [MaChucVuSHV], [NhiemVuSHV])
        VALUES (@MaKHSH, @MaSHV, @MaChucVuSHV, @NhiemVuSHV);
END
GO

-- A session plan's examiners with their names and role names.
CREATE PROCEDURE [dbo].[usp_KeHoachSH_SHV_SelectByMaKH]
    @MaKHSH VarChar(19)
AS
BEGIN
    SET NOCOUNT ON;
    SELECT t.[MaKHSH], t.[MaSHV], t.[MaChucVuSHV], s.[HoTen] AS [TenSatHachVien],
        cv.[TenChucVu] AS [ChucVuSatHachVien], t.[NhiemVuSHV]
    FROM [dbo].[KeHoachSH_SHV] t
    LEFT JOIN [dbo].[SatHachVien] s ON s.[MaSHV] = t.[MaSHV]
    LEFT JOIN [dbo].[DM_ChucVuSHV] cv ON cv.[MaChucVu] = t.[MaChucVuSHV]
    WHERE t.[MaKHSH] = @MaKHSH
    ORDER BY t.[MaChucVuSHV], t.[MaSHV];
END
GO

-- A session plan's examiners with their names (the planning screen's examiner grid).
CREATE PROCEDURE [dbo].[usp_KeHoachSH_SHV_SelectSHV]
    @MaKHSH VarChar(19)
AS
BEGIN
    SET NOCOUNT ON;
    SELECT t.[MaKHSH], t.[MaSHV], t.[MaChucVuSHV], t.[NhiemVuSHV], s.[HoTen] AS [HoTenSHV]
    FROM [dbo].[KeHoachSH_SHV] t
    LEFT JOIN [dbo].[SatHachVien] s ON s.[MaSHV] = t.[MaSHV]
    WHERE t.[MaKHSH] = @MaKHSH
    ORDER BY t.[MaChucVuSHV], t.[MaSHV];
END
GO

-- A new row of KySH_BBTH (session reports per class and exam part).
CREATE PROCEDURE [dbo].[usp_KySH_BBTH_Insert]
    @MaKySH VarChar(10),
    @HangGPLX VarChar(3),
    @NoiDungSH Int,
    @TongSoDK Int,
    @TongSoDuSH Int,
    @TongSoVang Int,
    @SHLT_TongSo Int,
    @SHLT_Dat Int,
    @SHLT_Rot Int,
    @SHH_TongSo Int,
    @SHH_Dat Int,
    @SHH_Rot Int,
    @SHH_ChuaSH Int,
    @SHD_TongSo Int,
    @SHD_Dat Int,
    @SHD_Rot Int,
    @SHD_ChuaSH Int,
    @TongSoDat Int,
    @GhiChu NVarChar(255),
    @NguoiTao NVarChar(30),
    @NguoiSua NVarChar(30),
    @NgayTao DateTime,
    @NgaySua DateTime
AS
BEGIN
    SET NOCOUNT ON;
    INSERT INTO [dbo].[KySH_BBTH] ([MaKySH], [HangGPLX], [NoiDungSH], [TongSoDK], [TongSoDuSH], [TongSoVang], [SHLT_TongSo], [SHLT_Dat],
        [SHLT_Rot], [SHH_TongSo], [SHH_Dat], [SHH_Rot], [SHH_ChuaSH], [SHD_TongSo], [SHD_Dat], [SHD_Rot],
        [SHD_ChuaSH], [TongSoDat], [GhiChu], [NguoiTao], [NguoiSua], [NgayTao], [NgaySua])
    VALUES (@MaKySH, @HangGPLX, @NoiDungSH, @TongSoDK, @TongSoDuSH, @TongSoVang, @SHLT_TongSo, @SHLT_Dat,
        @SHLT_Rot, @SHH_TongSo, @SHH_Dat, @SHH_Rot, @SHH_ChuaSH, @SHD_TongSo, @SHD_Dat, @SHD_Rot,
        @SHD_ChuaSH, @TongSoDat, @GhiChu, @NguoiTao, @NguoiSua, ISNULL(@NgayTao, GETDATE()),
        ISNULL(@NgaySua, GETDATE()));
END
GO

-- Changes a row of KySH_BBTH (session reports per class and exam part) (by its key).
CREATE PROCEDURE [dbo].[usp_KySH_BBTH_Update]
    @MaKySH VarChar(10),
    @HangGPLX VarChar(3),
    @NoiDungSH Int,
    @TongSoDK Int,
    @TongSoDuSH Int,
    @TongSoVang Int,
    @SHLT_TongSo Int,
    @SHLT_Dat Int,
    @SHLT_Rot Int,
    @SHH_TongSo Int,
    @SHH_Dat Int,
    @SHH_Rot Int,
    @SHH_ChuaSH Int,
    @SHD_TongSo Int,
    @SHD_Dat Int,
    @SHD_Rot Int,
    @SHD_ChuaSH Int,
    @TongSoDat Int,
    @GhiChu NVarChar(255),
    @NguoiTao NVarChar(30),
    @NguoiSua NVarChar(30),
    @NgayTao DateTime,
    @NgaySua DateTime
AS
BEGIN
    SET NOCOUNT ON;
    UPDATE [dbo].[KySH_BBTH]
    SET [TongSoDK] = ISNULL(@TongSoDK, [TongSoDK]),
        [TongSoDuSH] = @TongSoDuSH,
        [TongSoVang] = @TongSoVang,
        [SHLT_TongSo] = @SHLT_TongSo,
        [SHLT_Dat] = @SHLT_Dat,
        [SHLT_Rot] = @SHLT_Rot,
        [SHH_TongSo] = @SHH_TongSo,
        [SHH_Dat] = @SHH_Dat,
        [SHH_Rot] = @SHH_Rot,
        [SHH_ChuaSH] = @SHH_ChuaSH,
        [SHD_TongSo] = @SHD_TongSo,
        [SHD_Dat] = @SHD_Dat,
        [SHD_Rot] = @SHD_Rot,
        [SHD_ChuaSH] = @SHD_ChuaSH,
        [TongSoDat] = @TongSoDat,
        [GhiChu] = @GhiChu,
        [NguoiTao] = ISNULL(@NguoiTao, [NguoiTao]),
        [NguoiSua] = @NguoiSua,
        [NgayTao] = ISNULL(@NgayTao, [NgayTao]),
        [NgaySua] = ISNULL(@NgaySua, GETDATE())
    WHERE [MaKySH] = @MaKySH AND [HangGPLX] = @HangGPLX AND [NoiDungSH] = @NoiDungSH;
END
GO

-- Deletes a row of KySH_BBTH (session reports per class and exam part).
CREATE PROCEDURE [dbo].[usp_KySH_BBTH_Delete]
    @MaKySH VarChar(10),
    @HangGPLX VarChar(3),
    @NoiDungSH Int
AS
BEGIN
    SET NOCOUNT ON;
    DELETE FROM [dbo].[KySH_BBTH] WHERE [MaKySH] = @MaKySH AND [HangGPLX] = @HangGPLX AND [NoiDungSH] = @NoiDungSH;
END
GO

-- One row of KySH_BBTH (session reports per class and exam part).
CREATE PROCEDURE [dbo].[usp_KySH_BBTH_Select]
    @MaKySH VarChar(10),
    @HangGPLX VarChar(3),
    @NoiDungSH Int
AS
BEGIN
    SET NOCOUNT ON;
    SELECT t.[MaKySH], t.[HangGPLX], t.[NoiDungSH], t.[TongSoDK], t.[TongSoDuSH], t.[TongSoVang], t.[SHLT_TongSo],
        t.[SHLT_Dat], t.[SHLT_Rot], t.[SHH_TongSo], t.[SHH_Dat], t.[SHH_Rot], t.[SHH_ChuaSH], t.[SHD_TongSo],
        t.[SHD_Dat], t.[SHD_Rot], t.[SHD_ChuaSH], t.[TongSoDat], t.[GhiChu], t.[NguoiTao], t.[NguoiSua],
        t.[NgayTao], t.[NgaySua]
    FROM [dbo].[KySH_BBTH] t
    WHERE t.[MaKySH] = @MaKySH AND t.[HangGPLX] = @HangGPLX AND t.[NoiDungSH] = @NoiDungSH;
END
GO

-- Every row of KySH_BBTH (session reports per class and exam part).
CREATE PROCEDURE [dbo].[usp_KySH_BBTH_SelectAll]
AS
BEGIN
    SET NOCOUNT ON;
    SELECT t.[MaKySH], t.[HangGPLX], t.[NoiDungSH], t.[TongSoDK], t.[TongSoDuSH], t.[TongSoVang], t.[SHLT_TongSo],
        t.[SHLT_Dat], t.[SHLT_Rot], t.[SHH_TongSo], t.[SHH_Dat], t.[SHH_Rot], t.[SHH_ChuaSH], t.[SHD_TongSo],
        t.[SHD_Dat], t.[SHD_Rot], t.[SHD_ChuaSH], t.[TongSoDat], t.[GhiChu], t.[NguoiTao], t.[NguoiSua],
        t.[NgayTao], t.[NgaySua]
    FROM [dbo].[KySH_BBTH] t
    ORDER BY t.[MaKySH], t.[HangGPLX], t.[NoiDungSH];
END
GO

-- The session report of a class and exam part from the exam centre's results: the row is written, or
-- replaced when the session already has one.
CREATE PROCEDURE [dbo].[usp_KySH_BBTH_CapNhatKQSH]
    @MaKySH VarChar(10),
    @HangGPLX VarChar(3),
    @NoiDungSH Int,
    @TongSoDK Int,
    @TongSoDuSH Int,
    @TongSoVang Int,
    @SHLT_TongSo Int,
    @SHLT_Dat Int,
    @SHLT_ROT Int,
    @SHH_TongSo Int,
    @SHH_Dat Int,
    @SHH_ROT Int,
    @SHH_ChuaSH Int,
    @SHD_TongSo Int,
    @SHD_Dat Int,
    @SHD_ROT Int,
    @SHD_ChuaSH Int,
    @TongSoDat Int,
    @GhiChu NVarChar(255)
AS
BEGIN
    SET NOCOUNT ON;
    IF EXISTS (SELECT 1 FROM [dbo].[KySH_BBTH] WHERE [MaKySH] = @MaKySH AND [HangGPLX] = @HangGPLX AND [NoiDungSH] = @NoiDungSH)
        UPDATE [dbo].[KySH_BBTH]
        SET [TongSoDK] = @TongSoDK, [TongSoDuSH] = @TongSoDuSH, [TongSoVang] = @TongSoVang, [SHLT_TongSo] = @SHLT_TongSo,
            [SHLT_Dat] = @SHLT_Dat, [SHLT_Rot] = @SHLT_ROT, [SHH_TongSo] = @SHH_TongSo, [SHH_Dat] = @SHH_Dat, [SHH_Rot] = @SHH_ROT,
            [SHH_ChuaSH] = @SHH_ChuaSH, [SHD_TongSo] = @SHD_TongSo, [SHD_Dat] = @SHD_Dat, [SHD_Rot] = @SHD_ROT,
            [SHD_ChuaSH] = @SHD_ChuaSH, [TongSoDat] = @TongSoDat, [GhiChu] = @GhiChu, [NgaySua] = GETDATE()
        WHERE [MaKySH] = @MaKySH AND [HangGPLX] = @HangGPLX AND [NoiDungSH] = @NoiDungSH;
    ELSE
        INSERT INTO [dbo].[KySH_BBTH] ([MaKySH], [HangGPLX], [NoiDungSH], [TongSoDK], [TongSoDuSH], [TongSoVang], [SHLT_TongSo],
            [SHLT_Dat], [SHLT_Rot], [SHH_TongSo], [SHH_Dat], [SHH_Rot], [SHH_ChuaSH], [SHD_TongSo], [SHD_Dat], [SHD_Rot],
            [SHD_ChuaSH], [TongSoDat], [GhiChu], [NgayTao], [NgaySua])
        VALUES (@MaKySH, @HangGPLX, @NoiDungSH, @TongSoDK, @TongSoDuSH, @TongSoVang, @SHLT_TongSo, @SHLT_Dat, @SHLT_ROT, @SHH_TongSo,
            @SHH_Dat, @SHH_ROT, @SHH_ChuaSH, @SHD_TongSo, @SHD_Dat, @SHD_ROT, @SHD_ChuaSH, @TongSoDat, @GhiChu, GETDATE(), GETDATE());
END
GO

-- A new exam session.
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
    @NgaySua DateTime,
    @SoQDTT NVarChar(50),
    @NgayQDTT DateTime
AS
BEGIN
    SET NOCOUNT ON;
    INSERT INTO [dbo].[KySH] ([MaKySH], [MaTTSH], [NgaySH], [GioSH], [SoQD], [NgayQD], [NguoiQD], [ChuTich_HDSH],
        [PhoChuTich_HDSH], [UV_GD_TTSH], [UV_ToTruong], [UV_ThuKy], [TongSoDK], [SoDuSH], [SoDat],
        [SoKhongDat], [SoVang], [SoVangThiHinh], [SoVangThiDuong], [SoDuSHLanDau], [SoDatSHLanDau],
        [TyLeDat], [SoViPham], [SHHaiLan], [NX_ThucHien_QuyChe], [NX_TrinhDo_CBSH], [NX_CoSo_VCKT],
        [NX_DamBao_AnToan], [NX_VanDe_Khac], [NhanXet], [LePhi_LyThuyet], [LePhi_ThiHinh], [LePhi_ThiDuong],
        [LePhi_CapGPLX], [GhiChu], [TrangThai], [NguoiTao], [NguoiSua], [NgayTao], [NgaySua], [SoQDTT],
        [NgayQDTT])
    VALUES (@MaKySH, @MaTTSH, @NgaySH, @GioSH, @SoQD, @NgayQD, @NguoiQD, @ChuTich_HDSH, @PhoChuTich_HDSH,
        @UV_GD_TTSH, @UV_ToTruong, @UV_ThuKy, @TongSoDK, @SoDuSH, @SoDat, @SoKhongDat, @SoVang,
        @SoVangThiHinh, @SoVangThiDuong, @SoDuSHLanDau, @SoDatSHLanDau, @TyLeDat, @SoViPham, @SHHaiLan,
        @NX_ThucHien_QuyChe, @NX_TrinhDo_CBSH, @NX_CoSo_VCKT, @NX_DamBao_AnToan, @NX_VanDe_Khac, @NhanXet,
        @LePhi_LyThuyet, @LePhi_ThiHinh, @LePhi_ThiDuong, @LePhi_CapGPLX, @GhiChu, @TrangThai, @NguoiTao,
        @NguoiSua, ISNULL(@NgayTao, GETDATE()), ISNULL(@NgaySua, GETDATE()), @SoQDTT, @NgayQDTT);
END
GO

-- Deletes an exam session.
CREATE PROCEDURE [dbo].[usp_KySH_Delete]
    @MaKySH VarChar(10)
AS
BEGIN
    SET NOCOUNT ON;
    DELETE FROM [dbo].[KySH] WHERE [MaKySH] = @MaKySH;
END
GO

-- Exam sessions whose code holds the text (every session when it is empty), with the centre's name.
CREATE PROCEDURE [dbo].[usp_KySH_SearchDanhSachKySH]
    @MaKySH VarChar(10)
AS
BEGIN
    SET NOCOUNT ON;
    SELECT k.[MaKySH], k.[MaTTSH], k.[NgaySH], k.[GioSH], k.[SoQD], k.[NgayQD], k.[NguoiQD], k.[ChuTich_HDSH],
        k.[PhoChuTich_HDSH], k.[UV_GD_TTSH], k.[UV_ToTruong], k.[UV_ThuKy], k.[TongSoDK], k.[SoDuSH], k.[SoDat],
        k.[SoKhongDat], k.[SoVang], k.[SoVangThiHinh], k.[SoVangThiDuong], k.[SoDuSHLanDau], k.[SoDatSHLanDau],
        k.[TyLeDat], k.[SoViPham], k.[SHHaiLan], k.[NX_ThucHien_QuyChe], k.[NX_TrinhDo_CBSH], k.[NX_CoSo_VCKT],
        k.[NX_DamBao_AnToan], k.[NX_VanDe_Khac], k.[NhanXet], k.[LePhi_LyThuyet], k.[LePhi_ThiHinh],
        k.[LePhi_ThiDuong], k.[LePhi_CapGPLX], k.[GhiChu], k.[TrangThai], k.[NguoiTao], k.[NguoiSua], k.[NgayTao],
        k.[NgaySua], tt.[TenDV] AS [TenTTSH]
    FROM [dbo].[KySH] k
    LEFT JOIN [dbo].[DM_DonViGTVT] tt ON tt.[MaDV] = k.[MaTTSH]
    WHERE ISNULL(@MaKySH, '') = '' OR k.[MaKySH] LIKE '%' + @MaKySH + '%'
    ORDER BY k.[NgaySH] DESC, k.[MaKySH];
END
GO

-- Exam sessions by centre, code, exam days (from, to) and hour; empty filters are not applied.
CREATE PROCEDURE [dbo].[usp_KySH_SelectDanhSachKySH]
    @MaTTSH VarChar(6),
    @MaKySH VarChar(10),
    @NgaySHTu DateTime,
    @NgaySHDen DateTime,
    @GioSH Int
AS
BEGIN
    SET NOCOUNT ON;
    SELECT ROW_NUMBER() OVER (ORDER BY k.[NgaySH], k.[GioSH], k.[MaKySH]) AS [PageNumber], k.[MaKySH], k.[MaTTSH],
        k.[NgaySH], k.[GioSH], k.[SoQD], k.[NgayQD], k.[NguoiQD], k.[ChuTich_HDSH], k.[PhoChuTich_HDSH],
        k.[UV_GD_TTSH], k.[UV_ToTruong], k.[UV_ThuKy], k.[TongSoDK], k.[SoDuSH], k.[SoDat], k.[SoKhongDat],
        k.[SoVang], k.[SoVangThiHinh], k.[SoVangThiDuong], k.[SoDuSHLanDau], k.[SoDatSHLanDau], k.[TyLeDat],
        k.[SoViPham], k.[SHHaiLan], k.[NX_ThucHien_QuyChe], k.[NX_TrinhDo_CBSH], k.[NX_CoSo_VCKT],
        k.[NX_DamBao_AnToan], k.[NX_VanDe_Khac], k.[NhanXet], k.[LePhi_LyThuyet], k.[LePhi_ThiHinh],
        k.[LePhi_ThiDuong], k.[LePhi_CapGPLX], k.[GhiChu], k.[TrangThai], k.[NguoiTao], k.[NguoiSua], k.[NgayTao],
        k.[NgaySua], tt.[TenDV] AS [TenTTSH]
    FROM [dbo].[KySH] k
    LEFT JOIN [dbo].[DM_DonViGTVT] tt ON tt.[MaDV] = k.[MaTTSH]
    WHERE (ISNULL(@MaTTSH, '') = '' OR k.[MaTTSH] = @MaTTSH)
      AND (ISNULL(@MaKySH, '') = '' OR k.[MaKySH] LIKE '%' + @MaKySH + '%')
      AND (@NgaySHTu IS NULL OR DATEDIFF(day, @NgaySHTu, k.[NgaySH]) >= 0)
      AND (@NgaySHDen IS NULL OR DATEDIFF(day, k.[NgaySH], @NgaySHDen) >= 0)
      AND (@GioSH IS NULL OR @GioSH = 0 OR k.[GioSH] = @GioSH)
    ORDER BY k.[NgaySH], k.[GioSH], k.[MaKySH];
END
GO

-- Whether a candidate number of a session has a score for the exam part. The mapping sends the session
-- code as VarChar(6), so the code is matched on what arrives.
CREATE PROCEDURE [dbo].[usp_NguoiLXHS_KQSH_CheckNguoiLXHS_KQSH]
    @MaKySH VarChar(6),
    @SoBaoDanh VarChar(3),
    @LoaiSH VarChar(1),
    @IsExist Int OUTPUT
AS
BEGIN
    SET NOCOUNT ON;
    SELECT @IsExist = COUNT(*)
    FROM [dbo].[NguoiLXHS_KQSH]
    WHERE [MaKySH] LIKE @MaKySH + '%' AND [SoBaoDanh] = @SoBaoDanh AND [LoaiSH] = @LoaiSH;
END
GO

-- A new row of NguoiLXHS_KQSH (scores per exam part).
CREATE PROCEDURE [dbo].[usp_NguoiLXHS_KQSH_Insert]
    @MaKySH VarChar(10),
    @SoBaoDanh VarChar(3),
    @LoaiSH VarChar(1),
    @NgaySH DateTime,
    @DiemSH Int,
    @DiemToiDa Int,
    @SatHachVien NVarChar(50),
    @NhanXetSHV NVarChar(255),
    @GhiChu NVarChar(255),
    @NguoiTao NVarChar(30),
    @NguoiSua NVarChar(30),
    @NgayTao DateTime,
    @NgaySua DateTime
AS
BEGIN
    SET NOCOUNT ON;
    INSERT INTO [dbo].[NguoiLXHS_KQSH] ([MaKySH], [SoBaoDanh], [LoaiSH], [NgaySH], [DiemSH], [DiemToiDa], [SatHachVien], [NhanXetSHV],
        [GhiChu], [NguoiTao], [NguoiSua], [NgayTao], [NgaySua])
    VALUES (@MaKySH, @SoBaoDanh, @LoaiSH, @NgaySH, @DiemSH, @DiemToiDa, @SatHachVien, @NhanXetSHV, @GhiChu,
        @NguoiTao, @NguoiSua, ISNULL(@NgayTao, GETDATE()), ISNULL(@NgaySua, GETDATE()));
END
GO

-- Changes a row of NguoiLXHS_KQSH (scores per exam part) (by its key).
CREATE PROCEDURE [dbo].[usp_NguoiLXHS_KQSH_Update]
    @MaKySH VarChar(10),
    @SoBaoDanh VarChar(3),
    @LoaiSH VarChar(1),
    @NgaySH DateTime,
    @DiemSH Int,
    @DiemToiDa Int,
    @SatHachVien NVarChar(50),
    @NhanXetSHV NVarChar(255),
    @GhiChu NVarChar(255),
    @NguoiTao NVarChar(30),
    @NguoiSua NVarChar(30),
    @NgayTao DateTime,
    @NgaySua DateTime
AS
BEGIN
    SET NOCOUNT ON;
    UPDATE [dbo].[NguoiLXHS_KQSH]
    SET [NgaySH] = ISNULL(@NgaySH, [NgaySH]),
        [DiemSH] = ISNULL(@DiemSH, [DiemSH]),
        [DiemToiDa] = ISNULL(@DiemToiDa, [DiemToiDa]),
        [SatHachVien] = ISNULL(@SatHachVien, [SatHachVien]),
        [NhanXetSHV] = @NhanXetSHV,
        [GhiChu] = @GhiChu,
        [NguoiTao] = ISNULL(@NguoiTao, [NguoiTao]),
        [NguoiSua] = @NguoiSua,
        [NgayTao] = ISNULL(@NgayTao, [NgayTao]),
        [NgaySua] = ISNULL(@NgaySua, GETDATE())
    WHERE [MaKySH] = @MaKySH AND [SoBaoDanh] = @SoBaoDanh AND [LoaiSH] = @LoaiSH;
END
GO

-- Deletes a row of NguoiLXHS_KQSH (scores per exam part).
CREATE PROCEDURE [dbo].[usp_NguoiLXHS_KQSH_Delete]
    @MaKySH VarChar(10),
    @SoBaoDanh VarChar(3),
    @LoaiSH VarChar(1)
AS
BEGIN
    SET NOCOUNT ON;
    DELETE FROM [dbo].[NguoiLXHS_KQSH] WHERE [MaKySH] = @MaKySH AND [SoBaoDanh] = @SoBaoDanh AND [LoaiSH] = @LoaiSH;
END
GO

-- One row of NguoiLXHS_KQSH (scores per exam part).
CREATE PROCEDURE [dbo].[usp_NguoiLXHS_KQSH_Select]
    @MaKySH VarChar(10),
    @SoBaoDanh VarChar(3),
    @LoaiSH VarChar(1)
AS
BEGIN
    SET NOCOUNT ON;
    SELECT t.[MaKySH], t.[SoBaoDanh], t.[LoaiSH], t.[NgaySH], t.[DiemSH], t.[DiemToiDa], t.[SatHachVien],
        t.[NhanXetSHV], t.[GhiChu], t.[NguoiTao], t.[NguoiSua], t.[NgayTao], t.[NgaySua]
    FROM [dbo].[NguoiLXHS_KQSH] t
    WHERE t.[MaKySH] = @MaKySH AND t.[SoBaoDanh] = @SoBaoDanh AND t.[LoaiSH] = @LoaiSH;
END
GO

-- Every row of NguoiLXHS_KQSH (scores per exam part).
CREATE PROCEDURE [dbo].[usp_NguoiLXHS_KQSH_SelectAll]
AS
BEGIN
    SET NOCOUNT ON;
    SELECT t.[MaKySH], t.[SoBaoDanh], t.[LoaiSH], t.[NgaySH], t.[DiemSH], t.[DiemToiDa], t.[SatHachVien],
        t.[NhanXetSHV], t.[GhiChu], t.[NguoiTao], t.[NguoiSua], t.[NgayTao], t.[NgaySua]
    FROM [dbo].[NguoiLXHS_KQSH] t
    ORDER BY t.[MaKySH], t.[SoBaoDanh], t.[LoaiSH];
END
GO

-- A candidate's score of an exam part from the exam centre's results file (the results screen's
-- "Cập nhật dữ liệu"): written, or replaced when the session's candidate number already has it.
CREATE PROCEDURE [dbo].[usp_NguoiLX_KQSH_CapNhatKQSH]
    @MaDK VarChar(25),
    @SoHoSo VarChar(18),
    @MaKySH VarChar(10),
    @SoBaoDanh VarChar(3),
    @LoaiSH VarChar(1),
    @NgaySH DateTime,
    @DiemSH Int,
    @DiemToiDa Int,
    @SatHachVien NVarChar(50),
    @NhanXetSHV NVarChar(255),
    @GhiChu NVarChar(255)
AS
BEGIN
    SET NOCOUNT ON;
    IF EXISTS (SELECT 1 FROM [dbo].[NguoiLXHS_KQSH] WHERE [MaKySH] = @MaKySH AND [SoBaoDanh] = @SoBaoDanh AND [LoaiSH] = @LoaiSH)
        UPDATE [dbo].[NguoiLXHS_KQSH]
        SET [NgaySH] = @NgaySH, [DiemSH] = @DiemSH, [DiemToiDa] = @DiemToiDa, [SatHachVien] = ISNULL(@SatHachVien, N''),
            [NhanXetSHV] = @NhanXetSHV, [GhiChu] = @GhiChu, [NgaySua] = GETDATE()
        WHERE [MaKySH] = @MaKySH AND [SoBaoDanh] = @SoBaoDanh AND [LoaiSH] = @LoaiSH;
    ELSE
        INSERT INTO [dbo].[NguoiLXHS_KQSH] ([MaKySH], [SoBaoDanh], [LoaiSH], [NgaySH], [DiemSH], [DiemToiDa], [SatHachVien], [NhanXetSHV], [GhiChu], [NgayTao], [NgaySua])
        VALUES (@MaKySH, @SoBaoDanh, @LoaiSH, @NgaySH, @DiemSH, @DiemToiDa, ISNULL(@SatHachVien, N''), @NhanXetSHV, @GhiChu, GETDATE(), GETDATE());
END
GO

-- A new examiner; the code is the unit's code followed by the next free number (five characters).
CREATE PROCEDURE [dbo].[usp_SatHachVien_Insert]
    @MaSatHachVien VarChar(5) OUTPUT,
    @MaDonVi VarChar(5),
    @HoTen NVarChar(50),
    @NgaySinh DateTime,
    @SoCMT VarChar(20),
    @GhiChu NVarChar(255),
    @TrangThai Bit,
    @NguoiTao NVarChar(30),
    @NguoiSua NVarChar(30),
    @NgayTao DateTime,
    @NgaySua DateTime,
    @ChucVu NVarChar(50)
AS
BEGIN
    SET NOCOUNT ON;
    DECLARE @Tien VarChar(5);
    DECLARE @Do Int;
    DECLARE @So Int;
    SET @Tien = LEFT(ISNULL(@MaDonVi, ''), 4);
    SET @Do = 5 - LEN(@Tien);
    SELECT @So = COUNT(*) + 1 FROM [dbo].[SatHachVien] WHERE [MaSHV] LIKE @Tien + '%';
    WHILE EXISTS (SELECT 1 FROM [dbo].[SatHachVien] WHERE [MaSHV] = @Tien + RIGHT(REPLICATE('0', @Do) + CAST(@So AS VarChar(5)), @Do))
        SET @So = @So + 1;
    SET @MaSatHachVien = @Tien + RIGHT(REPLICATE('0', @Do) + CAST(@So AS VarChar(5)), @Do);
    INSERT INTO [dbo].[SatHachVien] ([MaSHV], [HoTen], [NgaySinh], [SoCMT], [GhiChu], [TrangThai], [NguoiTao], [NguoiSua], [NgayTao], [NgaySua], [ChucVu])
    VALUES (@MaSatHachVien, @HoTen, @NgaySinh, @SoCMT, @GhiChu, ISNULL(@TrangThai, 1), @NguoiTao, @NguoiSua, ISNULL(@NgayTao, GETDATE()), ISNULL(@NgaySua, GETDATE()), @ChucVu);
END
GO

-- Changes a row of SatHachVien (examiners) (by its key).
CREATE PROCEDURE [dbo].[usp_SatHachVien_Update]
    @MaSHV VarChar(5),
    @HoTen NVarChar(50),
    @NgaySinh DateTime,
    @SoCMT VarChar(20),
    @GhiChu NVarChar(255),
    @TrangThai Bit,
    @NguoiTao NVarChar(30),
    @NguoiSua NVarChar(30),
    @NgayTao DateTime,
    @NgaySua DateTime,
    @ChucVu NVarChar(50)
AS
BEGIN
    SET NOCOUNT ON;
    UPDATE [dbo].[SatHachVien]
    SET [HoTen] = ISNULL(@HoTen, [HoTen]),
        [NgaySinh] = @NgaySinh,
        [SoCMT] = @SoCMT,
        [GhiChu] = @GhiChu,
        [TrangThai] = ISNULL(@TrangThai, [TrangThai]),
        [NguoiTao] = ISNULL(@NguoiTao, [NguoiTao]),
        [NguoiSua] = @NguoiSua,
        [NgayTao] = ISNULL(@NgayTao, [NgayTao]),
        [NgaySua] = ISNULL(@NgaySua, GETDATE()),
        [ChucVu] = @ChucVu
    WHERE [MaSHV] = @MaSHV;
END
GO

-- Deletes a row of SatHachVien (examiners).
CREATE PROCEDURE [dbo].[usp_SatHachVien_Delete]
    @MaSHV VarChar(5)
AS
BEGIN
    SET NOCOUNT ON;
    DELETE FROM [dbo].[SatHachVien] WHERE [MaSHV] = @MaSHV;
END
GO

-- One row of SatHachVien (examiners).
CREATE PROCEDURE [dbo].[usp_SatHachVien_Select]
    @MaSHV VarChar(5)
AS
BEGIN
    SET NOCOUNT ON;
    SELECT t.[ChucVu], t.[GhiChu], t.[HoTen], t.[MaSHV], t.[NgaySinh], t.[NgaySua], t.[NgayTao], t.[NguoiSua],
        t.[NguoiTao], t.[SoCMT], t.[TrangThai]
    FROM [dbo].[SatHachVien] t
    WHERE t.[MaSHV] = @MaSHV;
END
GO

-- Every row of SatHachVien (examiners).
CREATE PROCEDURE [dbo].[usp_SatHachVien_SelectAll]
AS
BEGIN
    SET NOCOUNT ON;
    SELECT t.[ChucVu], t.[GhiChu], t.[HoTen], t.[MaSHV], t.[NgaySinh], t.[NgaySua], t.[NgayTao], t.[NguoiSua],
        t.[NguoiTao], t.[SoCMT], t.[TrangThai]
    FROM [dbo].[SatHachVien] t
    ORDER BY t.[HoTen], t.[MaSHV];
END
GO

-- One page of the examiners by code, name (parts of them) and state, with the total count.
CREATE PROCEDURE [dbo].[usp_SatHachVien_Search]
    @PageSize Int,
    @PageNumber Int,
    @MaSHV NVarChar(5),
    @TenSHV NVarChar(50),
    @TrangThai Bit
AS
BEGIN
    SET NOCOUNT ON;
    SELECT t.[ChucVu], t.[GhiChu], t.[HoTen], t.[MaSHV], t.[NgaySinh], t.[NgaySua], t.[NgayTao], t.[NguoiSua],
        t.[NguoiTao], CAST(t.[RN] AS BigInt) AS [RowNumber], ISNULL(t.[SoCMT], '') AS [SoCMT], CAST(t.[Tong] AS BigInt) AS [TotalRows],
        t.[TrangThai]
    FROM (SELECT t.*, ROW_NUMBER() OVER (ORDER BY t.[MaSHV]) AS [RN], COUNT(*) OVER () AS [Tong]
          FROM [dbo].[SatHachVien] t
          WHERE (ISNULL(@MaSHV, '') = '' OR t.[MaSHV] LIKE '%' + @MaSHV + '%')
            AND (ISNULL(@TenSHV, N'') = N'' OR t.[HoTen] LIKE N'%' + @TenSHV + N'%')
            AND (@TrangThai IS NULL OR t.[TrangThai] = @TrangThai)) t
    WHERE t.[RN] > (@PageNumber - 1) * @PageSize AND t.[RN] <= @PageNumber * @PageSize
    ORDER BY t.[RN];
END
GO

-- The session plans of a day, by centre (code or name) and session; with the centre's name and the
-- plan's examiners (their names, in DanhSachKeHoachVien). @NguoiThucHien is the user asking.
CREATE PROCEDURE [dbo].[usp_SelectKeHoachSHByDay]
    @TrungTamSatHach NVarChar(100),
    @KySatHach NVarChar(50),
    @NgayTruyVan DateTime,
    @NguoiThucHien NVarChar(70)
AS
BEGIN
    SET NOCOUNT ON;
    CREATE TABLE #KeHoach ([MaKHSH] VarChar(19), [DanhSach] VarChar(256));
    INSERT INTO #KeHoach ([MaKHSH], [DanhSach])
    SELECT k.[MaKHSH], ''
    FROM [dbo].[KeHoachSH] k
    LEFT JOIN [dbo].[DM_DonViGTVT] tt ON tt.[MaDV] = k.[MaTTSH]
    WHERE (ISNULL(@TrungTamSatHach, N'') = N'' OR k.[MaTTSH] = @TrungTamSatHach OR tt.[TenDV] = @TrungTamSatHach)
      AND (ISNULL(@KySatHach, N'') = N'' OR k.[MaKySH] = @KySatHach)
      AND (@NgayTruyVan IS NULL OR DATEDIFF(day, k.[NgaySH], @NgayTruyVan) = 0);
    DECLARE @MaKHSH VarChar(19);
    DECLARE @MaSHV VarChar(5);
    DECLARE @Ten NVarChar(50);
    SELECT @MaKHSH = MIN([MaKHSH]) FROM #KeHoach;
    WHILE @MaKHSH IS NOT NULL
    BEGIN
        SELECT @MaSHV = MIN([MaSHV]) FROM [dbo].[KeHoachSH_SHV] WHERE [MaKHSH] = @MaKHSH;
        WHILE @MaSHV IS NOT NULL
        BEGIN
            SELECT @Ten = ISNULL([HoTen], @MaSHV) FROM [dbo].[SatHachVien] WHERE [MaSHV] = @MaSHV;
            UPDATE #KeHoach SET [DanhSach] = LEFT([DanhSach] + CASE WHEN [DanhSach] = '' THEN '' ELSE ', ' END + ISNULL(@Ten, @MaSHV), 256)
            WHERE [MaKHSH] = @MaKHSH;
            SET @Ten = NULL;
            SELECT @MaSHV = MIN([MaSHV]) FROM [dbo].[KeHoachSH_SHV] WHERE [MaKHSH] = @MaKHSH AND [MaSHV] > @MaSHV;
        END
        SELECT @MaKHSH = MIN([MaKHSH]) FROM #KeHoach WHERE [MaKHSH] > @MaKHSH;
    END
    SELECT k.[MaKHSH], k.[MaKySH], k.[MaTTSH], k.[ThangNam], k.[NgayLap], k.[NguoiKy], k.[ChucVuNguoiKy],
        k.[NgayTrongThang], k.[ThuTrongTuan], k.[PhuTrachHSoCD] AS [PhuTrachHoSoCapDoi],
        k.[PhuTrachHSoSH] AS [PhuTrachHoSoSatHach], k.[SoLuongThiSinh], tt.[TenDV] AS [TrungTamSatHach],
        k.[ChuTichHDSH] AS [ChuTichHoiDongSatHach], k.[ToTruongToSH] AS [ToTruongToSatHach],
        d.[DanhSach] AS [DanhSachKeHoachVien]
    FROM #KeHoach d
    INNER JOIN [dbo].[KeHoachSH] k ON k.[MaKHSH] = d.[MaKHSH]
    LEFT JOIN [dbo].[DM_DonViGTVT] tt ON tt.[MaDV] = k.[MaTTSH]
    ORDER BY k.[MaKHSH];
    DROP TABLE #KeHoach;
END
GO

-- The schools' courses planned for a day's sessions, by centre (code or name), session and school.
CREATE PROCEDURE [dbo].[usp_SelectKeHoachSHDKByDay]
    @TrungTamSatHach NVarChar(100),
    @KySatHach NVarChar(50),
    @NgayTruyVan DateTime,
    @MaCSDT VarChar(6)
AS
BEGIN
    SET NOCOUNT ON;
    SELECT k.[MaKHSH], k.[MaKySH], k.[MaTTSH], k.[ThangNam], k.[NgayLap], k.[NguoiKy], k.[ChucVuNguoiKy],
        k.[NgayTrongThang], k.[ThuTrongTuan], c.[MaCSDT] AS [MaCSDT], c.[SoLuongThiSinh] AS [SoLuongThiSinh],
        tt.[TenDV] AS [TrungTamSatHach], cs.[TenDV] AS [CoSoDaoTao], c.[MaKhoaHoc] AS [MaKhoaHoc]
    FROM [dbo].[KeHoachSH] k
    INNER JOIN [dbo].[KeHoachSH_CSDT] c ON c.[MaKHSH] = k.[MaKHSH]
    LEFT JOIN [dbo].[DM_DonViGTVT] tt ON tt.[MaDV] = k.[MaTTSH]
    LEFT JOIN [dbo].[DM_DonViGTVT] cs ON cs.[MaDV] = c.[MaCSDT]
    WHERE (ISNULL(@TrungTamSatHach, N'') = N'' OR k.[MaTTSH] = @TrungTamSatHach OR tt.[TenDV] = @TrungTamSatHach)
      AND (ISNULL(@KySatHach, N'') = N'' OR k.[MaKySH] = @KySatHach)
      AND (@NgayTruyVan IS NULL OR DATEDIFF(day, k.[NgaySH], @NgayTruyVan) = 0)
      AND (ISNULL(@MaCSDT, '') = '' OR c.[MaCSDT] = @MaCSDT)
    ORDER BY k.[MaKHSH], c.[MaCSDT], c.[MaKhoaHoc];
END
GO
