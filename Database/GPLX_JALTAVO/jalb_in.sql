-- GPLX_JALTAVO: the licence printing procedures of 014's JALTAVO DataContext (PM6 and PM5's print
-- approval): card template fields (InThamSoMauGPLX) and templates (InThongTinMauGPLX), the print log
-- (InTinhHinhGPLX), hand-over groups (InPhanPhoiGPLXChild), the print lots of the queue (InHangDoiGPLX),
-- the blank cards used (PhoiDaDung), print rights (QuyenInGPLX) and the central-sync error list
-- (LoiDongBoGPLXLenTW). Called through 014's DAL classes (InThamSoMauGPLXDAL, InDanhSachGPLXDAL,
-- InBienLaiBanGiaoDAL, PhoiDaDungDAL, QuyenInGPLXDAL, LoiDongBoGPLXLenTWDAL ...) by the PM6 screens.

-- Changes a row of InPhanPhoiGPLXChild (the hand-overs a hand-over groups) (by its key).
CREATE PROCEDURE [dbo].[usp_InPhanPhoiGPLXChild_Update]
    @ID Int,
    @MaPhanPhoi NVarChar(10),
    @MaPhanPhoiChild NVarChar(10)
AS
BEGIN
    SET NOCOUNT ON;
    UPDATE [dbo].[InPhanPhoiGPLXChild]
    SET [MaPhanPhoi] = @MaPhanPhoi,
        [MaPhanPhoiChild] = @MaPhanPhoiChild
    WHERE [ID] = @ID;
END
GO

-- Every row of InPhanPhoiGPLXChild (the hand-overs a hand-over groups).
CREATE PROCEDURE [dbo].[usp_InPhanPhoiGPLXChild_SelectAll]
AS
BEGIN
    SET NOCOUNT ON;
    SELECT t.[ID], t.[MaPhanPhoi], t.[MaPhanPhoiChild]
    FROM [dbo].[InPhanPhoiGPLXChild] t
    ORDER BY t.[ID];
END
GO

