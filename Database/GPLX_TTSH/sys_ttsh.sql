-- GPLX_TTSH (testing centre, 019 NORLELIO.GPLX.TTSH): the procedures of GPLX_TTSHDataContext that the centre's
-- BOs and DALs call besides those of ttsh_kysh.sql / ttsh_danhmuc.sql (KySHDALBase, KySH_BBTHDALBase, ThiSinhDALBase,
-- ThiSinh_KQSHDALBase, DM_*DALBase, ThiSinhDAL, ThiSinh_KQSHDAL, BaoCaoDAL, DM_DonViGTVTDAL) and the two that
-- TTSH_ThiSinhDAOBase names as strings (usp_KySH_Delete, usp_KySH_SelectSoHoSoCoDiem).
-- Parameters as the DataContext's [Function] methods pass them, result columns as its *Result classes read them.
-- Paged searches: @PageNumber starts at 1, RowNumber numbers the rows in the whole result, TotalRows counts them.

-- ============================== Test sessions ==============================

-- Test sessions (KySH). A session goes with its candidates, their results and its record sheet.
CREATE PROCEDURE [dbo].[usp_KySH_Insert]
	@MaKySH [varchar](10),
	@MaTTSH [varchar](6),
	@NgaySH [datetime],
	@GioSH [int],
	@SoQD [nvarchar](20),
	@NgayQD [datetime],
	@NguoiQD [nvarchar](50),
	@ChuTich_HDSH [nvarchar](50),
	@PhoChuTich_HDSH [nvarchar](50),
	@UV_GD_TTSH [nvarchar](50),
	@UV_ToTruong [nvarchar](50),
	@UV_ThuKy [nvarchar](50),
	@TongSoDK [int],
	@SoDuSH [int],
	@SoDat [int],
	@SoKhongDat [int],
	@SoVang [int],
	@SoVangThiHinh [int],
	@SoVangThiDuong [int],
	@SoDuSHLanDau [int],
	@SoDatSHLanDau [int],
	@TyLeDat [varchar](10),
	@SoViPham [nvarchar](100),
	@SHHaiLan [int],
	@NX_ThucHien_QuyChe [nvarchar](50),
	@NX_TrinhDo_CBSH [nvarchar](50),
	@NX_CoSo_VCKT [nvarchar](50),
	@NX_DamBao_AnToan [nvarchar](50),
	@NX_VanDe_Khac [nvarchar](50),
	@NhanXet [nvarchar](100),
	@LePhi_LyThuyet [decimal],
	@LePhi_ThiHinh [decimal],
	@LePhi_ThiDuong [decimal],
	@LePhi_CapGPLX [decimal],
	@GhiChu [nvarchar](255),
	@TrangThai [int],
	@NguoiTao [nvarchar](30),
	@NguoiSua [nvarchar](30),
	@NgayTao [datetime],
	@NgaySua [datetime]
AS
BEGIN
	SET NOCOUNT ON;
	INSERT INTO [dbo].[KySH] ([MaKySH], [MaTTSH], [NgaySH], [GioSH], [SoQD], [NgayQD], [NguoiQD], [ChuTich_HDSH], [PhoChuTich_HDSH], [UV_GD_TTSH], [UV_ToTruong], [UV_ThuKy], [TongSoDK], [SoDuSH], [SoDat], [SoKhongDat], [SoVang], [SoVangThiHinh], [SoVangThiDuong], [SoDuSHLanDau], [SoDatSHLanDau], [TyLeDat], [SoViPham], [SHHaiLan], [NX_ThucHien_QuyChe], [NX_TrinhDo_CBSH], [NX_CoSo_VCKT], [NX_DamBao_AnToan], [NX_VanDe_Khac], [NhanXet], [LePhi_LyThuyet], [LePhi_ThiHinh], [LePhi_ThiDuong], [LePhi_CapGPLX], [GhiChu], [TrangThai], [NguoiTao], [NguoiSua], [NgayTao], [NgaySua])
	VALUES (@MaKySH, @MaTTSH, @NgaySH, @GioSH, @SoQD, @NgayQD, @NguoiQD, @ChuTich_HDSH, @PhoChuTich_HDSH, @UV_GD_TTSH, @UV_ToTruong, @UV_ThuKy, @TongSoDK, @SoDuSH, @SoDat, @SoKhongDat, @SoVang, @SoVangThiHinh, @SoVangThiDuong, @SoDuSHLanDau, @SoDatSHLanDau, @TyLeDat, @SoViPham, @SHHaiLan, @NX_ThucHien_QuyChe, @NX_TrinhDo_CBSH, @NX_CoSo_VCKT, @NX_DamBao_AnToan, @NX_VanDe_Khac, @NhanXet, @LePhi_LyThuyet, @LePhi_ThiHinh, @LePhi_ThiDuong, @LePhi_CapGPLX, @GhiChu, @TrangThai, @NguoiTao, @NguoiSua, ISNULL(@NgayTao, GETDATE()), ISNULL(@NgaySua, GETDATE()));
END
GO

CREATE PROCEDURE [dbo].[usp_KySH_Update]
	@MaKySH [varchar](10),
	@MaTTSH [varchar](6),
	@NgaySH [datetime],
	@GioSH [int],
	@SoQD [nvarchar](20),
	@NgayQD [datetime],
	@NguoiQD [nvarchar](50),
	@ChuTich_HDSH [nvarchar](50),
	@PhoChuTich_HDSH [nvarchar](50),
	@UV_GD_TTSH [nvarchar](50),
	@UV_ToTruong [nvarchar](50),
	@UV_ThuKy [nvarchar](50),
	@TongSoDK [int],
	@SoDuSH [int],
	@SoDat [int],
	@SoKhongDat [int],
	@SoVang [int],
	@SoVangThiHinh [int],
	@SoVangThiDuong [int],
	@SoDuSHLanDau [int],
	@SoDatSHLanDau [int],
	@TyLeDat [varchar](10),
	@SoViPham [nvarchar](100),
	@SHHaiLan [int],
	@NX_ThucHien_QuyChe [nvarchar](50),
	@NX_TrinhDo_CBSH [nvarchar](50),
	@NX_CoSo_VCKT [nvarchar](50),
	@NX_DamBao_AnToan [nvarchar](50),
	@NX_VanDe_Khac [nvarchar](50),
	@NhanXet [nvarchar](100),
	@LePhi_LyThuyet [decimal],
	@LePhi_ThiHinh [decimal],
	@LePhi_ThiDuong [decimal],
	@LePhi_CapGPLX [decimal],
	@GhiChu [nvarchar](255),
	@TrangThai [int],
	@NguoiTao [nvarchar](30),
	@NguoiSua [nvarchar](30),
	@NgayTao [datetime],
	@NgaySua [datetime]
AS
BEGIN
	SET NOCOUNT ON;
	UPDATE [dbo].[KySH]
	SET [MaTTSH] = @MaTTSH, [NgaySH] = @NgaySH, [GioSH] = @GioSH, [SoQD] = @SoQD, [NgayQD] = @NgayQD, [NguoiQD] = @NguoiQD, [ChuTich_HDSH] = @ChuTich_HDSH, [PhoChuTich_HDSH] = @PhoChuTich_HDSH, [UV_GD_TTSH] = @UV_GD_TTSH, [UV_ToTruong] = @UV_ToTruong, [UV_ThuKy] = @UV_ThuKy, [TongSoDK] = @TongSoDK, [SoDuSH] = @SoDuSH, [SoDat] = @SoDat, [SoKhongDat] = @SoKhongDat, [SoVang] = @SoVang, [SoVangThiHinh] = @SoVangThiHinh, [SoVangThiDuong] = @SoVangThiDuong, [SoDuSHLanDau] = @SoDuSHLanDau, [SoDatSHLanDau] = @SoDatSHLanDau, [TyLeDat] = @TyLeDat, [SoViPham] = @SoViPham, [SHHaiLan] = @SHHaiLan, [NX_ThucHien_QuyChe] = @NX_ThucHien_QuyChe, [NX_TrinhDo_CBSH] = @NX_TrinhDo_CBSH, [NX_CoSo_VCKT] = @NX_CoSo_VCKT, [NX_DamBao_AnToan] = @NX_DamBao_AnToan, [NX_VanDe_Khac] = @NX_VanDe_Khac, [NhanXet] = @NhanXet, [LePhi_LyThuyet] = @LePhi_LyThuyet, [LePhi_ThiHinh] = @LePhi_ThiHinh, [LePhi_ThiDuong] = @LePhi_ThiDuong, [LePhi_CapGPLX] = @LePhi_CapGPLX, [GhiChu] = @GhiChu, [TrangThai] = @TrangThai, [NguoiSua] = @NguoiSua, [NgaySua] = ISNULL(@NgaySua, GETDATE())
	WHERE [MaKySH] = @MaKySH;
END
GO

CREATE PROCEDURE [dbo].[usp_KySH_Delete]
	@MaKySH [varchar](10)
AS
BEGIN
	SET NOCOUNT ON;
	DELETE FROM [dbo].[ThiSinh_KQSH] WHERE [MaKySH] = @MaKySH;
	DELETE FROM [dbo].[ThiSinh] WHERE [MaKySH] = @MaKySH;
	DELETE FROM [dbo].[KySH_BBTH] WHERE [MaKySH] = @MaKySH;
	DELETE FROM [dbo].[KySH] WHERE [MaKySH] = @MaKySH;
