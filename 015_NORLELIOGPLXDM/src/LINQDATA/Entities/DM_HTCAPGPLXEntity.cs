/*
 * Extends the mapped row class with string constants that name the table, a plural form of it, and
 * each mapped property. It also adds SoTT and UseFlag, which have no Column attribute and raise no
 * change events, so they are not stored in the table.
 */
namespace NORLELIO.GPLX.DM.LINQDATA.Entities
{
	/// <summary>
	/// Entity class which represents the columns and rows of the <see cref="DM_HTCapGPLX"/> table.
	/// </summary>
	public class DM_HTCapGPLXEntity : DM_HTCapGPLX {
        public const string DM_HTCAPGPLX = "DM_HTCAPGPLX";
        public const string DM_HTCAPGPLXS = "DM_HTCAPGPLXS";
        #region Define fieldnames
        /// <summary>
        /// Each value must match the base property name exactly, so renaming a property there means
        /// updating it here.
        /// </summary>
        public const string fnMAHTCAP = "MaHTCap";
        public const string fnTENHTCAP = "TenHTCap";
        public const string fnGHICHU = "GhiChu";
        public const string fnTRANGTHAI = "TrangThai";
        public const string fnNGUOITAO = "NguoiTao";
        public const string fnNGUOISUA = "NguoiSua";
        public const string fnNGAYTAO = "NgayTao";
        public const string fnNGAYSUA = "NgaySua";
        #endregion

        private int soTT;
        private string useFlag;

        public DM_HTCapGPLXEntity() {
        }

		#region Properties
        public int SoTT {
            get { return soTT; }
            set { soTT = value; }
        }
        public string UseFlag {
            get { return useFlag; }
            set { useFlag = value; }
        }
        #endregion
	}
}
