using System;
using System.Collections;
using System.Windows.Forms;
using NORLELIO.GPLX.DM.BO;
using NORLELIO.GPLX.DM.LINQDATA.Entities;

namespace NORLELIO.GPLX.DM.NguoiKy
{
    /// <summary>
    /// List of signers (DM_NguoiKy): the catalogue lists' shared screen (ucListDanhMuc) over its BO.
    /// </summary>
    public class ucList : ucListDanhMuc
    {
        protected override object[,] Columns
        {
            get
            {
                return new object[,] {
                { "SoTT", "STT", 50 },
                { "MaNguoiKy", "Mã", 80 },
                { "HoTenNguoiKy", "Họ tên người ký", 200 },
                { "ChucVuNguoiKy", "Chức vụ", 200 },
                { "MaDonVi", "Đơn vị", 70 },
                { "GhiChu", "Ghi chú", 150 },
                { "UseFlag", "Trạng thái", 100 } };
            }
        }

        protected override string KeyColumn
        {
            get { return "MaNguoiKy"; }
        }

        protected override IList Search(string ma, string ten, string useFlag, int pageSize, int pageIndex, ref int totalRows)
        {
            return DM_NguoiKyBO.Search(new DM_NguoiKyEntity { MaNguoiKy = ma, HoTenNguoiKy = ten, UseFlag = useFlag }, pageSize, pageIndex, ref totalRows);
        }

        protected override bool HasEditForm
        {
            get { return true; }
        }

        protected override Form CreateEditForm(DataGridViewRow row)
        {
            return new frmAddEdit(Key(row), _sUserLogin, Convert.ToString(row.Cells["MaDonVi"].Value));
        }
    }
}
