-- GPLX_CSDT: the learner (NguoiLX), dossier (NguoiLX_HoSo), licence (NguoiLX_GPLX) and dossier-document
-- (NguoiLXHS_GiayTo) procedures of 014's GPLX_CSDTDataContext beyond csdt_nguoilx.sql and bo_csdt.sql, as
-- 014's CSDT NguoiLXDAL, NguoiLX_HoSoDAL, NguoiLX_GPLXDAL, NguoiLXHS_GiayToDAL, ChungChiNgheDAL and their
-- BASE classes call them for PM1 (course learners, graduation and vocational certificates, report 2) and
-- for the intake screens PM1 opens. Plain CRUD first, then the searches and updates of the jobs.

-- NguoiLX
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
    SET [DonViNhanHSo] = @DonViNhanHSo, [HoDemNLX] = @HoDemNLX, [TenNLX] = @TenNLX, [HoVaTen] = @HoVaTen, [MaQuocTich] = @MaQuocTich, [NgaySinh] = @NgaySinh, [NoiTT] = @NoiTT, [NoiTT_MaDVHC] = @NoiTT_MaDVHC, [NoiTT_MaDVQL] = @NoiTT_MaDVQL, [NoiCT] = @NoiCT, [NoiCT_MaDVHC] = @NoiCT_MaDVHC, [NoiCT_MaDVQL] = @NoiCT_MaDVQL, [SoCMT] = @SoCMT, [NgayCapCMT] = @NgayCapCMT, [NoiCapCMT] = @NoiCapCMT, [GhiChu] = @GhiChu, [TrangThai] = @TrangThai, [NguoiTao] = @NguoiTao, [NguoiSua] = @NguoiSua, [NgayTao] = @NgayTao, [NgaySua] = @NgaySua, [GioiTinh] = @GioiTinh, [HoVaTenIn] = @HoVaTenIn, [SO_CMND_CU] = ISNULL(@SO_CMND_CU, [SO_CMND_CU])
    WHERE [MaDK] = @MaDK;
END
GO

CREATE PROCEDURE [dbo].[usp_NguoiLX_SelectAll]
AS
BEGIN
    SET NOCOUNT ON;
    SELECT [MaDK], [DonViNhanHSo], [HoDemNLX], [TenNLX], [HoVaTen], [MaQuocTich], [NgaySinh], [NoiTT], [NoiTT_MaDVHC], [NoiTT_MaDVQL], [NoiCT], [NoiCT_MaDVHC], [NoiCT_MaDVQL], [SoCMT], [NgayCapCMT], [NoiCapCMT], [GhiChu], [TrangThai], [NguoiTao], [NguoiSua], [NgayTao], [NgaySua], [GioiTinh], [HoVaTenIn]
    FROM [dbo].[NguoiLX]
    ORDER BY [MaDK];
END
GO

-- NguoiLX_HoSo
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
    SET [MaCSDT] = @MaCSDT, [MaJaltaVo] = @MaJaltaVo, [MaDVNhanHSo] = @MaDVNhanHSo, [NgayNhanHSo] = @NgayNhanHSo, [NguoiNhanHSo] = @NguoiNhanHSo, [NgayHenTra] = @NgayHenTra, [MaLoaiHs] = @MaLoaiHs, [TT_XuLy] = @TT_XuLy, [DuongDanAnh] = @DuongDanAnh, [ChatLuongAnh] = @ChatLuongAnh, [NgayThuNhanAnh] = @NgayThuNhanAnh, [NguoiThuNhanAnh] = @NguoiThuNhanAnh, [SoGPLXDaCo] = @SoGPLXDaCo, [HangGPLXDaCo] = @HangGPLXDaCo, [DonViCapGPLXDaCo] = @DonViCapGPLXDaCo, [NoiCapGPLXDaCo] = @NoiCapGPLXDaCo, [NgayCapGPLXDaCo] = @NgayCapGPLXDaCo, [NgayHHGPLXDaCo] = @NgayHHGPLXDaCo, [NgayTTGPLXDaCo] = @NgayTTGPLXDaCo, [DonViHocLX] = @DonViHocLX, [NamHocLX] = @NamHocLX, [HangGPLX] = @HangGPLX, [SoNamLX] = @SoNamLX, [SoKmLXAnToan] = @SoKmLXAnToan, [GiayCNSK] = @GiayCNSK, [LyDoCapDoi] = @LyDoCapDoi, [MucDichCapDoi] = @MucDichCapDoi, [NoiDungSH] = @NoiDungSH, [MaKhoaHoc] = @MaKhoaHoc, [HangDaoTao] = @HangDaoTao, [SoGiayCNTN] = @SoGiayCNTN, [SoCCN] = @SoCCN, [MaBC1] = @MaBC1, [BC1_TuoiTS] = @BC1_TuoiTS, [BC1_ThamNien] = @BC1_ThamNien, [MaBC2] = @MaBC2, [KetQuaBC2] = @KetQuaBC2, [MaLyDoTCBC2] = @MaLyDoTCBC2, [MaKySH] = @MaKySH, [SoBD] = @SoBD, [LanSH] = @LanSH, [SoQDSH] = @SoQDSH, [NgayQDSH] = @NgayQDSH, [KetQua_LyThuyet] = @KetQua_LyThuyet, [NhanXet_LyThuyet] = @NhanXet_LyThuyet, [KetQua_Hinh] = @KetQua_Hinh, [NhanXet_Hinh] = @NhanXet_Hinh, [KetQua_Duong] = @KetQua_Duong, [NhanXet_Duong] = @NhanXet_Duong, [KetQuaSH] = @KetQuaSH, [SoQDTT] = @SoQDTT, [NgayQDTT] = @NgayQDTT, [GhiChu] = @GhiChu, [NguoiTao] = @NguoiTao, [NguoiSua] = @NguoiSua, [NgayTao] = @NgayTao, [NgaySua] = @NgaySua, [SoGPLXTmp] = @SoGPLXTmp, [NgayKTBC1] = @NgayKTBC1, [NguoiKTBC1] = @NguoiKTBC1, [NgayKTBC2] = @NgayKTBC2, [NguoiKTBC2] = @NguoiKTBC2, [MaIn] = @MaIn, [KetQuaDoiSanhTW] = @KetQuaDoiSanhTW, [GhiChuKQDSTW] = @GhiChuKQDSTW, [ChuKy] = @ChuKy, [TrangThai] = @TrangThai, [MaHTCap] = @MaHTCap, [NguoiKy] = @NguoiKy
    WHERE [MaDK] = @MaDK AND [SoHoSo] = @SoHoSo;
END
GO

CREATE PROCEDURE [dbo].[usp_NguoiLX_HoSo_SelectAll]
AS
BEGIN
    SET NOCOUNT ON;
    SELECT [MaDK], [SoHoSo], [MaCSDT], [MaJaltaVo], [MaDVNhanHSo], [NgayNhanHSo], [NguoiNhanHSo], [NgayHenTra], [MaLoaiHs], [TT_XuLy], [DuongDanAnh], [ChatLuongAnh], [NgayThuNhanAnh], [NguoiThuNhanAnh], [SoGPLXDaCo], [HangGPLXDaCo], [DonViCapGPLXDaCo], [NoiCapGPLXDaCo], [NgayCapGPLXDaCo], [NgayHHGPLXDaCo], [NgayTTGPLXDaCo], [DonViHocLX], [NamHocLX], [HangGPLX], [SoNamLX], [SoKmLXAnToan], [GiayCNSK], [LyDoCapDoi], [MucDichCapDoi], [NoiDungSH], [MaKhoaHoc], [HangDaoTao], [SoGiayCNTN], [SoCCN], [MaBC1], [BC1_TuoiTS], [BC1_ThamNien], [MaBC2], [KetQuaBC2], [MaLyDoTCBC2], [MaKySH], [SoBD], [LanSH], [SoQDSH], [NgayQDSH], [KetQua_LyThuyet], [NhanXet_LyThuyet], [KetQua_Hinh], [NhanXet_Hinh], [KetQua_Duong], [NhanXet_Duong], [KetQuaSH], [SoQDTT], [NgayQDTT], [GhiChu], [NguoiTao], [NguoiSua], [NgayTao], [NgaySua], [SoGPLXTmp], [NgayKTBC1], [NguoiKTBC1], [NgayKTBC2], [NguoiKTBC2], [MaIn], [KetQuaDoiSanhTW], [GhiChuKQDSTW], [ChuKy], [TrangThai], [MaHTCap], [NguoiKy]
    FROM [dbo].[NguoiLX_HoSo]
    ORDER BY [MaDK], [SoHoSo];
END
GO

