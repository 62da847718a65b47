-- GPLX_VPDK: the data-exchange queues of 014's GPLX_VPDKDataContext (TRANSMISSION: files waiting to be sent,
-- files received) and the kinds of data exchanged (TRANS_LoaiDuLieu), read and cleared by the exchange client.

-- The files waiting to be sent, oldest first.
CREATE PROCEDURE [dbo].[usp_TRANS_CLI_HangDoiGui_SelectAll]
AS
BEGIN
    SET NOCOUNT ON;
    SELECT [Id], [NoiGui], [NoiNhan], [DuongDan], [KickThuocFile], [TrangThai], [NguoiTao], [NgayTao], [KieuDuLieu]
    FROM [dbo].[TRANS_CLI_HangDoiGui]
    ORDER BY [NgayTao], [Id];
END
GO

CREATE PROCEDURE [dbo].[usp_TRANS_CLI_HangDoiGui_Delete]
    @Id VarChar(36)
AS
BEGIN
    SET NOCOUNT ON;
    DELETE FROM [dbo].[TRANS_CLI_HangDoiGui] WHERE [Id] = @Id;
END
GO

-- The files received and not yet processed, oldest first.
CREATE PROCEDURE [dbo].[usp_TRANS_CLI_HangDoiNhan_SelectAll]
AS
BEGIN
    SET NOCOUNT ON;
    SELECT [Id], [NoiGui], [NoiNhan], [DuongDan], [KickThuocFile], [TrangThai], [NguoiGui], [NguoiNhan], [NgayNhan],
        [KieuDuLieu]
    FROM [dbo].[TRANS_CLI_HangDoiNhan]
    ORDER BY [NgayNhan], [Id];
END
GO

CREATE PROCEDURE [dbo].[usp_TRANS_CLI_HangDoiNhan_Delete]
    @Id VarChar(36)
AS
BEGIN
    SET NOCOUNT ON;
    DELETE FROM [dbo].[TRANS_CLI_HangDoiNhan] WHERE [Id] = @Id;
END
GO

-- The kinds of data exchanged.
CREATE PROCEDURE [dbo].[usp_TRANS_LoaiDuLieu_Insert]
    @Id VarChar(20),
    @Ten NVarChar(150),
    @MoTa NVarChar(2550),
    @DangSuDung VarChar(1)
AS
BEGIN
    SET NOCOUNT ON;
    INSERT INTO [dbo].[TRANS_LoaiDuLieu] ([Id], [Ten], [MoTa], [DangSuDung])
    VALUES (@Id, @Ten, @MoTa, @DangSuDung);
END
GO

CREATE PROCEDURE [dbo].[usp_TRANS_LoaiDuLieu_Update]
    @Id VarChar(20),
    @Ten NVarChar(150),
    @MoTa NVarChar(2550),
    @DangSuDung VarChar(1)
AS
BEGIN
    SET NOCOUNT ON;
    UPDATE [dbo].[TRANS_LoaiDuLieu]
    SET [Ten] = @Ten, [MoTa] = @MoTa, [DangSuDung] = @DangSuDung
    WHERE [Id] = @Id;
END
GO

CREATE PROCEDURE [dbo].[usp_TRANS_LoaiDuLieu_Delete]
    @Id VarChar(20)
AS
BEGIN
    SET NOCOUNT ON;
    DELETE FROM [dbo].[TRANS_LoaiDuLieu] WHERE [Id] = @Id;
END
GO

CREATE PROCEDURE [dbo].[usp_TRANS_LoaiDuLieu_Select]
    @Id VarChar(20)
AS
BEGIN
    SET NOCOUNT ON;
    SELECT [Id], [Ten], [MoTa], [DangSuDung]
    FROM [dbo].[TRANS_LoaiDuLieu]
    WHERE [Id] = @Id;
END
GO

CREATE PROCEDURE [dbo].[usp_TRANS_LoaiDuLieu_SelectAll]
AS
BEGIN
    SET NOCOUNT ON;
    SELECT [Id], [Ten], [MoTa], [DangSuDung]
    FROM [dbo].[TRANS_LoaiDuLieu]
    ORDER BY [Id];
END
GO

