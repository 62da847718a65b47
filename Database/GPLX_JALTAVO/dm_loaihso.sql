-- Licence application types (DM_LoaiHSo) of 015 (DMDataContext): their procedures. The table is created
-- in dvcm4.sql (the DVCM4 client maps the same catalogue); these procedures read and write the catalogue's columns
-- (MaLoaiHs, TenLoaiHs, ThoiHanTraKQ, SoVBPL, DieuKien, YeuCauDTSHLai, GhiChu, TrangThai, NguoiTao, NguoiSua, NgayTao, NgaySua, MaHTCap, MaNoiDungSH, Nhom). A new type's code is the next number.

CREATE PROCEDURE [dbo].[usp_DM_LoaiHSo_Insert]
	@MaLoaiHs [int] OUTPUT,
	@TenLoaiHs [nvarchar](150),
	@ThoiHanTraKQ [int],
	@SoVBPL [nvarchar](50),
	@DieuKien [nvarchar](150),
	@YeuCauDTSHLai [nvarchar](50),
	@GhiChu [nvarchar](255),
	@TrangThai [bit],
	@NguoiTao [nvarchar](30),
	@NguoiSua [nvarchar](30),
	@NgayTao [datetime],
	@NgaySua [datetime],
	@MaHTCap [varchar](5),
	@MaNoiDungSH [int],
	@Nhom [varchar](10)
AS
BEGIN
	SET NOCOUNT ON;
	SET @MaLoaiHs = (SELECT ISNULL(MAX([MaLoaiHs]), 0) + 1 FROM [dbo].[DM_LoaiHSo]);
	INSERT INTO [dbo].[DM_LoaiHSo] ([MaLoaiHs], [TenLoaiHs], [ThoiHanTraKQ], [SoVBPL], [DieuKien], [YeuCauDTSHLai], [GhiChu], [TrangThai], [NguoiTao], [NguoiSua], [NgayTao], [NgaySua], [MaHTCap], [MaNoiDungSH], [Nhom])
	VALUES (@MaLoaiHs, @TenLoaiHs, @ThoiHanTraKQ, @SoVBPL, @DieuKien, @YeuCauDTSHLai, @GhiChu, ISNULL(@TrangThai, 1), @NguoiTao, @NguoiSua, ISNULL(@NgayTao, GETDATE()), ISNULL(@NgaySua, GETDATE()), @MaHTCap, @MaNoiDungSH, @Nhom);
END
GO

CREATE PROCEDURE [dbo].[usp_DM_LoaiHSo_Update]
	@MaLoaiHs [int],
	@TenLoaiHs [nvarchar](150),
	@ThoiHanTraKQ [int],
	@SoVBPL [nvarchar](50),
	@DieuKien [nvarchar](150),
	@YeuCauDTSHLai [nvarchar](50),
	@GhiChu [nvarchar](255),
	@TrangThai [bit],
	@NguoiTao [nvarchar](30),
	@NguoiSua [nvarchar](30),
	@NgayTao [datetime],
	@NgaySua [datetime],
	@MaHTCap [varchar](5),
	@MaNoiDungSH [int],
	@Nhom [varchar](10)
AS
BEGIN
	SET NOCOUNT ON;
	UPDATE [dbo].[DM_LoaiHSo]
	SET [TenLoaiHs] = ISNULL(@TenLoaiHs, [TenLoaiHs]), [ThoiHanTraKQ] = @ThoiHanTraKQ, [SoVBPL] = @SoVBPL, [DieuKien] = @DieuKien, [YeuCauDTSHLai] = @YeuCauDTSHLai, [GhiChu] = @GhiChu, [TrangThai] = ISNULL(@TrangThai, [TrangThai]), [NguoiSua] = @NguoiSua, [NgaySua] = ISNULL(@NgaySua, [NgaySua]), [MaHTCap] = @MaHTCap, [MaNoiDungSH] = @MaNoiDungSH, [Nhom] = @Nhom
	WHERE [MaLoaiHs] = @MaLoaiHs;
END
GO

CREATE PROCEDURE [dbo].[usp_DM_LoaiHSo_Delete]
	@MaLoaiHs [int]
AS
BEGIN
	SET NOCOUNT ON;
	DELETE FROM [dbo].[DM_LoaiHSo]
	WHERE [MaLoaiHs] = @MaLoaiHs;
END
GO

CREATE PROCEDURE [dbo].[usp_DM_LoaiHSo_Select]
	@MaLoaiHs [int]
AS
BEGIN
	SET NOCOUNT ON;
	SELECT [MaLoaiHs], [TenLoaiHs], [ThoiHanTraKQ], [SoVBPL], [DieuKien], [YeuCauDTSHLai], [GhiChu], [TrangThai], [NguoiTao], [NguoiSua], [NgayTao], [NgaySua], [MaHTCap], [MaNoiDungSH], [Nhom]
	FROM [dbo].[DM_LoaiHSo]
	WHERE [MaLoaiHs] = @MaLoaiHs;
END
GO

CREATE PROCEDURE [dbo].[usp_DM_LoaiHSo_SelectAll]
AS
BEGIN
	SET NOCOUNT ON;
	SELECT [MaLoaiHs], [TenLoaiHs], [ThoiHanTraKQ], [SoVBPL], [DieuKien], [YeuCauDTSHLai], [GhiChu], [TrangThai], [NguoiTao], [NguoiSua], [NgayTao], [NgaySua], [MaHTCap], [MaNoiDungSH], [Nhom]
	FROM [dbo].[DM_LoaiHSo];
END
GO
