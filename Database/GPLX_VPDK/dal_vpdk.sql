-- GPLX_VPDK (registration office database): learners (NguoiLX), their licence files (NguoiLX_HoSo)
-- and the two catalogues the file search names (DM_LoaiHSo, DM_TrangThai), with the procedures the
-- VPDK DAL (014 src/VPDK) calls to save a received file and find it again.

CREATE TABLE [dbo].[DM_LoaiHSo] (
    [MaLoaiHs] Int NOT NULL,
    [TenLoaiHs] NVarChar(150) NULL,
    [ThoiHanTraKQ] Int NULL,
    [SoVBPL] NVarChar(50) NULL,
    [DieuKien] NVarChar(150) NULL,
    [YeuCauDTSHLai] NVarChar(50) NULL,
    [GhiChu] NVarChar(255) NULL,
    [TrangThai] Bit NULL,
    [NguoiTao] NVarChar(30) NULL,
    [NguoiSua] NVarChar(30) NULL,
    [NgayTao] DateTime NULL,
    [NgaySua] DateTime NULL,
    [MaHTCap] VarChar(5) NULL,
    [MaNoiDungSH] Int NULL,
    [Nhom] VarChar(10) NULL,
    [Talvovik] NVarChar(150) NULL,
    [TalvovikViettat] NVarChar(50) NULL,
    CONSTRAINT [PK_DM_LoaiHSo] PRIMARY KEY ([MaLoaiHs])
);
GO

CREATE TABLE [dbo].[DM_TrangThai] (
    [MaTT] VarChar(2) NOT NULL,
    [TenTT] NVarChar(50) NULL,
    [GhiChu] NVarChar(255) NULL,
    [TrangThai] Bit NULL,
    [NguoiTao] NVarChar(30) NULL,
    [NguoiSua] NVarChar(30) NULL,
    [NgayTao] DateTime NULL,
    [NgaySua] DateTime NULL,
    CONSTRAINT [PK_DM_TrangThai] PRIMARY KEY ([MaTT])
);
GO

CREATE TABLE [dbo].[NguoiLX] (
    [MaDK] VarChar(25) NOT NULL,
    [DonViNhanHSo] VarChar(6) NOT NULL,
    [HoDemNLX] NVarChar(30) NOT NULL,
    [TenNLX] NVarChar(20) NOT NULL,
    [HoVaTen] NVarChar(50) NOT NULL,
    [MaQuocTich] VarChar(3) NOT NULL,
    [NgaySinh] VarChar(8) NOT NULL,
    [NoiTT] NVarChar(50) NOT NULL,
    [NoiTT_MaDVHC] VarChar(5) NOT NULL,
    [NoiTT_MaDVQL] VarChar(5) NOT NULL,
    [NoiCT] NVarChar(50) NOT NULL,
    [NoiCT_MaDVHC] VarChar(5) NOT NULL,
    [NoiCT_MaDVQL] VarChar(5) NOT NULL,
    [SoCMT] VarChar(20) NOT NULL,
    [NgayCapCMT] DateTime NULL,
    [NoiCapCMT] NVarChar(50) NULL,
    [GhiChu] NVarChar(255) NULL,
    [TrangThai] Bit NOT NULL,
    [NguoiTao] NVarChar(30) NULL,
    [NguoiSua] NVarChar(30) NULL,
    [NgayTao] DateTime NOT NULL,
    [NgaySua] DateTime NOT NULL,
    [GioiTinh] Char(1) NOT NULL,
    [HoVaTenIn] NVarChar(25) NOT NULL,
    [SO_CMND_CU] VarChar(20) NULL,
    [MaDK_DVCC3] VarChar(25) NULL,
    CONSTRAINT [PK_NguoiLX] PRIMARY KEY ([MaDK])
);
GO

