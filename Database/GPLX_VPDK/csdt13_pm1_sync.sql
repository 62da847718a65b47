-- PM4 -> PM5 sync of the applications the user chose (013's "Đồng bộ dữ liệu", NguoiLXBO.SyncDataFromPm4ToPm5Option):
-- the rows of usp_NguoiLX_Hoso_SelectForSync whose MaDK is in @strMaDangKy, registration codes joined by commas.
CREATE PROCEDURE [dbo].[usp_NguoiLX_Hoso_SelectForSyncOption]
    @strMaDangKy VarChar(MAX)
AS
BEGIN
    SET NOCOUNT ON;
    SELECT n.[MaDK], n.[DonViNhanHSo], n.[HoDemNLX], n.[TenNLX], n.[HoVaTen], n.[MaQuocTich], n.[NgaySinh],
        n.[NoiTT], n.[NoiTT_MaDVHC], n.[NoiTT_MaDVQL], n.[NoiCT], n.[NoiCT_MaDVHC], n.[NoiCT_MaDVQL], n.[SoCMT],
        n.[NgayCapCMT], n.[NoiCapCMT], n.[GhiChu] AS [GhiChuNLX], n.[GioiTinh], n.[HoVaTenIn],
        h.[SoHoSo], h.[MaCSDT], h.[MaJaltaVo], h.[MaDVNhanHSo], h.[NgayNhanHSo], h.[NguoiNhanHSo], h.[NgayHenTra],
        h.[MaLoaiHs], h.[TT_XuLy], h.[DuongDanAnh], h.[ChatLuongAnh], h.[NgayThuNhanAnh], h.[NguoiThuNhanAnh],
        h.[SoGPLXDaCo], h.[HangGPLXDaCo], h.[DonViCapGPLXDaCo], h.[NoiCapGPLXDaCo], h.[NgayCapGPLXDaCo],
        h.[NgayHHGPLXDaCo], h.[NgayTTGPLXDaCo], h.[DonViHocLX], h.[NamHocLX], h.[HangGPLX], h.[SoNamLX],
        h.[SoKmLXAnToan], h.[GiayCNSK], h.[LyDoCapDoi], h.[MucDichCapDoi], h.[NoiDungSH], h.[MaKhoaHoc],
        h.[HangDaoTao], h.[MaKySH], h.[LanSH], h.[SoQDSH], h.[NgayQDSH], h.[GhiChu] AS [GhiChuHoso], h.[MaHTCap],
        CAST(NULL AS VarChar(200)) AS [MaGiayto], h.[NamcapLandau], h.[IN_GPLX]
    FROM [dbo].[NguoiLX_HoSo] h
    INNER JOIN [dbo].[NguoiLX] n ON n.[MaDK] = h.[MaDK]
    WHERE h.[TT_XuLy] = '03'
        AND CHARINDEX(',' + h.[MaDK] + ',', ',' + @strMaDangKy + ',') > 0
    ORDER BY h.[MaDK], h.[SoHoSo];
END
GO
