-- GPLX_VPDK: learners and their dossiers as 014's GPLX_VPDKDataContext reaches them (010's BO.VPDK NguoiLXBO,
-- NguoiLX_HoSoBO, NguoiLXHS_GiayToBO, NguoiLX_GPLXBO, XMLBO): adding and changing a learner (NguoiLX) or a
-- dossier (NguoiLX_HoSo) outside the intake's own Insert2/Update2 pair, the results the training and exam
-- steps write back, the dossier lists (a course's learners, the day's intake for Excel, the capture
-- requests), the documents handed in (NguoiLXHS_GiayTo), the licences issued (NguoiLX_GPLX) and the offline
-- export to the department (PM4 -> PM5 by file).

-- Adds a learner; the registration code is made as usp_NguoiLX_Insert2 makes it (receiving unit, yyyymmdd,
-- a 5-digit running number of that unit and day) and goes back through @MaDK.
CREATE PROCEDURE [dbo].[usp_NguoiLX_Insert]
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
    @SO_CMND_CU VarChar(20)
AS
BEGIN
    SET NOCOUNT ON;
    DECLARE @Prefix VarChar(20), @So Int;
    SET @Prefix = ISNULL(@DonViNhanHSo, '') + CONVERT(VarChar(8), GETDATE(), 112);
    SELECT @So = ISNULL(MAX(CAST(RIGHT([MaDK], 5) AS Int)), 0) FROM [dbo].[NguoiLX] WHERE [MaDK] LIKE @Prefix + '%';
    SET @MaDK = @Prefix + RIGHT('00000' + CAST(@So + 1 AS VarChar(5)), 5);
    INSERT INTO [dbo].[NguoiLX] ([MaDK], [DonViNhanHSo], [HoDemNLX], [TenNLX], [HoVaTen], [MaQuocTich], [NgaySinh], [NoiTT], [NoiTT_MaDVHC],
        [NoiTT_MaDVQL], [NoiCT], [NoiCT_MaDVHC], [NoiCT_MaDVQL], [SoCMT], [NgayCapCMT], [NoiCapCMT], [GhiChu], [TrangThai], [NguoiTao],
        [NguoiSua], [NgayTao], [NgaySua], [GioiTinh], [HoVaTenIn], [SO_CMND_CU])
    VALUES (@MaDK, @DonViNhanHSo, @HoDemNLX, @TenNLX, @HoVaTen, @MaQuocTich, @NgaySinh, @NoiTT, @NoiTT_MaDVHC,
        @NoiTT_MaDVQL, @NoiCT, @NoiCT_MaDVHC, @NoiCT_MaDVQL, @SoCMT, @NgayCapCMT, @NoiCapCMT, @GhiChu, @TrangThai, @NguoiTao,
        @NguoiSua, ISNULL(@NgayTao, GETDATE()), ISNULL(@NgaySua, GETDATE()), @GioiTinh, @HoVaTenIn, @SO_CMND_CU);
END
GO

CREATE PROCEDURE [dbo].[usp_NguoiLX_Update]
    @MaDK VarChar(25),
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
    UPDATE [dbo].[NguoiLX]
    SET [DonViNhanHSo] = @DonViNhanHSo, [HoDemNLX] = @HoDemNLX, [TenNLX] = @TenNLX, [HoVaTen] = @HoVaTen,
        [MaQuocTich] = @MaQuocTich, [NgaySinh] = @NgaySinh, [NoiTT] = @NoiTT, [NoiTT_MaDVHC] = @NoiTT_MaDVHC,
        [NoiTT_MaDVQL] = @NoiTT_MaDVQL, [NoiCT] = @NoiCT, [NoiCT_MaDVHC] = @NoiCT_MaDVHC,
        [NoiCT_MaDVQL] = @NoiCT_MaDVQL, [SoCMT] = @SoCMT, [NgayCapCMT] = @NgayCapCMT, [NoiCapCMT] = @NoiCapCMT,
        [GhiChu] = @GhiChu, [TrangThai] = @TrangThai, [NguoiSua] = @NguoiSua, [NgaySua] = ISNULL(@NgaySua,
        GETDATE()), [GioiTinh] = @GioiTinh, [HoVaTenIn] = @HoVaTenIn, [SO_CMND_CU] = @SO_CMND_CU
    WHERE [MaDK] = @MaDK;
END
GO

-- A learner with their dossiers and the documents handed in.
CREATE PROCEDURE [dbo].[usp_NguoiLX_Delete]
    @MaDK VarChar(25)
AS
BEGIN
    SET NOCOUNT ON;
    DELETE FROM [dbo].[NguoiLXHS_GiayTo] WHERE [MaDK] = @MaDK;
    DELETE FROM [dbo].[NguoiLX_HoSo] WHERE [MaDK] = @MaDK;
    DELETE FROM [dbo].[NguoiLX] WHERE [MaDK] = @MaDK;
END
GO

CREATE PROCEDURE [dbo].[usp_NguoiLX_SelectAll]
AS
BEGIN
    SET NOCOUNT ON;
    SELECT [MaDK], [DonViNhanHSo], [HoDemNLX], [TenNLX], [HoVaTen], [MaQuocTich], [NgaySinh], [NoiTT],
        [NoiTT_MaDVHC], [NoiTT_MaDVQL], [NoiCT], [NoiCT_MaDVHC], [NoiCT_MaDVQL], [SoCMT], [NgayCapCMT],
        [NoiCapCMT], [GhiChu], [TrangThai], [NguoiTao], [NguoiSua], [NgayTao], [NgaySua], [GioiTinh], [HoVaTenIn],
        [SO_CMND_CU]
    FROM [dbo].[NguoiLX]
    ORDER BY [MaDK];
END
GO

-- The learners of a course with their dossiers.
CREATE PROCEDURE [dbo].[usp_NguoiLX_Select_By_MaKH]
    @MaKH VarChar(13)
