-- GPLX_VPDK: registrations downloaded from the DVCC3 online portal (013's PM4.DVCC3.HosoGplxBO.InsertRecord
-- through usp_DVCC3_GetData) and the renewal look-up among them ("Hồ sơ đăng ký Online", usp_DVCC3_TracuuCapDoi).
-- Values are kept as the portal sends them (text).
CREATE TABLE [dbo].[GplxDvcc3] (
    [MaDK] VarChar(25) NOT NULL,
    [DonViNhanHSo] VarChar(6) NULL,
    [HoDemNLX] NVarChar(30) NULL,
    [TenNLX] NVarChar(20) NULL,
    [HoVaTen] NVarChar(70) NULL,
    [MaQuocTich] VarChar(3) NULL,
    [NgaySinh] VarChar(8) NULL,
    [NoiTT] NVarChar(50) NULL,
    [NoiTT_MaDVHC] VarChar(5) NULL,
    [NoiTT_MaDVQL] VarChar(5) NULL,
    [NoiCT] NVarChar(50) NULL,
    [NoiCT_MaDVHC] VarChar(5) NULL,
    [NoiCT_MaDVQL] VarChar(5) NULL,
    [SoCMT] VarChar(20) NULL,
    [NgayCapCMT] VarChar(20) NULL,
    [NoiCapCMT] NVarChar(50) NULL,
    [GioiTinh] VarChar(2) NULL,
    [HoVaTenIn] NVarChar(50) NULL,
    [SoHoSo] VarChar(18) NULL,
    [MaJaltaVo] VarChar(6) NULL,
    [NgayNhanHSo] VarChar(20) NULL,
    [NguoiNhanHSo] NVarChar(50) NULL,
    [NgayHenTra] VarChar(20) NULL,
    [MaLoaiHs] VarChar(10) NULL,
    [DonViHocLX] VarChar(6) NULL,
    [NamHocLX] VarChar(10) NULL,
    [HangGPLX] VarChar(3) NULL,
    [SoNamLX] VarChar(10) NULL,
    [SoKmLXAnToan] VarChar(10) NULL,
    [LyDoCapDoi] NVarChar(255) NULL,
    [MucDichCapDoi] NVarChar(50) NULL,
    [NamcapLandau] VarChar(4) NULL,
    [SoGPLXDaCo] VarChar(150) NULL,
    [HangGPLXDaCo] VarChar(150) NULL,
    [DonViCapGPLXDaCo] VarChar(150) NULL,
    [NgayCapGPLXDaCo] VarChar(150) NULL,
    [NgayHHGPLXDaCo] VarChar(150) NULL,
    [NgayTTGPLXDaCo] VarChar(150) NULL,
    [QUOCTE_NOI_SINH] NVarChar(50) NULL,
    [SO_SERI] VarChar(20) NULL,
    [BUUCHINH_TEN] NVarChar(100) NULL,
    [BUUCHINH_DIENTHOAI] VarChar(20) NULL,
    [BUUCHINH_DIACHI] NVarChar(100) NULL,
    [BUUCHINH_DIACHI_CODE] VarChar(20) NULL,
    [QUOC_TE] VarChar(2) NULL,
    [NgayTao] DateTime NULL,
    CONSTRAINT [PK_GplxDvcc3] PRIMARY KEY ([MaDK])
);
GO

-- Stores one downloaded registration (a registration already stored fails on the key); answers the time.
CREATE PROCEDURE [dbo].[usp_DVCC3_GetData]
    @MaDK VarChar(25), @DonViNhanHSo VarChar(6), @HoDemNLX NVarChar(30), @TenNLX NVarChar(20), @HoVaTen NVarChar(70),
    @MaQuocTich VarChar(3), @NgaySinh VarChar(8), @NoiTT NVarChar(50), @NoiTT_MaDVHC VarChar(5), @NoiTT_MaDVQL VarChar(5),
    @NoiCT NVarChar(50), @NoiCT_MaDVHC VarChar(5), @NoiCT_MaDVQL VarChar(5), @SoCMT VarChar(20), @NgayCapCMT VarChar(20),
    @NoiCapCMT NVarChar(50), @GioiTinh VarChar(2), @HoVaTenIn NVarChar(50), @SoHoSo VarChar(18), @MaJaltaVo VarChar(6),
    @NgayNhanHSo VarChar(20), @NguoiNhanHSo NVarChar(50), @NgayHenTra VarChar(20), @MaLoaiHs VarChar(10), @DonViHocLX VarChar(6),
    @NamHocLX VarChar(10), @HangGPLX VarChar(3), @SoNamLX VarChar(10), @SoKmLXAnToan VarChar(10), @LyDoCapDoi NVarChar(255),
    @MucDichCapDoi NVarChar(50), @NamcapLandau VarChar(4), @SoGPLXDaCo VarChar(150), @HangGPLXDaCo VarChar(150),
    @DonViCapGPLXDaCo VarChar(150), @NgayCapGPLXDaCo VarChar(150), @NgayHHGPLXDaCo VarChar(150), @NgayTTGPLXDaCo VarChar(150),
    @QUOCTE_NOI_SINH NVarChar(50), @SO_SERI VarChar(20), @BUUCHINH_TEN NVarChar(100), @BUUCHINH_DIENTHOAI VarChar(20),
    @BUUCHINH_DIACHI NVarChar(100), @BUUCHINH_DIACHI_CODE VarChar(20), @QUOC_TE VarChar(2)
