/*
 * Holds one record's identity and residence details together with GPLX number, series, class and
 * date fields, all as settable strings. Dates go in and out in whatever text form the caller uses,
 * and nothing here parses or checks them. Each property only reads or writes its own backing
 * field, with no defaults beyond null. A serializer or binder that maps public properties uses the
 * property names, which do not always match the field names.
 */
using System.Xml.Serialization;

namespace SOLTENIX.GPLX.TraCuu.Service.LINQDATA.Entities
{
    public class GplxInfo
    {
        private string maDK;
        private string hoTen;
        private string hoTenIn;
        private string ngaySinh;
        private string gioiTinh;
        private string soCMT;
        private string maQuocTich;
        private string noiCT;
        private string noiCT_MaDVHC;
        private string noiCT_MaDVQL;
        private string soGplx;
        private string soSeri;
        private string hangGplx;
        private string ngayTTGplx;
        private string ngayInGplx;
        private string ngayCapGplx;
        private string ngayHHGplx;
        private string ngayTraGplx;
        private string nguoiTraGplx;

        public string MaDK { get { return maDK; } set { maDK = value; } }
        public string HoVaTen { get { return hoTen; } set { hoTen = value; } }
        /// <summary>
        /// HaVaTenIn is backed by hoTenIn; the property name, not the field name, is what
        /// property-based binding or serialization sees, so renaming it changes that contract.
        /// </summary>
        public string HaVaTenIn { get { return hoTenIn; } set { hoTenIn = value; } }
        public string NgaySinh { get { return ngaySinh; } set { ngaySinh = value; } }
        public string GioiTinh { get { return gioiTinh; } set { gioiTinh = value; } }
        public string SoCMT { get { return soCMT; } set { soCMT = value; } }
        public string MaQuocTich { get { return maQuocTich; } set { maQuocTich = value; } }
        public string NoiCT { get { return noiCT; } set { noiCT = value; } }
        /// <summary>
        /// NoiCT_MaDVHC and NoiCT_MaDVQL are separate codes stored alongside the free-text NoiCT;
        /// nothing here links them or checks them against it.
        /// </summary>
        public string NoiCT_MaDVHC { get { return noiCT_MaDVHC; } set { noiCT_MaDVHC = value; } }
        public string NoiCT_MaDVQL { get { return noiCT_MaDVQL; } set { noiCT_MaDVQL = value; } }
        public string SoGplx { get { return soGplx; } set { soGplx = value; } }
        public string SoSeri { get { return soSeri; } set { soSeri = value; } }
        public string HangGplx { get { return hangGplx; } set { hangGplx = value; } }
        public string NgayTTGplx { get { return ngayTTGplx; } set { ngayTTGplx = value; } }
        public string NgayInGplx { get { return ngayInGplx; } set { ngayInGplx = value; } }
        public string NgayCapGplx { get { return ngayCapGplx; } set { ngayCapGplx = value; } }
        public string NgayHHGplx { get { return ngayHHGplx; } set { ngayHHGplx = value; } }
        public string NgayTraGplx { get { return ngayTraGplx; } set { ngayTraGplx = value; } }
        public string NguoiTraGplx { get { return nguoiTraGplx; } set { nguoiTraGplx = value; } }
    }
}
