-- GPLX_CSDT: the training procedures of 014's GPLX_CSDTDataContext that 010's BO.CSDT (KhoaHocBO,
-- KhoaHoc_GiaoVienBO, LichHocBO, GiaoVienBO, PhongHocBO, XeTapBO) and PM1's centre and training screens
-- call: courses, the teachers and vehicles of a course, timetables, teachers, classrooms and training
-- vehicles. The plain usp_<Table>_Insert/Update/Delete/Select/SelectAll come first (parameters and result
-- columns as the [Function] mappings declare them), then the searches, pages and key-making inserts.

-- KhoaHoc
CREATE PROCEDURE [dbo].[usp_KhoaHoc_Insert]
    @MaKH VarChar(13),
    @MaCSDT VarChar(6),
    @MaJaltaVo VarChar(3),
    @TenKH NVarChar(50),
    @HangGPLX VarChar(3),
    @HangDT VarChar(20),
    @SoQD_KhaiGiang NVarChar(20),
    @NgayQD_KhaiGiang DateTime,
    @NgayKG DateTime,
    @NgayBG DateTime,
    @MucTieuDT NVarChar(1000),
    @NgayThi DateTime,
    @NgaySH DateTime,
    @TongSoHV Int,
    @SoHVTotNghiep Int,
    @SoHVDuocCapGPLX Int,
    @ThoiGianDT Int,
    @SoNgayOnKT Int,
    @SoNgayThucHoc Int,
    @SoNgayNghiLe Int,
    @TongSoNgay Int,
    @GhiChu NVarChar(255),
    @TrangThai Bit,
    @NguoiTao NVarChar(30),
    @NguoiSua NVarChar(30),
    @NgayTao DateTime,
    @NgaySua DateTime
AS
BEGIN
    SET NOCOUNT ON;
    INSERT INTO [dbo].[KhoaHoc] ([MaKH], [MaCSDT], [MaJaltaVo], [TenKH], [HangGPLX], [HangDT], [SoQD_KhaiGiang], [NgayQD_KhaiGiang], [NgayKG], [NgayBG], [MucTieuDT], [NgayThi], [NgaySH], [TongSoHV], [SoHVTotNghiep], [SoHVDuocCapGPLX], [ThoiGianDT], [SoNgayOnKT], [SoNgayThucHoc], [SoNgayNghiLe], [TongSoNgay], [GhiChu], [TrangThai], [NguoiTao], [NguoiSua], [NgayTao], [NgaySua])
    VALUES (@MaKH, @MaCSDT, @MaJaltaVo, @TenKH, @HangGPLX, @HangDT, @SoQD_KhaiGiang, @NgayQD_KhaiGiang, @NgayKG, @NgayBG, @MucTieuDT, @NgayThi, @NgaySH, @TongSoHV, @SoHVTotNghiep, @SoHVDuocCapGPLX, @ThoiGianDT, @SoNgayOnKT, @SoNgayThucHoc, @SoNgayNghiLe, @TongSoNgay, @GhiChu, @TrangThai, @NguoiTao, @NguoiSua, @NgayTao, @NgaySua);
END
GO

CREATE PROCEDURE [dbo].[usp_KhoaHoc_Update]
    @MaKH VarChar(13),
    @MaCSDT VarChar(6),
    @MaJaltaVo VarChar(3),
    @TenKH NVarChar(50),
    @HangGPLX VarChar(3),
    @HangDT VarChar(20),
    @SoQD_KhaiGiang NVarChar(20),
    @NgayQD_KhaiGiang DateTime,
    @NgayKG DateTime,
    @NgayBG DateTime,
    @MucTieuDT NVarChar(1000),
    @NgayThi DateTime,
    @NgaySH DateTime,
    @TongSoHV Int,
    @SoHVTotNghiep Int,
    @SoHVDuocCapGPLX Int,
    @ThoiGianDT Int,
    @SoNgayOnKT Int,
    @SoNgayThucHoc Int,
    @SoNgayNghiLe Int,
    @TongSoNgay Int,
    @GhiChu NVarChar(255),
    @TrangThai Bit,
    @NguoiTao NVarChar(30),
    @NguoiSua NVarChar(30),
    @NgayTao DateTime,
    @NgaySua DateTime
AS
BEGIN
    SET NOCOUNT ON;
    UPDATE [dbo].[KhoaHoc]
    SET [MaCSDT] = @MaCSDT, [MaJaltaVo] = @MaJaltaVo, [TenKH] = @TenKH, [HangGPLX] = @HangGPLX, [HangDT] = @HangDT, [SoQD_KhaiGiang] = @SoQD_KhaiGiang, [NgayQD_KhaiGiang] = @NgayQD_KhaiGiang, [NgayKG] = @NgayKG, [NgayBG] = @NgayBG, [MucTieuDT] = @MucTieuDT, [NgayThi] = @NgayThi, [NgaySH] = @NgaySH, [TongSoHV] = @TongSoHV, [SoHVTotNghiep] = @SoHVTotNghiep, [SoHVDuocCapGPLX] = @SoHVDuocCapGPLX, [ThoiGianDT] = @ThoiGianDT, [SoNgayOnKT] = @SoNgayOnKT, [SoNgayThucHoc] = @SoNgayThucHoc, [SoNgayNghiLe] = @SoNgayNghiLe, [TongSoNgay] = @TongSoNgay, [GhiChu] = @GhiChu, [TrangThai] = @TrangThai, [NguoiTao] = @NguoiTao, [NguoiSua] = @NguoiSua, [NgayTao] = @NgayTao, [NgaySua] = @NgaySua
    WHERE [MaKH] = @MaKH;
END
GO

CREATE PROCEDURE [dbo].[usp_KhoaHoc_Delete]
    @MaKH VarChar(13)
AS
BEGIN
    SET NOCOUNT ON;
    DELETE FROM [dbo].[KhoaHoc]
    WHERE [MaKH] = @MaKH;
END
GO

CREATE PROCEDURE [dbo].[usp_KhoaHoc_Select]
    @MaKH VarChar(13)
AS
BEGIN
    SET NOCOUNT ON;
    SELECT [MaKH], [MaCSDT], [MaJaltaVo], [TenKH], [HangGPLX], [HangDT], [SoQD_KhaiGiang], [NgayQD_KhaiGiang], [NgayKG], [NgayBG], [MucTieuDT], [NgayThi], [NgaySH], [TongSoHV], [SoHVTotNghiep], [SoHVDuocCapGPLX], [ThoiGianDT], [SoNgayOnKT], [SoNgayThucHoc], [SoNgayNghiLe], [TongSoNgay], [GhiChu], [TrangThai], [NguoiTao], [NguoiSua], [NgayTao], [NgaySua]
    FROM [dbo].[KhoaHoc]
    WHERE [MaKH] = @MaKH
    ORDER BY [MaKH];
END
GO

CREATE PROCEDURE [dbo].[usp_KhoaHoc_SelectAll]
AS
BEGIN
    SET NOCOUNT ON;
    SELECT [MaKH], [MaCSDT], [MaJaltaVo], [TenKH], [HangGPLX], [HangDT], [SoQD_KhaiGiang], [NgayQD_KhaiGiang], [NgayKG], [NgayBG], [MucTieuDT], [NgayThi], [NgaySH], [TongSoHV], [SoHVTotNghiep], [SoHVDuocCapGPLX], [ThoiGianDT], [SoNgayOnKT], [SoNgayThucHoc], [SoNgayNghiLe], [TongSoNgay], [GhiChu], [TrangThai], [NguoiTao], [NguoiSua], [NgayTao], [NgaySua]
    FROM [dbo].[KhoaHoc]
    ORDER BY [MaKH];
END
GO

