-- GPLX_CSDT: report 1 (BaoCaoI: a course's opening report with its learners), report 2 (BaoCaoII: the learners
-- a course puts up for the exam) and the exam sessions (KySH) as 014's GPLX_CSDTDataContext reaches them
-- (CSDT/BaoCaoIDAL, BaoCaoIIDAL, KySHDAL and their BASE classes; 010 BO.CSDT BaoCaoIBO, BaoCaoIIBO, KySHBO),
-- for PM1's report screens. A dossier (NguoiLX_HoSo) belongs to a report through MaBC1 / MaBC2 and keeps the
-- report's results (KQ_BC1, BC1_TuoiTS, BC1_ThamNien; KetQuaBC2, MaLyDoTCBC2).

-- BaoCaoI
CREATE PROCEDURE [dbo].[usp_BaoCaoI_Insert]
    @MaBCI VarChar(18),
    @MaCSDT VarChar(6),
    @MaKH VarChar(13),
    @SoBaoCao NVarChar(20),
    @NgayBaoCao DateTime,
    @SoGP NVarChar(20),
    @NgayCapGP DateTime,
    @LuuLuongGP Int,
    @SoHocSinh Int,
    @NgayKG DateTime,
    @NgayBG DateTime,
    @NgayTiepNhan DateTime,
    @NguoiTiepNhan NVarChar(50),
    @ThoiGianTiepNhan Bit,
    @ThoiGianDaoTao Bit,
    @LuuLuong Bit,
    @BoTriHocVienXeTap Bit,
    @GhiChu NVarChar(255),
    @TrangThai Bit,
    @NguoiTao NVarChar(30),
    @NguoiSua NVarChar(30),
    @NgayTao DateTime,
    @NgaySua DateTime,
    @SoHSCanhBao Int
AS
BEGIN
    SET NOCOUNT ON;
    INSERT INTO [dbo].[BaoCaoI] ([MaBCI], [MaCSDT], [MaKH], [SoBaoCao], [NgayBaoCao], [SoGP], [NgayCapGP], [LuuLuongGP], [SoHocSinh], [NgayKG], [NgayBG], [NgayTiepNhan], [NguoiTiepNhan], [ThoiGianTiepNhan], [ThoiGianDaoTao], [LuuLuong], [BoTriHocVienXeTap], [GhiChu], [TrangThai], [NguoiTao], [NguoiSua], [NgayTao], [NgaySua], [SoHSCanhBao])
    VALUES (@MaBCI, @MaCSDT, @MaKH, @SoBaoCao, @NgayBaoCao, @SoGP, @NgayCapGP, @LuuLuongGP, @SoHocSinh, @NgayKG, @NgayBG, @NgayTiepNhan, @NguoiTiepNhan, @ThoiGianTiepNhan, @ThoiGianDaoTao, @LuuLuong, @BoTriHocVienXeTap, @GhiChu, @TrangThai, @NguoiTao, @NguoiSua, @NgayTao, @NgaySua, @SoHSCanhBao);
END
GO

CREATE PROCEDURE [dbo].[usp_BaoCaoI_Update]
    @MaBCI VarChar(18),
    @MaCSDT VarChar(6),
    @MaKH VarChar(13),
    @SoBaoCao NVarChar(20),
    @NgayBaoCao DateTime,
    @SoGP NVarChar(20),
    @NgayCapGP DateTime,
    @LuuLuongGP Int,
    @SoHocSinh Int,
    @NgayKG DateTime,
    @NgayBG DateTime,
    @NgayTiepNhan DateTime,
    @NguoiTiepNhan NVarChar(50),
    @ThoiGianTiepNhan Bit,
    @ThoiGianDaoTao Bit,
    @LuuLuong Bit,
    @BoTriHocVienXeTap Bit,
    @GhiChu NVarChar(255),
    @TrangThai Bit,
    @NguoiTao NVarChar(30),
    @NguoiSua NVarChar(30),
    @NgayTao DateTime,
    @NgaySua DateTime,
    @SoHSCanhBao Int
