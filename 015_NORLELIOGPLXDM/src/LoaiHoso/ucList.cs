using System.Collections;
using System.Windows.Forms;
using NORLELIO.GPLX.DM.BO;
using NORLELIO.GPLX.DM.LINQDATA.Entities;

namespace NORLELIO.GPLX.DM.LoaiHoso
{
    /// <summary>
    /// List of licence application types (DM_LoaiHSo): the catalogue lists' shared screen (ucListDanhMuc) over its BO.
    /// </summary>
    public class ucList : ucListDanhMuc
    {
        protected override object[,] Columns
        {
            get
            {
                return new object[,] {
                { "SoTT", "STT", 50 },
                { "MaLoaiHs", "Mã", 60 },
                { "TenLoaiHs", "Tên loại hồ sơ", 300 },
                { "ThoiHanTraKQ", "Thời hạn trả KQ", 90 },
                { "SoVBPL", "Số VBPL", 120 },
                { "UseFlag", "Trạng thái", 100 } };
            }
        }

        protected override string KeyColumn
        {
            get { return "MaLoaiHs"; }
        }

        protected override IList Search(string ma, string ten, string useFlag, int pageSize, int pageIndex, ref int totalRows)
        {
            return DM_LoaiHSoBO.Search(new DM_LoaiHSoEntity { MaLoaiHs = ToInt(ma), TenLoaiHs = ten, UseFlag = useFlag }, pageSize, pageIndex, ref totalRows);
        }

        private static int ToInt(string s)
        {
            int i;
            return int.TryParse(s, out i) ? i : 0;
        }
    }
}
