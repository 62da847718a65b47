-- GPLX_VPDK: what 013's registration-office screens (PM4.Vpdk: frmThuNhanHSSo, ucTimKiemHS) use besides
-- dal_vpdk.sql: the catalogues their lists load, the tables the renewal save (001 HosoGplxBO
-- VPDK_SAVE_HoSoGplxInfo) writes, and the procedures of the search, the delete and the refresh of the dossiers the
-- department sent back. The columns these screens
-- add to NguoiLX / NguoiLX_HoSo are in vpdk_csdt13_columns.sql (run after dal_vpdk.sql creates them).

CREATE TABLE [dbo].[DM_HangGPLX] (
    [MaHang] VarChar(3) NOT NULL,
    [TenHang] NVarChar(50) NULL,
    [HanSuDung] Int NULL,
    [MoTaVN] NVarChar(300) NULL,
    [MoTaEN] NVarChar(300) NULL,
    [GhiChu] NVarChar(255) NULL,
    [TrangThai] Bit NULL,
    [NguoiTao] NVarChar(30) NULL,
    [NguoiSua] NVarChar(30) NULL,
    [NgayTao] DateTime NULL,
    [NgaySua] DateTime NULL,
    CONSTRAINT [PK_DM_HangGPLX] PRIMARY KEY ([MaHang])
);
GO

CREATE TABLE [dbo].[DM_QuocTich] (
    [Ma] VarChar(3) NOT NULL,
    [TenEN] NVarChar(200) NULL,
    [TenVN] NVarChar(200) NULL,
    [GhiChu] NVarChar(300) NULL,
    [TrangThai] Bit NULL,
    [NguoiTao] NVarChar(30) NULL,
    [NguoiSua] NVarChar(30) NULL,
    [NgayTao] DateTime NULL,
    [NgaySua] DateTime NULL,
    CONSTRAINT [PK_DM_QuocTich] PRIMARY KEY ([Ma])
);
GO

CREATE TABLE [dbo].[DM_LoaiHSo_GiayTo] (
    [MaGT] Int NOT NULL,
    [MaLoaiHS] Int NOT NULL,
    [MaHangGPLX] VarChar(3) NOT NULL,
    [TenGT] NVarChar(50) NOT NULL,
    [GhiChu] NVarChar(255) NULL,
    [TrangThai] Bit NOT NULL,
    [NguoiTao] NVarChar(30) NULL,
    [NguoiSua] NVarChar(30) NULL,
    [NgayTao] DateTime NULL,
    [NgaySua] DateTime NULL,
    CONSTRAINT [PK_DM_LoaiHSo_GiayTo] PRIMARY KEY ([MaGT], [MaLoaiHS], [MaHangGPLX])
);
GO

CREATE TABLE [dbo].[DM_DonViGTVT] (
    [MaDV] VarChar(6) NOT NULL,
    [MaDVQL] VarChar(6) NOT NULL,
    [LoaiDV] VarChar(2) NOT NULL,
    [TenDV] NVarChar(100) NOT NULL,
    [CoQuanQL] NVarChar(50) NULL,
    [LoaiTTSH] Int NULL,
    [CacHangGPLX] VarChar(50) NULL,
    [DienThoai] VarChar(20) NULL,
    [Fax] VarChar(20) NULL,
    [DiaChi] NVarChar(100) NULL,
    [LuuLuongDT] Int NULL,
    [SoGP] NVarChar(20) NULL,
    [NgayGP] DateTime NULL,
    [LanhDao] NVarChar(50) NULL,
    [GhiChu] NVarChar(255) NULL,
    [TrangThai] Bit NOT NULL,
    [NguoiTao] NVarChar(30) NULL,
    [NguoiSua] NVarChar(30) NULL,
    [NgayTao] DateTime NOT NULL DEFAULT (GETDATE()),
    [NgaySua] DateTime NOT NULL DEFAULT (GETDATE()),
    [Website] VarChar(100) NULL,
    [DienTichSanTap] Int NULL,
    [NgayHHGP] DateTime NULL,
    [DiaDiemDaoTao] NVarChar(300) NULL,
    CONSTRAINT [PK_DM_DonViGTVT] PRIMARY KEY ([MaDV])
);
GO

CREATE TABLE [dbo].[DM_DVHC] (
    [MaDvhc] VarChar(5) NOT NULL,
    [MaDVQL] VarChar(5) NOT NULL,
    [TenDVHC] NVarChar(100) NULL,
    [TenNganGon] NVarChar(50) NULL,
    [TenDayDu] NVarChar(100) NULL,
    [LoaiDvhc] VarChar(7) NULL,
    [GhiChu] NVarChar(255) NULL,
    [TrangThai] Bit NOT NULL DEFAULT 1,
    [NguoiTao] NVarChar(30) NULL,
    [NguoiSua] NVarChar(30) NULL,
    [NgayTao] DateTime NOT NULL DEFAULT (GETDATE()),
    [NgaySua] DateTime NOT NULL DEFAULT (GETDATE()),
    [MaDV] VarChar(10) NULL,
    CONSTRAINT [PK_DM_DVHC] PRIMARY KEY ([MaDvhc], [MaDVQL])
);
GO

