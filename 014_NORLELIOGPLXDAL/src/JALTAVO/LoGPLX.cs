/*
 * Wraps one string, MaLo, in a read/write property; it stays null until assigned and is never
 * validated.
 */
using System.Data.SqlClient;

namespace NORLELIO.GPLX.DAL.JALTAVO
{
    public class LoGPLX
    {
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
    }
}
