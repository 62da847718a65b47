-- GPLX_VPDK: the procedures 013's training-course intake (PM4.QLThuNhanHS.frmThuNhanHS, opened from ucMenuPM4
-- and ucMenuThuNhanHS) calls by name over SqlCommand on the installation's connection: the course list, one page
-- of a course's learners, the save (new or changed dossier), the delete and the Excel list.
-- A dossier received here belongs to a course (NguoiLX_HoSo.MaKhoaHoc): it is a new licence after training
-- (MaLoaiHs 1), received at the course's training centre, status "01" (received); the licences the learner holds
-- are kept as the pipe-separated lists the form sends (NguoiLX_HoSo ...GPLXDaCo).

-- With @p_MaKH empty: every course (MaKH, and KhoaHoc as the list shows it), newest first. With a course code:
-- that course, whose licence class (HangGPLX) and training class (HangDT) the form then selects.
CREATE PROCEDURE [dbo].[usp_DevX_PM4_ThuNhanHS_DSKhoaHoc]
    @p_MaKH VarChar(13)
AS
BEGIN
    SET NOCOUNT ON;
    SELECT [MaKH], [MaKH] + N' - ' + [TenKH] AS [KhoaHoc], [TenKH], [HangGPLX], [HangDT], [NgayKG], [NgayBG]
    FROM [dbo].[KhoaHoc]
    WHERE ISNULL(@p_MaKH, '') = '' OR [MaKH] = @p_MaKH
    ORDER BY [NgayKG] DESC, [MaKH];
END
GO

-- One page of a course's learners; SoBanGhi is the course's total.
CREATE PROCEDURE [dbo].[usp_DevX_PM4_ThuNhanHS_DSHocVien]
    @p_MaKH VarChar(13),
    @p_currentPage Int,
    @p_rowsPerPage Int
AS
BEGIN
    SET NOCOUNT ON;
    SELECT [STT], [MaDK], [SoHoSo], [HoVaTen], [NgaySinh], [SoCMT], [HangGPLX], [HangDaoTao], [NgayNhanHSo], [SoBanGhi]
    FROM (
        SELECT CAST(ROW_NUMBER() OVER (ORDER BY h.[SoHoSo], h.[MaDK]) AS Int) AS [STT], h.[MaDK], h.[SoHoSo], n.[HoVaTen],
            SUBSTRING(n.[NgaySinh], 7, 2) + '/' + SUBSTRING(n.[NgaySinh], 5, 2) + '/' + LEFT(n.[NgaySinh], 4) AS [NgaySinh],
            n.[SoCMT], h.[HangGPLX], h.[HangDaoTao], h.[NgayNhanHSo], CAST(COUNT(*) OVER () AS Int) AS [SoBanGhi]
        FROM [dbo].[NguoiLX_HoSo] h
            INNER JOIN [dbo].[NguoiLX] n ON n.[MaDK] = h.[MaDK]
        WHERE h.[MaKhoaHoc] = @p_MaKH
    ) t
    WHERE [STT] > (@p_currentPage - 1) * @p_rowsPerPage AND [STT] <= @p_currentPage * @p_rowsPerPage
    ORDER BY [STT];
END
GO

