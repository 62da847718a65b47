-- GPLX_JALTAVO: the dossier insert of 021's DbSoDataContext (HoSoDAL.InsertHoSo, web method of TraCuuGPLXSo):
-- a dossier sent by a registration office, the person (NguoiLX) and the dossier (NguoiLX_HoSo), as
-- usp_BaBT_Talvovik_HoSo_Insert of tracuu_so.sql does for another system's dossiers. Kept by no column here:
-- @MaGiayTo (the codes of the documents handed in).

CREATE PROCEDURE [dbo].[usp_BaBT_HoSo_Insert]
	@MaDK [varchar](25),
	@DonViNhanHSo [varchar](6),
	@HoDemNLX [nvarchar](30),
	@TenNLX [nvarchar](20),
	@HoVaTen [nvarchar](50),
	@MaQuocTich [varchar](3),
	@NgaySinh [varchar](8),
	@NoiTT [nvarchar](50),
	@NoiTT_MaDVHC [varchar](5),
	@NoiTT_MaDVQL [varchar](5),
	@NoiCT [nvarchar](50),
	@NoiCT_MaDVHC [varchar](5),
	@NoiCT_MaDVQL [varchar](5),
	@SoCMT [varchar](20),
	@NgayCapCMT [datetime],
	@NoiCapCMT [nvarchar](50),
	@GhiChu [nvarchar](255),
	@NguoiTao [nvarchar](30),
	@NguoiSua [nvarchar](30),
	@GioiTinh [char](1),
	@HoVaTenIn [nvarchar](25),
	@SoHoSo [varchar](18),
	@MaCSDT [varchar](6),
	@MaJaltaVo [varchar](6),
	@NgayNhanHSo [datetime],
	@NguoiNhanHSo [nvarchar](50),
	@NgayHenTra [datetime],
	@MaLoaiHs [int],
	@TT_XuLy [varchar](2),
	@DuongDanAnh [nvarchar](255),
	@ChatLuongAnh [int],
	@NgayThuNhanAnh [datetime],
	@NguoiThuNhanAnh [nvarchar](50),
	@SoGPLXDaCo [varchar](100),
	@HangGPLXDaCo [varchar](100),
	@DonViCapGPLXDaCo [varchar](100),
	@NoiCapGPLXDaCo [nvarchar](100),
	@NgayCapGPLXDaCo [varchar](100),
	@NgayHHGPLXDaCo [varchar](100),
	@NgayTTGPLXDaCo [varchar](100),
	@DonViHocLX [varchar](6),
	@NamHocLX [int],
	@HangGPLX [varchar](3),
	@SoNamLX [int],
	@SoKmLXAnToan [int],
	@GiayCNSK [bit],
	@LyDoCapDoi [nvarchar](50),
	@MucDichCapDoi [nvarchar](50),
	@NoiDungSH [int],
	@MaKhoaHoc [varchar](13),
	@HangDaoTao [varchar](20),
	@MaKySH [varchar](10),
	@LanSH [int],
	@SoQDSH [nvarchar](20),
	@NgayQDSH [datetime],
	@GhiChuHoso [nvarchar](255),
	@NguoiTaoHoso [nvarchar](30),
	@NguoiSuaHoso [nvarchar](30),
	@MaHTCap [varchar](5),
	@NamcapLandau [varchar](4),
	@MaGiayTo [varchar](200)
AS
BEGIN
	SET NOCOUNT ON;
	INSERT INTO [dbo].[NguoiLX] ([MaDK], [DonViNhanHSo], [HoDemNLX], [TenNLX], [HoVaTen], [MaQuocTich], [NgaySinh], [NoiTT], [NoiTT_MaDVHC], [NoiTT_MaDVQL], [NoiCT], [NoiCT_MaDVHC], [NoiCT_MaDVQL], [SoCMT], [NgayCapCMT], [NoiCapCMT], [GhiChu], [NguoiTao], [NguoiSua], [GioiTinh], [HoVaTenIn], [TrangThai], [NgayTao], [NgaySua])
	VALUES (@MaDK, ISNULL(@DonViNhanHSo, ''), ISNULL(@HoDemNLX, N''), ISNULL(@TenNLX, N''), @HoVaTen, ISNULL(@MaQuocTich, ''), ISNULL(@NgaySinh, ''), ISNULL(@NoiTT, N''), ISNULL(@NoiTT_MaDVHC, ''), ISNULL(@NoiTT_MaDVQL, ''), ISNULL(@NoiCT, N''), ISNULL(@NoiCT_MaDVHC, ''), ISNULL(@NoiCT_MaDVQL, ''), ISNULL(@SoCMT, ''), @NgayCapCMT, @NoiCapCMT, @GhiChu, @NguoiTao, @NguoiSua, @GioiTinh, ISNULL(@HoVaTenIn, N''), 1, GETDATE(), GETDATE());
	INSERT INTO [dbo].[NguoiLX_HoSo] ([MaDK], [MaDVNhanHSo], [SoHoSo], [MaCSDT], [MaJaltaVo], [NgayNhanHSo], [NguoiNhanHSo], [NgayHenTra], [MaLoaiHs], [TT_XuLy], [DuongDanAnh], [ChatLuongAnh], [NgayThuNhanAnh], [NguoiThuNhanAnh], [SoGPLXDaCo], [HangGPLXDaCo], [DonViCapGPLXDaCo], [NoiCapGPLXDaCo], [NgayCapGPLXDaCo], [NgayHHGPLXDaCo], [NgayTTGPLXDaCo], [DonViHocLX], [NamHocLX], [HangGPLX], [SoNamLX], [SoKmLXAnToan], [GiayCNSK], [LyDoCapDoi], [MucDichCapDoi], [NoiDungSH], [MaKhoaHoc], [HangDaoTao], [MaKySH], [LanSH], [SoQDSH], [NgayQDSH], [GhiChu], [NguoiTao], [NguoiSua], [MaHTCap], [NamcapLandau], [NgayTao], [NgaySua])
	VALUES (@MaDK, ISNULL(@DonViNhanHSo, ''), @SoHoSo, @MaCSDT, ISNULL(@MaJaltaVo, ''), ISNULL(@NgayNhanHSo, GETDATE()), @NguoiNhanHSo, @NgayHenTra, ISNULL(@MaLoaiHs, 0), @TT_XuLy, @DuongDanAnh, @ChatLuongAnh, @NgayThuNhanAnh, @NguoiThuNhanAnh, @SoGPLXDaCo, @HangGPLXDaCo, @DonViCapGPLXDaCo, @NoiCapGPLXDaCo, @NgayCapGPLXDaCo, @NgayHHGPLXDaCo, @NgayTTGPLXDaCo, @DonViHocLX, @NamHocLX, @HangGPLX, @SoNamLX, @SoKmLXAnToan, @GiayCNSK, @LyDoCapDoi, @MucDichCapDoi, @NoiDungSH, @MaKhoaHoc, @HangDaoTao, @MaKySH, @LanSH, @SoQDSH, @NgayQDSH, @GhiChuHoso, @NguoiTaoHoso, @NguoiSuaHoso, @MaHTCap, @NamcapLandau, GETDATE(), GETDATE());
END
GO
