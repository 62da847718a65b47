-- GPLX_VPDK: the columns 013's registration-office renewal save (001 HosoGplxBO VPDK_SAVE_HoSoGplxInfo) and
-- its dossier view write and read on the tables dal_vpdk.sql creates (so this file runs after it).
ALTER TABLE [dbo].[NguoiLX] ADD [IN_GPLX] Int NULL;
GO
ALTER TABLE [dbo].[NguoiLX] ADD [MaDKOld] VarChar(25) NULL;
GO
ALTER TABLE [dbo].[NguoiLX] ADD [HoVaTenOld] NVarChar(50) NULL;
GO
ALTER TABLE [dbo].[NguoiLX] ADD [NgaySinhOld] VarChar(8) NULL;
GO
ALTER TABLE [dbo].[NguoiLX] ADD [LOAI_CMND] VarChar(2) NULL;
GO
ALTER TABLE [dbo].[NguoiLX_HoSo] ADD [SOSERI_GPLX_DACO] VarChar(50) NULL;
GO
ALTER TABLE [dbo].[NguoiLX_HoSo] ADD [MaDKOld] VarChar(25) NULL;
GO
ALTER TABLE [dbo].[NguoiLX_HoSo] ADD [SoGplxOld] VarChar(20) NULL;
GO
ALTER TABLE [dbo].[NguoiLX_HoSo] ADD [LOAI_GPLX_DACO] VarChar(10) NULL;
GO
