-- GPLX_CSDT (training-centre database): learner drivers (NguoiLX) and their driving-licence
-- files (NguoiLX_HoSo), with the procedures the CSDT DAL (014 src/CSDT) calls for them. Nullability as
-- 014's GPLX_CSDTDataContext maps the columns; the other contexts map the same NOT NULL columns, except
-- NguoiLX_HoSo.MaCSDT, which the VPDK context maps nullable and its intake screens leave empty. The rest
-- of the CSDT context's procedures over these tables are in csdt_hoso.sql. The intake screens PM1 opens
-- (ucMenuThuNhanHS) write the same tables through the VPDK context on this connection: its extra columns
-- are here, and the procedures both contexts call by one name take its extra parameters as optional ones.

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
    [NgayTao] DateTime NOT NULL DEFAULT (GETDATE()),
    [NgaySua] DateTime NOT NULL DEFAULT (GETDATE()),
    [GioiTinh] Char(1) NOT NULL,
    [HoVaTenIn] NVarChar(25) NOT NULL,
    [SO_CMND_CU] VarChar(20) NULL,
    [MaDK_DVCC3] VarChar(25) NULL,
    [IN_GPLX] Int NULL,
    [MaDKOld] VarChar(25) NULL,
    [HoVaTenOld] NVarChar(50) NULL,
    [NgaySinhOld] VarChar(8) NULL,
    [LOAI_CMND] VarChar(2) NULL,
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
    [NguoiKy] NVarChar(50) NULL,
    [GhiChu] NVarChar(255) NULL,
    [NguoiTao] NVarChar(30) NULL,
    [NguoiSua] NVarChar(30) NULL,
    [NgayTao] DateTime NOT NULL DEFAULT (GETDATE()),
    [NgaySua] DateTime NOT NULL DEFAULT (GETDATE()),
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
    [IDs] BigInt IDENTITY(1,1) NOT NULL,
    [TT_XuLy_Old] VarChar(2) NULL,
    [KQ_BC1] Bit NULL,
    [KQ_BC1_GhiChu] NVarChar(50) NULL,
    [Transfer_flag] Int NOT NULL DEFAULT (0),
    [VaoSoCNNSo] NVarChar(150) NULL,
    [NgayVaoSoCNN] DateTime NULL,
    [XepLoaiTotNghiep] NVarChar(150) NULL,
    [NgayCapCCN] DateTime NULL,
    [SoQuyetDinhTN] NVarChar(50) NULL,
    [NgayRaQDTN] DateTime NULL,
    [SoSoTN] NVarChar(50) NULL,
    [NgayVaoSoTN] DateTime NULL,
    [NgayInGiayTN] DateTime NULL,
    [NamcapLandau] VarChar(4) NULL,
    [MaTrichNgang] NVarChar(30) NULL,
    [CoQuanQuanLyGPLX] VarChar(100) NULL,
    [CHON_IN_GPLX] Int NULL,
    [IN_GPLX] Int NULL,
    [SOSERI_GPLX_DACO] VarChar(100) NULL,
    [MaDKOld] VarChar(25) NULL,
    [SoGplxOld] VarChar(20) NULL,
    [LOAI_GPLX_DACO] VarChar(10) NULL,
    [DiaChiTrenGplx] NVarChar(150) NULL,
    [DiaChiTrenGplx_ChiTiet] NVarChar(150) NULL,
    CONSTRAINT [UQ_NguoiLX_HoSo] UNIQUE ([MaDK], [SoHoSo])
);
GO

-- Adds a learner. The registration code MaDK is made here: receiving unit, date (yyyymmdd) and a
-- 5-digit running number of that unit and day; it goes back through @MaDK.
CREATE PROCEDURE [dbo].[usp_NguoiLX_Insert2]
    @MaDK VarChar(25) OUTPUT,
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
    @MaDK_DVCC3 VarChar(25) = NULL,
    @SO_CMND_CU VarChar(20) = NULL
