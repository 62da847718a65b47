using System;
using System.Collections.Generic;

namespace NORLELIO.GPLX.DAL.VPDK.Entities
{
    /// <summary>
    /// Record for one licence issue or renewal lookup. It covers identity, residence, class and
    /// dates, postal delivery, violation type and the licences already held. Every property is a
    /// plain get/set over its backing field, with no checks or conversion. Values are stored
    /// exactly as given, including null.
    /// </summary>
    public class TracuuCapdoiGplx
    {
        /// <summary>
        /// Mã đề nghị cấp/đổi GPLX
        /// </summary>
        private string _MaDK;
        /// <summary>
        /// Mã đề nghị cấp/đổi GPLX
        /// </summary>
        public string MaDK
        {
            // Can be null, because no property here is given a default and no setter rejects
            // input.
            get { return _MaDK; }
            set { _MaDK = value; }
        }
        /// <summary>
        /// Mã đề nghị trên phần mềm DVCC 3.0
        /// </summary>
        private string _MaDK_DVCC3;
        /// <summary>
        /// Mã đề nghị trên phần mềm DVCC 3.0
        /// </summary>
        public string MaDK_DVCC3
        {
            // Separate from MaDK. The two codes can differ, and neither is derived from the other
            // here.
            get { return _MaDK_DVCC3; }
            set { _MaDK_DVCC3 = value; }
        }
        /// <summary>
        /// Số GPLX
        /// </summary>
        private string _SoGPLX;
        /// <summary>
        /// Số GPLX
        /// </summary>
        public string SoGPLX
        {
            get { return _SoGPLX; }
            set { _SoGPLX = value; }
        }
        /// <summary>
        /// Số Seri
        /// </summary>
        private string _SoSeri;
        /// <summary>
        /// Số Seri
        /// </summary>
        public string SoSeri
        {
            // Separate from SO_SERI below. Setting one never changes the other, so a caller must
            // pick one field and use it on both read and write.
            get { return _SoSeri; }
            set { _SoSeri = value; }
        }
        /// <summary>
        /// Họ và tên người được cấp
        /// </summary>
        private string _HoVaTen;
        /// <summary>
        /// Họ và tên người được cấp
        /// </summary>
        public string HoVaTen
        {
            get { return _HoVaTen; }
            set { _HoVaTen = value; }
        }
        /// <summary>
        /// Tên in trên GPLX
        /// </summary>
        private string _HoVaTenIn;
        /// <summary>
        /// Tên in trên GPLX
        /// </summary>
        public string HoVaTenIn
        {
            get { return _HoVaTenIn; }
            set { _HoVaTenIn = value; }
        }
        /// <summary>
        /// Ngày sinh
        /// </summary>
        private DateTime _NgaySinh;
        /// <summary>
        /// Ngày sinh
        /// </summary>
        public DateTime NgaySinh
        {
            // This is a non-nullable DateTime. If it is never assigned it reads as
            // DateTime.MinValue (0001-01-01), not as missing. Callers must treat that value as "no
            // date" before they compare or display it.
            get { return _NgaySinh; }
            set { _NgaySinh = value; }
        }
        /// <summary>
        /// Giới tính
        /// </summary>
        private string _GioiTinhString;
        /// <summary>
        /// Giới tính
        /// </summary>
        public string GioiTinhString
        {
            // Gender is kept as free text. No value set or enum is enforced here.
            get { return _GioiTinhString; }
            set { _GioiTinhString = value; }
        }
        /// <summary>
        /// Số CMT/Hộ chiếu
        /// </summary>
        private string _SoCMT;
        /// <summary>
        /// Số CMT/Hộ chiếu
        /// </summary>
        public string SoCMT
        {
            get { return _SoCMT; }
            set { _SoCMT = value; }
        }
        /// <summary>
        /// Mã quốc tịch
        /// </summary>
        private string _MaQuocTich;
        /// <summary>
        /// Mã quốc tịch
        /// </summary>
        public string MaQuocTich
        {
            get { return _MaQuocTich; }
            set { _MaQuocTich = value; }
        }
        /// <summary>
        /// Nơi cư trú
        /// </summary>
        private string _NoiCT;
        /// <summary>
        /// Nơi cư trú
        /// </summary>
        public string NoiCT
        {
            get { return _NoiCT; }
            set { _NoiCT = value; }
        }
        /// <summary>
        /// Mã địa chính Nơi cư trú
        /// </summary>
        private string _NoiCT_MaDVHC;
        /// <summary>
        /// Mã địa chính Nơi cư trú
        /// </summary>
        public string NoiCT_MaDVHC
        {
            // Administrative code for NoiCT. It is kept apart from the free-text address, so the
            // code and the address can disagree.
            get { return _NoiCT_MaDVHC; }
            set { _NoiCT_MaDVHC = value; }
        }
        /// <summary>
        /// Mã đơn vị quản lý Nơi cư trú
        /// </summary>
        private string _NoiCT_MaDVQL;
        /// <summary>
        /// Mã đơn vị quản lý Nơi cư trú
        /// </summary>
        public string NoiCT_MaDVQL
        {
            get { return _NoiCT_MaDVQL; }
            set { _NoiCT_MaDVQL = value; }
        }
        /// <summary>
        /// Hạng GPLX
        /// </summary>
        private string _HangGPLX;
        /// <summary>
        /// Hạng GPLX
        /// </summary>
        public string HangGPLX
        {
            get { return _HangGPLX; }
            set { _HangGPLX = value; }
        }
        /// <summary>
        /// Ngày đạt tốt nghiệp
        /// </summary>
        private string _NgayTTGPLX;
        /// <summary>
        /// Ngày đạt tốt nghiệp
        /// </summary>
        public string NgayTTGPLX
        {
            // Unlike the other dates, this one is a string. It is never parsed or checked, so it
            // is up to the reader to handle its format and any empty value.
            get { return _NgayTTGPLX; }
            set { _NgayTTGPLX = value; }
        }
        /// <summary>
        /// Nơi cấp
        /// </summary>
        private string _NoiCapGPLX;
        /// <summary>
        /// Nơi cấp
        /// </summary>
        public string NoiCapGPLX
        {
            get { return _NoiCapGPLX; }
            set { _NoiCapGPLX = value; }
        }
        /// <summary>
        /// Ngày cấp
        /// </summary>
        private DateTime? _NgayCapGPLX;
        /// <summary>
        /// Ngày cấp
        /// </summary>
        public DateTime? NgayCapGPLX
        {
            // This is nullable, so "no issue date" reads as null. NgayHHGPLX, however, falls back
            // to DateTime.MinValue, so a check for missing dates has to handle each field its own
            // way.
            get { return _NgayCapGPLX; }
            set { _NgayCapGPLX = value; }
        }
        /// <summary>
        /// Ngày hết hạn sử dụng
        /// </summary>
        private DateTime _NgayHHGPLX;
        /// <summary>
        /// Ngày hết hạn sử dụng
        /// </summary>
        public DateTime NgayHHGPLX
        {
            // This is non-nullable. When it is unset it reads as DateTime.MinValue, which sorts
            // before every real date and would look long expired in a comparison.
            get { return _NgayHHGPLX; }
            set { _NgayHHGPLX = value; }
        }
        /// <summary>
        /// Ảnh chân dung
        /// </summary>
        private string _AnhChanDung;
        /// <summary>
        /// Ảnh chân dung
        /// </summary>
        public string AnhChanDung
        {
            // Holds a string, not image bytes. Its content is not checked here.
            get { return _AnhChanDung; }
            set { _AnhChanDung = value; }
        }
        /// <summary>
        /// Mã loại vi phạm
        /// </summary>
        private int _MaViPham;
        /// <summary>
        /// Mã loại vi phạm
        /// </summary>
        public int MaViPham
        {
            // This is an int with a default of 0 when unset. An unset record therefore cannot be
            // told apart from one whose code really is 0.
            get { return _MaViPham; }
            set { _MaViPham = value; }
        }
        /// <summary>
        /// Tên loại vi phạm
        /// </summary>
        private string _TenViPham;
        /// <summary>
        /// Tên loại vi phạm
        /// </summary>
        public string TenViPham
        {
            // This is not tied to MaViPham. Updating one leaves the other unchanged.
            get { return _TenViPham; }
            set { _TenViPham = value; }
        }
        /// <summary>
        /// QUOCTE_NOI_SINH
        /// </summary>
        private string _QUOCTE_NOI_SINH;
        /// <summary>
        /// QUOCTE_NOI_SINH
        /// </summary>
        public string QUOCTE_NOI_SINH
        {
            get { return _QUOCTE_NOI_SINH; }
            set { _QUOCTE_NOI_SINH = value; }
        }
        /// <summary>
        /// SO_SERI
        /// </summary>
        private string _SO_SERI;
        /// <summary>
        /// SO_SERI
        /// </summary>
        public string SO_SERI
        {
            // Separate from SoSeri above. See the note there.
            get { return _SO_SERI; }
            set { _SO_SERI = value; }
        }
        /// <summary>
        /// BUUCHINH_TEN
        /// </summary>
        private string _BUUCHINH_TEN;
        /// <summary>
        /// BUUCHINH_TEN
        /// </summary>
        public string BUUCHINH_TEN
        {
            // BUUCHINH_* fields hold postal delivery details. They are independent, and none of
            // them is required by this class.
            get { return _BUUCHINH_TEN; }
            set { _BUUCHINH_TEN = value; }
        }
        /// <summary>
        /// BUUCHINH_DIENTHOAI
        /// </summary>
        private string _BUUCHINH_DIENTHOAI;
        /// <summary>
        /// BUUCHINH_DIENTHOAI
        /// </summary>
        public string BUUCHINH_DIENTHOAI
        {
            get { return _BUUCHINH_DIENTHOAI; }
            set { _BUUCHINH_DIENTHOAI = value; }
        }
        /// <summary>
        /// BUUCHINH_DIACHI
        /// </summary>
        private string _BUUCHINH_DIACHI;
        /// <summary>
        /// BUUCHINH_DIACHI
        /// </summary>
        public string BUUCHINH_DIACHI
        {
            get { return _BUUCHINH_DIACHI; }
            set { _BUUCHINH_DIACHI = value; }
        }
        /// <summary>
        /// BUUCHINH_DIACHI_CODE
        /// </summary>
        private string _BUUCHINH_DIACHI_CODE;
        /// <summary>
        /// BUUCHINH_DIACHI_CODE
        /// </summary>
        public string BUUCHINH_DIACHI_CODE
        {
            // Code form of BUUCHINH_DIACHI. The two are not kept in sync.
            get { return _BUUCHINH_DIACHI_CODE; }
            set { _BUUCHINH_DIACHI_CODE = value; }
        }
        /// <summary>
        /// QUOC_TE
        /// </summary>
        private string _QUOC_TE;
        /// <summary>
        /// QUOC_TE
        /// </summary>
        public string QUOC_TE
        {
            get { return _QUOC_TE; }
            set { _QUOC_TE = value; }
        }
        /// <summary>
        /// Danh sách GPLX hiện có
        /// </summary>
        private List<TracuuCapdoiGplxHienco> _ListGplxHienco;
        /// <summary>
        /// Danh sách GPLX hiện có
        /// </summary>
        public List<TracuuCapdoiGplxHienco> ListGplxHienco
        {
            // This is null until assigned, because no empty list is created. Check for null before
            // enumerating. The setter stores the caller's list reference, so later changes to that
            // list show through this property.
            get { return _ListGplxHienco; }
            set { _ListGplxHienco = value; }
        }
    }
}