AS
BEGIN
    SET NOCOUNT ON;
    UPDATE [dbo].[BaoCaoI]
    SET [MaCSDT] = @MaCSDT, [MaKH] = @MaKH, [SoBaoCao] = @SoBaoCao, [NgayBaoCao] = @NgayBaoCao, [SoGP] = @SoGP, [NgayCapGP] = @NgayCapGP, [LuuLuongGP] = @LuuLuongGP, [SoHocSinh] = @SoHocSinh, [NgayKG] = @NgayKG, [NgayBG] = @NgayBG, [NgayTiepNhan] = @NgayTiepNhan, [NguoiTiepNhan] = @NguoiTiepNhan, [ThoiGianTiepNhan] = @ThoiGianTiepNhan, [ThoiGianDaoTao] = @ThoiGianDaoTao, [LuuLuong] = @LuuLuong, [BoTriHocVienXeTap] = @BoTriHocVienXeTap, [GhiChu] = @GhiChu, [TrangThai] = @TrangThai, [NguoiTao] = @NguoiTao, [NguoiSua] = @NguoiSua, [NgayTao] = @NgayTao, [NgaySua] = @NgaySua, [SoHSCanhBao] = @SoHSCanhBao
    WHERE [MaBCI] = @MaBCI;
END
GO

CREATE PROCEDURE [dbo].[usp_BaoCaoI_Delete]
    @MaBCI VarChar(18)
AS
BEGIN
    SET NOCOUNT ON;
    DELETE FROM [dbo].[BaoCaoI]
    WHERE [MaBCI] = @MaBCI;
END
GO

CREATE PROCEDURE [dbo].[usp_BaoCaoI_Select]
    @MaBCI VarChar(18)
AS
BEGIN
    SET NOCOUNT ON;
    SELECT [MaBCI], [MaCSDT], [MaKH], [SoBaoCao], [NgayBaoCao], [SoGP], [NgayCapGP], [LuuLuongGP], [SoHocSinh], [NgayKG], [NgayBG], [NgayTiepNhan], [NguoiTiepNhan], [ThoiGianTiepNhan], [ThoiGianDaoTao], [LuuLuong], [BoTriHocVienXeTap], [GhiChu], [TrangThai], [NguoiTao], [NguoiSua], [NgayTao], [NgaySua], [SoHSCanhBao]
    FROM [dbo].[BaoCaoI]
    WHERE [MaBCI] = @MaBCI
    ORDER BY [MaBCI];
END
GO

CREATE PROCEDURE [dbo].[usp_BaoCaoI_SelectAll]
AS
BEGIN
    SET NOCOUNT ON;
    SELECT [MaBCI], [MaCSDT], [MaKH], [SoBaoCao], [NgayBaoCao], [SoGP], [NgayCapGP], [LuuLuongGP], [SoHocSinh], [NgayKG], [NgayBG], [NgayTiepNhan], [NguoiTiepNhan], [ThoiGianTiepNhan], [ThoiGianDaoTao], [LuuLuong], [BoTriHocVienXeTap], [GhiChu], [TrangThai], [NguoiTao], [NguoiSua], [NgayTao], [NgaySua], [SoHSCanhBao]
    FROM [dbo].[BaoCaoI]
    ORDER BY [MaBCI];
END
GO

-- BaoCaoII
CREATE PROCEDURE [dbo].[usp_BaoCaoII_Insert]
    @MaBCII VarChar(13),
    @MaBCI VarChar(18),
    @MaCSDT VarChar(6),
    @SoBaoCao NVarChar(20),
    @NgayBaoCao DateTime,
    @TongSoThiSinh Int,
    @GhiChu NVarChar(255),
    @TrangThai Bit,
    @NguoiTao NVarChar(30),
    @NguoiSua NVarChar(30),
    @NgayTao DateTime,
    @NgaySua DateTime
AS
BEGIN
    SET NOCOUNT ON;
    INSERT INTO [dbo].[BaoCaoII] ([MaBCII], [MaBCI], [MaCSDT], [SoBaoCao], [NgayBaoCao], [TongSoThiSinh], [GhiChu], [TrangThai], [NguoiTao], [NguoiSua], [NgayTao], [NgaySua])
    VALUES (@MaBCII, @MaBCI, @MaCSDT, @SoBaoCao, @NgayBaoCao, @TongSoThiSinh, @GhiChu, @TrangThai, @NguoiTao, @NguoiSua, @NgayTao, @NgaySua);
END
GO

CREATE PROCEDURE [dbo].[usp_BaoCaoII_Update]
    @MaBCII VarChar(13),
    @MaBCI VarChar(18),
    @MaCSDT VarChar(6),
    @SoBaoCao NVarChar(20),
    @NgayBaoCao DateTime,
    @TongSoThiSinh Int,
    @GhiChu NVarChar(255),
    @TrangThai Bit,
    @NguoiTao NVarChar(30),
    @NguoiSua NVarChar(30),
    @NgayTao DateTime,
    @NgaySua DateTime
