-- Procedures of the JALTAVO database that 010's BO.JALTAVO jobs reach through 014's KySHDAL
-- (exam sessions: scheduling and their details).

-- How many sessions a test centre already has on that day (the time of day is not compared).
CREATE PROCEDURE [dbo].[usp_KySH_CheckKySH]
    @MaTTSH VarChar(6),
    @NgaySH DateTime,
    @IsExist Int OUTPUT
AS
BEGIN
    SET NOCOUNT ON;
    SELECT @IsExist = COUNT(*)
    FROM [dbo].[KySH]
    WHERE [MaTTSH] = @MaTTSH AND DATEDIFF(day, [NgaySH], @NgaySH) = 0;
END
GO

-- Changes the schedule of a session: centre, day, time, decision number and name.
CREATE PROCEDURE [dbo].[usp_KySH_CapNhatThongTinKySH]
    @MaKySH VarChar(10),
    @MaTTSH VarChar(6),
    @NgaySH DateTime,
    @GioSH Int,
    @SoQD NVarChar(20),
    @TenKySH NVarChar(50)
AS
BEGIN
    SET NOCOUNT ON;
    UPDATE [dbo].[KySH]
    SET [MaTTSH] = ISNULL(@MaTTSH, [MaTTSH]), [NgaySH] = ISNULL(@NgaySH, [NgaySH]), [GioSH] = @GioSH, [SoQD] = @SoQD, [TenKySH] = @TenKySH,
        [NgaySua] = GETDATE()
    WHERE [MaKySH] = @MaKySH;
END
GO

-- One session with the names of its test centre and of the unit that manages the centre.
CREATE PROCEDURE [dbo].[usp_KySH_SelectChiTietKySH]
    @MaKySH VarChar(10)
AS
BEGIN
    SET NOCOUNT ON;
    SELECT k.[MaKySH], k.[MaTTSH], k.[NgaySH], k.[GioSH], k.[SoQD], k.[NgayQD], k.[NguoiQD], k.[ChuTich_HDSH],
        k.[PhoChuTich_HDSH], k.[UV_GD_TTSH], k.[UV_ToTruong], k.[UV_ThuKy], k.[TongSoDK], k.[SoDuSH], k.[SoDat],
        k.[SoKhongDat], k.[SoVang], k.[SoVangThiHinh], k.[SoVangThiDuong], k.[SoDuSHLanDau], k.[SoDatSHLanDau],
        k.[TyLeDat], k.[SoViPham], k.[SHHaiLan], k.[NX_ThucHien_QuyChe], k.[NX_TrinhDo_CBSH], k.[NX_CoSo_VCKT],
        k.[NX_DamBao_AnToan], k.[NX_VanDe_Khac], k.[NhanXet], k.[LePhi_LyThuyet], k.[LePhi_ThiHinh],
        k.[LePhi_ThiDuong], k.[LePhi_CapGPLX], k.[GhiChu], k.[TrangThai], k.[NguoiTao], k.[NguoiSua],
        k.[NgayTao], k.[NgaySua], k.[TenKySH],
        tt.[TenDV] AS [TenTTSH], tt.[MaDVQL] AS [MaDVQL], ql.[TenDV] AS [TenDVQL]
    FROM [dbo].[KySH] k
    LEFT JOIN [dbo].[DM_DonViGTVT] tt ON tt.[MaDV] = k.[MaTTSH]
    LEFT JOIN [dbo].[DM_DonViGTVT] ql ON ql.[MaDV] = tt.[MaDVQL]
    WHERE k.[MaKySH] = @MaKySH;
END
GO