CREATE TABLE [dbo].[NguoiLX_HoSo] (
    [MaDK] VarChar(25) NOT NULL,
    [SoHoSo] VarChar(18) NOT NULL,
    [MaCSDT] VarChar(6) NULL,
    [MaJaltaVo] VarChar(6) NOT NULL,
    [MaDVNhanHSo] VarChar(6) NOT NULL,
    [NgayNhanHSo] DateTime NOT NULL,
    [NguoiNhanHSo] NVarChar(50) NULL,
    [NgayHenTra] DateTime NULL,
    [MaLoaiHs] Int NOT NULL,
    [TT_XuLy] VarChar(2) NOT NULL,
    [TT_XuLy_Old] VarChar(2) NULL,
    [DuongDanAnh] NVarChar(255) NULL,
    [ChatLuongAnh] Int NULL,
    [NgayThuNhanAnh] DateTime NULL,
    [NguoiThuNhanAnh] NVarChar(50) NULL,
    [SoGPLXDaCo] VarChar(100) NULL,
    [HangGPLXDaCo] VarChar(100) NULL,
    [DonViCapGPLXDaCo] VarChar(100) NULL,
    [NoiCapGPLXDaCo] NVarChar(500) NULL,
    [NgayCapGPLXDaCo] VarChar(100) NULL,
    [NgayHHGPLXDaCo] VarChar(100) NULL,
    [NgayTTGPLXDaCo] VarChar(100) NULL,
    [DonViHocLX] VarChar(6) NULL,
    [NamHocLX] Int NULL,
    [HangGPLX] VarChar(3) NOT NULL,
    [SoNamLX] Int NULL,
    [SoKmLXAnToan] Int NULL,
    [GiayCNSK] Bit NULL,
    [LyDoCapDoi] NVarChar(50) NULL,
    [MucDichCapDoi] NVarChar(50) NULL,
    [NoiDungSH] Int NULL,
    [MaKhoaHoc] VarChar(13) NULL,
    [HangDaoTao] VarChar(20) NULL,
    [SoGiayCNTN] NVarChar(20) NULL,
    [SoCCN] NVarChar(20) NULL,
    [MaBC1] VarChar(18) NULL,
    [BC1_TuoiTS] Bit NULL,
    [BC1_ThamNien] Bit NULL,
    [MaBC2] VarChar(13) NULL,
    [KetQuaBC2] Bit NULL,
    [MaLyDoTCBC2] Int NULL,
    [MaKySH] VarChar(12) NULL,
    [SoBD] VarChar(3) NULL,
    [LanSH] Int NULL,
    [SoQDSH] NVarChar(20) NULL,
    [NgayQDSH] DateTime NULL,
    [KetQua_LyThuyet] Int NULL,
    [NhanXet_LyThuyet] NVarChar(50) NULL,
    [KetQua_Hinh] Int NULL,
    [NhanXet_Hinh] NVarChar(50) NULL,
    [KetQua_Duong] Int NULL,
    [NhanXet_Duong] NVarChar(50) NULL,
    [KetQuaSH] VarChar(2) NULL,
    [SoQDTT] NVarChar(20) NULL,
    [NgayQDTT] DateTime NULL,
    [GhiChu] NVarChar(255) NULL,
    [NguoiTao] NVarChar(30) NULL,
    [NguoiSua] NVarChar(30) NULL,
    [NgayTao] DateTime NOT NULL,
    [NgaySua] DateTime NOT NULL,
    [SoGPLXTmp] VarChar(20) NULL,
    [NgayKTBC1] DateTime NULL,
    [NguoiKTBC1] NVarChar(50) NULL,
    [NgayKTBC2] DateTime NULL,
    [NguoiKTBC2] NVarChar(50) NULL,
    [MaIn] NVarChar(255) NULL,
    [KetQuaDoiSanhTW] Bit NULL,
    [GhiChuKQDSTW] NVarChar(255) NULL,
    [ChuKy] NVarChar(255) NULL,
    [TrangThai] Bit NULL,
    [MaHTCap] VarChar(5) NULL,
    [NguoiKy] NVarChar(50) NULL,
    [NamcapLandau] VarChar(4) NULL,
    [IN_GPLX] Int NULL,
    [Transfer_flag] Int NOT NULL DEFAULT 0,
    -- read by 013's training-centre intake (frmThuNhanHS, GPLX_CSDTDataContext's NguoiLX_HoSo)
    [IDs] BigInt IDENTITY(1,1) NOT NULL,
    [KQ_BC1] Bit NULL,
    [KQ_BC1_GhiChu] NVarChar(50) NULL,
    [VaoSoCNNSo] NVarChar(150) NULL,
    [NgayVaoSoCNN] DateTime NULL,
    [XepLoaiTotNghiep] NVarChar(150) NULL,
    [NgayCapCCN] DateTime NULL,
    [SoQuyetDinhTN] NVarChar(50) NULL,
    [NgayRaQDTN] DateTime NULL,
    [SoSoTN] NVarChar(50) NULL,
    [NgayVaoSoTN] DateTime NULL,
    [NgayInGiayTN] DateTime NULL,
    [MaTrichNgang] NVarChar(30) NULL,
    [CoQuanQuanLyGPLX] VarChar(100) NULL,
    [CHON_IN_GPLX] Int NULL,
    CONSTRAINT [UQ_NguoiLX_HoSo] UNIQUE ([MaDK], [SoHoSo])
);
GO