AS
BEGIN
    SET NOCOUNT ON;
    UPDATE [dbo].[BaoCaoII]
    SET [MaBCI] = @MaBCI, [MaCSDT] = @MaCSDT, [SoBaoCao] = @SoBaoCao, [NgayBaoCao] = @NgayBaoCao, [TongSoThiSinh] = @TongSoThiSinh, [GhiChu] = @GhiChu, [TrangThai] = @TrangThai, [NguoiTao] = @NguoiTao, [NguoiSua] = @NguoiSua, [NgayTao] = @NgayTao, [NgaySua] = @NgaySua
    WHERE [MaBCII] = @MaBCII;
END
GO

CREATE PROCEDURE [dbo].[usp_BaoCaoII_Delete]
    @MaBCII VarChar(13)
AS
BEGIN
    SET NOCOUNT ON;
    DELETE FROM [dbo].[BaoCaoII]
    WHERE [MaBCII] = @MaBCII;
END
GO

CREATE PROCEDURE [dbo].[usp_BaoCaoII_Select]
    @MaBCII VarChar(13)
AS
BEGIN
    SET NOCOUNT ON;
    SELECT [MaBCII], [MaBCI], [MaCSDT], [SoBaoCao], [NgayBaoCao], [TongSoThiSinh], [GhiChu], [TrangThai], [NguoiTao], [NguoiSua], [NgayTao], [NgaySua]
    FROM [dbo].[BaoCaoII]
    WHERE [MaBCII] = @MaBCII
    ORDER BY [MaBCII];
END
GO

CREATE PROCEDURE [dbo].[usp_BaoCaoII_SelectAll]
AS
BEGIN
    SET NOCOUNT ON;
    SELECT [MaBCII], [MaBCI], [MaCSDT], [SoBaoCao], [NgayBaoCao], [TongSoThiSinh], [GhiChu], [TrangThai], [NguoiTao], [NguoiSua], [NgayTao], [NgaySua]
    FROM [dbo].[BaoCaoII]
    ORDER BY [MaBCII];
END
GO

-- KySH
CREATE PROCEDURE [dbo].[usp_KySH_Insert]
    @MaKySH VarChar(10),
    @MaTTSH VarChar(6),
    @NgaySH DateTime,
    @GioSH Int,
    @SoQD NVarChar(20),
    @NgayQD DateTime,
    @NguoiQD NVarChar(50),
    @ChuTich_HDSH NVarChar(50),
    @PhoChuTich_HDSH NVarChar(50),
    @UV_GD_TTSH NVarChar(50),
    @UV_ToTruong NVarChar(50),
    @UV_ThuKy NVarChar(50),
    @TongSoDK Int,
    @SoDuSH Int,
    @SoDat Int,
    @SoKhongDat Int,
    @SoVang Int,
    @SoVangThiHinh Int,
    @SoVangThiDuong Int,
    @SoDuSHLanDau Int,
    @SoDatSHLanDau Int,
    @TyLeDat Int,
    @SoViPham NVarChar(100),
    @SHHaiLan Int,
    @NX_ThucHien_QuyChe NVarChar(50),
    @NX_TrinhDo_CBSH NVarChar(50),
    @NX_CoSo_VCKT NVarChar(50),
    @NX_DamBao_AnToan NVarChar(50),
    @NX_VanDe_Khac NVarChar(50),
    @NhanXet NVarChar(100),
    @LePhi_LyThuyet Int,
    @LePhi_ThiHinh Int,
    @LePhi_ThiDuong Int,
    @LePhi_CapGPLX Int,
    @GhiChu NVarChar(255),
    @TrangThai Int,
    @NguoiTao NVarChar(30),
    @NguoiSua NVarChar(30),
    @NgayTao DateTime,
    @NgaySua DateTime