-- Documents handed in with a dossier (the renewal save writes them without SoHoSo).
CREATE TABLE [dbo].[NguoiLXHS_GiayTo] (
    [MaDK] VarChar(25) NOT NULL,
    [SoHoSo] VarChar(18) NULL,
    [MaGT] Int NOT NULL,
    [TenGT] NVarChar(150) NOT NULL,
    [TrangThai] Bit NOT NULL,
    CONSTRAINT [PK_NguoiLXHS_GiayTo] PRIMARY KEY ([MaDK], [MaGT])
);
GO

-- Licences the applicant already holds (one row per class).
CREATE TABLE [dbo].[NguoiLX_GplxDaco] (
    [IDs] VarChar(50) NOT NULL,
    [MaDK] VarChar(25) NULL,
    [MaDKOld] VarChar(25) NULL,
    [SoGplx] VarChar(20) NULL,
    [SoSeri] VarChar(50) NULL,
    [NoiCapGplx] NVarChar(100) NULL,
    [NoiCapGplxNN] NVarChar(100) NULL,
    [HangGplx] VarChar(10) NULL,
    [HangGplxIn] VarChar(10) NULL,
    [NgayTT] DateTime NULL,
    [NgayTTIn] VarChar(20) NULL,
    [NgayCap] DateTime NULL,
    [NgayHH] DateTime NULL,
    [HoVaTen] NVarChar(50) NULL,
    [HoVaTenIn] NVarChar(25) NULL,
    [GioiTinh] Char(1) NULL,
    [NgaySinh] VarChar(8) NULL,
    [MaQuocTich] VarChar(3) NULL,
    [NoiTT] NVarChar(50) NULL,
    [NoiTT_MaDVHC] VarChar(5) NULL,
    [NoiTT_MaDVQL] VarChar(5) NULL,
    [NoiCT] NVarChar(50) NULL,
    [NoiCT_MaDVHC] VarChar(5) NULL,
    [NoiCT_MaDVQL] VarChar(5) NULL,
    [SoCMT] VarChar(20) NULL,
    [SoHoChieu] VarChar(20) NULL,
    [NgayTao] DateTime NULL,
    [NguoiTao] NVarChar(30) NULL,
    [LOAI_GPLX_DACO] Int NULL,
    CONSTRAINT [PK_NguoiLX_GplxDaco] PRIMARY KEY ([IDs])
);
GO

-- Place of birth of an international-licence dossier.
CREATE TABLE [dbo].[NguoiLX_Hoso_Quocte] (
    [MaDK] VarChar(25) NOT NULL,
    [NOI_SINH] VarChar(10) NULL,
    [SO_SERI] VarChar(50) NULL,
    [ANH_CHU_KY] NVarChar(255) NULL,
    [LASTUPDATED] DateTime NULL,
    CONSTRAINT [PK_NguoiLX_Hoso_Quocte] PRIMARY KEY ([MaDK])
);
GO

-- Postal delivery of the new licence.
CREATE TABLE [dbo].[NguoiLX_Hoso_DichVu] (
    [MADK] VarChar(25) NOT NULL,
    [MADK_DVCC3] VarChar(25) NULL,
    [TEN] NVarChar(100) NULL,
    [DIEN_THOAI] VarChar(20) NULL,
    [MA_DVHC] VarChar(10) NULL,
    [DIACHI] NVarChar(255) NULL,
    [TRANG_THAI] VarChar(2) NULL,
    [LYDO] NVarChar(255) NULL,
    [LASTUPDATED] DateTime NULL,
    CONSTRAINT [PK_NguoiLX_Hoso_DichVu] PRIMARY KEY ([MADK])
);
GO

-- Dossier types of a registration office for one group (Nhom) of the intake screen.
CREATE PROCEDURE [dbo].[usp_DM_LoaiHSo_SelectByVPDK]
    @MaVPDK VarChar(6),
    @Nhom Int = NULL
AS
BEGIN
    SET NOCOUNT ON;
    SELECT [MaLoaiHs], [TenLoaiHs], [ThoiHanTraKQ], [SoVBPL], [DieuKien], [YeuCauDTSHLai], [GhiChu],
        ISNULL([TrangThai], 1) AS [TrangThai], [NguoiTao], [NguoiSua], ISNULL([NgayTao], GETDATE()) AS [NgayTao],
        ISNULL([NgaySua], GETDATE()) AS [NgaySua], [MaHTCap], [MaNoiDungSH], [Nhom]
    FROM [dbo].[DM_LoaiHSo]
    WHERE ISNULL([TrangThai], 1) = 1 AND (@Nhom IS NULL OR [Nhom] = CAST(@Nhom AS VARCHAR(10)))
    ORDER BY [MaLoaiHs];