-- NguoiLX_GPLX
CREATE PROCEDURE [dbo].[usp_NguoiLX_GPLX_Insert]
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
    INSERT INTO [dbo].[NguoiLX_GPLX] ([MaDK], [SoGPLX], [HangGPLX], [SoHoSo], [SoGPLXCu], [NoiCapGPLX], [NgayCapGPLX], [CoQuanQLGPLX], [NgayHHGPLX], [NgayTTGPLX], [MoTaVN], [MoTaEN], [NguoiKy], [MaHTCap], [NoiHocGPLX], [NamHocGPLX], [DuongDanAnh], [HoTenDem], [TenNLX], [HoVaTen], [NgaySinh], [MaQuocTich], [NoiCT], [NoiCT_MaDVHC], [NoiCT_MaDVQL], [SoCMT], [SoSeri], [NoiIn], [NgayIn], [NgayTra], [NguoiTra], [NoiTra], [GhiChu], [NguoiTao], [NguoiSua], [NgayTao], [NgaySua], [TrangThai], [GioiTinh], [NgayTT_A1], [NgayTT_A2], [NgayTT_A3], [NgayTT_A4], [NgayTT_B1], [NgayTT_B2], [NgayTT_C], [NgayTT_D], [NgayTT_E], [NgayTT_F], [NgayTT_FB2], [NgayTT_FC], [NgayTT_FD], [NgayTT_FE])
    VALUES (@MaDK, @SoGPLX, @HangGPLX, @SoHoSo, @SoGPLXCu, @NoiCapGPLX, @NgayCapGPLX, @CoQuanQLGPLX, @NgayHHGPLX, @NgayTTGPLX, @MoTaVN, @MoTaEN, @NguoiKy, @MaHTCap, @NoiHocGPLX, @NamHocGPLX, @DuongDanAnh, @HoTenDem, @TenNLX, @HoVaTen, @NgaySinh, @MaQuocTich, @NoiCT, @NoiCT_MaDVHC, @NoiCT_MaDVQL, @SoCMT, @SoSeri, @NoiIn, @NgayIn, @NgayTra, @NguoiTra, @NoiTra, @GhiChu, @NguoiTao, @NguoiSua, @NgayTao, @NgaySua, @TrangThai, @GioiTinh, @NgayTT_A1, @NgayTT_A2, @NgayTT_A3, @NgayTT_A4, @NgayTT_B1, @NgayTT_B2, @NgayTT_C, @NgayTT_D, @NgayTT_E, @NgayTT_F, @NgayTT_FB2, @NgayTT_FC, @NgayTT_FD, @NgayTT_FE);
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
    SET [SoGPLX] = @SoGPLX, [HangGPLX] = @HangGPLX, [SoHoSo] = @SoHoSo, [SoGPLXCu] = @SoGPLXCu, [NoiCapGPLX] = @NoiCapGPLX, [NgayCapGPLX] = @NgayCapGPLX, [CoQuanQLGPLX] = @CoQuanQLGPLX, [NgayHHGPLX] = @NgayHHGPLX, [NgayTTGPLX] = @NgayTTGPLX, [MoTaVN] = @MoTaVN, [MoTaEN] = @MoTaEN, [NguoiKy] = @NguoiKy, [MaHTCap] = @MaHTCap, [NoiHocGPLX] = @NoiHocGPLX, [NamHocGPLX] = @NamHocGPLX, [DuongDanAnh] = @DuongDanAnh, [HoTenDem] = @HoTenDem, [TenNLX] = @TenNLX, [HoVaTen] = @HoVaTen, [NgaySinh] = @NgaySinh, [MaQuocTich] = @MaQuocTich, [NoiCT] = @NoiCT, [NoiCT_MaDVHC] = @NoiCT_MaDVHC, [NoiCT_MaDVQL] = @NoiCT_MaDVQL, [SoCMT] = @SoCMT, [SoSeri] = @SoSeri, [NoiIn] = @NoiIn, [NgayIn] = @NgayIn, [NgayTra] = @NgayTra, [NguoiTra] = @NguoiTra, [NoiTra] = @NoiTra, [GhiChu] = @GhiChu, [NguoiTao] = @NguoiTao, [NguoiSua] = @NguoiSua, [NgayTao] = @NgayTao, [NgaySua] = @NgaySua, [TrangThai] = @TrangThai, [GioiTinh] = @GioiTinh, [NgayTT_A1] = @NgayTT_A1, [NgayTT_A2] = @NgayTT_A2, [NgayTT_A3] = @NgayTT_A3, [NgayTT_A4] = @NgayTT_A4, [NgayTT_B1] = @NgayTT_B1, [NgayTT_B2] = @NgayTT_B2, [NgayTT_C] = @NgayTT_C, [NgayTT_D] = @NgayTT_D, [NgayTT_E] = @NgayTT_E, [NgayTT_F] = @NgayTT_F, [NgayTT_FB2] = @NgayTT_FB2, [NgayTT_FC] = @NgayTT_FC, [NgayTT_FD] = @NgayTT_FD, [NgayTT_FE] = @NgayTT_FE
    WHERE [MaDK] = @MaDK;
END
GO

CREATE PROCEDURE [dbo].[usp_NguoiLX_GPLX_Delete]
    @MaDK VarChar(25)
AS
BEGIN
    SET NOCOUNT ON;
    DELETE FROM [dbo].[NguoiLX_GPLX]
    WHERE [MaDK] = @MaDK;
END
GO

CREATE PROCEDURE [dbo].[usp_NguoiLX_GPLX_Select]
    @MaDK VarChar(25)
AS
BEGIN
    SET NOCOUNT ON;
    SELECT [MaDK], [SoGPLX], [HangGPLX], [SoHoSo], [SoGPLXCu], [NoiCapGPLX], [NgayCapGPLX], [CoQuanQLGPLX], [NgayHHGPLX], [NgayTTGPLX], [MoTaVN], [MoTaEN], [NguoiKy], [MaHTCap], [NoiHocGPLX], [NamHocGPLX], [DuongDanAnh], [HoTenDem], [TenNLX], [HoVaTen], [NgaySinh], [MaQuocTich], [NoiCT], [NoiCT_MaDVHC], [NoiCT_MaDVQL], [SoCMT], [SoSeri], [NoiIn], [NgayIn], [NgayTra], [NguoiTra], [NoiTra], [GhiChu], [NguoiTao], [NguoiSua], [NgayTao], [NgaySua], [TrangThai], [GioiTinh], [NgayTT_A1], [NgayTT_A2], [NgayTT_A3], [NgayTT_A4], [NgayTT_B1], [NgayTT_B2], [NgayTT_C], [NgayTT_D], [NgayTT_E], [NgayTT_F], [NgayTT_FB2], [NgayTT_FC], [NgayTT_FD], [NgayTT_FE]
    FROM [dbo].[NguoiLX_GPLX]
    WHERE [MaDK] = @MaDK
    ORDER BY [MaDK];
END
GO

CREATE PROCEDURE [dbo].[usp_NguoiLX_GPLX_SelectAll]
AS
BEGIN
    SET NOCOUNT ON;
    SELECT [MaDK], [SoGPLX], [HangGPLX], [SoHoSo], [SoGPLXCu], [NoiCapGPLX], [NgayCapGPLX], [CoQuanQLGPLX], [NgayHHGPLX], [NgayTTGPLX], [MoTaVN], [MoTaEN], [NguoiKy], [MaHTCap], [NoiHocGPLX], [NamHocGPLX], [DuongDanAnh], [HoTenDem], [TenNLX], [HoVaTen], [NgaySinh], [MaQuocTich], [NoiCT], [NoiCT_MaDVHC], [NoiCT_MaDVQL], [SoCMT], [SoSeri], [NoiIn], [NgayIn], [NgayTra], [NguoiTra], [NoiTra], [GhiChu], [NguoiTao], [NguoiSua], [NgayTao], [NgaySua], [TrangThai], [GioiTinh], [NgayTT_A1], [NgayTT_A2], [NgayTT_A3], [NgayTT_A4], [NgayTT_B1], [NgayTT_B2], [NgayTT_C], [NgayTT_D], [NgayTT_E], [NgayTT_F], [NgayTT_FB2], [NgayTT_FC], [NgayTT_FD], [NgayTT_FE]
    FROM [dbo].[NguoiLX_GPLX]
    ORDER BY [MaDK];
END
GO

-- NguoiLXHS_GiayTo
CREATE PROCEDURE [dbo].[usp_NguoiLXHS_GiayTo_Update]
    @MaGT Int,
    @MaDK VarChar(25),
    @SoHoSo VarChar(5),
    @TenGT NVarChar(150),
    @TrangThai Bit
AS
BEGIN
    SET NOCOUNT ON;
    UPDATE [dbo].[NguoiLXHS_GiayTo]
    SET [TenGT] = @TenGT, [TrangThai] = @TrangThai
    WHERE [MaGT] = @MaGT AND [MaDK] = @MaDK AND [SoHoSo] = @SoHoSo;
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
    WHERE [MaGT] = @MaGT AND [MaDK] = @MaDK AND [SoHoSo] = @SoHoSo;
END
GO

CREATE PROCEDURE [dbo].[usp_NguoiLXHS_GiayTo_Select]
    @MaGT Int,
    @MaDK VarChar(25),
    @SoHoSo VarChar(5)
AS
BEGIN
    SET NOCOUNT ON;
    SELECT [MaGT], [MaDK], [SoHoSo], [TenGT], [TrangThai]
    FROM [dbo].[NguoiLXHS_GiayTo]
    WHERE [MaGT] = @MaGT AND [MaDK] = @MaDK AND [SoHoSo] = @SoHoSo
    ORDER BY [MaGT], [MaDK], [SoHoSo];
END
GO

CREATE PROCEDURE [dbo].[usp_NguoiLXHS_GiayTo_SelectAll]
AS
BEGIN
    SET NOCOUNT ON;
    SELECT [MaGT], [MaDK], [SoHoSo], [TenGT], [TrangThai]
    FROM [dbo].[NguoiLXHS_GiayTo]
    ORDER BY [MaGT], [MaDK], [SoHoSo];
END
GO

-- Adds a learner as usp_NguoiLX_Insert2 does: MaDK is the receiving unit's code, the day (yyyymmdd) and a
-- 5-digit running number of that unit and day; it goes back through @MaDK.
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
    @HoVaTenIn NVarChar(25)
AS
BEGIN
    SET NOCOUNT ON;
    DECLARE @Prefix VarChar(20);
    DECLARE @So Int;
    SET @Prefix = ISNULL(@DonViNhanHSo, '') + CONVERT(VarChar(8), GETDATE(), 112);
    SELECT @So = ISNULL(MAX(CAST(RIGHT([MaDK], 5) AS Int)), 0) FROM [dbo].[NguoiLX] WHERE [MaDK] LIKE @Prefix + '%';
    SET @MaDK = @Prefix + RIGHT('00000' + CAST(@So + 1 AS VarChar(5)), 5);
    INSERT INTO [dbo].[NguoiLX] ([MaDK], [DonViNhanHSo], [HoDemNLX], [TenNLX], [HoVaTen], [MaQuocTich], [NgaySinh], [NoiTT], [NoiTT_MaDVHC], [NoiTT_MaDVQL], [NoiCT], [NoiCT_MaDVHC], [NoiCT_MaDVQL], [SoCMT], [NgayCapCMT], [NoiCapCMT], [GhiChu], [TrangThai], [NguoiTao], [NguoiSua], [NgayTao], [NgaySua], [GioiTinh], [HoVaTenIn])
    VALUES (@MaDK, @DonViNhanHSo, @HoDemNLX, @TenNLX, @HoVaTen, @MaQuocTich, @NgaySinh, @NoiTT, @NoiTT_MaDVHC, @NoiTT_MaDVQL, @NoiCT, @NoiCT_MaDVHC, @NoiCT_MaDVQL, @SoCMT, @NgayCapCMT, @NoiCapCMT, @GhiChu, @TrangThai, @NguoiTao, @NguoiSua, @NgayTao, @NgaySua, @GioiTinh, @HoVaTenIn);
