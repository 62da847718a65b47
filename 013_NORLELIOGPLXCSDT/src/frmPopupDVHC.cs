using System;
using System.Collections.Generic;
using System.Windows.Forms;
using NORLELIO.GPLX.BO.VPDK;
using NORLELIO.GPLX.DAL.VPDK.Entities;

namespace NORLELIO.GPLX.CSDT
{
    /// <summary>
    /// Address picker: province, then district, then commune. On "Chọn" strMaDVHC holds the code of
    /// the lowest level picked and strMaDVQL the code of the unit above it; both stay empty when the
    /// dialog is closed without a choice.
    /// </summary>
    public partial class frmPopupDVHC : Form
    {
        public string strMaDVHC = string.Empty;
        public string strMaDVQL = string.Empty;

        private ComboBox cboTinh;
        private ComboBox cboHuyen;
        private ComboBox cboXa;
        private Button btnChon;
        private Button btnThoat;

        public frmPopupDVHC()
        {
            InitializeComponent();
        }

        private void frmPopupDVHC_Load(object sender, EventArgs e)
        {
            NapDVHC(cboTinh, DM_DVHCBO.SearchTTP());
        }

        private static void NapDVHC(ComboBox cbo, IList<DM_DVHCEntity> lst)
        {
            cbo.DataSource = null;
            cbo.DisplayMember = "TenDvhc";
            cbo.ValueMember = "MaDvhc";
            cbo.DataSource = lst;
            cbo.SelectedIndex = -1;
        }

        private void cboTinh_SelectionChangeCommitted(object sender, EventArgs e)
        {
            DM_DVHCEntity tinh = cboTinh.SelectedItem as DM_DVHCEntity;
            NapDVHC(cboHuyen, tinh == null ? new List<DM_DVHCEntity>() : DM_DVHCBO.SearchDVHC(tinh.MaDvhc));
            NapDVHC(cboXa, new List<DM_DVHCEntity>());
        }

        private void cboHuyen_SelectionChangeCommitted(object sender, EventArgs e)
        {
            DM_DVHCEntity huyen = cboHuyen.SelectedItem as DM_DVHCEntity;
            NapDVHC(cboXa, huyen == null ? new List<DM_DVHCEntity>() : DM_DVHCBO.SearchDVHC(huyen.MaDvhc));
        }

        private void btnChon_Click(object sender, EventArgs e)
        {
            DM_DVHCEntity chon = (cboXa.SelectedItem ?? cboHuyen.SelectedItem ?? cboTinh.SelectedItem) as DM_DVHCEntity;
            if (chon == null)
                return;
            strMaDVHC = chon.MaDvhc;
            strMaDVQL = chon.MaDVQL;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btnThoat_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void InitializeComponent()
        {
            this.cboTinh = new ComboBox();
            this.cboHuyen = new ComboBox();
            this.cboXa = new ComboBox();
            this.btnChon = new Button();
            this.btnThoat = new Button();
            Label lbTinh = new Label(), lbHuyen = new Label(), lbXa = new Label();
            this.SuspendLayout();
            int y = 15;
            foreach (var p in new[] { Tuple.Create(lbTinh, cboTinh, "Tỉnh/ Thành phố"), Tuple.Create(lbHuyen, cboHuyen, "Quận/ Huyện"), Tuple.Create(lbXa, cboXa, "Xã/ Phường") })
            {
                p.Item1.Text = p.Item3;
                p.Item1.SetBounds(12, y + 3, 110, 20);
                p.Item2.DropDownStyle = ComboBoxStyle.DropDownList;
                p.Item2.SetBounds(125, y, 250, 22);
                this.Controls.Add(p.Item1);
                this.Controls.Add(p.Item2);
                y += 32;
            }
            this.cboTinh.Name = "cboTinh";
            this.cboHuyen.Name = "cboHuyen";
            this.cboXa.Name = "cboXa";
            this.cboTinh.SelectionChangeCommitted += new EventHandler(this.cboTinh_SelectionChangeCommitted);
            this.cboHuyen.SelectionChangeCommitted += new EventHandler(this.cboHuyen_SelectionChangeCommitted);
            this.btnChon.Name = "btnChon";
            this.btnChon.Text = "&Chọn";
            this.btnChon.SetBounds(205, y, 80, 28);
            this.btnChon.Click += new EventHandler(this.btnChon_Click);
            this.btnThoat.Name = "btnThoat";
            this.btnThoat.Text = "&Thoát";
            this.btnThoat.SetBounds(295, y, 80, 28);
            this.btnThoat.Click += new EventHandler(this.btnThoat_Click);
            this.Controls.Add(this.btnChon);
            this.Controls.Add(this.btnThoat);
            this.ClientSize = new System.Drawing.Size(390, y + 40);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmPopupDVHC";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Chọn đơn vị hành chính";
            this.Load += new EventHandler(this.frmPopupDVHC_Load);
            this.ResumeLayout(false);
        }
    }
}
