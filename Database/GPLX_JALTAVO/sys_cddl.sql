-- GPLX_JALTAVO: the procedures of the legacy-data conversion tool (022 CDDL) that its DAL calls by name
-- (LogsDALBase: usp_Log_Insert; NguoiLX_GPLXDALBase: usp_NguoiLX_GPLX_Insert_Convert, _Convert_Update,
-- _Convert_Select_DSNhapTay, _Convert_Select_ByMaDK, _Convert_Select_ByUser), as frmDataSourceSelect's
-- "Khởi tạo thông tin" defines them when a database lacks them (its text, each batch ended with GO). Tables
-- Logs and NguoiLX_GPLX_Old: cddl.sql.

CREATE procedure [dbo].[usp_Log_Insert]
(
	@CVID int
	,@SourceName nvarchar(50)
	,@TotalRecord int
	,@TotalSuccess int
	,@TotalFailed int
	,@StartTime datetime
	,@EndTime datetime
	,@ErrorLog ntext
)
as
	INSERT INTO [dbo].[Logs]
([SourceName]
	,[TotalRecord]
	,[TotalSuccess]
	,[TotalFailed]
	,[StartTime]
	,[EndTime]
	,[ErrorLog])
	VALUES
(
	@SourceName
	,@TotalRecord
	,@TotalSuccess
	,@TotalFailed
	,@StartTime
	,@EndTime
	,@ErrorLog)
GO

CREATE PROCEDURE [dbo].[usp_NguoiLX_GPLX_Convert_Select_DSNhapTay]
(
	@pageSize		INT,
	@selectedPage INT,
	@HoVaTen nvarchar(70),
	@GioiTinh char(1),
	@HangGPLX varchar(3),
	@SoGPLX varchar(20),
	@Ngaysinh varchar(8),
	@TuNgay datetime,
	@DenNgay datetime
)
AS
BEGIN
	DECLARE @startNumber INT
	DECLARE @endNumber INT
	SET @startNumber = (@selectedPage * @pageSize) - @pageSize + 1
	SET @endNumber = @startNumber + @pageSize - 1;

	WITH PAGING(PageNumber,madk, hovaten,sogplx,hanggplx,ngaycapgplx,ngayhhgplx,noict,ngaytao,ngaysua)
AS
(
	SELECT ROW_NUMBER() OVER (ORDER BY MaDK ASC) AS PageNumber
	,madk, hovaten,sogplx,hanggplx,ngaycapgplx,ngayhhgplx,noict,ngaytao,ngaysua
	FROM
	nguoilx_gplx_old
	WHERE
(Hovaten like N'%'+@hovaten+'%' or @hovaten is null or @hovaten ='')
	and (gioitinh like N'%'+@gioitinh+'%' or @gioitinh is null or @gioitinh='')
	and (hanggplx like '%'+@hanggplx+'%' or @hanggplx is null or @hanggplx='')
	and (sogplx like '%'+@sogplx+'%' or @sogplx is null or @sogplx ='')
	and (ngaysinh like '%'+@ngaysinh+'%' or @ngaysinh is null or @ngaysinh='')
	and (ngaytao >= isnull(@tungay,ngaytao))
	and (ngaytao <= isnull(@denngay,ngaytao))
)
	SELECT *
	,(SELECT MAX(PageNumber) FROM PAGING) AS TotalRows
	FROM PAGING
	WHERE PageNumber BETWEEN @startNumber AND @endNumber
END
GO

CREATE PROCEDURE [dbo].[usp_NguoiLX_GPLX_Insert_Convert]
	@SoGPLX varchar(20),
	@HangGPLX varchar(3),
	@MaDK varchar(25),
	@SoHoSo varchar(5),
	@SoGPLXCu varchar(20),
	@NoiCapGPLX varchar(6),
	@TenNoiCapGPLX nvarchar(100),
	@NgayCapGPLX datetime,
	@CoQuanQLGPLX varchar(6),
	@TenCoQuanQLGPLX nvarchar(100),
	@NgayHHGPLX datetime,
	@NgayTTGPLX datetime,
	@MoTaVN nvarchar(1000),
	@MoTaEN nvarchar(1000),
	@NguoiKy nvarchar(255),
	@MaHTCap varchar(5),
	@TenHTCap nvarchar(100),
	@NoiHocGPLX varchar(6),
	@TenNoiHocLx nvarchar(100),
	@NamHocGPLX int,
	@DuongDanAnh nvarchar(255),
	@HoTenDem nvarchar(50),
	@TenNLX nvarchar(20),
	@HoVaTen nvarchar(70),
	@NgaySinh varchar(8),
	@MaQuocTich varchar(3),
	@TenQuocTich nvarchar(100),
	@NoiCT nvarchar(255),
	@NoiCT_MaDVHC varchar(5),
	@NoiCT_MaDVQL varchar(5),
	@TenDVHC nvarchar(200),
	@SoCMT varchar(20),
	@SoSeri varchar(20),
	@NoiIn nvarchar(50),
	@NgayIn datetime,
	@NgayTra datetime,
	@NguoiTra nvarchar(50),
	@NoiTra nvarchar(50),
	@GhiChu nvarchar(255),
	@NguoiTao nvarchar(30),
	@NguoiSua nvarchar(30),
	@NgayTao datetime,
	@NgaySua datetime,
	@TrangThai bit,
	@GioiTinh char(1),
	@TenGioiTinh nvarchar(50),
	@NgayTT_A1 datetime,
	@NgayTT_A2 datetime,
	@NgayTT_A3 datetime,
	@NgayTT_A4 datetime,
	@NgayTT_B1 datetime,
	@NgayTT_B2 datetime,
	@NgayTT_C datetime,
	@NgayTT_D datetime,
	@NgayTT_E datetime,
	@NgayTT_F datetime,
	@NgayTT_FB2 datetime,
	@NgayTT_FC datetime,
	@NgayTT_FD datetime,
	@NgayTT_FE datetime,
	@RowAffected int output