AS
BEGIN
    SET NOCOUNT ON;
    DECLARE @Prefix VARCHAR(20);
    DECLARE @So INT;
    SET @Prefix = ISNULL(@DonViNhanHSo, '') + CONVERT(VARCHAR(8), GETDATE(), 112);
    SELECT @So = ISNULL(MAX(CAST(RIGHT(MaDK, 5) AS INT)), 0) FROM [dbo].[NguoiLX] WHERE MaDK LIKE @Prefix + '%';
    SET @MaDK = @Prefix + RIGHT('00000' + CAST(@So + 1 AS VARCHAR(5)), 5);
    INSERT INTO [dbo].[NguoiLX] ([MaDK], [DonViNhanHSo], [HoDemNLX], [TenNLX], [HoVaTen], [MaQuocTich], [NgaySinh], [NoiTT], [NoiTT_MaDVHC], [NoiTT_MaDVQL], [NoiCT], [NoiCT_MaDVHC], [NoiCT_MaDVQL], [SoCMT], [NgayCapCMT], [NoiCapCMT], [GhiChu], [TrangThai], [NguoiTao], [NguoiSua], [NgayTao], [NgaySua], [GioiTinh], [HoVaTenIn], [MaDK_DVCC3], [SO_CMND_CU])
    VALUES (@MaDK, @DonViNhanHSo, @HoDemNLX, @TenNLX, @HoVaTen, @MaQuocTich, @NgaySinh, @NoiTT, @NoiTT_MaDVHC, @NoiTT_MaDVQL, @NoiCT, @NoiCT_MaDVHC, @NoiCT_MaDVQL, @SoCMT, @NgayCapCMT, @NoiCapCMT, @GhiChu, @TrangThai, @NguoiTao, @NguoiSua, @NgayTao, @NgaySua, @GioiTinh, @HoVaTenIn, @MaDK_DVCC3, @SO_CMND_CU);
END
GO

CREATE PROCEDURE [dbo].[usp_NguoiLX_Select]
    @MaDK VarChar(25)
AS
BEGIN
    SET NOCOUNT ON;
    SELECT [MaDK], [DonViNhanHSo], [HoDemNLX], [TenNLX], [HoVaTen], [MaQuocTich], [NgaySinh], [NoiTT], [NoiTT_MaDVHC], [NoiTT_MaDVQL], [NoiCT], [NoiCT_MaDVHC], [NoiCT_MaDVQL], [SoCMT], [NgayCapCMT], [NoiCapCMT], [GhiChu], [TrangThai], [NguoiTao], [NguoiSua], [NgayTao], [NgaySua], [GioiTinh], [HoVaTenIn], [SO_CMND_CU]
    FROM [dbo].[NguoiLX]
    WHERE MaDK = @MaDK;
END
GO

-- Adds a learner's licence file. The file number SoHoSo is made here: the 5-digit running number of
-- that learner's files (the other procedures take SoHoSo as VarChar(5)); it goes back through @SoHoSo.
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

CREATE PROCEDURE [dbo].[usp_NguoiLX_HoSo_Select]
    @MaDK VarChar(25),
    @SoHoSo VarChar(18)
AS
BEGIN
    SET NOCOUNT ON;
    SELECT [MaDK], [SoHoSo], [MaCSDT], [MaJaltaVo], [MaDVNhanHSo], [NgayNhanHSo], [NguoiNhanHSo], [NgayHenTra], [MaLoaiHs], [TT_XuLy], [DuongDanAnh], [ChatLuongAnh], [NgayThuNhanAnh], [NguoiThuNhanAnh], [SoGPLXDaCo], [HangGPLXDaCo], [DonViCapGPLXDaCo], [NoiCapGPLXDaCo], [NgayCapGPLXDaCo], [NgayHHGPLXDaCo], [NgayTTGPLXDaCo], [DonViHocLX], [NamHocLX], [HangGPLX], [SoNamLX], [SoKmLXAnToan], [GiayCNSK], [LyDoCapDoi], [MucDichCapDoi], [NoiDungSH], [MaKhoaHoc], [HangDaoTao], [SoGiayCNTN], [SoCCN], [MaBC1], [BC1_TuoiTS], [BC1_ThamNien], [MaBC2], [KetQuaBC2], [MaLyDoTCBC2], [MaKySH], [SoBD], [LanSH], [SoQDSH], [NgayQDSH], [KetQua_LyThuyet], [NhanXet_LyThuyet], [KetQua_Hinh], [NhanXet_Hinh], [KetQua_Duong], [NhanXet_Duong], [KetQuaSH], [SoQDTT], [NgayQDTT], [GhiChu], [NguoiTao], [NguoiSua], [NgayTao], [NgaySua], [SoGPLXTmp], [NgayKTBC1], [NguoiKTBC1], [NgayKTBC2], [NguoiKTBC2], [MaIn], [KetQuaDoiSanhTW], [GhiChuKQDSTW], [ChuKy], [TrangThai], [MaHTCap], [NguoiKy], [NamcapLandau], [IN_GPLX]
    FROM [dbo].[NguoiLX_HoSo]
    WHERE MaDK = @MaDK AND SoHoSo = @SoHoSo;
END
GO
