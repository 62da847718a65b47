-- GPLX_VPDK: the reads of 014's GPLX_VPDKDataContext that the registration office's intake screens reach through
-- the BO base classes (SelectById of a learner, a transport unit, a dossier type; the capture requests) and that
-- the department's database holds under the same names: copies over the office's tables, for the office's
-- connection.

-- One learner (NguoiLXBO.SelectById).
CREATE PROCEDURE [dbo].[usp_NguoiLX_Select]
    @MaDK VarChar(25)
AS
BEGIN
    SET NOCOUNT ON;
    SELECT [MaDK], [DonViNhanHSo], [HoDemNLX], [TenNLX], [HoVaTen], [MaQuocTich], [NgaySinh], [NoiTT],
        [NoiTT_MaDVHC], [NoiTT_MaDVQL], [NoiCT], [NoiCT_MaDVHC], [NoiCT_MaDVQL], [SoCMT], [NgayCapCMT],
        [NoiCapCMT], [GhiChu], [TrangThai], [NguoiTao], [NguoiSua], [NgayTao], [NgaySua], [GioiTinh], [HoVaTenIn],
        [SO_CMND_CU]
    FROM [dbo].[NguoiLX]
    WHERE [MaDK] = @MaDK;
END
GO

-- One transport unit (DM_DonViGTVTBO.SelectById of the office and of the training centre), and all of them.
CREATE PROCEDURE [dbo].[usp_DM_DonViGTVT_Select]
    @MaDV VarChar(6)
AS
BEGIN
    SET NOCOUNT ON;
    SELECT [MaDV], [MaDVQL], [LoaiDV], [TenDV], [CoQuanQL], [LoaiTTSH], [CacHangGPLX], [DienThoai], [Fax], [DiaChi],
        [LuuLuongDT], [SoGP], [NgayGP], [LanhDao], [GhiChu], [TrangThai], [NguoiTao], [NguoiSua], [NgayTao],
        [NgaySua], [Website], [DienTichSanTap], [NgayHHGP], [DiaDiemDaoTao]
    FROM [dbo].[DM_DonViGTVT]
    WHERE [MaDV] = @MaDV;
END
GO

CREATE PROCEDURE [dbo].[usp_DM_DonViGTVT_SelectAll]
AS
BEGIN
    SET NOCOUNT ON;
    SELECT [MaDV], [MaDVQL], [LoaiDV], [TenDV], [CoQuanQL], [LoaiTTSH], [CacHangGPLX], [DienThoai], [Fax], [DiaChi],
        [LuuLuongDT], [SoGP], [NgayGP], [LanhDao], [GhiChu], [TrangThai], [NguoiTao], [NguoiSua], [NgayTao],
        [NgaySua], [Website], [DienTichSanTap], [NgayHHGP], [DiaDiemDaoTao]
    FROM [dbo].[DM_DonViGTVT]
    ORDER BY [MaDV];
END
GO

-- One dossier type (DM_LoaiHSoBO.SelectById).
CREATE PROCEDURE [dbo].[usp_DM_LoaiHSo_Select]
    @MaLoaiHs Int
AS
BEGIN
    SET NOCOUNT ON;
    SELECT [MaLoaiHs], [TenLoaiHs], [ThoiHanTraKQ], [SoVBPL], [DieuKien], [YeuCauDTSHLai], [GhiChu], [TrangThai],
        [NguoiTao], [NguoiSua], [NgayTao], [NgaySua], [MaHTCap], [MaNoiDungSH], [Nhom]
    FROM [dbo].[DM_LoaiHSo]
    WHERE [MaLoaiHs] = @MaLoaiHs;
END
GO

-- The dossiers in one processing status (NguoiLX_HoSoBO.SearchYCTN), as usp_NguoiLX_HoSo_SearchYCTN2 gives them
-- (the office keeps no address printed on the licence: DiaChiTrenGplx is empty).
CREATE PROCEDURE [dbo].[usp_NguoiLX_HoSo_SearchYCTN]
    @TrangThai Bit,
    @TT_XuLy VarChar(2)
AS
BEGIN
    SET NOCOUNT ON;
    SELECT [MaDK], [SoHoSo], [MaCSDT], [MaJaltaVo], [MaDVNhanHSo], [NgayNhanHSo], [NguoiNhanHSo], [NgayHenTra],
        [MaLoaiHs], [TT_XuLy], [DuongDanAnh], [ChatLuongAnh], [NgayThuNhanAnh], [NguoiThuNhanAnh], [SoGPLXDaCo],
        [SOSERI_GPLX_DACO], [HangGPLXDaCo], [DonViCapGPLXDaCo], [NoiCapGPLXDaCo], [NgayCapGPLXDaCo],
        [NgayHHGPLXDaCo], [NgayTTGPLXDaCo], [DonViHocLX], [NamHocLX], [HangGPLX], [SoNamLX], [SoKmLXAnToan],
        [GiayCNSK], [LyDoCapDoi], [MucDichCapDoi], [NoiDungSH], [MaKhoaHoc], [HangDaoTao], [SoGiayCNTN], [SoCCN],
        [MaBC1], [BC1_TuoiTS], [BC1_ThamNien], [MaBC2], [KetQuaBC2], [MaLyDoTCBC2], [MaKySH], [SoBD], [LanSH],
        [SoQDSH], [NgayQDSH], [KetQua_LyThuyet], [NhanXet_LyThuyet], [KetQua_Hinh], [NhanXet_Hinh],
        [KetQua_Duong], [NhanXet_Duong], [KetQuaSH], [SoQDTT], [NgayQDTT], [NguoiKy], [GhiChu], [NguoiTao],
        [NguoiSua], [NgayTao], [NgaySua], [SoGPLXTmp], [NgayKTBC1], [NguoiKTBC1], [NgayKTBC2], [NguoiKTBC2],
        [MaIn], [KetQuaDoiSanhTW], [GhiChuKQDSTW], [ChuKy], [TrangThai], [MaHTCap], [IDs], [TT_XuLy_Old],
        [KQ_BC1], [KQ_BC1_GhiChu], [Transfer_flag], [NamcapLandau], [MaTrichNgang], [CoQuanQuanLyGPLX],
        CAST(NULL AS NVarChar(150)) AS [DiaChiTrenGplx], CAST(NULL AS NVarChar(150)) AS [DiaChiTrenGplx_ChiTiet],
        [IN_GPLX]
    FROM [dbo].[NguoiLX_HoSo]
    WHERE (@TrangThai IS NULL OR [TrangThai] = @TrangThai)
        AND (ISNULL(@TT_XuLy, '') = '' OR [TT_XuLy] = @TT_XuLy)
    ORDER BY [NgayNhanHSo], [MaDK], [SoHoSo];
END
GO

