-- Procedures of the CSDT database that 010's BO.CSDT jobs reach through 014's NguoiLX_HoSoDAL.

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

-- Licence files of one state (TrangThai) and one processing status (Transfer_flag 0 when never set), with the
-- columns both the CSDT and the VPDK context map (the intake screens PM1 opens run the latter here).
CREATE PROCEDURE [dbo].[usp_NguoiLX_HoSo_SearchYCTN]
    @TrangThai Bit,
    @TT_XuLy VarChar(2)
AS
BEGIN
    SET NOCOUNT ON;
    SELECT [MaDK], [SoHoSo], [MaCSDT], [MaJaltaVo], [MaDVNhanHSo], [NgayNhanHSo], [NguoiNhanHSo], [NgayHenTra], [MaLoaiHs], [TT_XuLy], [DuongDanAnh], [ChatLuongAnh], [NgayThuNhanAnh], [NguoiThuNhanAnh], [SoGPLXDaCo], [HangGPLXDaCo], [DonViCapGPLXDaCo], [NoiCapGPLXDaCo], [NgayCapGPLXDaCo], [NgayHHGPLXDaCo], [NgayTTGPLXDaCo], [DonViHocLX], [NamHocLX], [HangGPLX], [SoNamLX], [SoKmLXAnToan], [GiayCNSK], [LyDoCapDoi], [MucDichCapDoi], [NoiDungSH], [MaKhoaHoc], [HangDaoTao], [SoGiayCNTN], [SoCCN], [MaBC1], [BC1_TuoiTS], [BC1_ThamNien], [MaBC2], [KetQuaBC2], [MaLyDoTCBC2], [MaKySH], [SoBD], [LanSH], [SoQDSH], [NgayQDSH], [KetQua_LyThuyet], [NhanXet_LyThuyet], [KetQua_Hinh], [NhanXet_Hinh], [KetQua_Duong], [NhanXet_Duong], [KetQuaSH], [SoQDTT], [NgayQDTT], [NguoiKy], [GhiChu], [NguoiTao], [NguoiSua], [NgayTao], [NgaySua], [SoGPLXTmp], [NgayKTBC1], [NguoiKTBC1], [NgayKTBC2], [NguoiKTBC2], [MaIn], [KetQuaDoiSanhTW], [GhiChuKQDSTW], [ChuKy], [TrangThai], [MaHTCap], [IDs], [TT_XuLy_Old], [KQ_BC1], [KQ_BC1_GhiChu], ISNULL([Transfer_flag], 0) AS [Transfer_flag], [VaoSoCNNSo], [NgayVaoSoCNN], [XepLoaiTotNghiep], [NgayCapCCN], [SoQuyetDinhTN], [NgayRaQDTN], [SoSoTN], [NgayVaoSoTN], [NgayInGiayTN],
        [NamcapLandau], [MaTrichNgang], [CoQuanQuanLyGPLX], [DiaChiTrenGplx], [DiaChiTrenGplx_ChiTiet], [IN_GPLX], [SOSERI_GPLX_DACO]
    FROM [dbo].[NguoiLX_HoSo]
    WHERE [TrangThai] = @TrangThai AND [TT_XuLy] = @TT_XuLy
    ORDER BY [MaDK], [SoHoSo];
END
GO

-- The server's date (the desktop takes "today" from here, not from its own clock).
CREATE PROCEDURE [dbo].[usp_NguoiLX_HoSo_NgayHeThong]
    @NgayHeThong DateTime OUTPUT
AS
BEGIN
    SET NOCOUNT ON;
    SET @NgayHeThong = GETDATE();
END
GO
