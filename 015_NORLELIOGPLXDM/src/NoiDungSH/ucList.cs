using System.Collections;
using System.Windows.Forms;
using NORLELIO.GPLX.DM.BO;
using NORLELIO.GPLX.DM.LINQDATA.Entities;

namespace NORLELIO.GPLX.DM.NoiDungSH
{
    /// <summary>
    /// List of test contents (DM_NoiDungSH): the catalogue lists' shared screen (ucListDanhMuc) over its BO.
    /// </summary>
    public class ucList : ucListDanhMuc
    {
        protected override object[,] Columns
        {
            get
            {
                return new object[,] {
                { "SoTT", "STT", 50 },
                { "MaNoiDungSH", "Mã", 60 },
                { "TenNoiDungSH", "Tên nội dung sát hạch", 300 },
                { "GhiChu", "Ghi chú", 200 },
                { "UseFlag", "Trạng thái", 100 } };
            }
        }

        protected override string KeyColumn
        {
            get { return "MaNoiDungSH"; }
        }

        protected override IList Search(string ma, string ten, string useFlag, int pageSize, int pageIndex, ref int totalRows)
        {
            return DM_NoiDungSHBO.Search(new DM_NoiDungSHEntity { MaNoiDungSH = ToInt(ma), TenNoiDungSH = ten, UseFlag = useFlag }, pageSize, pageIndex, ref totalRows);
        }

        private static int ToInt(string s)
        {
            int i;
            return int.TryParse(s, out i) ? i : 0;
        }
    }
}