END
GO

-- Licence classes a dossier type can be filed for.
CREATE PROCEDURE [dbo].[usp_DM_LoaiHSo_GiayTo_SearchMaHangGPLX]
    @MaLoaiHS Int
AS
BEGIN
    SET NOCOUNT ON;
    SELECT DISTINCT h.[MaHang] AS [Mahang], h.[TenHang] AS [Tenhang]
    FROM [dbo].[DM_LoaiHSo_GiayTo] g
        INNER JOIN [dbo].[DM_HangGPLX] h ON h.[MaHang] = g.[MaHangGPLX]
    WHERE g.[MaLoaiHS] = @MaLoaiHS
    ORDER BY h.[MaHang];
END
GO

-- Documents required for a dossier type and class.
CREATE PROCEDURE [dbo].[usp_DM_LoaiHSo_GiayTo_SearchMaLoaiHS]
    @MaLoaiHS Int,
    @MaHangGPLX VarChar(3)
AS
BEGIN
    SET NOCOUNT ON;
    SELECT CAST(ROW_NUMBER() OVER (ORDER BY [MaGT]) AS BIGINT) AS [PageNumber], [MaGT], [TenGT]
    FROM [dbo].[DM_LoaiHSo_GiayTo]
    WHERE [MaLoaiHS] = @MaLoaiHS AND [MaHangGPLX] = @MaHangGPLX
    ORDER BY [MaGT];
END
GO

-- The server's date (the screens take "today" from here).
CREATE PROCEDURE [dbo].[usp_NguoiLX_HoSo_NgayHeThong]
    @NgayHeThong DateTime OUTPUT
AS
BEGIN
    SET NOCOUNT ON;
    SET @NgayHeThong = GETDATE();
END
GO

-- Processing statuses offered by the search.
CREATE PROCEDURE [dbo].[usp_DM_TrangThai_SearchTTXuLy]
AS
BEGIN
    SET NOCOUNT ON;
    SELECT [MaTT], [TenTT], [GhiChu], ISNULL([TrangThai], 1) AS [TrangThai], [NguoiTao], [NguoiSua],
        ISNULL([NgayTao], GETDATE()) AS [NgayTao], ISNULL([NgaySua], GETDATE()) AS [NgaySua]
    FROM [dbo].[DM_TrangThai]
    WHERE ISNULL([TrangThai], 1) = 1
    ORDER BY [MaTT];
END
GO

-- Transport units of one kind (SO: departments, DT: training centres).
CREATE PROCEDURE [dbo].[usp_DM_DonViGTVT_SearchLoaiDV]
    @LoaiDV VarChar(2)
AS
BEGIN
    SET NOCOUNT ON;
    SELECT [MaDV], [MaDVQL], [LoaiDV], [TenDV], [CoQuanQL], [LoaiTTSH], [CacHangGPLX], [DienThoai], [Fax], [DiaChi],
        [LuuLuongDT], [SoGP], [NgayGP], [LanhDao], [GhiChu], ISNULL([TrangThai], 1) AS [TrangThai], [NguoiTao], [NguoiSua],
        ISNULL([NgayTao], GETDATE()) AS [NgayTao], ISNULL([NgaySua], GETDATE()) AS [NgaySua], [Website], [DienTichSanTap],
        [NgayHHGP], [DiaDiemDaoTao]
    FROM [dbo].[DM_DonViGTVT]
    WHERE [LoaiDV] = @LoaiDV
    ORDER BY [MaDV];
END
GO

-- One page of the dossier search (as usp_NguoiLX_HoSo_Search4, without the code filter).
CREATE PROCEDURE [dbo].[usp_NguoiLX_HoSo_Search]
    @PageSize Int,
    @SelectedPage Int,
    @MaLoaiHS Int,
    @NgayNhanHSo DateTime,
    @NgaySua DateTime,
    @TT_XuLy VarChar(2),
    @HoVaTen NVarChar(50),
    @SoCMT VarChar(20),
    @NgaySinh VarChar(8),
    @MaHangGPLX VarChar(3) = NULL,
    @NguoinhanHoso NVarChar(50) = NULL,
    @HosoOnline Int = NULL