END
GO

-- Adds a dossier as usp_NguoiLX_HoSo_Insert2 does: SoHoSo is the 5-digit running number of the learner's
-- dossiers and goes back through @SoHoSo.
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
    INSERT INTO [dbo].[NguoiLX_HoSo] ([MaDK], [SoHoSo], [MaCSDT], [MaJaltaVo], [MaDVNhanHSo], [NgayNhanHSo], [NguoiNhanHSo], [NgayHenTra], [MaLoaiHs], [TT_XuLy], [DuongDanAnh], [ChatLuongAnh], [NgayThuNhanAnh], [NguoiThuNhanAnh], [SoGPLXDaCo], [HangGPLXDaCo], [DonViCapGPLXDaCo], [NoiCapGPLXDaCo], [NgayCapGPLXDaCo], [NgayHHGPLXDaCo], [NgayTTGPLXDaCo], [DonViHocLX], [NamHocLX], [HangGPLX], [SoNamLX], [SoKmLXAnToan], [GiayCNSK], [LyDoCapDoi], [MucDichCapDoi], [NoiDungSH], [MaKhoaHoc], [HangDaoTao], [SoGiayCNTN], [SoCCN], [MaBC1], [BC1_TuoiTS], [BC1_ThamNien], [MaBC2], [KetQuaBC2], [MaLyDoTCBC2], [MaKySH], [SoBD], [LanSH], [SoQDSH], [NgayQDSH], [KetQua_LyThuyet], [NhanXet_LyThuyet], [KetQua_Hinh], [NhanXet_Hinh], [KetQua_Duong], [NhanXet_Duong], [KetQuaSH], [SoQDTT], [NgayQDTT], [GhiChu], [NguoiTao], [NguoiSua], [NgayTao], [NgaySua], [SoGPLXTmp], [NgayKTBC1], [NguoiKTBC1], [NgayKTBC2], [NguoiKTBC2], [MaIn], [KetQuaDoiSanhTW], [GhiChuKQDSTW], [ChuKy], [TrangThai], [MaHTCap], [NguoiKy])
    VALUES (@MaDK, @SoHoSo, @MaCSDT, @MaJaltaVo, @MaDVNhanHSo, @NgayNhanHSo, @NguoiNhanHSo, @NgayHenTra, @MaLoaiHs, @TT_XuLy, @DuongDanAnh, @ChatLuongAnh, @NgayThuNhanAnh, @NguoiThuNhanAnh, @SoGPLXDaCo, @HangGPLXDaCo, @DonViCapGPLXDaCo, @NoiCapGPLXDaCo, @NgayCapGPLXDaCo, @NgayHHGPLXDaCo, @NgayTTGPLXDaCo, @DonViHocLX, @NamHocLX, @HangGPLX, @SoNamLX, @SoKmLXAnToan, @GiayCNSK, @LyDoCapDoi, @MucDichCapDoi, @NoiDungSH, @MaKhoaHoc, @HangDaoTao, @SoGiayCNTN, @SoCCN, @MaBC1, @BC1_TuoiTS, @BC1_ThamNien, @MaBC2, @KetQuaBC2, @MaLyDoTCBC2, @MaKySH, @SoBD, @LanSH, @SoQDSH, @NgayQDSH, @KetQua_LyThuyet, @NhanXet_LyThuyet, @KetQua_Hinh, @NhanXet_Hinh, @KetQua_Duong, @NhanXet_Duong, @KetQuaSH, @SoQDTT, @NgayQDTT, @GhiChu, @NguoiTao, @NguoiSua, @NgayTao, @NgaySua, @SoGPLXTmp, @NgayKTBC1, @NguoiKTBC1, @NgayKTBC2, @NguoiKTBC2, @MaIn, @KetQuaDoiSanhTW, @GhiChuKQDSTW, @ChuKy, @TrangThai, @MaHTCap, @NguoiKy);
END
GO