-- Saves a learner of a course: a new one when @p_MaDK is empty (the registration code is made as
-- usp_NguoiLX_Insert2 makes it, from the course's training centre), else the learner and dossier @p_MaDK.
-- Answers one row: [@p_out] 1 when saved, -1 when the dossier number is taken in the course, -2 the identity
-- number, -3 / -4 when the driving years / safe kilometres are below what the training class asks; [@p_MaDK].
-- @p_GiayTo: the codes of the documents handed in, each followed by a comma.
CREATE PROCEDURE [dbo].[usp_DevA_PM4_ThuNhanHS_ThemMoiCapNhat]
    @p_out Int OUTPUT,
    @p_MaKH VarChar(13),
    @p_MaHangGPLX VarChar(3),
    @p_HangDaoTao VarChar(20),
    @p_MaDK VarChar(25) OUTPUT,
    @p_SoHoSo VarChar(18),
    @p_NguoiNhanHSo NVarChar(50),
    @p_HoVaTen NVarChar(50),
    @p_HoVaTenIn NVarChar(25),
    @p_NgaySinh VarChar(8),
    @p_GioiTinh Char(1),
    @p_MaQuocTich VarChar(3),
    @p_SoCMT VarChar(20),
    @p_NgayCap VarChar(8),
    @p_NoiCap NVarChar(50),
    @p_MaDVHC_TT VarChar(5),
    @p_ChiTiet_TT NVarChar(50),
    @p_MaDVHC_CT VarChar(5),
    @p_ChiTiet_CT NVarChar(50),
    @p_SoNamLX Int,
    @p_SoKmLX Int,
    @p_SO_CMND_CU VarChar(20),
    @p_CHON_IN_GPLX Int,
    @p_GiayTo VarChar(500),
    @p_SoGPLXDaCo VarChar(100),
    @p_HangGPLXDaCo VarChar(100),
    @p_NgayTTGPLXDaCo VarChar(100),
    @p_NgayCapGPLXDaCo VarChar(100),
    @p_NgayHHGPLXDaCo VarChar(100),
    @p_DVCapGPLXDaCo VarChar(100),
    @p_NoiCapGPLXDaCo NVarChar(500),
    @p_GhiChu NVarChar(255)
AS
BEGIN
    SET NOCOUNT ON;
    DECLARE @MaCSDT VarChar(6), @MaJaltaVo VarChar(6), @ThamNien Int, @KmLXAT Int;
    DECLARE @MaDVQL_TT VarChar(5), @MaDVQL_CT VarChar(5), @HoDem NVarChar(30), @Ten NVarChar(20);
    DECLARE @Pos Int, @Next Int, @Prefix VarChar(20), @So Int;
    SET @p_out = 1;
    IF ISNULL(@p_MaDK, '') = '' SET @p_MaDK = NULL;
    SELECT @MaCSDT = [MaCSDT], @MaJaltaVo = [MaJaltaVo] FROM [dbo].[KhoaHoc] WHERE [MaKH] = @p_MaKH;
    SELECT @ThamNien = [ThamNien], @KmLXAT = [KmLXAT] FROM [dbo].[DM_HangDT] WHERE [MaHangDT] = @p_HangDaoTao;

    IF EXISTS (SELECT 1 FROM [dbo].[NguoiLX_HoSo] WHERE [MaKhoaHoc] = @p_MaKH AND [SoHoSo] = @p_SoHoSo
               AND (@p_MaDK IS NULL OR [MaDK] <> @p_MaDK))
        SET @p_out = -1;
    ELSE IF EXISTS (SELECT 1 FROM [dbo].[NguoiLX_HoSo] h INNER JOIN [dbo].[NguoiLX] n ON n.[MaDK] = h.[MaDK]
               WHERE h.[MaKhoaHoc] = @p_MaKH AND n.[SoCMT] = @p_SoCMT AND (@p_MaDK IS NULL OR h.[MaDK] <> @p_MaDK))
        SET @p_out = -2;
    ELSE IF ISNULL(@ThamNien, 0) > ISNULL(@p_SoNamLX, 0)
        SET @p_out = -3;
    ELSE IF ISNULL(@KmLXAT, 0) > ISNULL(@p_SoKmLX, 0)
        SET @p_out = -4;

    IF @p_out = 1
    BEGIN
        -- the given name is the last word of the full name
        SET @Pos = 0;
        SET @Next = CHARINDEX(' ', @p_HoVaTen);
        WHILE @Next > 0
        BEGIN
            SET @Pos = @Next;
            SET @Next = CHARINDEX(' ', @p_HoVaTen, @Pos + 1);
        END
        SET @HoDem = CASE WHEN @Pos > 0 THEN LEFT(@p_HoVaTen, @Pos - 1) ELSE N'' END;
        SET @Ten = SUBSTRING(@p_HoVaTen, @Pos + 1, 50);
        SELECT TOP 1 @MaDVQL_TT = [MaDVQL] FROM [dbo].[DM_DVHC] WHERE [MaDvhc] = @p_MaDVHC_TT;
        SELECT TOP 1 @MaDVQL_CT = [MaDVQL] FROM [dbo].[DM_DVHC] WHERE [MaDvhc] = @p_MaDVHC_CT;

        IF @p_MaDK IS NULL
        BEGIN
            SET @Prefix = ISNULL(@MaCSDT, '') + CONVERT(VarChar(8), GETDATE(), 112);
            SELECT @So = ISNULL(MAX(CAST(RIGHT([MaDK], 5) AS Int)), 0) FROM [dbo].[NguoiLX] WHERE [MaDK] LIKE @Prefix + '%';
            SET @p_MaDK = @Prefix + RIGHT('00000' + CAST(@So + 1 AS VarChar(5)), 5);
            INSERT INTO [dbo].[NguoiLX] ([MaDK], [DonViNhanHSo], [HoDemNLX], [TenNLX], [HoVaTen], [HoVaTenIn], [MaQuocTich], [NgaySinh],
                [GioiTinh], [SoCMT], [NgayCapCMT], [NoiCapCMT], [NoiTT], [NoiTT_MaDVHC], [NoiTT_MaDVQL], [NoiCT], [NoiCT_MaDVHC],
                [NoiCT_MaDVQL], [SO_CMND_CU], [TrangThai], [NguoiTao], [NguoiSua], [NgayTao], [NgaySua])
            VALUES (@p_MaDK, ISNULL(@MaCSDT, ''), @HoDem, @Ten, @p_HoVaTen, @p_HoVaTenIn, @p_MaQuocTich, @p_NgaySinh,
                @p_GioiTinh, @p_SoCMT, CASE WHEN ISNULL(@p_NgayCap, '') = '' THEN NULL ELSE CONVERT(DateTime, @p_NgayCap, 112) END,
                @p_NoiCap, @p_ChiTiet_TT, @p_MaDVHC_TT, ISNULL(@MaDVQL_TT, ''), @p_ChiTiet_CT, @p_MaDVHC_CT,
                ISNULL(@MaDVQL_CT, ''), @p_SO_CMND_CU, 1, @p_NguoiNhanHSo, @p_NguoiNhanHSo, GETDATE(), GETDATE());
            INSERT INTO [dbo].[NguoiLX_HoSo] ([MaDK], [SoHoSo], [MaCSDT], [MaJaltaVo], [MaDVNhanHSo], [NgayNhanHSo], [NguoiNhanHSo],
                [MaLoaiHs], [TT_XuLy], [HangGPLX], [HangDaoTao], [MaKhoaHoc], [SoNamLX], [SoKmLXAnToan], [CHON_IN_GPLX],
                [SoGPLXDaCo], [HangGPLXDaCo], [NgayTTGPLXDaCo], [NgayCapGPLXDaCo], [NgayHHGPLXDaCo], [DonViCapGPLXDaCo],
                [NoiCapGPLXDaCo], [GhiChu], [TrangThai], [NguoiTao], [NguoiSua], [NgayTao], [NgaySua])
            VALUES (@p_MaDK, @p_SoHoSo, @MaCSDT, ISNULL(@MaJaltaVo, ''), ISNULL(@MaCSDT, ''), GETDATE(), @p_NguoiNhanHSo,
                1, '01', @p_MaHangGPLX, @p_HangDaoTao, @p_MaKH, @p_SoNamLX, @p_SoKmLX, @p_CHON_IN_GPLX,
                @p_SoGPLXDaCo, @p_HangGPLXDaCo, @p_NgayTTGPLXDaCo, @p_NgayCapGPLXDaCo, @p_NgayHHGPLXDaCo, @p_DVCapGPLXDaCo,
                @p_NoiCapGPLXDaCo, @p_GhiChu, 1, @p_NguoiNhanHSo, @p_NguoiNhanHSo, GETDATE(), GETDATE());
        END
        ELSE
        BEGIN
            UPDATE [dbo].[NguoiLX]
            SET [HoDemNLX] = @HoDem, [TenNLX] = @Ten, [HoVaTen] = @p_HoVaTen, [HoVaTenIn] = @p_HoVaTenIn, [MaQuocTich] = @p_MaQuocTich,
                [NgaySinh] = @p_NgaySinh, [GioiTinh] = @p_GioiTinh, [SoCMT] = @p_SoCMT,
                [NgayCapCMT] = CASE WHEN ISNULL(@p_NgayCap, '') = '' THEN NULL ELSE CONVERT(DateTime, @p_NgayCap, 112) END,
                [NoiCapCMT] = @p_NoiCap, [NoiTT] = @p_ChiTiet_TT, [NoiTT_MaDVHC] = @p_MaDVHC_TT, [NoiTT_MaDVQL] = ISNULL(@MaDVQL_TT, ''),
                [NoiCT] = @p_ChiTiet_CT, [NoiCT_MaDVHC] = @p_MaDVHC_CT, [NoiCT_MaDVQL] = ISNULL(@MaDVQL_CT, ''),
                [SO_CMND_CU] = @p_SO_CMND_CU, [NguoiSua] = @p_NguoiNhanHSo, [NgaySua] = GETDATE()
            WHERE [MaDK] = @p_MaDK;
            UPDATE [dbo].[NguoiLX_HoSo]
            SET [SoHoSo] = @p_SoHoSo, [HangGPLX] = @p_MaHangGPLX, [HangDaoTao] = @p_HangDaoTao, [SoNamLX] = @p_SoNamLX,
                [SoKmLXAnToan] = @p_SoKmLX, [CHON_IN_GPLX] = @p_CHON_IN_GPLX, [SoGPLXDaCo] = @p_SoGPLXDaCo,
                [HangGPLXDaCo] = @p_HangGPLXDaCo, [NgayTTGPLXDaCo] = @p_NgayTTGPLXDaCo, [NgayCapGPLXDaCo] = @p_NgayCapGPLXDaCo,
                [NgayHHGPLXDaCo] = @p_NgayHHGPLXDaCo, [DonViCapGPLXDaCo] = @p_DVCapGPLXDaCo, [NoiCapGPLXDaCo] = @p_NoiCapGPLXDaCo,
                [GhiChu] = @p_GhiChu, [NguoiSua] = @p_NguoiNhanHSo, [NgaySua] = GETDATE()
            WHERE [MaDK] = @p_MaDK AND [MaKhoaHoc] = @p_MaKH;
            DELETE FROM [dbo].[NguoiLXHS_GiayTo] WHERE [MaDK] = @p_MaDK;
        END

        INSERT INTO [dbo].[NguoiLXHS_GiayTo] ([MaDK], [SoHoSo], [MaGT], [TenGT], [TrangThai])
        SELECT @p_MaDK, @p_SoHoSo, [MaGT], ISNULL([TenGT], N''), 1
        FROM [dbo].[DM_GiayTo]
        WHERE CHARINDEX(',' + CAST([MaGT] AS VarChar(10)) + ',', ',' + ISNULL(@p_GiayTo, '')) > 0;
    END

    SELECT @p_out AS [@p_out], @p_MaDK AS [@p_MaDK];
END
GO

-- Removes the learners named in @p_MaDK (registration codes between commas, e.g. ",12,15,"): their dossiers,
-- the documents handed in with them, and the learner.
CREATE PROCEDURE [dbo].[usp_NhanVien_PM4_ThuNhanHS_Xoa]
    @p_MaDK VarChar(MAX)
AS
BEGIN
    SET NOCOUNT ON;
    DELETE FROM [dbo].[NguoiLXHS_GiayTo] WHERE CHARINDEX(',' + [MaDK] + ',', @p_MaDK) > 0;
    DELETE FROM [dbo].[NguoiLX_HoSo] WHERE CHARINDEX(',' + [MaDK] + ',', @p_MaDK) > 0;
    DELETE FROM [dbo].[NguoiLX] WHERE CHARINDEX(',' + [MaDK] + ',', @p_MaDK) > 0;
END
GO

-- A course's learners as the Excel list shows them: birth date dd/MM/yyyy, gender and nationality by name,
-- both addresses with their administrative units.
CREATE PROCEDURE [dbo].[usp_NhanVien_PM4_ThuNhanHS_ExportExcel]
    @p_MaKH VarChar(13)
AS
BEGIN
    SET NOCOUNT ON;
    SELECT CAST(ROW_NUMBER() OVER (ORDER BY h.[SoHoSo], h.[MaDK]) AS Int) AS [STT], h.[MaKhoaHoc] AS [MaKH], h.[MaDK], h.[SoHoSo],
        n.[HoVaTen], n.[HoVaTenIn],
        SUBSTRING(n.[NgaySinh], 7, 2) + '/' + SUBSTRING(n.[NgaySinh], 5, 2) + '/' + LEFT(n.[NgaySinh], 4) AS [NgaySinh],
        CASE n.[GioiTinh] WHEN 'M' THEN N'Nam' ELSE N'Nữ' END AS [GioiTinh], ISNULL(q.[TenVN], n.[MaQuocTich]) AS [QuocTich],
        n.[SoCMT], n.[NgayCapCMT], n.[NoiTT] + ISNULL(N', ' + tt.[TenDayDu], N'') AS [NoiTT],
        n.[NoiCT] + ISNULL(N', ' + ct.[TenDayDu], N'') AS [NoiCT], h.[HangGPLX], h.[HangDaoTao], h.[SoNamLX], h.[SoKmLXAnToan],
        h.[SoGPLXDaCo], h.[HangGPLXDaCo], h.[GhiChu]
    FROM [dbo].[NguoiLX_HoSo] h
        INNER JOIN [dbo].[NguoiLX] n ON n.[MaDK] = h.[MaDK]
        LEFT JOIN [dbo].[DM_QuocTich] q ON q.[Ma] = n.[MaQuocTich]
        LEFT JOIN [dbo].[DM_DVHC] tt ON tt.[MaDvhc] = n.[NoiTT_MaDVHC] AND tt.[MaDVQL] = n.[NoiTT_MaDVQL]
        LEFT JOIN [dbo].[DM_DVHC] ct ON ct.[MaDvhc] = n.[NoiCT_MaDVHC] AND ct.[MaDVQL] = n.[NoiCT_MaDVQL]
    WHERE h.[MaKhoaHoc] = @p_MaKH
    ORDER BY [STT];
END
GO