AS
BEGIN
    SET NOCOUNT ON;
    SELECT [PageNumber], [MaDK], [SoHoSo], [HoDemNLX], [TenNLX], [HoVaTen], [MaQuocTich], [NgaySinh],
        [NoiTT], [NoiTT_MaDVHC], [NoiTT_MaDVQL], [NoiCT], [NoiCT_MaDVHC], [NoiCT_MaDVQL], [SoCMT], [NgayCapCMT],
        [NoiCapCMT], [GhiChuNL], [TrangThai], [MaLoaiHs], [NgayNhanHSo], [NguoiNhanHSo], [HangGPLX], [MaKhoaHoc],
        [GhiChuHS], [TT_XuLy], [DuongDanAnh], [SoGPLXDaCo], [HangGPLXDaCo], [DonViCapGPLXDaCo], [NoiCapGPLXDaCo], [NgayCapGPLXDaCo],
        [SoNamLX], [SoKmLXAnToan], [NamHocLX], [DonViHocLX], [LyDoCapDoi], [MucDichCapDoi], [MaKySH], [TenLoaiHs],
        [TenTT], [IN_GPLX], [TotalNumber]
    FROM (
        SELECT CAST(ROW_NUMBER() OVER (ORDER BY hs.[NgayNhanHSo] DESC, hs.[MaDK], hs.[SoHoSo]) AS BIGINT) AS [PageNumber],
            hs.[MaDK], hs.[SoHoSo], nlx.[HoDemNLX], nlx.[TenNLX], nlx.[HoVaTen], nlx.[MaQuocTich],
            nlx.[NgaySinh], nlx.[NoiTT], nlx.[NoiTT_MaDVHC], nlx.[NoiTT_MaDVQL], nlx.[NoiCT], nlx.[NoiCT_MaDVHC],
            nlx.[NoiCT_MaDVQL], nlx.[SoCMT], nlx.[NgayCapCMT], nlx.[NoiCapCMT], nlx.[GhiChu] AS [GhiChuNL], ISNULL(hs.[TrangThai], 1) AS [TrangThai],
            hs.[MaLoaiHs], hs.[NgayNhanHSo], hs.[NguoiNhanHSo], hs.[HangGPLX], hs.[MaKhoaHoc], hs.[GhiChu] AS [GhiChuHS],
            hs.[TT_XuLy], hs.[DuongDanAnh], hs.[SoGPLXDaCo], hs.[HangGPLXDaCo], hs.[DonViCapGPLXDaCo], hs.[NoiCapGPLXDaCo],
            hs.[NgayCapGPLXDaCo], hs.[SoNamLX], hs.[SoKmLXAnToan], hs.[NamHocLX], hs.[DonViHocLX], hs.[LyDoCapDoi],
            hs.[MucDichCapDoi], hs.[MaKySH], lhs.[TenLoaiHs], tt.[TenTT], hs.[IN_GPLX],
            CAST(COUNT(*) OVER () AS BIGINT) AS [TotalNumber]
        FROM [dbo].[NguoiLX_HoSo] hs
            INNER JOIN [dbo].[NguoiLX] nlx ON nlx.[MaDK] = hs.[MaDK]
            LEFT JOIN [dbo].[DM_LoaiHSo] lhs ON lhs.[MaLoaiHs] = hs.[MaLoaiHs]
            LEFT JOIN [dbo].[DM_TrangThai] tt ON tt.[MaTT] = hs.[TT_XuLy]
        WHERE (ISNULL(@MaLoaiHS, 0) = 0 OR hs.[MaLoaiHs] = @MaLoaiHS)
            AND (@NgayNhanHSo IS NULL OR hs.[NgayNhanHSo] >= CONVERT(DATE, @NgayNhanHSo))
            AND (@NgaySua IS NULL OR hs.[NgayNhanHSo] < DATEADD(DAY, 1, CONVERT(DATE, @NgaySua)))
            AND (ISNULL(@TT_XuLy, '') = '' OR hs.[TT_XuLy] = @TT_XuLy)
            AND (ISNULL(@HoVaTen, N'') = N'' OR nlx.[HoVaTen] LIKE N'%' + @HoVaTen + N'%')
            AND (ISNULL(@SoCMT, '') = '' OR nlx.[SoCMT] LIKE '%' + @SoCMT + '%')
            AND (ISNULL(@NgaySinh, '') = '' OR nlx.[NgaySinh] = @NgaySinh)
            AND (ISNULL(@MaHangGPLX, '') = '' OR hs.[HangGPLX] = @MaHangGPLX)
            AND (ISNULL(@NguoinhanHoso, N'') = N'' OR hs.[NguoiNhanHSo] = @NguoinhanHoso)
            AND (ISNULL(@HosoOnline, 0) = 0 OR nlx.[MaDK_DVCC3] IS NOT NULL)
    ) t
    WHERE [PageNumber] > (@SelectedPage - 1) * @PageSize AND [PageNumber] <= @SelectedPage * @PageSize
    ORDER BY [PageNumber];
END
GO

-- Deletes a learner with all his dossiers and their documents and licences held.
CREATE PROCEDURE [dbo].[usp_NguoiLX_Delete2]
    @MaDK VarChar(25)
AS
BEGIN
    SET NOCOUNT ON;
    DELETE FROM [dbo].[NguoiLXHS_GiayTo] WHERE [MaDK] = @MaDK;
    DELETE FROM [dbo].[NguoiLX_GplxDaco] WHERE [MaDK] = @MaDK;
    DELETE FROM [dbo].[NguoiLX_HoSo] WHERE [MaDK] = @MaDK;
    DELETE FROM [dbo].[NguoiLX] WHERE [MaDK] = @MaDK;