-- Adds a learner. The registration code MaDK is made here: receiving unit, date (yyyymmdd) and a
-- 5-digit running number of that unit and day; it goes back through @MaDK. An online registration
-- keeps its portal code in MaDK_DVCC3.
CREATE PROCEDURE [dbo].[usp_NguoiLX_Insert2]
    @MaDK VarChar(25) OUTPUT,
    @MaDK_DVCC3 VarChar(25) = NULL,
    @DonViNhanHSo VarChar(6),
    @HoDemNLX NVarChar(30),
    @TenNLX NVarChar(20),
    @HoVaTen NVarChar(50),
    @MaQuocTich VarChar(3),
    @NgaySinh VarChar(8),
    @NoiTT NVarChar(50),
    @NoiTT_MaDVHC VarChar(5),
    @NoiTT_MaDVQL VarChar(5),
    @NoiCT NVarChar(50),
    @NoiCT_MaDVHC VarChar(5),
    @NoiCT_MaDVQL VarChar(5),
    @SoCMT VarChar(20),
    @NgayCapCMT DateTime,
    @NoiCapCMT NVarChar(50),
    @GhiChu NVarChar(255),
    @TrangThai Bit,
    @NguoiTao NVarChar(30),
    @NguoiSua NVarChar(30),
    @NgayTao DateTime,
    @NgaySua DateTime,
    @GioiTinh Char(1),
    @HoVaTenIn NVarChar(25),
    @SO_CMND_CU VarChar(20) = NULL
AS
BEGIN
    SET NOCOUNT ON;
    DECLARE @Prefix VARCHAR(20);
    DECLARE @So INT;
    SET @Prefix = ISNULL(@DonViNhanHSo, '') + CONVERT(VARCHAR(8), GETDATE(), 112);
    SELECT @So = ISNULL(MAX(CAST(RIGHT(MaDK, 5) AS INT)), 0) FROM [dbo].[NguoiLX] WHERE MaDK LIKE @Prefix + '%';
    SET @MaDK = @Prefix + RIGHT('00000' + CAST(@So + 1 AS VARCHAR(5)), 5);
    INSERT INTO [dbo].[NguoiLX] ([MaDK], [MaDK_DVCC3], [DonViNhanHSo], [HoDemNLX], [TenNLX], [HoVaTen], [MaQuocTich], [NgaySinh], [NoiTT], [NoiTT_MaDVHC], [NoiTT_MaDVQL], [NoiCT], [NoiCT_MaDVHC], [NoiCT_MaDVQL], [SoCMT], [NgayCapCMT], [NoiCapCMT], [GhiChu], [TrangThai], [NguoiTao], [NguoiSua], [NgayTao], [NgaySua], [GioiTinh], [HoVaTenIn], [SO_CMND_CU])
    VALUES (@MaDK, @MaDK_DVCC3, @DonViNhanHSo, @HoDemNLX, @TenNLX, @HoVaTen, @MaQuocTich, @NgaySinh, @NoiTT, @NoiTT_MaDVHC, @NoiTT_MaDVQL, @NoiCT, @NoiCT_MaDVHC, @NoiCT_MaDVQL, @SoCMT, @NgayCapCMT, @NoiCapCMT, @GhiChu, @TrangThai, @NguoiTao, @NguoiSua, @NgayTao, @NgaySua, @GioiTinh, @HoVaTenIn, @SO_CMND_CU);
END
GO

