using System;
using System.Collections.Generic;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Windows.Forms;
using LORMETEC.GPLX.DAL.Common;
using LORMETEC.GPLX.DAL.DanhMuc.DTO;
using NORLELIO.GPLX.JALTAVO.PM5.Reports;
using NORLELIO.GPLX.QTHT.BO;

namespace NORLELIO.GPLX.JALTAVO.PM5.Controls.QLCapDoi
{
    /// <summary>
    /// "In danh sách hồ sơ cấp đổi" (ucQLHoSoCapDoiGplx "In danh sách hồ sơ"): the issue/renewal dossiers
    /// a registration office received in a period, at one processing step (awaiting approval, approved,
    /// faulty, refused: QuanlyHosoCapdoiBO.SearchHoso), printed through that step's report
    /// (rptDSHoSoCapDoiChoPheDuyet, DuocPheDuyet, BiLoi, BiTuChoi) in the viewer.
    /// </summary>
    public class frmInDSHSCapDoi : Form
    {
        private ComboBox cboDonviNhanHoso;
        private ComboBox cboBuocXuLyHoSo;
        private DateTimePicker dtpTuNgay;
        private DateTimePicker dtpDenNgay;
        private Button btnIn;
        private CrystalReportViewer crvDanhSach;

        public frmInDSHSCapDoi()
        {
            InitializeComponent();
        }

        private void frmInDSHSCapDoi_Load(object sender, EventArgs e)
        {
            try
            {
                cboDonviNhanHoso.DisplayMember = "TenDV";
                cboDonviNhanHoso.ValueMember = "MaDV";
                cboDonviNhanHoso.DataSource = QuanlyHosoCapdoiBO.GetDonviNhanHoso(CommonBO.GetConnectionString(), QTHT_ThamSoHTBO.GetGiaTriThamSo("MA_SO_GTVT"));
                cboBuocXuLyHoSo.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Thông báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void btnIn_Click(object sender, EventArgs e)
        {
            try
            {
                QuanlyHosoCapdoiSearchConditionModel model = new QuanlyHosoCapdoiSearchConditionModel();
                model.MaDVNhanHSo = cboDonviNhanHoso.SelectedValue as string;
                model.NgayNhanHSTu = dtpTuNgay.Value.ToString("yyyy-MM-dd");
                model.NgayNhanHSDen = dtpDenNgay.Value.ToString("yyyy-MM-dd");
                model.TT_XuLy = cboBuocXuLyHoSo.SelectedIndex.ToString();
                model.PageIndex = 1;
                model.PageSize = int.MaxValue;
                int tongSo = 0;
                List<QuanlyHosoCapdoiGridViewModel> lst = QuanlyHosoCapdoiBO.SearchHoso(CommonBO.GetConnectionString(), model, ref tongSo);
                ReportDocument rpt;
                switch (cboBuocXuLyHoSo.SelectedIndex)
                {
                    case 1: rpt = new rptDSHoSoCapDoiDuocPheDuyet(); break;
                    case 2: rpt = new rptDSHoSoCapDoiBiLoi(); break;
                    case 3: rpt = new rptDSHoSoCapDoiBiTuChoi(); break;
                    default: rpt = new rptDSHoSoCapDoiChoPheDuyet(); break;
                }
                rpt.SetDataSource(lst);
                rpt.SetParameterValue("DonViNhanHS", cboDonviNhanHoso.Text);
                rpt.SetParameterValue("TuNgay", dtpTuNgay.Value.ToString("dd/MM/yyyy"));
                rpt.SetParameterValue("DenNgay", dtpDenNgay.Value.ToString("dd/MM/yyyy"));
                rpt.SetParameterValue("TongSo", tongSo);
                crvDanhSach.ReportSource = rpt;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Thông báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void InitializeComponent()
        {
            this.cboDonviNhanHoso = new ComboBox { Left = 110, Top = 8, Width = 220, DropDownStyle = ComboBoxStyle.DropDownList, Name = "cboDonviNhanHoso" };
            this.cboBuocXuLyHoSo = new ComboBox { Left = 110, Top = 38, Width = 220, DropDownStyle = ComboBoxStyle.DropDownList };
            this.cboBuocXuLyHoSo.Items.AddRange(new object[] { "Chờ phê duyệt", "Đã phê duyệt", "Bị lỗi", "Bị từ chối" });
            this.dtpTuNgay = new DateTimePicker { Left = 410, Top = 8, Width = 110, Format = DateTimePickerFormat.Short, Value = DateTime.Today.AddMonths(-1) };
            this.dtpDenNgay = new DateTimePicker { Left = 410, Top = 38, Width = 110, Format = DateTimePickerFormat.Short };
            this.btnIn = new Button { Left = 530, Top = 36, Width = 120, Text = "In danh sách", Name = "btnIn" };
            this.crvDanhSach = new CrystalReportViewer { Dock = DockStyle.Fill, DisplayGroupTree = false, Name = "crvDanhSach" };
            this.btnIn.Click += new EventHandler(this.btnIn_Click);
            Panel pn = new Panel { Dock = DockStyle.Top, Height = 70 };
            pn.Controls.AddRange(new Control[] { new Label { Left = 6, Top = 10, Width = 100, Text = "Nơi nhận hồ sơ" }, cboDonviNhanHoso, new Label { Left = 6, Top = 40, Width = 100, Text = "Bước xử lý" }, cboBuocXuLyHoSo,
                new Label { Left = 340, Top = 10, Width = 70, Text = "Từ ngày" }, dtpTuNgay, new Label { Left = 340, Top = 40, Width = 70, Text = "Đến ngày" }, dtpDenNgay, btnIn });
            this.Controls.Add(this.crvDanhSach);
            this.Controls.Add(pn);
            this.Text = "In danh sách hồ sơ cấp đổi";
            this.StartPosition = FormStartPosition.CenterParent;
            this.ClientSize = new System.Drawing.Size(900, 600);
            this.Load += new EventHandler(this.frmInDSHSCapDoi_Load);
        }
    }
}