END
GO

CREATE PROCEDURE [dbo].[usp_DM_HangGPLX_SelectAll]
AS
BEGIN
    SET NOCOUNT ON;
    SELECT [MaHang], [TenHang], [HanSuDung], [MoTaVN], [MoTaEN], [GhiChu], [TrangThai], [NguoiTao], [NguoiSua], [NgayTao], [NgaySua]
    FROM [dbo].[DM_HangGPLX];
END
GO

CREATE PROCEDURE [dbo].[usp_DM_QuocTich_SelectAll]
AS
BEGIN
    SET NOCOUNT ON;
    SELECT [Ma], [TenEN], [TenVN], [GhiChu], [TrangThai], [NguoiTao], [NguoiSua], [NgayTao], [NgaySua]
    FROM [dbo].[DM_QuocTich];
END
GO

-- One page of the dossiers the intake screen lists under its form (those of one type, class, status,
-- receiving date and clerk), with the count of those still waiting for a portrait.
CREATE PROCEDURE [dbo].[usp_NguoiLX_HoSo_Search3]
    @PageSize Int,
    @SelectedPage Int,
    @MaLoaiHS Int,
    @MaKhoaHoc VarChar(13),
    @HangGPLX VarChar(3),
    @TT_XuLy VarChar(2),
    @NgayNhanHS DateTime = NULL,
    @NguoinhanHoso NVarChar(50) = NULL
AS
BEGIN
    SET NOCOUNT ON;
    SELECT [PageNumber], [MaDK], [SoHoSo], [NguoiNhanHSo], [HoDemNLX], [TenNLX], [HoVaTen], [MaQuocTich], [NgaySinh],
        [NoiTT], [NoiTT_MaDVHC], [NoiTT_MaDVQL], [NoiCT], [NoiCT_MaDVHC], [NoiCT_MaDVQL], [SoCMT], [NgayCapCMT],
        [NoiCapCMT], [GhiChuNL], [TrangThai], [MaLoaiHs], [NgayNhanHSo], [HangGPLX], [MaKhoaHoc],
        [GhiChuHS], [TT_XuLy], [DuongDanAnh], [SoGPLXDaCo], [HangGPLXDaCo], [DonViCapGPLXDaCo], [NoiCapGPLXDaCo], [NgayCapGPLXDaCo],
        [SoNamLX], [SoKmLXAnToan], [NamHocLX], [DonViHocLX], [LyDoCapDoi], [MucDichCapDoi], [MaKySH], [TenLoaiHs],
        [TenTT], [IN_GPLX], [TotalNumber], [SoBanGhiChuaNhanAnh]
    FROM (
        SELECT CAST(ROW_NUMBER() OVER (ORDER BY hs.[NgayNhanHSo] DESC, hs.[MaDK], hs.[SoHoSo]) AS BIGINT) AS [PageNumber],
            hs.[MaDK], hs.[SoHoSo], hs.[NguoiNhanHSo], nlx.[HoDemNLX], nlx.[TenNLX], nlx.[HoVaTen], nlx.[MaQuocTich],
            nlx.[NgaySinh], nlx.[NoiTT], nlx.[NoiTT_MaDVHC], nlx.[NoiTT_MaDVQL], nlx.[NoiCT], nlx.[NoiCT_MaDVHC],
            nlx.[NoiCT_MaDVQL], nlx.[SoCMT], nlx.[NgayCapCMT], nlx.[NoiCapCMT], nlx.[GhiChu] AS [GhiChuNL], ISNULL(hs.[TrangThai], 1) AS [TrangThai],
            hs.[MaLoaiHs], hs.[NgayNhanHSo], hs.[HangGPLX], hs.[MaKhoaHoc], hs.[GhiChu] AS [GhiChuHS],
            hs.[TT_XuLy], hs.[DuongDanAnh], hs.[SoGPLXDaCo], hs.[HangGPLXDaCo], hs.[DonViCapGPLXDaCo], hs.[NoiCapGPLXDaCo],
            hs.[NgayCapGPLXDaCo], hs.[SoNamLX], hs.[SoKmLXAnToan], hs.[NamHocLX], hs.[DonViHocLX], hs.[LyDoCapDoi],
            hs.[MucDichCapDoi], hs.[MaKySH], ISNULL(lhs.[TenLoaiHs], N'') AS [TenLoaiHs], ISNULL(tt.[TenTT], N'') AS [TenTT], hs.[IN_GPLX],
            CAST(COUNT(*) OVER () AS BIGINT) AS [TotalNumber],
            CAST(SUM(CASE WHEN hs.[DuongDanAnh] IS NULL THEN 1 ELSE 0 END) OVER () AS INT) AS [SoBanGhiChuaNhanAnh]
        FROM [dbo].[NguoiLX_HoSo] hs
            INNER JOIN [dbo].[NguoiLX] nlx ON nlx.[MaDK] = hs.[MaDK]
            LEFT JOIN [dbo].[DM_LoaiHSo] lhs ON lhs.[MaLoaiHs] = hs.[MaLoaiHs]
            LEFT JOIN [dbo].[DM_TrangThai] tt ON tt.[MaTT] = hs.[TT_XuLy]
        WHERE (ISNULL(@MaLoaiHS, 0) = 0 OR hs.[MaLoaiHs] = @MaLoaiHS)
            AND (ISNULL(@MaKhoaHoc, '') = '' OR hs.[MaKhoaHoc] = @MaKhoaHoc)
            AND (ISNULL(@HangGPLX, '') = '' OR hs.[HangGPLX] = @HangGPLX)
            AND (ISNULL(@TT_XuLy, '') = '' OR hs.[TT_XuLy] = @TT_XuLy)
            AND (@NgayNhanHS IS NULL OR CONVERT(DATE, hs.[NgayNhanHSo]) = CONVERT(DATE, @NgayNhanHS))
            AND (ISNULL(@NguoinhanHoso, N'') = N'' OR hs.[NguoiNhanHSo] = @NguoinhanHoso)
    ) t
    WHERE [PageNumber] > (@SelectedPage - 1) * @PageSize AND [PageNumber] <= @SelectedPage * @PageSize
    ORDER BY [PageNumber];