AS
BEGIN
    SET NOCOUNT ON;
    INSERT INTO [dbo].[KySH] ([MaKySH], [MaTTSH], [NgaySH], [GioSH], [SoQD], [NgayQD], [NguoiQD], [ChuTich_HDSH], [PhoChuTich_HDSH], [UV_GD_TTSH], [UV_ToTruong], [UV_ThuKy], [TongSoDK], [SoDuSH], [SoDat], [SoKhongDat], [SoVang], [SoVangThiHinh], [SoVangThiDuong], [SoDuSHLanDau], [SoDatSHLanDau], [TyLeDat], [SoViPham], [SHHaiLan], [NX_ThucHien_QuyChe], [NX_TrinhDo_CBSH], [NX_CoSo_VCKT], [NX_DamBao_AnToan], [NX_VanDe_Khac], [NhanXet], [LePhi_LyThuyet], [LePhi_ThiHinh], [LePhi_ThiDuong], [LePhi_CapGPLX], [GhiChu], [TrangThai], [NguoiTao], [NguoiSua], [NgayTao], [NgaySua])
    VALUES (@MaKySH, @MaTTSH, @NgaySH, @GioSH, @SoQD, @NgayQD, @NguoiQD, @ChuTich_HDSH, @PhoChuTich_HDSH, @UV_GD_TTSH, @UV_ToTruong, @UV_ThuKy, @TongSoDK, @SoDuSH, @SoDat, @SoKhongDat, @SoVang, @SoVangThiHinh, @SoVangThiDuong, @SoDuSHLanDau, @SoDatSHLanDau, @TyLeDat, @SoViPham, @SHHaiLan, @NX_ThucHien_QuyChe, @NX_TrinhDo_CBSH, @NX_CoSo_VCKT, @NX_DamBao_AnToan, @NX_VanDe_Khac, @NhanXet, @LePhi_LyThuyet, @LePhi_ThiHinh, @LePhi_ThiDuong, @LePhi_CapGPLX, @GhiChu, @TrangThai, @NguoiTao, @NguoiSua, @NgayTao, @NgaySua);
END
GO

CREATE PROCEDURE [dbo].[usp_KySH_Update]
    @MaKySH VarChar(10),
    @MaTTSH VarChar(6),
    @NgaySH DateTime,
    @GioSH Int,
    @SoQD NVarChar(20),
    @NgayQD DateTime,
    @NguoiQD NVarChar(50),
    @ChuTich_HDSH NVarChar(50),
    @PhoChuTich_HDSH NVarChar(50),
    @UV_GD_TTSH NVarChar(50),
    @UV_ToTruong NVarChar(50),
    @UV_ThuKy NVarChar(50),
    @TongSoDK Int,
    @SoDuSH Int,
    @SoDat Int,
    @SoKhongDat Int,
    @SoVang Int,
    @SoVangThiHinh Int,
    @SoVangThiDuong Int,
    @SoDuSHLanDau Int,
    @SoDatSHLanDau Int,
    @TyLeDat Int,
    @SoViPham NVarChar(100),
    @SHHaiLan Int,
    @NX_ThucHien_QuyChe NVarChar(50),
    @NX_TrinhDo_CBSH NVarChar(50),
    @NX_CoSo_VCKT NVarChar(50),
    @NX_DamBao_AnToan NVarChar(50),
    @NX_VanDe_Khac NVarChar(50),
    @NhanXet NVarChar(100),
    @LePhi_LyThuyet Int,
    @LePhi_ThiHinh Int,
    @LePhi_ThiDuong Int,
    @LePhi_CapGPLX Int,
    @GhiChu NVarChar(255),
    @TrangThai Int,
    @NguoiTao NVarChar(30),
    @NguoiSua NVarChar(30),
    @NgayTao DateTime,
    @NgaySua DateTime
AS
BEGIN
    SET NOCOUNT ON;
    UPDATE [dbo].[KySH]
    SET [MaTTSH] = @MaTTSH, [NgaySH] = @NgaySH, [GioSH] = @GioSH, [SoQD] = @SoQD, [NgayQD] = @NgayQD, [NguoiQD] = @NguoiQD, [ChuTich_HDSH] = @ChuTich_HDSH, [PhoChuTich_HDSH] = @PhoChuTich_HDSH, [UV_GD_TTSH] = @UV_GD_TTSH, [UV_ToTruong] = @UV_ToTruong, [UV_ThuKy] = @UV_ThuKy, [TongSoDK] = @TongSoDK, [SoDuSH] = @SoDuSH, [SoDat] = @SoDat, [SoKhongDat] = @SoKhongDat, [SoVang] = @SoVang, [SoVangThiHinh] = @SoVangThiHinh, [SoVangThiDuong] = @SoVangThiDuong, [SoDuSHLanDau] = @SoDuSHLanDau, [SoDatSHLanDau] = @SoDatSHLanDau, [TyLeDat] = @TyLeDat, [SoViPham] = @SoViPham, [SHHaiLan] = @SHHaiLan, [NX_ThucHien_QuyChe] = @NX_ThucHien_QuyChe, [NX_TrinhDo_CBSH] = @NX_TrinhDo_CBSH, [NX_CoSo_VCKT] = @NX_CoSo_VCKT, [NX_DamBao_AnToan] = @NX_DamBao_AnToan, [NX_VanDe_Khac] = @NX_VanDe_Khac, [NhanXet] = @NhanXet, [LePhi_LyThuyet] = @LePhi_LyThuyet, [LePhi_ThiHinh] = @LePhi_ThiHinh, [LePhi_ThiDuong] = @LePhi_ThiDuong, [LePhi_CapGPLX] = @LePhi_CapGPLX, [GhiChu] = @GhiChu, [TrangThai] = @TrangThai, [NguoiTao] = @NguoiTao, [NguoiSua] = @NguoiSua, [NgayTao] = @NgayTao, [NgaySua] = @NgaySua
    WHERE [MaKySH] = @MaKySH;