-- The print lots of the printed and approved cards (the history, where usp_InGPLX_ChiTietLoThe reads a
-- lot's cards for its label and hand-over receipt, InBienLaiBanGiaoDAL): one row per lot and unit, with the
-- state of its cards ('06' approved, '07' handed over).
CREATE PROCEDURE [dbo].[usp_InSelectBlockIn]
AS
BEGIN
    SET NOCOUNT ON;
    SELECT [MaLo], [MaDV], MAX([TrangThaiIn]) AS [TrangThaiBlock]
    FROM [dbo].[InHangDoiGPLX_his]
    WHERE ISNULL([MaLo], '') <> ''
    GROUP BY [MaLo], [MaDV]
    ORDER BY [MaLo], [MaDV];
END
GO

-- The queued cards of one print lot of a unit.
CREATE PROCEDURE [dbo].[usp_InSelectChiTietBlockGPLX]
    @MaLo VarChar(50),
    @MaDV VarChar(6)
AS
BEGIN
    SET NOCOUNT ON;
    SELECT t.[MaDK], t.[SoHoSo], t.[SoGPLX], t.[SoSeri], t.[HangGPLX], t.[AnhChanDung], t.[HoVaTen], t.[NgaySinh],
        t.[QuocTich], t.[NoiCuTru1], t.[NoiCuTru2], t.[TinhTP], t.[NgayKy], t.[NguoiKy], t.[NguoiKy_ChuVu],
        t.[AnhChuKy], t.[AnhConDau], t.[NgayHH], t.[NgayTT], t.[MoTaVN], t.[MoTaEN], t.[MaIn], t.[Verify],
        t.[VerifyKey], t.[TrangThaiIn], t.[NgayIn], t.[NguoiIn], t.[MaHTCap], t.[MaDV], t.[MaLo]
    FROM [dbo].[InHangDoiGPLX] t
    WHERE t.[MaLo] = @MaLo AND (ISNULL(@MaDV, '') = '' OR t.[MaDV] = @MaDV)
    ORDER BY t.[SoGPLX];
END
GO

-- The print fields of a card template, as exported to the template XML (Name: the field code).
CREATE PROCEDURE [dbo].[usp_InThamSo_ExportXML_Select]
    @MaMau NVarChar(20)
AS
BEGIN
    SET NOCOUNT ON;
    SELECT RTRIM(t.[MaThamSo]) AS [Name], t.[FontChu], t.[KieuChu], t.[LoaiMauChu], t.[CoChu], t.[ViTri],
        t.[DiemBatDau], t.[KieuVe], t.[CanLe],
        CAST(CASE WHEN t.[UseFlag] = 1 THEN 1 ELSE 0 END AS Bit) AS [Useflag]
    FROM [dbo].[InThamSoMauGPLX] t
    WHERE t.[MaMau] = @MaMau
    ORDER BY t.[STT], t.[MaThamSo];
END
GO

-- The print fields of a card template on one side (ViTri: F front, B back).
CREATE PROCEDURE [dbo].[usp_InThamSo_Vitri_Select]
    @MaMau NVarChar(20),
    @ViTri NVarChar(20)
AS
BEGIN
    SET NOCOUNT ON;
    SELECT t.[CoChu], t.[DiemBatDau], t.[FontChu], t.[KieuChu], t.[KieuVe], t.[LoaiMauChu],
        RTRIM(t.[MaThamSo]) AS [Name], t.[TenThamSo],
        CAST(CASE WHEN t.[UseFlag] = 1 THEN 1 ELSE 0 END AS Bit) AS [Useflag], t.[ViTri]
    FROM [dbo].[InThamSoMauGPLX] t
    WHERE t.[MaMau] = @MaMau AND t.[ViTri] = @ViTri
    ORDER BY t.[STT], t.[MaThamSo];
END
GO

-- Deletes a row of InThamSoMauGPLX (card template fields).
CREATE PROCEDURE [dbo].[usp_InThamSoMauGPLX_Delete]
    @MaThamSo NChar(10)
AS
BEGIN
    SET NOCOUNT ON;
    DELETE FROM [dbo].[InThamSoMauGPLX] WHERE [MaThamSo] = @MaThamSo;
END
GO

-- One row of InThamSoMauGPLX (card template fields).
CREATE PROCEDURE [dbo].[usp_InThamSoMauGPLX_Select]
    @MaThamSo NChar(10)
AS
BEGIN
    SET NOCOUNT ON;
    SELECT t.[MaThamSo], t.[MaMau], t.[TenThamSo], t.[FontChu], t.[KieuChu], t.[LoaiMauChu], t.[CoChu], t.[ViTri],
        t.[DiemBatDau], t.[KieuVe], t.[UseFlag], t.[NguoiTao], t.[NguoiSua], t.[NgayTao], t.[NgaySua], t.[STT],
        t.[GhiChu]
    FROM [dbo].[InThamSoMauGPLX] t
    WHERE t.[MaThamSo] = @MaThamSo;
END
GO

-- Every row of InThamSoMauGPLX (card template fields).
CREATE PROCEDURE [dbo].[usp_InThamSoMauGPLX_SelectAll]
AS
BEGIN
    SET NOCOUNT ON;
    SELECT t.[MaThamSo], t.[MaMau], t.[TenThamSo], t.[FontChu], t.[KieuChu], t.[LoaiMauChu], t.[CoChu], t.[ViTri],
        t.[DiemBatDau], t.[KieuVe], t.[UseFlag], t.[NguoiTao], t.[NguoiSua], t.[NgayTao], t.[NgaySua], t.[STT],
        t.[GhiChu]
    FROM [dbo].[InThamSoMauGPLX] t
    ORDER BY t.[MaMau], t.[STT];
END
GO

-- One page of the fields of a card template (all templates when @MaMau is empty), with the total count.
CREATE PROCEDURE [dbo].[usp_InThamSoMauGPLX_Paging]
    @MaMau NVarChar(20),
    @PageSize Int,
    @SelectedPage Int
AS
BEGIN
    SET NOCOUNT ON;
    SELECT t.[CoChu], t.[DiemBatDau], t.[FontChu], t.[KieuChu], t.[KieuVe], t.[LoaiMauChu],
        ISNULL(t.[MaMau], '') AS [MaMau], t.[MaThamSo], ISNULL(t.[NgaySua], GETDATE()) AS [NgaySua],
        ISNULL(t.[NgayTao], GETDATE()) AS [NgayTao], t.[NguoiSua], t.[NguoiTao], t.[RN] AS [ROW_NUMBER],
        t.[TenThamSo], t.[Tong] AS [TotalNumber], t.[UseFlag],
        CASE WHEN t.[UseFlag] = 1 THEN 'x' ELSE '' END AS [UseFlagName], t.[ViTri]
    FROM (SELECT t.*, ROW_NUMBER() OVER (ORDER BY t.[MaMau], t.[STT], t.[MaThamSo]) AS [RN], COUNT(*) OVER () AS [Tong]
          FROM [dbo].[InThamSoMauGPLX] t
          WHERE ISNULL(@MaMau, '') = '' OR t.[MaMau] = @MaMau) t
    WHERE t.[RN] > (@SelectedPage - 1) * @PageSize AND t.[RN] <= @SelectedPage * @PageSize
    ORDER BY t.[RN];
END
GO

-- A new row of InThongTinMauGPLX (card templates).
CREATE PROCEDURE [dbo].[usp_InThongTinMauGPLX_Insert]
    @MaMau NChar(10),
    @TenMau NVarChar(500),
    @NgayKy DateTime,
    @NgayHieuLuc DateTime,
    @KichThuoc NVarChar(50),
    @UseFlag Int,
    @Ghichu NVarChar(500)
AS
BEGIN
    SET NOCOUNT ON;
    INSERT INTO [dbo].[InThongTinMauGPLX] ([MaMau], [TenMau], [NgayKy], [NgayHieuLuc], [KichThuoc], [UseFlag], [Ghichu])
    VALUES (@MaMau, @TenMau, @NgayKy, @NgayHieuLuc, @KichThuoc, @UseFlag, @Ghichu);
END
GO

-- Changes a row of InThongTinMauGPLX (card templates) (by its key).
CREATE PROCEDURE [dbo].[usp_InThongTinMauGPLX_Update]
    @MaMau NChar(10),
    @TenMau NVarChar(500),
    @NgayKy DateTime,
    @NgayHieuLuc DateTime,
    @KichThuoc NVarChar(50),
    @UseFlag Int,
    @Ghichu NVarChar(500)
AS
BEGIN
    SET NOCOUNT ON;
    UPDATE [dbo].[InThongTinMauGPLX]
    SET [TenMau] = @TenMau,
        [NgayKy] = @NgayKy,
        [NgayHieuLuc] = @NgayHieuLuc,
        [KichThuoc] = @KichThuoc,
        [UseFlag] = @UseFlag,
        [Ghichu] = @Ghichu
    WHERE [MaMau] = @MaMau;
END
GO

-- Deletes a row of InThongTinMauGPLX (card templates).
CREATE PROCEDURE [dbo].[usp_InThongTinMauGPLX_Delete]
    @MaMau NChar(10)
AS
BEGIN
    SET NOCOUNT ON;
    DELETE FROM [dbo].[InThongTinMauGPLX] WHERE [MaMau] = @MaMau;
END
GO

-- One row of InThongTinMauGPLX (card templates).
CREATE PROCEDURE [dbo].[usp_InThongTinMauGPLX_Select]
    @MaMau NChar(10)
AS
BEGIN
    SET NOCOUNT ON;
    SELECT t.[MaMau], t.[TenMau], t.[NgayKy], t.[NgayHieuLuc], t.[KichThuoc], t.[UseFlag], t.[Ghichu]
    FROM [dbo].[InThongTinMauGPLX] t
    WHERE t.[MaMau] = @MaMau;
END
GO

-- Every row of InThongTinMauGPLX (card templates).
CREATE PROCEDURE [dbo].[usp_InThongTinMauGPLX_SelectAll]
AS
BEGIN
    SET NOCOUNT ON;
    SELECT t.[MaMau], t.[TenMau], t.[NgayKy], t.[NgayHieuLuc], t.[KichThuoc], t.[UseFlag], t.[Ghichu]
    FROM [dbo].[InThongTinMauGPLX] t
    ORDER BY t.[MaMau];
END
GO

-- One page of the card templates, with the total count.
CREATE PROCEDURE [dbo].[usp_InThongTinMauGPLX_Paging]
    @PageSize Int,
    @SelectedPage Int
AS
BEGIN
    SET NOCOUNT ON;
    SELECT t.[RN] AS [ROW_NUMBER], t.[MaMau], t.[TenMau], t.[NgayKy], t.[NgayHieuLuc], t.[KichThuoc], t.[UseFlag],
        t.[Ghichu], t.[Tong] AS [TotalNumber], CASE WHEN t.[UseFlag] = 1 THEN 'x' ELSE '' END AS [UseFlagName]
    FROM (SELECT t.*, ROW_NUMBER() OVER (ORDER BY t.[MaMau]) AS [RN], COUNT(*) OVER () AS [Tong]
          FROM [dbo].[InThongTinMauGPLX] t) t
    WHERE t.[RN] > (@SelectedPage - 1) * @PageSize AND t.[RN] <= @SelectedPage * @PageSize
    ORDER BY t.[RN];
END
GO

-- A print log entry (the id is the identity: @IDTinhHinhIn is not stored).
CREATE PROCEDURE [dbo].[usp_InTinhHinhGPLX_Insert]
    @IDTinhHinhIn Int,
    @ma VarChar(12),
    @NgayIn DateTime,
    @TrangThai Bit
AS
BEGIN
    SET NOCOUNT ON;
    INSERT INTO [dbo].[InTinhHinhGPLX] ([ma], [NgayIn], [TrangThai])
    VALUES (@ma, @NgayIn, @TrangThai);
END
GO

-- Changes a row of InTinhHinhGPLX (print log) (by its key).
CREATE PROCEDURE [dbo].[usp_InTinhHinhGPLX_Update]
    @IDTinhHinhIn Int,
    @ma VarChar(12),
    @NgayIn DateTime,
    @TrangThai Bit
AS
BEGIN
    SET NOCOUNT ON;
    UPDATE [dbo].[InTinhHinhGPLX]
    SET [ma] = @ma,
        [NgayIn] = @NgayIn,
        [TrangThai] = @TrangThai
    WHERE [IDTinhHinhIn] = @IDTinhHinhIn;
END
GO

-- Deletes a row of InTinhHinhGPLX (print log).
CREATE PROCEDURE [dbo].[usp_InTinhHinhGPLX_Delete]
    @IDTinhHinhIn Int
AS
BEGIN
    SET NOCOUNT ON;
    DELETE FROM [dbo].[InTinhHinhGPLX] WHERE [IDTinhHinhIn] = @IDTinhHinhIn;
END
GO

-- One row of InTinhHinhGPLX (print log).
CREATE PROCEDURE [dbo].[usp_InTinhHinhGPLX_Select]
    @IDTinhHinhIn Int
AS
BEGIN
    SET NOCOUNT ON;
    SELECT t.[IDTinhHinhIn], t.[ma], t.[NgayIn], t.[TrangThai]
    FROM [dbo].[InTinhHinhGPLX] t
    WHERE t.[IDTinhHinhIn] = @IDTinhHinhIn;
END
GO

-- Every row of InTinhHinhGPLX (print log).
CREATE PROCEDURE [dbo].[usp_InTinhHinhGPLX_SelectAll]
AS
BEGIN
    SET NOCOUNT ON;
    SELECT t.[IDTinhHinhIn], t.[ma], t.[NgayIn], t.[TrangThai]
    FROM [dbo].[InTinhHinhGPLX] t
    ORDER BY t.[IDTinhHinhIn];
END
GO

-- Empties the list of central-sync errors.
CREATE PROCEDURE [dbo].[usp_LoiDongBoGPLXLenTW_DeleteAll]
AS
BEGIN
    SET NOCOUNT ON;
    DELETE FROM [dbo].[LoiDongBoGPLXLenTW];
END
GO

-- The central-sync errors with the printed card (InHangDoiGPLX_his) each is about.
CREATE PROCEDURE [dbo].[usp_LoiDongBoGPLXLenTW_SelectAll]
AS
BEGIN
    SET NOCOUNT ON;
    SELECT l.[MaDK], q.[SoHoSo], q.[SoGPLX], q.[SoSeri], q.[HangGPLX], q.[AnhChanDung], q.[HoVaTen], q.[NgaySinh],
        q.[QuocTich], q.[NoiCuTru1], q.[NoiCuTru2], q.[TinhTP], q.[NgayKy], q.[NguoiKy], q.[NguoiKy_ChuVu],
        q.[AnhChuKy], q.[AnhConDau], q.[NgayHH], q.[NgayTT], q.[MoTaVN], q.[MoTaEN], q.[MaIn], q.[Verify],
        q.[VerifyKey], q.[TrangThaiIn], q.[NgayIn], q.[NguoiIn], q.[MaHTCap], q.[MaDV], q.[MaLo], q.[MaNguoiKy],
        q.[NgayTT_A1], q.[NgayTT_A2], q.[NgayTT_A3], q.[NgayTT_A4], q.[NgayTT_B1], q.[NgayTT_B2], q.[NgayTT_C],
        q.[NgayTT_D], q.[NgayTT_E], q.[NgayTT_F], q.[NgayTT_FB2], q.[NgayTT_FC], q.[NgayTT_FD], q.[NgayTT_FE],
        q.[TrangThaiDongBo], q.[NgayBanGiao], q.[NguoiBanGiao], q.[NguoiNhan], l.[NoiDungLoi], l.[ThoiGianDongBo],
        l.[LoaiHinhDB]
    FROM [dbo].[LoiDongBoGPLXLenTW] l
    INNER JOIN [dbo].[InHangDoiGPLX_his] q ON q.[MaDK] = l.[MaDK]
    ORDER BY l.[ThoiGianDongBo] DESC;
END
GO

-- A range of blank cards used.
CREATE PROCEDURE [dbo].[usp_PhoiDaDung_Insert]
    @StartNum Int,
    @EndNum Int,
    @Prefix VarChar(2)
AS
BEGIN
    SET NOCOUNT ON;
    INSERT INTO [dbo].[PhoiDaDung] ([StartNum], [EndNum], [Prefix])
    VALUES (@StartNum, @EndNum, @Prefix);
END
GO

-- A range of blank cards used.
CREATE PROCEDURE [dbo].[usp_PhoiDaDung_Select]
    @StartNum Int,
    @EndNum Int,
    @Prefix VarChar(2)
AS
BEGIN
    SET NOCOUNT ON;
    SELECT t.[StartNum], t.[EndNum], t.[Prefix]
    FROM [dbo].[PhoiDaDung] t
    WHERE t.[StartNum] = @StartNum AND t.[EndNum] = @EndNum AND t.[Prefix] = @Prefix;
END
GO

-- Every range of blank cards used.
CREATE PROCEDURE [dbo].[usp_PhoiDaDung_SelectAll]
AS
BEGIN
    SET NOCOUNT ON;
    SELECT t.[StartNum], t.[EndNum], t.[Prefix]
    FROM [dbo].[PhoiDaDung] t
    ORDER BY t.[Prefix], t.[StartNum];
END
GO

-- A user's right to print a unit's licences of a class.
CREATE PROCEDURE [dbo].[usp_QuyenInGPLX_Insert]
    @UserName NVarChar(50),
    @MaDonViGTVT VarChar(6),
    @HangGPLX VarChar(2)
AS
BEGIN
    SET NOCOUNT ON;
    INSERT INTO [dbo].[QuyenInGPLX] ([UserName], [MaDonViGTVT], [HangGPLX])
    VALUES (@UserName, @MaDonViGTVT, @HangGPLX);
END
GO

-- Gives a unit's class to another user.
CREATE PROCEDURE [dbo].[usp_QuyenInGPLX_Update]
    @UserName NVarChar(50),
    @MaDonViGTVT VarChar(6),
    @HangGPLX VarChar(2)
AS
BEGIN
    SET NOCOUNT ON;
    UPDATE [dbo].[QuyenInGPLX]
    SET [UserName] = ISNULL(@UserName, [UserName])
    WHERE [MaDonViGTVT] = @MaDonViGTVT AND [HangGPLX] = @HangGPLX;
END
GO

-- Takes back the right to print a unit's licences of a class.
CREATE PROCEDURE [dbo].[usp_QuyenInGPLX_Delete]
    @MaDonViGTVT VarChar(6),
    @HangGPLX VarChar(2)
AS
BEGIN
    SET NOCOUNT ON;
    DELETE FROM [dbo].[QuyenInGPLX] WHERE [MaDonViGTVT] = @MaDonViGTVT AND [HangGPLX] = @HangGPLX;
END
GO

-- Who prints a unit's licences of a class.
CREATE PROCEDURE [dbo].[usp_QuyenInGPLX_SelectOne]
    @MaDonViGTVT VarChar(6),
    @HangGPLX VarChar(2)
AS
BEGIN
    SET NOCOUNT ON;
    SELECT t.[UserName], t.[MaDonViGTVT], t.[HangGPLX]
    FROM [dbo].[QuyenInGPLX] t
    WHERE t.[MaDonViGTVT] = @MaDonViGTVT AND t.[HangGPLX] = @HangGPLX;
END
GO