END
GO

CREATE PROCEDURE [dbo].[usp_DM_LoaiHSo_SelectAll]
AS
BEGIN
    SET NOCOUNT ON;
    SELECT [MaLoaiHs], [TenLoaiHs], [ThoiHanTraKQ], [SoVBPL], [DieuKien], [YeuCauDTSHLai], [GhiChu], [TrangThai], [NguoiTao], [NguoiSua], [NgayTao], [NgaySua], [MaHTCap], [MaNoiDungSH], [Nhom]
    FROM [dbo].[DM_LoaiHSo];
END
GO

-- Status and delivery details of an online (DVCC3) dossier's postal service (DichVuBuuChinhBO).
CREATE PROCEDURE [dbo].[usp_NguoiLX_Hoso_DichVu_UpdateTrangThai]
    @MaDK VarChar(25),
    @MaDK_DVCC3 VarChar(25),
    @TrangThai VarChar(2),
    @LyDo NVarChar(255),
    @Ten NVarChar(100),
    @DienThoai VarChar(20),
    @MaDVHC VarChar(10),
    @DiaChi NVarChar(255)
AS
BEGIN
    SET NOCOUNT ON;
    IF EXISTS (SELECT 1 FROM [dbo].[NguoiLX_Hoso_DichVu] WHERE [MADK] = @MaDK)
        UPDATE [dbo].[NguoiLX_Hoso_DichVu]
        SET [MADK_DVCC3] = @MaDK_DVCC3, [TRANG_THAI] = @TrangThai, [LYDO] = @LyDo, [TEN] = @Ten,
            [DIEN_THOAI] = @DienThoai, [MA_DVHC] = @MaDVHC, [DIACHI] = @DiaChi, [LASTUPDATED] = GETDATE()
        WHERE [MADK] = @MaDK;
    ELSE
        INSERT INTO [dbo].[NguoiLX_Hoso_DichVu] ([MADK], [MADK_DVCC3], [TEN], [DIEN_THOAI], [MA_DVHC], [DIACHI], [TRANG_THAI], [LYDO], [LASTUPDATED])
        VALUES (@MaDK, @MaDK_DVCC3, @Ten, @DienThoai, @MaDVHC, @DiaChi, @TrangThai, @LyDo, GETDATE());
END
GO

-- The dossiers of the search's filters, all pages, with the names the Excel list shows.
CREATE PROCEDURE [dbo].[usp_NguoiLX_HoSo_SearchExcel]
    @MaLoaiHS Int,
    @NgayNhanHSo DateTime,
    @NgaySua DateTime,
    @TT_XuLy VarChar(2),
    @HoVaTen NVarChar(50),
    @SoCMT VarChar(20),
    @NgaySinh VarChar(8),
    @MaHangGPLX VarChar(3)