END
GO

CREATE PROCEDURE [dbo].[usp_KySH_Delete]
    @MaKySH VarChar(10)
AS
BEGIN
    SET NOCOUNT ON;
    DELETE FROM [dbo].[KySH]
    WHERE [MaKySH] = @MaKySH;
END
GO

CREATE PROCEDURE [dbo].[usp_KySH_Select]
    @MaKySH VarChar(10)
AS
BEGIN
    SET NOCOUNT ON;
    SELECT [MaKySH], [MaTTSH], [NgaySH], [GioSH], [SoQD], [NgayQD], [NguoiQD], [ChuTich_HDSH], [PhoChuTich_HDSH], [UV_GD_TTSH], [UV_ToTruong], [UV_ThuKy], [TongSoDK], [SoDuSH], [SoDat], [SoKhongDat], [SoVang], [SoVangThiHinh], [SoVangThiDuong], [SoDuSHLanDau], [SoDatSHLanDau], [TyLeDat], [SoViPham], [SHHaiLan], [NX_ThucHien_QuyChe], [NX_TrinhDo_CBSH], [NX_CoSo_VCKT], [NX_DamBao_AnToan], [NX_VanDe_Khac], [NhanXet], [LePhi_LyThuyet], [LePhi_ThiHinh], [LePhi_ThiDuong], [LePhi_CapGPLX], [GhiChu], [TrangThai], [NguoiTao], [NguoiSua], [NgayTao], [NgaySua]
    FROM [dbo].[KySH]
    WHERE [MaKySH] = @MaKySH
    ORDER BY [MaKySH];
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

-- Lists and searches of the reports. In the learner lists NgaySinh (yyyymmdd) is written dd/mm/yyyy, NoiCT
-- is the address with its administrative unit, and CCTN the graduation certificate's number followed by the
-- vocational certificate's (CCN).

-- One page of the learners of course @MaKH for report 1: @LoaiBC 1 those not yet in a report 1, 2 those
-- in one, anything else all. Each row carries its position (RowNumber) and the count (TotalRows).
CREATE PROCEDURE [dbo].[usp_BaoCao1_DSHS]
    @pageSize Int,
    @PageNumber Int,
    @MaKH VarChar(13),
    @LoaiBC Int
AS
BEGIN
    SET NOCOUNT ON;
    SELECT [RowNumber], [HoVaTen], [NgaySinh], [SoCMT], [NoiCT], [GiayCNSK], [HangGPLXDaCo], [SoNamLX], [SoKmLXAnToan],
        [CCTN], [GhiChu], [MaDK], [TotalRows]
    FROM (
        SELECT CAST(ROW_NUMBER() OVER (ORDER BY n.[TenNLX], n.[HoDemNLX], h.[MaDK]) AS BigInt) AS [RowNumber],
            n.[HoVaTen],
            CASE WHEN LEN(n.[NgaySinh]) = 8 THEN SUBSTRING(n.[NgaySinh], 7, 2) + '/' + SUBSTRING(n.[NgaySinh], 5, 2) + '/' + LEFT(n.[NgaySinh], 4) ELSE n.[NgaySinh] END AS [NgaySinh],
            n.[SoCMT], n.[NoiCT] + ISNULL(N', ' + dv.[TenDvhc], N'') AS [NoiCT], h.[GiayCNSK], h.[HangGPLXDaCo], h.[SoNamLX],
            h.[SoKmLXAnToan],
            ISNULL(h.[SoGiayCNTN], N'') + CASE WHEN ISNULL(h.[SoCCN], N'') <> N'' THEN N' - ' + h.[SoCCN] ELSE N'' END AS [CCTN],
            h.[GhiChu], h.[MaDK], CAST(COUNT(*) OVER () AS BigInt) AS [TotalRows]
        FROM [dbo].[NguoiLX_HoSo] h
            INNER JOIN [dbo].[NguoiLX] n ON n.[MaDK] = h.[MaDK]
            LEFT JOIN [dbo].[DM_DVHC] dv ON dv.[MaDvhc] = n.[NoiCT_MaDVHC] AND dv.[MaDVQL] = n.[NoiCT_MaDVQL]
        WHERE h.[MaKhoaHoc] = @MaKH
            AND (ISNULL(@LoaiBC, 0) NOT IN (1, 2)
                OR (@LoaiBC = 1 AND ISNULL(h.[MaBC1], '') = '')
                OR (@LoaiBC = 2 AND ISNULL(h.[MaBC1], '') <> ''))
    ) t
    WHERE ISNULL(@pageSize, 0) <= 0
        OR ([RowNumber] > (ISNULL(@PageNumber, 1) - 1) * @pageSize AND [RowNumber] <= ISNULL(@PageNumber, 1) * @pageSize)
    ORDER BY [RowNumber];