END
GO

CREATE PROCEDURE [dbo].[usp_KySH_SelectAll]

AS
BEGIN
	SET NOCOUNT ON;
	SELECT [MaKySH], [MaTTSH], [NgaySH], [GioSH], [SoQD], [NgayQD], [NguoiQD], [ChuTich_HDSH], [PhoChuTich_HDSH], [UV_GD_TTSH], [UV_ToTruong], [UV_ThuKy], [TongSoDK], [SoDuSH], [SoDat], [SoKhongDat], [SoVang], [SoVangThiHinh], [SoVangThiDuong], [SoDuSHLanDau], [SoDatSHLanDau], [TyLeDat], [SoViPham], [SHHaiLan], [NX_ThucHien_QuyChe], [NX_TrinhDo_CBSH], [NX_CoSo_VCKT], [NX_DamBao_AnToan], [NX_VanDe_Khac], [NhanXet], [LePhi_LyThuyet], [LePhi_ThiHinh], [LePhi_ThiDuong], [LePhi_CapGPLX], [GhiChu], [TrangThai], [NguoiTao], [NguoiSua], [NgayTao], [NgaySua]
	FROM [dbo].[KySH]
	ORDER BY [MaKySH];
END
GO

-- ============================== The session record sheet ==============================

-- The session record sheet (KySH_BBTH): per class and test content.
CREATE PROCEDURE [dbo].[usp_KySH_BBTH_Insert]
	@MaKySH [varchar](10),
	@HangGPLX [varchar](3),
	@NoiDungSH [int],
	@TongSoDK [int],
	@TongSoDuSH [int],
	@TongSoVang [int],
	@SHLT_TongSo [int],
	@SHLT_Dat [int],
	@SHLT_Rot [int],
	@SHH_TongSo [int],
	@SHH_Dat [int],
	@SHH_Rot [int],
	@SHH_ChuaSH [int],
	@SHD_TongSo [int],
	@SHD_Dat [int],
	@SHD_Rot [int],
	@SHD_ChuaSH [int],
	@TongSoDat [int],
	@GhiChu [nvarchar](255),
	@NguoiTao [nvarchar](30),
	@NguoiSua [nvarchar](30),
	@NgayTao [datetime],
	@NgaySua [datetime]
AS
BEGIN
	SET NOCOUNT ON;
	INSERT INTO [dbo].[KySH_BBTH] ([MaKySH], [HangGPLX], [NoiDungSH], [TongSoDK], [TongSoDuSH], [TongSoVang], [SHLT_TongSo], [SHLT_Dat], [SHLT_Rot], [SHH_TongSo], [SHH_Dat], [SHH_Rot], [SHH_ChuaSH], [SHD_TongSo], [SHD_Dat], [SHD_Rot], [SHD_ChuaSH], [TongSoDat], [GhiChu], [NguoiTao], [NguoiSua], [NgayTao], [NgaySua])
	VALUES (@MaKySH, @HangGPLX, @NoiDungSH, @TongSoDK, @TongSoDuSH, @TongSoVang, @SHLT_TongSo, @SHLT_Dat, @SHLT_Rot, @SHH_TongSo, @SHH_Dat, @SHH_Rot, @SHH_ChuaSH, @SHD_TongSo, @SHD_Dat, @SHD_Rot, @SHD_ChuaSH, @TongSoDat, @GhiChu, @NguoiTao, @NguoiSua, @NgayTao, @NgaySua);
END
GO

CREATE PROCEDURE [dbo].[usp_KySH_BBTH_Update]
	@MaKySH [varchar](10),
	@HangGPLX [varchar](3),
	@NoiDungSH [int],
	@TongSoDK [int],
	@TongSoDuSH [int],
	@TongSoVang [int],
	@SHLT_TongSo [int],
	@SHLT_Dat [int],
	@SHLT_Rot [int],
	@SHH_TongSo [int],
	@SHH_Dat [int],
	@SHH_Rot [int],
	@SHH_ChuaSH [int],
	@SHD_TongSo [int],
	@SHD_Dat [int],
	@SHD_Rot [int],
	@SHD_ChuaSH [int],
	@TongSoDat [int],
	@GhiChu [nvarchar](255),
	@NguoiTao [nvarchar](30),
	@NguoiSua [nvarchar](30),
	@NgayTao [datetime],
	@NgaySua [datetime]
AS
BEGIN
	SET NOCOUNT ON;
	UPDATE [dbo].[KySH_BBTH]
	SET [TongSoDK] = @TongSoDK, [TongSoDuSH] = @TongSoDuSH, [TongSoVang] = @TongSoVang, [SHLT_TongSo] = @SHLT_TongSo, [SHLT_Dat] = @SHLT_Dat, [SHLT_Rot] = @SHLT_Rot, [SHH_TongSo] = @SHH_TongSo, [SHH_Dat] = @SHH_Dat, [SHH_Rot] = @SHH_Rot, [SHH_ChuaSH] = @SHH_ChuaSH, [SHD_TongSo] = @SHD_TongSo, [SHD_Dat] = @SHD_Dat, [SHD_Rot] = @SHD_Rot, [SHD_ChuaSH] = @SHD_ChuaSH, [TongSoDat] = @TongSoDat, [GhiChu] = @GhiChu, [NguoiSua] = @NguoiSua, [NgaySua] = @NgaySua
	WHERE [MaKySH] = @MaKySH AND [HangGPLX] = @HangGPLX AND [NoiDungSH] = @NoiDungSH;
END
GO

CREATE PROCEDURE [dbo].[usp_KySH_BBTH_Delete]
	@MaKySH [varchar](10),
	@HangGPLX [varchar](3),
	@NoiDungSH [int]
AS
BEGIN
	SET NOCOUNT ON;
	DELETE FROM [dbo].[KySH_BBTH] WHERE [MaKySH] = @MaKySH AND [HangGPLX] = @HangGPLX AND [NoiDungSH] = @NoiDungSH;
END
GO

CREATE PROCEDURE [dbo].[usp_KySH_BBTH_Select]
	@MaKySH [varchar](10),
	@HangGPLX [varchar](3),
	@NoiDungSH [int]
AS
BEGIN
	SET NOCOUNT ON;
	SELECT [MaKySH], [HangGPLX], [NoiDungSH], [TongSoDK], [TongSoDuSH], [TongSoVang], [SHLT_TongSo], [SHLT_Dat], [SHLT_Rot], [SHH_TongSo], [SHH_Dat], [SHH_Rot], [SHH_ChuaSH], [SHD_TongSo], [SHD_Dat], [SHD_Rot], [SHD_ChuaSH], [TongSoDat], [GhiChu], [NguoiTao], [NguoiSua], [NgayTao], [NgaySua]
	FROM [dbo].[KySH_BBTH]
	WHERE [MaKySH] = @MaKySH AND [HangGPLX] = @HangGPLX AND [NoiDungSH] = @NoiDungSH;
END
GO

CREATE PROCEDURE [dbo].[usp_KySH_BBTH_SelectAll]

AS
BEGIN
	SET NOCOUNT ON;
	SELECT [MaKySH], [HangGPLX], [NoiDungSH], [TongSoDK], [TongSoDuSH], [TongSoVang], [SHLT_TongSo], [SHLT_Dat], [SHLT_Rot], [SHH_TongSo], [SHH_Dat], [SHH_Rot], [SHH_ChuaSH], [SHD_TongSo], [SHD_Dat], [SHD_Rot], [SHD_ChuaSH], [TongSoDat], [GhiChu], [NguoiTao], [NguoiSua], [NgayTao], [NgaySua]
	FROM [dbo].[KySH_BBTH]
	ORDER BY [MaKySH], [HangGPLX], [NoiDungSH];
END
GO

-- ============================== Candidates ==============================

-- Candidates (ThiSinh). A candidate goes with its results.
CREATE PROCEDURE [dbo].[usp_ThiSinh_Insert]
	@MaKySH [varchar](10),
	@SoBaoDanh [varchar](3),
	@MaDK [varchar](25),
	@SoHoSo [varchar](5),
	@MaCSDT [varchar](6),
	@MaJaltaVo [varchar](6),
	@MaTTSH [varchar](6),
	@HoVaTenDem [nvarchar](30),
	@TenTS [nvarchar](20),
	@NgaySinh [varchar](8),
	@GioiTinh [char](1),
	@QuocTich [varchar](3),
	@SoCMT [varchar](20),
	@NoiCT [nvarchar](50),
	@NoiCT_MaDVHC [varchar](5),
	@NoiCT_MaDVQL [varchar](5),
	@GiayCNSK [bit],
	@HangGPLX [varchar](100),
	@HangGPLX_HienCo [varchar](100),
	@SoGPLX_HienCo [varchar](100),
	@CoQuanQLGPLX_HienCo [varchar](100),
	@NgayHH_HienCo [varchar](100),
	@NgayTT_HienCo [varchar](100),
	@SoNamLX [int],
	@SoKmLX [int],
	@SoCCN [nvarchar](20),
	@SoGiayCNTN [nvarchar](20),
	@LyDoSH [int],
	@NoiDungSH [int],
	@GhiChu [nvarchar](255),
	@KetQuaSH [varchar](2),
	@KetQuaSHLT [int],
	@NhanXet_LyThuyet [nvarchar](50),
	@KetQuaSHTH [int],
	@NhanXet_Hinh [nvarchar](50),
	@KetQuaSHD [int],
	@NhanXet_Duong [nvarchar](50),
	@NguoiTao [nvarchar](30),
	@NguoiSua [nvarchar](30),
	@NgayTao [datetime],
	@NgaySua [datetime],
	@MaKhoaHoc [varchar](20)
