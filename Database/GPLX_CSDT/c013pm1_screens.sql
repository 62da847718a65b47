-- Procedures of the training centre's database (GPLX_CSDT) that PM1's screens call: the exam-result
-- summary minutes.

-- The exam-result summary minutes of one session for one centre (PM1 uc_InTongHopKetQuaSatHach,
-- DSBienBanTongHop): the centre's candidates in the session with their results, by candidate number.
CREATE PROCEDURE [dbo].[usp_rpt_BienBanTongHopKQSH_ChiTiet]
    @MaKySH VarChar(12),
    @MaCSDT VarChar(6)
AS
BEGIN
    SET NOCOUNT ON;
    SELECT h.[MaKySH], k.[NgaySH], h.[SoBD], h.[MaDK], n.[HoVaTen], n.[NgaySinh], n.[SoCMT], h.[HangGPLX],
        h.[KetQua_LyThuyet], h.[KetQua_Hinh], h.[KetQua_Duong], h.[KetQuaSH], h.[DuongDanAnh]
    FROM [dbo].[NguoiLX_HoSo] h
        INNER JOIN [dbo].[NguoiLX] n ON n.[MaDK] = h.[MaDK]
        LEFT JOIN [dbo].[KySH] k ON k.[MaKySH] = h.[MaKySH]
    WHERE h.[MaKySH] = @MaKySH AND h.[MaCSDT] = @MaCSDT
    ORDER BY h.[SoBD], n.[HoVaTen];
END
GO
