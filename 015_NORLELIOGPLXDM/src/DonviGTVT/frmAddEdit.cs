using System;
using NORLELIO.GPLX.DM.BO.BASE;
using NORLELIO.GPLX.DM.LINQDATA.Entities;

namespace NORLELIO.GPLX.DM.DonviGTVT
{
    /// <summary>
    /// Add/edit dialog of a transport unit or department (DM_DonViGTVT).
    /// </summary>
    public class frmAddEdit : frmAddEditDanhMuc
    {
        public frmAddEdit(string sUserLogin) : base(null, sUserLogin) { }

        public frmAddEdit(string sMaDM, string sUserLogin) : base(sMaDM, sUserLogin) { }

        protected override object[,] Fields
        {
            get
            {
                return new object[,] {
                    { "MaDV", "Mã đơn vị", true }, { "MaDVQL", "Mã đơn vị quản lý", false }, { "LoaiDV", "Loại đơn vị", true },
                    { "TenDV", "Tên đơn vị", true }, { "CoQuanQL", "Cơ quan quản lý", false }, { "DiaChi", "Địa chỉ", false },
                    { "DienThoai", "Điện thoại", false }, { "Fax", "Fax", false }, { "LanhDao", "Lãnh đạo", false },
                    { "CacHangGPLX", "Các hạng GPLX", false }, { "GhiChu", "Ghi chú", false } };
            }
        }

        protected override bool CheckExist(string sMa)
        {
            return DM_DonViGTVTBOBase.SelectById(new DM_DonViGTVTEntity { MaDV = sMa }) != null;
        }

        protected override void FillDataToControls(string sMa)
        {
            DM_DonViGTVTEntity e = DM_DonViGTVTBOBase.SelectById(new DM_DonViGTVTEntity { MaDV = sMa });
            if (e == null) return;
            foreach (string f in txt.Keys)
                txt[f].Text = Convert.ToString(typeof(DM_DonViGTVTEntity).GetProperty(f).GetValue(e, null));
            cboTrangThai.SelectedIndex = e.TrangThai ? 0 : 1;
        }

        protected override bool SaveRecord()
        {
            DM_DonViGTVTEntity e = _isUpdate ? DM_DonViGTVTBOBase.SelectById(new DM_DonViGTVTEntity { MaDV = Value("MaDV") })
                                             : new DM_DonViGTVTEntity { NguoiTao = _sUserLogin, NgayTao = DateTime.Now };
            if (e == null) return false;
            foreach (string f in txt.Keys)
                typeof(DM_DonViGTVTEntity).GetProperty(f).SetValue(e, Value(f), null);
            e.TrangThai = cboTrangThai.SelectedIndex == 0;
            e.NguoiSua = _sUserLogin;
            e.NgaySua = DateTime.Now;
            return _isUpdate ? DM_DonViGTVTBOBase.UpdateRecord(e) : DM_DonViGTVTBOBase.InsertRecord(e);
        }
    }
}