END
GO

-- The department's check of one learner in report 1: the report, the result and its age and experience
-- parts, and a note, kept on the dossier.
CREATE PROCEDURE [dbo].[usp_BaoCao1_KetQua_update]
    @MaDK VarChar(25),
    @SoHoSo VarChar(5),
    @MaBC1 NVarChar(20),
    @KetQuaBC1 Bit,
    @KetQuaBC1TuoiHV Bit,
    @KetQuaBC1ThamNien Bit,
    @KetQuaBC1GhiChu NVarChar(50)
AS
BEGIN
    SET NOCOUNT ON;
    UPDATE [dbo].[NguoiLX_HoSo]
    SET [MaBC1] = @MaBC1, [KQ_BC1] = @KetQuaBC1, [BC1_TuoiTS] = @KetQuaBC1TuoiHV, [BC1_ThamNien] = @KetQuaBC1ThamNien,
        [KQ_BC1_GhiChu] = @KetQuaBC1GhiChu, [NgayKTBC1] = GETDATE()
    WHERE [MaDK] = @MaDK AND [SoHoSo] = @SoHoSo;
END
GO

-- The learners of report 2 @MaBC2 with their course.
CREATE PROCEDURE [dbo].[usp_BaoCao2_DSHS]
    @MaBC2 VarChar(13)
AS
BEGIN
    SET NOCOUNT ON;
    SELECT CAST(ROW_NUMBER() OVER (ORDER BY n.[TenNLX], n.[HoDemNLX], h.[MaDK]) AS BigInt) AS [RowNumber],
        n.[HoVaTen],
        CASE WHEN LEN(n.[NgaySinh]) = 8 THEN SUBSTRING(n.[NgaySinh], 7, 2) + '/' + SUBSTRING(n.[NgaySinh], 5, 2) + '/' + LEFT(n.[NgaySinh], 4) ELSE n.[NgaySinh] END AS [NgaySinh],
        n.[SoCMT], n.[NoiCT] + ISNULL(N', ' + dv.[TenDvhc], N'') AS [NoiCT], h.[GiayCNSK], h.[HangGPLXDaCo], h.[SoNamLX],
        h.[SoKmLXAnToan],
        ISNULL(h.[SoGiayCNTN], N'') + CASE WHEN ISNULL(h.[SoCCN], N'') <> N'' THEN N' - ' + h.[SoCCN] ELSE N'' END AS [CCTN],
        h.[GhiChu], h.[SoHoSo], kh.[TenKH], h.[MaDK]
    FROM [dbo].[NguoiLX_HoSo] h
        INNER JOIN [dbo].[NguoiLX] n ON n.[MaDK] = h.[MaDK]
        INNER JOIN [dbo].[KhoaHoc] kh ON kh.[MaKH] = h.[MaKhoaHoc]
        LEFT JOIN [dbo].[DM_DVHC] dv ON dv.[MaDvhc] = n.[NoiCT_MaDVHC] AND dv.[MaDVQL] = n.[NoiCT_MaDVQL]
    WHERE h.[MaBC2] = @MaBC2
    ORDER BY [RowNumber];
END
GO