AS
BEGIN
	SET NOCOUNT ON;
	INSERT INTO [dbo].[ThiSinh] ([MaKySH], [SoBaoDanh], [MaDK], [SoHoSo], [MaCSDT], [MaJaltaVo], [MaTTSH], [HoVaTenDem], [TenTS], [NgaySinh], [GioiTinh], [QuocTich], [SoCMT], [NoiCT], [NoiCT_MaDVHC], [NoiCT_MaDVQL], [GiayCNSK], [HangGPLX], [HangGPLX_HienCo], [SoGPLX_HienCo], [CoQuanQLGPLX_HienCo], [NgayHH_HienCo], [NgayTT_HienCo], [SoNamLX], [SoKmLX], [SoCCN], [SoGiayCNTN], [LyDoSH], [NoiDungSH], [GhiChu], [KetQuaSH], [KetQuaSHLT], [NhanXet_LyThuyet], [KetQuaSHTH], [NhanXet_Hinh], [KetQuaSHD], [NhanXet_Duong], [NguoiTao], [NguoiSua], [NgayTao], [NgaySua], [MaKhoaHoc])
	VALUES (@MaKySH, @SoBaoDanh, @MaDK, @SoHoSo, @MaCSDT, @MaJaltaVo, @MaTTSH, @HoVaTenDem, @TenTS, @NgaySinh, @GioiTinh, @QuocTich, @SoCMT, @NoiCT, @NoiCT_MaDVHC, @NoiCT_MaDVQL, @GiayCNSK, @HangGPLX, @HangGPLX_HienCo, @SoGPLX_HienCo, @CoQuanQLGPLX_HienCo, @NgayHH_HienCo, @NgayTT_HienCo, @SoNamLX, @SoKmLX, @SoCCN, @SoGiayCNTN, @LyDoSH, @NoiDungSH, @GhiChu, @KetQuaSH, @KetQuaSHLT, @NhanXet_LyThuyet, @KetQuaSHTH, @NhanXet_Hinh, @KetQuaSHD, @NhanXet_Duong, @NguoiTao, @NguoiSua, ISNULL(@NgayTao, GETDATE()), ISNULL(@NgaySua, GETDATE()), @MaKhoaHoc);
END
GO

CREATE PROCEDURE [dbo].[usp_ThiSinh_Update]
	@MaKySH [varchar](10),
	@SoBaoDanh [varchar](3),
	@MaDK [varchar](25),
	@SoHoSo [varchar](5),
	@MaCSDT [varchar](6),
	@MaJaltaVo [varchar](6),
	@MaTTSH [varchar](6),
	@HoVaTenDem [nvarchar](30),
	@TenTS [nvarchar](20),
	@NgaySinh [varchar](8),
	@GioiTinh [char](1),
	@QuocTich [varchar](3),
	@SoCMT [varchar](20),
	@NoiCT [nvarchar](50),
	@NoiCT_MaDVHC [varchar](5),
	@NoiCT_MaDVQL [varchar](5),
	@GiayCNSK [bit],
	@HangGPLX [varchar](100),
	@HangGPLX_HienCo [varchar](100),
	@SoGPLX_HienCo [varchar](100),
	@CoQuanQLGPLX_HienCo [varchar](100),
	@NgayHH_HienCo [varchar](100),
	@NgayTT_HienCo [varchar](100),
	@SoNamLX [int],
	@SoKmLX [int],
	@SoCCN [nvarchar](20),
	@SoGiayCNTN [nvarchar](20),
	@LyDoSH [int],
	@NoiDungSH [int],
	@GhiChu [nvarchar](255),
	@KetQuaSH [varchar](2),
	@KetQuaSHLT [int],
	@NhanXet_LyThuyet [nvarchar](50),
	@KetQuaSHTH [int],
	@NhanXet_Hinh [nvarchar](50),
	@KetQuaSHD [int],
	@NhanXet_Duong [nvarchar](50),
	@NguoiTao [nvarchar](30),
	@NguoiSua [nvarchar](30),
	@NgayTao [datetime],
	@NgaySua [datetime],
	@MaKhoaHoc [varchar](20)
AS
BEGIN
	SET NOCOUNT ON;
	UPDATE [dbo].[ThiSinh]
	SET [MaDK] = @MaDK, [SoHoSo] = @SoHoSo, [MaCSDT] = @MaCSDT, [MaJaltaVo] = @MaJaltaVo, [MaTTSH] = @MaTTSH, [HoVaTenDem] = @HoVaTenDem, [TenTS] = @TenTS, [NgaySinh] = @NgaySinh, [GioiTinh] = @GioiTinh, [QuocTich] = @QuocTich, [SoCMT] = @SoCMT, [NoiCT] = @NoiCT, [NoiCT_MaDVHC] = @NoiCT_MaDVHC, [NoiCT_MaDVQL] = @NoiCT_MaDVQL, [GiayCNSK] = @GiayCNSK, [HangGPLX] = @HangGPLX, [HangGPLX_HienCo] = @HangGPLX_HienCo, [SoGPLX_HienCo] = @SoGPLX_HienCo, [CoQuanQLGPLX_HienCo] = @CoQuanQLGPLX_HienCo, [NgayHH_HienCo] = @NgayHH_HienCo, [NgayTT_HienCo] = @NgayTT_HienCo, [SoNamLX] = @SoNamLX, [SoKmLX] = @SoKmLX, [SoCCN] = @SoCCN, [SoGiayCNTN] = @SoGiayCNTN, [LyDoSH] = @LyDoSH, [NoiDungSH] = @NoiDungSH, [GhiChu] = @GhiChu, [KetQuaSH] = @KetQuaSH, [KetQuaSHLT] = @KetQuaSHLT, [NhanXet_LyThuyet] = @NhanXet_LyThuyet, [KetQuaSHTH] = @KetQuaSHTH, [NhanXet_Hinh] = @NhanXet_Hinh, [KetQuaSHD] = @KetQuaSHD, [NhanXet_Duong] = @NhanXet_Duong, [NguoiSua] = @NguoiSua, [NgaySua] = ISNULL(@NgaySua, GETDATE()), [MaKhoaHoc] = @MaKhoaHoc
	WHERE [MaKySH] = @MaKySH AND [SoBaoDanh] = @SoBaoDanh;
END
GO

CREATE PROCEDURE [dbo].[usp_ThiSinh_Delete]
	@MaKySH [varchar](10),
	@SoBaoDanh [varchar](3)
AS
BEGIN
	SET NOCOUNT ON;
	DELETE FROM [dbo].[ThiSinh_KQSH] WHERE [MaKySH] = @MaKySH AND [SoBaoDanh] = @SoBaoDanh;
	DELETE FROM [dbo].[ThiSinh] WHERE [MaKySH] = @MaKySH AND [SoBaoDanh] = @SoBaoDanh;
END
GO

CREATE PROCEDURE [dbo].[usp_ThiSinh_Select]
	@MaKySH [varchar](10),
	@SoBaoDanh [varchar](3)
AS
BEGIN
	SET NOCOUNT ON;
	SELECT [MaKySH], [SoBaoDanh], [MaDK], [SoHoSo], [MaCSDT], [MaJaltaVo], [MaTTSH], [HoVaTenDem], [TenTS], [NgaySinh], [GioiTinh], [QuocTich], [SoCMT], [NoiCT], [NoiCT_MaDVHC], [NoiCT_MaDVQL], [GiayCNSK], [HangGPLX], [HangGPLX_HienCo], [SoGPLX_HienCo], [CoQuanQLGPLX_HienCo], [NgayHH_HienCo], [NgayTT_HienCo], [SoNamLX], [SoKmLX], [SoCCN], [SoGiayCNTN], [LyDoSH], [NoiDungSH], [GhiChu], [KetQuaSH], [KetQuaSHLT], [NhanXet_LyThuyet], [KetQuaSHTH], [NhanXet_Hinh], [KetQuaSHD], [NhanXet_Duong], [NguoiTao], [NguoiSua], [NgayTao], [NgaySua], [MaKhoaHoc]
	FROM [dbo].[ThiSinh]
	WHERE [MaKySH] = @MaKySH AND [SoBaoDanh] = @SoBaoDanh;
END
GO

CREATE PROCEDURE [dbo].[usp_ThiSinh_SelectAll]