AS
BEGIN
    SET NOCOUNT ON;
    SELECT CAST(ROW_NUMBER() OVER (ORDER BY hs.[NgayNhanHSo] DESC, hs.[MaDK], hs.[SoHoSo]) AS BIGINT) AS [PageNumber],
        hs.[MaDK], hs.[SoHoSo], nlx.[HoDemNLX], nlx.[TenNLX], nlx.[HoVaTen], ISNULL(qt.[TenVN], N'') AS [TenQT], nlx.[NgaySinh],
        nlx.[NoiTT] AS [ChiTiet_TT], ISNULL(tt.[TenDayDu], N'') AS [TenDVHC_TT], nlx.[NoiCT] AS [ChiTiet_CT], ISNULL(ct.[TenDayDu], N'') AS [TenDVHC_CT],
        nlx.[SoCMT], nlx.[NgayCapCMT], ISNULL(nlx.[NoiCapCMT], N'') AS [TenNoiCapCMT], nlx.[GhiChu] AS [GhiChuNL],
        ISNULL(lhs.[TenLoaiHs], N'') AS [TenLoaiHs], hs.[NgayNhanHSo], hs.[HangGPLX], hs.[GhiChu] AS [GhiChuHS], ISNULL(ttx.[TenTT], N'') AS [TenTT],
        hs.[DuongDanAnh], ISNULL(hs.[SoGPLXDaCo], '') AS [SoGPLXDaCo], ISNULL(hs.[HangGPLXDaCo], '') AS [HangGPLXDaCo],
        ISNULL(hs.[DonViCapGPLXDaCo], N'') AS [DonViCapGPLXDaCo], ISNULL(hs.[NoiCapGPLXDaCo], N'') AS [NoiCapGPLXDaCo],
        ISNULL(hs.[NgayCapGPLXDaCo], '') AS [NgayCapGPLXDaCo], ISNULL(hs.[NgayHHGPLXDaCo], '') AS [NgayHHGPLXDaCo],
        ISNULL(hs.[NgayTTGPLXDaCo], '') AS [NgayTTGPLXDaCo], ISNULL(hs.[SoNamLX], 0) AS [SoNamLX], ISNULL(hs.[SoKmLXAnToan], 0) AS [SoKmLXAnToan],
        ISNULL(hs.[NamHocLX], 0) AS [NamHocLX], ISNULL(dv.[TenDV], N'') AS [TenDV], hs.[LyDoCapDoi], hs.[MucDichCapDoi],
        ISNULL(hs.[MaKySH], '') AS [MaKySH], hs.[IN_GPLX]
    FROM [dbo].[NguoiLX_HoSo] hs
        INNER JOIN [dbo].[NguoiLX] nlx ON nlx.[MaDK] = hs.[MaDK]
        LEFT JOIN [dbo].[DM_LoaiHSo] lhs ON lhs.[MaLoaiHs] = hs.[MaLoaiHs]
        LEFT JOIN [dbo].[DM_TrangThai] ttx ON ttx.[MaTT] = hs.[TT_XuLy]
        LEFT JOIN [dbo].[DM_QuocTich] qt ON qt.[Ma] = nlx.[MaQuocTich]
        LEFT JOIN [dbo].[DM_DVHC] tt ON tt.[MaDvhc] = nlx.[NoiTT_MaDVHC] AND tt.[MaDVQL] = nlx.[NoiTT_MaDVQL]
        LEFT JOIN [dbo].[DM_DVHC] ct ON ct.[MaDvhc] = nlx.[NoiCT_MaDVHC] AND ct.[MaDVQL] = nlx.[NoiCT_MaDVQL]
        LEFT JOIN [dbo].[DM_DonViGTVT] dv ON dv.[MaDV] = hs.[DonViHocLX]
    WHERE (ISNULL(@MaLoaiHS, 0) = 0 OR hs.[MaLoaiHs] = @MaLoaiHS)
        AND (@NgayNhanHSo IS NULL OR hs.[NgayNhanHSo] >= CONVERT(DATE, @NgayNhanHSo))
        AND (@NgaySua IS NULL OR hs.[NgayNhanHSo] < DATEADD(DAY, 1, CONVERT(DATE, @NgaySua)))
        AND (ISNULL(@TT_XuLy, '') = '' OR hs.[TT_XuLy] = @TT_XuLy)
        AND (ISNULL(@HoVaTen, N'') = N'' OR nlx.[HoVaTen] LIKE N'%' + @HoVaTen + N'%')
        AND (ISNULL(@SoCMT, '') = '' OR nlx.[SoCMT] LIKE '%' + @SoCMT + '%')
        AND (ISNULL(@NgaySinh, '') = '' OR nlx.[NgaySinh] = @NgaySinh)
        AND (ISNULL(@MaHangGPLX, '') = '' OR hs.[HangGPLX] = @MaHangGPLX)
    ORDER BY [PageNumber];
END
GO

-- The documents of one dossier: removed before the intake screens write the ticked ones again.
CREATE PROCEDURE [dbo].[usp_NguoiLXHS_GiayTo_Delete2]
    @MaDK VarChar(25),
    @SoHoSo VarChar(18)
AS
BEGIN
    SET NOCOUNT ON;
    DELETE FROM [dbo].[NguoiLXHS_GiayTo] WHERE [MaDK] = @MaDK AND ISNULL([SoHoSo], @SoHoSo) = @SoHoSo;
END
GO

CREATE PROCEDURE [dbo].[usp_NguoiLXHS_GiayTo_Insert]
    @MaGT Int,
    @MaDK VarChar(25),
    @SoHoSo VarChar(18),
    @TenGT NVarChar(150),
    @TrangThai Bit
