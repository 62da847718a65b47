-- Stored procedures of GPLX_JALTAVO (the provincial database) that 014's JALTAVO data layer
-- (NORLELIO.GPLX.DAL.JALTAVO, GPLX_JALTAVODataContext) calls. Parameters as the DataContext's [Function]
-- methods pass them, result columns as its *Result classes read them. The tables are those of
-- tracuu_so.sql (NguoiLX_GPLX) and dm_quoctich.sql (DM_QuocTich).

-- A licence (NguoiLX_GPLXDALBase.InsertRecord).
CREATE PROCEDURE [dbo].[usp_NguoiLX_GPLX_Insert]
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
    INSERT INTO [dbo].[NguoiLX_GPLX] ([SoGPLX], [HangGPLX], [MaDK], [SoHoSo], [SoGPLXCu], [NoiCapGPLX],
        [NgayCapGPLX], [CoQuanQLGPLX], [NgayHHGPLX], [NgayTTGPLX], [MoTaVN], [MoTaEN], [NguoiKy], [MaHTCap],
        [NoiHocGPLX], [NamHocGPLX], [DuongDanAnh], [HoTenDem], [TenNLX], [HoVaTen], [NgaySinh], [MaQuocTich],
        [NoiCT], [NoiCT_MaDVHC], [NoiCT_MaDVQL], [SoCMT], [SoSeri], [NoiIn], [NgayIn], [NgayTra], [NguoiTra],
        [NoiTra], [GhiChu], [NguoiTao], [NguoiSua], [NgayTao], [NgaySua], [TrangThai], [GioiTinh])
    VALUES (@SoGPLX, @HangGPLX, @MaDK, @SoHoSo, @SoGPLXCu, ISNULL(@NoiCapGPLX, ''),
        @NgayCapGPLX, ISNULL(@CoQuanQLGPLX, ''), @NgayHHGPLX, @NgayTTGPLX, ISNULL(@MoTaVN, N''), ISNULL(@MoTaEN, N''), @NguoiKy, ISNULL(@MaHTCap, ''),
        ISNULL(@NoiHocGPLX, ''), @NamHocGPLX, @DuongDanAnh, ISNULL(@HoTenDem, N''), ISNULL(@TenNLX, N''), ISNULL(@HoVaTen, N''), ISNULL(@NgaySinh, ''), ISNULL(@MaQuocTich, ''),
        @NoiCT, @NoiCT_MaDVHC, @NoiCT_MaDVQL, ISNULL(@SoCMT, ''), @SoSeri, @NoiIn, @NgayIn, @NgayTra, @NguoiTra,
        @NoiTra, @GhiChu, @NguoiTao, @NguoiSua, ISNULL(@NgayTao, GETDATE()), ISNULL(@NgaySua, GETDATE()), @TrangThai, @GioiTinh);
END
GO

-- One licence by its number and class, with the nationality's name
-- (NguoiLX_GPLXDAL.usp_NguoiLX_GPLX_SelectThongTinChiTietGPLX).
CREATE PROCEDURE [dbo].[usp_NguoiLX_GPLX_SelectThongTinChiTietGPLX]
    @SoGPLX VarChar(20),
    @HangGPLX VarChar(3)
AS
BEGIN
    SET NOCOUNT ON;
    SELECT g.[SoGPLX], g.[HangGPLX], g.[MaDK], g.[SoHoSo], g.[SoGPLXCu], g.[NoiCapGPLX], g.[NgayCapGPLX],
        g.[CoQuanQLGPLX], g.[NgayHHGPLX], g.[NgayTTGPLX], g.[MoTaVN], g.[MoTaEN], g.[NguoiKy], g.[MaHTCap],
        g.[NoiHocGPLX], g.[NamHocGPLX], g.[DuongDanAnh], g.[HoTenDem], g.[TenNLX], g.[HoVaTen], g.[NgaySinh],
        g.[MaQuocTich], g.[NoiCT], g.[NoiCT_MaDVHC], g.[NoiCT_MaDVQL], g.[SoCMT], g.[SoSeri], g.[NoiIn],
        g.[NgayIn], g.[NgayTra], g.[NguoiTra], g.[NoiTra], g.[GhiChu], g.[NguoiTao], g.[NguoiSua], g.[NgayTao],
        g.[NgaySua], g.[TrangThai], g.[GioiTinh], q.[TenVN] AS [QuocTich]
    FROM [dbo].[NguoiLX_GPLX] g
    LEFT JOIN [dbo].[DM_QuocTich] q ON q.[Ma] = g.[MaQuocTich]
    WHERE g.[SoGPLX] = @SoGPLX AND g.[HangGPLX] = @HangGPLX;
END
GO
