-- "Sửa thông tin học viên trước khi phê duyệt" (013's PM1.frmSuaThongTinHocVien, opened from the department's
-- PM5 screens): the learner's details, the administrative units matching a code or a name, and the update.

-- The learner of a registration code, with the portrait of his latest dossier; NgaySinh as a date.
CREATE PROCEDURE [dbo].[usp_HoaPT_PM5_RaQDTT_LoadThongTin]
    @p_MaDK VarChar(25)
AS
BEGIN
    SET NOCOUNT ON;
    SELECT TOP 1 n.[MaDK], h.[DuongDanAnh], n.[HoVaTen], n.[HoVaTenIn], CONVERT(DateTime, n.[NgaySinh], 112) AS [NgaySinh],
        n.[GioiTinh], n.[MaQuocTich], n.[SoCMT], n.[NoiCT_MaDVHC], n.[NoiCT], n.[GhiChu]
    FROM [dbo].[NguoiLX] n
    LEFT JOIN [dbo].[NguoiLX_HoSo] h ON h.[MaDK] = n.[MaDK]
    WHERE n.[MaDK] = @p_MaDK
    ORDER BY h.[SoHoSo] DESC;
END
GO

-- Administrative units whose code is @p_Ten or whose name contains it.
CREATE PROCEDURE [dbo].[usp_HoaPT_PM5_RaQDTT_DMDVHC]
    @p_Ten NVarChar(100)
AS
BEGIN
    SET NOCOUNT ON;
    SELECT [MaDvhc] AS [MaDVHC], [MaDVQL], [TenDVHC]
    FROM [dbo].[DM_DVHC]
    WHERE [MaDvhc] = @p_Ten OR [TenDVHC] LIKE N'%' + @p_Ten + N'%'
    ORDER BY CASE WHEN [MaDvhc] = @p_Ten THEN 0 ELSE 1 END, [TenDVHC];
END
GO

-- Writes the corrected details; the residence's managing unit follows the administrative unit chosen.
CREATE PROCEDURE [dbo].[usp_HoaPT_PM5_RaQDTT_SuaThongTinHocVien]
    @p_MaDK VarChar(25),
    @p_HoVaTen NVarChar(50),
    @p_HoVaTenIn NVarChar(50),
    @p_NgaySinh VarChar(8),
    @p_GioiTinh Char(1),
    @p_MaQuocTich VarChar(3),
    @p_SoCMT VarChar(20),
    @p_MaDVHC_CT VarChar(5),
    @p_ChiTiet_CT NVarChar(50),
    @p_GhiChu NVarChar(255)
AS
BEGIN
    SET NOCOUNT ON;
    UPDATE [dbo].[NguoiLX]
    SET [HoVaTen] = ISNULL(@p_HoVaTen, [HoVaTen]), [HoVaTenIn] = ISNULL(@p_HoVaTenIn, [HoVaTenIn]), [NgaySinh] = ISNULL(@p_NgaySinh, [NgaySinh]), [GioiTinh] = ISNULL(@p_GioiTinh, [GioiTinh]),
        [MaQuocTich] = ISNULL(@p_MaQuocTich, [MaQuocTich]), [SoCMT] = ISNULL(@p_SoCMT, [SoCMT]), [NoiCT_MaDVHC] = ISNULL(@p_MaDVHC_CT, [NoiCT_MaDVHC]),
        [NoiCT_MaDVQL] = (SELECT TOP 1 d.[MaDVQL] FROM [dbo].[DM_DVHC] d WHERE d.[MaDvhc] = @p_MaDVHC_CT),
        [NoiCT] = @p_ChiTiet_CT, [GhiChu] = @p_GhiChu, [NgaySua] = GETDATE()
    WHERE [MaDK] = @p_MaDK;
END
GO