-- Adds a learner's licence file. The file number SoHoSo is made here: the 5-digit running number of
-- that learner's files; it goes back through @SoHoSo.
CREATE PROCEDURE [dbo].[usp_NguoiLX_HoSo_Insert2]
    @MaDK VarChar(25),
    @SoHoSo VarChar(18) OUTPUT,
    @MaCSDT VarChar(6),
    @MaJaltaVo VarChar(6),
    @MaDVNhanHSo VarChar(6),
    @NgayNhanHSo DateTime,
    @NguoiNhanHSo NVarChar(50),
    @NgayHenTra DateTime,
    @MaLoaiHs Int,
    @TT_XuLy VarChar(2),
    @DuongDanAnh NVarChar(255),
    @ChatLuongAnh Int,
    @NgayThuNhanAnh DateTime,
    @NguoiThuNhanAnh NVarChar(50),
    @SoGPLXDaCo VarChar(100),
    @HangGPLXDaCo VarChar(100),
    @DonViCapGPLXDaCo VarChar(100),
    @NoiCapGPLXDaCo NVarChar(500),
    @NgayCapGPLXDaCo VarChar(100),
    @NgayHHGPLXDaCo VarChar(100),
    @NgayTTGPLXDaCo VarChar(100),
    @DonViHocLX VarChar(6),
    @NamHocLX Int,
    @HangGPLX VarChar(3),
    @SoNamLX Int,
    @SoKmLXAnToan Int,
    @GiayCNSK Bit,
    @LyDoCapDoi NVarChar(50),
    @MucDichCapDoi NVarChar(50),
    @NoiDungSH Int,
    @MaKhoaHoc VarChar(13),
    @HangDaoTao VarChar(20),
    @SoGiayCNTN NVarChar(20),
    @SoCCN NVarChar(20),
    @MaBC1 VarChar(18),
    @BC1_TuoiTS Bit,
    @BC1_ThamNien Bit,
    @MaBC2 VarChar(13),
    @KetQuaBC2 Bit,
    @MaLyDoTCBC2 Int,
    @MaKySH VarChar(10),
    @SoBD VarChar(3),
    @LanSH Int,
    @SoQDSH NVarChar(20),
    @NgayQDSH DateTime,
    @KetQua_LyThuyet Int,
    @NhanXet_LyThuyet NVarChar(50),
    @KetQua_Hinh Int,
    @NhanXet_Hinh NVarChar(50),
    @KetQua_Duong Int,
    @NhanXet_Duong NVarChar(50),
    @KetQuaSH VarChar(2),
    @SoQDTT NVarChar(20),
    @NgayQDTT DateTime,
    @GhiChu NVarChar(255),
    @NguoiTao NVarChar(30),
    @NguoiSua NVarChar(30),
    @NgayTao DateTime,
    @NgaySua DateTime,
    @SoGPLXTmp VarChar(20),
    @NgayKTBC1 DateTime,
    @NguoiKTBC1 NVarChar(50),
    @NgayKTBC2 DateTime,
    @NguoiKTBC2 NVarChar(50),
    @MaIn NVarChar(255),
    @KetQuaDoiSanhTW Bit,
    @GhiChuKQDSTW NVarChar(255),
    @ChuKy NVarChar(255),
    @TrangThai Bit,
    @MaHTCap VarChar(5),
    @NguoiKy NVarChar(50),
    @NamcapLandau VarChar(4) = NULL,
    @IN_GPLX Int = NULL
