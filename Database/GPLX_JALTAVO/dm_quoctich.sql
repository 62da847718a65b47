-- Nationalities (DM_QuocTich) of 015 (DMDataContext).

-- DM_QuocTich
CREATE TABLE [dbo].[DM_QuocTich] (
	[Ma] [varchar](3) NOT NULL,
	[TenEN] [nvarchar](200) NULL,
	[TenVN] [nvarchar](200) NULL,
	[GhiChu] [nvarchar](300) NULL,
	[TrangThai] [bit] NOT NULL DEFAULT (1),
	[NguoiTao] [nvarchar](30) NULL,
	[NguoiSua] [nvarchar](30) NULL,
	[NgayTao] [datetime] NOT NULL DEFAULT (GETDATE()),
	[NgaySua] [datetime] NOT NULL DEFAULT (GETDATE()),
	CONSTRAINT [PK_DM_QuocTich] PRIMARY KEY ([Ma])
);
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
	VALUES (@Ma, @TenEN, @TenVN, @GhiChu, ISNULL(@TrangThai, 1), @NguoiTao, @NguoiSua, ISNULL(@NgayTao, GETDATE()), ISNULL(@NgaySua, GETDATE()));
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
	SET [TenEN] = @TenEN, [TenVN] = @TenVN, [GhiChu] = @GhiChu, [TrangThai] = ISNULL(@TrangThai, [TrangThai]), [NguoiSua] = @NguoiSua, [NgaySua] = ISNULL(@NgaySua, [NgaySua])
	WHERE [Ma] = @Ma;
END
GO

CREATE PROCEDURE [dbo].[usp_DM_QuocTich_Delete]
	@Ma [varchar](3),
	@NguoiSua [nvarchar](30)
AS
BEGIN
	SET NOCOUNT ON;
	UPDATE [dbo].[DM_QuocTich]
	SET [TrangThai] = 0, [NguoiSua] = @NguoiSua, [NgaySua] = GETDATE()
	WHERE [Ma] = @Ma;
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
	FROM [dbo].[DM_QuocTich];
END
GO

CREATE PROCEDURE [dbo].[usp_BaBT_DM_QUOCTICH_InsertOrUpdate]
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
	-- A nationality of the signed catalogue file: updated when its code exists, else added.
	IF EXISTS (SELECT 1 FROM [dbo].[DM_QuocTich] WHERE [Ma] = @Ma)
		UPDATE [dbo].[DM_QuocTich]
		SET [TenEN] = @TenEN, [TenVN] = @TenVN, [GhiChu] = @GhiChu, [TrangThai] = ISNULL(@TrangThai, [TrangThai]), [NguoiSua] = @NguoiSua, [NgaySua] = ISNULL(@NgaySua, [NgaySua])
		WHERE [Ma] = @Ma;
	ELSE
		INSERT INTO [dbo].[DM_QuocTich] ([Ma], [TenEN], [TenVN], [GhiChu], [TrangThai], [NguoiTao], [NguoiSua], [NgayTao], [NgaySua])
		VALUES (@Ma, @TenEN, @TenVN, @GhiChu, ISNULL(@TrangThai, 1), @NguoiTao, @NguoiSua, ISNULL(@NgayTao, GETDATE()), ISNULL(@NgaySua, GETDATE()));
END
GO

CREATE PROCEDURE [dbo].[usp_DM_QuocTich_Paging]
	@pageSize [int],
	@selectedPage [int],
	@Ma [varchar](3),
	@TenEN [nvarchar](200),
	@TrangThai [bit]
AS
BEGIN
	SET NOCOUNT ON;
	SELECT [Ma], [TenEN], [TenVN], [GhiChu], [TrangThai], [NguoiTao], [NguoiSua], [NgayTao], [NgaySua]
	FROM (SELECT [Ma], [TenEN], [TenVN], [GhiChu], [TrangThai], [NguoiTao], [NguoiSua], [NgayTao], [NgaySua], ROW_NUMBER() OVER (ORDER BY [Ma]) AS [STT]
		FROM [dbo].[DM_QuocTich]
		WHERE [TrangThai] = @TrangThai
			AND (ISNULL(@Ma, '') = '' OR [Ma] LIKE @Ma + '%')
			AND (ISNULL(@TenEN, N'') = N'' OR [TenEN] LIKE N'%' + @TenEN + N'%')) t
	WHERE [STT] > (@selectedPage - 1) * @pageSize AND [STT] <= @selectedPage * @pageSize
	ORDER BY [STT];
END
GO

CREATE PROCEDURE [dbo].[usp_DM_QuocTich_Search]
	@MaQuocTich [varchar](20),
	@TenQuocTich [nvarchar](20),
	@InUse [bit]
AS
BEGIN
	SET NOCOUNT ON;
	SELECT [Ma], [TenEN], [TenVN], [GhiChu], [TrangThai], [NguoiTao], [NguoiSua], [NgayTao], [NgaySua]
	FROM [dbo].[DM_QuocTich]
	WHERE [TrangThai] = @InUse
		AND (ISNULL(@MaQuocTich, '') = '' OR [Ma] LIKE @MaQuocTich + '%')
		AND (ISNULL(@TenQuocTich, N'') = N'' OR [TenVN] LIKE N'%' + @TenQuocTich + N'%' OR [TenEN] LIKE N'%' + @TenQuocTich + N'%');
END
GO
