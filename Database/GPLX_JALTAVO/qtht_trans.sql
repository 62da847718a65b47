-- The unit look-up usp_DM_DonViGTVT_Select of 017's GPLX_PM10DataContext (table DM_DonViGTVT: the catalogue of
-- GPLX_JALTAVO). 017's data exchange tables and procedures are in Database/Common/sys_qtht_trans.sql.

CREATE PROCEDURE [dbo].[usp_DM_DonViGTVT_Select]
	@MaDV [varchar](6)
AS
BEGIN
	SET NOCOUNT ON;
	SELECT [MaDV], [MaDVQL], [LoaiDV], [TenDV], [CoQuanQL], [LoaiTTSH], [CacHangGPLX], [DienThoai], [Fax], [DiaChi], [LuuLuongDT], [LanhDao], [GhiChu], [TrangThai], [NguoiTao], [NguoiSua], [NgayTao], [NgaySua],
		[SoGP], [NgayGP], [Website], [DienTichSanTap], [NgayHHGP], [DiaDiemDaoTao]
	FROM [dbo].[DM_DonViGTVT]
	WHERE [MaDV] = @MaDV
END
GO
