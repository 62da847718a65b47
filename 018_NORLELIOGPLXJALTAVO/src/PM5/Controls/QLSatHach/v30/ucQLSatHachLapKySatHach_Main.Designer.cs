using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using NORLELIO.GPLX.COMMON;
using NORLELIO.GPLX.DAL.JALTAVO.Entities;
using NORLELIO.GPLX.XML;
namespace NORLELIO.GPLX.JALTAVO.PM5.Controls.QLSatHach.v30
{
    public partial class ucQLSatHachLapKySatHach_Main : UserControl
    {
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        void cmdThemDSThiSinh_CSDT_Click(object sender, EventArgs e)
        {
            try
            {
                if (CheckKySH_ThemTS(txtMaKySH_KySH.Text, "29"))//QD Tổ chức kỳ sát hạch
                {
                    atxtCSDT_CSDT.Enabled = false;
                    cboKhoaHoc_CSDT.Enabled = false;
                    Utils.ShowMessageBox(Utils.MessType.Warning, string.Format("Kỳ sát hạch này đã có quyết định tổ chức kỳ sát hạch. Bạn không thể thêm thí sinh cho kỳ sát hạch này."));
                    return;
                }
                else
                {
                    atxtCSDT_CSDT.Enabled = true;
                    cboKhoaHoc_CSDT.Enabled = true;
                }
                if (dtpNgaySH_KySH.GetDateTimeValue() < DateTime.Today)
                {
                    cmdGhiLai_DSTS.Enabled = false;
                }
                else
                {
                    cmdGhiLai_DSTS.Enabled = true;
                } 
                var list_KHSH_CSDT = BO.JALTAVO.KeHoachSH_CSDTBO.usp_KeHoachSH_CSDT_CoSoDaoTao_ThemMoiTS(txtMaKHSH_KySH.Text).ToList();
                if (atxtCSDT_CSDT.Text == string.Empty && !(list_KHSH_CSDT.Count > 0))
                {
                    MessageBox.Show("Bạn phải nhập thông tin cơ sở đào tạo.", "Thông báo", MessageBoxButtons.OK);
                    atxtCSDT_CSDT.Focus();                    
                    return;
                }
                LoadHangGPLX();
                BindDataToDSTrang();
                BindDataToDSTrang_DaChon();

                if (list_KHSH_CSDT.Count > 0 && list_KHSH_CSDT != null)
                {
                    KeHoachSH_CSDTEntity khshAll = new KeHoachSH_CSDTEntity();
                    khshAll.MaCSDT = "";
                    khshAll.TenCSDT = "-- Tất cả --";
                    list_KHSH_CSDT.Insert(0, khshAll);
                    cbxCSDT_DSTS.DataSource = list_KHSH_CSDT;
                    cbxCSDT_DSTS.DisplayMember = "TenCSDT";
                    cbxCSDT_DSTS.ValueMember = "MaCSDT";
                }
                else
                {
                    MessageBox.Show("Bạn phải nhập thông tin cơ sở đào tạo trước khi nhập thông tin thí sinh.", "Thông báo", MessageBoxButtons.OK);
                    atxtCSDT_CSDT.Focus();                    
                    return;
                }

                List<KeHoachSH_CSDTEntity> lstKhoaHoc = new List<KeHoachSH_CSDTEntity>();
                foreach (DataGridViewRow dr in dgvsDanhSachCoSoDaoTao.Rows)
                {
                    KeHoachSH_CSDTEntity item = new KeHoachSH_CSDTEntity();
                    item.MaKhoaHoc = dr.Cells[MaKhoaHoc_CSDT.Name].Value.ToString().Trim();
                    lstKhoaHoc.Add(item);
                }
                if (lstKhoaHoc.Count > 0 && lstKhoaHoc != null)
                {                    
                    KeHoachSH_CSDTEntity khshAll = new KeHoachSH_CSDTEntity();
                    khshAll.MaKhoaHoc = "-- Tất cả --";
                    lstKhoaHoc.Insert(0, khshAll);
                    cboKhoaHoc_ThemMoiTS.DataSource = lstKhoaHoc;
                    cboKhoaHoc_ThemMoiTS.DisplayMember = "MaKhoaHoc";
                    cboKhoaHoc_ThemMoiTS.ValueMember = "MaKhoaHoc";                   
                }
                
                TimKiem();
                TimKiem_DaChon();
                var myToolTip = new ToolTip();
                myToolTip.SetToolTip(cmdTimKiemTS, "Tìm kiếm thông tin thí sinh thi cấp mới giấy phép lái xe");
                myToolTip.SetToolTip(cmdGhiLai_DSTS, "Ghi lại thông tin danh sách thí sinh thi cấp mới giấy phép lái xe");
                tabThongTinChiTiet.TabPages.Remove(tabDSTSCapMoi);
                tabThongTinChiTiet.TabPages.Add(tabDSTSCapMoi);
                tabThongTinChiTiet.SelectedTab = tabDSTSCapMoi;
                cbxCSDT_DSTS.Focus();
                QTHT.Common.WriteLog(this, "Liên kết đến danh sách thí sinh cấp mới thành công.", "Thành công", Utils.GetUser(this.ParentForm));
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.Error, ex);
                QTHT.Common.WriteLog(this, "Liên kết đến danh sách thí sinh cấp mới không thành công.", "Lỗi", Utils.GetUser(this.ParentForm));
            }
        }

