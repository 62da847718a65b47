-- GPLX_JALTAVO: one learner and one dossier by key, as 014's JALTAVO DataContext reads them (NguoiLXBOBase /
-- NguoiLX_HoSoBOBase.SelectById of 018's renewal forms, frmUpdateHosoCapdoi and frmUpdateHoso_Talvovik); the
-- columns are those of usp_NguoiLX_SelectResult and usp_NguoiLX_HoSo_SelectResult (VerifyData / VerifyKey: the
-- department keeps none).

CREATE PROCEDURE [dbo].[usp_NguoiLX_Select]
    @MaDK VarChar(25)
AS
BEGIN
    SET NOCOUNT ON;
    SELECT [MaDK], [DonViNhanHSo], [HoDemNLX], [TenNLX], [HoVaTen], [MaQuocTich], [NgaySinh], [NoiTT], [NoiTT_MaDVHC],
        [NoiTT_MaDVQL], [NoiCT], [NoiCT_MaDVHC], [NoiCT_MaDVQL], [SoCMT], [NgayCapCMT], [NoiCapCMT], [GhiChu], [TrangThai],
        [NguoiTao], [NguoiSua], [NgayTao], [NgaySua], [GioiTinh], [HoVaTenIn]
    FROM [dbo].[NguoiLX]
    WHERE [MaDK] = @MaDK;
END
GO

CREATE PROCEDURE [dbo].[usp_NguoiLX_HoSo_Select]
    @MaDK VarChar(25),
    @SoHoSo VarChar(18)
AS
BEGIN
    SET NOCOUNT ON;
    SELECT [MaDK], [SoHoSo], [MaCSDT], [MaJaltaVo], [MaDVNhanHSo], [NgayNhanHSo], [NguoiNhanHSo], [NgayHenTra], [MaLoaiHs],
        [TT_XuLy], [DuongDanAnh], [ChatLuongAnh], [NgayThuNhanAnh], [NguoiThuNhanAnh], [SoGPLXDaCo], [HangGPLXDaCo],
        [DonViCapGPLXDaCo], [NoiCapGPLXDaCo], [NgayCapGPLXDaCo], [NgayHHGPLXDaCo], [NgayTTGPLXDaCo], [DonViHocLX], [NamHocLX],
        [HangGPLX], [SoNamLX], [SoKmLXAnToan], [GiayCNSK], [LyDoCapDoi], [MucDichCapDoi], [NoiDungSH], [MaKhoaHoc],
        [HangDaoTao], [SoGiayCNTN], [SoCCN], [MaBC1], [BC1_TuoiTS], [BC1_ThamNien], [MaBC2], [KetQuaBC2], [MaLyDoTCBC2],
        [MaKySH], [SoBD], [LanSH], [SoQDSH], [NgayQDSH], [KetQua_LyThuyet], [NhanXet_LyThuyet], [KetQua_Hinh],
        [NhanXet_Hinh], [KetQua_Duong], [NhanXet_Duong], [KetQuaSH], [SoQDTT], [NgayQDTT], [GhiChu], [NguoiTao], [NguoiSua],
        [NgayTao], [NgaySua], [SoGPLXTmp], [NgayKTBC1], [NguoiKTBC1], [NgayKTBC2], [NguoiKTBC2], [MaIn], [KetQuaDoiSanhTW],
        [GhiChuKQDSTW], [ChuKy], [TrangThai], [MaHTCap], [NguoiKy], CAST(NULL AS VarChar(2000)) AS [VerifyData],
        CAST(NULL AS VarChar(2000)) AS [VerifyKey], [IDs], [TT_XuLy_Old], [KQ_BC1], [KQ_BC1_GhiChu], [MaLo], [NgayTT]
    FROM [dbo].[NguoiLX_HoSo]
    WHERE [MaDK] = @MaDK AND [SoHoSo] = @SoHoSo;
END
GO
