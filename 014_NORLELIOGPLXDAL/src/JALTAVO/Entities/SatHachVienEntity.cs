using System;
using System.Data.SqlTypes;
using System.Data.SqlClient;
using NORLELIO.GPLX.DAL.JALTAVO.LINQDATA;

namespace NORLELIO.GPLX.DAL.JALTAVO.Entities
{
    /// <summary>
    /// Adds column-name constants and three extra properties to the mapped SatHachVien row.
    /// </summary>
    public class SatHachVienEntity:SatHachVien
    {
        /// <summary>
        /// Table Name -- SATHACHVIEN
        /// </summary>
        public const string tblSATHACHVIEN = "SATHACHVIEN";

        /// <summary>
        /// Table Field Name -- MaSHV
        /// </summary>
        public const string fnMASHV = "MaSHV";

        /// <summary>
        /// Table Field Name -- HoTen
        /// </summary>
        public const string fnHOTEN = "HoTen";

        /// <summary>
        /// Table Field Name -- NgaySinh
        /// </summary>
        public const string fnNGAYSINH = "NgaySinh";

        /// <summary>
        /// Table Field Name -- SoCMT
        /// </summary>
        public const string fnSOCMT = "SoCMT";

        /// <summary>
        /// Table Field Name -- GhiChu
        /// </summary>
        public const string fnGHICHU = "GhiChu";

        /// <summary>
        /// Table Field Name -- TrangThai
        /// </summary>
        public const string fnTRANGTHAI = "TrangThai";

        /// <summary>
        /// Table Field Name -- NguoiTao
        /// </summary>
        public const string fnNGUOITAO = "NguoiTao";

        /// <summary>
        /// Table Field Name -- NguoiSua
        /// </summary>
        public const string fnNGUOISUA = "NguoiSua";

        /// <summary>
        /// Table Field Name -- NgayTao
        /// </summary>
        public const string fnNGAYTAO = "NgayTao";

        /// <summary>
        /// Table Field Name -- NgaySua
        /// </summary>
        public const string fnNGAYSUA = "NgaySua";

        /// <summary>
        /// SoTT, UseFlag and TongSoBanGhi carry no column mapping, so LINQ to SQL neither loads nor
        /// saves them. SoTT and TongSoBanGhi read null, not zero, until set.
        /// </summary>
        Nullable<Int64> _SoTT;
        public Nullable<Int64> SoTT
        {
            get { return _SoTT; }
            // Plain setter: unlike the mapped columns, it raises no change events and is not
            // tracked.
            set { _SoTT = value; }
        }

        String _UseFlag;
        public String UseFlag
        {
            get { return _UseFlag; }
            set { _UseFlag = value; }
        }

        Nullable<Int64> _TongSoBanGhi;
        public Nullable<Int64> TongSoBanGhi
        {
            get { return _TongSoBanGhi; }
            set { _TongSoBanGhi = value; }
        }
    }
}
