-- Procedures of the VPDK database that 010's BO.VPDK jobs reach through 014's VPDK DAL (the PM4 -> PM5
-- sync of received files: NguoiLXBO.SyncDataFromPm4ToPm5).

-- Files waiting to go to PM5: status "03" (sent to PM4), with the learner's data.
CREATE PROCEDURE [dbo].[usp_NguoiLX_Hoso_SelectForSync]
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
    ORDER BY h.[MaDK], h.[SoHoSo];
END
GO

-- Sets the processing status of one licence file.
CREATE PROCEDURE [dbo].[usp_NguoiLX_HoSo_UpdateTTXLy]
    @MaDK VarChar(25),
    @SoHoSo VarChar(18),
    @TT_XuLy VarChar(2)
AS
BEGIN
    SET NOCOUNT ON;
    UPDATE [dbo].[NguoiLX_HoSo]
    SET [TT_XuLy] = @TT_XuLy
    WHERE [MaDK] = @MaDK AND [SoHoSo] = @SoHoSo;
END
GO