-- KhoaHoc_GiaoVien
CREATE PROCEDURE [dbo].[usp_KhoaHoc_GiaoVien_Insert]
    @MaKH VarChar(13),
    @MaGV VarChar(8),
    @TenGV NVarChar(50),
    @BienSoXe VarChar(10),
    @LoaiGV Char(2),
    @SoHV Int,
    @NgayHL DateTime,
    @NgayHetHL DateTime,
    @GhiChu NVarChar(255),
    @TrangThai Bit,
    @NguoiTao NVarChar(30),
    @NguoiSua NVarChar(30),
    @NgayTao DateTime,
    @NgaySua DateTime
AS
BEGIN
    SET NOCOUNT ON;
    INSERT INTO [dbo].[KhoaHoc_GiaoVien] ([MaKH], [MaGV], [TenGV], [BienSoXe], [LoaiGV], [SoHV], [NgayHL], [NgayHetHL], [GhiChu], [TrangThai], [NguoiTao], [NguoiSua], [NgayTao], [NgaySua])
    VALUES (@MaKH, @MaGV, @TenGV, @BienSoXe, @LoaiGV, @SoHV, @NgayHL, @NgayHetHL, @GhiChu, @TrangThai, @NguoiTao, @NguoiSua, @NgayTao, @NgaySua);
END
GO

CREATE PROCEDURE [dbo].[usp_KhoaHoc_GiaoVien_Update]
    @MaKH VarChar(13),
    @MaGV VarChar(8),
    @TenGV NVarChar(50),
    @BienSoXe VarChar(10),
    @LoaiGV Char(2),
    @SoHV Int,
    @NgayHL DateTime,
    @NgayHetHL DateTime,
    @GhiChu NVarChar(255),
    @TrangThai Bit,
    @NguoiTao NVarChar(30),
    @NguoiSua NVarChar(30),
    @NgayTao DateTime,
    @NgaySua DateTime
AS
BEGIN
    SET NOCOUNT ON;
    UPDATE [dbo].[KhoaHoc_GiaoVien]
    SET [TenGV] = @TenGV, [BienSoXe] = @BienSoXe, [LoaiGV] = @LoaiGV, [SoHV] = @SoHV, [NgayHL] = @NgayHL, [NgayHetHL] = @NgayHetHL, [GhiChu] = @GhiChu, [TrangThai] = @TrangThai, [NguoiTao] = @NguoiTao, [NguoiSua] = @NguoiSua, [NgayTao] = @NgayTao, [NgaySua] = @NgaySua
    WHERE [MaKH] = @MaKH AND [MaGV] = @MaGV;
END
GO

CREATE PROCEDURE [dbo].[usp_KhoaHoc_GiaoVien_Delete]
    @MaKH VarChar(13),
    @MaGV VarChar(8)
AS
BEGIN
    SET NOCOUNT ON;
    DELETE FROM [dbo].[KhoaHoc_GiaoVien]
    WHERE [MaKH] = @MaKH AND [MaGV] = @MaGV;
END
GO

CREATE PROCEDURE [dbo].[usp_KhoaHoc_GiaoVien_Select]
    @MaKH VarChar(13),
    @MaGV VarChar(8)
AS
BEGIN
    SET NOCOUNT ON;
    SELECT [MaKH], [MaGV], [TenGV], [BienSoXe], [LoaiGV], [SoHV], [NgayHL], [NgayHetHL], [GhiChu], [TrangThai], [NguoiTao], [NguoiSua], [NgayTao], [NgaySua]
    FROM [dbo].[KhoaHoc_GiaoVien]
    WHERE [MaKH] = @MaKH AND [MaGV] = @MaGV
    ORDER BY [MaKH], [MaGV];
END
GO

CREATE PROCEDURE [dbo].[usp_KhoaHoc_GiaoVien_SelectAll]
AS
BEGIN
    SET NOCOUNT ON;
    SELECT [MaKH], [MaGV], [TenGV], [BienSoXe], [LoaiGV], [SoHV], [NgayHL], [NgayHetHL], [GhiChu], [TrangThai], [NguoiTao], [NguoiSua], [NgayTao], [NgaySua]
    FROM [dbo].[KhoaHoc_GiaoVien]
    ORDER BY [MaKH], [MaGV];
END
GO

-- LichHoc
CREATE PROCEDURE [dbo].[usp_LichHoc_Insert]
    @MaLichHoc BigInt,
    @MaKH VarChar(13),
    @Thang Int,
    @Tuan Int,
    @TuNgay DateTime,
    @DenNgay DateTime,
    @GiaiDoan Char(2),
    @KiemTra Char(2),
    @GhiChu NVarChar(255)
AS
BEGIN
    SET NOCOUNT ON;
    INSERT INTO [dbo].[LichHoc] ([MaLichHoc], [MaKH], [Thang], [Tuan], [TuNgay], [DenNgay], [GiaiDoan], [KiemTra], [GhiChu])
    VALUES (@MaLichHoc, @MaKH, @Thang, @Tuan, @TuNgay, @DenNgay, @GiaiDoan, @KiemTra, @GhiChu);
END
GO

CREATE PROCEDURE [dbo].[usp_LichHoc_Update]
    @MaLichHoc BigInt,
    @MaKH VarChar(13),
    @Thang Int,
    @Tuan Int,
    @TuNgay DateTime,
    @DenNgay DateTime,
    @GiaiDoan Char(2),
    @KiemTra Char(2),
    @GhiChu NVarChar(255)
AS
BEGIN
    SET NOCOUNT ON;
    UPDATE [dbo].[LichHoc]
    SET [MaKH] = @MaKH, [Thang] = @Thang, [Tuan] = @Tuan, [TuNgay] = @TuNgay, [DenNgay] = @DenNgay, [GiaiDoan] = @GiaiDoan, [KiemTra] = @KiemTra, [GhiChu] = @GhiChu
    WHERE [MaLichHoc] = @MaLichHoc;
END
GO

CREATE PROCEDURE [dbo].[usp_LichHoc_Delete]
    @MaLichHoc BigInt
AS
BEGIN
    SET NOCOUNT ON;
    DELETE FROM [dbo].[LichHoc]
    WHERE [MaLichHoc] = @MaLichHoc;
END
GO

CREATE PROCEDURE [dbo].[usp_LichHoc_Select]
    @MaLichHoc BigInt
AS
BEGIN
    SET NOCOUNT ON;
    SELECT [MaLichHoc], [MaKH], [Thang], [Tuan], [TuNgay], [DenNgay], [GiaiDoan], [KiemTra], [GhiChu]
    FROM [dbo].[LichHoc]
    WHERE [MaLichHoc] = @MaLichHoc
    ORDER BY [MaLichHoc];
END
GO

CREATE PROCEDURE [dbo].[usp_LichHoc_SelectAll]
AS
BEGIN
    SET NOCOUNT ON;
    SELECT [MaLichHoc], [MaKH], [Thang], [Tuan], [TuNgay], [DenNgay], [GiaiDoan], [KiemTra], [GhiChu]
    FROM [dbo].[LichHoc]
    ORDER BY [MaLichHoc];
END
GO

-- GiaoVien
CREATE PROCEDURE [dbo].[usp_GiaoVien_Insert]
    @MaGV VarChar(8),
    @MaJaltaVo VarChar(6),
    @MaCSDT VarChar(6),
    @HoTenDem NVarChar(50),
    @TenGV NVarChar(50),
    @NgaySinh VarChar(8),
    @AnhCD NVarChar(150),
    @SoCMT VarChar(20),
    @NoiCT NVarChar(50),
    @NoiCT_MaDVHC VarChar(5),
    @NoiCT_MaDVQL VarChar(5),
    @GioiTinh Char(1),
    @DienThoai VarChar(50),
    @HinhThuc_TuyenDung VarChar(2),
    @TrinhDo_VanHoa NVarChar(50),
    @TrinhDo_ChuyenMon NVarChar(50),
    @TrinhDo_SuPham NVarChar(50),
    @HangGPLX VarChar(3),
    @NgayCapGPLX DateTime,
    @ThamNien_LaiXe Int,
    @SoQD_GCN NVarChar(30),
    @NgayQD_GCN DateTime,
    @LoaiHinh_DaoTao VarChar(2),
    @GhiChu NVarChar(255),
    @TrangThai Bit,
    @NguoiTao NVarChar(30),
    @NguoiSua NVarChar(30),
    @NgayTao DateTime,
    @NgaySua DateTime,
    @CacHangGPLXDuocDT NVarChar(50),
    @CauTaoSuaChua Char(1),
    @DaoDucLaixe Char(1),
    @NghiepVuVanTai Char(1),
    @LuatGTDB Char(1),
    @KyThuatLaixe Char(1)
