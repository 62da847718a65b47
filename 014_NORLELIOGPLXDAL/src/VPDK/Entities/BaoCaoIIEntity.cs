/*
 * A standalone class, not derived from a LINQ type, that holds string constants for the BAOCAOII
 * table and its columns. It also has four nullable properties that are not in that column list: a
 * date range, NgayBCTu to NgayBCDen, and the paging values TongSoBanGhi and STT. Each property is
 * a plain get and set over its backing field and does no validation.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Data.Linq;
namespace NORLELIO.GPLX.DAL.VPDK.Entities
{
    public class BaoCaoIIEntity
    {
        #region Mapping
        public const string tblBAOCAOII = "BAOCAOII";
        public const string fnMABCII = "MaBCII";
        public const string fnMABCI = "MaBCI";
        public const string fnMACSDT = "MaCSDT";
        public const string fnSOBAOCAO = "SoBaoCao";
        public const string fnNGAYBAOCAO = "NgayBaoCao";
        public const string fnTONGSOTHISINH = "TongSoThiSinh";
        public const string fnGHICHU = "GhiChu";
        public const string fnTRANGTHAI = "TrangThai";
        public const string fnNGUOITAO = "NguoiTao";
        public const string fnNGUOISUA = "NguoiSua";
        public const string fnNGAYTAO = "NgayTao";
        public const string fnNGAYSUA = "NgaySua";
        private DateTime? _NgayBCTu;
        /// <summary>
        /// Null means no lower bound has been given; the class does not check that NgayBCTu is on
        /// or before NgayBCDen.
        /// </summary>
        public DateTime? NgayBCTu
        {
            get { return this._NgayBCTu; }
            set { this._NgayBCTu = value; }
        }
        private DateTime? _NgayBCDen;
        public DateTime? NgayBCDen
        {
            get { return this._NgayBCDen; }
            set { this._NgayBCDen = value; }
        }
        private long? _TongSoBanGhi;
        /// <summary>
        /// Stored as long?, matching the TotalRows values that the search methods copy into
        /// TongSoBanGhi.
        /// </summary>
        public long? TongSoBanGhi
        {
            get { return this._TongSoBanGhi; }
            set { this._TongSoBanGhi = value; }
        }
        private long? _STT;
        /// <summary>
        /// Row position within a page; null until a search sets it.
        /// </summary>
        public long? STT
        {
            get { return this._STT; }
            set { this._STT = value; }
        }
        #endregion Mapping
        #region Methods
        #endregion
        
    }
}
