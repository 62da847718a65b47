using System.Collections;
using System.Windows.Forms;
using NORLELIO.GPLX.DM.BO;
using NORLELIO.GPLX.DM.LINQDATA.Entities;

namespace NORLELIO.GPLX.DM.LyDoTC
{
    /// <summary>
    /// List of reasons for refusing a test registration (DM_LyDoTCBC2): the catalogue lists' shared screen (ucListDanhMuc) over its BO.
    /// </summary>
    public class ucList : ucListDanhMuc
    {
        protected override object[,] Columns
        {
            get
            {
                return new object[,] {
                { "SoTT", "STT", 50 },
                { "MaLD", "Mã", 60 },
                { "TenLD", "Lý do từ chối", 350 },
                { "GhiChu", "Ghi chú", 200 },
                { "UseFlag", "Trạng thái", 100 } };
            }
        }

        protected override string KeyColumn
        {
            get { return "MaLD"; }
        }

        protected override IList Search(string ma, string ten, string useFlag, int pageSize, int pageIndex, ref int totalRows)
        {
            return DM_LyDoTCBC2BO.Search(new DM_LyDoTCBC2Entity { MaLD = ToInt(ma), TenLD = ten, UseFlag = useFlag }, pageSize, pageIndex, ref totalRows);
        }

        private static int ToInt(string s)
        {
            int i;
            return int.TryParse(s, out i) ? i : 0;
        }
    }
}