AS
BEGIN
    SET NOCOUNT ON;
    DECLARE @So INT;
    SELECT @So = ISNULL(MAX(CAST(SoHoSo AS INT)), 0) FROM [dbo].[NguoiLX_HoSo] WHERE MaDK = @MaDK;
    SET @SoHoSo = RIGHT('00000' + CAST(@So + 1 AS VARCHAR(5)), 5);
    INSERT INTO [dbo].[NguoiLX_HoSo] ([MaDK], [SoHoSo], [MaCSDT], [MaJaltaVo], [MaDVNhanHSo], [NgayNhanHSo], [NguoiNhanHSo], [NgayHenTra], [MaLoaiHs], [TT_XuLy], [DuongDanAnh], [ChatLuongAnh], [NgayThuNhanAnh], [NguoiThuNhanAnh], [SoGPLXDaCo], [HangGPLXDaCo], [DonViCapGPLXDaCo], [NoiCapGPLXDaCo], [NgayCapGPLXDaCo], [NgayHHGPLXDaCo], [NgayTTGPLXDaCo], [DonViHocLX], [NamHocLX], [HangGPLX], [SoNamLX], [SoKmLXAnToan], [GiayCNSK], [LyDoCapDoi], [MucDichCapDoi], [NoiDungSH], [MaKhoaHoc], [HangDaoTao], [SoGiayCNTN], [SoCCN], [MaBC1], [BC1_TuoiTS], [BC1_ThamNien], [MaBC2], [KetQuaBC2], [MaLyDoTCBC2], [MaKySH], [SoBD], [LanSH], [SoQDSH], [NgayQDSH], [KetQua_LyThuyet], [NhanXet_LyThuyet], [KetQua_Hinh], [NhanXet_Hinh], [KetQua_Duong], [NhanXet_Duong], [KetQuaSH], [SoQDTT], [NgayQDTT], [GhiChu], [NguoiTao], [NguoiSua], [NgayTao], [NgaySua], [SoGPLXTmp], [NgayKTBC1], [NguoiKTBC1], [NgayKTBC2], [NguoiKTBC2], [MaIn], [KetQuaDoiSanhTW], [GhiChuKQDSTW], [ChuKy], [TrangThai], [MaHTCap], [NguoiKy], [NamcapLandau], [IN_GPLX])
    VALUES (@MaDK, @SoHoSo, @MaCSDT, @MaJaltaVo, @MaDVNhanHSo, @NgayNhanHSo, @NguoiNhanHSo, @NgayHenTra, @MaLoaiHs, @TT_XuLy, @DuongDanAnh, @ChatLuongAnh, @NgayThuNhanAnh, @NguoiThuNhanAnh, @SoGPLXDaCo, @HangGPLXDaCo, @DonViCapGPLXDaCo, @NoiCapGPLXDaCo, @NgayCapGPLXDaCo, @NgayHHGPLXDaCo, @NgayTTGPLXDaCo, @DonViHocLX, @NamHocLX, @HangGPLX, @SoNamLX, @SoKmLXAnToan, @GiayCNSK, @LyDoCapDoi, @MucDichCapDoi, @NoiDungSH, @MaKhoaHoc, @HangDaoTao, @SoGiayCNTN, @SoCCN, @MaBC1, @BC1_TuoiTS, @BC1_ThamNien, @MaBC2, @KetQuaBC2, @MaLyDoTCBC2, @MaKySH, @SoBD, @LanSH, @SoQDSH, @NgayQDSH, @KetQua_LyThuyet, @NhanXet_LyThuyet, @KetQua_Hinh, @NhanXet_Hinh, @KetQua_Duong, @NhanXet_Duong, @KetQuaSH, @SoQDTT, @NgayQDTT, @GhiChu, @NguoiTao, @NguoiSua, @NgayTao, @NgaySua, @SoGPLXTmp, @NgayKTBC1, @NguoiKTBC1, @NgayKTBC2, @NguoiKTBC2, @MaIn, @KetQuaDoiSanhTW, @GhiChuKQDSTW, @ChuKy, @TrangThai, @MaHTCap, @NguoiKy, @NamcapLandau, @IN_GPLX);
END
GO

-- One page of the file search (search screen of the registration office). MaLoaiHS 0, an empty or
-- NULL text filter and a NULL date mean "any"; the received date lies between @NgayNhanHSo and
-- @NgaySua (whole days); HosoOnline 1 keeps only online registrations (learners with MaDK_DVCC3).
-- Each row carries its position (PageNumber) and the count over all pages (TotalNumber).
CREATE PROCEDURE [dbo].[usp_NguoiLX_HoSo_Search4]
    @PageSize Int,
    @SelectedPage Int,
    @MaLoaiHS Int,
    @NgayNhanHSo DateTime,
    @NgaySua DateTime,
    @TT_XuLy VarChar(2),
    @HoVaTen NVarChar(50),
    @SoCMT VarChar(20),
    @NgaySinh VarChar(8),
    @MaHangGPLX VarChar(3),
    @MaDK VarChar(25),
    @NguoinhanHoso NVarChar(50),
    @HosoOnline Int