        private void tabThongTinChiTiet_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tabThongTinChiTiet.SelectedTab == tabDSTSCapMoi)
            {
                var list_KHSH_CSDT = BO.JALTAVO.KeHoachSH_CSDTBO.usp_KeHoachSH_CSDT_CoSoDaoTao_ThemMoiTS(txtMaKHSH_KySH.Text).ToList();

                if (list_KHSH_CSDT.Count > 0 && list_KHSH_CSDT != null)
                {
                    KeHoachSH_CSDTEntity khshAll = new KeHoachSH_CSDTEntity();
                    khshAll.MaCSDT = "";
                    khshAll.TenCSDT = "-- Tất cả --";
                    list_KHSH_CSDT.Insert(0, khshAll);
                    cbxCSDT_DSTS.DataSource = list_KHSH_CSDT;
                    cbxCSDT_DSTS.DisplayMember = "TenCSDT";
                    cbxCSDT_DSTS.ValueMember = "MaCSDT";                    
                }
                else
                {
                    MessageBox.Show("Bạn phải nhập thông tin cơ sở đào tạo trước khi nhập thông tin thí sinh.", "Thông báo", MessageBoxButtons.OK);
                    atxtCSDT_CSDT.Focus();                    
                }                
            }
        }
        
        void ntxPhutSH_KySH_Leave(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(ntxPhutSH_KySH.Text))
            {
                ntxPhutSH_KySH.Text = "00";
            }
        }

        void atxtTTSH_KySH_Leave(object sender, EventArgs e)
        {
            
        }

        void AutoLoadTP()
        {
            try
            {
                if (atxtThanhPho.Value == null || atxtThanhPho.Text.Equals(""))
                {
                    var ent = new DM_DVHCEntity();
                    ent.LoaiDonViHanhChinh = "TINH";
                    var list_SH = BO.JALTAVO.DM_DVHCBO.Search(ent);
                    atxtThanhPho.DataSource = (list_SH);
                    atxtThanhPho.DisplayMember = "TenNganGon";
                    atxtThanhPho.ValueMember = "MaDvhc";
                    atxtThanhPho.Tag = list_SH;
                }
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.Error, ex);
            }
        }
        
        void atxtThanhPho_Leave(object sender, EventArgs e)
        {
            try
            {
                AutoLoadTTSH_KySH();
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.Error, ex);
            }
        }

        private void atxtCSDT_CSDT_Enter(object sender, EventArgs e)
        {
            this.ReloadListKhoahoc();
        }

        private void cboKhoaHoc_CSDT_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                if (atxtCSDT_CSDT.Text == string.Empty)
                {
                    MessageBox.Show("Bạn phải nhập thông tin cơ sở đào tạo.", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    atxtCSDT_CSDT.Focus();
                }                
            }
            catch { }
        }
        
        private void btnReloadListKhoahoc_Click(object sender, EventArgs e)
        {
            ReloadListKhoahoc();
        }

        private void ReloadListKhoahoc()
        {
            try
            {
                if (atxtCSDT_CSDT.Value != null && !atxtCSDT_CSDT.Text.Equals(""))
                {
                    string strMaCSDT = ((DM_DonViGTVTEntity)atxtCSDT_CSDT.Value).MaDV;
                    var query = from item in _dbCtx.KhoaHocs
                                where item.MaCSDT.Equals(strMaCSDT) && _dbCtx.fcnDemsoNguoiDaThiTrongKySH(item.MaKH) > 0
                                select new KhoaHocEntity()
                                {
                                    MaKH = item.MaKH,
                                    TenKH = item.MaKH + "|" + item.TenKH
                                };
                    var list = query.ToList();
                    if (list != null && list.Count > 0)
                    {
                        cboKhoaHoc_CSDT.DataSource = list;
                        cboKhoaHoc_CSDT.DisplayMember = "TenKH";
                        cboKhoaHoc_CSDT.ValueMember = "MaKH";
                        cboKhoaHoc_CSDT.SelectedIndex = 0;
                        txtMaKhoaHoc_CSDT.Text = cboKhoaHoc_CSDT.SelectedValue.ToString();

                    }
                    else
                    {
                        txtMaKhoaHoc_CSDT.Text = string.Empty;
                        cboKhoaHoc_CSDT.DataSource = null;
                        MessageBox.Show("Không có thông tin khóa học nào của cơ sở đào tạo này.\nBạn hãy chọn cơ sở đào tạo thông tin khóa học để lập kỳ sát hạch.", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Thông báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        private void dgvsKySatHachDuKien_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            tsbSuaKySH_Click(null, null);            
        }

        private void dgvsKySatHachDuKien_SelectionChanged(object sender, EventArgs e)
        {
        }   

        private void btnSinhSoBaoDanh_Click(object sender, EventArgs e)
        {
            try
            {
                if (MessageBox.Show("Bạn có chắc chắn muốn sử dụng chức năng này để sinh số báo danh không?",
                                    "Xác nhận", MessageBoxButtons.YesNo, MessageBoxIcon.Warning)
                    .Equals(DialogResult.Yes))
                {
                    Cursor = Cursors.WaitCursor;
                    _dbCtx.usp_NguoiLX_HoSo_CreateSoBD(txtMaKySH_KySH.Text);
                    Cursor = Cursors.Default;
                    MessageBox.Show("Sinh số báo danh thành công.", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        private void tbsThemCsdtKhoahoc_Click(object sender, EventArgs e)
        {
            frmThemCsdtBc2KhoahocThisinh frm = new frmThemCsdtBc2KhoahocThisinh(_sConnString, _sUserLogin, _strMaKySH);
            frm.ShowDialog();
        }

    }
}
