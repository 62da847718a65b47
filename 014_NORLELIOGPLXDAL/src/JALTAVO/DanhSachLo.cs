/*
 * Holds three independent string values, MaLo, MaDV and TenDV, each behind a plain read/write
 * property over its own field, null until set and never checked.
 */
using System.Data.SqlClient;
namespace NORLELIO.GPLX.DAL.JALTAVO
{
    public class DanhSachLo
    {
        private string maLo;

        public string MaLo
        {
            get { return maLo; }
            set { maLo = value; }
        }

        private string maDV;

        public string MaDV
        {
            get { return maDV; }
            set { maDV = value; }
        }

        private string tenDV;

        public string TenDV
        {
            get { return tenDV; }
            set { tenDV = value; }
        }
    }
}
