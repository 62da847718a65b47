/*
 * Holds the DM_NGUOIKY table name and nine column names as string constants, so other code can
 * refer to them without repeating literals. Instances carry no data.
 */
namespace NORLELIO.GPLX.DAL.VPDK.Entities
{
    public class DM_NguoiKyEntity
    {

        #region Constructors

        public DM_NguoiKyEntity()
        {
        }
        #endregion Constructors

        #region Table name

        public const string tblDM_NGUOIKY = "DM_NGUOIKY";

        #endregion Table name

        #region Field Names

        /// <summary>
        /// Because these are const, their values are copied into every assembly that uses them, so
        /// renaming one means rebuilding those assemblies.
        /// </summary>
        public const string fnMANK = "MaNK";

        public const string fnHOTENNK = "HoTenNK";

        public const string fnCHUCVUNK = "ChucVuNK";

        public const string fnGHICHU = "GhiChu";

        public const string fnTRANGTHAI = "TrangThai";

        public const string fnNGUOITAO = "NguoiTao";

        public const string fnNGUOISUA = "NguoiSua";

        public const string fnNGAYTAO = "NgayTao";

        public const string fnNGAYSUA = "NgaySua";

        #endregion Field Names

    }

}