AS
BEGIN
    SET NOCOUNT ON;
    INSERT INTO [dbo].[GiaoVien] ([MaGV], [MaJaltaVo], [MaCSDT], [HoTenDem], [TenGV], [NgaySinh], [AnhCD], [SoCMT], [NoiCT], [NoiCT_MaDVHC], [NoiCT_MaDVQL], [GioiTinh], [DienThoai], [HinhThuc_TuyenDung], [TrinhDo_VanHoa], [TrinhDo_ChuyenMon], [TrinhDo_SuPham], [HangGPLX], [NgayCapGPLX], [ThamNien_LaiXe], [SoQD_GCN], [NgayQD_GCN], [LoaiHinh_DaoTao], [GhiChu], [TrangThai], [NguoiTao], [NguoiSua], [NgayTao], [NgaySua], [CacHangGPLXDuocDT], [CauTaoSuaChua], [DaoDucLaixe], [NghiepVuVanTai], [LuatGTDB], [KyThuatLaixe])
    VALUES (@MaGV, @MaJaltaVo, @MaCSDT, @HoTenDem, @TenGV, @NgaySinh, @AnhCD, @SoCMT, @NoiCT, @NoiCT_MaDVHC, @NoiCT_MaDVQL, @GioiTinh, @DienThoai, @HinhThuc_TuyenDung, @TrinhDo_VanHoa, @TrinhDo_ChuyenMon, @TrinhDo_SuPham, @HangGPLX, @NgayCapGPLX, @ThamNien_LaiXe, @SoQD_GCN, @NgayQD_GCN, @LoaiHinh_DaoTao, @GhiChu, @TrangThai, @NguoiTao, @NguoiSua, @NgayTao, @NgaySua, @CacHangGPLXDuocDT, @CauTaoSuaChua, @DaoDucLaixe, @NghiepVuVanTai, @LuatGTDB, @KyThuatLaixe);
END
GO

CREATE PROCEDURE [dbo].[usp_GiaoVien_Update]
    @MaGV VarChar(8),
    @MaJaltaVo VarChar(6),
    @MaCSDT VarChar(6),
    @HoTenDem NVarChar(50),
    @TenGV NVarChar(50),
    @NgaySinh VarChar(8),
    @AnhCD NVarChar(150),
    @SoCMT VarChar(20),
    @NoiCT NVarChar(50),
    @NoiCT_MaDVHC VarChar(5),
    @NoiCT_MaDVQL VarChar(5),
    @GioiTinh Char(1),
    @DienThoai VarChar(50),
    @HinhThuc_TuyenDung VarChar(2),
    @TrinhDo_VanHoa NVarChar(50),
    @TrinhDo_ChuyenMon NVarChar(50),
    @TrinhDo_SuPham NVarChar(50),
    @HangGPLX VarChar(3),
    @NgayCapGPLX DateTime,
    @ThamNien_LaiXe Int,
    @SoQD_GCN NVarChar(30),
    @NgayQD_GCN DateTime,
    @LoaiHinh_DaoTao VarChar(2),
    @GhiChu NVarChar(255),
    @TrangThai Bit,
    @NguoiTao NVarChar(30),
    @NguoiSua NVarChar(30),
    @NgayTao DateTime,
    @NgaySua DateTime,
    @CacHangGPLXDuocDT NVarChar(50),
    @CauTaoSuaChua Char(1),
    @DaoDucLaixe Char(1),
    @NghiepVuVanTai Char(1),
    @LuatGTDB Char(1),
    @KyThuatLaixe Char(1)
AS
BEGIN
    SET NOCOUNT ON;
    UPDATE [dbo].[GiaoVien]
    SET [MaJaltaVo] = @MaJaltaVo, [MaCSDT] = @MaCSDT, [HoTenDem] = @HoTenDem, [TenGV] = @TenGV, [NgaySinh] = @NgaySinh, [AnhCD] = @AnhCD, [SoCMT] = @SoCMT, [NoiCT] = @NoiCT, [NoiCT_MaDVHC] = @NoiCT_MaDVHC, [NoiCT_MaDVQL] = @NoiCT_MaDVQL, [GioiTinh] = @GioiTinh, [DienThoai] = @DienThoai, [HinhThuc_TuyenDung] = @HinhThuc_TuyenDung, [TrinhDo_VanHoa] = @TrinhDo_VanHoa, [TrinhDo_ChuyenMon] = @TrinhDo_ChuyenMon, [TrinhDo_SuPham] = @TrinhDo_SuPham, [HangGPLX] = @HangGPLX, [NgayCapGPLX] = @NgayCapGPLX, [ThamNien_LaiXe] = @ThamNien_LaiXe, [SoQD_GCN] = @SoQD_GCN, [NgayQD_GCN] = @NgayQD_GCN, [LoaiHinh_DaoTao] = @LoaiHinh_DaoTao, [GhiChu] = @GhiChu, [TrangThai] = @TrangThai, [NguoiTao] = @NguoiTao, [NguoiSua] = @NguoiSua, [NgayTao] = @NgayTao, [NgaySua] = @NgaySua, [CacHangGPLXDuocDT] = @CacHangGPLXDuocDT, [CauTaoSuaChua] = @CauTaoSuaChua, [DaoDucLaixe] = @DaoDucLaixe, [NghiepVuVanTai] = @NghiepVuVanTai, [LuatGTDB] = @LuatGTDB, [KyThuatLaixe] = @KyThuatLaixe
    WHERE [MaGV] = @MaGV;
END
GO

CREATE PROCEDURE [dbo].[usp_GiaoVien_Delete]
    @MaGV VarChar(8)
AS
BEGIN
    SET NOCOUNT ON;
    DELETE FROM [dbo].[GiaoVien]
    WHERE [MaGV] = @MaGV;
END
GO

CREATE PROCEDURE [dbo].[usp_GiaoVien_Select]
    @MaGV VarChar(8)
AS
BEGIN
    SET NOCOUNT ON;
    SELECT [MaGV], [MaJaltaVo], [MaCSDT], [HoTenDem], [TenGV], [NgaySinh], [AnhCD], [SoCMT], [NoiCT], [NoiCT_MaDVHC], [NoiCT_MaDVQL], [GioiTinh], [DienThoai], [HinhThuc_TuyenDung], [TrinhDo_VanHoa], [TrinhDo_ChuyenMon], [TrinhDo_SuPham], [HangGPLX], [NgayCapGPLX], [ThamNien_LaiXe], [SoQD_GCN], [NgayQD_GCN], [LoaiHinh_DaoTao], [GhiChu], [TrangThai], [NguoiTao], [NguoiSua], [NgayTao], [NgaySua], [CacHangGPLXDuocDT], [CauTaoSuaChua], [DaoDucLaixe], [NghiepVuVanTai], [LuatGTDB], [KyThuatLaixe]
    FROM [dbo].[GiaoVien]
    WHERE [MaGV] = @MaGV
    ORDER BY [MaGV];
END
GO