AS
BEGIN
    SET NOCOUNT ON;
    SELECT n.[MaDK], n.[HoDemNLX], n.[TenNLX], n.[HoVaTen], n.[NgaySinh], n.[MaQuocTich], n.[NoiTT],
        n.[NoiTT_MaDVHC], n.[NoiTT_MaDVQL], n.[NoiCT], n.[NoiCT_MaDVHC], n.[NoiCT_MaDVQL], n.[SoCMT],
        n.[NgayCapCMT], n.[NoiCapCMT], n.[GioiTinh], h.[SoHoSo], h.[MaDVNhanHSo], h.[NgayNhanHSo],
        h.[NguoiNhanHSo], h.[MaLoaiHs], h.[DuongDanAnh], h.[ChatLuongAnh], h.[NgayThuNhanAnh],
        h.[NguoiThuNhanAnh], h.[SoGPLXDaCo], h.[HangGPLXDaCo], h.[DonViCapGPLXDaCo], h.[NoiCapGPLXDaCo],
        h.[NgayCapGPLXDaCo], h.[NgayHHGPLXDaCo], h.[DonViHocLX], h.[NamHocLX], h.[SoNamLX], h.[SoKmLXAnToan],
        h.[GiayCNSK]
    FROM [dbo].[NguoiLX_HoSo] h
        INNER JOIN [dbo].[NguoiLX] n ON n.[MaDK] = h.[MaDK]
    WHERE h.[MaKhoaHoc] = @MaKH
    ORDER BY n.[TenNLX], n.[HoDemNLX], h.[MaDK];
END
GO

