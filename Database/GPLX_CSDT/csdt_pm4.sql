-- GPLX_CSDT: the procedures of 014's GPLX_VPDKDataContext that only that context maps and that the intake
-- screens PM1 opens (ucMenuPM1 "Thu nhận Hồ sơ" -> ucMenuThuNhanHS: QLThuNhanHSSo.ucThuNhanHSSo and
-- ucTimKiemHS, which run on the VPDK context) call on the training centre's connection: the dossier search
-- with its code and online filters, its Excel list, the PM4 -> PM5 sync of chosen dossiers and the refresh of
-- the dossiers the department sent back. Copies of
-- the registration office's (Database/GPLX_VPDK); the procedures both contexts call by one name are in this
-- folder's other files, serving both.

-- One page of the file search (search screen of the registration office). MaLoaiHS 0, an empty or
-- NULL text filter and a NULL date mean "any"; the received date lies between @NgayNhanHSo and
-- @NgaySua (whole days); HosoOnline 1 keeps only online registrations (learners with MaDK_DVCC3).
-- Each row carries its position (PageNumber) and the count over all pages (TotalNumber).
CREATE PROCEDURE [dbo].[usp_NguoiLX_HoSo_Search4]
    @PageSize Int,
    @SelectedPage Int,
    @MaLoaiHS Int,
    @NgayNhanHSo DateTime,
    @NgaySua DateTime,
    @TT_XuLy VarChar(2),
    @HoVaTen NVarChar(50),
    @SoCMT VarChar(20),
    @NgaySinh VarChar(8),
    @MaHangGPLX VarChar(3),
    @MaDK VarChar(25),
    @NguoinhanHoso NVarChar(50),
    @HosoOnline Int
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
            nlx.[NoiCT_MaDVQL], nlx.[SoCMT], nlx.[NgayCapCMT], nlx.[NoiCapCMT], nlx.[GhiChu] AS [GhiChuNL], hs.[TrangThai],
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
            AND (ISNULL(@MaDK, '') = '' OR hs.[MaDK] = @MaDK)
            AND (ISNULL(@NguoinhanHoso, N'') = N'' OR hs.[NguoiNhanHSo] = @NguoinhanHoso)
            AND (ISNULL(@HosoOnline, 0) = 0 OR nlx.[MaDK_DVCC3] IS NOT NULL)
    ) t
    WHERE [PageNumber] > (@SelectedPage - 1) * @PageSize AND [PageNumber] <= @SelectedPage * @PageSize
    ORDER BY [PageNumber];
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

-- PM4 -> PM5 sync of the dossiers the user chose (ucTimKiemHS "Đồng bộ dữ liệu", NguoiLXBO.SyncDataFromPm4ToPm5Option):
-- the dossiers waiting to go (status "03") whose MaDK is in @strMaDangKy, registration codes joined by commas,
-- with the columns the VPDK context maps (the postal-delivery, birthplace and signature columns have no
-- store in this database and come back empty).
CREATE PROCEDURE [dbo].[usp_NguoiLX_Hoso_SelectForSyncOption]
    @strMaDangKy VarChar(MAX)
AS
BEGIN
    SET NOCOUNT ON;
    SELECT n.[MaDK], n.[MaDK_DVCC3], n.[DonViNhanHSo], n.[HoDemNLX], n.[TenNLX], n.[HoVaTen], n.[MaQuocTich], n.[NgaySinh],
        n.[NoiTT], n.[NoiTT_MaDVHC], n.[NoiTT_MaDVQL], n.[NoiCT], n.[NoiCT_MaDVHC], n.[NoiCT_MaDVQL], n.[SoCMT],
        n.[NgayCapCMT], n.[NoiCapCMT], n.[GhiChu] AS [GhiChuNLX], n.[GioiTinh], n.[HoVaTenIn], n.[SO_CMND_CU],
        h.[SoHoSo], h.[MaCSDT], h.[MaJaltaVo], h.[MaDVNhanHSo], h.[NgayNhanHSo], h.[NguoiNhanHSo], h.[NgayHenTra],
        h.[MaLoaiHs], h.[TT_XuLy], h.[DuongDanAnh], h.[ChatLuongAnh], h.[NgayThuNhanAnh], h.[NguoiThuNhanAnh],
        h.[SoGPLXDaCo], h.[HangGPLXDaCo], h.[DonViCapGPLXDaCo], h.[NoiCapGPLXDaCo], h.[NgayCapGPLXDaCo],
        h.[NgayHHGPLXDaCo], h.[NgayTTGPLXDaCo], h.[DonViHocLX], h.[NamHocLX], h.[HangGPLX], h.[SoNamLX],
        h.[SoKmLXAnToan], h.[GiayCNSK], h.[LyDoCapDoi], h.[MucDichCapDoi], h.[NoiDungSH], h.[MaKhoaHoc],
        h.[HangDaoTao], h.[MaKySH], h.[LanSH], h.[SoQDSH], h.[NgayQDSH], h.[GhiChu] AS [GhiChuHoso], h.[MaHTCap],
        NULL AS [MaGiayto], h.[NamcapLandau], h.[IN_GPLX], NULL AS [BuuChinhTen], NULL AS [BuuChinhDienThoai],
        NULL AS [BuuChinhMaDVHC], NULL AS [BuuChinhDiaChi], h.[TrangThai], NULL AS [NOI_SINH], NULL AS [ANH_CHU_KY],
        h.[SOSERI_GPLX_DACO]
    FROM [dbo].[NguoiLX_HoSo] h
        INNER JOIN [dbo].[NguoiLX] n ON n.[MaDK] = h.[MaDK]
    WHERE h.[TT_XuLy] = '03'
        AND CHARINDEX(',' + h.[MaDK] + ',', ',' + @strMaDangKy + ',') > 0
    ORDER BY h.[MaDK], h.[SoHoSo];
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
