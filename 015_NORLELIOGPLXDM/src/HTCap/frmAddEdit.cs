using System;
using NORLELIO.GPLX.DM.BO;
using NORLELIO.GPLX.DM.BO.BASE;
using NORLELIO.GPLX.DM.LINQDATA.Entities;

namespace NORLELIO.GPLX.DM.HTCap
{
    /// <summary>
    /// Add/edit dialog of a licence-issuance form (DM_HTCapGPLX).
    /// </summary>
    public class frmAddEdit : frmAddEditDanhMuc
    {
        public frmAddEdit(string sUserLogin) : base(null, sUserLogin) { }

        public frmAddEdit(string sMaDM, string sUserLogin) : base(sMaDM, sUserLogin) { }

        protected override object[,] Fields
        {
            get { return new object[,] { { "MaHTCap", "Mã hình thức cấp", true }, { "TenHTCap", "Tên hình thức cấp", true }, { "GhiChu", "Ghi chú", false } }; }
        }

        protected override bool CheckExist(string sMa)
        {
            return DM_HTCapGPLXBO.CheckExist(sMa);
        }

        protected override void FillDataToControls(string sMa)
        {
            DM_HTCapGPLXEntity e = DM_HTCapGPLXBOBase.SelectById(new DM_HTCapGPLXEntity { MaHTCap = sMa });
            if (e == null) return;
            txt["MaHTCap"].Text = e.MaHTCap;
            txt["TenHTCap"].Text = e.TenHTCap;
            txt["GhiChu"].Text = e.GhiChu;
            cboTrangThai.SelectedIndex = e.TrangThai ? 0 : 1;
        }

        protected override bool SaveRecord()
        {
            DM_HTCapGPLXEntity e = _isUpdate ? DM_HTCapGPLXBOBase.SelectById(new DM_HTCapGPLXEntity { MaHTCap = Value("MaHTCap") })
                                             : new DM_HTCapGPLXEntity { MaHTCap = Value("MaHTCap"), NguoiTao = _sUserLogin, NgayTao = DateTime.Now };
            if (e == null) return false;
            e.TenHTCap = Value("TenHTCap");
            e.GhiChu = Value("GhiChu");
            e.TrangThai = cboTrangThai.SelectedIndex == 0;
            e.NguoiSua = _sUserLogin;
            e.NgaySua = DateTime.Now;
            return _isUpdate ? DM_HTCapGPLXBOBase.UpdateRecord(e) : DM_HTCapGPLXBOBase.InsertRecord(e);
        }
    }
}