AS
BEGIN
	SET NOCOUNT ON;
	SELECT [MaKySH], [SoBaoDanh], [MaDK], [SoHoSo], [MaCSDT], [MaJaltaVo], [MaTTSH], [HoVaTenDem], [TenTS], [NgaySinh], [GioiTinh], [QuocTich], [SoCMT], [NoiCT], [NoiCT_MaDVHC], [NoiCT_MaDVQL], [GiayCNSK], [HangGPLX], [HangGPLX_HienCo], [SoGPLX_HienCo], [CoQuanQLGPLX_HienCo], [NgayHH_HienCo], [NgayTT_HienCo], [SoNamLX], [SoKmLX], [SoCCN], [SoGiayCNTN], [LyDoSH], [NoiDungSH], [GhiChu], [KetQuaSH], [KetQuaSHLT], [NhanXet_LyThuyet], [KetQuaSHTH], [NhanXet_Hinh], [KetQuaSHD], [NhanXet_Duong], [NguoiTao], [NguoiSua], [NgayTao], [NgaySua], [MaKhoaHoc]
	FROM [dbo].[ThiSinh]
	ORDER BY [MaKySH], [SoBaoDanh];
END
GO

-- ============================== Per-test results ==============================

-- Per-test results (ThiSinh_KQSH, LoaiSH L theory, H yard, D road).
CREATE PROCEDURE [dbo].[usp_ThiSinh_KQSH_Insert]
	@MaKySH [varchar](10),
	@SoBaoDanh [varchar](3),
	@LoaiSH [varchar](1),
	@NgaySH [datetime],
	@DiemSH [int],
	@DiemToiDa [int],
	@SatHachVien [nvarchar](50),
	@NhanXetSHV [nvarchar](255),
	@GhiChu [nvarchar](255),
	@NguoiTao [nvarchar](30),
	@NguoiSua [nvarchar](30),
	@NgayTao [datetime],
	@NgaySua [datetime]
AS
BEGIN
	SET NOCOUNT ON;
	INSERT INTO [dbo].[ThiSinh_KQSH] ([MaKySH], [SoBaoDanh], [LoaiSH], [NgaySH], [DiemSH], [DiemToiDa], [SatHachVien], [NhanXetSHV], [GhiChu], [NguoiTao], [NguoiSua], [NgayTao], [NgaySua])
	VALUES (@MaKySH, @SoBaoDanh, @LoaiSH, @NgaySH, @DiemSH, @DiemToiDa, @SatHachVien, @NhanXetSHV, @GhiChu, @NguoiTao, @NguoiSua, ISNULL(@NgayTao, GETDATE()), ISNULL(@NgaySua, GETDATE()));
END
GO

CREATE PROCEDURE [dbo].[usp_ThiSinh_KQSH_Update]
	@MaKySH [varchar](10),
	@SoBaoDanh [varchar](3),
	@LoaiSH [varchar](1),
	@NgaySH [datetime],
	@DiemSH [int],
	@DiemToiDa [int],
	@SatHachVien [nvarchar](50),
	@NhanXetSHV [nvarchar](255),
	@GhiChu [nvarchar](255),
	@NguoiTao [nvarchar](30),
	@NguoiSua [nvarchar](30),
	@NgayTao [datetime],
	@NgaySua [datetime]
AS
BEGIN
	SET NOCOUNT ON;
	UPDATE [dbo].[ThiSinh_KQSH]
	SET [NgaySH] = @NgaySH, [DiemSH] = @DiemSH, [DiemToiDa] = @DiemToiDa, [SatHachVien] = @SatHachVien, [NhanXetSHV] = @NhanXetSHV, [GhiChu] = @GhiChu, [NguoiSua] = @NguoiSua, [NgaySua] = ISNULL(@NgaySua, GETDATE())
	WHERE [MaKySH] = @MaKySH AND [SoBaoDanh] = @SoBaoDanh AND [LoaiSH] = @LoaiSH;
END
GO

CREATE PROCEDURE [dbo].[usp_ThiSinh_KQSH_Delete]
	@MaKySH [varchar](10),
	@SoBaoDanh [varchar](3),
	@LoaiSH [varchar](1)
AS
BEGIN
	SET NOCOUNT ON;
	DELETE FROM [dbo].[ThiSinh_KQSH] WHERE [MaKySH] = @MaKySH AND [SoBaoDanh] = @SoBaoDanh AND [LoaiSH] = @LoaiSH;
END
GO

CREATE PROCEDURE [dbo].[usp_ThiSinh_KQSH_Select]
	@MaKySH [varchar](10),
	@SoBaoDanh [varchar](3),
	@LoaiSH [varchar](1)
AS
BEGIN
	SET NOCOUNT ON;
	SELECT [MaKySH], [SoBaoDanh], [LoaiSH], [NgaySH], [DiemSH], [DiemToiDa], [SatHachVien], [NhanXetSHV], [GhiChu], [NguoiTao], [NguoiSua], [NgayTao], [NgaySua], [VangSH], [DiemToiThieu]
	FROM [dbo].[ThiSinh_KQSH]
	WHERE [MaKySH] = @MaKySH AND [SoBaoDanh] = @SoBaoDanh AND [LoaiSH] = @LoaiSH;
END
GO

CREATE PROCEDURE [dbo].[usp_ThiSinh_KQSH_SelectAll]

AS
BEGIN
	SET NOCOUNT ON;
	SELECT [MaKySH], [SoBaoDanh], [LoaiSH], [NgaySH], [DiemSH], [DiemToiDa], [SatHachVien], [NhanXetSHV], [GhiChu], [NguoiTao], [NguoiSua], [NgayTao], [NgaySua], [VangSH], [DiemToiThieu]
	FROM [dbo].[ThiSinh_KQSH]
	ORDER BY [MaKySH], [SoBaoDanh], [LoaiSH];
END
GO

-- ============================== Catalogues the centre keeps ==============================

-- Catalogues the centre keeps (received from the department).
CREATE PROCEDURE [dbo].[usp_DM_DonViGTVT_Insert]
	@MaDV [varchar](6),
	@MaDVQL [varchar](6),
	@LoaiDV [varchar](2),
	@TenDV [nvarchar](50),
	@CoQuanQL [nvarchar](50),
	@LoaiTTSH [int],
	@CacHangGPLX [varchar](50),
	@DienThoai [varchar](20),
	@Fax [varchar](20),
	@DiaChi [nvarchar](100),
	@LuuLuongDT [int],
	@LanhDao [nvarchar](50),
	@GhiChu [nvarchar](255),
	@TrangThai [bit],
	@NguoiTao [nvarchar](30),
	@NguoiSua [nvarchar](30),
	@NgayTao [datetime],
	@NgaySua [datetime]
AS
BEGIN
	SET NOCOUNT ON;
	INSERT INTO [dbo].[DM_DonViGTVT] ([MaDV], [MaDVQL], [LoaiDV], [TenDV], [CoQuanQL], [LoaiTTSH], [CacHangGPLX], [DienThoai], [Fax], [DiaChi], [LuuLuongDT], [LanhDao], [GhiChu], [TrangThai], [NguoiTao], [NguoiSua], [NgayTao], [NgaySua])
	VALUES (@MaDV, @MaDVQL, @LoaiDV, @TenDV, @CoQuanQL, @LoaiTTSH, @CacHangGPLX, @DienThoai, @Fax, @DiaChi, @LuuLuongDT, @LanhDao, @GhiChu, @TrangThai, @NguoiTao, @NguoiSua, @NgayTao, @NgaySua);
END
GO

CREATE PROCEDURE [dbo].[usp_DM_DonViGTVT_Update]
	@MaDV [varchar](6),
	@MaDVQL [varchar](6),
	@LoaiDV [varchar](2),
	@TenDV [nvarchar](50),
	@CoQuanQL [nvarchar](50),
	@LoaiTTSH [int],
	@CacHangGPLX [varchar](50),
	@DienThoai [varchar](20),
	@Fax [varchar](20),
	@DiaChi [nvarchar](100),
	@LuuLuongDT [int],
	@LanhDao [nvarchar](50),
	@GhiChu [nvarchar](255),
	@TrangThai [bit],
	@NguoiTao [nvarchar](30),
	@NguoiSua [nvarchar](30),
	@NgayTao [datetime],
	@NgaySua [datetime]
AS
BEGIN
	SET NOCOUNT ON;
	UPDATE [dbo].[DM_DonViGTVT]
	SET [MaDVQL] = @MaDVQL, [LoaiDV] = @LoaiDV, [TenDV] = @TenDV, [CoQuanQL] = @CoQuanQL, [LoaiTTSH] = @LoaiTTSH, [CacHangGPLX] = @CacHangGPLX, [DienThoai] = @DienThoai, [Fax] = @Fax, [DiaChi] = @DiaChi, [LuuLuongDT] = @LuuLuongDT, [LanhDao] = @LanhDao, [GhiChu] = @GhiChu, [TrangThai] = @TrangThai, [NguoiSua] = @NguoiSua, [NgaySua] = @NgaySua
	WHERE [MaDV] = @MaDV;
END
GO

CREATE PROCEDURE [dbo].[usp_DM_DonViGTVT_Delete]
	@MaDV [varchar](6)
AS
BEGIN
	SET NOCOUNT ON;
	DELETE FROM [dbo].[DM_DonViGTVT] WHERE [MaDV] = @MaDV;
END
GO

CREATE PROCEDURE [dbo].[usp_DM_DonViGTVT_SelectAll]

AS
BEGIN
	SET NOCOUNT ON;
	SELECT [MaDV], [MaDVQL], [LoaiDV], [TenDV], [CoQuanQL], [LoaiTTSH], [CacHangGPLX], [DienThoai], [Fax], [DiaChi], [LuuLuongDT], [LanhDao], [TrangThai], [GhiChu], [NguoiTao], [NguoiSua], [NgayTao], [NgaySua]
	FROM [dbo].[DM_DonViGTVT]
	ORDER BY [MaDV];