-- One page of the reports 1 of a centre. Empty filters mean "any" (report and course codes match in
-- part); the report day lies within the bounds (whole days); @TrangThai 0 not sent, 1 sent, any other
-- (4 as BaoCaoIDAL.SearchBC1 documents it) or NULL: any state. Each row carries its position (RowNumber) and the count (TotalRows).
CREATE PROCEDURE [dbo].[usp_BaoCaoI_Search]
    @pageSize Int,
    @PageNumber Int,
    @MaCSDT VarChar(6),
    @MaBC VarChar(18),
    @MaKH NVarChar(20),
    @NgayBCTuNgay DateTime,
    @NgayBCDenNgay DateTime,
    @TrangThai Int
AS
BEGIN
    SET NOCOUNT ON;
    SELECT [RowNumber], [MaBCI], [MaKH], [SoBaoCao], [NgayBaoCao], [TrangThai], [ThoiGianDaoTao], [LuuLuong],
        [BoTriHocVienXeTap], [GhiChu], [TotalRows]
    FROM (
        SELECT CAST(ROW_NUMBER() OVER (ORDER BY [NgayBaoCao] DESC, [MaBCI]) AS BigInt) AS [RowNumber], [MaBCI], [MaKH],
            [SoBaoCao], [NgayBaoCao], [TrangThai], [ThoiGianDaoTao], [LuuLuong], [BoTriHocVienXeTap], [GhiChu],
            CAST(COUNT(*) OVER () AS BigInt) AS [TotalRows]
        FROM [dbo].[BaoCaoI]
        WHERE (ISNULL(@MaCSDT, '') = '' OR [MaCSDT] = @MaCSDT)
            AND (ISNULL(@MaBC, '') = '' OR [MaBCI] LIKE '%' + @MaBC + '%')
            AND (ISNULL(@MaKH, N'') = N'' OR [MaKH] LIKE '%' + @MaKH + '%')
            AND (@NgayBCTuNgay IS NULL OR [NgayBaoCao] >= CONVERT(Date, @NgayBCTuNgay))
            AND (@NgayBCDenNgay IS NULL OR [NgayBaoCao] < DATEADD(DAY, 1, CONVERT(Date, @NgayBCDenNgay)))
            AND (ISNULL(@TrangThai, -1) NOT IN (0, 1) OR [TrangThai] = @TrangThai)
    ) t
    WHERE ISNULL(@pageSize, 0) <= 0
        OR ([RowNumber] > (ISNULL(@PageNumber, 1) - 1) * @pageSize AND [RowNumber] <= ISNULL(@PageNumber, 1) * @pageSize)
    ORDER BY [RowNumber];
END
GO

-- One page of the reports 2 of a centre, filters as usp_BaoCaoI_Search (the number matches in part).
CREATE PROCEDURE [dbo].[usp_BaoCaoII_Search]
    @pageSize Int,
    @PageNumber Int,
    @MaCSDT VarChar(6),
    @MaBC VarChar(18),
    @SoBaoCao NVarChar(20),
    @NgayBCTuNgay DateTime,
    @NgayBCDenNgay DateTime
AS
BEGIN
    SET NOCOUNT ON;
    SELECT [RowNumber], [MaBCII], [MaBCI], [SoBaoCao], [NgayBaoCao], [TongSoThiSinh], [GhiChu], [TotalRows]
    FROM (
        SELECT CAST(ROW_NUMBER() OVER (ORDER BY [NgayBaoCao] DESC, [MaBCII]) AS BigInt) AS [RowNumber], [MaBCII], [MaBCI],
            [SoBaoCao], [NgayBaoCao], [TongSoThiSinh], [GhiChu], CAST(COUNT(*) OVER () AS BigInt) AS [TotalRows]
        FROM [dbo].[BaoCaoII]
        WHERE (ISNULL(@MaCSDT, '') = '' OR [MaCSDT] = @MaCSDT)
            AND (ISNULL(@MaBC, '') = '' OR [MaBCII] LIKE '%' + @MaBC + '%')
            AND (ISNULL(@SoBaoCao, N'') = N'' OR [SoBaoCao] LIKE N'%' + @SoBaoCao + N'%')
            AND (@NgayBCTuNgay IS NULL OR [NgayBaoCao] >= CONVERT(Date, @NgayBCTuNgay))
            AND (@NgayBCDenNgay IS NULL OR [NgayBaoCao] < DATEADD(DAY, 1, CONVERT(Date, @NgayBCDenNgay)))
    ) t
    WHERE ISNULL(@pageSize, 0) <= 0
        OR ([RowNumber] > (ISNULL(@PageNumber, 1) - 1) * @pageSize AND [RowNumber] <= ISNULL(@PageNumber, 1) * @pageSize)
    ORDER BY [RowNumber];