-- The learners of a course with what the training certificates need (the dossier's remark).
CREATE PROCEDURE [dbo].[usp_NguoiLX_Select_By_MaKH2]
    @MaKH VarChar(13)
AS
BEGIN
    SET NOCOUNT ON;
    SELECT h.[MaDK], n.[HoDemNLX], n.[TenNLX], n.[HoVaTen], n.[NgaySinh], n.[NoiCT], n.[NoiCT_MaDVHC],
        n.[NoiCT_MaDVQL], n.[SoCMT], h.[SoHoSo], h.[SoGPLXDaCo], h.[HangGPLXDaCo], h.[NamHocLX], h.[SoNamLX],
        h.[SoKmLXAnToan], h.[GiayCNSK], h.[SoGiayCNTN], h.[SoCCN], h.[GhiChu]
    FROM [dbo].[NguoiLX_HoSo] h
        INNER JOIN [dbo].[NguoiLX] n ON n.[MaDK] = h.[MaDK]
    WHERE h.[MaKhoaHoc] = @MaKH
    ORDER BY n.[TenNLX], n.[HoDemNLX], h.[MaDK];
END
GO

-- Adds a dossier; its number is the learner's next one (5 digits), as usp_NguoiLX_HoSo_Insert2 makes it.
CREATE PROCEDURE [dbo].[usp_NguoiLX_HoSo_Insert]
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
    @NguoiKy NVarChar(50)
AS
BEGIN
    SET NOCOUNT ON;
    DECLARE @So Int;
    SELECT @So = ISNULL(MAX(CAST([SoHoSo] AS Int)), 0) FROM [dbo].[NguoiLX_HoSo] WHERE [MaDK] = @MaDK;
    SET @SoHoSo = RIGHT('00000' + CAST(@So + 1 AS VarChar(5)), 5);
    INSERT INTO [dbo].[NguoiLX_HoSo] ([MaDK], [SoHoSo], [MaCSDT], [MaJaltaVo], [MaDVNhanHSo], [NgayNhanHSo], [NguoiNhanHSo], [NgayHenTra],
        [MaLoaiHs], [TT_XuLy], [DuongDanAnh], [ChatLuongAnh], [NgayThuNhanAnh], [NguoiThuNhanAnh], [SoGPLXDaCo],
        [HangGPLXDaCo], [DonViCapGPLXDaCo], [NoiCapGPLXDaCo], [NgayCapGPLXDaCo], [NgayHHGPLXDaCo],
        [NgayTTGPLXDaCo], [DonViHocLX], [NamHocLX], [HangGPLX], [SoNamLX], [SoKmLXAnToan], [GiayCNSK],
        [LyDoCapDoi], [MucDichCapDoi], [NoiDungSH], [MaKhoaHoc], [HangDaoTao], [SoGiayCNTN], [SoCCN], [MaBC1],
        [BC1_TuoiTS], [BC1_ThamNien], [MaBC2], [KetQuaBC2], [MaLyDoTCBC2], [MaKySH], [SoBD], [LanSH], [SoQDSH],
        [NgayQDSH], [KetQua_LyThuyet], [NhanXet_LyThuyet], [KetQua_Hinh], [NhanXet_Hinh], [KetQua_Duong],
        [NhanXet_Duong], [KetQuaSH], [SoQDTT], [NgayQDTT], [GhiChu], [NguoiTao], [NguoiSua], [NgayTao], [NgaySua],
        [SoGPLXTmp], [NgayKTBC1], [NguoiKTBC1], [NgayKTBC2], [NguoiKTBC2], [MaIn], [KetQuaDoiSanhTW],
        [GhiChuKQDSTW], [ChuKy], [TrangThai], [MaHTCap], [NguoiKy])
    VALUES (@MaDK, @SoHoSo, @MaCSDT, @MaJaltaVo, @MaDVNhanHSo, @NgayNhanHSo, @NguoiNhanHSo, @NgayHenTra, @MaLoaiHs,
        @TT_XuLy, @DuongDanAnh, @ChatLuongAnh, @NgayThuNhanAnh, @NguoiThuNhanAnh, @SoGPLXDaCo, @HangGPLXDaCo,
        @DonViCapGPLXDaCo, @NoiCapGPLXDaCo, @NgayCapGPLXDaCo, @NgayHHGPLXDaCo, @NgayTTGPLXDaCo, @DonViHocLX,
        @NamHocLX, @HangGPLX, @SoNamLX, @SoKmLXAnToan, @GiayCNSK, @LyDoCapDoi, @MucDichCapDoi, @NoiDungSH,
        @MaKhoaHoc, @HangDaoTao, @SoGiayCNTN, @SoCCN, @MaBC1, @BC1_TuoiTS, @BC1_ThamNien, @MaBC2, @KetQuaBC2,
        @MaLyDoTCBC2, @MaKySH, @SoBD, @LanSH, @SoQDSH, @NgayQDSH, @KetQua_LyThuyet, @NhanXet_LyThuyet,
        @KetQua_Hinh, @NhanXet_Hinh, @KetQua_Duong, @NhanXet_Duong, @KetQuaSH, @SoQDTT, @NgayQDTT, @GhiChu,
        @NguoiTao, @NguoiSua, ISNULL(@NgayTao, GETDATE()), ISNULL(@NgaySua, GETDATE()), @SoGPLXTmp, @NgayKTBC1,
        @NguoiKTBC1, @NgayKTBC2, @NguoiKTBC2, @MaIn, @KetQuaDoiSanhTW, @GhiChuKQDSTW, @ChuKy, @TrangThai,
        @MaHTCap, @NguoiKy);
END
GO

CREATE PROCEDURE [dbo].[usp_NguoiLX_HoSo_Update]
    @MaDK VarChar(25),
    @SoHoSo VarChar(18),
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
    @NguoiKy NVarChar(50)
AS
BEGIN
    SET NOCOUNT ON;
    UPDATE [dbo].[NguoiLX_HoSo]
    SET [MaCSDT] = @MaCSDT, [MaJaltaVo] = @MaJaltaVo, [MaDVNhanHSo] = @MaDVNhanHSo, [NgayNhanHSo] = @NgayNhanHSo,
        [NguoiNhanHSo] = @NguoiNhanHSo, [NgayHenTra] = @NgayHenTra, [MaLoaiHs] = @MaLoaiHs, [TT_XuLy] = @TT_XuLy,
        [DuongDanAnh] = @DuongDanAnh, [ChatLuongAnh] = @ChatLuongAnh, [NgayThuNhanAnh] = @NgayThuNhanAnh,
        [NguoiThuNhanAnh] = @NguoiThuNhanAnh, [SoGPLXDaCo] = @SoGPLXDaCo, [HangGPLXDaCo] = @HangGPLXDaCo,
        [DonViCapGPLXDaCo] = @DonViCapGPLXDaCo, [NoiCapGPLXDaCo] = @NoiCapGPLXDaCo,
        [NgayCapGPLXDaCo] = @NgayCapGPLXDaCo, [NgayHHGPLXDaCo] = @NgayHHGPLXDaCo,
        [NgayTTGPLXDaCo] = @NgayTTGPLXDaCo, [DonViHocLX] = @DonViHocLX, [NamHocLX] = @NamHocLX,
        [HangGPLX] = @HangGPLX, [SoNamLX] = @SoNamLX, [SoKmLXAnToan] = @SoKmLXAnToan, [GiayCNSK] = @GiayCNSK,
        [LyDoCapDoi] = @LyDoCapDoi, [MucDichCapDoi] = @MucDichCapDoi, [NoiDungSH] = @NoiDungSH,
        [MaKhoaHoc] = @MaKhoaHoc, [HangDaoTao] = @HangDaoTao, [SoGiayCNTN] = @SoGiayCNTN, [SoCCN] = @SoCCN,
        [MaBC1] = @MaBC1, [BC1_TuoiTS] = @BC1_TuoiTS, [BC1_ThamNien] = @BC1_ThamNien, [MaBC2] = @MaBC2,
        [KetQuaBC2] = @KetQuaBC2, [MaLyDoTCBC2] = @MaLyDoTCBC2, [MaKySH] = @MaKySH, [SoBD] = @SoBD,
        [LanSH] = @LanSH, [SoQDSH] = @SoQDSH, [NgayQDSH] = @NgayQDSH, [KetQua_LyThuyet] = @KetQua_LyThuyet,
        [NhanXet_LyThuyet] = @NhanXet_LyThuyet, [KetQua_Hinh] = @KetQua_Hinh, [NhanXet_Hinh] = @NhanXet_Hinh,
        [KetQua_Duong] = @KetQua_Duong, [NhanXet_Duong] = @NhanXet_Duong, [KetQuaSH] = @KetQuaSH,
        [SoQDTT] = @SoQDTT, [NgayQDTT] = @NgayQDTT, [GhiChu] = @GhiChu, [NguoiSua] = @NguoiSua,
        [NgaySua] = ISNULL(@NgaySua, GETDATE()), [SoGPLXTmp] = @SoGPLXTmp, [NgayKTBC1] = @NgayKTBC1,
        [NguoiKTBC1] = @NguoiKTBC1, [NgayKTBC2] = @NgayKTBC2, [NguoiKTBC2] = @NguoiKTBC2, [MaIn] = @MaIn,
        [KetQuaDoiSanhTW] = @KetQuaDoiSanhTW, [GhiChuKQDSTW] = @GhiChuKQDSTW, [ChuKy] = @ChuKy,
        [TrangThai] = @TrangThai, [MaHTCap] = @MaHTCap, [NguoiKy] = @NguoiKy
    WHERE [MaDK] = @MaDK AND [SoHoSo] = @SoHoSo;
END
GO

CREATE PROCEDURE [dbo].[usp_NguoiLX_HoSo_Update2]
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
    UPDATE [dbo].[NguoiLX_HoSo]
    SET [MaCSDT] = @MaCSDT, [MaJaltaVo] = @MaJaltaVo, [MaDVNhanHSo] = @MaDVNhanHSo, [NgayNhanHSo] = @NgayNhanHSo,
        [NguoiNhanHSo] = @NguoiNhanHSo, [NgayHenTra] = @NgayHenTra, [MaLoaiHs] = @MaLoaiHs, [TT_XuLy] = @TT_XuLy,
        [DuongDanAnh] = @DuongDanAnh, [ChatLuongAnh] = @ChatLuongAnh, [NgayThuNhanAnh] = @NgayThuNhanAnh,
        [NguoiThuNhanAnh] = @NguoiThuNhanAnh, [SoGPLXDaCo] = @SoGPLXDaCo, [HangGPLXDaCo] = @HangGPLXDaCo,
        [DonViCapGPLXDaCo] = @DonViCapGPLXDaCo, [NoiCapGPLXDaCo] = @NoiCapGPLXDaCo,
        [NgayCapGPLXDaCo] = @NgayCapGPLXDaCo, [NgayHHGPLXDaCo] = @NgayHHGPLXDaCo,
        [NgayTTGPLXDaCo] = @NgayTTGPLXDaCo, [DonViHocLX] = @DonViHocLX, [NamHocLX] = @NamHocLX,
        [HangGPLX] = @HangGPLX, [SoNamLX] = @SoNamLX, [SoKmLXAnToan] = @SoKmLXAnToan, [GiayCNSK] = @GiayCNSK,
        [LyDoCapDoi] = @LyDoCapDoi, [MucDichCapDoi] = @MucDichCapDoi, [NoiDungSH] = @NoiDungSH,
        [MaKhoaHoc] = @MaKhoaHoc, [HangDaoTao] = @HangDaoTao, [SoGiayCNTN] = @SoGiayCNTN, [SoCCN] = @SoCCN,
        [MaBC1] = @MaBC1, [BC1_TuoiTS] = @BC1_TuoiTS, [BC1_ThamNien] = @BC1_ThamNien, [MaBC2] = @MaBC2,
        [KetQuaBC2] = @KetQuaBC2, [MaLyDoTCBC2] = @MaLyDoTCBC2, [MaKySH] = @MaKySH, [SoBD] = @SoBD,
        [LanSH] = @LanSH, [SoQDSH] = @SoQDSH, [NgayQDSH] = @NgayQDSH, [KetQua_LyThuyet] = @KetQua_LyThuyet,
        [NhanXet_LyThuyet] = @NhanXet_LyThuyet, [KetQua_Hinh] = @KetQua_Hinh, [NhanXet_Hinh] = @NhanXet_Hinh,
        [KetQua_Duong] = @KetQua_Duong, [NhanXet_Duong] = @NhanXet_Duong, [KetQuaSH] = @KetQuaSH,
        [SoQDTT] = @SoQDTT, [NgayQDTT] = @NgayQDTT, [GhiChu] = @GhiChu, [NguoiSua] = @NguoiSua,
        [NgaySua] = ISNULL(@NgaySua, GETDATE()), [SoGPLXTmp] = @SoGPLXTmp, [NgayKTBC1] = @NgayKTBC1,
        [NguoiKTBC1] = @NguoiKTBC1, [NgayKTBC2] = @NgayKTBC2, [NguoiKTBC2] = @NguoiKTBC2, [MaIn] = @MaIn,
        [KetQuaDoiSanhTW] = @KetQuaDoiSanhTW, [GhiChuKQDSTW] = @GhiChuKQDSTW, [ChuKy] = @ChuKy,
        [TrangThai] = @TrangThai, [MaHTCap] = @MaHTCap, [NguoiKy] = @NguoiKy, [NamcapLandau] = @NamcapLandau,
        [IN_GPLX] = @IN_GPLX
    WHERE [MaDK] = @MaDK AND [SoHoSo] = @SoHoSo;
END
GO

-- The graduation papers of a dossier (certificate and diploma numbers).
CREATE PROCEDURE [dbo].[usp_NguoiLX_HoSo_Update_HSTotNghiep]
    @MaDK VarChar(25),
    @SoHoSo VarChar(18),
    @SoGiayCNTN NVarChar(20),
    @SoCCN VarChar(20),
    @NgaySua DateTime,
    @NguoiSua VarChar(30)
AS
BEGIN
    SET NOCOUNT ON;
    UPDATE [dbo].[NguoiLX_HoSo]
    SET [SoGiayCNTN] = @SoGiayCNTN, [SoCCN] = @SoCCN, [NguoiSua] = @NguoiSua, [NgaySua] = ISNULL(@NgaySua, GETDATE())
    WHERE [MaDK] = @MaDK AND [SoHoSo] = @SoHoSo;
END
GO

-- The result of report II for a dossier: the exam session, candidate number and decision (or the refusal reason).
CREATE PROCEDURE [dbo].[usp_NguoiLX_HoSo_UpdateKQBC2]
    @MaDK VarChar(25),
    @SoHoSo VarChar(18) OUTPUT,
    @MaBC2 VarChar(13),
    @KetQuaBC2 Int,
    @MaLyDoTCBC2 Int,
    @MaKySH VarChar(10),
    @SoBD VarChar(3),
    @LanSH Int,
    @SoQDSH NVarChar(20),
    @NgayQDSH DateTime
AS
BEGIN
    SET NOCOUNT ON;
    UPDATE [dbo].[NguoiLX_HoSo]
    SET [MaBC2] = @MaBC2, [KetQuaBC2] = @KetQuaBC2, [MaLyDoTCBC2] = @MaLyDoTCBC2, [MaKySH] = @MaKySH, [SoBD] = @SoBD,
        [LanSH] = @LanSH, [SoQDSH] = @SoQDSH, [NgayQDSH] = @NgayQDSH, [NgaySua] = GETDATE()
    WHERE [MaDK] = @MaDK AND [SoHoSo] = @SoHoSo;
END
GO

-- The exam results of a dossier (each part, the overall result, the pass decision and the licence number).
CREATE PROCEDURE [dbo].[usp_NguoiLX_HoSo_UpdateKQSH]
    @MaDK VarChar(25),
    @SoHoSo VarChar(18) OUTPUT,
    @MaKySH VarChar(10),
    @SoBD VarChar(3),
    @LanSH Int,
    @KetQua_LyThuyet Int,
    @NhanXet_LyThuyet NVarChar(50),
    @KetQua_Hinh Int,
    @NhanXet_Hinh NVarChar(50),
    @KetQua_Duong Int,
    @NhanXet_Duong NVarChar(50),
    @KetQuaSH VarChar(2),
    @SoQDTT NVarChar(20),
    @NgayQDTT DateTime,
    @SoGPLXTmp VarChar(20)
AS
BEGIN
    SET NOCOUNT ON;
    UPDATE [dbo].[NguoiLX_HoSo]
    SET [MaKySH] = @MaKySH, [SoBD] = @SoBD, [LanSH] = @LanSH, [KetQua_LyThuyet] = @KetQua_LyThuyet, [NhanXet_LyThuyet] = @NhanXet_LyThuyet,
        [KetQua_Hinh] = @KetQua_Hinh, [NhanXet_Hinh] = @NhanXet_Hinh, [KetQua_Duong] = @KetQua_Duong, [NhanXet_Duong] = @NhanXet_Duong,
        [KetQuaSH] = @KetQuaSH, [SoQDTT] = @SoQDTT, [NgayQDTT] = @NgayQDTT, [SoGPLXTmp] = @SoGPLXTmp, [NgaySua] = GETDATE()
    WHERE [MaDK] = @MaDK AND [SoHoSo] = @SoHoSo;
END
GO

-- The registration office moves a dossier to another processing status (the previous one is kept), with a remark.
CREATE PROCEDURE [dbo].[usp_NguoiLX_HoSo_UpdateTTXLyVPDK]
    @MaDK VarChar(25),
    @SoHoSo VarChar(18),
    @TT_XuLy VarChar(2),
    @GhiChu NVarChar(1000)
AS
BEGIN
    SET NOCOUNT ON;
    UPDATE [dbo].[NguoiLX_HoSo]
    SET [TT_XuLy_Old] = [TT_XuLy], [TT_XuLy] = @TT_XuLy, [GhiChu] = ISNULL(@GhiChu, [GhiChu]), [NgaySua] = GETDATE()
    WHERE [MaDK] = @MaDK AND [SoHoSo] = @SoHoSo;
END
GO

-- The number of a learner's dossier for one licence class (the latest one).
CREATE PROCEDURE [dbo].[usp_NguoiLX_HoSo_SoHoSoOut]
    @MaDK VarChar(25),
    @SoHoSo VarChar(5) OUTPUT,
    @HangGPLX VarChar(3)
AS
BEGIN
    SET NOCOUNT ON;
    SELECT TOP 1 @SoHoSo = [SoHoSo]
    FROM [dbo].[NguoiLX_HoSo]
    WHERE [MaDK] = @MaDK AND (ISNULL(@HangGPLX, '') = '' OR [HangGPLX] = @HangGPLX)
    ORDER BY [SoHoSo] DESC;
END
GO

CREATE PROCEDURE [dbo].[usp_NguoiLX_HoSo_SelectAll]
AS
BEGIN
    SET NOCOUNT ON;
    SELECT [MaDK], [SoHoSo], [MaCSDT], [MaJaltaVo], [MaDVNhanHSo], [NgayNhanHSo], [NguoiNhanHSo], [NgayHenTra],
        [MaLoaiHs], [TT_XuLy], [DuongDanAnh], [ChatLuongAnh], [NgayThuNhanAnh], [NguoiThuNhanAnh], [SoGPLXDaCo],
        [HangGPLXDaCo], [DonViCapGPLXDaCo], [NoiCapGPLXDaCo], [NgayCapGPLXDaCo], [NgayHHGPLXDaCo],
        [NgayTTGPLXDaCo], [DonViHocLX], [NamHocLX], [HangGPLX], [SoNamLX], [SoKmLXAnToan], [GiayCNSK],
        [LyDoCapDoi], [MucDichCapDoi], [NoiDungSH], [MaKhoaHoc], [HangDaoTao], [SoGiayCNTN], [SoCCN], [MaBC1],
        [BC1_TuoiTS], [BC1_ThamNien], [MaBC2], [KetQuaBC2], [MaLyDoTCBC2], [MaKySH], [SoBD], [LanSH], [SoQDSH],
        [NgayQDSH], [KetQua_LyThuyet], [NhanXet_LyThuyet], [KetQua_Hinh], [NhanXet_Hinh], [KetQua_Duong],
        [NhanXet_Duong], [KetQuaSH], [SoQDTT], [NgayQDTT], [GhiChu], [NguoiTao], [NguoiSua], [NgayTao], [NgaySua],
        [SoGPLXTmp], [NgayKTBC1], [NguoiKTBC1], [NgayKTBC2], [NguoiKTBC2], [MaIn], [KetQuaDoiSanhTW],
        [GhiChuKQDSTW], [ChuKy], [TrangThai], [MaHTCap], [NguoiKy], [IN_GPLX]
    FROM [dbo].[NguoiLX_HoSo]
    ORDER BY [MaDK], [SoHoSo];
END
GO

-- The dossiers in one processing status (the photo-capture requests of the intake).
CREATE PROCEDURE [dbo].[usp_NguoiLX_HoSo_SearchYCTN2]
    @TrangThai Bit,
    @TT_XuLy VarChar(2)
AS
BEGIN
    SET NOCOUNT ON;
    SELECT [MaDK], [SoHoSo], [MaCSDT], [MaJaltaVo], [MaDVNhanHSo], [NgayNhanHSo], [NguoiNhanHSo], [NgayHenTra],
        [MaLoaiHs], [TT_XuLy], [DuongDanAnh], [ChatLuongAnh], [NgayThuNhanAnh], [NguoiThuNhanAnh], [SoGPLXDaCo],
        [HangGPLXDaCo], [DonViCapGPLXDaCo], [NoiCapGPLXDaCo], [NgayCapGPLXDaCo], [NgayHHGPLXDaCo],
        [NgayTTGPLXDaCo], [DonViHocLX], [NamHocLX], [HangGPLX], [SoNamLX], [SoKmLXAnToan], [GiayCNSK],
        [LyDoCapDoi], [MucDichCapDoi], [NoiDungSH], [MaKhoaHoc], [HangDaoTao], [SoGiayCNTN], [SoCCN], [MaBC1],
        [BC1_TuoiTS], [BC1_ThamNien], [MaBC2], [KetQuaBC2], [MaLyDoTCBC2], [MaKySH], [SoBD], [LanSH], [SoQDSH],
        [NgayQDSH], [KetQua_LyThuyet], [NhanXet_LyThuyet], [KetQua_Hinh], [NhanXet_Hinh], [KetQua_Duong],
        [NhanXet_Duong], [KetQuaSH], [SoQDTT], [NgayQDTT], [GhiChu], [NguoiTao], [NguoiSua], [NgayTao], [NgaySua],
        [SoGPLXTmp], [NgayKTBC1], [NguoiKTBC1], [NgayKTBC2], [NguoiKTBC2], [MaIn], [KetQuaDoiSanhTW],
        [GhiChuKQDSTW], [ChuKy], [TrangThai], [MaHTCap], [NguoiKy]
    FROM [dbo].[NguoiLX_HoSo]
    WHERE (@TrangThai IS NULL OR [TrangThai] = @TrangThai)
        AND (ISNULL(@TT_XuLy, '') = '' OR [TT_XuLy] = @TT_XuLy)
    ORDER BY [NgayNhanHSo], [MaDK], [SoHoSo];
END
GO

-- One page of the course learners matching the criteria given (an empty one is not a criterion), with the total.
CREATE PROCEDURE [dbo].[usp_NguoiLX_HoSo_Select_Paging]
    @MaDK VarChar(25),
    @TenHocSinh NVarChar(50),
    @SoCMND VarChar(20),
    @NgaySinh VarChar(8),
    @MaKH VarChar(13),
    @TenKH NVarChar(50),
    @PageSize Int,
    @SelectedPage Int
AS
BEGIN
    SET NOCOUNT ON;
    SELECT [PageNumber], [MaDK], [SoHoSo], [HoVaTen], [NgaySinh], [SoCMT], [SoGiayCNTN], [SoCCN], [MaKH], [TenKH], [TotalNumber]
    FROM (
        SELECT CAST(ROW_NUMBER() OVER (ORDER BY k.[MaKH], n.[TenNLX], n.[HoDemNLX], h.[MaDK]) AS BigInt) AS [PageNumber],
            h.[MaDK], h.[SoHoSo], n.[HoVaTen], n.[NgaySinh], n.[SoCMT], h.[SoGiayCNTN], h.[SoCCN], k.[MaKH], k.[TenKH],
            CAST(COUNT(*) OVER () AS BigInt) AS [TotalNumber]
        FROM [dbo].[NguoiLX_HoSo] h
            INNER JOIN [dbo].[NguoiLX] n ON n.[MaDK] = h.[MaDK]
            INNER JOIN [dbo].[KhoaHoc] k ON k.[MaKH] = h.[MaKhoaHoc]
        WHERE (ISNULL(@MaDK, '') = '' OR h.[MaDK] = @MaDK)
            AND (ISNULL(@TenHocSinh, N'') = N'' OR n.[HoVaTen] LIKE N'%' + @TenHocSinh + N'%')
            AND (ISNULL(@SoCMND, '') = '' OR n.[SoCMT] LIKE '%' + @SoCMND + '%')
            AND (ISNULL(@NgaySinh, '') = '' OR n.[NgaySinh] = @NgaySinh)
            AND (ISNULL(@MaKH, '') = '' OR k.[MaKH] = @MaKH)
            AND (ISNULL(@TenKH, N'') = N'' OR k.[TenKH] LIKE N'%' + @TenKH + N'%')
    ) t
    WHERE ISNULL(@PageSize, 0) <= 0 OR ([PageNumber] > (@SelectedPage - 1) * @PageSize AND [PageNumber] <= @SelectedPage * @PageSize)
    ORDER BY [PageNumber];
END
GO

-- The dossiers received on one day (of one type, class and status when given) with the names of their
-- catalogue codes, for the intake dialog's "Xuất Excel" (frmThuNhanHSSo).
CREATE PROCEDURE [dbo].[usp_NguoiLX_HoSo_SearchExcelThuNhan]
    @MaLoaiHS Int,
    @MaHangGPLX VarChar(3),
    @TT_XuLy VarChar(2),
    @NgayNhanHSo DateTime
AS
BEGIN
    SET NOCOUNT ON;
    SELECT hs.[MaDK], hs.[SoHoSo], nlx.[HoDemNLX], nlx.[TenNLX], nlx.[HoVaTen], ISNULL(qt.[TenVN], N'') AS [TenQT], nlx.[NgaySinh],
        nlx.[NoiTT] AS [ChiTiet_TT], ISNULL(tt.[TenDayDu], N'') AS [TenDVHC_TT], nlx.[NoiCT] AS [ChiTiet_CT], ISNULL(ct.[TenDayDu], N'') AS [TenDVHC_CT],
        nlx.[SoCMT], nlx.[NgayCapCMT], ISNULL(nlx.[NoiCapCMT], N'') AS [TenNoiCapCMT], nlx.[GhiChu] AS [GhiChuNL],
        ISNULL(lhs.[TenLoaiHs], N'') AS [TenLoaiHs], hs.[NgayNhanHSo], hs.[HangGPLX], hs.[GhiChu] AS [GhiChuHS], ISNULL(ttx.[TenTT], N'') AS [TenTT],
        hs.[DuongDanAnh], hs.[SoGPLXDaCo], hs.[HangGPLXDaCo], hs.[DonViCapGPLXDaCo], hs.[NoiCapGPLXDaCo], hs.[NgayCapGPLXDaCo],
        hs.[NgayHHGPLXDaCo], hs.[NgayTTGPLXDaCo], hs.[SoNamLX], hs.[SoKmLXAnToan], hs.[NamHocLX], ISNULL(dv.[TenDV], N'') AS [TenDV],
        hs.[LyDoCapDoi], hs.[MucDichCapDoi], hs.[MaKySH], hs.[IN_GPLX]
    FROM [dbo].[NguoiLX_HoSo] hs
        INNER JOIN [dbo].[NguoiLX] nlx ON nlx.[MaDK] = hs.[MaDK]
        LEFT JOIN [dbo].[DM_LoaiHSo] lhs ON lhs.[MaLoaiHs] = hs.[MaLoaiHs]
        LEFT JOIN [dbo].[DM_TrangThai] ttx ON ttx.[MaTT] = hs.[TT_XuLy]
        LEFT JOIN [dbo].[DM_QuocTich] qt ON qt.[Ma] = nlx.[MaQuocTich]
        LEFT JOIN [dbo].[DM_DVHC] tt ON tt.[MaDvhc] = nlx.[NoiTT_MaDVHC] AND tt.[MaDVQL] = nlx.[NoiTT_MaDVQL]
        LEFT JOIN [dbo].[DM_DVHC] ct ON ct.[MaDvhc] = nlx.[NoiCT_MaDVHC] AND ct.[MaDVQL] = nlx.[NoiCT_MaDVQL]
        LEFT JOIN [dbo].[DM_DonViGTVT] dv ON dv.[MaDV] = hs.[MaDVNhanHSo]
    WHERE (ISNULL(@MaLoaiHS, 0) = 0 OR hs.[MaLoaiHs] = @MaLoaiHS)
        AND (ISNULL(@MaHangGPLX, '') = '' OR hs.[HangGPLX] = @MaHangGPLX)
        AND (ISNULL(@TT_XuLy, '') = '' OR hs.[TT_XuLy] = @TT_XuLy)
        AND (@NgayNhanHSo IS NULL OR (hs.[NgayNhanHSo] >= CONVERT(DATE, @NgayNhanHSo) AND hs.[NgayNhanHSo] < DATEADD(DAY, 1, CONVERT(DATE, @NgayNhanHSo))))
    ORDER BY hs.[NgayNhanHSo], hs.[MaDK], hs.[SoHoSo];
END
GO

-- The dossiers chosen for the offline export to the department (registration codes joined by commas), as
-- usp_NguoiLX_Hoso_SelectForSyncOption gives them for the online sync: status "03", with the learner.
CREATE PROCEDURE [dbo].[usp_NguoiLX_Hoso_Talvovik_SelectForSyncOption]
    @strMaDangKy VarChar(MAX)
AS
BEGIN
    SET NOCOUNT ON;
    SELECT n.[MaDK], n.[DonViNhanHSo], n.[HoDemNLX], n.[TenNLX], n.[HoVaTen], n.[MaQuocTich], n.[NgaySinh],
        n.[NoiTT], n.[NoiTT_MaDVHC], n.[NoiTT_MaDVQL], n.[NoiCT], n.[NoiCT_MaDVHC], n.[NoiCT_MaDVQL], n.[SoCMT],
        n.[NgayCapCMT], n.[NoiCapCMT], n.[GhiChu] AS [GhiChuNLX], n.[GioiTinh], n.[HoVaTenIn], h.[SoHoSo],
        h.[MaCSDT], h.[MaJaltaVo], h.[MaDVNhanHSo], h.[NgayNhanHSo], h.[NguoiNhanHSo], h.[NgayHenTra],
        h.[MaLoaiHs], h.[TT_XuLy], h.[DuongDanAnh], h.[ChatLuongAnh], h.[NgayThuNhanAnh], h.[NguoiThuNhanAnh],
        h.[SoGPLXDaCo], h.[HangGPLXDaCo], h.[DonViCapGPLXDaCo], h.[NoiCapGPLXDaCo], h.[NgayCapGPLXDaCo],
        h.[NgayHHGPLXDaCo], h.[NgayTTGPLXDaCo], h.[DonViHocLX], h.[NamHocLX], h.[HangGPLX], h.[SoNamLX],
        h.[SoKmLXAnToan], h.[GiayCNSK], h.[LyDoCapDoi], h.[MucDichCapDoi], h.[NoiDungSH], h.[MaKhoaHoc],
        h.[HangDaoTao], h.[MaKySH], h.[LanSH], h.[SoQDSH], h.[NgayQDSH], h.[GhiChu] AS [GhiChuHoso], h.[MaHTCap],
        CAST(NULL AS VarChar(200)) AS [MaGiayto], h.[NamcapLandau], h.[MaTrichNgang]
    FROM [dbo].[NguoiLX_HoSo] h
        INNER JOIN [dbo].[NguoiLX] n ON n.[MaDK] = h.[MaDK]
    WHERE h.[TT_XuLy] = '03'
        AND CHARINDEX(',' + h.[MaDK] + ',', ',' + @strMaDangKy + ',') > 0
    ORDER BY h.[MaDK], h.[SoHoSo];
END
GO

-- After the offline export file is written (XMLBO.ExpDulieuDangky2XML): the dossiers exported move from "03"
-- (at the office) to "04" (sent to PM5), as the online sync moves them.
CREATE PROCEDURE [dbo].[usp_BaBT_HN_UpdateTrangthaiHosoExpOffline]
    @p_MaDangKy VarChar(MAX)
AS
BEGIN
    SET NOCOUNT ON;
    UPDATE [dbo].[NguoiLX_HoSo]
    SET [TT_XuLy_Old] = [TT_XuLy], [TT_XuLy] = '04', [NgaySua] = GETDATE()
    WHERE [TT_XuLy] = '03' AND CHARINDEX(',' + [MaDK] + ',', ',' + @p_MaDangKy + ',') > 0;
END
GO

-- The documents handed in with dossiers (a renewal's rows carry no SoHoSo: they belong to every dossier of the learner).
CREATE PROCEDURE [dbo].[usp_NguoiLXHS_GiayTo_Select]
    @MaGT Int,
    @MaDK VarChar(25),
    @SoHoSo VarChar(5)
AS
BEGIN
    SET NOCOUNT ON;
    SELECT [MaGT], [MaDK], ISNULL([SoHoSo], @SoHoSo) AS [SoHoSo], [TenGT], [TrangThai]
    FROM [dbo].[NguoiLXHS_GiayTo]
    WHERE [MaGT] = @MaGT AND [MaDK] = @MaDK AND ISNULL([SoHoSo], @SoHoSo) = @SoHoSo;
END
GO

CREATE PROCEDURE [dbo].[usp_NguoiLXHS_GiayTo_SelectAll]
AS
BEGIN
    SET NOCOUNT ON;
    SELECT [MaGT], [MaDK], ISNULL([SoHoSo], '') AS [SoHoSo], [TenGT], [TrangThai]
    FROM [dbo].[NguoiLXHS_GiayTo]
    ORDER BY [MaDK], [MaGT];
END
GO

CREATE PROCEDURE [dbo].[usp_NguoiLXHS_GiayTo_Update]
    @MaGT Int,
    @MaDK VarChar(25),
    @SoHoSo VarChar(5),
    @TenGT NVarChar(150),
    @TrangThai Bit
AS
BEGIN
    SET NOCOUNT ON;
    UPDATE [dbo].[NguoiLXHS_GiayTo] SET [TenGT] = @TenGT, [TrangThai] = @TrangThai
    WHERE [MaGT] = @MaGT AND [MaDK] = @MaDK AND ISNULL([SoHoSo], @SoHoSo) = @SoHoSo;
END
GO

CREATE PROCEDURE [dbo].[usp_NguoiLXHS_GiayTo_Delete]
    @MaGT Int,
    @MaDK VarChar(25),
    @SoHoSo VarChar(5)
AS
BEGIN
    SET NOCOUNT ON;
    DELETE FROM [dbo].[NguoiLXHS_GiayTo]
    WHERE [MaGT] = @MaGT AND [MaDK] = @MaDK AND ISNULL([SoHoSo], @SoHoSo) = @SoHoSo;
END
GO

-- The licences issued to learners.
CREATE PROCEDURE [dbo].[usp_NguoiLX_GPLX_Select]
    @MaDK VarChar(25)
AS
BEGIN
    SET NOCOUNT ON;
    SELECT [MaDK], [SoGPLX], [HangGPLX], [SoHoSo], [SoGPLXCu], [NoiCapGPLX], [NgayCapGPLX], [CoQuanQLGPLX],
        [NgayHHGPLX], [NgayTTGPLX], [MoTaVN], [MoTaEN], [NguoiKy], [MaHTCap], [NoiHocGPLX], [NamHocGPLX],
        [DuongDanAnh], [HoTenDem], [TenNLX], [HoVaTen], [NgaySinh], [MaQuocTich], [NoiCT], [NoiCT_MaDVHC],
        [NoiCT_MaDVQL], [SoCMT], [SoSeri], [NoiIn], [NgayIn], [NgayTra], [NguoiTra], [NoiTra], [GhiChu],
        [NguoiTao], [NguoiSua], [NgayTao], [NgaySua], [TrangThai], [GioiTinh], [NgayTT_A1], [NgayTT_A2],
        [NgayTT_A3], [NgayTT_A4], [NgayTT_B1], [NgayTT_B2], [NgayTT_C], [NgayTT_D], [NgayTT_E], [NgayTT_F],
        [NgayTT_FB2], [NgayTT_FC], [NgayTT_FD], [NgayTT_FE]
    FROM [dbo].[NguoiLX_GPLX]
    WHERE [MaDK] = @MaDK;
END
GO

CREATE PROCEDURE [dbo].[usp_NguoiLX_GPLX_SelectAll]
AS
BEGIN
    SET NOCOUNT ON;
    SELECT [MaDK], [SoGPLX], [HangGPLX], [SoHoSo], [SoGPLXCu], [NoiCapGPLX], [NgayCapGPLX], [CoQuanQLGPLX],
        [NgayHHGPLX], [NgayTTGPLX], [MoTaVN], [MoTaEN], [NguoiKy], [MaHTCap], [NoiHocGPLX], [NamHocGPLX],
        [DuongDanAnh], [HoTenDem], [TenNLX], [HoVaTen], [NgaySinh], [MaQuocTich], [NoiCT], [NoiCT_MaDVHC],
        [NoiCT_MaDVQL], [SoCMT], [SoSeri], [NoiIn], [NgayIn], [NgayTra], [NguoiTra], [NoiTra], [GhiChu],
        [NguoiTao], [NguoiSua], [NgayTao], [NgaySua], [TrangThai], [GioiTinh], [NgayTT_A1], [NgayTT_A2],
        [NgayTT_A3], [NgayTT_A4], [NgayTT_B1], [NgayTT_B2], [NgayTT_C], [NgayTT_D], [NgayTT_E], [NgayTT_F],
        [NgayTT_FB2], [NgayTT_FC], [NgayTT_FD], [NgayTT_FE]
    FROM [dbo].[NguoiLX_GPLX]
    ORDER BY [MaDK];
END
GO

CREATE PROCEDURE [dbo].[usp_NguoiLX_GPLX_Update]
    @MaDK VarChar(25),
    @SoGPLX VarChar(20),
    @HangGPLX VarChar(100),
    @SoHoSo VarChar(18),
    @SoGPLXCu VarChar(20),
    @NoiCapGPLX VarChar(6),
    @NgayCapGPLX DateTime,
    @CoQuanQLGPLX VarChar(6),
    @NgayHHGPLX DateTime,
    @NgayTTGPLX DateTime,
    @MoTaVN NVarChar(255),
    @MoTaEN NVarChar(255),
    @NguoiKy NVarChar(255),
    @MaHTCap VarChar(5),
    @NoiHocGPLX VarChar(6),
    @NamHocGPLX Int,
    @DuongDanAnh NVarChar(255),
    @HoTenDem NVarChar(50),
    @TenNLX NVarChar(20),
    @HoVaTen NVarChar(70),
    @NgaySinh VarChar(8),
    @MaQuocTich VarChar(3),
    @NoiCT NVarChar(50),
    @NoiCT_MaDVHC VarChar(5),
    @NoiCT_MaDVQL VarChar(5),
    @SoCMT VarChar(20),
    @SoSeri VarChar(20),
    @NoiIn NVarChar(50),
    @NgayIn DateTime,
    @NgayTra DateTime,
    @NguoiTra NVarChar(50),
    @NoiTra NVarChar(50),
    @GhiChu NVarChar(255),
    @NguoiTao NVarChar(30),
    @NguoiSua NVarChar(30),
    @NgayTao DateTime,
    @NgaySua DateTime,
    @TrangThai Bit,
    @GioiTinh Char(1),
    @NgayTT_A1 DateTime,
    @NgayTT_A2 DateTime,
    @NgayTT_A3 DateTime,
    @NgayTT_A4 DateTime,
    @NgayTT_B1 DateTime,
    @NgayTT_B2 DateTime,
    @NgayTT_C DateTime,
    @NgayTT_D DateTime,
    @NgayTT_E DateTime,
    @NgayTT_F DateTime,
    @NgayTT_FB2 DateTime,
    @NgayTT_FC DateTime,
    @NgayTT_FD DateTime,
    @NgayTT_FE DateTime
AS
BEGIN
    SET NOCOUNT ON;
    UPDATE [dbo].[NguoiLX_GPLX]
    SET [SoGPLX] = @SoGPLX, [HangGPLX] = @HangGPLX, [SoHoSo] = @SoHoSo, [SoGPLXCu] = @SoGPLXCu,
        [NoiCapGPLX] = @NoiCapGPLX, [NgayCapGPLX] = @NgayCapGPLX, [CoQuanQLGPLX] = @CoQuanQLGPLX,
        [NgayHHGPLX] = @NgayHHGPLX, [NgayTTGPLX] = @NgayTTGPLX, [MoTaVN] = @MoTaVN, [MoTaEN] = @MoTaEN,
        [NguoiKy] = @NguoiKy, [MaHTCap] = @MaHTCap, [NoiHocGPLX] = @NoiHocGPLX, [NamHocGPLX] = @NamHocGPLX,
        [DuongDanAnh] = @DuongDanAnh, [HoTenDem] = @HoTenDem, [TenNLX] = @TenNLX, [HoVaTen] = @HoVaTen,
        [NgaySinh] = @NgaySinh, [MaQuocTich] = @MaQuocTich, [NoiCT] = @NoiCT, [NoiCT_MaDVHC] = @NoiCT_MaDVHC,
        [NoiCT_MaDVQL] = @NoiCT_MaDVQL, [SoCMT] = @SoCMT, [SoSeri] = @SoSeri, [NoiIn] = @NoiIn,
        [NgayIn] = @NgayIn, [NgayTra] = @NgayTra, [NguoiTra] = @NguoiTra, [NoiTra] = @NoiTra, [GhiChu] = @GhiChu,
        [NguoiSua] = @NguoiSua, [NgaySua] = ISNULL(@NgaySua, GETDATE()), [TrangThai] = @TrangThai,
        [GioiTinh] = @GioiTinh, [NgayTT_A1] = @NgayTT_A1, [NgayTT_A2] = @NgayTT_A2, [NgayTT_A3] = @NgayTT_A3,
        [NgayTT_A4] = @NgayTT_A4, [NgayTT_B1] = @NgayTT_B1, [NgayTT_B2] = @NgayTT_B2, [NgayTT_C] = @NgayTT_C,
        [NgayTT_D] = @NgayTT_D, [NgayTT_E] = @NgayTT_E, [NgayTT_F] = @NgayTT_F, [NgayTT_FB2] = @NgayTT_FB2,
        [NgayTT_FC] = @NgayTT_FC, [NgayTT_FD] = @NgayTT_FD, [NgayTT_FE] = @NgayTT_FE
    WHERE [MaDK] = @MaDK;
END
GO

CREATE PROCEDURE [dbo].[usp_NguoiLX_GPLX_Delete]
    @MaDK VarChar(25)
AS
BEGIN
    SET NOCOUNT ON;
    DELETE FROM [dbo].[NguoiLX_GPLX] WHERE [MaDK] = @MaDK;
END
GO

