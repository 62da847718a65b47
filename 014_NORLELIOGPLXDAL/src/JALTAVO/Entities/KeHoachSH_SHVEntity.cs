using NORLELIO.GPLX.DAL.JALTAVO.LINQDATA;

namespace NORLELIO.GPLX.DAL.JALTAVO.Entities
{
    /// <summary>
    /// Extends the LINQ entity with display fields that are not in the column list: the examiner's
    /// name and position, and a sequence number.
    /// </summary>
    public class KeHoachSH_SHVEntity : NORLELIO.GPLX.DAL.JALTAVO.LINQDATA.KeHoachSH_SHV
    {
        //define table column names
        /// <summary>
        /// Table name constant
        /// KEHOACHSH_SHV
        /// </summary>
        public const string tblKEHOACHSH_SHV = "KEHOACHSH_SHV";
        /// <summary>
        /// Name of the field: MaKHSH
        /// </summary>
        public const string fnMAKHSH = "MaKHSH";
        /// <summary>
        /// Name of the field: MaSHV
        /// </summary>
        public const string fnMASHV = "MaSHV";
        /// <summary>
        /// Name of the field: MaChucVuSHV
        /// </summary>
        public const string fnMACHUCVUSHV = "MaChucVuSHV";
        /// <summary>
        /// Name of the field: NhiemVuSHV
        /// </summary>
        public const string fnNHIEMVUSHV = "NhiemVuSHV";

        private string _TenSatHachVien;
        public string TenSatHachVien
        {
            get { return this._TenSatHachVien; }
            set { this._TenSatHachVien = value; }
        }
        private string _ChucVuSatHachVien;
        public string ChucVuSatHachVien
        {
            get { return this._ChucVuSatHachVien; }
            set { this._ChucVuSatHachVien = value; }
        }
        private int _STT;
        /// <summary>
        /// STT is a non-nullable int, so it reads 0 until it is set.
        /// </summary>
        public int STT
        {
            get { return this._STT; }
            set { this._STT = value; }
        }

    }
}