END
GO

CREATE PROCEDURE [dbo].[usp_DM_DVHC_Insert]
	@MaDvhc [varchar](5),
	@MaDVQL [varchar](5),
	@TenDvhc [nvarchar](50),
	@TenNganGon [nvarchar](50),
	@TenDayDu [nvarchar](100),
	@LoaiDvhc [varchar](7),
	@GhiChu [nvarchar](255),
	@TrangThai [bit],
	@NguoiTao [nvarchar](30),
	@NguoiSua [nvarchar](30),
	@NgayTao [datetime],
	@NgaySua [datetime],
	@MaDV [varchar](10)
AS
BEGIN
	SET NOCOUNT ON;
	INSERT INTO [dbo].[DM_DVHC] ([MaDvhc], [MaDVQL], [TenDvhc], [TenNganGon], [TenDayDu], [LoaiDvhc], [GhiChu], [TrangThai], [NguoiTao], [NguoiSua], [NgayTao], [NgaySua], [MaDV])
	VALUES (@MaDvhc, @MaDVQL, @TenDvhc, @TenNganGon, @TenDayDu, @LoaiDvhc, @GhiChu, @TrangThai, @NguoiTao, @NguoiSua, @NgayTao, @NgaySua, @MaDV);
END
GO

CREATE PROCEDURE [dbo].[usp_DM_DVHC_Update]
	@MaDvhc [varchar](5),
	@MaDVQL [varchar](5),
	@TenDvhc [nvarchar](50),
	@TenNganGon [nvarchar](50),
	@TenDayDu [nvarchar](100),
	@LoaiDvhc [varchar](7),
	@GhiChu [nvarchar](255),
	@TrangThai [bit],
	@NguoiTao [nvarchar](30),
	@NguoiSua [nvarchar](30),
	@NgayTao [datetime],
	@NgaySua [datetime],
	@MaDV [varchar](10)
AS
BEGIN
	SET NOCOUNT ON;
	UPDATE [dbo].[DM_DVHC]
	SET [TenDvhc] = @TenDvhc, [TenNganGon] = @TenNganGon, [TenDayDu] = @TenDayDu, [LoaiDvhc] = @LoaiDvhc, [GhiChu] = @GhiChu, [TrangThai] = @TrangThai, [NguoiSua] = @NguoiSua, [NgaySua] = @NgaySua, [MaDV] = @MaDV
	WHERE [MaDvhc] = @MaDvhc AND [MaDVQL] = @MaDVQL;
END
GO

CREATE PROCEDURE [dbo].[usp_DM_DVHC_Delete]
	@MaDvhc [varchar](5),
	@MaDVQL [varchar](5)
AS
BEGIN
	SET NOCOUNT ON;
	DELETE FROM [dbo].[DM_DVHC] WHERE [MaDvhc] = @MaDvhc AND [MaDVQL] = @MaDVQL;
END
GO

CREATE PROCEDURE [dbo].[usp_DM_DVHC_Select]
	@MaDvhc [varchar](5),
	@MaDVQL [varchar](5)
AS
BEGIN
	SET NOCOUNT ON;
	SELECT [MaDvhc], [MaDVQL], [TenDvhc], [TenNganGon], [TenDayDu], [LoaiDvhc], [TrangThai], [MaDV], [GhiChu], [NguoiTao], [NguoiSua], [NgayTao], [NgaySua]
	FROM [dbo].[DM_DVHC]
	WHERE [MaDvhc] = @MaDvhc AND [MaDVQL] = @MaDVQL;
END
GO

CREATE PROCEDURE [dbo].[usp_DM_DVHC_SelectAll]

AS
BEGIN
	SET NOCOUNT ON;
	SELECT [MaDvhc], [MaDVQL], [TenDvhc], [TenNganGon], [TenDayDu], [LoaiDvhc], [TrangThai], [MaDV], [GhiChu], [NguoiTao], [NguoiSua], [NgayTao], [NgaySua]
	FROM [dbo].[DM_DVHC]
	ORDER BY [MaDvhc], [MaDVQL];
END
GO

CREATE PROCEDURE [dbo].[usp_DM_HangGPLX_Insert]
	@MaHang [varchar](3),
	@TenHang [nvarchar](50),
	@HanSuDung [int],
	@MoTaVN [nvarchar](300),
	@MoTaEN [nvarchar](300),
	@GhiChu [nvarchar](255),
	@TrangThai [bit],
	@NguoiTao [nvarchar](30),
	@NguoiSua [nvarchar](30),
	@NgayTao [datetime],
	@NgaySua [datetime]
AS
BEGIN
	SET NOCOUNT ON;
	INSERT INTO [dbo].[DM_HangGPLX] ([MaHang], [TenHang], [HanSuDung], [MoTaVN], [MoTaEN], [GhiChu], [TrangThai], [NguoiTao], [NguoiSua], [NgayTao], [NgaySua])
	VALUES (@MaHang, @TenHang, @HanSuDung, @MoTaVN, @MoTaEN, @GhiChu, @TrangThai, @NguoiTao, @NguoiSua, @NgayTao, @NgaySua);
END
GO

CREATE PROCEDURE [dbo].[usp_DM_HangGPLX_Update]
	@MaHang [varchar](3),
	@TenHang [nvarchar](50),
	@HanSuDung [int],
	@MoTaVN [nvarchar](300),
	@MoTaEN [nvarchar](300),
	@GhiChu [nvarchar](255),
	@TrangThai [bit],
	@NguoiTao [nvarchar](30),
	@NguoiSua [nvarchar](30),
	@NgayTao [datetime],
	@NgaySua [datetime]
AS
BEGIN
	SET NOCOUNT ON;
	UPDATE [dbo].[DM_HangGPLX]
	SET [TenHang] = @TenHang, [HanSuDung] = @HanSuDung, [MoTaVN] = @MoTaVN, [MoTaEN] = @MoTaEN, [GhiChu] = @GhiChu, [TrangThai] = @TrangThai, [NguoiSua] = @NguoiSua, [NgaySua] = @NgaySua
	WHERE [MaHang] = @MaHang;
END
GO

CREATE PROCEDURE [dbo].[usp_DM_HangGPLX_Delete]
	@MaHang [varchar](3)
AS
BEGIN
	SET NOCOUNT ON;
	DELETE FROM [dbo].[DM_HangGPLX] WHERE [MaHang] = @MaHang;
END
GO

CREATE PROCEDURE [dbo].[usp_DM_HangGPLX_Select]
	@MaHang [varchar](3)
AS
BEGIN
	SET NOCOUNT ON;
	SELECT [MaHang], [TenHang], [HanSuDung], [MoTaVN], [MoTaEN], [TrangThai], [GhiChu], [NguoiTao], [NguoiSua], [NgayTao], [NgaySua]
	FROM [dbo].[DM_HangGPLX]
	WHERE [MaHang] = @MaHang;
END
GO

CREATE PROCEDURE [dbo].[usp_DM_NoiDungSH_Insert]
	@MaNoiDungSH [int],
	@TenNoiDungSH [nvarchar](100),
	@GhiChu [nvarchar](255),
	@TrangThai [bit],
	@NguoiTao [nvarchar](30),
	@NguoiSua [nvarchar](30),
	@NgayTao [datetime],
	@NgaySua [datetime]
AS
BEGIN
	SET NOCOUNT ON;
	INSERT INTO [dbo].[DM_NoiDungSH] ([MaNoiDungSH], [TenNoiDungSH], [GhiChu], [TrangThai], [NguoiTao], [NguoiSua], [NgayTao], [NgaySua])
	VALUES (@MaNoiDungSH, @TenNoiDungSH, @GhiChu, @TrangThai, @NguoiTao, @NguoiSua, @NgayTao, @NgaySua);
END
GO

CREATE PROCEDURE [dbo].[usp_DM_NoiDungSH_Update]
	@MaNoiDungSH [int],
	@TenNoiDungSH [nvarchar](100),
	@GhiChu [nvarchar](255),
	@TrangThai [bit],
	@NguoiTao [nvarchar](30),
	@NguoiSua [nvarchar](30),
	@NgayTao [datetime],
	@NgaySua [datetime]
AS
BEGIN
	SET NOCOUNT ON;
	UPDATE [dbo].[DM_NoiDungSH]
	SET [TenNoiDungSH] = @TenNoiDungSH, [GhiChu] = @GhiChu, [TrangThai] = @TrangThai, [NguoiSua] = @NguoiSua, [NgaySua] = @NgaySua
	WHERE [MaNoiDungSH] = @MaNoiDungSH;
END
GO

CREATE PROCEDURE [dbo].[usp_DM_NoiDungSH_Delete]
	@MaNoiDungSH [int]
AS
BEGIN
	SET NOCOUNT ON;
	DELETE FROM [dbo].[DM_NoiDungSH] WHERE [MaNoiDungSH] = @MaNoiDungSH;
END
GO

CREATE PROCEDURE [dbo].[usp_DM_NoiDungSH_Select]
	@MaNoiDungSH [int]
