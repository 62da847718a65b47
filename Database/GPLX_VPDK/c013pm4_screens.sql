-- GPLX_VPDK: what 013's PM4 hand-over screens (QLCapTraGPLX) read beyond the VPDK DAL.

-- The office's hand-over list (table TraGplx) of a day: @p_LoaiDanhSach 1 the licences handed over on
-- @p_Ngay, 0 those printed by then and not handed over by that day. NgaySinh is kept as yyyyMMdd and
-- NgayHHGplx as dd/MM/yyyy text; the list gives them as dates.
CREATE PROCEDURE [dbo].[usp_BaBT_GetListTraGPLX]
    @p_Ngay DateTime,
    @p_LoaiDanhSach Int
AS
BEGIN
    SET NOCOUNT ON;
    SELECT CAST(ROW_NUMBER() OVER (ORDER BY t.[NgayTraGplx], t.[MaDK]) AS BIGINT) AS [STT],
        t.[MaDK], t.[HoVaTen], t.[HaVaTenIn],
        CONVERT(DateTime, CASE WHEN LEN(t.[NgaySinh]) = 8 THEN t.[NgaySinh] END, 112) AS [NgaySinh],
        t.[GioiTinh], t.[SoCMT], t.[MaQuocTich], q.[TenVN] AS [QuocTich], t.[NoiCT], t.[NoiCT_MaDVHC], t.[NoiCT_MaDVQL],
        t.[NoiCT] AS [DiaChi], t.[SoGplx], t.[SoSeri], t.[HangGplx], t.[NgayTTGplx], t.[NgayInGplx], t.[NgayCapGplx],
        CONVERT(DateTime, CASE WHEN LEN(t.[NgayHHGplx]) = 10 THEN t.[NgayHHGplx] END, 103) AS [NgayHHGplx],
        t.[NgayTraGplx], t.[NguoiTraGplx]
    FROM [dbo].[TraGplx] t
        LEFT JOIN [dbo].[DM_QuocTich] q ON q.[Ma] = t.[MaQuocTich]
    WHERE (@p_LoaiDanhSach = 1 AND CONVERT(Date, t.[NgayTraGplx]) = CONVERT(Date, @p_Ngay))
        OR (@p_LoaiDanhSach = 0 AND (t.[NgayInGplx] IS NULL OR CONVERT(Date, t.[NgayInGplx]) <= CONVERT(Date, @p_Ngay))
            AND (t.[NgayTraGplx] IS NULL OR CONVERT(Date, t.[NgayTraGplx]) > CONVERT(Date, @p_Ngay)))
    ORDER BY [STT];
END
GO
