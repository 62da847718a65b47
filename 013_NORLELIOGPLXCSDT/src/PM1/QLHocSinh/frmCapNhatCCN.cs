/*
 * Lets the user step through a list of registration records and edit one record at a time, either
 * its vocational certificate data or its graduation certificate data, then save it or print it.
 * Lst holds the MaDK/SoHs key pairs, and CurentIndex is a 1-based position in that list. The Load
 * handler and every navigation button set CurentIndex and call LoadHocVien, which reads the record
 * through ChungChiNgheBO.GetCCN, fills all controls and shows only the tab chosen by HangDaoTao.
 * UpdateCCN and UpdateCNTN validate their tab, write it back through ChungChiNgheBO and then move
 * to the next record. The iSoTruoc and iSoTang properties are shared by loading, saving and
 * navigation, and together they propose a running certificate number for records that have none
 * stored.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using NORLELIO.GPLX.BO.CSDT;

namespace NORLELIO.GPLX.CSDT.PM1.QLHocSinh
{
    public class frmCapNhatCCN : Form {
        /// <summary>
        /// Numeric part of the last vocational certificate number that was read from a record or
        /// saved successfully. It is the base that LoadHocVien adds iSoTangCCN to when a record has
        /// no stored number.
        /// </summary>
        public int iSoTruocCCN { get; set; }
        /// <summary>
        /// Step added to iSoTruocCCN when proposing a number. btnNext sets it to 1 and btnPre to
        /// -1. First and Last leave it unchanged, so it starts at 0 until one of those two buttons
        /// is used.
        /// </summary>
        public int iSoTangCCN { get; set; }

        /// <summary>
        /// Graduation-certificate counterpart of iSoTruocCCN. It is updated from loaded records and
        /// after each successful UpdateCNTN.
        /// </summary>
        public int iSoTruocTN { get; set; }
        /// <summary>
        /// Graduation-certificate counterpart of iSoTangCCN, set together with it by btnNext and
        /// btnPre.
        /// </summary>
        public int iSoTangTN { get; set; }
        #region Contructor

        /// <summary>
        /// One entry of Lst: the MaDK and SoHs pair passed to ChungChiNgheBO.GetCCN, to the update
        /// entities and to the print query.
        /// </summary>
        public class DanhSach {
            public string MaDK {
                get;
                set;
            }
            public string SoHs {
                get;
                set;
            }
        }

        /// <summary>
        /// Must be filled before the form loads. Every access uses Lst[CurentIndex - 1], so
        /// CurentIndex must stay between 1 and Lst.Count.
        /// </summary>
        public IList<DanhSach> Lst { get; set; }

        public frmCapNhatCCN() {
            InitializeComponent();
        }
        public frmCapNhatCCN(string sMaDk, string sSoHs) {
            InitializeComponent();

            MaDk = sMaDk;
            SoHs = sSoHs;

            // Loads a single record by its keys. The Load handler later reloads the controls from
            // Lst[0] through LoadHocVien, and when that succeeds it replaces the values set here.
            NORLELIO.GPLX.DAL.CSDT.LINQDATA.usp_NguoiLX_HoSo_CCNgheResult chitiet = NORLELIO.GPLX.BO.CSDT.ChungChiNgheBO.GetCCN(sMaDk, sSoHs);
            
            txtHoVaTen.Text = chitiet.HoVaTen;
            txtNgaySinh.Text = chitiet.NgaySinh;
            txtGioiTinh.Text = chitiet.GioiTinh;
            txtNoiSinh.Text = chitiet.NoiSinh;
            txtNgheDaoTao.Text = chitiet.HangDaoTao;
            // Builds the course period from the start and end dates, e.g. "03/yyyy đến tháng
            // 06/yyyy" with the two years taken from NgayKG and NgayBG.
            txtKhoaDT.Text = string.Format("{0} đến tháng {1}", chitiet.NgayKG.Value.ToString("MM/yyyy"), chitiet.NgayBG.Value.ToString("MM/yyyy"));

            txtSoSoCCN.Text = chitiet.VaoSoCNNSo;
            if (chitiet.NgayVaoSoCNN.HasValue)
                dtpNgayVaoSoCCN.Value = chitiet.NgayVaoSoCNN.Value;

            txtSoCCN.Text = chitiet.SoCCN;

            if (chitiet.NgayCapCCN.HasValue)
                dtpNCCCN.Value = chitiet.NgayCapCCN.Value;

            if (chitiet.DuongDanAnh != null && chitiet.DuongDanAnh.Trim().Length > 0) {
                System.Drawing.Image frmAnh;
                frmAnh = NORLELIO.GPLX.COMMON.FreeImageLib.jp2ToBitmap(chitiet.DuongDanAnh);
                pibPortrait.Image = frmAnh;
            }
            else {
                pibPortrait.Image = null;
            }
            
        }
        
        #endregion
        #region Properties

        public string MaDk { get; set; }

        public string SoHs { get; set; }

        /// <summary>
        /// 1-based position of the displayed record in Lst. It is also read by the save and print
        /// methods to choose the keys.
        /// </summary>
        public int CurentIndex { get; set; }

        #endregion

        /// <summary>
        /// Refreshes every control from the record at position CurentIndex. Any exception ends the
        /// load where it occurs and shows a message, and controls not yet reached keep their
        /// earlier contents. This includes an empty or unset Lst.
        /// </summary>
        private void LoadHocVien(int CurentIndex) {
            try {
                // With CurentIndex 3 and 20 entries, the label reads "Bản ghi hiện tại: 3/20".
                lblIndex.Text = string.Format("Bản ghi hiện tại: {0}/{1}", CurentIndex.ToString(), Lst.Count.ToString());
                NORLELIO.GPLX.DAL.CSDT.LINQDATA.usp_NguoiLX_HoSo_CCNgheResult chitiet = NORLELIO.GPLX.BO.CSDT.ChungChiNgheBO.GetCCN(Lst[CurentIndex - 1].MaDK, Lst[CurentIndex - 1].SoHs);
                txtHoVaTen.Text = chitiet.HoVaTen == null ? "" : chitiet.HoVaTen;
                txtNgaySinh.Text = chitiet.NgaySinh == null ? "" : chitiet.NgaySinh;
                txtGioiTinh.Text = chitiet.GioiTinh == null ? "" : chitiet.GioiTinh;
                txtNoiSinh.Text = chitiet.NoiSinh == null ? "" : chitiet.NoiSinh;
                txtNgheDaoTao.Text = chitiet.HangDaoTao == null ? "" : chitiet.HangDaoTao;
                // A missing NgayKG or NgayBG is shown as an empty part of the course text.
                txtKhoaDT.Text = string.Format("{0} đến tháng {1}", chitiet.NgayKG.HasValue ? chitiet.NgayKG.Value.ToString("MM/yyyy") : "", chitiet.NgayBG.HasValue ? chitiet.NgayBG.Value.ToString("MM/yyyy") : "");

                txtSoSoCCN.Text = chitiet.VaoSoCNNSo == null ? "" : chitiet.VaoSoCNNSo;
                if (chitiet.NgayVaoSoCNN.HasValue)
                    dtpNgayVaoSoCCN.Value = chitiet.NgayVaoSoCNN.Value;
                else
                    dtpNgayVaoSoCCN.SetDateTimeNullableValue(DateTime.MinValue);

                // SoCCN is stored as "letters|digits", the same form that UpdateCCN writes. A null
                // value becomes "", which Split turns into one empty element, so it takes the else
                // branch.
                string sSoCCN = chitiet.SoCCN == null ? "" : chitiet.SoCCN;
                string[] arrSoCCN = sSoCCN.Split('|');
                if (arrSoCCN.Length > 1) {
                    // PadRight only adds spaces, and Replace then removes every space, so the net
                    // effect is the text with all spaces removed. For example, "AB|123" gives "AB"
                    // here and "123" in txtSoCCNSo. If there are more than two parts, only the
                    // first two are used.
                    txtSoCCN.Text = arrSoCCN[0].PadRight(4).Replace(" ", "");
                    txtSoCCNSo.Text = arrSoCCN[1].PadRight(15).Replace(" ", "");
                    try {
                        // Remembers the stored number as the base for later proposals. A part that
                        // cannot be parsed leaves iSoTruocCCN as it was.
                        iSoTruocCCN = int.Parse(txtSoCCNSo.Text.Trim());
                    }
                    catch { }
                }
                else {
                    // No separator is stored, so the number is proposed as previous plus step,
                    // never below 1. After saving 123 and pressing Next, this gives 124. After
                    // pressing Previous it gives 122. With both values at 0 it gives 1.
                    txtSoCCN.Text = sSoCCN.PadRight(4).Replace(" ", "");
                    txtSoCCNSo.Text = Math.Max(iSoTruocCCN + iSoTangCCN, 1).ToString();
                }

                if (chitiet.NgayCapCCN.HasValue)
                    dtpNCCCN.Value = chitiet.NgayCapCCN.Value;
                else
                    dtpNCCCN.SetDateTimeNullableValue(DateTime.MinValue);


                // The comparison ignores case and surrounding spaces, and the indexes follow the
                // item order of cboXepLoaiTN. Any other text, including null or "TRUNG BÌNH",
                // selects index 4.
                switch ((chitiet.XepLoaiTotNghiep == null ? "" : chitiet.XepLoaiTotNghiep.Trim().ToUpper())) { 
                    case "XUẤT SẮC":
                        cboXepLoaiTN.SelectedIndex = 0;
                        break;
                    case "GIỎI":
                        cboXepLoaiTN.SelectedIndex = 1;
                        break;
                    case "KHÁ":
                        cboXepLoaiTN.SelectedIndex = 2;
                        break;
                    case "TRUNG BÌNH KHÁ":
                        cboXepLoaiTN.SelectedIndex = 3;
                        break;
                    default:
                        cboXepLoaiTN.SelectedIndex = 4;
                        break;
                }

                // The picture is cleared first so that the previous record's portrait does not
                // remain when this record has no image path.
                pibPortrait.Image = null;

                if (chitiet.DuongDanAnh != null && chitiet.DuongDanAnh.Trim().Length > 0)
                {
                    System.Drawing.Image frmAnh;

                    frmAnh = NORLELIO.GPLX.COMMON.FreeImageLib.jp2ToBitmap(chitiet.DuongDanAnh);
                    pibPortrait.Image = frmAnh;
                }

//CHỨNG NHẬN TỐT NGHIỆP
                txtSoSoCNTN.Text = chitiet.SoSoTN==null?"":chitiet.SoSoTN;

                if (chitiet.NgayVaoSoTN.HasValue)
                {
                    dtpNgayVaoSoCNTN.Value = chitiet.NgayVaoSoTN.Value;
                }
                else
                {
                    dtpNgayVaoSoCNTN.SetDateTimeNullableValue(DateTime.MinValue);
                }

                txtSoQDCNTN.Text = chitiet.SoQuyetDinhTN==null?"":chitiet.SoQuyetDinhTN;

                if (chitiet.NgayRaQDTN.HasValue)
                {
                    dtpNgayQDCNTN.Value = chitiet.NgayRaQDTN.Value;
                }
                else
                {
                    dtpNgayQDCNTN.SetDateTimeNullableValue(DateTime.MinValue);
                }


                // The graduation number uses the same "letters|digits" split and the same number
                // proposal as the vocational number above, but with the TN counters.
                sSoCCN = chitiet.SoGiayCNTN == null ? "" : chitiet.SoGiayCNTN;
                arrSoCCN = sSoCCN.Split('|');
                if (arrSoCCN.Length > 1)
                {
                    txtSoCNTN.Text = arrSoCCN[0].PadRight(4).Replace(" ", "");
                    txtSoCNTNSo.Text = arrSoCCN[1].PadRight(15).Replace(" ", "");
                    try
                    {
                        iSoTruocTN = int.Parse(txtSoCNTNSo.Text.Trim());
                    }
                    catch { }
                }
                else
                {
                    txtSoCNTN.Text = sSoCCN.PadRight(4).Replace(" ", "");
                    txtSoCNTNSo.Text = Math.Max(iSoTruocTN + iSoTangTN, 1).ToString();
                }

                if (chitiet.NgayInGiayTN.HasValue)
                {
                    dtpNgayInTN.Value = chitiet.NgayInGiayTN.Value;
                }
                else
                {
                    dtpNgayInTN.SetDateTimeNullableValue(DateTime.MinValue);
                }

                //Hiển thị form
                tbcView.TabPages.Clear();

                // Records whose HangDaoTao is exactly "B2" or "C" show the vocational certificate
                // tab. Any other value, including null or different casing, shows the graduation
                // tab. Clearing the tabs first guarantees that only one page is shown.
                if (chitiet.HangDaoTao == "B2" || chitiet.HangDaoTao == "C")
                {
                    tbcView.TabPages.Add(this.tpCCN);
                    this.Text = "Cập nhật thông tin chứng chỉ nghề";
                }
                else
                {
                    tbcView.TabPages.Add(this.tpCCTN);
                    this.Text = "Cập nhật thông tin kết quả tốt nghiệp";
                }

                // All buttons are enabled first. Each block below runs only when its condition
                // holds, so a record that is neither first nor last keeps all four enabled.
                btnFirst.Enabled = true;
                btnPre.Enabled = true;
                btnNext.Enabled = true;
                btnLast.Enabled = true;
                // With a single record both conditions hold, and the last block, which runs after
                // them, disables all four buttons.
                if (CurentIndex == 1)
                {
                    btnFirst.Enabled = false;
                    btnPre.Enabled = false;
                    btnNext.Enabled = true;
                    btnLast.Enabled = true;
                }
                if (CurentIndex == Lst.Count)
                {
                    btnFirst.Enabled = true;
                    btnPre.Enabled = true;
                    btnNext.Enabled = false;
                    btnLast.Enabled = false;
                }
                if (CurentIndex == 1 && CurentIndex == Lst.Count)
                {
                    btnFirst.Enabled = false;
                    btnPre.Enabled = false;
                    btnNext.Enabled = false;
                    btnLast.Enabled = false;
                }
            }
            catch (Exception ex) { MessageBox.Show("Thông báo lỗi: " + ex.Message, "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Error); }
        }

        /// <summary>
        /// Validates the vocational tab in order and stops at the first failing field, marking it
        /// with errorProvider1 and giving it focus. The Clear call removes the marks left by an
        /// earlier attempt.
        /// </summary>
        private void UpdateCCN()
        {
            try
            {
                // Serves only as the out target of TryParse, which confirms that the numeric part
                // is an integer.
                int iSoCCN=0;
 
                errorProvider1.Clear();
                if (txtSoSoCCN.Text.Trim().Length <= 0)
                {
                    errorProvider1.SetError(txtSoSoCCN, "Yêu cầu nhập số sổ chứng chỉ nghề");
                    txtSoSoCCN.Focus();
                    return;
                }
                if (!dtpNgayVaoSoCCN.GetDateTimeNullableValue().HasValue)
                {
                    errorProvider1.SetError(dtpNgayVaoSoCCN, "Yêu cầu nhập ngày vào số sổ chứng chỉ nghề");
                    dtpNgayVaoSoCCN.Focus();
                    return;
                }
                // Comparing the dates as "yyyyMMdd" strings gives calendar order and ignores the
                // time of day. Today is accepted, while a day later compares greater than today
                // and is rejected.
                if (dtpNgayVaoSoCCN.GetDateTimeNullableValue().Value.ToString("yyyyMMdd").CompareTo(DateTime.Now.ToString("yyyyMMdd")) > 0)
                {
                    errorProvider1.SetError(dtpNgayVaoSoCCN, "Yêu cầu nhập ngày vào số sổ chứng chỉ nghề '<=' ngày hiện tại");
                    dtpNgayVaoSoCCN.Focus();
                    return;
                }
                if (txtSoCCN.Text.Trim().Length <= 0)
                {
                    errorProvider1.SetError(txtSoCCN, "Yêu cầu nhập phần chữ của sổ chứng chỉ nghề");
                    txtSoCCN.Focus();
                    return;
                }
                if (txtSoCCNSo.Text.Trim().Length <= 0)
                {
                    errorProvider1.SetError(txtSoCCNSo, "Yêu cầu nhập phần số của sổ chứng chỉ nghề");
                    txtSoCCNSo.Focus();
                    return;
                }
                if (!int.TryParse(txtSoCCNSo.Text.Trim(), out iSoCCN))
                {
                    errorProvider1.SetError(txtSoCCNSo, "Yêu cầu nhập phần số của sổ chứng chỉ nghề dưới dạng số");
                    txtSoCCNSo.Focus();
                    return;
                }
                if (!dtpNCCCN.GetDateTimeNullableValue().HasValue)
                {
                    errorProvider1.SetError(dtpNCCCN, "Yêu cầu nhập ngày cấp chứng chỉ nghề");
                    dtpNCCCN.Focus();
                    return;
                }
                if (dtpNCCCN.GetDateTimeNullableValue().Value.ToString("yyyyMMdd").CompareTo(DateTime.Now.ToString("yyyyMMdd")) > 0)
                {
                    errorProvider1.SetError(dtpNCCCN, "Yêu cầu nhập ngày cấp chứng chỉ nghề '<=' ngày hiện tại");
                    dtpNCCCN.Focus();
                    return;
                }
                if (cboXepLoaiTN.SelectedIndex<0)
                {
                    errorProvider1.SetError(cboXepLoaiTN, "Yêu cầu chọn loại tốt nghiệp");
                    cboXepLoaiTN.Focus();
                    return;
                }

                // The keys come from the current Lst entry, not from the fields read back from the
                // database.
                NORLELIO.GPLX.DAL.CSDT.Entities.ChungChiNgheEntity ccn = new NORLELIO.GPLX.DAL.CSDT.Entities.ChungChiNgheEntity();
                ccn.MaDK = Lst[CurentIndex - 1].MaDK;
                ccn.SoHoSo = Lst[CurentIndex - 1].SoHs;
                ccn.SoSoCCN = txtSoSoCCN.Text.Trim();
                ccn.NgayVaoSoCCN = dtpNgayVaoSoCCN.GetDateTimeNullableValue().Value;
                // Joins the two parts with '|' so that LoadHocVien can split them again. For
                // example, "AB" and "124" are stored as "AB|124".
                ccn.SoCCN = txtSoCCN.Text.Trim() + "|" + txtSoCCNSo.Text.Trim();
                ccn.NgayCapCCN = dtpNCCCN.GetDateTimeNullableValue().Value;
                // Stores the visible item text, such as "Khá". LoadHocVien maps that text back to
                // the same index by comparing it in upper case.
                ccn.XeploaiTotNghiep = cboXepLoaiTN.SelectedItem.ToString().Trim();

                // On success, the saved number becomes the new base, and the Next click sets the
                // step to 1. The next record without a stored number is then offered the saved
                // number plus one. At the last record, btnNext_Click clamps CurentIndex and
                // reloads the same record.
                if (NORLELIO.GPLX.BO.CSDT.ChungChiNgheBO.UpdateCCN(ccn))
                {
                    // Cannot fail, because TryParse already accepted the same trimmed text.
                    iSoTruocCCN = int.Parse(txtSoCCNSo.Text.Trim());
                    btnNext.PerformClick();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Thông báo: " + ex.Message, "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        
        /// <summary>
        /// Same flow as UpdateCCN for the graduation tab: the checks run in order, the entity is
        /// built, the record is saved, then the base number is updated and the form moves to the
        /// next record. This tab has no classification to check.
        /// </summary>
        private void UpdateCNTN(){
            try {
                errorProvider1.Clear();
                if (txtSoSoCNTN.Text.Trim().Length <= 0) {
                    errorProvider1.SetError(txtSoSoCNTN, "Yêu cầu nhập số sổ chứng nhận tốt nghiệp");
                    txtSoSoCNTN.Focus();
                    return;
                }
                if (!dtpNgayVaoSoCNTN.GetDateTimeNullableValue().HasValue)
                {
                    errorProvider1.SetError(dtpNgayVaoSoCNTN, "Yêu cầu nhập ngày vào sổ chứng nhận tốt nghiệp");
                    dtpNgayVaoSoCNTN.Focus();
                    return;
                }
                if (dtpNgayVaoSoCNTN.GetDateTimeNullableValue().Value.ToString("yyyyMMdd").CompareTo(DateTime.Now.ToString("yyyyMMdd")) > 0)
                {
                    errorProvider1.SetError(dtpNgayVaoSoCNTN, "Yêu cầu nhập ngày vào sổ chứng nhận tốt nghiệp '<=' ngày hiện tại");
                    dtpNgayVaoSoCNTN.Focus();
                    return;
                }
                if (txtSoQDCNTN.Text.Trim().Length <= 0){
                    errorProvider1.SetError(txtSoQDCNTN, "Yêu cầu nhập số quyết định tốt nghiệp");
                    txtSoQDCNTN.Focus();
                    return;
                }
                if (!dtpNgayQDCNTN.GetDateTimeNullableValue().HasValue)
                {
                    errorProvider1.SetError(dtpNgayQDCNTN, "Yêu cầu nhập ngày ký quyết định chứng nhận tốt nghiệp");
                    dtpNgayQDCNTN.Focus();
                    return;
                }
                if (dtpNgayQDCNTN.GetDateTimeNullableValue().Value.ToString("yyyyMMdd").CompareTo(DateTime.Now.ToString("yyyyMMdd")) > 0)
                {
                    errorProvider1.SetError(dtpNgayQDCNTN, "Yêu cầu nhập ngày ký quyết định chứng nhận tốt nghiệp '<=' ngày hiện tại");
                    dtpNgayQDCNTN.Focus();
                    return;
                }
                if (txtSoCNTN.Text.Trim().Length <= 0){
                    errorProvider1.SetError(txtSoCNTN, "Yêu cầu nhập phần chữ của số chứng nhận tốt nghiệp");
                    txtSoCNTN.Focus();
                    return;
                }
                int iSoCCN=0;
                if (txtSoCNTNSo.Text.Trim().Length <= 0){
                    errorProvider1.SetError(txtSoCNTNSo, "Yêu cầu nhập phần số của số chứng nhận tốt nghiệp");
                    txtSoCNTNSo.Focus();
                    return;
                }
                if (!int.TryParse(txtSoCNTNSo.Text.Trim(), out iSoCCN))
                {
                    errorProvider1.SetError(txtSoCNTNSo, "Yêu cầu nhập phần số của số chứng nhận tốt nghiệp dưới dạng số");
                    txtSoCNTNSo.Focus();
                    return;
                }
                if (!dtpNgayInTN.GetDateTimeNullableValue().HasValue)
                {
                    errorProvider1.SetError(dtpNgayInTN, "Yêu cầu nhập ngày in chứng nhận tốt nghiệp");
                    dtpNgayInTN.Focus();
                    return;
                }
                if (dtpNgayInTN.GetDateTimeNullableValue().Value.ToString("yyyyMMdd").CompareTo(DateTime.Now.ToString("yyyyMMdd")) > 0)
                {
                    errorProvider1.SetError(dtpNgayInTN, "Yêu cầu nhập ngày in chứng nhận tốt nghiệp '<=' ngày hiện tại");
                    dtpNgayInTN.Focus();
                    return;
                }

                NORLELIO.GPLX.DAL.CSDT.Entities.ChungChiNgheEntity ccn = new NORLELIO.GPLX.DAL.CSDT.Entities.ChungChiNgheEntity();
                ccn.MaDK = Lst[CurentIndex - 1].MaDK;
                ccn.SoHoSo = Lst[CurentIndex - 1].SoHs;
                ccn.SoSoCNTN = txtSoSoCNTN.Text.Trim();
                ccn.NgayVaoSoTN = dtpNgayVaoSoCNTN.GetDateTimeNullableValue().Value;
                ccn.SoQuyetDinhTN = txtSoQDCNTN.Text.Trim();
                ccn.NgayQuyetDinh = dtpNgayQDCNTN.GetDateTimeNullableValue().Value;
                // Uses the same "letters|digits" form that LoadHocVien splits for SoGiayCNTN.
                ccn.SoCNTN= txtSoCNTN.Text.Trim() + "|" + txtSoCNTNSo.Text.Trim();
                ccn.NgayInCNTN = dtpNgayInTN.GetDateTimeNullableValue().Value;

                if (NORLELIO.GPLX.BO.CSDT.ChungChiNgheBO.UpdateCNTN(ccn)){
                    iSoTruocTN = int.Parse(txtSoCNTNSo.Text.Trim());
                    btnNext.PerformClick();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Thông báo: " + ex.Message, "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Disposing the form also closes it. btnClose is the CancelButton, so the Escape key
            // reaches this handler as well.
            this.Dispose();
        }

        /// <summary>
        /// btnLuu is the form's AcceptButton, and this handler saves only the vocational tab.
        /// </summary>
        private void btnLuu_Click(object sender, EventArgs e)
        {
            this.UpdateCCN();
        }

        private void frmCapNhatCCN_Load(object sender, EventArgs e)
        {
            try
            {
                // Every open starts at the first record. LoadHocVien handles its own errors, so
                // the outer catch only covers exceptions thrown outside it.
                this.CurentIndex = 1;
                LoadHocVien(CurentIndex);
            }
            catch (Exception) { 
            }
        }

        private void btnFirst_Click(object sender, EventArgs e)
        {
            this.CurentIndex = 1;
            LoadHocVien(CurentIndex);
        }

        private void btnPre_Click(object sender, EventArgs e)
        {
            // Clamps at 1 so that CurentIndex - 1 stays a valid index. Setting the steps to -1
            // makes numbers proposed after moving back count down from the base.
            this.CurentIndex -= 1;
            if (this.CurentIndex < 1)
            {
                this.CurentIndex = 1;
            }
            this.iSoTangTN = -1;
            this.iSoTangCCN = -1;
            LoadHocVien(CurentIndex);
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            // Clamps at Lst.Count, so a Next click on the last record reloads that record.
            this.CurentIndex += 1;
            if (this.CurentIndex > Lst.Count)
            {
                this.CurentIndex = Lst.Count;
            }
            this.iSoTangTN = 1;
            this.iSoTangCCN = 1;
            LoadHocVien(CurentIndex);
        }

        /// <summary>
        /// Unlike Previous and Next, First and Last keep the current step.
        /// </summary>
        private void btnLast_Click(object sender, EventArgs e)
        {
            this.CurentIndex = Lst.Count;
            LoadHocVien(CurentIndex);
        }

        private void btnLuuCNTN_Click(object sender, EventArgs e)
        {
            this.UpdateCNTN();
        }

        /// <summary>
        /// Builds the graduation certificate report for the current record. It loads the report
        /// file, queries its data and converts the portrait images, and any error shows a message
        /// instead of the report.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                CrystalDecisions.CrystalReports.Engine.ReportDocument rpt = new CrystalDecisions.CrystalReports.Engine.ReportDocument();
                // The report file is resolved relative to the executable's folder, under
                // PM1\Reports.
                rpt.Load(System.IO.Path.GetDirectoryName(Application.ExecutablePath) + "\\PM1\\Reports\\rptChungNhanTotNghiep.rpt");

                System.Data.DataSet ds = new System.Data.DataSet();

                NORLELIO.GPLX.CSDT.PM1.Reports.DSBienBanTongHopTableAdapters.usp_NguoiLX_HoSo_RPT_CNTNTableAdapter ta1 = new Reports.DSBienBanTongHopTableAdapters.usp_NguoiLX_HoSo_RPT_CNTNTableAdapter();
                ta1.Connection.ConnectionString = NORLELIO.GPLX.QTHT.Common.GetConnectionString();
                NORLELIO.GPLX.CSDT.PM1.Reports.DSBienBanTongHop.usp_NguoiLX_HoSo_RPT_CNTNDataTable dt1 = new Reports.DSBienBanTongHop.usp_NguoiLX_HoSo_RPT_CNTNDataTable();
                // Fills the table with the rows for the current record's MaDK and SoHs, using the
                // connection string taken from the shared settings.
                ta1.Fill(dt1, Lst[CurentIndex - 1].MaDK, Lst[CurentIndex - 1].SoHs);

                foreach (NORLELIO.GPLX.CSDT.PM1.Reports.DSBienBanTongHop.usp_NguoiLX_HoSo_RPT_CNTNRow dr in dt1)
                {
                    if (!string.IsNullOrEmpty(dr.DuongDanAnh))
                    {
                        try
                        {
                            // Reads the portrait file with FreeImage and stores it as JPEG bytes
                            // in ImageStream. A file that fails to load or convert is skipped, and
                            // its row keeps no image bytes.
                            FreeImageAPI.FreeImageBitmap img = FreeImageAPI.FreeImageBitmap.FromFile(dr.DuongDanAnh);
                            System.IO.MemoryStream ms = new System.IO.MemoryStream();
                            img.Save(ms, FreeImageAPI.FREE_IMAGE_FORMAT.FIF_JPEG);
                            dr.ImageStream = ms.ToArray();
                        }
                        catch (Exception) { }
                    }
                }
                ds.Tables.Add(dt1);
                rpt.SetDataSource(ds);

                // The string passed here is the only report identifier this form gives to the
                // preview window, and SetBaoCao must be called before ShowDialog so that the
                // window has the prepared report.
                NORLELIO.GPLX.CSDT.PM1.Reports.frmBaoCaoCCN frmBaoCao = new NORLELIO.GPLX.CSDT.PM1.Reports.frmBaoCaoCCN("CHUNG_NHAN_TOT_NGHIEP");

                frmBaoCao.SetBaoCao(rpt);
                frmBaoCao.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Thông báo: " + ex.Message, "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #region Private data

        private System.Windows.Forms.GroupBox Group;
        private System.Windows.Forms.TextBox txtGioiTinh;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtHoVaTen;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtNgheDaoTao;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtNoiSinh;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtNgaySinh;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.GroupBox grbPortrait;
        private System.Windows.Forms.PictureBox pibPortrait;
        private System.Windows.Forms.Button btnLuu;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.Windows.Forms.TextBox txtKhoaDT;
        private System.Windows.Forms.Label label12;
        /// <summary>
        /// Both tab pages are added by the designer, but LoadHocVien clears them and adds back only
        /// the one that matches the record.
        /// </summary>
        private System.Windows.Forms.TabControl tbcView;
        private System.Windows.Forms.TabPage tpCCN;
        /// <summary>
        /// The load and save code uses this picker's nullable get and set pair. The save methods
        /// test GetDateTimeNullableValue().HasValue to decide whether a date was entered.
        /// </summary>
        private NORLELIO.GPLX.Controls.DateTimePickerEx dtpNCCCN;
        private NORLELIO.GPLX.Controls.RedStar redStar6;
        private System.Windows.Forms.Label label11;
        private NORLELIO.GPLX.Controls.RedStar redStar4;
        private NORLELIO.GPLX.Controls.RedStar redStar3;
        private NORLELIO.GPLX.Controls.RedStar redStar2;
        private NORLELIO.GPLX.Controls.RedStar redStar1;
        private NORLELIO.GPLX.Controls.DateTimePickerEx dtpNgayVaoSoCCN;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txtSoCCN;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtSoSoCCN;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TabPage tpCCTN;
        private System.Windows.Forms.ComboBox cboXepLoaiTN;
        private System.Windows.Forms.Button btnFirst;
        private System.Windows.Forms.Button btnLast;
        private System.Windows.Forms.Button btnNext;
        private System.Windows.Forms.Button btnPre;
        private NORLELIO.GPLX.Controls.RedStar redStar10;
        private NORLELIO.GPLX.Controls.RedStar redStar11;
        private NORLELIO.GPLX.Controls.DateTimePickerEx dtpNgayInTN;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox txtSoCNTN;
        private System.Windows.Forms.Label label17;
        private NORLELIO.GPLX.Controls.RedStar redStar8;
        private NORLELIO.GPLX.Controls.RedStar redStar9;
        private NORLELIO.GPLX.Controls.DateTimePickerEx dtpNgayQDCNTN;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox txtSoQDCNTN;
        private System.Windows.Forms.Label label15;
        private NORLELIO.GPLX.Controls.RedStar redStar5;
        private NORLELIO.GPLX.Controls.RedStar redStar7;
        private NORLELIO.GPLX.Controls.DateTimePickerEx dtpNgayVaoSoCNTN;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txtSoSoCNTN;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Button btnLuuCNTN;
        private System.Windows.Forms.Label lblIndex;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.ToolTip toolTip1;
        /// <summary>
        /// This is a NumericTextBox, but the save methods still check it with TryParse before
        /// saving, and MaxLength limits it to 15 characters.
        /// </summary>
        private NORLELIO.GPLX.Controls.NumericTextBox txtSoCCNSo;
        private NORLELIO.GPLX.Controls.NumericTextBox txtSoCNTNSo;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #endregion

        public class ThongTinSoCCN{
            public string SoSo {
                get;
                set;
            }
            public string NgayVaoSo {
                get;
                set;
            }
            public string SoCCN {
                get;
                set;
            }
        }
        #region Form Designer generate code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components holds the error provider and tooltip, which InitializeComponent creates
            // with this container, so disposing it releases both.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.Group = new System.Windows.Forms.GroupBox();
            this.txtKhoaDT = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.txtNgheDaoTao = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtNoiSinh = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtNgaySinh = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtGioiTinh = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtHoVaTen = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.grbPortrait = new System.Windows.Forms.GroupBox();
            this.pibPortrait = new System.Windows.Forms.PictureBox();
            this.btnLuu = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.tbcView = new System.Windows.Forms.TabControl();
            this.tpCCN = new System.Windows.Forms.TabPage();
            this.txtSoCCNSo = new NORLELIO.GPLX.Controls.NumericTextBox();
            this.cboXepLoaiTN = new System.Windows.Forms.ComboBox();
            this.dtpNCCCN = new NORLELIO.GPLX.Controls.DateTimePickerEx();
            this.redStar6 = new NORLELIO.GPLX.Controls.RedStar();
            this.label11 = new System.Windows.Forms.Label();
            this.redStar4 = new NORLELIO.GPLX.Controls.RedStar();
            this.redStar3 = new NORLELIO.GPLX.Controls.RedStar();
            this.redStar2 = new NORLELIO.GPLX.Controls.RedStar();
            this.redStar1 = new NORLELIO.GPLX.Controls.RedStar();
            this.dtpNgayVaoSoCCN = new NORLELIO.GPLX.Controls.DateTimePickerEx();
            this.label8 = new System.Windows.Forms.Label();
            this.txtSoCCN = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.txtSoSoCCN = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.tpCCTN = new System.Windows.Forms.TabPage();
            this.txtSoCNTNSo = new NORLELIO.GPLX.Controls.NumericTextBox();
            this.btnPrint = new System.Windows.Forms.Button();
            this.btnLuuCNTN = new System.Windows.Forms.Button();
            this.label16 = new System.Windows.Forms.Label();
            this.txtSoCNTN = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.txtSoQDCNTN = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.txtSoSoCNTN = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.redStar10 = new NORLELIO.GPLX.Controls.RedStar();
            this.redStar11 = new NORLELIO.GPLX.Controls.RedStar();
            this.dtpNgayInTN = new NORLELIO.GPLX.Controls.DateTimePickerEx();
            this.redStar8 = new NORLELIO.GPLX.Controls.RedStar();
            this.redStar9 = new NORLELIO.GPLX.Controls.RedStar();
            this.dtpNgayQDCNTN = new NORLELIO.GPLX.Controls.DateTimePickerEx();
            this.redStar5 = new NORLELIO.GPLX.Controls.RedStar();
            this.redStar7 = new NORLELIO.GPLX.Controls.RedStar();
            this.dtpNgayVaoSoCNTN = new NORLELIO.GPLX.Controls.DateTimePickerEx();
            this.btnFirst = new System.Windows.Forms.Button();
            this.btnPre = new System.Windows.Forms.Button();
            this.btnNext = new System.Windows.Forms.Button();
            this.btnLast = new System.Windows.Forms.Button();
            this.lblIndex = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.Group.SuspendLayout();
            this.grbPortrait.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pibPortrait)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.tbcView.SuspendLayout();
            this.tpCCN.SuspendLayout();
            this.tpCCTN.SuspendLayout();
            this.SuspendLayout();
            // 
            // Group
            // 
            this.Group.Controls.Add(this.txtKhoaDT);
            this.Group.Controls.Add(this.label12);
            this.Group.Controls.Add(this.txtNgheDaoTao);
            this.Group.Controls.Add(this.label5);
            this.Group.Controls.Add(this.txtNoiSinh);
            this.Group.Controls.Add(this.label4);
            this.Group.Controls.Add(this.txtNgaySinh);
            this.Group.Controls.Add(this.label3);
            this.Group.Controls.Add(this.txtGioiTinh);
            this.Group.Controls.Add(this.label2);
            this.Group.Controls.Add(this.txtHoVaTen);
            this.Group.Controls.Add(this.label1);
            this.Group.Location = new System.Drawing.Point(6, 2);
            this.Group.Name = "Group";
            this.Group.Size = new System.Drawing.Size(417, 158);
            this.Group.TabIndex = 0;
            this.Group.TabStop = false;
            this.Group.Text = "Thông tin học viên";
            // 
            // txtKhoaDT
            // 
            this.txtKhoaDT.Location = new System.Drawing.Point(103, 125);
            this.txtKhoaDT.Name = "txtKhoaDT";
            this.txtKhoaDT.ReadOnly = true;
            this.txtKhoaDT.Size = new System.Drawing.Size(300, 22);
            this.txtKhoaDT.TabIndex = 5;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(10, 133);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(75, 14);
            this.label12.TabIndex = 10;
            this.label12.Text = "Khóa học từ";
            // 
            // txtNgheDaoTao
            // 
            this.txtNgheDaoTao.Location = new System.Drawing.Point(103, 98);
            this.txtNgheDaoTao.Name = "txtNgheDaoTao";
            this.txtNgheDaoTao.ReadOnly = true;
            this.txtNgheDaoTao.Size = new System.Drawing.Size(300, 22);
            this.txtNgheDaoTao.TabIndex = 4;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(10, 106);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(82, 14);
            this.label5.TabIndex = 8;
            this.label5.Text = "Nghề đào tạo";
            // 
            // txtNoiSinh
            // 
            this.txtNoiSinh.Location = new System.Drawing.Point(103, 71);
            this.txtNoiSinh.Name = "txtNoiSinh";
            this.txtNoiSinh.ReadOnly = true;
            this.txtNoiSinh.Size = new System.Drawing.Size(300, 22);
            this.txtNoiSinh.TabIndex = 3;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(10, 79);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(62, 14);
            this.label4.TabIndex = 6;
            this.label4.Text = "Nơi cư trú";
            // 
            // txtNgaySinh
            // 
            this.txtNgaySinh.Location = new System.Drawing.Point(103, 43);
            this.txtNgaySinh.Name = "txtNgaySinh";
            this.txtNgaySinh.ReadOnly = true;
            this.txtNgaySinh.Size = new System.Drawing.Size(100, 22);
            this.txtNgaySinh.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(247, 51);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(51, 14);
            this.label3.TabIndex = 4;
            this.label3.Text = "Giới tính";
            // 
            // txtGioiTinh
            // 
            this.txtGioiTinh.Location = new System.Drawing.Point(304, 43);
            this.txtGioiTinh.Name = "txtGioiTinh";
            this.txtGioiTinh.ReadOnly = true;
            this.txtGioiTinh.Size = new System.Drawing.Size(100, 22);
            this.txtGioiTinh.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(10, 51);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(59, 14);
            this.label2.TabIndex = 2;
            this.label2.Text = "Ngày sinh";
            // 
            // txtHoVaTen
            // 
            this.txtHoVaTen.Location = new System.Drawing.Point(103, 16);
            this.txtHoVaTen.Name = "txtHoVaTen";
            this.txtHoVaTen.ReadOnly = true;
            this.txtHoVaTen.Size = new System.Drawing.Size(300, 22);
            this.txtHoVaTen.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 24);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(61, 14);
            this.label1.TabIndex = 0;
            this.label1.Text = "Họ và tên";
            // 
            // grbPortrait
            // 
            this.grbPortrait.Controls.Add(this.pibPortrait);
            this.grbPortrait.Font = new System.Drawing.Font("Tahoma", 9F);
            this.grbPortrait.Location = new System.Drawing.Point(435, 2);
            this.grbPortrait.Name = "grbPortrait";
            this.grbPortrait.Size = new System.Drawing.Size(129, 158);
            this.grbPortrait.TabIndex = 2;
            this.grbPortrait.TabStop = false;
            this.grbPortrait.Text = "Ảnh chân dung";
            // 
            // pibPortrait
            // 
            this.pibPortrait.BackColor = System.Drawing.Color.White;
            this.pibPortrait.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pibPortrait.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pibPortrait.Location = new System.Drawing.Point(6, 16);
            this.pibPortrait.Name = "pibPortrait";
            this.pibPortrait.Size = new System.Drawing.Size(116, 135);
            this.pibPortrait.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pibPortrait.TabIndex = 0;
            this.pibPortrait.TabStop = false;
            // 
            // btnLuu
            // 
            this.btnLuu.Image = global::NORLELIO.GPLX.CSDT.Properties.Resources.Save;
            this.btnLuu.Location = new System.Drawing.Point(100, 96);
            this.btnLuu.Name = "btnLuu";
            this.btnLuu.Size = new System.Drawing.Size(76, 32);
            this.btnLuu.TabIndex = 6;
            this.btnLuu.Text = "&Lưu";
            this.btnLuu.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.toolTip1.SetToolTip(this.btnLuu, "Lưu thông tin chứng chỉ nghề");
            this.btnLuu.UseVisualStyleBackColor = true;
            this.btnLuu.Click += new System.EventHandler(this.btnLuu_Click);
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Image = global::NORLELIO.GPLX.CSDT.Properties.Resources.Close_form;
            this.btnClose.Location = new System.Drawing.Point(489, 335);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 32);
            this.btnClose.TabIndex = 6;
            this.btnClose.Text = "&Thoát";
            this.btnClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.toolTip1.SetToolTip(this.btnClose, "Thoát");
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // tbcView
            // 
            this.tbcView.Controls.Add(this.tpCCN);
            this.tbcView.Controls.Add(this.tpCCTN);
            this.tbcView.Location = new System.Drawing.Point(6, 164);
            this.tbcView.Name = "tbcView";
            this.tbcView.SelectedIndex = 0;
            this.tbcView.Size = new System.Drawing.Size(558, 165);
            this.tbcView.TabIndex = 1;
            // 
            // tpCCN
            // 
            this.tpCCN.Controls.Add(this.txtSoCCNSo);
            this.tpCCN.Controls.Add(this.cboXepLoaiTN);
            this.tpCCN.Controls.Add(this.dtpNCCCN);
            this.tpCCN.Controls.Add(this.redStar6);
            this.tpCCN.Controls.Add(this.label11);
            this.tpCCN.Controls.Add(this.redStar4);
            this.tpCCN.Controls.Add(this.redStar3);
            this.tpCCN.Controls.Add(this.btnLuu);
            this.tpCCN.Controls.Add(this.redStar2);
            this.tpCCN.Controls.Add(this.redStar1);
            this.tpCCN.Controls.Add(this.dtpNgayVaoSoCCN);
            this.tpCCN.Controls.Add(this.label8);
            this.tpCCN.Controls.Add(this.txtSoCCN);
            this.tpCCN.Controls.Add(this.label9);
            this.tpCCN.Controls.Add(this.label7);
            this.tpCCN.Controls.Add(this.txtSoSoCCN);
            this.tpCCN.Controls.Add(this.label6);
            this.tpCCN.Location = new System.Drawing.Point(4, 23);
            this.tpCCN.Name = "tpCCN";
            this.tpCCN.Padding = new System.Windows.Forms.Padding(3);
            this.tpCCN.Size = new System.Drawing.Size(550, 138);
            this.tpCCN.TabIndex = 0;
            this.tpCCN.Text = "Thông tin chứng chỉ nghề";
            this.tpCCN.UseVisualStyleBackColor = true;
            // 
            // txtSoCCNSo
            // 
            this.txtSoCCNSo.Location = new System.Drawing.Point(166, 40);
            this.txtSoCCNSo.MaxLength = 15;
            this.txtSoCCNSo.Name = "txtSoCCNSo";
            this.txtSoCCNSo.Size = new System.Drawing.Size(110, 22);
            this.txtSoCCNSo.TabIndex = 3;
            this.toolTip1.SetToolTip(this.txtSoCCNSo, "Phần số của số chứng chỉ nghề");
            // 
            // cboXepLoaiTN
            // 
            this.cboXepLoaiTN.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboXepLoaiTN.FormattingEnabled = true;
            this.cboXepLoaiTN.Items.AddRange(new object[] {
            "Xuất sắc",
            "Giỏi",
            "Khá",
            "Trung bình khá",
            "Trung bình"});
            this.cboXepLoaiTN.Location = new System.Drawing.Point(100, 68);
            this.cboXepLoaiTN.Name = "cboXepLoaiTN";
            this.cboXepLoaiTN.Size = new System.Drawing.Size(421, 22);
            this.cboXepLoaiTN.TabIndex = 5;
            this.toolTip1.SetToolTip(this.cboXepLoaiTN, "Xếp loại tốt nghiệp");
            // 
            // dtpNCCCN
            // 
            this.dtpNCCCN.DateTime = new System.DateTime(0);
            this.dtpNCCCN.Font = new System.Drawing.Font("Tahoma", 9F);
            this.dtpNCCCN.Location = new System.Drawing.Point(420, 39);
            this.dtpNCCCN.Margin = new System.Windows.Forms.Padding(9);
            this.dtpNCCCN.Name = "dtpNCCCN";
            this.dtpNCCCN.Size = new System.Drawing.Size(101, 23);
            this.dtpNCCCN.TabIndex = 4;
            this.toolTip1.SetToolTip(this.dtpNCCCN, "Ngày cấp chứng chỉ nghề");
            this.dtpNCCCN.Value = new System.DateTime(0);
            // 
            // redStar6
            // 
            this.redStar6.AutoSize = true;
            this.redStar6.Location = new System.Drawing.Point(79, 76);
            this.redStar6.Name = "redStar6";
            this.redStar6.Size = new System.Drawing.Size(14, 14);
            this.redStar6.TabIndex = 39;
            this.redStar6.Text = "*";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(6, 76);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(69, 14);
            this.label11.TabIndex = 38;
            this.label11.Text = "Xếp loại TN";
            // 
            // redStar4
            // 
            this.redStar4.AutoSize = true;
            this.redStar4.Location = new System.Drawing.Point(404, 48);
            this.redStar4.Name = "redStar4";
            this.redStar4.Size = new System.Drawing.Size(14, 14);
            this.redStar4.TabIndex = 36;
            this.redStar4.Text = "*";
            // 
            // redStar3
            // 
            this.redStar3.AutoSize = true;
            this.redStar3.Location = new System.Drawing.Point(79, 48);
            this.redStar3.Name = "redStar3";
            this.redStar3.Size = new System.Drawing.Size(14, 14);
            this.redStar3.TabIndex = 35;
            this.redStar3.Text = "*";
            // 
            // redStar2
            // 
            this.redStar2.AutoSize = true;
            this.redStar2.Location = new System.Drawing.Point(404, 20);
            this.redStar2.Name = "redStar2";
            this.redStar2.Size = new System.Drawing.Size(14, 14);
            this.redStar2.TabIndex = 34;
            this.redStar2.Text = "*";
            // 
            // redStar1
            // 
            this.redStar1.AutoSize = true;
            this.redStar1.Location = new System.Drawing.Point(79, 20);
            this.redStar1.Name = "redStar1";
            this.redStar1.Size = new System.Drawing.Size(14, 14);
            this.redStar1.TabIndex = 33;
            this.redStar1.Text = "*";
            // 
            // dtpNgayVaoSoCCN
            // 
            this.dtpNgayVaoSoCCN.DateTime = new System.DateTime(0);
            this.dtpNgayVaoSoCCN.Font = new System.Drawing.Font("Tahoma", 9F);
            this.dtpNgayVaoSoCCN.Location = new System.Drawing.Point(420, 11);
            this.dtpNgayVaoSoCCN.Margin = new System.Windows.Forms.Padding(9);
            this.dtpNgayVaoSoCCN.Name = "dtpNgayVaoSoCCN";
            this.dtpNgayVaoSoCCN.Size = new System.Drawing.Size(101, 23);
            this.dtpNgayVaoSoCCN.TabIndex = 1;
            this.toolTip1.SetToolTip(this.dtpNgayVaoSoCCN, "Ngày vào sổ chứng chỉ nghề");
            this.dtpNgayVaoSoCCN.Value = new System.DateTime(0);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(304, 48);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(83, 14);
            this.label8.TabIndex = 31;
            this.label8.Text = "Ngày cấp CCN";
            // 
            // txtSoCCN
            // 
            this.txtSoCCN.Location = new System.Drawing.Point(100, 40);
            this.txtSoCCN.MaxLength = 4;
            this.txtSoCCN.Name = "txtSoCCN";
            this.txtSoCCN.Size = new System.Drawing.Size(59, 22);
            this.txtSoCCN.TabIndex = 2;
            this.toolTip1.SetToolTip(this.txtSoCCN, "Phần chữ của số chứng chỉ nghề");
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(6, 48);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(71, 14);
            this.label9.TabIndex = 30;
            this.label9.Text = "Số CC nghề";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(304, 20);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(99, 14);
            this.label7.TabIndex = 29;
            this.label7.Text = "Ngày vào sổ CCN";
            // 
            // txtSoSoCCN
            // 
            this.txtSoSoCCN.Location = new System.Drawing.Point(100, 12);
            this.txtSoSoCCN.MaxLength = 150;
            this.txtSoSoCCN.Name = "txtSoSoCCN";
            this.txtSoSoCCN.Size = new System.Drawing.Size(176, 22);
            this.txtSoSoCCN.TabIndex = 0;
            this.toolTip1.SetToolTip(this.txtSoSoCCN, "Số sổ chứng chỉ nghề");
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(6, 20);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(63, 14);
            this.label6.TabIndex = 27;
            this.label6.Text = "Số sổ CCN";
            // 
            // tpCCTN
            // 
            this.tpCCTN.Controls.Add(this.txtSoCNTNSo);
            this.tpCCTN.Controls.Add(this.btnPrint);
            this.tpCCTN.Controls.Add(this.btnLuuCNTN);
            this.tpCCTN.Controls.Add(this.label16);
            this.tpCCTN.Controls.Add(this.txtSoCNTN);
            this.tpCCTN.Controls.Add(this.label17);
            this.tpCCTN.Controls.Add(this.label14);
            this.tpCCTN.Controls.Add(this.txtSoQDCNTN);
            this.tpCCTN.Controls.Add(this.label15);
            this.tpCCTN.Controls.Add(this.label10);
            this.tpCCTN.Controls.Add(this.txtSoSoCNTN);
            this.tpCCTN.Controls.Add(this.label13);
            this.tpCCTN.Controls.Add(this.redStar10);
            this.tpCCTN.Controls.Add(this.redStar11);
            this.tpCCTN.Controls.Add(this.dtpNgayInTN);
            this.tpCCTN.Controls.Add(this.redStar8);
            this.tpCCTN.Controls.Add(this.redStar9);
            this.tpCCTN.Controls.Add(this.dtpNgayQDCNTN);
            this.tpCCTN.Controls.Add(this.redStar5);
            this.tpCCTN.Controls.Add(this.redStar7);
            this.tpCCTN.Controls.Add(this.dtpNgayVaoSoCNTN);
            this.tpCCTN.Location = new System.Drawing.Point(4, 23);
            this.tpCCTN.Name = "tpCCTN";
            this.tpCCTN.Padding = new System.Windows.Forms.Padding(3);
            this.tpCCTN.Size = new System.Drawing.Size(550, 138);
            this.tpCCTN.TabIndex = 1;
            this.tpCCTN.Text = "Thông tin chứng chỉ tốt nghiệp";
            this.tpCCTN.UseVisualStyleBackColor = true;
            // 
            // txtSoCNTNSo
            // 
            this.txtSoCNTNSo.Location = new System.Drawing.Point(171, 71);
            this.txtSoCNTNSo.MaxLength = 15;
            this.txtSoCNTNSo.Name = "txtSoCNTNSo";
            this.txtSoCNTNSo.Size = new System.Drawing.Size(104, 22);
            this.txtSoCNTNSo.TabIndex = 5;
            this.toolTip1.SetToolTip(this.txtSoCNTNSo, "Phần số của số chứng nhận tốt nghiệp");
            // 
            // btnPrint
            // 
            this.btnPrint.Image = global::NORLELIO.GPLX.CSDT.Properties.Resources.print;
            this.btnPrint.Location = new System.Drawing.Point(181, 99);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(94, 32);
            this.btnPrint.TabIndex = 8;
            this.btnPrint.Text = "&In CC TN";
            this.btnPrint.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnLuuCNTN
            // 
            this.btnLuuCNTN.Image = global::NORLELIO.GPLX.CSDT.Properties.Resources.Save;
            this.btnLuuCNTN.Location = new System.Drawing.Point(99, 99);
            this.btnLuuCNTN.Name = "btnLuuCNTN";
            this.btnLuuCNTN.Size = new System.Drawing.Size(76, 32);
            this.btnLuuCNTN.TabIndex = 7;
            this.btnLuuCNTN.Text = "&Lưu";
            this.btnLuuCNTN.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnLuuCNTN.UseVisualStyleBackColor = true;
            this.btnLuuCNTN.Click += new System.EventHandler(this.btnLuuCNTN_Click);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(294, 79);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(97, 14);
            this.label16.TabIndex = 50;
            this.label16.Text = "Ngày tháng năm";
            // 
            // txtSoCNTN
            // 
            this.txtSoCNTN.Location = new System.Drawing.Point(99, 71);
            this.txtSoCNTN.MaxLength = 4;
            this.txtSoCNTN.Name = "txtSoCNTN";
            this.txtSoCNTN.Size = new System.Drawing.Size(65, 22);
            this.txtSoCNTN.TabIndex = 4;
            this.toolTip1.SetToolTip(this.txtSoCNTN, "Phần chữ của số chứng nhận tốt nghiệp");
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(6, 79);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(56, 14);
            this.label17.TabIndex = 49;
            this.label17.Text = "Số CNTN";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(294, 49);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(97, 14);
            this.label14.TabIndex = 44;
            this.label14.Text = "Ngày quyết định";
            // 
            // txtSoQDCNTN
            // 
            this.txtSoQDCNTN.Location = new System.Drawing.Point(99, 41);
            this.txtSoQDCNTN.MaxLength = 50;
            this.txtSoQDCNTN.Name = "txtSoQDCNTN";
            this.txtSoQDCNTN.Size = new System.Drawing.Size(176, 22);
            this.txtSoQDCNTN.TabIndex = 2;
            this.toolTip1.SetToolTip(this.txtSoQDCNTN, "Số quyết định chứng nhận tốt nghiệp");
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(5, 49);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(42, 14);
            this.label15.TabIndex = 43;
            this.label15.Text = "Số QĐ";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(294, 19);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(108, 14);
            this.label10.TabIndex = 38;
            this.label10.Text = "Ngày vào sổ CNTN";
            // 
            // txtSoSoCNTN
            // 
            this.txtSoSoCNTN.Location = new System.Drawing.Point(99, 11);
            this.txtSoSoCNTN.MaxLength = 50;
            this.txtSoSoCNTN.Name = "txtSoSoCNTN";
            this.txtSoSoCNTN.Size = new System.Drawing.Size(176, 22);
            this.txtSoSoCNTN.TabIndex = 0;
            this.toolTip1.SetToolTip(this.txtSoSoCNTN, "Số sổ chứng nhận tốt nghiệp");
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(6, 19);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(72, 14);
            this.label13.TabIndex = 37;
            this.label13.Text = "Số sổ CNTN";
            // 
            // redStar10
            // 
            this.redStar10.AutoSize = true;
            this.redStar10.Location = new System.Drawing.Point(407, 79);
            this.redStar10.Name = "redStar10";
            this.redStar10.Size = new System.Drawing.Size(14, 14);
            this.redStar10.TabIndex = 52;
            this.redStar10.Text = "*";
            // 
            // redStar11
            // 
            this.redStar11.AutoSize = true;
            this.redStar11.Location = new System.Drawing.Point(79, 79);
            this.redStar11.Name = "redStar11";
            this.redStar11.Size = new System.Drawing.Size(14, 14);
            this.redStar11.TabIndex = 51;
            this.redStar11.Text = "*";
            // 
            // dtpNgayInTN
            // 
            this.dtpNgayInTN.DateTime = new System.DateTime(0);
            this.dtpNgayInTN.Font = new System.Drawing.Font("Tahoma", 9F);
            this.dtpNgayInTN.Location = new System.Drawing.Point(423, 70);
            this.dtpNgayInTN.Margin = new System.Windows.Forms.Padding(9);
            this.dtpNgayInTN.Name = "dtpNgayInTN";
            this.dtpNgayInTN.Size = new System.Drawing.Size(101, 23);
            this.dtpNgayInTN.TabIndex = 6;
            this.toolTip1.SetToolTip(this.dtpNgayInTN, "Ngày in chứng nhận tốt nghiệp");
            this.dtpNgayInTN.Value = new System.DateTime(0);
            // 
            // redStar8
            // 
            this.redStar8.AutoSize = true;
            this.redStar8.Location = new System.Drawing.Point(407, 49);
            this.redStar8.Name = "redStar8";
            this.redStar8.Size = new System.Drawing.Size(14, 14);
            this.redStar8.TabIndex = 46;
            this.redStar8.Text = "*";
            // 
            // redStar9
            // 
            this.redStar9.AutoSize = true;
            this.redStar9.Location = new System.Drawing.Point(79, 49);
            this.redStar9.Name = "redStar9";
            this.redStar9.Size = new System.Drawing.Size(14, 14);
            this.redStar9.TabIndex = 45;
            this.redStar9.Text = "*";
            // 
            // dtpNgayQDCNTN
            // 
            this.dtpNgayQDCNTN.DateTime = new System.DateTime(0);
            this.dtpNgayQDCNTN.Font = new System.Drawing.Font("Tahoma", 9F);
            this.dtpNgayQDCNTN.Location = new System.Drawing.Point(423, 40);
            this.dtpNgayQDCNTN.Margin = new System.Windows.Forms.Padding(9);
            this.dtpNgayQDCNTN.Name = "dtpNgayQDCNTN";
            this.dtpNgayQDCNTN.Size = new System.Drawing.Size(101, 23);
            this.dtpNgayQDCNTN.TabIndex = 3;
            this.toolTip1.SetToolTip(this.dtpNgayQDCNTN, "Ngày ra quyết định");
            this.dtpNgayQDCNTN.Value = new System.DateTime(0);
            // 
            // redStar5
            // 
            this.redStar5.AutoSize = true;
            this.redStar5.Location = new System.Drawing.Point(407, 19);
            this.redStar5.Name = "redStar5";
            this.redStar5.Size = new System.Drawing.Size(14, 14);
            this.redStar5.TabIndex = 40;
            this.redStar5.Text = "*";
            // 
            // redStar7
            // 
            this.redStar7.AutoSize = true;
            this.redStar7.Location = new System.Drawing.Point(79, 19);
            this.redStar7.Name = "redStar7";
            this.redStar7.Size = new System.Drawing.Size(14, 14);
            this.redStar7.TabIndex = 39;
            this.redStar7.Text = "*";
            // 
            // dtpNgayVaoSoCNTN
            // 
            this.dtpNgayVaoSoCNTN.DateTime = new System.DateTime(0);
            this.dtpNgayVaoSoCNTN.Font = new System.Drawing.Font("Tahoma", 9F);
            this.dtpNgayVaoSoCNTN.Location = new System.Drawing.Point(423, 10);
            this.dtpNgayVaoSoCNTN.Margin = new System.Windows.Forms.Padding(9);
            this.dtpNgayVaoSoCNTN.Name = "dtpNgayVaoSoCNTN";
            this.dtpNgayVaoSoCNTN.Size = new System.Drawing.Size(101, 23);
            this.dtpNgayVaoSoCNTN.TabIndex = 1;
            this.toolTip1.SetToolTip(this.dtpNgayVaoSoCNTN, "Ngày vào sổ chứng nhận tốt nghiệp");
            this.dtpNgayVaoSoCNTN.Value = new System.DateTime(0);
            // 
            // btnFirst
            // 
            this.btnFirst.Image = global::NORLELIO.GPLX.CSDT.Properties.Resources.Go_First;
            this.btnFirst.Location = new System.Drawing.Point(189, 335);
            this.btnFirst.Name = "btnFirst";
            this.btnFirst.Size = new System.Drawing.Size(54, 32);
            this.btnFirst.TabIndex = 2;
            this.toolTip1.SetToolTip(this.btnFirst, "Trang đầu");
            this.btnFirst.UseVisualStyleBackColor = true;
            this.btnFirst.Click += new System.EventHandler(this.btnFirst_Click);
            // 
            // btnPre
            // 
            this.btnPre.Image = global::NORLELIO.GPLX.CSDT.Properties.Resources.Previous;
            this.btnPre.Location = new System.Drawing.Point(250, 335);
            this.btnPre.Name = "btnPre";
            this.btnPre.Size = new System.Drawing.Size(54, 32);
            this.btnPre.TabIndex = 3;
            this.toolTip1.SetToolTip(this.btnPre, "Trang trước");
            this.btnPre.UseVisualStyleBackColor = true;
            this.btnPre.Click += new System.EventHandler(this.btnPre_Click);
            // 
            // btnNext
            // 
            this.btnNext.Image = global::NORLELIO.GPLX.CSDT.Properties.Resources.next;
            this.btnNext.Location = new System.Drawing.Point(311, 335);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(54, 32);
            this.btnNext.TabIndex = 4;
            this.toolTip1.SetToolTip(this.btnNext, "Trang sau");
            this.btnNext.UseVisualStyleBackColor = true;
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // btnLast
            // 
            this.btnLast.Image = global::NORLELIO.GPLX.CSDT.Properties.Resources.Go_last;
            this.btnLast.Location = new System.Drawing.Point(372, 335);
            this.btnLast.Name = "btnLast";
            this.btnLast.Size = new System.Drawing.Size(54, 32);
            this.btnLast.TabIndex = 5;
            this.toolTip1.SetToolTip(this.btnLast, "Trang cuối");
            this.btnLast.UseVisualStyleBackColor = true;
            this.btnLast.Click += new System.EventHandler(this.btnLast_Click);
            // 
            // lblIndex
            // 
            this.lblIndex.AutoSize = true;
            this.lblIndex.Location = new System.Drawing.Point(16, 353);
            this.lblIndex.Name = "lblIndex";
            this.lblIndex.Size = new System.Drawing.Size(132, 14);
            this.lblIndex.TabIndex = 7;
            this.lblIndex.Text = "Bản ghi hiện tại: 19/20";
            // 
            // frmCapNhatCCN
            // 
            this.AcceptButton = this.btnLuu;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(574, 372);
            this.Controls.Add(this.lblIndex);
            this.Controls.Add(this.btnLast);
            this.Controls.Add(this.btnNext);
            this.Controls.Add(this.btnPre);
            this.Controls.Add(this.btnFirst);
            this.Controls.Add(this.tbcView);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.grbPortrait);
            this.Controls.Add(this.Group);
            this.Font = new System.Drawing.Font("Tahoma", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmCapNhatCCN";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Cập nhật thông tin chứng chỉ nghề";
            this.Load += new System.EventHandler(this.frmCapNhatCCN_Load);
            this.Group.ResumeLayout(false);
            this.Group.PerformLayout();
            this.grbPortrait.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pibPortrait)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.tbcView.ResumeLayout(false);
            this.tpCCN.ResumeLayout(false);
            this.tpCCN.PerformLayout();
            this.tpCCTN.ResumeLayout(false);
            this.tpCCTN.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