AS
BEGIN
	SET NOCOUNT ON;
	SELECT [MaNoiDungSH], [TenNoiDungSH], [TrangThai], [GhiChu], [NguoiTao], [NguoiSua], [NgayTao], [NgaySua]
	FROM [dbo].[DM_NoiDungSH]
	WHERE [MaNoiDungSH] = @MaNoiDungSH;
END
GO

CREATE PROCEDURE [dbo].[usp_DM_NoiDungSH_SelectAll]

AS
BEGIN
	SET NOCOUNT ON;
	SELECT [MaNoiDungSH], [TenNoiDungSH], [TrangThai], [GhiChu], [NguoiTao], [NguoiSua], [NgayTao], [NgaySua]
	FROM [dbo].[DM_NoiDungSH]
	ORDER BY [MaNoiDungSH];
END
GO

CREATE PROCEDURE [dbo].[usp_DM_QuocTich_Insert]
	@Ma [varchar](3),
	@TenEN [nvarchar](200),
	@TenVN [nvarchar](200),
	@GhiChu [nvarchar](300),
	@TrangThai [bit],
	@NguoiTao [nvarchar](30),
	@NguoiSua [nvarchar](30),
	@NgayTao [datetime],
	@NgaySua [datetime]
AS
BEGIN
	SET NOCOUNT ON;
	INSERT INTO [dbo].[DM_QuocTich] ([Ma], [TenEN], [TenVN], [GhiChu], [TrangThai], [NguoiTao], [NguoiSua], [NgayTao], [NgaySua])
	VALUES (@Ma, @TenEN, @TenVN, @GhiChu, @TrangThai, @NguoiTao, @NguoiSua, @NgayTao, @NgaySua);
END
GO

CREATE PROCEDURE [dbo].[usp_DM_QuocTich_Update]
	@Ma [varchar](3),
	@TenEN [nvarchar](200),
	@TenVN [nvarchar](200),
	@GhiChu [nvarchar](300),
	@TrangThai [bit],
	@NguoiTao [nvarchar](30),
	@NguoiSua [nvarchar](30),
	@NgayTao [datetime],
	@NgaySua [datetime]
AS
BEGIN
	SET NOCOUNT ON;
	UPDATE [dbo].[DM_QuocTich]
	SET [TenEN] = @TenEN, [TenVN] = @TenVN, [GhiChu] = @GhiChu, [TrangThai] = @TrangThai, [NguoiSua] = @NguoiSua, [NgaySua] = @NgaySua
	WHERE [Ma] = @Ma;
END
GO

CREATE PROCEDURE [dbo].[usp_DM_QuocTich_Delete]
	@Ma [varchar](3)
AS
BEGIN
	SET NOCOUNT ON;
	DELETE FROM [dbo].[DM_QuocTich] WHERE [Ma] = @Ma;
END
GO

CREATE PROCEDURE [dbo].[usp_DM_QuocTich_Select]
	@Ma [varchar](3)
AS
BEGIN
	SET NOCOUNT ON;
	SELECT [Ma], [TenEN], [TenVN], [GhiChu], [TrangThai], [NguoiTao], [NguoiSua], [NgayTao], [NgaySua]
	FROM [dbo].[DM_QuocTich]
	WHERE [Ma] = @Ma;
END
GO

CREATE PROCEDURE [dbo].[usp_DM_QuocTich_SelectAll]

AS
BEGIN
	SET NOCOUNT ON;
	SELECT [Ma], [TenEN], [TenVN], [GhiChu], [TrangThai], [NguoiTao], [NguoiSua], [NgayTao], [NgaySua]
	FROM [dbo].[DM_QuocTich]
	ORDER BY [Ma];
END
GO

-- ============================== Session fees, counts ==============================

-- The session's fees (theory, yard, road, licence).
CREATE PROCEDURE [dbo].[usp_KySH_UpdateLPSH]
	@MaKySH [varchar](10),
	@LePhi_LyThuyet [decimal](18, 0),
	@LePhi_ThiHinh [decimal](18, 0),
	@LePhi_ThiDuong [decimal](18, 0),
	@LePhi_CapGPLX [decimal](18, 0),
	@NguoiSua [nvarchar](30),
	@NgaySua [datetime]
AS
BEGIN
	SET NOCOUNT ON;
	UPDATE [dbo].[KySH]
	SET [LePhi_LyThuyet] = @LePhi_LyThuyet, [LePhi_ThiHinh] = @LePhi_ThiHinh, [LePhi_ThiDuong] = @LePhi_ThiDuong, [LePhi_CapGPLX] = @LePhi_CapGPLX,
		[NguoiSua] = @NguoiSua, [NgaySua] = ISNULL(@NgaySua, GETDATE())
	WHERE [MaKySH] = @MaKySH;
END
GO

-- The number of the session's candidates that have a result (TTSH_ThiSinhDAOBase.SelectSoHoSoCoDiem).
CREATE PROCEDURE [dbo].[usp_KySH_SelectSoHoSoCoDiem]
	@MaKySH [varchar](10)
AS
BEGIN
	SET NOCOUNT ON;
	SELECT COUNT(*) AS [SoHoSo]
	FROM [dbo].[ThiSinh] t
	WHERE t.[MaKySH] = @MaKySH
		AND EXISTS (SELECT 1 FROM [dbo].[ThiSinh_KQSH] k WHERE k.[MaKySH] = t.[MaKySH] AND k.[SoBaoDanh] = t.[SoBaoDanh]);
END
GO

-- ============================== Results entry ==============================