CREATE PROCEDURE [dbo].[usp_GiaoVien_SelectAll]
AS
BEGIN
    SET NOCOUNT ON;
    SELECT [MaGV], [MaJaltaVo], [MaCSDT], [HoTenDem], [TenGV], [NgaySinh], [AnhCD], [SoCMT], [NoiCT], [NoiCT_MaDVHC], [NoiCT_MaDVQL], [GioiTinh], [DienThoai], [HinhThuc_TuyenDung], [TrinhDo_VanHoa], [TrinhDo_ChuyenMon], [TrinhDo_SuPham], [HangGPLX], [NgayCapGPLX], [ThamNien_LaiXe], [SoQD_GCN], [NgayQD_GCN], [LoaiHinh_DaoTao], [GhiChu], [TrangThai], [NguoiTao], [NguoiSua], [NgayTao], [NgaySua]
    FROM [dbo].[GiaoVien]
    ORDER BY [MaGV];
END
GO

-- PhongHoc
CREATE PROCEDURE [dbo].[usp_PhongHoc_Insert]
    @MaPH VarChar(10),
    @TenPH NVarChar(100),
    @DienTich Int,
    @TrangThietBi Bit,
    @GhiChu NVarChar(300)
AS
BEGIN
    SET NOCOUNT ON;
    INSERT INTO [dbo].[PhongHoc] ([MaPH], [TenPH], [DienTich], [TrangThietBi], [GhiChu])
    VALUES (@MaPH, @TenPH, @DienTich, @TrangThietBi, @GhiChu);
END
GO

CREATE PROCEDURE [dbo].[usp_PhongHoc_Update]
    @MaPH VarChar(10),
    @TenPH NVarChar(100),
    @DienTich Int,
    @TrangThietBi Bit,
    @GhiChu NVarChar(300)
AS
BEGIN
    SET NOCOUNT ON;
    UPDATE [dbo].[PhongHoc]
    SET [TenPH] = @TenPH, [DienTich] = @DienTich, [TrangThietBi] = @TrangThietBi, [GhiChu] = @GhiChu
    WHERE [MaPH] = @MaPH;
END
GO

CREATE PROCEDURE [dbo].[usp_PhongHoc_Delete]
    @MaPH VarChar(10)
AS
BEGIN
    SET NOCOUNT ON;
    DELETE FROM [dbo].[PhongHoc]
    WHERE [MaPH] = @MaPH;
END
GO

CREATE PROCEDURE [dbo].[usp_PhongHoc_Select]
    @MaPH VarChar(10)
AS
BEGIN
    SET NOCOUNT ON;
    SELECT [MaPH], [TenPH], [DienTich], [TrangThietBi], [GhiChu]
    FROM [dbo].[PhongHoc]
    WHERE [MaPH] = @MaPH
    ORDER BY [MaPH];
END
GO

CREATE PROCEDURE [dbo].[usp_PhongHoc_SelectAll]
AS
BEGIN
    SET NOCOUNT ON;
    SELECT [MaPH], [TenPH], [DienTich], [TrangThietBi], [GhiChu]
    FROM [dbo].[PhongHoc]
    ORDER BY [MaPH];
END
GO

-- XeTap
CREATE PROCEDURE [dbo].[usp_XeTap_Insert]
    @BienSoXe VarChar(10),
    @MaJaltaVo VarChar(6),
    @MaCSDT VarChar(6),
    @SoDK NVarChar(50),
    @SoHuu Bit,
    @NhanHieu NVarChar(50),
    @LoaiXe NVarChar(50),
    @MacXe NVarChar(50),
    @HangXe NVarChar(50),
    @MauXe NVarChar(50),
    @SoDongCo VarChar(20),
    @SoKhung VarChar(20),
    @GiayPhepXTL Bit,
    @SoGPXTL NVarChar(30),
    @CoQuanCapGPXTL NVarChar(50),
    @NgayCapGPXTL DateTime,
    @NgayHHGPXTL DateTime,
    @NamSX Int,
    @HeThongPP Bit,
    @NgayCapGCNKD DateTime,
    @NgayHHGCNKD DateTime,
    @BaoHiem Bit,
    @TuyenDuong NVarChar(50),
    @ChatLuong NVarChar(50),
    @GhiChu NVarChar(255),
    @TrangThai Bit,
    @NguoiTao NVarChar(30),
    @NguoiSua NVarChar(30),
    @NgayTao DateTime,
    @NgaySua DateTime,
    @DuongDanAnh NVarChar(150)
AS
BEGIN
    SET NOCOUNT ON;
    INSERT INTO [dbo].[XeTap] ([BienSoXe], [MaJaltaVo], [MaCSDT], [SoDK], [SoHuu], [NhanHieu], [LoaiXe], [MacXe], [HangXe], [MauXe], [SoDongCo], [SoKhung], [GiayPhepXTL], [SoGPXTL], [CoQuanCapGPXTL], [NgayCapGPXTL], [NgayHHGPXTL], [NamSX], [HeThongPP], [NgayCapGCNKD], [NgayHHGCNKD], [BaoHiem], [TuyenDuong], [ChatLuong], [GhiChu], [TrangThai], [NguoiTao], [NguoiSua], [NgayTao], [NgaySua], [DuongDanAnh])
    VALUES (@BienSoXe, @MaJaltaVo, @MaCSDT, @SoDK, @SoHuu, @NhanHieu, @LoaiXe, @MacXe, @HangXe, @MauXe, @SoDongCo, @SoKhung, @GiayPhepXTL, @SoGPXTL, @CoQuanCapGPXTL, @NgayCapGPXTL, @NgayHHGPXTL, @NamSX, @HeThongPP, @NgayCapGCNKD, @NgayHHGCNKD, @BaoHiem, @TuyenDuong, @ChatLuong, @GhiChu, @TrangThai, @NguoiTao, @NguoiSua, @NgayTao, @NgaySua, @DuongDanAnh);
END
GO

CREATE PROCEDURE [dbo].[usp_XeTap_Update]
    @BienSoXe VarChar(10),
    @MaJaltaVo VarChar(6),
    @MaCSDT VarChar(6),
    @SoDK NVarChar(50),
    @SoHuu Bit,
    @NhanHieu NVarChar(50),
    @LoaiXe NVarChar(50),
    @MacXe NVarChar(50),
    @HangXe NVarChar(50),
    @MauXe NVarChar(50),
    @SoDongCo VarChar(20),
    @SoKhung VarChar(20),
    @GiayPhepXTL Bit,
    @SoGPXTL NVarChar(30),
    @CoQuanCapGPXTL NVarChar(50),
    @NgayCapGPXTL DateTime,
    @NgayHHGPXTL DateTime,
    @NamSX Int,
    @HeThongPP Bit,
    @NgayCapGCNKD DateTime,
    @NgayHHGCNKD DateTime,
    @BaoHiem Bit,
    @TuyenDuong NVarChar(50),
    @ChatLuong NVarChar(50),
    @GhiChu NVarChar(255),
    @TrangThai Bit,
    @NguoiTao NVarChar(30),
    @NguoiSua NVarChar(30),
    @NgayTao DateTime,
    @NgaySua DateTime,
    @DuongDanAnh NVarChar(150)
AS
BEGIN
    SET NOCOUNT ON;
    UPDATE [dbo].[XeTap]
    SET [MaJaltaVo] = @MaJaltaVo, [MaCSDT] = @MaCSDT, [SoDK] = @SoDK, [SoHuu] = @SoHuu, [NhanHieu] = @NhanHieu, [LoaiXe] = @LoaiXe, [MacXe] = @MacXe, [HangXe] = @HangXe, [MauXe] = @MauXe, [SoDongCo] = @SoDongCo, [SoKhung] = @SoKhung, [GiayPhepXTL] = @GiayPhepXTL, [SoGPXTL] = @SoGPXTL, [CoQuanCapGPXTL] = @CoQuanCapGPXTL, [NgayCapGPXTL] = @NgayCapGPXTL, [NgayHHGPXTL] = @NgayHHGPXTL, [NamSX] = @NamSX, [HeThongPP] = @HeThongPP, [NgayCapGCNKD] = @NgayCapGCNKD, [NgayHHGCNKD] = @NgayHHGCNKD, [BaoHiem] = @BaoHiem, [TuyenDuong] = @TuyenDuong, [ChatLuong] = @ChatLuong, [GhiChu] = @GhiChu, [TrangThai] = @TrangThai, [NguoiTao] = @NguoiTao, [NguoiSua] = @NguoiSua, [NgayTao] = @NgayTao, [NgaySua] = @NgaySua, [DuongDanAnh] = @DuongDanAnh
    WHERE [BienSoXe] = @BienSoXe;
