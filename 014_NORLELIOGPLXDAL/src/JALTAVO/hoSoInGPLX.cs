/*
 * Gathers forty string values into one flat, mutable record, each exposed as a get/set property
 * over its own private field with no logic in either accessor. Every value is null until assigned
 * and is returned exactly as given, with no format, length or range checks. Several properties
 * share names with PM6ToPM4Entity, DanhSachLo and LoGPLX, and five ...Verify properties mirror
 * earlier ones by name, yet the class keeps no link between any of them. Filling, comparing and
 * reconciling these values is left to the code that uses the record.
 */
using System.Data.SqlClient;
namespace NORLELIO.GPLX.DAL.JALTAVO
{
    public class hoSoInGPLX
    {
        private string maDK;
        public string MaDK
        {
            get
            {
                return maDK;
            }
            set
            {
                maDK = value;
            }
        }

        private string soHoSo;
        public string SoHoSo
        {
            get
            {
                return soHoSo;
            }
            set
            {
                soHoSo = value;
            }
        }

        private string soGPLX;
        public string SoGPLX
        {
            get
            {
                return soGPLX;
            }
            set
            {
                soGPLX = value;
            }
        }

        private string soSeri;
        public string SoSeri
        {
            get
            {
                return soSeri;
            }
            set
            {
                soSeri = value;
            }
        }

        /// <summary>
        /// HangGPLX, HangCapGplx below and HangGPLXVerify further down are three unrelated fields;
        /// the class never derives one from another, so each must be set on its own.
        /// </summary>
        private string hangGPLX;
        public string HangGPLX
        {
            get
            {
                return hangGPLX;
            }
            set
            {
                hangGPLX = value;
            }
        }

        private string hangCapGplx;
        public string HangCapGplx
        {
            get
            {
                return hangCapGplx;
            }
            set
            {
                hangCapGplx = value;
            }
        }

        /// <summary>
        /// AnhChanDung, like AnhChuKy and AnhConDau below, is held as a string rather than bytes,
        /// so whatever form the value takes is decided only by the code that writes and reads it.
        /// </summary>
        private string anhChanDung;
        public string AnhChanDung
        {
            get
            {
                return anhChanDung;
            }
            set
            {
                anhChanDung = value;
            }
        }

        private string hoVaTen;
        public string HoVaTen
        {
            get
            {
                return hoVaTen;
            }
            set
            {
                hoVaTen = value;
            }
        }

        /// <summary>
        /// Text only, with no format enforced; NgaySinhVerify is a separate field that the class
        /// never compares with or copies from this one.
        /// </summary>
        private string ngaySinh;
        public string NgaySinh
        {
            get
            {
                return ngaySinh;
            }
            set
            {
                ngaySinh = value;
            }
        }

        private string quocTich;
        public string QuocTich
        {
            get
            {
                return quocTich;
            }
            set
            {
                quocTich = value;
            }
        }

        /// <summary>
        /// NoiCuTru1 and NoiCuTru2 are independent fields; nothing here joins them or requires the
        /// second when the first is set.
        /// </summary>
        private string noiCuTru1;
        public string NoiCuTru1
        {
            get
            {
                return noiCuTru1;
            }
            set
            {
                noiCuTru1 = value;
            }
        }

        private string noiCuTru2;
        public string NoiCuTru2
        {
            get
            {
                return noiCuTru2;
            }
            set
            {
                noiCuTru2 = value;
            }
        }

        private string tinhTP;
        public string TinhTP
        {
            get
            {
                return tinhTP;
            }
            set
            {
                tinhTP = value;
            }
        }

        private string ngayKy;
        public string NgayKy
        {
            get
            {
                return ngayKy;
            }
            set
            {
                ngayKy = value;
            }
        }

        private string nguoiKy;
        public string NguoiKy
        {
            get
            {
                return nguoiKy;
            }
            set
            {
                nguoiKy = value;
            }
        }

        /// <summary>
        /// The property exposing this field is spelled NguoiKy_ChuVu, with an underscore, so any
        /// binding or mapping by name must use that spelling rather than the field's.
        /// </summary>
        private string nguoiKyChuVu;
        public string NguoiKy_ChuVu
        {
            get
            {
                return nguoiKyChuVu;
            }
            set
            {
                nguoiKyChuVu = value;
            }
        }

        private string anhChuKy;
        public string AnhChuKy
        {
            get
            {
                return anhChuKy;
            }
            set
            {
                anhChuKy = value;
            }
        }

        private string anhConDau;
        public string AnhConDau
        {
            get
            {
                return anhConDau;
            }
            set
            {
                anhConDau = value;
            }
        }
        /// <summary>
        /// Shares its name with PM6ToPM4Entity.NgayHH and pairs by name with NgayHHVerify, but no
        /// value flows between them through this class.
        /// </summary>
        private string ngayHH;
        public string NgayHH
        {
            get
            {
                return ngayHH;
            }
            set
            {
                ngayHH = value;
            }
        }

