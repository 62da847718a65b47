-- PM5 applications and licences (018): the approval log of issue/renewal applications and the
-- procedures the application screens call (ucQLHoSoCapDoiGplx, frmDanhSachHoSoGuiLoi, frmUpdateHosoCapDoi,
-- NguoiLX_GPLXBO). Tables NguoiLX / NguoiLX_HoSo / NguoiLX_GPLX / DM_* are in the files before this one.

-- Batch code (MaLo) of the printed licence, pass date (NgayTT) and foreign licence expiry (NgayHHGplxNN): mapped by 001's
-- NguoiLX_HoSo, which the approval, rejection and licence-number screens read and save through.
ALTER TABLE [dbo].[NguoiLX_HoSo] ADD [MaLo] VarChar(50) NULL, [NgayTT] DateTime NULL, [NgayHHGplxNN] VarChar(100) NULL;
GO

-- One row per approval step of an application (TT_Xuly: the step, e.g. 4, 36, 80; 0 and 32 for
-- rejections), kept so that an application approved once is not charged to the approver again.
CREATE TABLE [dbo].[Nguoilx_PheduyetCapdoi] (
    [MaDK] VarChar(25) NOT NULL,
    [NgayTiepnhan] DateTime NOT NULL,
    [NgaynhanHoso] DateTime NOT NULL,
    [NgayPheduyet] DateTime NULL,
    [NguoiPheduyet] NVarChar(50) NULL,
    [TT_Xuly] Int NOT NULL,
    [TT_Xuly_Pre] Int NULL,
    [YKienPheDuyet] NVarChar(500) NULL,
    CONSTRAINT [PK_Nguoilx_PheduyetCapdoi] PRIMARY KEY ([MaDK], [NgayTiepnhan])
);
GO

-- Details of one application for the approval screen's detail panel.
CREATE PROCEDURE [dbo].[usp_BaBT_PheduyetCapdoi_Details]
    @MaDK VarChar(25)
AS
BEGIN
    SELECT hs.MaDK, hs.SoHoSo, hs.MaJaltaVo, hs.MaLoaiHs, lhs.TenLoaiHs AS TenLoaiHS, hs.TT_XuLy, hs.NgayNhanHSo,
           nlx.HoDemNLX, nlx.TenNLX, nlx.HoVaTen, nlx.HoVaTenIn, nlx.GioiTinh, nlx.NgaySinh, nlx.SoCMT,
           nlx.MaQuocTich, qt.TenVN AS TenQuocTich, nlx.NoiCT, nlx.NoiCT_MaDVHC, nlx.NoiCT_MaDVQL,
           dvhc.TenDayDu AS DiachiHanhchinh, CAST(NULL AS NVarChar(100)) AS NOI_SINH, CAST(NULL AS NVarChar(255)) AS NOI_SINH_TEXT,
           hs.DuongDanAnh, hs.ChuKy AS ANH_CHU_KY, hs.HangGPLX, hs.SoGPLXDaCo, hs.HangGPLXDaCo, hs.DonViCapGPLXDaCo,
           hs.NoiCapGPLXDaCo, hs.NgayCapGPLXDaCo, hs.NgayHHGPLXDaCo, hs.NgayTTGPLXDaCo, CAST(NULL AS VarChar(100)) AS NgayHHGplxNN,
           hs.NamcapLandau, hs.NoiDungSH, hs.MaKySH, hs.LanSH, hs.LyDoCapDoi, hs.MucDichCapDoi
    FROM dbo.NguoiLX_HoSo hs
    INNER JOIN dbo.NguoiLX nlx ON nlx.MaDK = hs.MaDK
    LEFT JOIN dbo.DM_LoaiHSo lhs ON lhs.MaLoaiHs = hs.MaLoaiHs
    LEFT JOIN dbo.DM_QuocTich qt ON qt.Ma = nlx.MaQuocTich
    LEFT JOIN dbo.DM_DVHC dvhc ON dvhc.MaDvhc = nlx.NoiCT_MaDVHC AND dvhc.MaDVQL = nlx.NoiCT_MaDVQL
    WHERE hs.MaDK = @MaDK;
END
GO

-- Approves international-licence applications: @p_MaDK lists their MaDK, each followed by "|".
CREATE PROCEDURE [dbo].[usp_HosoGplx_PheDuyetGplxQuocTe]
    @p_MaDK VarChar(MAX)
AS
BEGIN
    UPDATE dbo.NguoiLX_HoSo SET TT_XuLy = '36', NgaySua = GETDATE()
    WHERE CHARINDEX('|' + MaDK + '|', '|' + @p_MaDK) > 0;
END
GO

-- Administrative units whose full name contains the typed text (address autocomplete).
CREATE PROCEDURE [dbo].[usp_DuyetHoSoCapDoi_LayDiaChiDVHC]
    @p_Ten NVarChar(100)
AS
BEGIN
    SELECT MaDvhc, MaDVQL, TenDayDu FROM dbo.DM_DVHC
    WHERE TrangThai = 1 AND TenDayDu LIKE N'%' + @p_Ten + N'%'
    ORDER BY TenDayDu;
END
GO

-- @IsExist: how many licences of that number and class are on record.
CREATE PROCEDURE [dbo].[usp_NguoiLX_GPLX_CheckSoGPLX]
    @SoGPLX VarChar(20),
    @HangGPLX VarChar(3),
    @IsExist Int OUTPUT
AS
BEGIN
    SELECT @IsExist = COUNT(*) FROM dbo.NguoiLX_GPLX WHERE SoGPLX = @SoGPLX AND HangGPLX = @HangGPLX;
END
GO

-- Sends an application back as faulty: its status and the reason.
CREATE PROCEDURE [dbo].[usp_NguoiLX_HoSo_GuiLoiHSGPLX]
    @MaDK VarChar(25),
    @SoHoSo VarChar(18),
    @TT_XuLy VarChar(2),
    @GhiChu NVarChar(255)
AS
BEGIN
    UPDATE dbo.NguoiLX_HoSo SET TT_XuLy = @TT_XuLy, GhiChu = @GhiChu, NgaySua = GETDATE()
    WHERE MaDK = @MaDK AND (ISNULL(@SoHoSo, '') = '' OR SoHoSo = @SoHoSo);
END
GO
