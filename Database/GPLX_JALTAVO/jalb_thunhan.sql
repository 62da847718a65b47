-- GPLX_JALTAVO: the procedures that 018's screens call by name through SqlCommand (no DataContext mapping):
-- the administrative-unit look-up of the address boxes (frmUpdateHosoCapDoi, frmUpdateHosoLoi,
-- frmHoSoBaoCao2, frmUpdateHoso_Talvovik, TalvoVik frmNhapHoso) and the course / learner lists of the
-- Hà Nội intake form (TalvoVik/SatHach/frmNhapHoso). Parameters as the callers add them.

-- Administrative units whose code is, or whose full name holds, the text typed (MaDVHC, TenDVHC: the full name).
CREATE PROCEDURE [dbo].[usp_DevUser_PM4_ThuNhanHS_DMDVHC]
    @p_Ten NVarChar(200)
AS
BEGIN
    SET NOCOUNT ON;
    SELECT d.[MaDvhc] AS [MaDVHC], ISNULL(d.[TenDayDu], d.[TenDVHC]) AS [TenDVHC], d.[MaDVQL], d.[TenNganGon], d.[LoaiDvhc]
    FROM [dbo].[DM_DVHC] d
    WHERE ISNULL(d.[TrangThai], 1) = 1
      AND (ISNULL(@p_Ten, N'') = N'' OR d.[MaDvhc] = @p_Ten OR d.[TenDayDu] LIKE N'%' + @p_Ten + N'%' OR d.[TenDVHC] LIKE N'%' + @p_Ten + N'%')
    ORDER BY d.[TenDayDu], d.[MaDvhc];
END
GO

-- Administrative units whose code is, or whose full name holds, the text typed (the Hà Nội edit form's copy).
CREATE PROCEDURE [dbo].[usp_DevA_PM4_ThuNhanHS_DMDVHC]
    @p_Ten NVarChar(200)
AS
BEGIN
    SET NOCOUNT ON;
    SELECT d.[MaDvhc] AS [MaDVHC], ISNULL(d.[TenDayDu], d.[TenDVHC]) AS [TenDVHC], d.[MaDVQL], d.[TenNganGon], d.[LoaiDvhc]
    FROM [dbo].[DM_DVHC] d
    WHERE ISNULL(d.[TrangThai], 1) = 1
      AND (ISNULL(@p_Ten, N'') = N'' OR d.[MaDvhc] = @p_Ten OR d.[TenDayDu] LIKE N'%' + @p_Ten + N'%' OR d.[TenDVHC] LIKE N'%' + @p_Ten + N'%')
    ORDER BY d.[TenDayDu], d.[MaDvhc];
END
GO

-- The courses an application can be taken into (open ones), or the one course given (@p_MaKH), with its class,
-- training class, learners and report 1.
CREATE PROCEDURE [dbo].[usp_DevX_PM4_ThuNhanHS_DSKhoaHoc]
    @p_MaKH VarChar(25)
AS
BEGIN
    SET NOCOUNT ON;
    SELECT k.[MaKH], k.[MaKH] + N' - ' + k.[TenKH] AS [KhoaHoc], k.[TenKH], k.[HangGPLX], k.[HangDT], k.[TongSoHV] AS [SoHV],
        k.[NgayKG], k.[NgayBG], (SELECT TOP 1 b.[MaBCI] FROM [dbo].[BaoCaoI] b WHERE b.[MaKH] = k.[MaKH]) AS [MaBCI]
    FROM [dbo].[KhoaHoc] k
    WHERE (ISNULL(@p_MaKH, '') = '' AND ISNULL(k.[TrangThai], 1) = 1) OR k.[MaKH] = @p_MaKH
    ORDER BY k.[NgayKG] DESC, k.[MaKH];
END
GO

-- The course of an application being edited (@p_MaKH: its registration code), with the report 1 it went in.
CREATE PROCEDURE [dbo].[usp_DevX_PM4_ThuNhanHS_DSKhoaHoc_CapNhat]
    @p_MaKH VarChar(25)
AS
BEGIN
    SET NOCOUNT ON;
    SELECT k.[MaKH], k.[MaKH] + N' - ' + k.[TenKH] AS [KhoaHoc], k.[TenKH], k.[HangGPLX], k.[HangDT], k.[TongSoHV] AS [SoHV],
        k.[NgayKG], k.[NgayBG], h.[MaBC1] AS [MaBCI]
    FROM [dbo].[NguoiLX_HoSo] h
    INNER JOIN [dbo].[KhoaHoc] k ON k.[MaKH] = h.[MaKhoaHoc]
    WHERE h.[MaDK] = @p_MaKH;
END
GO

-- One page of a course's learners; every row carries the course's total (SoBanGhi).
CREATE PROCEDURE [dbo].[usp_DevX_PM4_ThuNhanHS_DSHocVien]
    @p_MaKH VarChar(25),
    @p_currentPage Int,
    @p_rowsPerPage Int
AS
BEGIN
    SET NOCOUNT ON;
    SELECT t.[STT], t.[MaDK], t.[SoHoSo], t.[HoVaTen], t.[NgaySinh], t.[GioiTinh], t.[SoCMT], t.[NoiCT], t.[HangGPLX], t.[HangDaoTao],
        t.[SoGPLXDaCo], t.[HangGPLXDaCo], t.[NgayNhanHSo], t.[TT_XuLy], t.[MaBC1], t.[SoBanGhi]
    FROM (SELECT h.[MaDK], h.[SoHoSo], n.[HoVaTen], n.[NgaySinh], n.[GioiTinh], n.[SoCMT], n.[NoiCT], h.[HangGPLX], h.[HangDaoTao],
            h.[SoGPLXDaCo], h.[HangGPLXDaCo], h.[NgayNhanHSo], h.[TT_XuLy], h.[MaBC1],
            ROW_NUMBER() OVER (ORDER BY n.[TenNLX], n.[HoVaTen], h.[MaDK]) AS [STT], COUNT(*) OVER () AS [SoBanGhi]
          FROM [dbo].[NguoiLX_HoSo] h
          INNER JOIN [dbo].[NguoiLX] n ON n.[MaDK] = h.[MaDK]
          WHERE h.[MaKhoaHoc] = @p_MaKH) t
    WHERE t.[STT] > (@p_currentPage - 1) * @p_rowsPerPage AND t.[STT] <= @p_currentPage * @p_rowsPerPage
    ORDER BY t.[STT];
END
GO

-- A course's learners for the Excel export.
CREATE PROCEDURE [dbo].[usp_DevUser_PM4_ThuNhanHS_ExportExcel]
    @p_MaKH VarChar(25)
AS
BEGIN
    SET NOCOUNT ON;
    SELECT ROW_NUMBER() OVER (ORDER BY n.[TenNLX], n.[HoVaTen], h.[MaDK]) AS [STT], h.[MaDK], h.[SoHoSo], n.[HoVaTen], n.[NgaySinh], n.[GioiTinh], n.[SoCMT], n.[NoiCT], h.[HangGPLX], h.[HangDaoTao],
        h.[SoGPLXDaCo], h.[HangGPLXDaCo], h.[NgayNhanHSo], h.[TT_XuLy], h.[MaBC1]
    FROM [dbo].[NguoiLX_HoSo] h
    INNER JOIN [dbo].[NguoiLX] n ON n.[MaDK] = h.[MaDK]
    WHERE h.[MaKhoaHoc] = @p_MaKH
    ORDER BY n.[TenNLX], n.[HoVaTen], h.[MaDK];
END
GO
