using System;
using NORLELIO.GPLX.DM.BO.BASE;
using NORLELIO.GPLX.DM.LINQDATA.Entities;

namespace NORLELIO.GPLX.DM.ViPham
{
    /// <summary>
    /// Add/edit dialog of a violation type (DM_ViPham). The code is the number the database gives
    /// on insert, so it is not typed when adding.
    /// </summary>
    public class frmAddEdit : frmAddEditDanhMuc
    {
        public frmAddEdit(string sUserLogin) : base(null, sUserLogin)
        {
            Ma.ReadOnly = true;
        }

        public frmAddEdit(string sMaDM, string sUserLogin) : base(sMaDM, sUserLogin) { }

        protected override object[,] Fields
        {
            get { return new object[,] { { "MaViPham", "Mã vi phạm", false }, { "TenViPham", "Tên hình thức vi phạm", true }, { "VPPL", "Văn bản pháp luật", false }, { "GhiChu", "Ghi chú", false } }; }
        }

        protected override bool CheckExist(string sMa)
        {
            return false;
        }

        protected override void FillDataToControls(string sMa)
        {
            DM_ViPhamEntity e = DM_ViPhamBOBase.SelectById(new DM_ViPhamEntity { MaViPham = int.Parse(sMa) });
            if (e == null) return;
            txt["MaViPham"].Text = e.MaViPham.ToString();
            txt["TenViPham"].Text = e.TenViPham;
            txt["VPPL"].Text = e.VPPL;
            txt["GhiChu"].Text = e.GhiChu;
            cboTrangThai.SelectedIndex = e.TrangThai ? 0 : 1;
        }

        protected override bool SaveRecord()
        {
            DM_ViPhamEntity e = _isUpdate ? DM_ViPhamBOBase.SelectById(new DM_ViPhamEntity { MaViPham = IntValue("MaViPham") ?? 0 })
                                          : new DM_ViPhamEntity { NguoiTao = _sUserLogin, NgayTao = DateTime.Now };
            if (e == null) return false;
            e.TenViPham = Value("TenViPham");
            e.VPPL = Value("VPPL");
            e.GhiChu = Value("GhiChu");
            e.TrangThai = cboTrangThai.SelectedIndex == 0;
            e.NguoiSua = _sUserLogin;
            e.NgaySua = DateTime.Now;
            if (_isUpdate) return DM_ViPhamBOBase.UpdateRecord(e);
            int ma = DM_ViPhamBOBase.InsertRecord(e);
            txt["MaViPham"].Text = ma.ToString();
            return ma > 0;
        }
    }
}
