-- GPLX_JALTAVO: the tables of the legacy-data conversion tool (022 CDDL) and the procedures its DAL calls that
-- frmDataSourceSelect ("Khởi tạo thông tin") does not create (those it creates are in sys_cddl.sql).
-- The converted licences go into NguoiLX_GPLX_Old (columns as 014's JALTAVO DataContext maps them, which 018
-- reads); Logs holds one row per converted file, as the form defines it.

CREATE TABLE [dbo].[Logs] (
    [CVID] [int] IDENTITY(1,1) NOT NULL,
    [SourceName] [varchar](50) NULL,
    [TotalRecord] [int] NULL,
    [TotalSuccess] [int] NULL,
    [TotalFailed] [int] NULL,
    [StartTime] [datetime] NULL,
    [EndTime] [datetime] NULL,
    [ErrorLog] [ntext] NULL,
    CONSTRAINT [PK_Logs] PRIMARY KEY ([CVID])
);
GO

CREATE TABLE [dbo].[NguoiLX_GPLX_Old] (
    [MaDK] VarChar(25) NOT NULL,
    [SoGPLX] VarChar(20) NOT NULL,
    [HangGPLX] VarChar(3) NOT NULL,
    [SoHoSo] VarChar(5) NULL,
    [SoGPLXCu] VarChar(20) NULL,
    [NoiCapGPLX] VarChar(6) NULL,
    [TenNoiCapGPLX] NVarChar(100) NULL,
    [NgayCapGPLX] DateTime NULL,
    [CoQuanQLGPLX] VarChar(6) NULL,
    [TenCoQuanQLGPLX] NVarChar(100) NULL,
    [NgayHHGPLX] DateTime NULL,
    [NgayTTGPLX] DateTime NULL,
    [MoTaVN] NVarChar(1000) NULL,
    [MoTaEN] NVarChar(1000) NULL,
    [NguoiKy] NVarChar(255) NULL,
    [MaHTCap] VarChar(5) NULL,
    [TenHTCap] NVarChar(100) NULL,
    [NoiHocGPLX] VarChar(6) NULL,
    [TenNoiHocLx] NVarChar(100) NULL,
    [NamHocGPLX] Int NULL,
    [DuongDanAnh] NVarChar(255) NULL,
    [HoTenDem] NVarChar(50) NULL,
    [TenNLX] NVarChar(20) NULL,
    [HoVaTen] NVarChar(70) NULL,
    [NgaySinh] VarChar(8) NULL,
    [MaQuocTich] VarChar(3) NULL,
    [TenQuocTich] NVarChar(100) NULL,
    [NoiCT] NVarChar(255) NULL,
    [NoiCT_MaDVHC] VarChar(5) NULL,
    [NoiCT_MaDVQL] VarChar(5) NULL,
    [TenDVHC] NVarChar(200) NULL,
    [SoCMT] VarChar(20) NULL,
    [SoSeri] VarChar(20) NULL,
    [NoiIn] NVarChar(50) NULL,
    [NgayIn] DateTime NULL,
    [NgayTra] DateTime NULL,
    [NguoiTra] NVarChar(50) NULL,
    [NoiTra] NVarChar(50) NULL,
    [GhiChu] NVarChar(255) NULL,
    [NguoiTao] NVarChar(30) NULL,
    [NguoiSua] NVarChar(30) NULL,
    [NgayTao] DateTime NULL,
    [NgaySua] DateTime NULL,
    [TrangThai] Bit NULL,
    [GioiTinh] Char(1) NULL,
    [TenGioiTinh] NVarChar(50) NULL,
    [MaViPham] Int NULL,
    [TenViPham] NVarChar(50) NULL,
    [NgayHHViPham] DateTime NULL,
    [NgayBDViPham] DateTime NULL,
    [NgayTT_A1] DateTime NULL,
    [NgayTT_A2] DateTime NULL,
    [NgayTT_A3] DateTime NULL,
    [NgayTT_A4] DateTime NULL,
    [NgayTT_B1] DateTime NULL,
    [NgayTT_B2] DateTime NULL,
    [NgayTT_C] DateTime NULL,
    [NgayTT_D] DateTime NULL,
    [NgayTT_E] DateTime NULL,
    [NgayTT_F] DateTime NULL,
    [NgayTT_FB2] DateTime NULL,
    [NgayTT_FC] DateTime NULL,
    [NgayTT_FD] DateTime NULL,
    [NgayTT_FE] DateTime NULL,
    CONSTRAINT [PK_NguoiLX_GPLX_Old] PRIMARY KEY ([MaDK])
);
GO

-- Conversion statistics (frmFinishConvert / ConvertRPT).
CREATE PROCEDURE [dbo].[usp_Log_SelectAll]
AS
BEGIN
    SET NOCOUNT ON;
    SELECT [CVID], [SourceName], [TotalRecord], [TotalSuccess], [TotalFailed], [StartTime], [EndTime], [ErrorLog]
    FROM [dbo].[Logs]
    ORDER BY [CVID]
END
GO

-- Sample rows for the test-data generator (createDataTest).
CREATE PROCEDURE [dbo].[usp_NguoiLX_GPLX_Convert_SelectTop]
    @NumberRecords int
AS
BEGIN
    SET NOCOUNT ON;
    SELECT TOP (@NumberRecords) * FROM [dbo].[NguoiLX_GPLX_Old] ORDER BY [MaDK]
END
GO