-- Writes a dossier back (the intake screens' save); @SoHoSo names it and comes back unchanged.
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
    @NguoiKy NVarChar(50)
AS
BEGIN
    SET NOCOUNT ON;
    UPDATE [dbo].[NguoiLX_HoSo]
    SET [MaCSDT] = @MaCSDT, [MaJaltaVo] = @MaJaltaVo, [MaDVNhanHSo] = @MaDVNhanHSo, [NgayNhanHSo] = @NgayNhanHSo, [NguoiNhanHSo] = @NguoiNhanHSo, [NgayHenTra] = @NgayHenTra, [MaLoaiHs] = @MaLoaiHs, [TT_XuLy] = @TT_XuLy, [DuongDanAnh] = @DuongDanAnh, [ChatLuongAnh] = @ChatLuongAnh, [NgayThuNhanAnh] = @NgayThuNhanAnh, [NguoiThuNhanAnh] = @NguoiThuNhanAnh, [SoGPLXDaCo] = @SoGPLXDaCo, [HangGPLXDaCo] = @HangGPLXDaCo, [DonViCapGPLXDaCo] = @DonViCapGPLXDaCo, [NoiCapGPLXDaCo] = @NoiCapGPLXDaCo, [NgayCapGPLXDaCo] = @NgayCapGPLXDaCo, [NgayHHGPLXDaCo] = @NgayHHGPLXDaCo, [NgayTTGPLXDaCo] = @NgayTTGPLXDaCo, [DonViHocLX] = @DonViHocLX, [NamHocLX] = @NamHocLX, [HangGPLX] = @HangGPLX, [SoNamLX] = @SoNamLX, [SoKmLXAnToan] = @SoKmLXAnToan, [GiayCNSK] = @GiayCNSK, [LyDoCapDoi] = @LyDoCapDoi, [MucDichCapDoi] = @MucDichCapDoi, [NoiDungSH] = @NoiDungSH, [MaKhoaHoc] = @MaKhoaHoc, [HangDaoTao] = @HangDaoTao, [SoGiayCNTN] = @SoGiayCNTN, [SoCCN] = @SoCCN, [MaBC1] = @MaBC1, [BC1_TuoiTS] = @BC1_TuoiTS, [BC1_ThamNien] = @BC1_ThamNien, [MaBC2] = @MaBC2, [KetQuaBC2] = @KetQuaBC2, [MaLyDoTCBC2] = @MaLyDoTCBC2, [MaKySH] = @MaKySH, [SoBD] = @SoBD, [LanSH] = @LanSH, [SoQDSH] = @SoQDSH, [NgayQDSH] = @NgayQDSH, [KetQua_LyThuyet] = @KetQua_LyThuyet, [NhanXet_LyThuyet] = @NhanXet_LyThuyet, [KetQua_Hinh] = @KetQua_Hinh, [NhanXet_Hinh] = @NhanXet_Hinh, [KetQua_Duong] = @KetQua_Duong, [NhanXet_Duong] = @NhanXet_Duong, [KetQuaSH] = @KetQuaSH, [SoQDTT] = @SoQDTT, [NgayQDTT] = @NgayQDTT, [GhiChu] = @GhiChu, [NguoiTao] = @NguoiTao, [NguoiSua] = @NguoiSua, [NgayTao] = @NgayTao, [NgaySua] = @NgaySua, [SoGPLXTmp] = @SoGPLXTmp, [NgayKTBC1] = @NgayKTBC1, [NguoiKTBC1] = @NguoiKTBC1, [NgayKTBC2] = @NgayKTBC2, [NguoiKTBC2] = @NguoiKTBC2, [MaIn] = @MaIn, [KetQuaDoiSanhTW] = @KetQuaDoiSanhTW, [GhiChuKQDSTW] = @GhiChuKQDSTW, [ChuKy] = @ChuKy, [TrangThai] = @TrangThai, [MaHTCap] = @MaHTCap, [NguoiKy] = @NguoiKy
    WHERE [MaDK] = @MaDK AND [SoHoSo] = @SoHoSo;
END
GO

-- The dossiers of one state (TrangThai) and processing status, as usp_NguoiLX_HoSo_SearchYCTN (bo_csdt.sql)
-- lists them for the photo-exchange job, with the columns NguoiLX_HoSoDAL.SearchYCTN2 reads.
CREATE PROCEDURE [dbo].[usp_NguoiLX_HoSo_SearchYCTN2]
    @TrangThai Bit,
    @TT_XuLy VarChar(2)
AS
BEGIN
    SET NOCOUNT ON;
    SELECT [MaDK], [SoHoSo], [MaCSDT], [MaJaltaVo], [MaDVNhanHSo], [NgayNhanHSo], [NguoiNhanHSo], [NgayHenTra], [MaLoaiHs], [TT_XuLy], [DuongDanAnh], [ChatLuongAnh], [NgayThuNhanAnh], [NguoiThuNhanAnh], [SoGPLXDaCo], [HangGPLXDaCo], [DonViCapGPLXDaCo], [NoiCapGPLXDaCo], [NgayCapGPLXDaCo], [NgayHHGPLXDaCo], [NgayTTGPLXDaCo], [DonViHocLX], [NamHocLX], [HangGPLX], [SoNamLX], [SoKmLXAnToan], [GiayCNSK], [LyDoCapDoi], [MucDichCapDoi], [NoiDungSH], [MaKhoaHoc], [HangDaoTao], [SoGiayCNTN], [SoCCN], [MaBC1], [BC1_TuoiTS], [BC1_ThamNien], [MaBC2], [KetQuaBC2], [MaLyDoTCBC2], [MaKySH], [SoBD], [LanSH], [SoQDSH], [NgayQDSH], [KetQua_LyThuyet], [NhanXet_LyThuyet], [KetQua_Hinh], [NhanXet_Hinh], [KetQua_Duong], [NhanXet_Duong], [KetQuaSH], [SoQDTT], [NgayQDTT], [GhiChu], [NguoiTao], [NguoiSua], [NgayTao], [NgaySua], [SoGPLXTmp], [NgayKTBC1], [NguoiKTBC1], [NgayKTBC2], [NguoiKTBC2], [MaIn], [KetQuaDoiSanhTW], [GhiChuKQDSTW], [ChuKy], [TrangThai], [MaHTCap], [NguoiKy]
    FROM [dbo].[NguoiLX_HoSo]
    WHERE [TrangThai] = @TrangThai AND [TT_XuLy] = @TT_XuLy
    ORDER BY [MaDK], [SoHoSo];
END
GO

-- Learners and dossiers: the jobs' procedures. NgaySinh (yyyymmdd) is written dd/mm/yyyy where the result
-- maps it VarChar(10); GioiTinh M/F is written Nam/Nữ where the result maps it NVarChar(14).

-- Removes a learner with his dossiers, their documents and his licences.
CREATE PROCEDURE [dbo].[usp_NguoiLX_Delete]
    @MaDK VarChar(25)
AS
BEGIN
    SET NOCOUNT ON;
    DELETE FROM [dbo].[NguoiLXHS_GiayTo] WHERE [MaDK] = @MaDK;
    DELETE FROM [dbo].[NguoiLX_GPLX] WHERE [MaDK] = @MaDK;
    DELETE FROM [dbo].[NguoiLX_HoSo] WHERE [MaDK] = @MaDK;
    DELETE FROM [dbo].[NguoiLX] WHERE [MaDK] = @MaDK;
END
GO

-- The same, as NguoiLXDAL.DeleteRecord2 calls it.
CREATE PROCEDURE [dbo].[usp_NguoiLX_Delete2]
    @MaDK VarChar(25)
AS
BEGIN
    SET NOCOUNT ON;
    DELETE FROM [dbo].[NguoiLXHS_GiayTo] WHERE [MaDK] = @MaDK;
    DELETE FROM [dbo].[NguoiLX_GPLX] WHERE [MaDK] = @MaDK;
    DELETE FROM [dbo].[NguoiLX_HoSo] WHERE [MaDK] = @MaDK;
    DELETE FROM [dbo].[NguoiLX] WHERE [MaDK] = @MaDK;
END
GO

-- Removes one dossier with its documents.
CREATE PROCEDURE [dbo].[usp_NguoiLX_HoSo_Delete]
    @MaDK VarChar(25),
    @SoHoSo VarChar(5)
AS
BEGIN
    SET NOCOUNT ON;
    DELETE FROM [dbo].[NguoiLXHS_GiayTo] WHERE [MaDK] = @MaDK AND [SoHoSo] = @SoHoSo;
    DELETE FROM [dbo].[NguoiLX_HoSo] WHERE [MaDK] = @MaDK AND [SoHoSo] = @SoHoSo;
END
GO

-- Corrects a learner's names, birth date and identity number (PM1, before the department approves);
-- HoVaTen follows the two name parts.
CREATE PROCEDURE [dbo].[usp_NguoiLX_Update_Hs_CSDT]
    @MaDK VarChar(25),
    @sHoTenDem NVarChar(30),
    @sHoTenNlx NVarChar(20),
    @sNgaySinh VarChar(8),
    @sSoCMND VarChar(20),
    @sHotenIn NVarChar(25)
AS
BEGIN
    SET NOCOUNT ON;
    UPDATE [dbo].[NguoiLX]
    SET [HoDemNLX] = @sHoTenDem, [TenNLX] = @sHoTenNlx, [HoVaTen] = LTRIM(RTRIM(ISNULL(@sHoTenDem, N'') + N' ' + ISNULL(@sHoTenNlx, N''))),
        [NgaySinh] = @sNgaySinh, [SoCMT] = @sSoCMND, [HoVaTenIn] = @sHotenIn, [NgaySua] = GETDATE()
    WHERE [MaDK] = @MaDK;
END
GO

-- The name of the learner a licence belongs to (the licence's name, else the learner's).
CREATE PROCEDURE [dbo].[usp_NguoiLX_GPLX_SelectTen]
    @MaDK VarChar(25)
AS
BEGIN
    SET NOCOUNT ON;
    SELECT ISNULL(g.[HoVaTen], n.[HoVaTen]) AS [HoVaTen]
    FROM [dbo].[NguoiLX] n
        LEFT JOIN [dbo].[NguoiLX_GPLX] g ON g.[MaDK] = n.[MaDK]
    WHERE n.[MaDK] = @MaDK;
END
GO

-- The print state (IN_GPLX) of a learner's dossier and the serial of the card printed for his licence.
CREATE PROCEDURE [dbo].[usp_InGPLX_Update]
    @MaDK VarChar(25),
    @SoHoSo VarChar(5),
    @TrangThaiIn VarChar(2),
    @SoSeri VarChar(20)
AS
BEGIN
    SET NOCOUNT ON;
    UPDATE [dbo].[NguoiLX_HoSo]
    SET [IN_GPLX] = CAST(@TrangThaiIn AS Int), [NgaySua] = GETDATE()
    WHERE [MaDK] = @MaDK AND (ISNULL(@SoHoSo, '') = '' OR [SoHoSo] = @SoHoSo);
    UPDATE [dbo].[NguoiLX_GPLX]
    SET [SoSeri] = @SoSeri, [NgayIn] = GETDATE(), [NgaySua] = GETDATE()
    WHERE [MaDK] = @MaDK;
END
GO

-- The dossier number of a learner's latest dossier for licence class @HangGPLX (empty when none).
CREATE PROCEDURE [dbo].[usp_NguoiLX_HoSo_SoHoSoOut]
    @MaDK VarChar(25),
    @SoHoSo VarChar(18) OUTPUT,
    @HangGPLX VarChar(3)
AS
BEGIN
    SET NOCOUNT ON;
    SET @SoHoSo = '';
    SELECT @SoHoSo = MAX([SoHoSo])
    FROM [dbo].[NguoiLX_HoSo]
    WHERE [MaDK] = @MaDK AND (ISNULL(@HangGPLX, '') = '' OR [HangGPLX] = @HangGPLX);
    SET @SoHoSo = ISNULL(@SoHoSo, '');
END
GO

-- Report 2's result of one dossier: the report, its result and refusal reason, and the exam session,
-- number, attempt and decision the department gave; @SoHoSo names the dossier and comes back unchanged.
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
        [LanSH] = @LanSH, [SoQDSH] = @SoQDSH, [NgayQDSH] = @NgayQDSH, [NgayKTBC2] = GETDATE(), [NgaySua] = GETDATE()
    WHERE [MaDK] = @MaDK AND [SoHoSo] = @SoHoSo;
END
GO

-- The exam results of one dossier (theory, yard, road, overall), the recognition decision and the
-- temporary licence number; @SoHoSo names the dossier and comes back unchanged.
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
    SET [MaKySH] = @MaKySH, [SoBD] = @SoBD, [LanSH] = @LanSH, [KetQua_LyThuyet] = @KetQua_LyThuyet,
        [NhanXet_LyThuyet] = @NhanXet_LyThuyet, [KetQua_Hinh] = @KetQua_Hinh, [NhanXet_Hinh] = @NhanXet_Hinh,
        [KetQua_Duong] = @KetQua_Duong, [NhanXet_Duong] = @NhanXet_Duong, [KetQuaSH] = @KetQuaSH, [SoQDTT] = @SoQDTT,
        [NgayQDTT] = @NgayQDTT, [SoGPLXTmp] = @SoGPLXTmp, [NgaySua] = GETDATE()
    WHERE [MaDK] = @MaDK AND [SoHoSo] = @SoHoSo;
END
GO

-- Graduation and vocational certificates (PM1 "Cập nhật kết quả tốt nghiệp", ChungChiNgheDAL)

-- The certificate data of one dossier with the learner and the course.
CREATE PROCEDURE [dbo].[usp_NguoiLX_HoSo_CCNghe]
    @MaDK VarChar(25),
    @SoHoSo VarChar(18)
AS
BEGIN
    SET NOCOUNT ON;
    SELECT h.[MaDK], h.[SoHoSo], n.[HoVaTen],
        CASE WHEN LEN(n.[NgaySinh]) = 8 THEN SUBSTRING(n.[NgaySinh], 7, 2) + '/' + SUBSTRING(n.[NgaySinh], 5, 2) + '/' + LEFT(n.[NgaySinh], 4) ELSE n.[NgaySinh] END AS [NgaySinh],
        CASE n.[GioiTinh] WHEN 'M' THEN N'Nam' WHEN 'F' THEN N'Nữ' ELSE N'' END AS [GioiTinh],
        n.[NoiTT] AS [NoiSinh], h.[HangDaoTao], kh.[NgayKG], kh.[NgayBG], h.[SoGiayCNTN], h.[XepLoaiTotNghiep], h.[NgayCapCCN],
        h.[SoCCN], h.[VaoSoCNNSo], h.[NgayVaoSoCNN], h.[DuongDanAnh], h.[SoQuyetDinhTN], h.[NgayRaQDTN], h.[SoSoTN],
        h.[NgayVaoSoTN], h.[NgayInGiayTN]
    FROM [dbo].[NguoiLX_HoSo] h
        INNER JOIN [dbo].[NguoiLX] n ON n.[MaDK] = h.[MaDK]
        LEFT JOIN [dbo].[KhoaHoc] kh ON kh.[MaKH] = h.[MaKhoaHoc]
    WHERE h.[MaDK] = @MaDK AND h.[SoHoSo] = @SoHoSo;
END
GO

-- Writes the vocational certificate (CCN) of a dossier: register book and day, number, issue day, grade.
CREATE PROCEDURE [dbo].[usp_NguoiLX_HoSo_Update_CCNghe]
    @MaDK VarChar(25),
    @SoHoSo VarChar(18),
    @sSoSoCCN NVarChar(150),
    @dNgayVaoSoCCN DateTime,
    @sSoCCN NVarChar(20),
    @dNgayCapCCN DateTime,
    @sXeploaiTotNghiep NVarChar(150)
AS
BEGIN
    SET NOCOUNT ON;
    UPDATE [dbo].[NguoiLX_HoSo]
    SET [VaoSoCNNSo] = @sSoSoCCN, [NgayVaoSoCNN] = @dNgayVaoSoCCN, [SoCCN] = @sSoCCN, [NgayCapCCN] = @dNgayCapCCN,
        [XepLoaiTotNghiep] = @sXeploaiTotNghiep, [NgaySua] = GETDATE()
    WHERE [MaDK] = @MaDK AND [SoHoSo] = @SoHoSo;
END
GO

-- Writes the graduation certificate (CNTN) of a dossier: register book and day, decision and its day,
-- certificate number and printing day.
CREATE PROCEDURE [dbo].[usp_NguoiLX_HoSo_Update_CNTN]
    @MaDK VarChar(25),
    @SoHoSo VarChar(18),
    @sSoSoCNTN NVarChar(150),
    @dNgayVaoSoCNTN DateTime,
    @sSoQuyetDinh NVarChar(50),
    @dNgayQuyetDinh DateTime,
    @sSoCNTN NVarChar(20),
    @dNgayInCNTN DateTime
AS
BEGIN
    SET NOCOUNT ON;
    UPDATE [dbo].[NguoiLX_HoSo]
    SET [SoSoTN] = @sSoSoCNTN, [NgayVaoSoTN] = @dNgayVaoSoCNTN, [SoQuyetDinhTN] = @sSoQuyetDinh, [NgayRaQDTN] = @dNgayQuyetDinh,
        [SoGiayCNTN] = @sSoCNTN, [NgayInGiayTN] = @dNgayInCNTN, [NgaySua] = GETDATE()
    WHERE [MaDK] = @MaDK AND [SoHoSo] = @SoHoSo;
END
GO

-- The two certificate numbers of a graduated learner's dossier.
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
    SET [SoGiayCNTN] = @SoGiayCNTN, [SoCCN] = @SoCCN, [NgaySua] = ISNULL(@NgaySua, GETDATE()), [NguoiSua] = @NguoiSua
    WHERE [MaDK] = @MaDK AND [SoHoSo] = @SoHoSo;
END
GO

-- The graduation certificate of one dossier for rptChungNhanTotNghiep (013 PM1.Reports.DSBienBanTongHop,
-- frmCapNhatCCN "In CC TN"): the issuing centre, its province, the learner, course, decision and register
-- entries and the centre's head; the caller puts the portrait (read from DuongDanAnh) into ImageStream.
CREATE PROCEDURE [dbo].[usp_NguoiLX_HoSo_RPT_CNTN]
    @MaDK VarChar(25),
    @SoHoSo VarChar(18)
AS
BEGIN
    SET NOCOUNT ON;
    SELECT cs.[TenDV] AS [TenDonViCapCCN], ISNULL(tinh.[TenDvhc], so.[TenDV]) AS [TenTinhCapCCN], h.[MaDK], h.[SoHoSo], n.[HoVaTen],
        CASE WHEN LEN(n.[NgaySinh]) = 8 THEN SUBSTRING(n.[NgaySinh], 7, 2) + '/' + SUBSTRING(n.[NgaySinh], 5, 2) + '/' + LEFT(n.[NgaySinh], 4) ELSE n.[NgaySinh] END AS [NgaySinh],
        n.[NoiCT] + ISNULL(N', ' + dv.[TenDvhc], N'') AS [NoiCuTru], h.[HangDaoTao], kh.[NgayKG], kh.[NgayBG],
        h.[SoQuyetDinhTN], h.[NgayRaQDTN], h.[NgayInGiayTN], h.[SoGiayCNTN], h.[SoSoTN], h.[NgayVaoSoTN], cs.[LanhDao],
        h.[DuongDanAnh], CAST(NULL AS VarBinary(MAX)) AS [ImageStream]
    FROM [dbo].[NguoiLX_HoSo] h
        INNER JOIN [dbo].[NguoiLX] n ON n.[MaDK] = h.[MaDK]
        LEFT JOIN [dbo].[KhoaHoc] kh ON kh.[MaKH] = h.[MaKhoaHoc]
        LEFT JOIN [dbo].[DM_DonViGTVT] cs ON cs.[MaDV] = h.[MaCSDT]
        LEFT JOIN [dbo].[DM_DonViGTVT] so ON so.[MaDV] = cs.[MaDVQL]
        LEFT JOIN [dbo].[DM_DVHC] tinh ON tinh.[MaDvhc] = cs.[MaDVQL] AND tinh.[LoaiDvhc] IN ('TW', 'TI')
        LEFT JOIN [dbo].[DM_DVHC] dv ON dv.[MaDvhc] = n.[NoiCT_MaDVHC] AND dv.[MaDVQL] = n.[NoiCT_MaDVQL]
    WHERE h.[MaDK] = @MaDK AND h.[SoHoSo] = @SoHoSo;
END
GO

-- One page of the learners of courses for the graduation screen. Empty filters mean "any" (names match
-- in part); @IsTN '1' those with the certificate frmCapNhatCCN enters for their class (the vocational one, SoCCN,
-- for B2 and C; the graduation one, SoGiayCNTN, otherwise), '0' those without, anything else all. Each row
-- carries its position (PageNumber) and the count (TotalNumber).
CREATE PROCEDURE [dbo].[usp_NguoiLX_HoSo_Search_TN]
    @MaKH VarChar(13),
    @TenKH NVarChar(50),
    @TenHocSinh NVarChar(50),
    @SoCMND VarChar(20),
    @NgaySinh VarChar(8),
    @IsTN VarChar(1),
    @PageSize Int,
    @selectedPage Int
AS
BEGIN
    SET NOCOUNT ON;
    SELECT [PageNumber], [MaDK], [SoHoSo], [HoVaTen], [NgaySinh], [SoCMT], [SoGiayCNTN], [SoCCN], [MaKH], [TenKH], [HangDaoTao], [TotalNumber]
    FROM (
        SELECT CAST(ROW_NUMBER() OVER (ORDER BY kh.[MaKH], n.[TenNLX], n.[HoDemNLX], h.[MaDK]) AS BigInt) AS [PageNumber],
            h.[MaDK], h.[SoHoSo], n.[HoVaTen],
            CASE WHEN LEN(n.[NgaySinh]) = 8 THEN SUBSTRING(n.[NgaySinh], 7, 2) + '/' + SUBSTRING(n.[NgaySinh], 5, 2) + '/' + LEFT(n.[NgaySinh], 4) ELSE n.[NgaySinh] END AS [NgaySinh],
            n.[SoCMT], h.[SoGiayCNTN], h.[SoCCN], kh.[MaKH], kh.[TenKH], h.[HangDaoTao], CAST(COUNT(*) OVER () AS BigInt) AS [TotalNumber]
        FROM [dbo].[NguoiLX_HoSo] h
            INNER JOIN [dbo].[NguoiLX] n ON n.[MaDK] = h.[MaDK]
            INNER JOIN [dbo].[KhoaHoc] kh ON kh.[MaKH] = h.[MaKhoaHoc]
        WHERE (ISNULL(@MaKH, '') = '' OR kh.[MaKH] = @MaKH)
            AND (ISNULL(@TenKH, N'') = N'' OR kh.[TenKH] LIKE N'%' + @TenKH + N'%')
            AND (ISNULL(@TenHocSinh, N'') = N'' OR n.[HoVaTen] LIKE N'%' + @TenHocSinh + N'%')
            AND (ISNULL(@SoCMND, '') = '' OR n.[SoCMT] LIKE '%' + @SoCMND + '%')
            AND (ISNULL(@NgaySinh, '') = '' OR n.[NgaySinh] = @NgaySinh)
            AND (ISNULL(@IsTN, '') NOT IN ('0', '1')
                OR (@IsTN = '1' AND ISNULL(CASE WHEN h.[HangDaoTao] IN ('B2', 'C') THEN h.[SoCCN] ELSE h.[SoGiayCNTN] END, N'') <> N'')
                OR (@IsTN = '0' AND ISNULL(CASE WHEN h.[HangDaoTao] IN ('B2', 'C') THEN h.[SoCCN] ELSE h.[SoGiayCNTN] END, N'') = N''))
    ) t
    WHERE ISNULL(@PageSize, 0) <= 0
        OR ([PageNumber] > (ISNULL(@selectedPage, 1) - 1) * @PageSize AND [PageNumber] <= ISNULL(@selectedPage, 1) * @PageSize)
    ORDER BY [PageNumber];
END
GO

-- The learners of one course, @IsTN '1' those with a graduation certificate (SoGiayCNTN), '0' those without,
-- anything else all; numbered.
CREATE PROCEDURE [dbo].[usp_NguoiLX_HoSo_Search_TN_ByKH]
    @MaKH VarChar(13),
    @IsTN VarChar(1)
AS
BEGIN
    SET NOCOUNT ON;
    SELECT CAST(ROW_NUMBER() OVER (ORDER BY n.[TenNLX], n.[HoDemNLX], h.[MaDK]) AS BigInt) AS [PageNumber], h.[MaDK], h.[SoHoSo], n.[HoVaTen],
        CASE WHEN LEN(n.[NgaySinh]) = 8 THEN SUBSTRING(n.[NgaySinh], 7, 2) + '/' + SUBSTRING(n.[NgaySinh], 5, 2) + '/' + LEFT(n.[NgaySinh], 4) ELSE n.[NgaySinh] END AS [NgaySinh],
        n.[SoCMT]
    FROM [dbo].[NguoiLX_HoSo] h
        INNER JOIN [dbo].[NguoiLX] n ON n.[MaDK] = h.[MaDK]
    WHERE h.[MaKhoaHoc] = @MaKH
        AND (ISNULL(@IsTN, '') NOT IN ('0', '1')
            OR (@IsTN = '1' AND ISNULL(h.[SoGiayCNTN], N'') <> N'')
            OR (@IsTN = '0' AND ISNULL(h.[SoGiayCNTN], N'') = N''))
    ORDER BY [PageNumber];
END
GO

-- One page of the learners of the centre's courses (PM1's learner list). Empty filters mean "any" (names
-- match in part, the course by code or name). Each row carries its position (PageNumber) and the count
-- (TotalNumber).
CREATE PROCEDURE [dbo].[usp_NguoiLX_HoSo_Select_Paging]
    @MaDK VarChar(25),
    @TenHocSinh NVarChar(50),
    @SoCMND VarChar(20),
    @NgaySinh VarChar(8),
    @MaKH VarChar(13),
    @TenKH NVarChar(50),
    @PageSize Int,
    @selectedPage Int
