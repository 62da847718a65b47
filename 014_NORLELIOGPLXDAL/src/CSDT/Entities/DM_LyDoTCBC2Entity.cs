using System;

namespace NORLELIO.GPLX.DAL.CSDT.Entities
{
    /// <summary>
    /// One entry in the catalogue of rejection reasons. It maps one to one onto the parameters of
    /// the usp_DM_LyDoTCBC2 procedures.
    /// </summary>
    public class DM_LyDoTCBC2Entity
    {

        #region Private Variables

        /// <summary>
        /// The key used by the select and delete procedures. It is an int, so an unset entity uses
        /// key 0.
        /// </summary>
        private int _MaLD;

        private string _TenLD;

        private string _SoVBPL;

        private string _GhiChu;

        /// <summary>
        /// A non-nullable bool, so an entity that was never set reads as false.
        /// </summary>
        private bool _TrangThai;

        private string _NguoiTao;

        private string _NguoiSua;

        private DateTime _NgayTao;

        private DateTime _NgaySua;

        #endregion Private Variables

        #region Properties

        public int MaLD
        {
            get { return _MaLD; }
            set { _MaLD = value; }
        }

        public String TenLD
        {
            get { return _TenLD; }
            set { _TenLD = value; }
        }

        public String SoVBPL
        {
            get { return _SoVBPL; }
            set { _SoVBPL = value; }
        }

        public String GhiChu
        {
            get { return _GhiChu; }
            set { _GhiChu = value; }
        }

        public bool TrangThai
        {
            get { return _TrangThai; }
            set { _TrangThai = value; }
        }

        public String NguoiTao
        {
            get { return _NguoiTao; }
            set { _NguoiTao = value; }
        }

        public String NguoiSua
        {
            get { return _NguoiSua; }
            set { _NguoiSua = value; }
        }

        public DateTime NgayTao
        {
            get { return _NgayTao; }
            set { _NgayTao = value; }
        }

        public DateTime NgaySua
        {
            get { return _NgaySua; }
            set { _NgaySua = value; }
        }

        #endregion Properties

        #region Constructors

        #endregion Constructors

    }

}
