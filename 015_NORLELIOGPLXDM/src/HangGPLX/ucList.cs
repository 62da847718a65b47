using System.Collections;
using System.Windows.Forms;
using NORLELIO.GPLX.DM.BO;
using NORLELIO.GPLX.DM.LINQDATA.Entities;

namespace NORLELIO.GPLX.DM.HangGPLX
{
    /// <summary>
    /// List of licence classes (DM_HangGPLX): the catalogue lists' shared screen (ucListDanhMuc) over its BO.
    /// </summary>
    public class ucList : ucListDanhMuc
    {
        protected override object[,] Columns
        {
            get
            {
                return new object[,] {
                { "SoTT", "STT", 50 },
                { "MaHang", "Mã", 60 },
                { "TenHang", "Tên hạng", 200 },
                { "HanSuDung", "Hạn sử dụng", 80 },
                { "MoTaVN", "Mô tả", 300 },
                { "UseFlag", "Trạng thái", 100 } };
            }
        }

        protected override string KeyColumn
        {
            get { return "MaHang"; }
        }

        protected override string NhanTen
        {
            get { return null; }
        }

        protected override IList Search(string ma, string ten, string useFlag, int pageSize, int pageIndex, ref int totalRows)
        {
            return DM_HangGPLXBO.Search(new DM_HangGPLXEntity { MaHang = ma, UseFlag = useFlag }, pageSize, pageIndex, ref totalRows);
        }

        protected override bool HasEditForm
        {
            get { return true; }
        }

        protected override Form CreateEditForm(DataGridViewRow row)
        {
            return new frmAddEdit(Key(row), _sUserLogin);
        }
    }
}
