using System.Collections;
using System.Windows.Forms;
using NORLELIO.GPLX.DM.BO;
using NORLELIO.GPLX.DM.LINQDATA.Entities;

namespace NORLELIO.GPLX.DM.HangDaoTao
{
    /// <summary>
    /// List of training classes (DM_HangDT): the catalogue lists' shared screen (ucListDanhMuc) over its BO.
    /// </summary>
    public class ucList : ucListDanhMuc
    {
        protected override object[,] Columns
        {
            get
            {
                return new object[,] {
                { "SoTT", "STT", 50 },
                { "MaHangDT", "Mã", 80 },
                { "TenHangDT", "Tên hạng đào tạo", 250 },
                { "HangGPLX", "Hạng GPLX", 70 },
                { "SoVBPL", "Số VBPL", 120 },
                { "TuoiHV", "Tuổi", 50 },
                { "ThamNien", "Thâm niên", 70 },
                { "UseFlag", "Trạng thái", 100 } };
            }
        }

        protected override string KeyColumn
        {
            get { return "MaHangDT"; }
        }

        protected override string NhanTen
        {
            get { return "Số VBPL"; }
        }

        protected override IList Search(string ma, string ten, string useFlag, int pageSize, int pageIndex, ref int totalRows)
        {
            return DM_HangDTBO.Search(new DM_HangDTEntity { MaHangDT = ma, SoVBPL = ten, UseFlag = useFlag }, pageSize, pageIndex, ref totalRows);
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