        private string ngayTT;
        public string NgayTT
        {
            get
            {
                return ngayTT;
            }
            set
            {
                ngayTT = value;
            }
        }

        /// <summary>
        /// MoTaVN and MoTaEN are stored separately; neither is filled from the other, so either may
        /// be null while the other is set.
        /// </summary>
        private string moTaVN;
        public string MoTaVN
        {
            get
            {
                return moTaVN;
            }
            set
            {
                moTaVN = value;
            }
        }

        private string moTaEN;
        public string MoTaEN
        {
            get
            {
                return moTaEN;
            }
            set
            {
                moTaEN = value;
            }
        }

        private string maIn;
        public string MaIn
        {
            get
            {
                return maIn;
            }
            set
            {
                maIn = value;
            }
        }

        /// <summary>
        /// Verify and VerifyKey are plain strings with no relation enforced between them; nothing
        /// in this class computes, checks or compares either value.
        /// </summary>
        private string verify;
        public string Verify
        {
            get
            {
                return verify;
            }
            set
            {
                verify = value;
            }
        }

        private string verifyKey;
        public string VerifyKey
        {
            get
            {
                return verifyKey;
            }
            set
            {
                verifyKey = value;
            }
        }

        /// <summary>
        /// Held as free text rather than an enum or number, so the set of allowed states, and what
        /// null means, is defined only by the code that writes it.
        /// </summary>
        private string trangThaiIn;
        public string TrangThaiIn
        {
            get
            {
                return trangThaiIn;
            }
            set
            {
                trangThaiIn = value;
            }
        }

        /// <summary>
        /// Same name as PM6ToPM4Entity.NgayIn, yet an independent field; copying between the two
        /// records is not done here.
        /// </summary>
        private string ngayIn;
        public string NgayIn
        {
            get
            {
                return ngayIn;
            }
            set
            {
                ngayIn = value;
            }
        }

        private string nguoiIn;
        public string NguoiIn
        {
            get
            {
                return nguoiIn;
            }
            set
            {
                nguoiIn = value;
            }
        }

        private string maHTCap;
        public string MaHTCap
        {
            get
            {
                return maHTCap;
            }
            set
            {
                maHTCap = value;
            }
        }

        /// <summary>
        /// MaDV and MaLo below match property names on DanhSachLo, and MaLo also on LoGPLX, but no
        /// type here holds a reference to another; matching records up by these values is left to
        /// callers.
        /// </summary>
        private string maDV;
        public string MaDV
        {
            get
            {
                return maDV;
            }
            set
            {
                maDV = value;
            }
        }

        private string maLo;
        public string MaLo
        {
            get
            {
                return maLo;
            }
            set
            {
                maLo = value;
            }
        }

        /// <summary>
        /// NguoiKy above and MaNguoiKy are separate values, so changing one never updates the other
        /// and the two can disagree.
        /// </summary>
        private string maNguoiKy;
        public string MaNguoiKy
        {
            get
            {
                return maNguoiKy;
            }
            set
            {
                maNguoiKy = value;
            }
        }

        /// <summary>
        /// NgayBanGiao, NguoiBanGiao and NguoiNhan are three independent fields; setting one does
        /// not require or fill the others.
        /// </summary>
        private string ngayBanGiao;
        public string NgayBanGiao
        {
            get
            {
                return ngayBanGiao;
            }
            set
            {
                ngayBanGiao = value;
            }
        }

        private string nguoiBanGiao;
        public string NguoiBanGiao
        {
            get
            {
                return nguoiBanGiao;
            }
            set
            {
                nguoiBanGiao = value;
            }
        }

        private string nguoiNhan;
        public string NguoiNhan
        {
            get
            {
                return nguoiNhan;
            }
            set
            {
                nguoiNhan = value;
            }
        }

        /// <summary>
        /// From here on, NgaySinhVerify, HangGPLXVerify, NgayTTVerify, NgayKyVerify and
        /// NgayHHVerify each mirror an earlier property by name but are stored apart, so the class
        /// never keeps any such pair equal.
        /// </summary>
        private string ngaySinhVerify;
        public string NgaySinhVerify
        {
            get
            {
                return ngaySinhVerify;
            }
            set
            {
                ngaySinhVerify = value;
            }
        }

        private string hangGPLXVerify;
        public string HangGPLXVerify
        {
            get
            {
                return hangGPLXVerify;
            }
            set
            {
                hangGPLXVerify = value;
            }
        }

        private string ngayTTVerify;
        public string NgayTTVerify
        {
            get
            {
                return ngayTTVerify;
            }
            set
            {
                ngayTTVerify = value;
            }
        }

        private string ngayKyVerify;
        public string NgayKyVerify
        {
            get
            {
                return ngayKyVerify;
            }
            set
            {
                ngayKyVerify = value;
            }
        }

        private string ngayHHVerify;
        public string NgayHHVerify
        {
            get
            {
                return ngayHHVerify;
            }
            set
            {
                ngayHHVerify = value;
            }
        }
    }

}
