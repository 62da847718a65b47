using System.Collections;
using System.Windows.Forms;
using NORLELIO.GPLX.DM.BO;
using NORLELIO.GPLX.DM.LINQDATA.Entities;

namespace NORLELIO.GPLX.DM.QuocTich
{
    /// <summary>
    /// List of nationalities (DM_QuocTich): the catalogue lists' shared screen (ucListDanhMuc) over its BO.
    /// </summary>
    public class ucList : ucListDanhMuc
    {
        protected override object[,] Columns
        {
            get
            {
                return new object[,] {
                { "SoTT", "STT", 50 },
                { "Ma", "Mã", 60 },
                { "TenVN", "Tên tiếng Việt", 220 },
                { "TenEN", "Tên tiếng Anh", 220 },
                { "GhiChu", "Ghi chú", 200 },
                { "UseFlag", "Trạng thái", 100 } };
            }
        }

        protected override string KeyColumn
        {
            get { return "Ma"; }
        }

        protected override IList Search(string ma, string ten, string useFlag, int pageSize, int pageIndex, ref int totalRows)
        {
            return DM_QuocTichBO.Search(new DM_QuocTichEntity { Ma = ma, TenVN = ten, UseFlag = useFlag }, pageSize, pageIndex, ref totalRows);
        }
    }
}