AS
BEGIN
    SET NOCOUNT ON;
    SELECT [PageNumber], [MaDK], [SoHoSo], [HoVaTen], [NgaySinh], [SoCMT], [SoGiayCNTN], [SoCCN], [MaKH], [TenKH], [TotalNumber]
    FROM (
        SELECT CAST(ROW_NUMBER() OVER (ORDER BY kh.[MaKH], n.[TenNLX], n.[HoDemNLX], h.[MaDK]) AS BigInt) AS [PageNumber],
            h.[MaDK], h.[SoHoSo], n.[HoVaTen], n.[NgaySinh], n.[SoCMT], h.[SoGiayCNTN], h.[SoCCN], kh.[MaKH], kh.[TenKH],
            CAST(COUNT(*) OVER () AS BigInt) AS [TotalNumber]
        FROM [dbo].[NguoiLX_HoSo] h
            INNER JOIN [dbo].[NguoiLX] n ON n.[MaDK] = h.[MaDK]
            INNER JOIN [dbo].[KhoaHoc] kh ON kh.[MaKH] = h.[MaKhoaHoc]
        WHERE (ISNULL(@MaDK, '') = '' OR h.[MaDK] = @MaDK)
            AND (ISNULL(@TenHocSinh, N'') = N'' OR n.[HoVaTen] LIKE N'%' + @TenHocSinh + N'%')
            AND (ISNULL(@SoCMND, '') = '' OR n.[SoCMT] LIKE '%' + @SoCMND + '%')
            AND (ISNULL(@NgaySinh, '') = '' OR n.[NgaySinh] = @NgaySinh)
            AND (ISNULL(@MaKH, '') = '' OR kh.[MaKH] = @MaKH)
            AND (ISNULL(@TenKH, N'') = N'' OR kh.[TenKH] LIKE N'%' + @TenKH + N'%')
    ) t
    WHERE ISNULL(@PageSize, 0) <= 0
        OR ([PageNumber] > (ISNULL(@selectedPage, 1) - 1) * @PageSize AND [PageNumber] <= ISNULL(@selectedPage, 1) * @PageSize)
    ORDER BY [PageNumber];
