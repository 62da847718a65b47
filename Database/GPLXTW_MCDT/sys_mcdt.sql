-- GPLXTW_MCDT: the database of the exchange with the ministry's online-service platform (MCDT), mapped by 003's
-- GplxMcdtDbDataClassesDataContext (LORMETEC.GPLXTW.Integration.Models, connection setting
-- GPLXTW_MCDTConnectionString): its settings (SYS_Param), the messages received (MsgInbox) and those exchanged
-- with the ministry's system (BgtInbox, BgtOutbox), the licence data sent (GplxData), the code mappings between
-- the two systems (CodeMapping) and MCDT's administrative units (DM_DVHC). Columns, keys and NOT NULL as the
-- [Table] classes map them; a string the classes map without a type is nvarchar(255).

CREATE TABLE [dbo].[SYS_Param] (
	[ParamName] [nvarchar](100) NOT NULL,
	[ParamValue] [nvarchar](max) NULL,
	CONSTRAINT [PK_SYS_Param] PRIMARY KEY ([ParamName])
)
GO

CREATE TABLE [dbo].[MsgInbox] (
	[MsgInboxId] [varchar](50) NOT NULL,
	[MaDK] [varchar](50) NULL,
	[StatusId] [int] NOT NULL,
	[MsgBodyValue] [nvarchar](max) NULL,
	[ReceivedDate] [varchar](30) NULL,
	[TransferId] [int] NOT NULL,
	[DataVersion] [varchar](30) NULL,
	CONSTRAINT [PK_MsgInbox] PRIMARY KEY ([MsgInboxId])
)
GO

CREATE TABLE [dbo].[BgtInbox] (
	[MsgInboxId] [varchar](50) NOT NULL,
	[MaDK] [varchar](50) NULL,
	[StatusId] [int] NOT NULL,
	[MsgBodyValue] [nvarchar](max) NULL,
	[ReceivedDate] [varchar](30) NULL,
	[TransferTime] [bigint] NULL,
	CONSTRAINT [PK_BgtInbox] PRIMARY KEY ([MsgInboxId])
)
GO

CREATE TABLE [dbo].[BgtOutbox] (
	[MsgOutboxId] [varchar](50) NOT NULL,
	[MaDK] [varchar](50) NULL,
	[StatusId] [int] NOT NULL,
	[MsgBodyValue] [nvarchar](max) NULL,
	[SentDate] [varchar](30) NULL,
	[TransferTime] [bigint] NULL,
	CONSTRAINT [PK_BgtOutbox] PRIMARY KEY ([MsgOutboxId])
)
GO

CREATE TABLE [dbo].[GplxData] (
	[Ids] [varchar](50) NOT NULL,
	[ma_dang_ky] [nvarchar](255) NULL,
	[don_vi] [nvarchar](255) NULL,
	[so_gplx] [nvarchar](255) NULL,
	[so_seri] [nvarchar](255) NULL,
	[ho_ten] [nvarchar](255) NULL,
	[ngay_sinh] [nvarchar](255) NULL,
	[gioi_tinh] [nvarchar](255) NULL,
	[cmnd_so] [nvarchar](255) NULL,
	[ma_noi_cap_gplx] [nvarchar](255) NULL,
	[ten_noi_cap_gplx] [nvarchar](255) NULL,
	[ngay_cap_gplx] [nvarchar](255) NULL,
	[ngayhh_gplx] [nvarchar](255) NULL,
	[hang_gplx] [nvarchar](255) NULL,
	[ngaytt] [nvarchar](255) NULL,
	CONSTRAINT [PK_GplxData] PRIMARY KEY ([Ids])
)
GO

CREATE TABLE [dbo].[CodeMapping] (
	[Ids] [bigint] IDENTITY(1,1) NOT NULL,
	[SystemId] [int] NOT NULL,
	[CodeKey] [nvarchar](255) NULL,
	[GplxCode] [nvarchar](255) NULL,
	[GplxCodeName] [nvarchar](255) NULL,
	[McdtCode] [nvarchar](255) NULL,
	[McdtCodeName] [nvarchar](255) NULL,
	[TemplateNo] [nvarchar](255) NULL,
	[GplxFunction] [nvarchar](255) NULL,
	[UsedFlag] [int] NULL,
	CONSTRAINT [PK_CodeMapping] PRIMARY KEY ([Ids])
)
GO

CREATE TABLE [dbo].[DM_DVHC] (
	[Ids] [int] NOT NULL,
	[MaDvhc] [nvarchar](255) NULL,
	[MaDVQL] [nvarchar](255) NULL,
	[MaDV] [nvarchar](255) NULL,
	[TenDvhc] [nvarchar](255) NULL,
	[TenNganGon] [nvarchar](255) NULL,
	[TenDayDu] [nvarchar](255) NULL,
	[LoaiDvhc] [nvarchar](255) NULL,
	[ParentId] [int] NULL,
	[LevelId] [int] NULL,
	[PreId] [int] NULL,
	[NextId] [int] NULL,
	CONSTRAINT [PK_DM_DVHC] PRIMARY KEY ([Ids])
)
GO