AS
BEGIN
    SET NOCOUNT ON;
    INSERT INTO [dbo].[GplxDvcc3] ([MaDK], [DonViNhanHSo], [HoDemNLX], [TenNLX], [HoVaTen], [MaQuocTich], [NgaySinh], [NoiTT],
        [NoiTT_MaDVHC], [NoiTT_MaDVQL], [NoiCT], [NoiCT_MaDVHC], [NoiCT_MaDVQL], [SoCMT], [NgayCapCMT], [NoiCapCMT], [GioiTinh],
        [HoVaTenIn], [SoHoSo], [MaJaltaVo], [NgayNhanHSo], [NguoiNhanHSo], [NgayHenTra], [MaLoaiHs], [DonViHocLX], [NamHocLX],
        [HangGPLX], [SoNamLX], [SoKmLXAnToan], [LyDoCapDoi], [MucDichCapDoi], [NamcapLandau], [SoGPLXDaCo], [HangGPLXDaCo],
        [DonViCapGPLXDaCo], [NgayCapGPLXDaCo], [NgayHHGPLXDaCo], [NgayTTGPLXDaCo], [QUOCTE_NOI_SINH], [SO_SERI], [BUUCHINH_TEN],
        [BUUCHINH_DIENTHOAI], [BUUCHINH_DIACHI], [BUUCHINH_DIACHI_CODE], [QUOC_TE], [NgayTao])
    VALUES (@MaDK, @DonViNhanHSo, @HoDemNLX, @TenNLX, @HoVaTen, @MaQuocTich, @NgaySinh, @NoiTT,
        @NoiTT_MaDVHC, @NoiTT_MaDVQL, @NoiCT, @NoiCT_MaDVHC, @NoiCT_MaDVQL, @SoCMT, @NgayCapCMT, @NoiCapCMT, @GioiTinh,
        @HoVaTenIn, @SoHoSo, @MaJaltaVo, @NgayNhanHSo, @NguoiNhanHSo, @NgayHenTra, @MaLoaiHs, @DonViHocLX, @NamHocLX,
        @HangGPLX, @SoNamLX, @SoKmLXAnToan, @LyDoCapDoi, @MucDichCapDoi, @NamcapLandau, @SoGPLXDaCo, @HangGPLXDaCo,
        @DonViCapGPLXDaCo, @NgayCapGPLXDaCo, @NgayHHGPLXDaCo, @NgayTTGPLXDaCo, @QUOCTE_NOI_SINH, @SO_SERI, @BUUCHINH_TEN,
        @BUUCHINH_DIENTHOAI, @BUUCHINH_DIACHI, @BUUCHINH_DIACHI_CODE, @QUOC_TE, GETDATE());
    SELECT GETDATE();
END
GO

-- The downloaded registrations matching every criterion given (an empty one is not a criterion): the
-- licence each holds (the ...DaCo fields) for renewal.
CREATE PROCEDURE [dbo].[usp_DVCC3_TracuuCapDoi]
    @HoVaTen NVarChar(100),
    @NgaySinh VarChar(8),
    @SoCMT VarChar(20),
    @SoGPLXDaCo VarChar(20)
AS
BEGIN
    SET NOCOUNT ON;
    SELECT CAST(ROW_NUMBER() OVER (ORDER BY d.[MaDK]) AS BigInt) AS [STT], d.[MaDK], d.[GioiTinh], d.[GioiTinh] AS [MaGioiTinh],
        d.[HoVaTen], d.[HoVaTenIn], d.[HoDemNLX], d.[TenNLX], d.[MaQuocTich], d.[SoCMT], d.[NgayCapCMT], d.[NoiCapCMT],
        d.[NgaySinh], d.[NoiTT], d.[NoiTT_MaDVHC], d.[NoiTT_MaDVQL], d.[NoiCT], d.[NoiCT_MaDVHC], d.[NoiCT_MaDVQL],
        d.[NoiCT] AS [NoiCtChiTiet], q.[TenVN] AS [QuocTich], d.[MaLoaiHs], d.[SoGPLXDaCo] AS [SoGplx], d.[HangGPLXDaCo] AS [HangGPLX],
        d.[NgayCapGPLXDaCo] AS [NgayCapGPLX], d.[NgayHHGPLXDaCo] AS [NgayHHGplx], d.[NgayTTGPLXDaCo] AS [NgayTTGplx],
        d.[DonViCapGPLXDaCo] AS [NoiCapGplx], d.[DonViCapGPLXDaCo] AS [MaNoiCapGplx], 0 AS [LoaiHoSo],
        d.[QUOCTE_NOI_SINH], d.[SO_SERI],
        CAST(CASE WHEN ISNUMERIC(d.[SO_SERI]) = 1 THEN d.[SO_SERI] END AS Int) AS [SoSeri], d.[BUUCHINH_TEN], d.[BUUCHINH_DIENTHOAI], d.[BUUCHINH_DIACHI], d.[BUUCHINH_DIACHI_CODE], d.[QUOC_TE]
    FROM [dbo].[GplxDvcc3] d
    LEFT JOIN [dbo].[DM_QuocTich] q ON q.[Ma] = d.[MaQuocTich]
    WHERE (ISNULL(@HoVaTen, '') = '' OR d.[HoVaTen] = @HoVaTen)
        AND (ISNULL(@NgaySinh, '') = '' OR d.[NgaySinh] = @NgaySinh)
        AND (ISNULL(@SoCMT, '') = '' OR d.[SoCMT] = @SoCMT)
        AND (ISNULL(@SoGPLXDaCo, '') = '' OR d.[SoGPLXDaCo] = @SoGPLXDaCo)
    ORDER BY d.[MaDK];
END
GO
