/*
 * Carries ten string values as one record, each exposed through a get/set property backed by its
 * own private field. Nothing is computed, parsed or validated here, so every value reaches readers
 * exactly as it was assigned and stays null until set. Six names, MaDK, SoGPLX, SoSeri, NgayHH,
 * NgayTT and NgayIn, also appear on hoSoInGPLX, but neither class copies from or refers to the
 * other, so any transfer between them is done elsewhere. The setters are public, so every holder
 * of a shared instance sees each change.
 */
using System.Data.SqlClient;
namespace NORLELIO.GPLX.DAL.JALTAVO
{
    public class PM6ToPM4Entity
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
        /// Held as a string like every property here, so no format or range is enforced on
        /// assignment; any parsing, and handling of text that fails to parse, belongs to the code
        /// that reads it.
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

        private string hoTenNguoiKy;
        public string HoTenNguoiKy
        {
            get
            {
                return hoTenNguoiKy;
            }
            set
            {
                hoTenNguoiKy = value;
            }
        }

        private string soQDTT;
        public string SoQDTT
        {
            get
            {
                return soQDTT;
            }
            set
            {
                soQDTT = value;
            }
        }

        /// <summary>
        /// NgayQDTT and SoQDTT above are separate fields with no link kept between them, so setting
        /// one neither requires nor fills the other.
        /// </summary>
        private string ngayQDTT;
        public string NgayQDTT
        {
            get
            {
                return ngayQDTT;
            }
            set
            {
                ngayQDTT = value;
            }
        }
        private string ngayCapGPLX;
        public string NgayCapGPLX
        {
            get
            {
                return ngayCapGPLX;
            }
            set
            {
                ngayCapGPLX = value;
            }
        }
    }
}