END
GO

CREATE PROCEDURE [dbo].[usp_XeTap_Delete]
    @BienSoXe VarChar(10)
AS
BEGIN
    SET NOCOUNT ON;
    DELETE FROM [dbo].[XeTap]
    WHERE [BienSoXe] = @BienSoXe;
END
GO

CREATE PROCEDURE [dbo].[usp_XeTap_Select]
    @BienSoXe VarChar(10)
AS
BEGIN
    SET NOCOUNT ON;
    SELECT [BienSoXe], [MaJaltaVo], [MaCSDT], [SoDK], [SoHuu], [NhanHieu], [LoaiXe], [MacXe], [HangXe], [MauXe], [SoDongCo], [SoKhung], [GiayPhepXTL], [SoGPXTL], [CoQuanCapGPXTL], [NgayCapGPXTL], [NgayHHGPXTL], [NamSX], [HeThongPP], [NgayCapGCNKD], [NgayHHGCNKD], [BaoHiem], [TuyenDuong], [ChatLuong], [GhiChu], [TrangThai], [NguoiTao], [NguoiSua], [NgayTao], [NgaySua], [DuongDanAnh]
    FROM [dbo].[XeTap]
    WHERE [BienSoXe] = @BienSoXe
    ORDER BY [BienSoXe];
END
GO

CREATE PROCEDURE [dbo].[usp_XeTap_SelectAll]
AS
BEGIN
    SET NOCOUNT ON;
    SELECT [BienSoXe], [MaJaltaVo], [MaCSDT], [SoDK], [SoHuu], [NhanHieu], [LoaiXe], [MacXe], [HangXe], [MauXe], [SoDongCo], [SoKhung], [GiayPhepXTL], [SoGPXTL], [CoQuanCapGPXTL], [NgayCapGPXTL], [NgayHHGPXTL], [NamSX], [HeThongPP], [NgayCapGCNKD], [NgayHHGCNKD], [BaoHiem], [TuyenDuong], [ChatLuong], [GhiChu], [TrangThai], [NguoiTao], [NguoiSua], [NgayTao], [NgaySua], [DuongDanAnh]
    FROM [dbo].[XeTap]
    ORDER BY [BienSoXe];
END
GO

-- Courses: searches and key-making inserts

-- Adds a course and makes its code: the centre's code, 'K', the two-digit year of the opening day (today when
-- none is given) and a four-digit running number within that centre and year. The code goes back in @MaKH.
CREATE PROCEDURE [dbo].[usp_KhoaHoc_InsertEx]
    @MaKH VarChar(13) OUTPUT,
    @MaCSDT VarChar(6),
    @MaJaltaVo VarChar(3),
    @TenKH NVarChar(50),
    @HangGPLX VarChar(3),
    @HangDT VarChar(20),
    @SoQD_KhaiGiang NVarChar(20),
    @NgayQD_KhaiGiang DateTime,
    @NgayKG DateTime,
    @NgayBG DateTime,
    @MucTieuDT NVarChar(1000),
    @NgayThi DateTime,
    @NgaySH DateTime,
    @TongSoHV Int,
    @SoHVTotNghiep Int,
    @SoHVDuocCapGPLX Int,
    @ThoiGianDT Int,
    @SoNgayOnKT Int,
    @SoNgayThucHoc Int,
    @SoNgayNghiLe Int,
    @TongSoNgay Int,
    @GhiChu NVarChar(255),
    @TrangThai Bit,
    @NguoiTao NVarChar(30),
    @NguoiSua NVarChar(30),
    @NgayTao DateTime,
    @NgaySua DateTime
AS
BEGIN
    SET NOCOUNT ON;
    DECLARE @Prefix VarChar(13);
    DECLARE @So Int;
    SET @Prefix = ISNULL(@MaCSDT, '') + 'K' + RIGHT(CAST(YEAR(ISNULL(@NgayKG, GETDATE())) AS VarChar(4)), 2);
    SELECT @So = ISNULL(MAX(CAST(RIGHT([MaKH], 4) AS Int)), 0)
    FROM [dbo].[KhoaHoc]
    WHERE [MaKH] LIKE @Prefix + '%' AND LEN([MaKH]) = LEN(@Prefix) + 4;
    SET @MaKH = @Prefix + RIGHT('0000' + CAST(@So + 1 AS VarChar(5)), 4);
    INSERT INTO [dbo].[KhoaHoc] ([MaKH], [MaCSDT], [MaJaltaVo], [TenKH], [HangGPLX], [HangDT], [SoQD_KhaiGiang], [NgayQD_KhaiGiang], [NgayKG], [NgayBG], [MucTieuDT], [NgayThi], [NgaySH], [TongSoHV], [SoHVTotNghiep], [SoHVDuocCapGPLX], [ThoiGianDT], [SoNgayOnKT], [SoNgayThucHoc], [SoNgayNghiLe], [TongSoNgay], [GhiChu], [TrangThai], [NguoiTao], [NguoiSua], [NgayTao], [NgaySua])
    VALUES (@MaKH, @MaCSDT, @MaJaltaVo, @TenKH, @HangGPLX, @HangDT, @SoQD_KhaiGiang, @NgayQD_KhaiGiang, @NgayKG, @NgayBG, @MucTieuDT, @NgayThi, @NgaySH, @TongSoHV, @SoHVTotNghiep, @SoHVDuocCapGPLX, @ThoiGianDT, @SoNgayOnKT, @SoNgayThucHoc, @SoNgayNghiLe, @TongSoNgay, @GhiChu, ISNULL(@TrangThai, 1), @NguoiTao, @NguoiSua, ISNULL(@NgayTao, GETDATE()), ISNULL(@NgaySua, GETDATE()));
END
GO

-- A course read from an exchange file (XMLBO.ImportKhoaHocFromXML): updates the course of that code, or
-- adds it. The file does not carry the centre and department of a new course: they come from its code,
-- which starts with the centre's code (the part before 'K', as usp_KhoaHoc_InsertEx makes it), whose first
-- two characters are the department's (province) code.
CREATE PROCEDURE [dbo].[usp_KhoaHoc_InsertOrUpdateXML]
    @MaKH VarChar(13),
    @TenKH NVarChar(50),
    @HangGPLX VarChar(3),
    @HangDT VarChar(20),
    @SoQD_KhaiGiang NVarChar(20),
    @NgayQD_KhaiGiang DateTime,
    @NgayKG DateTime,
    @NgayBG DateTime,
    @NgayThi DateTime,
    @NgaySH DateTime,
    @TongSoHV Int,
    @TrangThai Bit,
    @NguoiTao NVarChar(30),
    @NguoiSua NVarChar(30)