AS
BEGIN
    SET NOCOUNT ON;
    INSERT INTO [dbo].[NguoiLXHS_GiayTo] ([MaDK], [SoHoSo], [MaGT], [TenGT], [TrangThai])
    VALUES (@MaDK, @SoHoSo, @MaGT, @TenGT, @TrangThai);
END
GO

-- The documents handed in with one dossier.
CREATE PROCEDURE [dbo].[usp_NguoiLXHS_GiayTo_Search_HSGT]
    @MaDK VarChar(25),
    @SoHoSo VarChar(18)
AS
BEGIN
    SET NOCOUNT ON;
    SELECT CAST(ROW_NUMBER() OVER (ORDER BY [MaGT]) AS BIGINT) AS [PageNumber], [MaGT], [MaDK], [SoHoSo], [TenGT], [TrangThai]
    FROM [dbo].[NguoiLXHS_GiayTo]
    WHERE [MaDK] = @MaDK AND ISNULL([SoHoSo], @SoHoSo) = @SoHoSo
    ORDER BY [MaGT];
END
GO

CREATE PROCEDURE [dbo].[usp_NguoiLX_HoSo_Select]
    @MaDK VarChar(25),
    @SoHoSo VarChar(18)
AS
BEGIN
    SET NOCOUNT ON;
    SELECT [MaDK], [SoHoSo], [MaCSDT], [MaJaltaVo], [MaDVNhanHSo], [NgayNhanHSo], [NguoiNhanHSo], [NgayHenTra], [MaLoaiHs], [TT_XuLy],
        [DuongDanAnh], [ChatLuongAnh], [NgayThuNhanAnh], [NguoiThuNhanAnh], [SoGPLXDaCo], [HangGPLXDaCo], [DonViCapGPLXDaCo], [NoiCapGPLXDaCo],
        [NgayCapGPLXDaCo], [NgayHHGPLXDaCo], [NgayTTGPLXDaCo], [DonViHocLX], [NamHocLX], [HangGPLX], [SoNamLX], [SoKmLXAnToan], [GiayCNSK],
        [LyDoCapDoi], [MucDichCapDoi], [NoiDungSH], [MaKhoaHoc], [HangDaoTao], [SoGiayCNTN], [SoCCN], [MaBC1], [BC1_TuoiTS], [BC1_ThamNien],
        [MaBC2], [KetQuaBC2], [MaLyDoTCBC2], [MaKySH], [SoBD], [LanSH], [SoQDSH], [NgayQDSH], [KetQua_LyThuyet], [NhanXet_LyThuyet],
        [KetQua_Hinh], [NhanXet_Hinh], [KetQua_Duong], [NhanXet_Duong], [KetQuaSH], [SoQDTT], [NgayQDTT], [GhiChu], [NguoiTao], [NguoiSua],
        [NgayTao], [NgaySua], [SoGPLXTmp], [NgayKTBC1], [NguoiKTBC1], [NgayKTBC2], [NguoiKTBC2], [MaIn], [KetQuaDoiSanhTW], [GhiChuKQDSTW],
        [ChuKy], [TrangThai], [MaHTCap], [NguoiKy], [NamcapLandau], [IN_GPLX]
    FROM [dbo].[NguoiLX_HoSo]
    WHERE [MaDK] = @MaDK AND [SoHoSo] = @SoHoSo;
END
GO

CREATE PROCEDURE [dbo].[usp_NguoiLX_HoSo_Delete]
    @MaDK VarChar(25),
    @SoHoSo VarChar(18)
AS
BEGIN
    SET NOCOUNT ON;
    DELETE FROM [dbo].[NguoiLX_HoSo] WHERE [MaDK] = @MaDK AND [SoHoSo] = @SoHoSo;
END
GO

-- The department's answer to the search screens' "Cập nhật TT từ chối" (TraCuuGPLXSo HosoYeucauSuaThongtin):
-- one row per dossier sent back for correction or refused, with its status and reason, in the order of the
-- screens' DataTable.
CREATE TYPE [dbo].[HosoTuchoiTypeTable] AS TABLE (
    [MaDK] VarChar(25) NOT NULL,
    [TrangThaiHoso] VarChar(2) NULL,
    [GhiChu] NVarChar(255) NULL
);
GO

-- Those dossiers take the department's status and reason.
CREATE PROCEDURE [dbo].[prv20_UpdateHosoTuChoi]
    @p_HosoTuchoiTypeTable [dbo].[HosoTuchoiTypeTable] READONLY
AS
BEGIN
    SET NOCOUNT ON;
    UPDATE hs SET hs.[TT_XuLy] = t.[TrangThaiHoso], hs.[GhiChu] = t.[GhiChu]
    FROM [dbo].[NguoiLX_HoSo] hs
        INNER JOIN @p_HosoTuchoiTypeTable t ON t.[MaDK] = hs.[MaDK];
END
GO