-- The three parts' scores of a candidate in one call (ThiSinhDAL.updateKQSH): each part that has a score or is
-- marked absent gets its row (made on the session's day when missing; absent = score 0), and the candidate
-- row takes the scores, the examiners' remarks, the overall result and the note.
CREATE PROCEDURE [dbo].[usp_ThiSinh_KQSH_UpdateDiemSH]
	@MaKySH [varchar](10),
	@SoBaoDanh [varchar](3),
	@DLuat [int],
	@DHinh [int],
	@DDuong [int],
	@NXL [nvarchar](50),
	@NXH [nvarchar](50),
	@NXD [nvarchar](50),
	@KetQuaSH [varchar](2),
	@NguoiSua [nvarchar](30),
	@NgaySua [datetime],
	@SatHachVienL [nvarchar](50),
	@SatHachVienH [nvarchar](50),
	@SatHachVienD [nvarchar](50),
	@VangSHL [bit],
	@VangSHH [bit],
	@VangSHD [bit],
	@DiemToiDaL [int],
	@DiemToiDaH [int],
	@DiemToiDaD [int],
	@DiemToiThieuL [int],
	@DiemToiThieuH [int],
	@DiemToiThieuD [int],
	@GhiChu [nvarchar](255)
AS
BEGIN
	SET NOCOUNT ON;
	DECLARE @Ngay [datetime], @NgaySH [datetime], @Loai [varchar](1), @Diem [int], @Vang [bit], @ToiDa [int], @ToiThieu [int], @SHV [nvarchar](50), @NX [nvarchar](50), @i [int];
	SET @Ngay = ISNULL(@NgaySua, GETDATE());
	SELECT @NgaySH = [NgaySH] FROM [dbo].[KySH] WHERE [MaKySH] = @MaKySH;
	SET @i = 1;
	WHILE @i <= 3
	BEGIN
		IF @i = 1 SELECT @Loai = 'L', @Diem = @DLuat, @Vang = ISNULL(@VangSHL, 0), @ToiDa = @DiemToiDaL, @ToiThieu = @DiemToiThieuL, @SHV = @SatHachVienL, @NX = @NXL;
		IF @i = 2 SELECT @Loai = 'H', @Diem = @DHinh, @Vang = ISNULL(@VangSHH, 0), @ToiDa = @DiemToiDaH, @ToiThieu = @DiemToiThieuH, @SHV = @SatHachVienH, @NX = @NXH;
		IF @i = 3 SELECT @Loai = 'D', @Diem = @DDuong, @Vang = ISNULL(@VangSHD, 0), @ToiDa = @DiemToiDaD, @ToiThieu = @DiemToiThieuD, @SHV = @SatHachVienD, @NX = @NXD;
		IF @Diem IS NOT NULL OR @Vang = 1
		BEGIN
			IF EXISTS (SELECT 1 FROM [dbo].[ThiSinh_KQSH] WHERE [MaKySH] = @MaKySH AND [SoBaoDanh] = @SoBaoDanh AND [LoaiSH] = @Loai)
				UPDATE [dbo].[ThiSinh_KQSH]
				SET [DiemSH] = CASE WHEN @Vang = 1 THEN 0 ELSE @Diem END, [VangSH] = @Vang, [DiemToiDa] = ISNULL(@ToiDa, [DiemToiDa]),
					[DiemToiThieu] = ISNULL(@ToiThieu, [DiemToiThieu]), [SatHachVien] = @SHV, [NhanXetSHV] = @NX, [NguoiSua] = @NguoiSua, [NgaySua] = @Ngay
				WHERE [MaKySH] = @MaKySH AND [SoBaoDanh] = @SoBaoDanh AND [LoaiSH] = @Loai;
			ELSE
				INSERT INTO [dbo].[ThiSinh_KQSH] ([MaKySH], [SoBaoDanh], [LoaiSH], [NgaySH], [DiemSH], [DiemToiDa], [DiemToiThieu], [VangSH], [SatHachVien], [NhanXetSHV],
					[NguoiTao], [NguoiSua], [NgayTao], [NgaySua])
				VALUES (@MaKySH, @SoBaoDanh, @Loai, ISNULL(@NgaySH, @Ngay), CASE WHEN @Vang = 1 THEN 0 ELSE @Diem END, ISNULL(@ToiDa, 0), ISNULL(@ToiThieu, 0), @Vang, @SHV, @NX,
					@NguoiSua, @NguoiSua, @Ngay, @Ngay);
		END
		SET @i = @i + 1;
	END
	UPDATE [dbo].[ThiSinh]
	SET [KetQuaSHLT] = @DLuat, [NhanXet_LyThuyet] = @NXL, [KetQuaSHTH] = @DHinh, [NhanXet_Hinh] = @NXH, [KetQuaSHD] = @DDuong, [NhanXet_Duong] = @NXD,
		[KetQuaSH] = @KetQuaSH, [GhiChu] = @GhiChu, [NguoiSua] = @NguoiSua, [NgaySua] = @Ngay
	WHERE [MaKySH] = @MaKySH AND [SoBaoDanh] = @SoBaoDanh;
END
GO

-- One part's score or absence (ThiSinhDAL.updateKQSH_VT), with the candidate's overall result.
CREATE PROCEDURE [dbo].[usp_ThiSinh_KQSH_UpdateVT]
	@MaKySH [varchar](10),
	@SoBaoDanh [varchar](3),
	@LoaiSH [varchar](1),
	@VangSH [bit],
	@DiemSH [int],
	@KetQuaSH [varchar](2),
	@NguoiSua [nvarchar](30)
AS
BEGIN
	SET NOCOUNT ON;
	DECLARE @Diem [int];
	SET @Diem = CASE WHEN ISNULL(@VangSH, 0) = 1 THEN 0 ELSE ISNULL(@DiemSH, 0) END;
	IF EXISTS (SELECT 1 FROM [dbo].[ThiSinh_KQSH] WHERE [MaKySH] = @MaKySH AND [SoBaoDanh] = @SoBaoDanh AND [LoaiSH] = @LoaiSH)
		UPDATE [dbo].[ThiSinh_KQSH]
		SET [VangSH] = ISNULL(@VangSH, 0), [DiemSH] = @Diem, [NguoiSua] = @NguoiSua, [NgaySua] = GETDATE()
		WHERE [MaKySH] = @MaKySH AND [SoBaoDanh] = @SoBaoDanh AND [LoaiSH] = @LoaiSH;
	ELSE
		INSERT INTO [dbo].[ThiSinh_KQSH] ([MaKySH], [SoBaoDanh], [LoaiSH], [NgaySH], [DiemSH], [DiemToiDa], [VangSH], [NguoiTao], [NguoiSua], [NgayTao], [NgaySua])
		SELECT @MaKySH, @SoBaoDanh, @LoaiSH, ISNULL((SELECT [NgaySH] FROM [dbo].[KySH] WHERE [MaKySH] = @MaKySH), GETDATE()), @Diem, 0, ISNULL(@VangSH, 0),
			@NguoiSua, @NguoiSua, GETDATE(), GETDATE();
	UPDATE [dbo].[ThiSinh]
	SET [KetQuaSHLT] = CASE WHEN @LoaiSH = 'L' THEN @Diem ELSE [KetQuaSHLT] END,
		[KetQuaSHTH] = CASE WHEN @LoaiSH = 'H' THEN @Diem ELSE [KetQuaSHTH] END,
		[KetQuaSHD] = CASE WHEN @LoaiSH = 'D' THEN @Diem ELSE [KetQuaSHD] END,
		[KetQuaSH] = @KetQuaSH, [NguoiSua] = @NguoiSua, [NgaySua] = GETDATE()
	WHERE [MaKySH] = @MaKySH AND [SoBaoDanh] = @SoBaoDanh;
END
GO

-- One part's result received from another system (XMLBO.ImportXMLFromOtherSystem): the part's row (its maximum
-- and minimum kept when it is there, else 0) and the candidate's score for that part.
CREATE PROCEDURE [dbo].[usp_ThiSinh_KQSH_UpdateFromOtherSystem]
	@MaKySH [varchar](10),
	@SoBaoDanh [varchar](3),
	@LoaiSH [varchar](1),
	@NgaySH [datetime],
	@DiemSH [int],
	@SatHachVien [nvarchar](50),
	@NhanXetSHV [nvarchar](255),
	@GhiChu [nvarchar](255),
	@NguoiTao [nvarchar](30),
	@NguoiSua [nvarchar](30),
	@VangSH [bit]
AS
BEGIN
	SET NOCOUNT ON;
	IF EXISTS (SELECT 1 FROM [dbo].[ThiSinh_KQSH] WHERE [MaKySH] = @MaKySH AND [SoBaoDanh] = @SoBaoDanh AND [LoaiSH] = @LoaiSH)
		UPDATE [dbo].[ThiSinh_KQSH]
		SET [NgaySH] = ISNULL(@NgaySH, [NgaySH]), [DiemSH] = ISNULL(@DiemSH, 0), [VangSH] = ISNULL(@VangSH, 0), [SatHachVien] = @SatHachVien,
			[NhanXetSHV] = @NhanXetSHV, [GhiChu] = @GhiChu, [NguoiSua] = @NguoiSua, [NgaySua] = GETDATE()
		WHERE [MaKySH] = @MaKySH AND [SoBaoDanh] = @SoBaoDanh AND [LoaiSH] = @LoaiSH;
	ELSE
		INSERT INTO [dbo].[ThiSinh_KQSH] ([MaKySH], [SoBaoDanh], [LoaiSH], [NgaySH], [DiemSH], [DiemToiDa], [VangSH], [SatHachVien], [NhanXetSHV], [GhiChu],
			[NguoiTao], [NguoiSua], [NgayTao], [NgaySua])
		VALUES (@MaKySH, @SoBaoDanh, @LoaiSH, ISNULL(@NgaySH, GETDATE()), ISNULL(@DiemSH, 0), 0, ISNULL(@VangSH, 0), @SatHachVien, @NhanXetSHV, @GhiChu,
			@NguoiTao, @NguoiSua, GETDATE(), GETDATE());
	UPDATE [dbo].[ThiSinh]
	SET [KetQuaSHLT] = CASE WHEN @LoaiSH = 'L' THEN ISNULL(@DiemSH, 0) ELSE [KetQuaSHLT] END,
		[KetQuaSHTH] = CASE WHEN @LoaiSH = 'H' THEN ISNULL(@DiemSH, 0) ELSE [KetQuaSHTH] END,
		[KetQuaSHD] = CASE WHEN @LoaiSH = 'D' THEN ISNULL(@DiemSH, 0) ELSE [KetQuaSHD] END,
		[NguoiSua] = @NguoiSua, [NgaySua] = GETDATE()
	WHERE [MaKySH] = @MaKySH AND [SoBaoDanh] = @SoBaoDanh;
END
GO

-- ============================== Searches ==============================

-- One page of candidates for results entry (ThiSinhDAL.SearchKQSH). @LoaiSH narrows the part looked at (all
-- parts when NULL): VangSH the candidate was absent, TruotSH ('True'/'False') scored under the minimum;
-- @TrangThaiCN 1 the part's result is entered, 0 not yet, NULL either. Other filters as usp_ThiSinh_Search.
CREATE PROCEDURE [dbo].[usp_ThiSinh_SearchKQSH]
	@PageSize [int],
	@PageNumber [int],
	@MaKySH [varchar](10),
	@NgaySHTu [datetime],
	@NgaySHDen [datetime],
	@HangGPLX [varchar](3),
	@SoBaoDanh [varchar](3),
	@HoTen [nvarchar](51),
	@LoaiSH [varchar](1),
	@MaTTSH [varchar](6),
	@TrangThaiCN [int]
AS
BEGIN
	SET NOCOUNT ON;
	SELECT x.[RowNumber], x.[MaKySH], x.[NgaySH], x.[SoBaoDanh], x.[HoTen], x.[NgaySinh], x.[NoiCT], x.[HangGPLX], x.[NoiDungSH], x.[KetQuaSH],
		CAST(x.[VangSH] AS [bit]) AS [VangSH], x.[TruotSH], x.[TotalRows]
	FROM (
		SELECT CAST(ROW_NUMBER() OVER (ORDER BY k.[NgaySH] DESC, t.[MaKySH], t.[SoBaoDanh]) AS [bigint]) AS [RowNumber],
			t.[MaKySH], k.[NgaySH], t.[SoBaoDanh],
			ISNULL(t.[HoVaTen], t.[HoVaTenDem] + ' ' + t.[TenTS]) AS [HoTen],
			SUBSTRING(t.[NgaySinh], 7, 2) + '/' + SUBSTRING(t.[NgaySinh], 5, 2) + '/' + LEFT(t.[NgaySinh], 4) AS [NgaySinh],
			t.[NoiCT] + ISNULL(', ' + d.[TenDayDu], '') AS [NoiCT],
			t.[HangGPLX], n.[TenNoiDungSH] AS [NoiDungSH], ISNULL(t.[KetQuaSH], '') AS [KetQuaSH],
			CASE WHEN EXISTS (SELECT 1 FROM [dbo].[ThiSinh_KQSH] r WHERE r.[MaKySH] = t.[MaKySH] AND r.[SoBaoDanh] = t.[SoBaoDanh]
				AND (ISNULL(@LoaiSH, '') = '' OR r.[LoaiSH] = @LoaiSH) AND r.[VangSH] = 1) THEN 1 ELSE 0 END AS [VangSH],
			CASE WHEN EXISTS (SELECT 1 FROM [dbo].[ThiSinh_KQSH] r WHERE r.[MaKySH] = t.[MaKySH] AND r.[SoBaoDanh] = t.[SoBaoDanh]
				AND (ISNULL(@LoaiSH, '') = '' OR r.[LoaiSH] = @LoaiSH) AND r.[VangSH] = 0 AND r.[DiemSH] < r.[DiemToiThieu]) THEN 'True' ELSE 'False' END AS [TruotSH],
			CAST(COUNT(*) OVER () AS [bigint]) AS [TotalRows]
		FROM [dbo].[ThiSinh] t
			INNER JOIN [dbo].[KySH] k ON k.[MaKySH] = t.[MaKySH]
			LEFT JOIN [dbo].[DM_DVHC] d ON d.[MaDvhc] = t.[NoiCT_MaDVHC] AND d.[MaDVQL] = t.[NoiCT_MaDVQL]
			LEFT JOIN [dbo].[DM_NoiDungSH] n ON n.[MaNoiDungSH] = t.[NoiDungSH]
		WHERE (ISNULL(@MaKySH, '') = '' OR t.[MaKySH] = @MaKySH)
			AND (@NgaySHTu IS NULL OR k.[NgaySH] >= @NgaySHTu)
			AND (@NgaySHDen IS NULL OR k.[NgaySH] < DATEADD(day, 1, @NgaySHDen))
			AND (ISNULL(@HangGPLX, '') = '' OR t.[HangGPLX] = @HangGPLX)
			AND (ISNULL(@SoBaoDanh, '') = '' OR t.[SoBaoDanh] = @SoBaoDanh)
			AND (ISNULL(@HoTen, '') = '' OR ISNULL(t.[HoVaTen], t.[HoVaTenDem] + ' ' + t.[TenTS]) LIKE '%' + @HoTen + '%')
			AND (ISNULL(@MaTTSH, '') = '' OR t.[MaTTSH] = @MaTTSH)
			AND (@TrangThaiCN IS NULL OR @TrangThaiCN NOT IN (0, 1)
				OR (@TrangThaiCN = 1 AND EXISTS (SELECT 1 FROM [dbo].[ThiSinh_KQSH] r WHERE r.[MaKySH] = t.[MaKySH] AND r.[SoBaoDanh] = t.[SoBaoDanh]
					AND (ISNULL(@LoaiSH, '') = '' OR r.[LoaiSH] = @LoaiSH)))
				OR (@TrangThaiCN = 0 AND NOT EXISTS (SELECT 1 FROM [dbo].[ThiSinh_KQSH] r WHERE r.[MaKySH] = t.[MaKySH] AND r.[SoBaoDanh] = t.[SoBaoDanh]
					AND (ISNULL(@LoaiSH, '') = '' OR r.[LoaiSH] = @LoaiSH))))
	) x
	WHERE x.[RowNumber] > (@PageNumber - 1) * @PageSize AND x.[RowNumber] <= @PageNumber * @PageSize
	ORDER BY x.[RowNumber];
END
GO

-- One page of (session, training centre, course) groups of candidates for the session record sheet
-- (ThiSinhDAL.SearchForBBTH).
CREATE PROCEDURE [dbo].[usp_ThiSinh_SearchForBBTH]
	@PageSize [int],
	@PageNumber [int],
	@MaKySH [varchar](10),
	@NgaySHTu [datetime],
	@NgaySHDen [datetime],
	@MaKhoaHoc [varchar](20),
	@MaCSDT [varchar](6)
AS
BEGIN
	SET NOCOUNT ON;
	SELECT CAST(ROW_NUMBER() OVER (ORDER BY g.[NgaySH] DESC, g.[MaKySH], g.[MaCSDT], g.[MaKhoaHoc]) AS [bigint]) AS [RowNumber],
		g.[MaKySH], g.[NgaySH], g.[MaCSDT], g.[TenCSDT], g.[MaKhoaHoc], g.[TotalRows]
	FROM (
		SELECT ROW_NUMBER() OVER (ORDER BY y.[NgaySH] DESC, y.[MaKySH], y.[MaCSDT], y.[MaKhoaHoc]) AS [n], y.[MaKySH], y.[NgaySH], y.[MaCSDT], y.[TenCSDT], y.[MaKhoaHoc],
			CAST(COUNT(*) OVER () AS [bigint]) AS [TotalRows]
		FROM (
			SELECT DISTINCT t.[MaKySH], k.[NgaySH], t.[MaCSDT], c.[TenDV] AS [TenCSDT], t.[MaKhoaHoc]
			FROM [dbo].[ThiSinh] t
				INNER JOIN [dbo].[KySH] k ON k.[MaKySH] = t.[MaKySH]
				LEFT JOIN [dbo].[DM_DonViGTVT] c ON c.[MaDV] = t.[MaCSDT]
			WHERE (ISNULL(@MaKySH, '') = '' OR t.[MaKySH] = @MaKySH)
				AND (@NgaySHTu IS NULL OR k.[NgaySH] >= @NgaySHTu)
				AND (@NgaySHDen IS NULL OR k.[NgaySH] < DATEADD(day, 1, @NgaySHDen))
				AND (ISNULL(@MaKhoaHoc, '') = '' OR t.[MaKhoaHoc] = @MaKhoaHoc)
				AND (ISNULL(@MaCSDT, '') = '' OR t.[MaCSDT] = @MaCSDT)
		) y
	) g
	WHERE g.[n] > (@PageNumber - 1) * @PageSize AND g.[n] <= @PageNumber * @PageSize
	ORDER BY g.[n];
END
GO

-- One page of (session, training centre, class) groups of candidates for the results report (BaoCaoDAL.TimKiemKySH).
CREATE PROCEDURE [dbo].[usp_RPT_TimKiemKySH]
	@PageSize [int],
	@PageNumber [int],
	@MaKySH [varchar](10),
	@MaCSDT [varchar](6),
	@HangSH [varchar](3),
	@TuNgay [datetime],
	@DenNgay [datetime]
AS
BEGIN
	SET NOCOUNT ON;
	SELECT g.[n] AS [RowNumber], g.[MaKySH], g.[NgaySH], g.[MaCSDT], g.[TenCSDT], g.[HangGPLX], g.[TotalRows]
	FROM (
		SELECT CAST(ROW_NUMBER() OVER (ORDER BY y.[NgaySH] DESC, y.[MaKySH], y.[MaCSDT], y.[HangGPLX]) AS [bigint]) AS [n], y.[MaKySH], y.[NgaySH], y.[MaCSDT], y.[TenCSDT], y.[HangGPLX],
			CAST(COUNT(*) OVER () AS [bigint]) AS [TotalRows]
		FROM (
			SELECT DISTINCT t.[MaKySH], k.[NgaySH], t.[MaCSDT], c.[TenDV] AS [TenCSDT], t.[HangGPLX]
			FROM [dbo].[ThiSinh] t
				INNER JOIN [dbo].[KySH] k ON k.[MaKySH] = t.[MaKySH]
				LEFT JOIN [dbo].[DM_DonViGTVT] c ON c.[MaDV] = t.[MaCSDT]
			WHERE (ISNULL(@MaKySH, '') = '' OR t.[MaKySH] LIKE '%' + @MaKySH + '%')
				AND (ISNULL(@MaCSDT, '') = '' OR t.[MaCSDT] = @MaCSDT)
				AND (ISNULL(@HangSH, '') = '' OR t.[HangGPLX] = @HangSH)
				AND (@TuNgay IS NULL OR k.[NgaySH] >= @TuNgay)
				AND (@DenNgay IS NULL OR k.[NgaySH] < DATEADD(day, 1, @DenNgay))
		) y
	) g
	WHERE g.[n] > (@PageNumber - 1) * @PageSize AND g.[n] <= @PageNumber * @PageSize
	ORDER BY g.[n];
END
GO

-- The training centres (units of type DT or DTSH).
CREATE PROCEDURE [dbo].[usp_DM_DonViGTVT_SelectAll_CSDT]
AS
BEGIN
	SET NOCOUNT ON;
	SELECT [MaDV], ISNULL([MaDVQL], '') AS [MaDVQL], [LoaiDV], [TenDV], [CoQuanQL], [LoaiTTSH], [CacHangGPLX], [DienThoai], [Fax], [DiaChi], [LuuLuongDT], [LanhDao],
		[GhiChu], CAST(ISNULL([TrangThai], 1) AS [bit]) AS [TrangThai], [NguoiTao], [NguoiSua], ISNULL([NgayTao], GETDATE()) AS [NgayTao], ISNULL([NgaySua], GETDATE()) AS [NgaySua]
	FROM [dbo].[DM_DonViGTVT]
	WHERE [LoaiDV] IN ('DT', 'DTSH')
	ORDER BY [MaDV];
END
GO
