/*
 * Extends the mapped GiaoVien row type with string constants that name the GIAOVIEN table and its
 * columns, plus four properties that map to no column: a nullable total count, a check flag, a row
 * number and a combined name. Callers can use the constants to refer to columns by name instead of
 * repeating literals. The added properties only store values and raise no change events.
 */
using System;
namespace NORLELIO.GPLX.DAL.CSDT.Entities
{
    public class GiaoVienEntity : NORLELIO.GPLX.DAL.CSDT.LINQDATA.GiaoVien
    {
        #region Field names

        public const string tblGIAOVIEN	 =	"GIAOVIEN";
		
		public const string fnMAGV	 =	"MaGV";
		/// <summary>
		/// The constant's name does not match its value: it holds the column name MaJaltaVo, which
		/// is the column the base type's MaJaltaVo property maps to.
		/// </summary>
		public const string fnMASOGTVT	 =	"MaJaltaVo";
		public const string fnMACSDT	 =	"MaCSDT";
		public const string fnHOTENDEM	 =	"HoTenDem";
		public const string fnTENGV	 =	"TenGV";
		public const string fnNGAYSINH	 =	"NgaySinh";
		public const string fnANHCD	 =	"AnhCD";
		public const string fnSOCMT	 =	"SoCMT";
		public const string fnNOICT	 =	"NoiCT";
		public const string fnNOICT_MADVHC	 =	"NoiCT_MaDVHC";
		public const string fnNOICT_MADVQL	 =	"NoiCT_MaDVQL";
		public const string fnGIOITINH	 =	"GioiTinh";
		public const string fnDIENTHOAI	 =	"DienThoai";
		public const string fnHINHTHUC_TUYENDUNG	 =	"HinhThuc_TuyenDung";
		public const string fnTRINHDO_VANHOA	 =	"TrinhDo_VanHoa";
		public const string fnTRINHDO_CHUYENMON	 =	"TrinhDo_ChuyenMon";
		public const string fnTRINHDO_SUPHAM	 =	"TrinhDo_SuPham";
		public const string fnHANGGPLX	 =	"HangGPLX";
		public const string fnNGAYCAPGPLX	 =	"NgayCapGPLX";
		public const string fnTHAMNIEN_LAIXE	 =	"ThamNien_LaiXe";
		public const string fnSOQD_GCN	 =	"SoQD_GCN";
		public const string fnNGAYQD_GCN	 =	"NgayQD_GCN";
		public const string fnLOAIHINH_DAOTAO	 =	"LoaiHinh_DaoTao";
		public const string fnGHICHU	 =	"GhiChu";
		public const string fnTRANGTHAI	 =	"TrangThai";
		public const string fnNGUOITAO	 =	"NguoiTao";
		public const string fnNGUOISUA	 =	"NguoiSua";
		public const string fnNGAYTAO	 =	"NgayTao";
		public const string fnNGAYSUA	 =	"NgaySua";



        /// <summary>
        /// These three name the properties added below, not columns of the base table.
        /// </summary>
        public const string fnSTT = "STT";
        public const string fnCHECK = "IsCheck";
        public const string fnHOVATEN = "HoVaTen";
        #endregion

        #region Private variables
        /// <summary>
        /// Stays null until a caller assigns it; nothing in this type computes or reads it.
        /// </summary>
        private System.Nullable<Int64> mintTotalNumber = null;


        #endregion
        #region Public properties

        public System.Nullable<Int64> TotalNumber
        {
            get { return mintTotalNumber; }
            set { mintTotalNumber = value; }
        }


        /// <summary>
        /// Plain backing fields. Unlike the base properties, these setters raise neither
        /// PropertyChanging nor PropertyChanged. Without a ColumnAttribute they are also not part
        /// of the table mapping, so they only carry values in memory.
        /// </summary>
        private bool m_IsCheck;
        public bool IsCheck
        {
            get { return m_IsCheck; }
            set { m_IsCheck = value; }
        }

        private int m_STT;
        public int STT
        {
            get { return m_STT; }
            set { m_STT = value; }
        }

        private string m_HoVaTen;
        public string HoVaTen
        {
            get { return m_HoVaTen; }
            set { m_HoVaTen = value; }
        }
        #endregion

        #region Constructors
        
        #endregion





    }
}
