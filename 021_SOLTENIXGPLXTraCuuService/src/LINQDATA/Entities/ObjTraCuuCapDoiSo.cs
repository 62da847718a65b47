/*
 * Extends the usp_GPLX_TraCuuCapDoiResult row type with three settable strings: GioiTinhString,
 * AnhChanDung and LoaiHoSo. All three start null, and nothing in this class fills them.
 */
using SOLTENIX.GPLX.TraCuu.Service.LINQDATA.So;

namespace SOLTENIX.GPLX.TraCuu.Service.LINQDATA.Entities
{
    public class ObjTraCuuCapDoiSo : SOLTENIX.GPLX.TraCuu.Service.LINQDATA.So.usp_GPLX_TraCuuCapDoiResult
    {
        private string _GioiTinhString;
        private string _AnhChanDung;
        private string _LoaiHoSo;

        public string GioiTinhString { get { return _GioiTinhString; } set { _GioiTinhString = value; } }
        public string AnhChanDung { get { return _AnhChanDung; } set { _AnhChanDung = value; } }
        public string LoaiHoSo { get { return _LoaiHoSo; } set { _LoaiHoSo = value; } }
    }
}