END
GO

-- One page of the reports 2 of a centre with whether their results are in (TrangThai 1): @LoaiKQ 'SH' the
-- exam results (KetQuaSH) of every learner, otherwise the department's report-2 check (KetQuaBC2).
CREATE PROCEDURE [dbo].[usp_BaoCaoII_Search_KQ]
    @pageSize Int,
    @PageNumber Int,
    @MaCSDT VarChar(6),
    @MaBC VarChar(18),
    @LoaiKQ NVarChar(20)
AS
BEGIN
    SET NOCOUNT ON;
    SELECT [RowNumber], [MaBCII], [MaBCI], [TrangThai], [TotalRows]
    FROM (
        SELECT CAST(ROW_NUMBER() OVER (ORDER BY bc.[NgayBaoCao] DESC, bc.[MaBCII]) AS BigInt) AS [RowNumber], bc.[MaBCII], bc.[MaBCI],
            CASE WHEN EXISTS (SELECT 1 FROM [dbo].[NguoiLX_HoSo] h WHERE h.[MaBC2] = bc.[MaBCII])
                AND NOT EXISTS (SELECT 1 FROM [dbo].[NguoiLX_HoSo] h WHERE h.[MaBC2] = bc.[MaBCII]
                    AND ((ISNULL(@LoaiKQ, N'') = N'SH' AND ISNULL(h.[KetQuaSH], '') = '')
                        OR (ISNULL(@LoaiKQ, N'') <> N'SH' AND h.[KetQuaBC2] IS NULL)))
                THEN 1 ELSE 0 END AS [TrangThai],
            CAST(COUNT(*) OVER () AS BigInt) AS [TotalRows]
        FROM [dbo].[BaoCaoII] bc
        WHERE (ISNULL(@MaCSDT, '') = '' OR bc.[MaCSDT] = @MaCSDT)
            AND (ISNULL(@MaBC, '') = '' OR bc.[MaBCII] LIKE '%' + @MaBC + '%')
    ) t
    WHERE ISNULL(@pageSize, 0) <= 0
        OR ([RowNumber] > (ISNULL(@PageNumber, 1) - 1) * @pageSize AND [RowNumber] <= ISNULL(@PageNumber, 1) * @pageSize)
    ORDER BY [RowNumber];
END
GO

-- The report 2 made from report 1 @MaBC1.
CREATE PROCEDURE [dbo].[usp_BaoCaoII_SearchByBC1]
    @MaBC1 VarChar(18)
AS
BEGIN
    SET NOCOUNT ON;
    SELECT [MaBCII], [MaBCI], [SoBaoCao], [NgayBaoCao], [TongSoThiSinh], [GhiChu]
    FROM [dbo].[BaoCaoII]
    WHERE [MaBCI] = @MaBC1
    ORDER BY [NgayBaoCao] DESC, [MaBCII];
END
GO

-- The exam sessions a dossier received on @NgayNhanHS can go to: held that day or later, soonest first.
CREATE PROCEDURE [dbo].[usp_KySH_SearchMaKySH]
    @NgayNhanHS DateTime
AS
BEGIN
    SET NOCOUNT ON;
    SELECT [MaKySH], [MaTTSH], [NgaySH], [GioSH], [SoQD], [NgayQD], [NguoiQD], [ChuTich_HDSH], [PhoChuTich_HDSH], [UV_GD_TTSH], [UV_ToTruong], [UV_ThuKy], [TongSoDK], [SoDuSH], [SoDat], [SoKhongDat], [SoVang], [SoVangThiHinh], [SoVangThiDuong], [SoDuSHLanDau], [SoDatSHLanDau], [TyLeDat], [SoViPham], [SHHaiLan], [NX_ThucHien_QuyChe], [NX_TrinhDo_CBSH], [NX_CoSo_VCKT], [NX_DamBao_AnToan], [NX_VanDe_Khac], [NhanXet], [LePhi_LyThuyet], [LePhi_ThiHinh], [LePhi_ThiDuong], [LePhi_CapGPLX], [GhiChu], [TrangThai], [NguoiTao], [NguoiSua], [NgayTao], [NgaySua]
    FROM [dbo].[KySH]
    WHERE @NgayNhanHS IS NULL OR [NgaySH] >= CONVERT(Date, @NgayNhanHS)
    ORDER BY [NgaySH], [MaKySH];
END
GO
