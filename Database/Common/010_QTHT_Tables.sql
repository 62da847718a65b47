-- Tables of system administration (QTHT): users, groups, functions, rights, system settings, activity log.
-- Columns as the QTHT DataContexts map them ([Table]/[Column] of 017 QTHTDataContext, 014 QTHT.Designer).

CREATE TABLE [dbo].[QTHT_ChucNang](
	[IdFunction] [varchar](50) NOT NULL,
	[IdParentFunction] [varchar](50) NULL,
	[FunctionName] [nvarchar](150) NULL,
	[Assemply] [nvarchar](128) NULL,
	[UserControlPath] [nvarchar](128) NULL,
	[ImagePath] [nvarchar](128) NULL,
	[GhiChu] [nvarchar](150) NULL,
	[OderBy] [int] NULL,
	CONSTRAINT [PK_QTHT_ChucNang] PRIMARY KEY CLUSTERED ([IdFunction] ASC)
) ON [PRIMARY]
GO

CREATE TABLE [dbo].[QTHT_NhatKyLoi](
	[MaNK] [varchar](36) NOT NULL,
	[NguoiSuDung] [nvarchar](50) NOT NULL,
	[NgayThucHien] [datetime] NOT NULL,
	[TenChucNang] [nvarchar](100) NOT NULL,
	[ThaoTac] [nvarchar](50) NOT NULL,
	[ThongBaoLoi] [nvarchar](1000) NOT NULL,
	CONSTRAINT [PK_QTHT_NhatKyLoi] PRIMARY KEY CLUSTERED ([MaNK] ASC)
) ON [PRIMARY]
GO

CREATE TABLE [dbo].[QTHT_NhomCN](
	[IdGroup] [varchar](50) NOT NULL,
	[IdFunction] [varchar](50) NOT NULL,
	[GhiChu] [nvarchar](150) NULL,
	CONSTRAINT [PK_QTHT_NhomCN] PRIMARY KEY CLUSTERED ([IdGroup] ASC, [IdFunction] ASC)
) ON [PRIMARY]
GO

CREATE TABLE [dbo].[QTHT_NhomNSD](
	[IdGroup] [varchar](50) NOT NULL,
	[TenNhom] [nvarchar](150) NOT NULL,
	[GhiChu] [nvarchar](150) NULL,
	[UseFlag] [int] NULL,
	CONSTRAINT [PK_QTHT_NhomNSD] PRIMARY KEY CLUSTERED ([IdGroup] ASC)
) ON [PRIMARY]
GO

CREATE TABLE [dbo].[QTHT_NSD_NhomNSD](
	[IdUser] [varchar](12) NOT NULL,
	[IdGroup] [varchar](50) NOT NULL,
	[GhiChu] [nvarchar](150) NULL,
	CONSTRAINT [PK_QTHT_NSD_NhomNSD] PRIMARY KEY CLUSTERED ([IdUser] ASC, [IdGroup] ASC)
) ON [PRIMARY]
GO

CREATE TABLE [dbo].[QTHT_Quyen](
	[IdRole] [varchar](50) NOT NULL,
	[Name] [nvarchar](50) NULL,
	[GhiChu] [nvarchar](50) NULL,
	CONSTRAINT [PK_QTHT_Quyen] PRIMARY KEY CLUSTERED ([IdRole] ASC)
) ON [PRIMARY]
GO

CREATE TABLE [dbo].[QTHT_Quyen_CN](
	[IdRole] [varchar](50) NOT NULL,
	[IdFunction] [varchar](50) NOT NULL,
	[GhiChu] [nvarchar](150) NULL,
	CONSTRAINT [PK_QTHT_Quyen_CN] PRIMARY KEY CLUSTERED ([IdRole] ASC, [IdFunction] ASC)
) ON [PRIMARY]
GO

CREATE TABLE [dbo].[QTHT_NguoiDung](
	[UserName] [varchar](30) NOT NULL,
	[Password] [varchar](172) NOT NULL,
	[HoTen] [nvarchar](50) NOT NULL,
	[SoCMND] [varchar](14) NULL,
	[TrangThai] [varchar](1) NULL,
	[GhiChu] [nvarchar](150) NULL,
	[Prefix] [varchar](20) NULL,
	CONSTRAINT [PK_QTHT_NguoiDung] PRIMARY KEY CLUSTERED ([UserName] ASC)
) ON [PRIMARY]
GO

CREATE TABLE [dbo].[QTHT_NSD_Quyen_CN](
	[UserName] [varchar](12) NOT NULL,
	[IdRole] [varchar](50) NOT NULL,
	[IdFunction] [varchar](50) NOT NULL,
	[GhiChu] [nvarchar](150) NULL,
	CONSTRAINT [PK_QTHT_NSD_Quyen_CN] PRIMARY KEY CLUSTERED ([UserName] ASC, [IdRole] ASC, [IdFunction] ASC)
) ON [PRIMARY]
GO

CREATE TABLE [dbo].[QTHT_NSD_QUYEN](
	[UserName] [varchar](30) NOT NULL,
	[IdFunction] [varchar](50) NOT NULL,
	[IdRole] [varchar](50) NOT NULL,
	CONSTRAINT [PK_QTHT_NSD_QUYEN] PRIMARY KEY CLUSTERED ([UserName] ASC, [IdFunction] ASC, [IdRole] ASC)
) ON [PRIMARY]
GO

CREATE TABLE [dbo].[QTHT_ThamSoHT](
	[MaTS] [varchar](36) NOT NULL,
	[TenTS] [nvarchar](100) NULL,
	[GiaTriTS] [nvarchar](500) NULL,
	[GhiChu] [nvarchar](255) NULL,
	[TrangThai] [bit] NULL,
	[NguoiTao] [nvarchar](30) NULL,
	[NguoiSua] [nvarchar](30) NULL,
	[NgayTao] [datetime] NULL,
	[NgaySua] [datetime] NULL,
	[DonViSuDung] [nvarchar](50) NULL,
	[IsUpdate] [bit] NULL,
	CONSTRAINT [PK_QTHT_ThamSoHT] PRIMARY KEY CLUSTERED ([MaTS] ASC)
) ON [PRIMARY]
GO
