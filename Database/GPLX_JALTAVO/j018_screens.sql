-- Procedures the PM6 / PM5 screens of 018 written for ucMenuPM6, ucBaoCao, ucMenuQLDT and ucMenuQLSH
-- call, beyond those the data layer's other screens use.

-- ============================== Quản lý phôi hỏng (ucQuanLyPhoiInHong) ==============================

-- Một phôi hỏng khi in (GPLX_PhoiHongDALBase.InsertRecord).
CREATE PROCEDURE [dbo].[usp_GPLX_PhoiHong_Insert]
	@SoGPLX [varchar](20),
	@SoSeri [varchar](10),
	@NgayIn [datetime],
	@NguoiIn [nvarchar](50),
	@GhiChu [nvarchar](300),
	@DaDongBo [bit]
AS
BEGIN
	SET NOCOUNT ON;
	INSERT INTO [dbo].[GPLX_PhoiHong] ([SoGPLX], [SoSeri], [NgayIn], [NguoiIn], [GhiChu], [DaDongBo])
	VALUES (@SoGPLX, @SoSeri, @NgayIn, @NguoiIn, @GhiChu, ISNULL(@DaDongBo, 0));
END
GO