AS
BEGIN
    SET NOCOUNT ON;
    SELECT [PageNumber], [MaDK], [SoHoSo], [HoDemNLX], [TenNLX], [HoVaTen], [MaQuocTich], [NgaySinh],
        [NoiTT], [NoiTT_MaDVHC], [NoiTT_MaDVQL], [NoiCT], [NoiCT_MaDVHC], [NoiCT_MaDVQL], [SoCMT], [NgayCapCMT],
        [NoiCapCMT], [GhiChuNL], [TrangThai], [MaLoaiHs], [NgayNhanHSo], [NguoiNhanHSo], [HangGPLX], [MaKhoaHoc],
        [GhiChuHS], [TT_XuLy], [DuongDanAnh], [SoGPLXDaCo], [HangGPLXDaCo], [DonViCapGPLXDaCo], [NoiCapGPLXDaCo], [NgayCapGPLXDaCo],
        [SoNamLX], [SoKmLXAnToan], [NamHocLX], [DonViHocLX], [LyDoCapDoi], [MucDichCapDoi], [MaKySH], [TenLoaiHs],
        [TenTT], [IN_GPLX], [TotalNumber]
    FROM (
        SELECT CAST(ROW_NUMBER() OVER (ORDER BY hs.[NgayNhanHSo] DESC, hs.[MaDK], hs.[SoHoSo]) AS BIGINT) AS [PageNumber],
            hs.[MaDK], hs.[SoHoSo], nlx.[HoDemNLX], nlx.[TenNLX], nlx.[HoVaTen], nlx.[MaQuocTich],
            nlx.[NgaySinh], nlx.[NoiTT], nlx.[NoiTT_MaDVHC], nlx.[NoiTT_MaDVQL], nlx.[NoiCT], nlx.[NoiCT_MaDVHC],
            nlx.[NoiCT_MaDVQL], nlx.[SoCMT], nlx.[NgayCapCMT], nlx.[NoiCapCMT], nlx.[GhiChu] AS [GhiChuNL], hs.[TrangThai],
            hs.[MaLoaiHs], hs.[NgayNhanHSo], hs.[NguoiNhanHSo], hs.[HangGPLX], hs.[MaKhoaHoc], hs.[GhiChu] AS [GhiChuHS],
            hs.[TT_XuLy], hs.[DuongDanAnh], hs.[SoGPLXDaCo], hs.[HangGPLXDaCo], hs.[DonViCapGPLXDaCo], hs.[NoiCapGPLXDaCo],
            hs.[NgayCapGPLXDaCo], hs.[SoNamLX], hs.[SoKmLXAnToan], hs.[NamHocLX], hs.[DonViHocLX], hs.[LyDoCapDoi],
            hs.[MucDichCapDoi], hs.[MaKySH], lhs.[TenLoaiHs], tt.[TenTT], hs.[IN_GPLX],
            CAST(COUNT(*) OVER () AS BIGINT) AS [TotalNumber]
        FROM [dbo].[NguoiLX_HoSo] hs
            INNER JOIN [dbo].[NguoiLX] nlx ON nlx.[MaDK] = hs.[MaDK]
            LEFT JOIN [dbo].[DM_LoaiHSo] lhs ON lhs.[MaLoaiHs] = hs.[MaLoaiHs]
            LEFT JOIN [dbo].[DM_TrangThai] tt ON tt.[MaTT] = hs.[TT_XuLy]
        WHERE (ISNULL(@MaLoaiHS, 0) = 0 OR hs.[MaLoaiHs] = @MaLoaiHS)
            AND (@NgayNhanHSo IS NULL OR hs.[NgayNhanHSo] >= CONVERT(DATE, @NgayNhanHSo))
            AND (@NgaySua IS NULL OR hs.[NgayNhanHSo] < DATEADD(DAY, 1, CONVERT(DATE, @NgaySua)))
            AND (ISNULL(@TT_XuLy, '') = '' OR hs.[TT_XuLy] = @TT_XuLy)
            AND (ISNULL(@HoVaTen, N'') = N'' OR nlx.[HoVaTen] LIKE N'%' + @HoVaTen + N'%')
            AND (ISNULL(@SoCMT, '') = '' OR nlx.[SoCMT] LIKE '%' + @SoCMT + '%')
            AND (ISNULL(@NgaySinh, '') = '' OR nlx.[NgaySinh] = @NgaySinh)
            AND (ISNULL(@MaHangGPLX, '') = '' OR hs.[HangGPLX] = @MaHangGPLX)
            AND (ISNULL(@MaDK, '') = '' OR hs.[MaDK] = @MaDK)
            AND (ISNULL(@NguoinhanHoso, N'') = N'' OR hs.[NguoiNhanHSo] = @NguoinhanHoso)
            AND (ISNULL(@HosoOnline, 0) = 0 OR nlx.[MaDK_DVCC3] IS NOT NULL)
    ) t
    WHERE [PageNumber] > (@SelectedPage - 1) * @PageSize AND [PageNumber] <= @SelectedPage * @PageSize
    ORDER BY [PageNumber];
END
GO