AS
BEGIN
    SET NOCOUNT ON;
    IF EXISTS (SELECT 1 FROM [dbo].[KhoaHoc] WHERE [MaKH] = @MaKH)
        UPDATE [dbo].[KhoaHoc]
        SET [TenKH] = @TenKH, [HangGPLX] = @HangGPLX, [HangDT] = @HangDT, [SoQD_KhaiGiang] = @SoQD_KhaiGiang,
            [NgayQD_KhaiGiang] = @NgayQD_KhaiGiang, [NgayKG] = @NgayKG, [NgayBG] = @NgayBG, [NgayThi] = @NgayThi,
            [NgaySH] = @NgaySH, [TongSoHV] = @TongSoHV, [TrangThai] = ISNULL(@TrangThai, [TrangThai]),
            [NguoiSua] = @NguoiSua, [NgaySua] = GETDATE()
        WHERE [MaKH] = @MaKH;
    ELSE
        INSERT INTO [dbo].[KhoaHoc] ([MaKH], [MaCSDT], [MaJaltaVo], [TenKH], [HangGPLX], [HangDT], [SoQD_KhaiGiang], [NgayQD_KhaiGiang], [NgayKG], [NgayBG], [NgayThi], [NgaySH], [TongSoHV], [TrangThai], [NguoiTao], [NguoiSua], [NgayTao], [NgaySua])
        VALUES (@MaKH, LEFT(@MaKH, CASE WHEN CHARINDEX('K', @MaKH) > 1 THEN CHARINDEX('K', @MaKH) - 1 ELSE 5 END), LEFT(@MaKH, 2), @TenKH, @HangGPLX, @HangDT, @SoQD_KhaiGiang, @NgayQD_KhaiGiang, @NgayKG, @NgayBG, @NgayThi, @NgaySH, @TongSoHV, ISNULL(@TrangThai, 1), @NguoiTao, @NguoiSua, GETDATE(), GETDATE());
END
GO

-- One page of the course search. Empty filters mean "any"; the opening (NgayKG) and closing (NgayBG)
-- days lie within the given bounds (whole days); @TrangThai -1 or NULL: any state; @KieuApDung 1: courses
-- still running (not closed before today), 2: closed ones, anything else: all. Each row carries its
-- position (RowNumber) and the count over all pages (TotalRows).
CREATE PROCEDURE [dbo].[usp_KhoaHoc_Search]
    @pageSize Int,
    @PageNumber Int,
    @MaKH VarChar(13),
    @TenKH NVarChar(50),
    @MaCSDT VarChar(6),
    @MaJaltaVo VarChar(6),
    @HangGPLX VarChar(3),
    @SoQDKG NVarChar(20),
    @NgayKGTu DateTime,
    @NgayKGDen DateTime,
    @NgayBGTu DateTime,
    @NgayBGDen DateTime,
    @TongSoHV Int,
    @TrangThai Int,
    @KieuApDung Int
AS
BEGIN
    SET NOCOUNT ON;
    SELECT [RowNumber], [MaKH], [TenKH], [HangGPLX], [HangDT], [SoQD_KhaiGiang], [NgayQD_KhaiGiang], [NgayKG], [NgayBG],
        [NgayThi], [NgaySH], [TongSoHV], [TotalRows]
    FROM (
        SELECT CAST(ROW_NUMBER() OVER (ORDER BY kh.[NgayKG] DESC, kh.[MaKH]) AS BigInt) AS [RowNumber],
            kh.[MaKH], kh.[TenKH], kh.[HangGPLX], kh.[HangDT], kh.[SoQD_KhaiGiang], kh.[NgayQD_KhaiGiang], kh.[NgayKG],
            kh.[NgayBG], kh.[NgayThi], kh.[NgaySH], kh.[TongSoHV], CAST(COUNT(*) OVER () AS BigInt) AS [TotalRows]
        FROM [dbo].[KhoaHoc] kh
        WHERE (ISNULL(@MaKH, '') = '' OR kh.[MaKH] LIKE '%' + @MaKH + '%')
            AND (ISNULL(@TenKH, N'') = N'' OR kh.[TenKH] LIKE N'%' + @TenKH + N'%')
            AND (ISNULL(@MaCSDT, '') = '' OR kh.[MaCSDT] = @MaCSDT)
            AND (ISNULL(@MaJaltaVo, '') = '' OR kh.[MaJaltaVo] = @MaJaltaVo)
            AND (ISNULL(@HangGPLX, '') = '' OR kh.[HangGPLX] = @HangGPLX)
            AND (ISNULL(@SoQDKG, N'') = N'' OR kh.[SoQD_KhaiGiang] LIKE N'%' + @SoQDKG + N'%')
            AND (@NgayKGTu IS NULL OR kh.[NgayKG] >= CONVERT(Date, @NgayKGTu))
            AND (@NgayKGDen IS NULL OR kh.[NgayKG] < DATEADD(DAY, 1, CONVERT(Date, @NgayKGDen)))
            AND (@NgayBGTu IS NULL OR kh.[NgayBG] >= CONVERT(Date, @NgayBGTu))
            AND (@NgayBGDen IS NULL OR kh.[NgayBG] < DATEADD(DAY, 1, CONVERT(Date, @NgayBGDen)))
            AND (ISNULL(@TongSoHV, 0) = 0 OR kh.[TongSoHV] = @TongSoHV)
            AND (ISNULL(@TrangThai, -1) < 0 OR kh.[TrangThai] = @TrangThai)
            AND (ISNULL(@KieuApDung, 0) NOT IN (1, 2)
                OR (@KieuApDung = 1 AND (kh.[NgayBG] IS NULL OR kh.[NgayBG] >= CONVERT(Date, GETDATE())))
                OR (@KieuApDung = 2 AND kh.[NgayBG] < CONVERT(Date, GETDATE())))
    ) t
    WHERE ISNULL(@pageSize, 0) <= 0
        OR ([RowNumber] > (ISNULL(@PageNumber, 1) - 1) * @pageSize AND [RowNumber] <= ISNULL(@PageNumber, 1) * @pageSize)
    ORDER BY [RowNumber];
END
GO

-- Code and name of the courses of a centre and a department (empty: any), for the pick lists;
-- @KieuApDung as in usp_KhoaHoc_Search.
CREATE PROCEDURE [dbo].[usp_KhoaHoc_Auto_Search]
    @MaCSDT VarChar(6),
    @MaJaltaVo VarChar(6),
    @KieuApDung Int
AS
BEGIN
    SET NOCOUNT ON;
    SELECT [MaKH], [TenKH]
    FROM [dbo].[KhoaHoc]
    WHERE (ISNULL(@MaCSDT, '') = '' OR [MaCSDT] = @MaCSDT)
        AND (ISNULL(@MaJaltaVo, '') = '' OR [MaJaltaVo] = @MaJaltaVo)
        AND (ISNULL(@KieuApDung, 0) NOT IN (1, 2)
            OR (@KieuApDung = 1 AND ([NgayBG] IS NULL OR [NgayBG] >= CONVERT(Date, GETDATE())))
            OR (@KieuApDung = 2 AND [NgayBG] < CONVERT(Date, GETDATE())))
    ORDER BY [MaKH];
END
GO

-- The open courses of a licence class that a dossier received on @NgayNhanHS can join (not closed before
-- that day); every class when @HangGPLX is empty.
CREATE PROCEDURE [dbo].[usp_KhoaHoc_SearchMaKH]
    @HangGPLX VarChar(3),
    @NgayNhanHS DateTime
AS
BEGIN
    SET NOCOUNT ON;
    SELECT [MaKH], [MaCSDT], [MaJaltaVo], [TenKH], [HangGPLX], [HangDT], [SoQD_KhaiGiang], [NgayQD_KhaiGiang], [NgayKG], [NgayBG], [MucTieuDT], [NgayThi], [NgaySH], [TongSoHV], [SoHVTotNghiep], [SoHVDuocCapGPLX], [ThoiGianDT], [SoNgayOnKT], [SoNgayThucHoc], [SoNgayNghiLe], [TongSoNgay], [GhiChu], [TrangThai], [NguoiTao], [NguoiSua], [NgayTao], [NgaySua]
    FROM [dbo].[KhoaHoc]
    WHERE [TrangThai] = 1
        AND (ISNULL(@HangGPLX, '') = '' OR [HangGPLX] = @HangGPLX)
        AND (@NgayNhanHS IS NULL OR [NgayBG] IS NULL OR [NgayBG] >= CONVERT(Date, @NgayNhanHS))
    ORDER BY [NgayKG] DESC, [MaKH];
