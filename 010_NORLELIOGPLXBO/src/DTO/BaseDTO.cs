/*
 * Base record holding a note, a status flag, creator and editor names and creation and edit times,
 * plus constants naming the columns those values map to.
 */
using System;

namespace NORLELIO.GPLX.BO.DTO
{
    public class BaseDTO
    {
        public const string COLUMN_NAME_GHICHU = "GhiChu";
        public const string COLUMN_NAME_TRANGTHAI = "TrangThai";
        public const string COLUMN_NAME_NGUOITAO = "NguoiTao";
        public const string COLUMN_NAME_NGUOISUA = "NguoiSua";
        public const string COLUMN_NAME_NGAYTAO = "NgayTao";
        public const string COLUMN_NAME_NGAYSUA = "NgaySua";
        private String _GhiChu;
        private bool _TrangThai;
        private String _NguoiTao;
        private String _NguoiSua;
        private DateTime _NgayTao;
        private DateTime _NgaySua;
        /// <summary>
        /// New objects start active (TrangThai true), with empty strings rather than nulls and both
        /// timestamps set to local construction time; the two separate DateTime.Now reads can
        /// differ by a tick.
        /// </summary>
        public BaseDTO()
        {
            _GhiChu = String.Empty;
            _TrangThai = true;
            _NguoiTao = String.Empty;
            _NguoiSua = String.Empty;
            _NgayTao = DateTime.Now;
            _NgaySua = DateTime.Now;
        }
        public String GhiChu { get => _GhiChu; set => _GhiChu = value; }
        public bool TrangThai { get => _TrangThai; set => _TrangThai = value; }
        public String NguoiTao { get => _NguoiTao; set => _NguoiTao = value; }
        public String NguoiSua { get => _NguoiSua; set => _NguoiSua = value; }
        public DateTime NgayTao { get => _NgayTao; set => _NgayTao = value; }
        public DateTime NgaySua { get => _NgaySua; set => _NgaySua = value; }
    }
}
