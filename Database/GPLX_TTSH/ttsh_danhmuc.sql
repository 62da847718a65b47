-- GPLX_TTSH: the catalogue reads of the candidate-list and results screens (019 DM_*DALBase,
-- DM_DonViGTVTDAL): licence classes, units (one, or every testing centre) and the centre's own data.

CREATE PROCEDURE [dbo].[usp_DM_HangGPLX_SelectAll]
AS
BEGIN
	SET NOCOUNT ON;
	SELECT [MaHang], [TenHang], [HanSuDung], [MoTaVN], [MoTaEN], [TrangThai], [GhiChu], [NguoiTao], [NguoiSua], [NgayTao], [NgaySua]
	FROM [dbo].[DM_HangGPLX]
	ORDER BY [MaHang]
END
GO

CREATE PROCEDURE [dbo].[usp_DM_DonViGTVT_Select]
	@MaDV [varchar](6)
AS
BEGIN
	SET NOCOUNT ON;
	SELECT [MaDV], [MaDVQL], [LoaiDV], [TenDV], [CoQuanQL], [LoaiTTSH], [CacHangGPLX], [DienThoai], [Fax], [DiaChi], [LuuLuongDT], [LanhDao], [TrangThai], [GhiChu], [NguoiTao], [NguoiSua], [NgayTao], [NgaySua]
	FROM [dbo].[DM_DonViGTVT]
	WHERE [MaDV] = @MaDV
END
GO

-- Testing centres: the units that have a centre type (LoaiTTSH).
CREATE PROCEDURE [dbo].[usp_DM_DonViGTVT_SelectAll_TTSH]
AS
BEGIN
	SET NOCOUNT ON;
	SELECT [MaDV], [MaDVQL], [LoaiDV], [TenDV], [CoQuanQL], [LoaiTTSH], [CacHangGPLX], [DienThoai], [Fax], [DiaChi], [LuuLuongDT], [LanhDao], [TrangThai], [GhiChu], [NguoiTao], [NguoiSua], [NgayTao], [NgaySua]
	FROM [dbo].[DM_DonViGTVT]
	WHERE [LoaiTTSH] IS NOT NULL
	ORDER BY [MaDV]
END
GO

-- The installation's unit (system parameter MA_DONVI_CAI_DAT) and the department (MaDVQL) it belongs to.
CREATE PROCEDURE [dbo].[usp_TTSH_ThongTinChung_Select]
AS
BEGIN
	SET NOCOUNT ON;
	DECLARE @MaDV [varchar](6);
	SELECT @MaDV = [GiaTriTS] FROM [dbo].[QTHT_ThamSoHT] WHERE [TenTS] = 'MA_DONVI_CAI_DAT';
	SELECT dv.[MaDV] AS [MaCSDT], dv.[TenDV] AS [TenCSDT], dv.[LuuLuongDT], so.[MaDV] AS [MaSo], so.[TenDV] AS [TenSo]
	FROM [dbo].[DM_DonViGTVT] dv
	LEFT JOIN [dbo].[DM_DonViGTVT] so ON so.[MaDV] = dv.[MaDVQL]
	WHERE dv.[MaDV] = @MaDV
END
GO
