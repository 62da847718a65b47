/*
 * Extends the QTHT_NguoiDung class with constants naming the table and its fields, plus three
 * extra properties: a row number, a total record count and a readable status label.
 */
using System.Data.Linq.Mapping;
using System.Data.Linq;
using System.Linq.Expressions;
using System;

namespace NORLELIO.GPLX.QTHT.LINQDATA.Entities
{
    public class QTHT_NguoiDungEntity:QTHT_NguoiDung
    {
        // Table QTHT_NGUOIDUNG
        public const String tblQTHT_NGUOIDUNG = "QTHT_NGUOIDUNG";

        // Các field trong bảng QTHT_NGUOIDUNG
        public const String fnUSERNAME = "UserName";
        public const String fnPASSWORD = "Password";
        public const String fnHOTEN = "HoTen";
        public const String fnTRANGTHAI = "TrangThai";
        public const String fnGHICHU = "GhiChu";
        public const String fnCMND = "SoCMND";

        public const String fnSTT = "STT";
        public const String fnTRANGTHAITEN = "TrangThaiTen";

        private long? _STT;
        public long? STT
        {
            get { return _STT; }
            set { _STT = value; }
        }
        public string TrangThaiTen
        {
            get
            {
                // A null status counts as active, so only a set value other than 'Y' shows as
                // locked; for example, 'N' gives the locked text.
                if (!this.TrangThai.HasValue || this.TrangThai == 'Y')
                {
                    return "Đang sử dụng";
                }
                else return "Đang tạm khóa";
            }
        }
        /// <summary>
        /// Set from outside, like STT; this class only stores it and never computes it.
        /// </summary>
        private long? _TongSoBanGhi;
        public long? TongSoBanGhi
        {
            get { return _TongSoBanGhi; }
            set { _TongSoBanGhi = value; }
        }
    }
}