END
GO

-- Opens or closes a course; returns the number of courses changed (KhoaHocDAL reads 0 as "no such course").
CREATE PROCEDURE [dbo].[usp_KhoaHoc_Update_TrangThai]
    @MaKH VarChar(13),
    @TrangThai Bit,
    @NguoiSua NVarChar(30),
    @NgaySua DateTime
AS
BEGIN
    SET NOCOUNT ON;
    UPDATE [dbo].[KhoaHoc]
    SET [TrangThai] = @TrangThai, [NguoiSua] = @NguoiSua, [NgaySua] = ISNULL(@NgaySua, GETDATE())
    WHERE [MaKH] = @MaKH;
    RETURN @@ROWCOUNT;
END
GO

-- Teachers and vehicles of courses

-- The teachers of one course.
CREATE PROCEDURE [dbo].[usp_KhoaHoc_GiaoVien_LayDS_GiaoVien_TrongKhoaHoc]
    @MaKH VarChar(13)
AS
BEGIN
    SET NOCOUNT ON;
    SELECT [MaKH], [MaGV], [TenGV], [BienSoXe], [LoaiGV], [SoHV], [NgayHL], [NgayHetHL], [GhiChu], [TrangThai], [NguoiTao], [NguoiSua], [NgayTao], [NgaySua]
    FROM [dbo].[KhoaHoc_GiaoVien]
    WHERE [MaKH] = @MaKH
    ORDER BY [MaGV];
END
GO

-- One page of the course-teacher assignments. Empty filters mean "any"; @MaGV matches the teacher's code
-- or name; @TrangThai NULL: any state. The course's opening and closing days come along; each row carries
-- its position (PageNumber) and the count over all pages (TotalNumber).
CREATE PROCEDURE [dbo].[usp_KhoaHoc_GiaoVien_Paging]
    @MaKH VarChar(13),
    @MaGV NVarChar(50),
    @LoaiGV VarChar(2),
    @BienSoXe VarChar(10),
    @PageSize Int,
    @selectedPage Int,
    @TrangThai Bit
AS
BEGIN
    SET NOCOUNT ON;
    SELECT [PageNumber], [MaKH], [MaGV], [TenGV], [LoaiGV], [BienSoXe], [SoHV], [NgayKhaiGiang], [NgayBeGiang], [GhiChu], [TrangThai], [TotalNumber]
    FROM (
        SELECT CAST(ROW_NUMBER() OVER (ORDER BY g.[MaKH], g.[MaGV]) AS BigInt) AS [PageNumber],
            g.[MaKH], g.[MaGV], g.[TenGV], g.[LoaiGV], g.[BienSoXe], g.[SoHV], kh.[NgayKG] AS [NgayKhaiGiang],
            kh.[NgayBG] AS [NgayBeGiang], g.[GhiChu], g.[TrangThai], CAST(COUNT(*) OVER () AS BigInt) AS [TotalNumber]
        FROM [dbo].[KhoaHoc_GiaoVien] g
            LEFT JOIN [dbo].[KhoaHoc] kh ON kh.[MaKH] = g.[MaKH]
        WHERE (ISNULL(@MaKH, '') = '' OR g.[MaKH] = @MaKH)
            AND (ISNULL(@MaGV, N'') = N'' OR g.[MaGV] = @MaGV OR g.[TenGV] LIKE N'%' + @MaGV + N'%')
            AND (ISNULL(@LoaiGV, '') = '' OR g.[LoaiGV] = @LoaiGV)
            AND (ISNULL(@BienSoXe, '') = '' OR g.[BienSoXe] LIKE '%' + @BienSoXe + '%')
            AND (@TrangThai IS NULL OR g.[TrangThai] = @TrangThai)
    ) t
    WHERE ISNULL(@PageSize, 0) <= 0
        OR ([PageNumber] > (ISNULL(@selectedPage, 1) - 1) * @PageSize AND [PageNumber] <= ISNULL(@selectedPage, 1) * @PageSize)
    ORDER BY [PageNumber];
END
GO

-- The plates of the vehicles in use, for the assignment screen.
CREATE PROCEDURE [dbo].[usp_KhoaHoc_GiaoVien_SelectBienSoXe]
AS
BEGIN
    SET NOCOUNT ON;
    SELECT [BienSoXe]
    FROM [dbo].[XeTap]
    WHERE [TrangThai] = 1
    ORDER BY [BienSoXe];
END
GO

-- The teachers at work (code and full name), for the assignment screen.
CREATE PROCEDURE [dbo].[usp_KhoaHoc_GiaoVien_SelectGiaoVien]
AS
BEGIN
    SET NOCOUNT ON;
    SELECT [MaGV], [HoTenDem] + N' ' + [TenGV] AS [hovaten]
    FROM [dbo].[GiaoVien]
    WHERE [TrangThai] = 1
    ORDER BY [TenGV], [HoTenDem];
END
GO

-- The open courses not yet closed, for the assignment screen.
CREATE PROCEDURE [dbo].[usp_KhoaHoc_GiaoVien_SelectKhoaHocMoi]
AS
BEGIN
    SET NOCOUNT ON;
    SELECT [MaKH], [TenKH]
    FROM [dbo].[KhoaHoc]
    WHERE [TrangThai] = 1 AND ([NgayBG] IS NULL OR [NgayBG] >= CONVERT(Date, GETDATE()))
    ORDER BY [MaKH];
END
GO

-- The timetable of one course, week by week.
CREATE PROCEDURE [dbo].[usp_LichHoc_Select_By_MaKH]
    @MaKH VarChar(13)
AS
BEGIN
    SET NOCOUNT ON;
    SELECT [MaLichHoc], [MaKH], [Thang], [Tuan], [TuNgay], [DenNgay], [GiaiDoan], [KiemTra], [GhiChu]
    FROM [dbo].[LichHoc]
    WHERE [MaKH] = @MaKH
    ORDER BY [TuNgay], [MaLichHoc];
END
GO

-- Teachers, classrooms, vehicles

-- Removes a teacher with the courses' assignments of that teacher.
CREATE PROCEDURE [dbo].[usp_GiaoVien_Delete_Item]
    @MaGV VarChar(8)
AS
BEGIN
    SET NOCOUNT ON;
    DELETE FROM [dbo].[KhoaHoc_GiaoVien] WHERE [MaGV] = @MaGV;
    DELETE FROM [dbo].[GiaoVien] WHERE [MaGV] = @MaGV;
END
GO

-- One page of the teacher search. Empty filters (and 0 for the years of driving) mean "any"; names and
-- identity number match in part, the licence class as a part of HangGPLX or CacHangGPLXDuocDT. Each row
-- carries its position (PageNumber) and the count over all pages (TotalNumber).
CREATE PROCEDURE [dbo].[usp_GiaoVien_SelectItems_Paging]
    @PageSize Int,
    @SelectedPage Int,
    @MaGV VarChar(8),
    @MaJaltaVo VarChar(3),
    @MaCSDT VarChar(6),
    @HoTenDem NVarChar(50),
    @TenGV NVarChar(50),
    @SoCMT VarChar(20),
    @TrinhDo_ChuyenMon NVarChar(50),
    @HangGPLX VarChar(50),
    @LoaiHinh_DaoTao VarChar(2),
    @ThamNien_LaiXe Int,
    @HinhThuc_TuyenDung VarChar(2)
