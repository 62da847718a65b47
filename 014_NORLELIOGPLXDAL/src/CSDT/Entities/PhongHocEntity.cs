/*
 * Extends the generated PhongHoc row type with constants for the PHONGHOC table and its columns,
 * and adds one extra string property.
 */
using NORLELIO.GPLX.DAL.CSDT.LINQDATA;

namespace NORLELIO.GPLX.DAL.CSDT.Entities
{
    public class PhongHocEntity:PhongHoc
    {
        public PhongHocEntity()
        { }
   
        #region Địnhh nghĩa tên bảng, tên các cột
        // Bảng
        public const string tblPHONGHOC = "PHONGHOC";

        // cột của bảng PhongHoc
        public const string fnMAPH = "MaPH";
        public const string fnTENPH = "TenPH";
        public const string fnDIENTICH = "DienTich";
        public const string fnTRANGTHIETBI = "TrangThietBi";
        public const string fnGHICHU = "GhiChu";
        #endregion

        /// <summary>
        /// Backing field for duTrangThietBi. It is null until set.
        /// </summary>
        private string _duTrangThietBi;

        /// <summary>
        /// This is not one of the column constants above, so it is not mapped to PHONGHOC. The
        /// getter and setter store the value as given, with no checks.
        /// </summary>
        public string duTrangThietBi
        {
            get { return _duTrangThietBi; }
            set { _duTrangThietBi = value; }
        }
        
    }
}
