/*
 * Holds one transport-unit row, as projected by GetList_DonViGTVT.
 */
namespace NORLELIO.GPLX.BO.VPDK
{
    public class ObjDonviGTVT
    {
        public string MADV { set; get; }
        public string MADVQL { set; get; }
        public string TEN_DONVI { set; get; }
        public string LOAI_DONVI { set; get; }
        public bool USE_FLAG { set; get; }

        public ObjDonviGTVT()
        {
            this.MADV = string.Empty;
            this.MADVQL = string.Empty;
            this.TEN_DONVI = string.Empty;
            this.LOAI_DONVI = string.Empty;
            // The constructor runs before the query's object initializer, so projected rows
            // overwrite these defaults.
            this.USE_FLAG = true;
        }
    }
}