AS

	SET NOCOUNT ON

	--IF NOT EXISTS(SELECT SOGPLX,HangGPLX FROM NguoiLX_GPLX WHERE SOGPLX = @SOGPLX AND HangGPLX = @HangGPLX)
	--BEGIN

	INSERT INTO [dbo].nguoilx_gplx_old(
	[SoGPLX],
	[HangGPLX],
	[MaDK],
	[SoHoSo],
	[SoGPLXCu],
	[NoiCapGPLX],
	[TenNoiCapGPLX],
	[NgayCapGPLX],
	[CoQuanQLGPLX],
	[TenCoQuanQLGPLX],
	[NgayHHGPLX],
	[NgayTTGPLX],
	[MoTaVN],
	[MoTaEN],
	[NguoiKy],
	[MaHTCap],
	[TenHTCap],
	[NoiHocGPLX],
	[TenNoiHocLx],
	[NamHocGPLX],
	[DuongDanAnh],
	[HoTenDem],
	[TenNLX],
	[HoVaTen],
	[NgaySinh],
	[MaQuocTich],
	[TenQuocTich],
	[NoiCT],
	[NoiCT_MaDVHC],
	[NoiCT_MaDVQL],
	[TenDVHC],
	[SoCMT],
	[SoSeri],
	[NoiIn],
	[NgayIn],
	[NgayTra],
	[NguoiTra],
	[NoiTra],
	[GhiChu],
	[NguoiTao],
	[NguoiSua],
	[NgayTao],
	[NgaySua],
	[TrangThai],
	[GioiTinh],
	[TenGioiTinh],
	[NgayTT_A1],
	[NgayTT_A2],
	[NgayTT_A3],
	[NgayTT_A4],
	[NgayTT_B1],
	[NgayTT_B2],
	[NgayTT_C],
	[NgayTT_D],
	[NgayTT_E],
	[NgayTT_F],
	[NgayTT_FB2],
	[NgayTT_FC],
	[NgayTT_FD],
	[NgayTT_FE]
) SELECT
	@SoGPLX,
	@HangGPLX,
	--(SELECT [GPLX_Convert].[dbo].[CreateNewMaDK] ('00')),
	@MaDK,
	@SoHoSo,
	@SoGPLXCu,
	@NoiCapGPLX,
	@TenNoiCapGPLX,
	@NgayCapGPLX,
	@CoQuanQLGPLX,
	@TenCoQuanQLGPLX,
	@NgayHHGPLX,
	@NgayTTGPLX,
	@MoTaVN,
	@MoTaEN,
	@NguoiKy,
	@MaHTCap,
	@TenHTCap,
	@NoiHocGPLX,
	@TenNoiHocLx,
	@NamHocGPLX,
	@DuongDanAnh,
	@HoTenDem,
	@TenNLX,
	@HoVaTen,
	@NgaySinh,
	@MaQuocTich,
	@TenQuocTich,
	@NoiCT,
	@NoiCT_MaDVHC,
	@NoiCT_MaDVQL,
	@TenDVHC,
	@SoCMT,
	@SoSeri,
	@NoiIn,
	@NgayIn,
	@NgayTra,
	@NguoiTra,
	@NoiTra,
	@GhiChu,
	@NguoiTao,
	@NguoiSua,
	@NgayTao,
	@NgaySua,
	@TrangThai,
	@GioiTinh,
	@TenGioiTinh,
	@NgayTT_A1,
	@NgayTT_A2,
	@NgayTT_A3,
	@NgayTT_A4,
	@NgayTT_B1,
	@NgayTT_B2,
	@NgayTT_C,
	@NgayTT_D,
	@NgayTT_E,
	@NgayTT_F,
	@NgayTT_FB2,
	@NgayTT_FC,
	@NgayTT_FD,
	@NgayTT_FE


	--END
	select @@rowcount
	--endregion
