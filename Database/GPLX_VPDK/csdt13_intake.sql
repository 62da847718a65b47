-- GPLX_VPDK: what 013's dossier intake (PM4) reads beyond the VPDK DAL: the rows of the
-- application form (tờ khai, rptInToKhai.rpt) that dts_GiayHen's usp_rpt_PM4_InToKhaiTableAdapter fills.

-- One row per dossier named in @p_MaDK, a comma-separated list of MaDK+SoHoSo keys
-- (e.g. ',X7,Y8,' or 'X7,'); DuongDanAnh is the portrait the screens turn into ImageStream.
CREATE PROCEDURE [dbo].[usp_rpt_PM4_InToKhai]
    @p_MaDK NVarChar(4000)
AS
BEGIN
    SET NOCOUNT ON;
    SELECT h.[MaDK], h.[SoHoSo], n.[HoVaTen], n.[HoVaTenIn], n.[NgaySinh], n.[GioiTinh], n.[MaQuocTich],
        n.[SoCMT], n.[NgayCapCMT], n.[NoiCapCMT], n.[NoiTT], n.[NoiCT], h.[MaLoaiHs], l.[TenLoaiHs],
        h.[HangGPLX], h.[NgayNhanHSo], h.[NgayHenTra], h.[NguoiNhanHSo], h.[SoGPLXDaCo], h.[HangGPLXDaCo],
        h.[DuongDanAnh]
    FROM [dbo].[NguoiLX_HoSo] h
        INNER JOIN [dbo].[NguoiLX] n ON n.[MaDK] = h.[MaDK]
        LEFT JOIN [dbo].[DM_LoaiHSo] l ON l.[MaLoaiHs] = h.[MaLoaiHs]
    WHERE CHARINDEX(',' + h.[MaDK] + h.[SoHoSo] + ',', ',' + @p_MaDK) > 0
    ORDER BY h.[MaDK], h.[SoHoSo];
END
GO