-- One synthetic licence of the test-data generator (createDataTest): the parameters of
-- usp_NguoiLX_GPLX_Insert_Convert; returns the number of rows inserted (1).
CREATE PROCEDURE [dbo].[usp_NguoiLX_GPLX_Insert_TestData]
    @SoGPLX varchar(20),
    @HangGPLX varchar(3),
    @MaDK varchar(25),
    @SoHoSo varchar(5),
    @SoGPLXCu varchar(20),
    @NoiCapGPLX varchar(6),
    @TenNoiCapGPLX nvarchar(100),
    @NgayCapGPLX datetime,
    @CoQuanQLGPLX varchar(6),
    @TenCoQuanQLGPLX nvarchar(100),
    @NgayHHGPLX datetime,
    @NgayTTGPLX datetime,
    @MoTaVN nvarchar(1000),
    @MoTaEN nvarchar(1000),
    @NguoiKy nvarchar(255),
    @MaHTCap varchar(5),
    @TenHTCap nvarchar(100),
    @NoiHocGPLX varchar(6),
    @TenNoiHocLx nvarchar(100),
    @NamHocGPLX int,
    @DuongDanAnh nvarchar(255),
    @HoTenDem nvarchar(50),
    @TenNLX nvarchar(20),
    @HoVaTen nvarchar(70),
    @NgaySinh varchar(8),
    @MaQuocTich varchar(3),
    @TenQuocTich nvarchar(100),
    @NoiCT nvarchar(255),
    @NoiCT_MaDVHC varchar(5),
    @NoiCT_MaDVQL varchar(5),
    @TenDVHC nvarchar(200),
    @SoCMT varchar(20),
    @SoSeri varchar(20),
    @NoiIn nvarchar(50),
    @NgayIn datetime,
    @NgayTra datetime,
    @NguoiTra nvarchar(50),
    @NoiTra nvarchar(50),
    @GhiChu nvarchar(255),
    @NguoiTao nvarchar(30),
    @NguoiSua nvarchar(30),
    @NgayTao datetime,
    @NgaySua datetime,
    @TrangThai bit,
    @GioiTinh char(1),
    @TenGioiTinh nvarchar(50),
    @NgayTT_A1 datetime,
    @NgayTT_A2 datetime,
    @NgayTT_A3 datetime,
    @NgayTT_A4 datetime,
    @NgayTT_B1 datetime,
    @NgayTT_B2 datetime,
    @NgayTT_C datetime,
    @NgayTT_D datetime,
    @NgayTT_E datetime,
    @NgayTT_F datetime,
    @NgayTT_FB2 datetime,
    @NgayTT_FC datetime,
    @NgayTT_FD datetime,
    @NgayTT_FE datetime,
    @RowAffected int OUTPUT
AS
BEGIN
    SET NOCOUNT ON;
    INSERT INTO [dbo].[NguoiLX_GPLX_Old] (
        [SoGPLX], [HangGPLX], [MaDK], [SoHoSo], [SoGPLXCu], [NoiCapGPLX], [TenNoiCapGPLX], [NgayCapGPLX],
        [CoQuanQLGPLX], [TenCoQuanQLGPLX], [NgayHHGPLX], [NgayTTGPLX], [MoTaVN], [MoTaEN], [NguoiKy],
        [MaHTCap], [TenHTCap], [NoiHocGPLX], [TenNoiHocLx], [NamHocGPLX], [DuongDanAnh], [HoTenDem],
        [TenNLX], [HoVaTen], [NgaySinh], [MaQuocTich], [TenQuocTich], [NoiCT], [NoiCT_MaDVHC],
        [NoiCT_MaDVQL], [TenDVHC], [SoCMT], [SoSeri], [NoiIn], [NgayIn], [NgayTra], [NguoiTra], [NoiTra],
        [GhiChu], [NguoiTao], [NguoiSua], [NgayTao], [NgaySua], [TrangThai], [GioiTinh], [TenGioiTinh],
        [NgayTT_A1], [NgayTT_A2], [NgayTT_A3], [NgayTT_A4], [NgayTT_B1], [NgayTT_B2], [NgayTT_C], [NgayTT_D],
        [NgayTT_E], [NgayTT_F], [NgayTT_FB2], [NgayTT_FC], [NgayTT_FD], [NgayTT_FE]
    ) VALUES (
        @SoGPLX, @HangGPLX, @MaDK, @SoHoSo, @SoGPLXCu, @NoiCapGPLX, @TenNoiCapGPLX, @NgayCapGPLX,
        @CoQuanQLGPLX, @TenCoQuanQLGPLX, @NgayHHGPLX, @NgayTTGPLX, @MoTaVN, @MoTaEN, @NguoiKy, @MaHTCap,
        @TenHTCap, @NoiHocGPLX, @TenNoiHocLx, @NamHocGPLX, @DuongDanAnh, @HoTenDem, @TenNLX, @HoVaTen,
        @NgaySinh, @MaQuocTich, @TenQuocTich, @NoiCT, @NoiCT_MaDVHC, @NoiCT_MaDVQL, @TenDVHC, @SoCMT,
        @SoSeri, @NoiIn, @NgayIn, @NgayTra, @NguoiTra, @NoiTra, @GhiChu, @NguoiTao, @NguoiSua, @NgayTao,
        @NgaySua, @TrangThai, @GioiTinh, @TenGioiTinh, @NgayTT_A1, @NgayTT_A2, @NgayTT_A3, @NgayTT_A4,
        @NgayTT_B1, @NgayTT_B2, @NgayTT_C, @NgayTT_D, @NgayTT_E, @NgayTT_F, @NgayTT_FB2, @NgayTT_FC,
        @NgayTT_FD, @NgayTT_FE
    );
    SET @RowAffected = @@ROWCOUNT;
    SELECT @RowAffected;
END
GO