GO

CREATE PROCEDURE [dbo].[usp_NguoiLX_GPLX_Convert_Select_ByMaDK]
	@madk nvarchar(50)
AS
BEGIN
	SET NOCOUNT ON;
	SELECT *
	FROM nguoilx_gplx_old
	WHERE madk = @madk
END
GO

CREATE PROCEDURE [dbo].[usp_NguoiLX_GPLX_Convert_Update]
	@SoGPLX varchar(20),
	@HangGPLX varchar(3),
	@MaDK varchar(25),
	@SoGPLXCu varchar(20),
	@NoiCapGPLX varchar(6),
	@NgayCapGPLX datetime,
	@CoQuanQLGPLX varchar(6),
	@NgayHHGPLX datetime,
	@NgayTTGPLX datetime,
	@MaHTCap varchar(5),
	@DuongDanAnh nvarchar(255),
	@HoVaTen nvarchar(70),
	@NgaySinh varchar(8),
	@MaQuocTich varchar(3),
	@NoiCT nvarchar(50),
	@SoCMT varchar(20),
	@SoSeri varchar(20),
	@GhiChu nvarchar(255),
	@NguoiSua nvarchar(30),
	@NgaySua datetime,
	@TrangThai bit,
	@GioiTinh char(1),
	@TenGioiTinh nvarchar(50),
	@NgayTT_A1 datetime,
	@NgayTT_A2 datetime,
	@NgayTT_A3 datetime,
	@NgayTT_A4 datetime,
	@NgayTT_B1 datetime,
	@NgayTT_B2 datetime,
	@NgayTT_C datetime,
	@NgayTT_D datetime,
	@NgayTT_E datetime,
	@NgayTT_F datetime,
	@NgayTT_FB2 datetime,
	@NgayTT_FC datetime,
	@NgayTT_FD datetime,
	@NgayTT_FE datetime
AS
BEGIN
	--SET NOCOUNT ON
	--DECLARE @ReturnCode INT
BEGIN TRANSACTION

	UPDATE [dbo].[NguoiLX_GPLX_Old] SET
	--[MaDK] = @MaDK,
	[SoGPLX] = @SoGPLX,
	[HangGPLX] = @HangGPLX,
	[SoGPLXCu] = @SoGPLXCu,
	[NoiCapGPLX] = @NoiCapGPLX,
	[NgayCapGPLX] = @NgayCapGPLX,
	[NgayHHGPLX] = @NgayHHGPLX,
	[NgayTTGPLX] = @NgayTTGPLX,
	[MaHTCap] = @MaHTCap,
	[DuongDanAnh] = @DuongDanAnh,
	[HoVaTen] = @HoVaTen,
	[NgaySinh] = @NgaySinh,
	[MaQuocTich] = @MaQuocTich,
	[NoiCT] = @NoiCT,
	[SoCMT] = @SoCMT,
	[SoSeri] = @SoSeri,
	[GhiChu] = @GhiChu,
	[NguoiSua] = @NguoiSua,
	[NgaySua] = @NgaySua,
	[TrangThai] = @TrangThai,
	[GioiTinh] = @GioiTinh,
	[TenGioiTinh]=@TenGioiTinh ,
	[NgayTT_A1]=@NgayTT_A1 ,
	[NgayTT_A2]=@NgayTT_A2 ,
	[NgayTT_A3]=@NgayTT_A3 ,
	[NgayTT_A4]=@NgayTT_A4 ,
	[NgayTT_B1]=@NgayTT_B1 ,
	[NgayTT_B2]=@NgayTT_B2 ,
	[NgayTT_C]=@NgayTT_C ,
	[NgayTT_D]=@NgayTT_D ,
	[NgayTT_E]=@NgayTT_E ,
	[NgayTT_F]=@NgayTT_F ,
	[NgayTT_FB2]=@NgayTT_FB2 ,
	[NgayTT_FC]=@NgayTT_FC ,
	[NgayTT_FD]=@NgayTT_FD ,
	[NgayTT_FE]=@NgayTT_FE
	WHERE
	[MaDK] = @MaDK

	-- ERROR CHECK
	IF @@ERROR <> 0
	ROLLBACK TRANSACTION
	ELSE
	COMMIT TRANSACTION

END
GO

CREATE PROCEDURE [dbo].[usp_NguoiLX_GPLX_Convert_Select_ByUser]
	@NguoiTao nvarchar(30)
AS
BEGIN
	SET NOCOUNT ON;
	SELECT *
	FROM nguoilx_gplx_old
	WHERE NguoiTao = @NguoiTao
END
GO