END
GO

-- The learner and course of a dossier for the correction form (the learner's latest dossier).
CREATE PROCEDURE [dbo].[usp_NguoiLX_HoSo_Get_Sua_HS]
    @MaDK VarChar(25)
AS
BEGIN
    SET NOCOUNT ON;
    SELECT kh.[MaKH], kh.[TenKH], kh.[HangGPLX], kh.[HangDT], kh.[NgayKG], kh.[NgayBG], n.[MaDK], n.[HoDemNLX], n.[TenNLX],
        CASE WHEN LEN(n.[NgaySinh]) = 8 THEN SUBSTRING(n.[NgaySinh], 7, 2) + '/' + SUBSTRING(n.[NgaySinh], 5, 2) + '/' + LEFT(n.[NgaySinh], 4) ELSE n.[NgaySinh] END AS [NgaySinh],
        n.[SoCMT], CASE n.[GioiTinh] WHEN 'M' THEN N'Nam' WHEN 'F' THEN N'Nữ' ELSE N'' END AS [GioiTinh],
        dv.[TenDvhc] AS [HKTT], n.[NoiTT] AS [HKTTChiTiet], n.[HoVaTenIn], h.[SoGPLXDaCo], h.[DuongDanAnh],
        h.[HangGPLX] AS [HangGPLX_HS], h.[HangDaoTao] AS [HangDaoTao_HS]
    FROM [dbo].[NguoiLX] n
        INNER JOIN [dbo].[NguoiLX_HoSo] h ON h.[MaDK] = n.[MaDK]
        LEFT JOIN [dbo].[KhoaHoc] kh ON kh.[MaKH] = h.[MaKhoaHoc]
        LEFT JOIN [dbo].[DM_DVHC] dv ON dv.[MaDvhc] = n.[NoiTT_MaDVHC] AND dv.[MaDVQL] = n.[NoiTT_MaDVQL]
    WHERE n.[MaDK] = @MaDK
    ORDER BY h.[SoHoSo] DESC;
END
GO

-- Report 2: which dossiers go into it

-- Puts every learner of course @MaKH not yet in a report 2 into report @MaBC2.
CREATE PROCEDURE [dbo].[usp_NguoiLX_TongHop_By_MaKH2]
    @MaKH VarChar(13),
    @MaBC2 VarChar(13)
AS
BEGIN
    SET NOCOUNT ON;
    UPDATE [dbo].[NguoiLX_HoSo]
    SET [MaBC2] = @MaBC2, [NgaySua] = GETDATE()
    WHERE [MaKhoaHoc] = @MaKH AND ISNULL([MaBC2], '') = '';
END
GO

-- Puts one dossier into report @MaBC2.
CREATE PROCEDURE [dbo].[usp_NguoiLX_Update_ThemHSBC2]
    @MaDK VarChar(25),
    @SoHoSo VarChar(5),
    @MaBC2 VarChar(13)
AS
BEGIN
    SET NOCOUNT ON;
    UPDATE [dbo].[NguoiLX_HoSo]
    SET [MaBC2] = @MaBC2, [NgaySua] = GETDATE()
    WHERE [MaDK] = @MaDK AND [SoHoSo] = @SoHoSo;
END
GO

-- Ticks (@TrangThaiXuLy 1) or unticks (0) one dossier in the list of report @MaBC2.
CREATE PROCEDURE [dbo].[usp_NguoiLXHoSo_Update_DanhSachHocSinhBC2]
    @MaDK VarChar(25),
    @SoHoSo VarChar(5),
    @MaBC2 VarChar(13),
    @TrangThaiXuLy Int
AS
BEGIN
    SET NOCOUNT ON;
    UPDATE [dbo].[NguoiLX_HoSo]
    SET [MaBC2] = CASE WHEN @TrangThaiXuLy = 1 THEN @MaBC2 ELSE NULL END, [NgaySua] = GETDATE()
    WHERE [MaDK] = @MaDK AND [SoHoSo] = @SoHoSo AND (@TrangThaiXuLy = 1 OR [MaBC2] = @MaBC2);
END
GO

-- The dossiers that can go into report 2 (@TrangThai 0: not in any report 2 yet) or are in report @maBC2
-- (@TrangThai 1), with filters as the learner list (empty: any; @HangDT: the dossier's licence class).
CREATE PROCEDURE [dbo].[usp_NguoiLX_HoSo_ThemHS_BC2]
    @MaDK VarChar(25),
    @TenHocSinh NVarChar(50),
    @SoCMND VarChar(20),
    @NgaySinh VarChar(8),
    @MaKH VarChar(13),
    @TenKH NVarChar(50),
    @HangDT VarChar(3),
    @TrangThai Int,
    @maBC2 VarChar(13)
AS
BEGIN
    SET NOCOUNT ON;
    SELECT h.[MaDK], h.[SoHoSo], n.[HoVaTen],
        CASE WHEN LEN(n.[NgaySinh]) = 8 THEN SUBSTRING(n.[NgaySinh], 7, 2) + '/' + SUBSTRING(n.[NgaySinh], 5, 2) + '/' + LEFT(n.[NgaySinh], 4) ELSE n.[NgaySinh] END AS [NgaySinh],
        n.[SoCMT], h.[SoGiayCNTN], h.[SoCCN], kh.[MaKH], kh.[TenKH]
    FROM [dbo].[NguoiLX_HoSo] h
        INNER JOIN [dbo].[NguoiLX] n ON n.[MaDK] = h.[MaDK]
        INNER JOIN [dbo].[KhoaHoc] kh ON kh.[MaKH] = h.[MaKhoaHoc]
    WHERE (ISNULL(@MaDK, '') = '' OR h.[MaDK] = @MaDK)
        AND (ISNULL(@TenHocSinh, N'') = N'' OR n.[HoVaTen] LIKE N'%' + @TenHocSinh + N'%')
        AND (ISNULL(@SoCMND, '') = '' OR n.[SoCMT] LIKE '%' + @SoCMND + '%')
        AND (ISNULL(@NgaySinh, '') = '' OR n.[NgaySinh] = @NgaySinh)
        AND (ISNULL(@MaKH, '') = '' OR kh.[MaKH] = @MaKH)
        AND (ISNULL(@TenKH, N'') = N'' OR kh.[TenKH] LIKE N'%' + @TenKH + N'%')
        AND (ISNULL(@HangDT, '') = '' OR h.[HangGPLX] = @HangDT)
        AND ((ISNULL(@TrangThai, 0) = 1 AND h.[MaBC2] = @maBC2)
            OR (ISNULL(@TrangThai, 0) <> 1 AND ISNULL(h.[MaBC2], '') = ''))
    ORDER BY kh.[MaKH], n.[TenNLX], n.[HoDemNLX];
END
GO

-- The learners of report 2 @MaBC2 (CHON_IN_GPLX 1: chosen for the licence printing unless the dossier says
-- otherwise).
CREATE PROCEDURE [dbo].[usp_NguoiLX_Select_By_MaBC2]
    @MaBC2 VarChar(13)
AS
BEGIN
    SET NOCOUNT ON;
    SELECT n.[MaDK], n.[HoDemNLX], n.[TenNLX], n.[HoVaTen], n.[NgaySinh], n.[NoiCT], n.[NoiCT_MaDVHC], n.[NoiCT_MaDVQL], n.[SoCMT],
        ISNULL(n.[SO_CMND_CU], '') AS [SO_CMND_CU], h.[SoHoSo], h.[SoGPLXDaCo], h.[HangGPLXDaCo], h.[NamHocLX], h.[SoNamLX],
        h.[SoKmLXAnToan], h.[GiayCNSK], h.[SoGiayCNTN], h.[SoCCN], h.[GhiChu], ISNULL(h.[CHON_IN_GPLX], 1) AS [CHON_IN_GPLX]
    FROM [dbo].[NguoiLX_HoSo] h
        INNER JOIN [dbo].[NguoiLX] n ON n.[MaDK] = h.[MaDK]
    WHERE h.[MaBC2] = @MaBC2
    ORDER BY n.[TenNLX], n.[HoDemNLX], h.[MaDK];
END
GO

-- The learners of report 2 @MaBC2 with every field the exchange file (XML to the department) carries.
CREATE PROCEDURE [dbo].[usp_NguoiLX_Select_By_MaBC2_2XML]
    @MaBC2 VarChar(13)
AS
BEGIN
    SET NOCOUNT ON;
    SELECT n.[MaDK], n.[HoDemNLX], n.[TenNLX], n.[HoVaTen], n.[NgaySinh], n.[MaQuocTich], n.[NoiTT], n.[NoiTT_MaDVHC], n.[NoiTT_MaDVQL],
        n.[NoiCT], n.[NoiCT_MaDVHC], n.[NoiCT_MaDVQL], n.[SoCMT], n.[NgayCapCMT], n.[NoiCapCMT], ISNULL(n.[SO_CMND_CU], '') AS [SO_CMND_CU],
        n.[GioiTinh], n.[HoVaTenIn], h.[SoHoSo], h.[MaDVNhanHSo], h.[NgayNhanHSo], h.[NguoiNhanHSo], h.[MaLoaiHs], h.[DuongDanAnh],
        h.[ChatLuongAnh], h.[NgayThuNhanAnh], h.[NguoiThuNhanAnh], h.[SoGPLXDaCo], h.[HangGPLXDaCo], h.[DonViCapGPLXDaCo],
        h.[NoiCapGPLXDaCo], h.[NgayCapGPLXDaCo], h.[NgayHHGPLXDaCo], h.[NgayTTGPLXDaCo], h.[DonViHocLX], h.[NamHocLX], h.[SoNamLX],
        h.[SoKmLXAnToan], h.[GiayCNSK], h.[MaHTCap], h.[HangGPLX], h.[HangDaoTao], h.[SoCCN], h.[SoGiayCNTN], h.[MaKhoaHoc],
        h.[NamcapLandau], ISNULL(h.[CHON_IN_GPLX], 1) AS [CHON_IN_GPLX]
    FROM [dbo].[NguoiLX_HoSo] h
        INNER JOIN [dbo].[NguoiLX] n ON n.[MaDK] = h.[MaDK]
    WHERE h.[MaBC2] = @MaBC2
    ORDER BY n.[TenNLX], n.[HoDemNLX], h.[MaDK];
END
GO

-- The learners of course @MaKH with their dossiers (report 1's exchange file).
CREATE PROCEDURE [dbo].[usp_NguoiLX_Select_By_MaKH]
    @MaKH VarChar(13)
AS
BEGIN
    SET NOCOUNT ON;
    SELECT n.[MaDK], n.[HoDemNLX], n.[TenNLX], n.[HoVaTen], n.[NgaySinh], n.[MaQuocTich], n.[NoiTT], n.[NoiTT_MaDVHC], n.[NoiTT_MaDVQL],
        n.[NoiCT], n.[NoiCT_MaDVHC], n.[NoiCT_MaDVQL], n.[SoCMT], n.[SO_CMND_CU], n.[NgayCapCMT], n.[NoiCapCMT], n.[GioiTinh], n.[HoVaTenIn],
        h.[SoHoSo], h.[MaDVNhanHSo], h.[NgayNhanHSo], h.[NguoiNhanHSo], h.[MaLoaiHs], h.[DuongDanAnh], h.[ChatLuongAnh],
        h.[NgayThuNhanAnh], h.[NguoiThuNhanAnh], h.[SoGPLXDaCo], h.[HangGPLXDaCo], h.[DonViCapGPLXDaCo], h.[NoiCapGPLXDaCo],
        h.[NgayCapGPLXDaCo], h.[NgayHHGPLXDaCo], h.[NgayTTGPLXDaCo], h.[DonViHocLX], h.[NamHocLX], h.[SoNamLX], h.[SoKmLXAnToan],
        h.[GiayCNSK], h.[MaHTCap], h.[HangGPLX], h.[HangDaoTao], h.[NamcapLandau], ISNULL(h.[CHON_IN_GPLX], 1) AS [CHON_IN_GPLX]
    FROM [dbo].[NguoiLX_HoSo] h
        INNER JOIN [dbo].[NguoiLX] n ON n.[MaDK] = h.[MaDK]
    WHERE h.[MaKhoaHoc] = @MaKH
    ORDER BY n.[TenNLX], n.[HoDemNLX], h.[MaDK];
END
GO

-- The learners of course @MaKH with their certificates (report 2's list).
CREATE PROCEDURE [dbo].[usp_NguoiLX_Select_By_MaKH2]
    @MaKH VarChar(13)
AS
BEGIN
    SET NOCOUNT ON;
    SELECT n.[MaDK], n.[HoDemNLX], n.[TenNLX], n.[HoVaTen], n.[NgaySinh], n.[NoiCT], n.[NoiCT_MaDVHC], n.[NoiCT_MaDVQL], n.[SoCMT],
        h.[SoHoSo], h.[SoGPLXDaCo], h.[HangGPLXDaCo], h.[NamHocLX], h.[SoNamLX], h.[SoKmLXAnToan], h.[GiayCNSK], h.[SoGiayCNTN],
        h.[SoCCN], h.[GhiChu]
    FROM [dbo].[NguoiLX_HoSo] h
        INNER JOIN [dbo].[NguoiLX] n ON n.[MaDK] = h.[MaDK]
    WHERE h.[MaKhoaHoc] = @MaKH
    ORDER BY n.[TenNLX], n.[HoDemNLX], h.[MaDK];
END
GO

-- Searches of the intake screens PM1 opens (ucMenuThuNhanHS) and the PM4 -> PM5 sync

-- One page of the dossier search. MaLoaiHS 0, an empty text filter and a NULL date mean "any"; the
-- received day lies between @NgayNhanHSo and @NgaySua (whole days); the VPDK context adds the class, the
-- receiving clerk and HosoOnline 1 (online registrations only). Each row carries its position
-- (PageNumber) and the count (TotalNumber).
CREATE PROCEDURE [dbo].[usp_NguoiLX_HoSo_Search]
    @PageSize Int,
    @SelectedPage Int,
    @MaLoaiHS Int,
    @NgayNhanHSo DateTime,
    @NgaySua DateTime,
    @TT_XuLy VarChar(2),
    @HoVaTen NVarChar(50),
    @SoCMT VarChar(20),
    @NgaySinh VarChar(8),
    @MaHangGPLX VarChar(3) = NULL,
    @NguoinhanHoso NVarChar(50) = NULL,
    @HosoOnline Int = NULL
AS
BEGIN
    SET NOCOUNT ON;
    SELECT [PageNumber], [MaDK], [SoHoSo], [HoDemNLX], [TenNLX], [HoVaTen], [MaQuocTich], [NgaySinh], [NoiTT], [NoiTT_MaDVHC],
        [NoiTT_MaDVQL], [NoiCT], [NoiCT_MaDVHC], [NoiCT_MaDVQL], [SoCMT], [NgayCapCMT], [NoiCapCMT], [GhiChuNL], [TrangThai],
        [MaLoaiHs], [NgayNhanHSo], [NguoiNhanHSo], [HangGPLX], [MaKhoaHoc], [GhiChuHS], [TT_XuLy], [DuongDanAnh], [SoGPLXDaCo], [HangGPLXDaCo],
        [DonViCapGPLXDaCo], [NoiCapGPLXDaCo], [NgayCapGPLXDaCo], [SoNamLX], [SoKmLXAnToan], [NamHocLX], [DonViHocLX], [LyDoCapDoi],
        [MucDichCapDoi], [MaKySH], [TenLoaiHs], [TenTT], [IN_GPLX], [TotalNumber]
    FROM (
        SELECT CAST(ROW_NUMBER() OVER (ORDER BY hs.[NgayNhanHSo] DESC, hs.[MaDK], hs.[SoHoSo]) AS BigInt) AS [PageNumber],
            hs.[MaDK], hs.[SoHoSo], nlx.[HoDemNLX], nlx.[TenNLX], nlx.[HoVaTen], nlx.[MaQuocTich], nlx.[NgaySinh], nlx.[NoiTT],
            nlx.[NoiTT_MaDVHC], nlx.[NoiTT_MaDVQL], nlx.[NoiCT], nlx.[NoiCT_MaDVHC], nlx.[NoiCT_MaDVQL], nlx.[SoCMT], nlx.[NgayCapCMT],
            nlx.[NoiCapCMT], nlx.[GhiChu] AS [GhiChuNL], nlx.[TrangThai], hs.[MaLoaiHs], hs.[NgayNhanHSo], hs.[NguoiNhanHSo], hs.[HangGPLX],
            hs.[MaKhoaHoc], hs.[GhiChu] AS [GhiChuHS], hs.[TT_XuLy], hs.[DuongDanAnh], hs.[SoGPLXDaCo], hs.[HangGPLXDaCo],
            hs.[DonViCapGPLXDaCo], hs.[NoiCapGPLXDaCo], hs.[NgayCapGPLXDaCo], hs.[SoNamLX], hs.[SoKmLXAnToan], hs.[NamHocLX],
            hs.[DonViHocLX], hs.[LyDoCapDoi], hs.[MucDichCapDoi], hs.[MaKySH], ISNULL(lhs.[TenLoaiHs], N'') AS [TenLoaiHs],
            ISNULL(tt.[TenTT], N'') AS [TenTT], hs.[IN_GPLX], CAST(COUNT(*) OVER () AS BigInt) AS [TotalNumber]
        FROM [dbo].[NguoiLX_HoSo] hs
            INNER JOIN [dbo].[NguoiLX] nlx ON nlx.[MaDK] = hs.[MaDK]
            LEFT JOIN [dbo].[DM_LoaiHSo] lhs ON lhs.[MaLoaiHs] = hs.[MaLoaiHs]
            LEFT JOIN [dbo].[DM_TrangThai] tt ON tt.[MaTT] = hs.[TT_XuLy]
        WHERE (ISNULL(@MaLoaiHS, 0) = 0 OR hs.[MaLoaiHs] = @MaLoaiHS)
            AND (@NgayNhanHSo IS NULL OR hs.[NgayNhanHSo] >= CONVERT(Date, @NgayNhanHSo))
            AND (@NgaySua IS NULL OR hs.[NgayNhanHSo] < DATEADD(DAY, 1, CONVERT(Date, @NgaySua)))
            AND (ISNULL(@TT_XuLy, '') = '' OR hs.[TT_XuLy] = @TT_XuLy)
            AND (ISNULL(@HoVaTen, N'') = N'' OR nlx.[HoVaTen] LIKE N'%' + @HoVaTen + N'%')
            AND (ISNULL(@SoCMT, '') = '' OR nlx.[SoCMT] LIKE '%' + @SoCMT + '%')
            AND (ISNULL(@NgaySinh, '') = '' OR nlx.[NgaySinh] = @NgaySinh)
            AND (ISNULL(@MaHangGPLX, '') = '' OR hs.[HangGPLX] = @MaHangGPLX)
            AND (ISNULL(@NguoinhanHoso, N'') = N'' OR hs.[NguoiNhanHSo] = @NguoinhanHoso)
            AND (ISNULL(@HosoOnline, 0) = 0 OR nlx.[MaDK_DVCC3] IS NOT NULL)
    ) t
    WHERE ISNULL(@PageSize, 0) <= 0
        OR ([PageNumber] > (ISNULL(@SelectedPage, 1) - 1) * @PageSize AND [PageNumber] <= ISNULL(@SelectedPage, 1) * @PageSize)
    ORDER BY [PageNumber];
END
GO

-- One page of the dossiers of a course (and licence class, type, status; empty: any), with how many of
-- them still have no portrait (SoBanGhiChuaNhanAnh).
CREATE PROCEDURE [dbo].[usp_NguoiLX_HoSo_Search3]
    @PageSize Int,
    @SelectedPage Int,
    @MaLoaiHS Int,
    @MaKhoaHoc VarChar(13),
    @HangGPLX VarChar(3),
    @TT_XuLy VarChar(2)
AS
BEGIN
    SET NOCOUNT ON;
    SELECT [PageNumber], [MaDK], [SoHoSo], [HoDemNLX], [TenNLX], [HoVaTen], [MaQuocTich], [NgaySinh], [NoiTT], [NoiTT_MaDVHC],
        [NoiTT_MaDVQL], [NoiCT], [NoiCT_MaDVHC], [NoiCT_MaDVQL], [SoCMT], [NgayCapCMT], [NoiCapCMT], [GhiChuNL], [TrangThai],
        [MaLoaiHs], [NgayNhanHSo], [HangGPLX], [MaKhoaHoc], [GhiChuHS], [TT_XuLy], [DuongDanAnh], [SoGPLXDaCo], [HangGPLXDaCo],
        [DonViCapGPLXDaCo], [NoiCapGPLXDaCo], [NgayCapGPLXDaCo], [SoNamLX], [SoKmLXAnToan], [NamHocLX], [DonViHocLX], [LyDoCapDoi],
        [MucDichCapDoi], [MaKySH], [TenLoaiHs], [TenTT], [TotalNumber], [SoBanGhiChuaNhanAnh]
    FROM (
        SELECT CAST(ROW_NUMBER() OVER (ORDER BY hs.[NgayNhanHSo] DESC, hs.[MaDK], hs.[SoHoSo]) AS BigInt) AS [PageNumber],
            hs.[MaDK], hs.[SoHoSo], nlx.[HoDemNLX], nlx.[TenNLX], nlx.[HoVaTen], nlx.[MaQuocTich], nlx.[NgaySinh], nlx.[NoiTT],
            nlx.[NoiTT_MaDVHC], nlx.[NoiTT_MaDVQL], nlx.[NoiCT], nlx.[NoiCT_MaDVHC], nlx.[NoiCT_MaDVQL], nlx.[SoCMT], nlx.[NgayCapCMT],
            nlx.[NoiCapCMT], nlx.[GhiChu] AS [GhiChuNL], nlx.[TrangThai], hs.[MaLoaiHs], hs.[NgayNhanHSo], hs.[HangGPLX],
            hs.[MaKhoaHoc], hs.[GhiChu] AS [GhiChuHS], hs.[TT_XuLy], hs.[DuongDanAnh], hs.[SoGPLXDaCo], hs.[HangGPLXDaCo],
            hs.[DonViCapGPLXDaCo], hs.[NoiCapGPLXDaCo], hs.[NgayCapGPLXDaCo], hs.[SoNamLX], hs.[SoKmLXAnToan], hs.[NamHocLX],
            hs.[DonViHocLX], hs.[LyDoCapDoi], hs.[MucDichCapDoi], hs.[MaKySH], ISNULL(lhs.[TenLoaiHs], N'') AS [TenLoaiHs],
            ISNULL(tt.[TenTT], N'') AS [TenTT], CAST(COUNT(*) OVER () AS BigInt) AS [TotalNumber],
            CAST(SUM(CASE WHEN ISNULL(hs.[DuongDanAnh], N'') = N'' THEN 1 ELSE 0 END) OVER () AS Int) AS [SoBanGhiChuaNhanAnh]
        FROM [dbo].[NguoiLX_HoSo] hs
            INNER JOIN [dbo].[NguoiLX] nlx ON nlx.[MaDK] = hs.[MaDK]
            LEFT JOIN [dbo].[DM_LoaiHSo] lhs ON lhs.[MaLoaiHs] = hs.[MaLoaiHs]
            LEFT JOIN [dbo].[DM_TrangThai] tt ON tt.[MaTT] = hs.[TT_XuLy]
        WHERE (ISNULL(@MaLoaiHS, 0) = 0 OR hs.[MaLoaiHs] = @MaLoaiHS)
            AND (ISNULL(@MaKhoaHoc, '') = '' OR hs.[MaKhoaHoc] = @MaKhoaHoc)
            AND (ISNULL(@HangGPLX, '') = '' OR hs.[HangGPLX] = @HangGPLX)
            AND (ISNULL(@TT_XuLy, '') = '' OR hs.[TT_XuLy] = @TT_XuLy)
    ) t
    WHERE ISNULL(@PageSize, 0) <= 0
        OR ([PageNumber] > (ISNULL(@SelectedPage, 1) - 1) * @PageSize AND [PageNumber] <= ISNULL(@SelectedPage, 1) * @PageSize)
    ORDER BY [PageNumber];
END
GO

-- Dossiers waiting to go to the department (status "03") with the learner's data, as the VPDK database's
-- copy lists them (bo_vpdk.sql).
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
        NULL AS [MaGiayto], h.[NamcapLandau], h.[IN_GPLX]
    FROM [dbo].[NguoiLX_HoSo] h
        INNER JOIN [dbo].[NguoiLX] n ON n.[MaDK] = h.[MaDK]
    WHERE h.[TT_XuLy] = '03'
    ORDER BY h.[MaDK], h.[SoHoSo];
END
GO

-- Documents of a dossier (the intake screens' ticked list)

CREATE PROCEDURE [dbo].[usp_NguoiLXHS_GiayTo_Insert]
    @MaGT Int,
    @MaDK VarChar(25),
    @SoHoSo VarChar(5),
    @TenGT NVarChar(150),
    @TrangThai Bit
AS
BEGIN
    SET NOCOUNT ON;
    INSERT INTO [dbo].[NguoiLXHS_GiayTo] ([MaDK], [SoHoSo], [MaGT], [TenGT], [TrangThai])
    VALUES (@MaDK, @SoHoSo, @MaGT, @TenGT, ISNULL(@TrangThai, 1));
END
GO

-- The documents of one dossier: removed before the intake screens write the ticked ones again.
CREATE PROCEDURE [dbo].[usp_NguoiLXHS_GiayTo_Delete2]
    @MaDK VarChar(25),
    @SoHoSo VarChar(5)
AS
BEGIN
    SET NOCOUNT ON;
    DELETE FROM [dbo].[NguoiLXHS_GiayTo] WHERE [MaDK] = @MaDK AND [SoHoSo] = @SoHoSo;
END
GO

-- The documents handed in with one dossier, numbered.
CREATE PROCEDURE [dbo].[usp_NguoiLXHS_GiayTo_Search_HSGT]
    @MaDK VarChar(25),
    @SoHoSo VarChar(5)
AS
BEGIN
    SET NOCOUNT ON;
    SELECT CAST(ROW_NUMBER() OVER (ORDER BY [MaGT]) AS BigInt) AS [PageNumber], [MaGT], [MaDK], [SoHoSo], [TenGT], [TrangThai]
    FROM [dbo].[NguoiLXHS_GiayTo]
    WHERE [MaDK] = @MaDK AND [SoHoSo] = @SoHoSo
    ORDER BY [MaGT];
END
GO
