/*
 * Carries a registration code and its record status as two freely settable strings, with no
 * validation and no defaults beyond null.
 */
namespace SOLTENIX.GPLX.TraCuu.Service.LINQDATA.Entities
{
    public class DVCC3HosoDaIn
    {
        private string maDK;
        private string trangThaiHoso;

        public string MaDK { get { return maDK; } set { maDK = value; } }
        public string TrangThai_Hoso { get { return trangThaiHoso; } set { trangThaiHoso = value; } }
    }
}
