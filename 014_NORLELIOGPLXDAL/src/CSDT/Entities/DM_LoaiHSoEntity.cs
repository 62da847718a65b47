using System;

namespace NORLELIO.GPLX.DAL.CSDT.Entities
{
    /// <summary>
    /// One entry in the catalogue of application types. It maps one to one onto the parameters of
    /// the usp_DM_LoaiHSo procedures.
    /// </summary>
    public class DM_LoaiHSoEntity
    {

        #region Private Variables

        /// <summary>
        /// The key used by the select and delete procedures. It defaults to 0 when unset.
        /// </summary>
        private int _MaLoaiHs;

        private string _TenLoaiHs;

        /// <summary>
        /// This is text, not a number or a date. Any unit or format is up to whoever fills it in.
        /// </summary>
        private string _ThoiHanTraKQ;

        private string _SoVBPL;

        private string _DieuKien;

        private string _YeuCauDTSHLai;

        private string _GhiChu;

        /// <summary>
        /// A non-nullable bool that defaults to false. Every insert or update therefore sends an
        /// explicit value.
        /// </summary>
        private bool _TrangThai;

        private string _NguoiTao;

        private string _NguoiSua;

        private DateTime _NgayTao;

        private DateTime _NgaySua;

        #endregion Private Variables

        #region Properties

        public int MaLoaiHs
        {
            get { return _MaLoaiHs; }
            set { _MaLoaiHs = value; }
        }

        public String TenLoaiHs
        {
            get { return _TenLoaiHs; }
            set { _TenLoaiHs = value; }
        }

        public String ThoiHanTraKQ
        {
            get { return _ThoiHanTraKQ; }
            set { _ThoiHanTraKQ = value; }
        }

        public String SoVBPL
        {
            get { return _SoVBPL; }
            set { _SoVBPL = value; }
        }

        public String DieuKien
        {
            get { return _DieuKien; }
            set { _DieuKien = value; }
        }

        public String YeuCauDTSHLai
        {
            get { return _YeuCauDTSHLai; }
            set { _YeuCauDTSHLai = value; }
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
