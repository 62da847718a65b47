/*
 * Extends the LINQ to SQL row type XeTap with two sets of string constants and three extra
 * properties that callers fill in themselves. The "fn" constants hold the exact property names
 * that XeTap declares, so code can refer to a column by string. The upper-case set repeats the
 * same names in capitals. The class adds no logic of its own. All column mapping, change
 * notification and association handling are inherited from XeTap.
 */
using NORLELIO.GPLX.DAL.CSDT.LINQDATA;

namespace NORLELIO.GPLX.DAL.CSDT.Entities
{
   /// <summary>
   /// Inherits every mapped column, both unit references and the KhoaHoc_GiaoViens set from XeTap,
   /// so an instance can be used wherever a XeTap is expected.
   /// </summary>
   public class XeTapEntity:XeTap
    {
       #region ReusalbeParm
       public const string tblXETAP = "XETAP";
       public const string fnROOT = "ROOT";

       /// <summary>
       /// Each value equals a property name on XeTap, for example fnBIENSOXE is "BienSoXe".
       /// fnMASOGTVT holds "MaJaltaVo", the name of the property on XeTap, so string lookups must
       /// use that value and not the constant's own name.
       /// </summary>
       public const string fnBIENSOXE = "BienSoXe";
       public const string fnMASOGTVT = "MaJaltaVo";
       public const string fnMACSDT = "MaCSDT";
       public const string fnSODK = "SoDK";
       public const string fnSOHUU = "SoHuu";
       public const string fnNHANHIEU = "NhanHieu";
       public const string fnLOAIXE = "LoaiXe";
       public const string fnMACXE = "MacXe";
       public const string fnHANGXE = "HangXe";
       public const string fnMAUXE = "MauXe";
       public const string fnSODONGCO = "SoDongCo";
       public const string fnSOKHUNG = "SoKhung";
       public const string fnGIAYPHEPXTL = "GiayPhepXTL";
       public const string fnSOGPXTL = "SoGPXTL";
       public const string fnCOQUANCAPGPXTL = "CoQuanCapGPXTL";
       public const string fnNGAYCAPGPXTL = "NgayCapGPXTL";
       public const string fnNGAYHHGPXTL = "NgayHHGPXTL";
       public const string fnNAMSX = "NamSX";
       public const string fnHETHONGPP = "HeThongPP";
       public const string fnNGAYCAPGCNKD = "NgayCapGCNKD";
       public const string fnNGAYHHGCNKD = "NgayHHGCNKD";
       public const string fnBAOHIEM = "BaoHiem";
       public const string fnTUYENDUONG = "TuyenDuong";
       public const string fnCHATLUONG = "ChatLuong";
       public const string fnGHICHU = "GhiChu";
       public const string fnTRANGTHAI = "TrangThai";
       public const string fnNGUOITAO = "NguoiTao";
       public const string fnNGUOISUA = "NguoiSua";
       public const string fnNGAYTAO = "NgayTao";
       public const string fnNGAYSUA = "NgaySua";
       public const string fnDUONGDANANH = "DuongDanAnh";


       /// <summary>
       /// The same names in upper case. Unlike the fn set, MASOGTVT holds "MASOGTVT", not the
       /// capitalised form of "MaJaltaVo".
       /// </summary>
       public const string XETAP = "XETAP";
       public const string XETAPS = "XETAPS";

       public const string BIENSOXE = "BIENSOXE";
       public const string MASOGTVT= "MASOGTVT";
       public const string MACSDT= "MACSDT";
       public const string SODK= "SODK";
       public const string SOHUU= "SOHUU";
       public const string NHANHIEU= "NHANHIEU";
       public const string LOAIXE= "LOAIXE";
       public const string MACXE= "MACXE";
       public const string HANGXE= "HANGXE";
       public const string MAUXE= "MAUXE";
       public const string SODONGCO= "SODONGCO";
       public const string SOKHUNG= "SOKHUNG";
       public const string GIAYPHEPXTL= "GIAYPHEPXTL";
       public const string SOGPXTL= "SOGPXTL";
       public const string COQUANCAPGPXTL= "COQUANCAPGPXTL";
       public const string NGAYCAPGPXTL= "NGAYCAPGPXTL";
       public const string NGAYHHGPXTL= "NGAYHHGPXTL";
       public const string NAMSX= "NAMSX";
       public const string HETHONGPP= "HETHONGPP";
       public const string NGAYCAPGCNKD= "NGAYCAPGCNKD";
       public const string NGAYHHGCNKD= "NGAYHHGCNKD";
       public const string BAOHIEM= "BAOHIEM";
       public const string TUYENDUONG= "TUYENDUONG";
       public const string CHATLUONG= "CHATLUONG";
       public const string GHICHU= "GHICHU";
       public const string TRANGTHAI= "TRANGTHAI";
       public const string NGUOITAO= "NGUOITAO";
       public const string NGUOISUA= "NGUOISUA";
       public const string NGAYTAO= "NGAYTAO";
       public const string NGAYSUA= "NGAYSUA";
       public const string DUONGDANANH= "DUONGDANANH";


        #endregion

        #region ExtProperty
        /// <summary>
        /// These three fields carry no column attributes and are not set anywhere in this class. A
        /// new instance starts with null, 0 and 0.
        /// </summary>
        private string _ImageXeTap;
        private int _SoTT;
        private int _TotalNumber;

        public string ImageXeTap
        {
            get
            {
                return _ImageXeTap;
            }
            set
            {
                _ImageXeTap = value;
            }
        }

        public int SoTT
        {
            get
            {
                return _SoTT;
            }
            set
            {
                _SoTT = value;
            }
        }

        /// <summary>
        /// A plain int with no range check. Nothing here ties it to SoTT or to any row count.
        /// </summary>
        public int TotalNumber
        {
            get
            {
                return _TotalNumber;
            }
            set
            {
                _TotalNumber = value;
            }
        }
        #endregion
    }
}
