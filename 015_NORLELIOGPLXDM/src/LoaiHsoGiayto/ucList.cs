using System;
using System.Collections;
using System.Windows.Forms;
using NORLELIO.GPLX.DM.BO;
using NORLELIO.GPLX.DM.LINQDATA.Entities;

namespace NORLELIO.GPLX.DM.LoaiHsoGiayto
{
    /// <summary>
    /// List of application types and their required documents (DM_LoaiHSo_GiayTo): the catalogue lists' shared screen (ucListDanhMuc) over its BO.
    /// </summary>
    public class ucList : ucListDanhMuc
    {
        protected override object[,] Columns
        {
            get
            {
                return new object[,] {
                { "SoTT", "STT", 50 },
                { "MaLoaiHS", "Mã loại hồ sơ", 80 },
                { "TenLoaiHso", "Loại hồ sơ", 220 },
                { "MaHangGPLX", "Hạng GPLX", 70 },
                { "MaGT", "Mã giấy tờ", 70 },
                { "TenGT", "Giấy tờ", 250 },
                { "UseFlag", "Trạng thái", 100 } };
            }
        }

        protected override string KeyColumn
        {
            get { return "MaGT"; }
        }

        protected override string NhanMa
        {
            get { return "Mã giấy tờ"; }
        }

        protected override string NhanTen
        {
            get { return "Hạng GPLX"; }
        }

        protected override IList Search(string ma, string ten, string useFlag, int pageSize, int pageIndex, ref int totalRows)
        {
            return DM_LoaiHSo_GiayToBO.Search(new DM_LoaiHSo_GiayToEntity { MaGT = ToInt(ma), MaHangGPLX = ten, UseFlag = useFlag }, pageSize, pageIndex, ref totalRows);
        }

        protected override bool HasEditForm
        {
            get { return true; }
        }

        protected override Form CreateEditForm(DataGridViewRow row)
        {
            return new frmAddEdit(ToInt(Key(row)), ToInt(Convert.ToString(row.Cells["MaLoaiHS"].Value)), Convert.ToString(row.Cells["MaHangGPLX"].Value), _sUserLogin);
        }

        private static int ToInt(string s)
        {
            int i;
            return int.TryParse(s, out i) ? i : 0;
        }
    }
}
