using System;
using System.Data.Linq.Mapping;

namespace LORMETEC.GPLXTW.Integration.Models.DAO
{
    // Table classes of GplxMcdtDbDataClassesDataContext (database GPLXTW_MCDT). Columns follow the
    // models exchanged with MCDT (MsgInboxModel, GplxDataModel, MappingCodeModel, AddressModel) and
    // 001's SysParam store (ParamName, ParamValue).

    [Table(Name = "dbo.SYS_Param")]
    public partial class SYS_Param
    {
        [Column(DbType = "NVarChar(100) NOT NULL", CanBeNull = false, IsPrimaryKey = true)]
        public string ParamName { get; set; }
        [Column(DbType = "NVarChar(MAX)")]
        public string ParamValue { get; set; }
    }

    [Table(Name = "dbo.MsgInbox")]
    public partial class MsgInbox
    {
        [Column(DbType = "VarChar(50) NOT NULL", CanBeNull = false, IsPrimaryKey = true)]
        public string MsgInboxId { get; set; }
        [Column(DbType = "VarChar(50)")]
        public string MaDK { get; set; }
        [Column(DbType = "Int NOT NULL")]
        public int StatusId { get; set; }
        [Column(DbType = "NVarChar(MAX)")]
        public string MsgBodyValue { get; set; }
        [Column(DbType = "VarChar(30)")]
        public string ReceivedDate { get; set; }
        [Column(DbType = "Int NOT NULL")]
        public int TransferId { get; set; }
        [Column(DbType = "VarChar(30)")]
        public string DataVersion { get; set; }
    }

    /// <summary>Messages received from / queued for the ministry (BGT) system, same layout as MsgInbox.</summary>
    [Table(Name = "dbo.BgtInbox")]
    public partial class BgtInbox
    {
        [Column(DbType = "VarChar(50) NOT NULL", CanBeNull = false, IsPrimaryKey = true)]
        public string MsgInboxId { get; set; }
        [Column(DbType = "VarChar(50)")]
        public string MaDK { get; set; }
        [Column(DbType = "Int NOT NULL")]
        public int StatusId { get; set; }
        [Column(DbType = "NVarChar(MAX)")]
        public string MsgBodyValue { get; set; }
        [Column(DbType = "VarChar(30)")]
        public string ReceivedDate { get; set; }
        [Column(DbType = "BigInt")]
        public long? TransferTime { get; set; }
    }

    [Table(Name = "dbo.BgtOutbox")]
    public partial class BgtOutbox
    {
        [Column(DbType = "VarChar(50) NOT NULL", CanBeNull = false, IsPrimaryKey = true)]
        public string MsgOutboxId { get; set; }
        [Column(DbType = "VarChar(50)")]
        public string MaDK { get; set; }
        [Column(DbType = "Int NOT NULL")]
        public int StatusId { get; set; }
        [Column(DbType = "NVarChar(MAX)")]
        public string MsgBodyValue { get; set; }
        [Column(DbType = "VarChar(30)")]
        public string SentDate { get; set; }
        [Column(DbType = "BigInt")]
        public long? TransferTime { get; set; }
    }

    [Table(Name = "dbo.GplxData")]
    public partial class GplxData
    {
        [Column(DbType = "VarChar(50) NOT NULL", CanBeNull = false, IsPrimaryKey = true)]
        public string Ids { get; set; }
        [Column] public string ma_dang_ky { get; set; }
        [Column] public string don_vi { get; set; }
        [Column] public string so_gplx { get; set; }
        [Column] public string so_seri { get; set; }
        [Column] public string ho_ten { get; set; }
        [Column] public string ngay_sinh { get; set; }
        [Column] public string gioi_tinh { get; set; }
        [Column] public string cmnd_so { get; set; }
        [Column] public string ma_noi_cap_gplx { get; set; }
        [Column] public string ten_noi_cap_gplx { get; set; }
        [Column] public string ngay_cap_gplx { get; set; }
        [Column] public string ngayhh_gplx { get; set; }
        [Column] public string hang_gplx { get; set; }
        [Column] public string ngaytt { get; set; }
    }

    [Table(Name = "dbo.CodeMapping")]
    public partial class CodeMapping
    {
        [Column(DbType = "BigInt NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public long Ids { get; set; }
        [Column(DbType = "Int NOT NULL")]
        public int SystemId { get; set; }
        [Column] public string CodeKey { get; set; }
        [Column] public string GplxCode { get; set; }
        [Column] public string GplxCodeName { get; set; }
        [Column] public string McdtCode { get; set; }
        [Column] public string McdtCodeName { get; set; }
        [Column] public string TemplateNo { get; set; }
        [Column] public string GplxFunction { get; set; }
        [Column(DbType = "Int")]
        public int? UsedFlag { get; set; }
    }

    [Table(Name = "dbo.DM_DVHC")]
    public partial class DM_DVHC
    {
        [Column(DbType = "Int NOT NULL", IsPrimaryKey = true)]
        public int Ids { get; set; }
        [Column] public string MaDvhc { get; set; }
        [Column] public string MaDVQL { get; set; }
        [Column] public string MaDV { get; set; }
        [Column] public string TenDvhc { get; set; }
        [Column] public string TenNganGon { get; set; }
        [Column] public string TenDayDu { get; set; }
        [Column] public string LoaiDvhc { get; set; }
        [Column(DbType = "Int")] public int? ParentId { get; set; }
        [Column(DbType = "Int")] public int? LevelId { get; set; }
        [Column(DbType = "Int")] public int? PreId { get; set; }
        [Column(DbType = "Int")] public int? NextId { get; set; }
    }
}
