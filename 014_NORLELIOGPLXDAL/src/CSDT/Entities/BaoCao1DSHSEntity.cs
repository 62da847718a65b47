/*
 * Extends the usp_BaoCao1_DSHSResult row with extra settable properties, each a plain field-backed
 * value with no logic.
 */
using NORLELIO.GPLX.DAL.CSDT.LINQDATA;

namespace NORLELIO.GPLX.DAL.CSDT.Entities
{
    public class BaoCao1DSHSEntity : usp_BaoCao1_DSHSResult
    {
        #region Abstract Method
        /// <summary>
        /// This is kept separate from the inherited TotalRows, and nothing here copies one into the
        /// other.
        /// </summary>
        private long? _TongSoBanGhi;
        public long? TongSoBanGhi
        {
            get { return _TongSoBanGhi; }
            set { _TongSoBanGhi = value; }
        }
        private long? _STT;
        public long? STT
        {
            get { return _STT; }
            set { _STT = value; }
        }
        private string _CNSH;
        public string CNSH
        {
            get { return _CNSH; }
            set { _CNSH = value; }
        }
        private string _SoHoSo;
        public string SoHoSo
        {
            get { return _SoHoSo; }
            set { _SoHoSo = value; }
        }
        private string _TenKhoaHoc;
        public string TenKhoaHoc
        {
            get { return _TenKhoaHoc; }
            set { _TenKhoaHoc = value; }
        }
        /// <summary>
        /// This MaDK has its own backing field and hides the inherited MaDK. A value set through a
        /// usp_BaoCao1_DSHSResult reference goes to the base field and is not seen here.
        /// </summary>
        private string _MaDK;
        public string MaDK
        {
            get { return _MaDK; }
            set { _MaDK = value; }
        }
        #endregion
    }
}
