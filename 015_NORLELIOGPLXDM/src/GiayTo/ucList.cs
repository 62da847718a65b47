using System.Collections;
using System.Windows.Forms;
using NORLELIO.GPLX.DM.BO;
using NORLELIO.GPLX.DM.LINQDATA.Entities;

namespace NORLELIO.GPLX.DM.GiayTo
{
    /// <summary>
    /// List of required documents (DM_GiayTo): the catalogue lists' shared screen (ucListDanhMuc) over its BO.
    /// </summary>
    public class ucList : ucListDanhMuc
    {
        protected override object[,] Columns
        {
            get
            {
                return new object[,] {
                { "SoTT", "STT", 50 },
                { "MaGT", "Mã", 60 },
                { "TenGT", "Tên giấy tờ", 300 },
                { "SoVBPL", "Số VBPL", 120 },
                { "GhiChu", "Ghi chú", 200 },
                { "UseFlag", "Trạng thái", 100 } };
            }
        }

        protected override string KeyColumn
        {
            get { return "MaGT"; }
        }

        protected override IList Search(string ma, string ten, string useFlag, int pageSize, int pageIndex, ref int totalRows)
        {
            return DM_GiayToBO.Search(new DM_GiayToEntity { MaGT = ToInt(ma), TenGT = ten, UseFlag = useFlag }, pageSize, pageIndex, ref totalRows);
        }

        private static int ToInt(string s)
        {
            int i;
            return int.TryParse(s, out i) ? i : 0;
        }
    }
}