AS
BEGIN
    SET NOCOUNT ON;
    SELECT [PageNumber], [MaGV], [HoTenDem], [TenGV], [NoiCT], [SoCMT], [HangGPLX], [LoaiHinh_DaoTao], [TrinhDo_ChuyenMon], [TotalNumber]
    FROM (
        SELECT CAST(ROW_NUMBER() OVER (ORDER BY gv.[TenGV], gv.[HoTenDem], gv.[MaGV]) AS BigInt) AS [PageNumber],
            gv.[MaGV], gv.[HoTenDem], gv.[TenGV], gv.[NoiCT], gv.[SoCMT], gv.[HangGPLX], gv.[LoaiHinh_DaoTao],
            gv.[TrinhDo_ChuyenMon], CAST(COUNT(*) OVER () AS BigInt) AS [TotalNumber]
        FROM [dbo].[GiaoVien] gv
        WHERE (ISNULL(@MaGV, '') = '' OR gv.[MaGV] = @MaGV)
            AND (ISNULL(@MaJaltaVo, '') = '' OR gv.[MaJaltaVo] = @MaJaltaVo)
            AND (ISNULL(@MaCSDT, '') = '' OR gv.[MaCSDT] = @MaCSDT)
            AND (ISNULL(@HoTenDem, N'') = N'' OR gv.[HoTenDem] LIKE N'%' + @HoTenDem + N'%')
            AND (ISNULL(@TenGV, N'') = N'' OR gv.[TenGV] LIKE N'%' + @TenGV + N'%')
            AND (ISNULL(@SoCMT, '') = '' OR gv.[SoCMT] LIKE '%' + @SoCMT + '%')
            AND (ISNULL(@TrinhDo_ChuyenMon, N'') = N'' OR gv.[TrinhDo_ChuyenMon] LIKE N'%' + @TrinhDo_ChuyenMon + N'%')
            AND (ISNULL(@HangGPLX, '') = '' OR gv.[HangGPLX] = @HangGPLX OR gv.[CacHangGPLXDuocDT] LIKE N'%' + @HangGPLX + N'%')
            AND (ISNULL(@LoaiHinh_DaoTao, '') = '' OR gv.[LoaiHinh_DaoTao] = @LoaiHinh_DaoTao)
            AND (ISNULL(@ThamNien_LaiXe, 0) = 0 OR gv.[ThamNien_LaiXe] >= @ThamNien_LaiXe)
            AND (ISNULL(@HinhThuc_TuyenDung, '') = '' OR gv.[HinhThuc_TuyenDung] = @HinhThuc_TuyenDung)
    ) t
    WHERE ISNULL(@PageSize, 0) <= 0
        OR ([PageNumber] > (ISNULL(@SelectedPage, 1) - 1) * @PageSize AND [PageNumber] <= ISNULL(@SelectedPage, 1) * @PageSize)
    ORDER BY [PageNumber];
END
GO

-- Classrooms by code and name (each matched in part; empty: any).
CREATE PROCEDURE [dbo].[usp_PhongHoc_Search]
    @MaPH VarChar(10),
    @TenPH NVarChar(100)
AS
BEGIN
    SET NOCOUNT ON;
    SELECT [MaPH], [TenPH], [DienTich], ISNULL([TrangThietBi], 0) AS [TrangThietBi], [GhiChu]
    FROM [dbo].[PhongHoc]
    WHERE (ISNULL(@MaPH, '') = '' OR [MaPH] LIKE '%' + @MaPH + '%')
        AND (ISNULL(@TenPH, N'') = N'' OR [TenPH] LIKE N'%' + @TenPH + N'%')
    ORDER BY [MaPH];
END
GO

-- The vehicles of one unit (the centre that owns them, or the department over it).
CREATE PROCEDURE [dbo].[usp_XeTap_By_DonVi]
    @sMaDV VarChar(6)
AS
BEGIN
    SET NOCOUNT ON;
    SELECT [BienSoXe], [MaJaltaVo], [MaCSDT], [SoDK], [SoHuu], [NhanHieu], [LoaiXe], [MacXe], [HangXe], [MauXe], [SoDongCo], [SoKhung], [GiayPhepXTL], [SoGPXTL], [CoQuanCapGPXTL], [NgayCapGPXTL], [NgayHHGPXTL], [NamSX], [HeThongPP], [NgayCapGCNKD], [NgayHHGCNKD], [BaoHiem], [TuyenDuong], [ChatLuong], [GhiChu], [TrangThai], [NguoiTao], [NguoiSua], [NgayTao], [NgaySua], [DuongDanAnh]
    FROM [dbo].[XeTap]
    WHERE [MaCSDT] = @sMaDV OR [MaJaltaVo] = @sMaDV
    ORDER BY [BienSoXe];
END
GO

-- One page of the vehicle search. Empty filters mean "any" (the plate matches in part); @TrangThai NULL:
-- any state. Each row carries its position (PageNumber) and the count over all pages (TotalNumber).
CREATE PROCEDURE [dbo].[usp_XeTap_Paging]
    @pageSize Int,
    @selectedPage Int,
    @BienSo VarChar(10),
    @MaJaltaVo NVarChar(3),
    @MaCSDT NVarChar(6),
    @TrangThai Bit
AS
BEGIN
    SET NOCOUNT ON;
    SELECT [PageNumber], [BienSoXe], [MaJaltaVo], [MaCSDT], [MacXe], [TrangThai], [GhiChu], [TotalNumber]
    FROM (
        SELECT CAST(ROW_NUMBER() OVER (ORDER BY [BienSoXe]) AS BigInt) AS [PageNumber], [BienSoXe], [MaJaltaVo],
            [MaCSDT], [MacXe], [TrangThai], [GhiChu], CAST(COUNT(*) OVER () AS BigInt) AS [TotalNumber]
        FROM [dbo].[XeTap]
        WHERE (ISNULL(@BienSo, '') = '' OR [BienSoXe] LIKE '%' + @BienSo + '%')
            AND (ISNULL(@MaJaltaVo, N'') = N'' OR [MaJaltaVo] = @MaJaltaVo)
            AND (ISNULL(@MaCSDT, N'') = N'' OR [MaCSDT] = @MaCSDT)
            AND (@TrangThai IS NULL OR [TrangThai] = @TrangThai)
    ) t
    WHERE ISNULL(@pageSize, 0) <= 0
        OR ([PageNumber] > (ISNULL(@selectedPage, 1) - 1) * @pageSize AND [PageNumber] <= ISNULL(@selectedPage, 1) * @pageSize)
    ORDER BY [PageNumber];
END
GO

-- How many vehicles in use of a unit have a training permit (GPXTL) or inspection certificate (GCNKD)
-- past its expiry day, as the message the centre's screen shows; empty when none has.
CREATE PROCEDURE [dbo].[usp_XeTap_TongSoXeHetHan]
    @Message NVarChar(200) OUTPUT,
    @sDVQuanLy VarChar(6)
AS
BEGIN
    SET NOCOUNT ON;
    DECLARE @So Int;
    SELECT @So = COUNT(*)
    FROM [dbo].[XeTap]
    WHERE [TrangThai] = 1
        AND (ISNULL(@sDVQuanLy, '') = '' OR [MaCSDT] = @sDVQuanLy OR [MaJaltaVo] = @sDVQuanLy)
        AND ([NgayHHGPXTL] < CONVERT(Date, GETDATE()) OR [NgayHHGCNKD] < CONVERT(Date, GETDATE()));
    IF @So > 0
        SET @Message = N'Có ' + CAST(@So AS NVarChar(10)) + N' xe tập lái đã hết hạn giấy phép xe tập lái hoặc kiểm định.';
    ELSE
        SET @Message = N'';
END
GO

-- Puts a vehicle in or out of use; returns the number of vehicles changed (XeTapDAL reads 0 as "no such plate").
CREATE PROCEDURE [dbo].[usp_XeTap_Update_TrangThai]
    @BienSoXe VarChar(10),
    @TrangThai Bit,
    @NguoiSua NVarChar(30),
    @NgaySua DateTime
AS
BEGIN
    SET NOCOUNT ON;
    UPDATE [dbo].[XeTap]
    SET [TrangThai] = @TrangThai, [NguoiSua] = @NguoiSua, [NgaySua] = ISNULL(@NgaySua, GETDATE())
    WHERE [BienSoXe] = @BienSoXe;
    RETURN @@ROWCOUNT;
END
GO
