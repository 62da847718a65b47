/*
 * Extends the mapped BaoCaoI row class with string constants for its table and column names and
 * with extra plain properties that the base mapping does not carry. The constants let code name
 * columns as text without repeating string literals. The added properties are simple get/set
 * wrappers over private fields, with no checks and no side effects.
 */
using System;

namespace NORLELIO.GPLX.DAL.CSDT.Entities
{
    public class BaoCaoIEntity : LINQDATA.BaoCaoI
    {
        #region Constant fields

        /// <summary>
        /// Each fn constant spells the name of a same-named mapped property in the base class, so
        /// fnMACSDT gives "MaCSDT". Renaming a base property without updating its constant leaves
        /// the text name stale.
        /// </summary>
        public const string tblBAOCAOI = "BAOCAOI";
        public const string fnMABCI = "MaBCI";
        public const string fnMACSDT = "MaCSDT";
        public const string fnMAKH = "MaKH";
        public const string fnSOBAOCAO = "SoBaoCao";
        public const string fnNGAYBAOCAO = "NgayBaoCao";
        public const string fnSOGP = "SoGP";
        public const string fnNGAYCAPGP = "NgayCapGP";
        public const string fnLUULUONGGP = "LuuLuongGP";
        public const string fnSOHOCSINH = "SoHocSinh";
        public const string fnNGAYKG = "NgayKG";
        public const string fnNGAYBG = "NgayBG";
        public const string fnNGAYTIEPNHAN = "NgayTiepNhan";
        public const string fnNGUOITIEPNHAN = "NguoiTiepNhan";
        public const string fnTHOIGIANTIEPNHAN = "ThoiGianTiepNhan";
        public const string fnTHOIGIANDAOTAO = "ThoiGianDaoTao";
        public const string fnLUULUONG = "LuuLuong";
        public const string fnBOTRIHOCVIENXETAP = "BoTriHocVienXeTap";
        public const string fnGHICHU = "GhiChu";
        public const string fnTRANGTHAI = "TrangThai";
        public const string fnNGUOITAO = "NguoiTao";
        public const string fnNGUOISUA = "NguoiSua";
        public const string fnNGAYTAO = "NgayTao";
        public const string fnNGAYSUA = "NgaySua";
        public const string fnSOHSCANHBAO = "SoHSCanhBao";
        #endregion

        /// <summary>
        /// Unlike the base properties, these properties have no column attribute and raise no
        /// PropertyChanging or PropertyChanged events. Setting them therefore notifies no listener
        /// of the base class.
        /// </summary>
        private DateTime? _Ngaybctu;
        public DateTime? NgayBCTu
        {
            get { return _Ngaybctu; }
            set { _Ngaybctu = value; }
        }

        private DateTime? _ngaybcden;
        public DateTime? NgayBCDen
        {
            get { return _ngaybcden; }
            set { _ngaybcden = value; }
        }

        private long? _tongsobanghi;
        public long? TongSoBanGhi
        {
            get { return _tongsobanghi; }
            set { _tongsobanghi = value; }
        }

        private long? _stt;
        public long? STT
        {
            get { return _stt; }
            set { _stt = value; }
        }
        
        private string _dagui;
        public string dagui
        {
            get { return _dagui; }
            set { _dagui = value; }
        }

        /// <summary>
        /// Each KQ string sits beside a same-named nullable bool column in the base class, such as
        /// ThoiGianDaoTao. Nothing here links the two, so setting one leaves the other unchanged.
        /// </summary>
        private string _kqThoiGianDaoTao;
        public string KQThoiGianDaoTao
        {
            get { return _kqThoiGianDaoTao; }
            set { _kqThoiGianDaoTao = value; }
        }

        private string _kqluuLuong;
        public string KQLuuLuong
        {
            get { return _kqluuLuong; }
            set { _kqluuLuong = value; }
        }

        private string _kqBoTriHocVienXeTap;
        public string KQBoTriHocVienXeTap
        {
            get { return _kqBoTriHocVienXeTap; }
            set { _kqBoTriHocVienXeTap = value; }
        }
    }
}
