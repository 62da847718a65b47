/*
 * Event handlers and helpers of ucThuNhanHSSo that react to changes in cboLoaiHS, cboHangGPLX and
 * cboMaKhoaHoc by reloading dependent lists, showing or hiding group boxes and copying
 * KhoaHocEntity fields into the form. The cboLoaiHS code drives most branches. Codes 1–3 show
 * grbThongTinKhoaHoc and print rptGiayHenKG. Codes 4, 5 and 8–11 show grbKySH and print
 * rptGiayHenSH. Any other code shows the dtpNgayTraGPLXDukien controls and prints rptGiayHenTra.
 * The three image buttons branch on sGoiTrucTiep: when it is not "Y" they write XML request files
 * and watch the thuMucDauVao folder, otherwise they open a dialog and reload AnhChanDung from the
 * stored record.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using NORLELIO.GPLX.DAL.VPDK.LINQDATA;
using NORLELIO.GPLX.DAL.VPDK.Entities;
using NORLELIO.GPLX.COMMON;
using NORLELIO.GPLX.BO.VPDK;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Windows.Forms;
using NORLELIO.GPLX.Controls.TabView;

namespace NORLELIO.GPLX.CSDT.PM4.QLThuNhanHSSo
{
    public partial class ucThuNhanHSSo : UserControl
    {
        #region Event

        /// <summary>
        /// The MaDvhc of the selected DM_DVHCEntity is stored in MaDVHC, or an empty string when
        /// nothing is selected, and AutoNapDVHCCT_XP runs in both cases, so clearing the box also
        /// reloads the dependent list.
        /// </summary>
        private void atxtQuan_HuyenCT_Leave(object sender, EventArgs e)
        {
            if (atxtQuan_HuyenCT.Value != null)
            {
                MaDVHC = ((DM_DVHCEntity)atxtQuan_HuyenCT.Value).MaDvhc;
            }
            else
            {
                MaDVHC = "";
            }
            AutoNapDVHCCT_XP(MaDVHC);
        }

        /// <summary>
        /// Binds the rows from SearchMaLoaiHS for the current cboLoaiHS and cboHangGPLX to
        /// dgvsHS_GT. While editing, it then ticks column 0 of each row whose MaGT matches a row
        /// already saved for this MaDKHS and SoHS.
        /// </summary>
        private void bindHS_GT()
        {
            // Any exception here, including one from either search, is absorbed by the empty
            // catch, and the grid keeps whatever state it reached.
            try
            {
                // A missing selection is sent as 0 or an empty string instead of skipping the
                // search.
                int iMaLoaiHS = cboLoaiHS.SelectedValue == null ? 0 : Convert.ToInt32(cboLoaiHS.SelectedValue);
                string sMaGPLX = cboHangGPLX.SelectedValue == null ? "" : cboHangGPLX.SelectedValue.ToString();
                IList<usp_DM_LoaiHSo_GiayTo_SearchMaLoaiHSResult> data = NORLELIO.GPLX.BO.VPDK.DM_LoaiHSo_GiayToBO.SearchMaLoaiHS(iMaLoaiHS, sMaGPLX);
                // With AutoGenerateColumns off, only the designer columns such as MaGT and the
                // check column at index 0 are shown.
                dgvsHS_GT.AutoGenerateColumns = false;
                if (data.Count > 0)
                {
                    dgvsHS_GT.DataSource = data;
                }
                else
                {
                    dgvsHS_GT.DataSource = null;
                }

                // Loại hồ sơ thay đổi
                if (isEdit && (iLoaiHS == 0 || iLoaiHS == Convert.ToInt32(cboLoaiHS.SelectedValue)))
                {
                    NguoiLXHS_GiayToEntity objEntity = new NguoiLXHS_GiayToEntity();
                    objEntity.MaDK = txtMaDKHS.Text.Trim();
                    objEntity.SoHoSo = txtSoHS.Text.Trim();
                    IList<usp_NguoiLXHS_GiayTo_Search_HSGTResult> dataHSGT = NORLELIO.GPLX.BO.VPDK.NguoiLXHS_GiayToBO.Search_HSGT(objEntity);
                    dgvsHS_GT.AutoGenerateColumns = true;
                    String tempValue;
                    // For each grid row the saved rows are scanned until one has the same MaGT,
                    // which then ticks column 0. For example, 5 rows and 3 saved rows cost at most
                    // 15 comparisons, and a row with no match keeps its current tick.
                    foreach (DataGridViewRow row in dgvsHS_GT.Rows)
                    {
                        tempValue = row.Cells[MaGT.Name].Value.ToString();
                        for (int i = 0; i < dataHSGT.Count; i++)
                        {
                            if (tempValue.Equals(dataHSGT[i].MaGT.ToString()))
                            {
                                row.Cells[0].Value = true;
                                break;
                            }
                        }
                    }
                }
                // Refreshes the cell in edit mode so that ticks set in code show at once.
                dgvsHS_GT.RefreshEdit();
            }
            catch (Exception ex) { }
        }
        /// <summary>
        /// Checks that cboLoaiHS, MaDKHS and SoHS are filled. It then loads one of three .rpt files
        /// by code, sets its parameters, connects it to "GPLX_VPDK" and shows it modally in
        /// frmBaoCao. The WaitCursor is reset in finally, so every early return also restores it.
        /// </summary>
        private void cmdInGiayHen_Click(object sender, System.EventArgs e)
        {
            if (cboLoaiHS.SelectedValue == null)
            {
                Utils.ShowMessageBox(Utils.MessType.Warning, "Chưa chọn loại hồ sơ");
                cboLoaiHS.Select();
                return;
            }
            if (String.IsNullOrEmpty(txtMaDKHS.Text))
            {
                Utils.ShowMessageBox(Utils.MessType.Warning, "Chưa có mã đăng ký");
                txtMaDKHS.Select();
                return;
            }
            if (String.IsNullOrEmpty(txtSoHS.Text))
            {
                Utils.ShowMessageBox(Utils.MessType.Warning, "Chưa có số Hồ sơ");
                txtSoHS.Select();
                return;
            }
            try
            {
                Cursor = Cursors.WaitCursor;
                NORLELIO.GPLX.CSDT.Reports.frmBaoCao frm = new NORLELIO.GPLX.CSDT.Reports.frmBaoCao();
                ReportDocument crpDocument = new ReportDocument();
                String MaDK = txtMaDKHS.Text;
                String SoHoSo = txtSoHS.Text;
                // Wrapping the value in commas matches whole codes only. "1" becomes ",1," and is
                // found, while "10" becomes ",10,", which is absent from ",1,2,3," even though
                // that list contains the digit 1.
                if (",1,2,3,".Contains("," + cboLoaiHS.SelectedValue.ToString() + ","))
                {
                    // Each branch checks the field its own report needs before loading it.
                    if (dtpNgayKG.GetDateTimeNullableValue().HasValue == false)
                    {
                        Utils.ShowMessageBox(Utils.MessType.Warning, "Chưa có thông tin ngày khai giảng");
                        dtpNgayKG.Select();
                        return;
                    }
                    // The path is built from the executable's folder, so the .rpt files must sit
                    // under PM4\Reports beside it.
                    crpDocument.Load(System.IO.Path.GetDirectoryName(Application.ExecutablePath) + "\\PM4\\Reports\\rptGiayHenKG.rpt");
                    frm.Text = "Giấy hẹn dự khai giảng";
                }
                else if (",4,5,8,9,10,11,".Contains("," + cboLoaiHS.SelectedValue.ToString() + ","))
                {
                    // cboMaKySH is only checked for a selection. The report parameters come from
                    // dtpNgaySH, which may be null, and from the trimmed txtTrungTamSH.
                    if (cboMaKySH.SelectedValue == null)
                    {
                        Utils.ShowMessageBox(Utils.MessType.Warning, "Chưa có thông tin Kỳ sát hạch");
                        cboMaKySH.Select();
                        return;
                    }
                    crpDocument.Load(System.IO.Path.GetDirectoryName(Application.ExecutablePath) + "\\PM4\\Reports\\rptGiayHenSH.rpt");
                    crpDocument.SetParameterValue("@p_NgaySH", (DateTime?)dtpNgaySH.GetDateTimeNullableValue());
                    crpDocument.SetParameterValue("@p_TTSH", txtTrungTamSH.Text.Trim());
                    frm.Text = "Giấy hẹn dự sát hạch";
                }
                else
                {
                    // Every code outside both lists, for example 6, 7 or 12, lands here and
                    // requires the expected return date.
                    if (dtpNgayTraGPLXDukien.GetDateTimeNullableValue().HasValue == false)
                    {
                        Utils.ShowMessageBox(Utils.MessType.Warning, "Chưa có thông tin ngày trả GPLX dự kiến");
                        dtpNgayTraGPLXDukien.Select();
                        return;
                    }
                    crpDocument.Load(System.IO.Path.GetDirectoryName(Application.ExecutablePath) + "\\PM4\\Reports\\rptGiayHenTra.rpt");
                    crpDocument.SetParameterValue("@p_ngaytra", (DateTime?)dtpNgayTraGPLXDukien.GetDateTimeNullableValue());
                    frm.Text = "Giấy hẹn trả GPLX";
                }
                // The connection is set after Load and the branch parameters. If it fails, nothing
                // is shown.
                if (!rptUtils.ConnectTo(ref crpDocument, "GPLX_VPDK"))
                {
                    Utils.ShowMessageBox(Utils.MessType.Error, "Lỗi hệ thống:" + Environment.NewLine + "Không kết nối được với CSDL báo cáo");
                    return;
                }
                // MaDK and SoHoSo were read from the text boxes before the branches and are passed
                // untrimmed.
                crpDocument.SetParameterValue("@p_MaDK", MaDK);
                crpDocument.SetParameterValue("@p_SoHoSo", SoHoSo);
                frm.crystalReportViewer1.ReportSource = crpDocument;
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                // Failures from Load, the parameters or the viewer show the full exception text.
                Utils.ShowMessageBox(Utils.MessType.Error, "Lỗi hệ thống:" + Environment.NewLine + ex.ToString());
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }
        /// <summary>
        /// Shows or hides grbTTBoSung, grbThongTinKhoaHoc, grbKySH and the return-date controls by
        /// code, and sets the two exam check boxes. When nothing is selected, these toggles are
        /// skipped but the position swap at the end still runs.
        /// </summary>
        private void VisibleLoaiHS()
        {
            // Hien thi thong tin khoa hoc,truong học
            if (cboLoaiHS.SelectedValue != null)
            {
                // Codes 1–3 show grbThongTinKhoaHoc. Every other code, including 0 and negatives,
                // shows grbTTBoSung instead.
                if (Convert.ToInt32(cboLoaiHS.SelectedValue.ToString()) < 4 && Convert.ToInt32(cboLoaiHS.SelectedValue.ToString()) > 0)
                {
                    grbTTBoSung.Visible = false;
                    grbThongTinKhoaHoc.Visible = true;
                }
                else
                {
                    grbTTBoSung.Visible = true;
                    grbThongTinKhoaHoc.Visible = false;
                }
                // Kỳ sát hạch
                int iLoaiHS = Convert.ToInt32(cboLoaiHS.SelectedValue.ToString());
                // This range test selects exactly codes 4, 5, 8, 9, 10 and 11, the same set that
                // cmdInGiayHen_Click and UpdateFormWhenChangeLoaiHS list, so all three must change
                // together. The local iLoaiHS declared above shadows the field that bindHS_GT
                // reads, so it does not change that field.
                if ((Convert.ToInt32(cboLoaiHS.SelectedValue.ToString()) > 3 && Convert.ToInt32(cboLoaiHS.SelectedValue.ToString()) < 6) || (Convert.ToInt32(cboLoaiHS.SelectedValue.ToString()) > 7 && Convert.ToInt32(cboLoaiHS.SelectedValue.ToString()) < 12))
                {
                    lbNgayHenTra.Visible = false;
                    lbNgayTraGPLXDuKien.Visible = false;
                    dtpNgayTraGPLXDukien.Visible = false;
                    grbKySH.Visible = true;
                    // Types 4, 8 and 9 tick only the theory part and untick the practical part.
                    // Every other type in the exam range ticks both theory and practical.
                    switch (iLoaiHS)
                    {
                        case 4:
                        case 8:
                        case 9:
                            chkSHLyThuyet.Checked = true;
                            chkSHThucHanh.Checked = false;
                            break;
                        default:
                            chkSHLyThuyet.Checked = true;
                            chkSHThucHanh.Checked = true;
                            break;
                    }
                    // When called from UpdateFormWhenChangeLoaiHS, NapKySatHach runs here and
                    // again there after grbKySH becomes visible.
                    NapKySatHach(sMaKySH);
                }
                else
                {
                    grbKySH.Visible = false;
                    lbNgayHenTra.Visible = true;
                    lbNgayTraGPLXDuKien.Visible = true;
                    dtpNgayTraGPLXDukien.Visible = true;
                }
            }
            // Xử lý vị trí grbKySH và grbTTBoSung
            int x = grbTTBoSung.Location.X;
            int y = grbTTBoSung.Location.Y;
            // x and y were captured before the move. If grbTTBoSung sits above grbGPLXHC, the two
            // swap places. For example, with grbTTBoSung at Y=100 and grbGPLXHC at Y=300,
            // grbTTBoSung moves to grbGPLXHC's point at 300 and grbGPLXHC moves to 100. Later
            // calls find the condition false and move nothing.
            if (grbTTBoSung.Location.Y < grbGPLXHC.Location.Y)
            {
                grbTTBoSung.Location = new Point(grbGPLXHC.Location.X, grbGPLXHC.Location.Y);
                grbGPLXHC.Location = new Point(x, y);
            }
        }
        /// <summary>
        /// No action here; code changes are handled in cboLoaiHS_SelectedIndexChanged.
        /// </summary>
        private void cboLoaiHS_KeyUp(object sender, KeyEventArgs e)
        {
        }

        private void cboLoaiHS_DropDownClosed(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// bindHS_GT and XuLyKhoaHoc read cboHangGPLX before BindData runs. cboHangGPLX_KeyUp runs
        /// the same sequence, so typing and picking both refresh the form.
        /// </summary>
        private void cboHangGPLX_DropDownClosed(object sender, EventArgs e)
        {
            bindHS_GT();
            XuLyKhoaHoc();
            BindData();
        }
        /// <summary>
        /// For codes 3 or below, copies NgayKG and HangDT of the selected KhoaHocEntity into
        /// dtpNgayKG and txtHangDT. A null NgayKG is written as DateTime.MinValue through the
        /// nullable setter. With no cboMaKhoaHoc selection, both fields are cleared the same way.
        /// For codes above 3 with a selection, both fields keep their values. Exceptions are
        /// absorbed by the empty catch.
        /// </summary>
        private void XuLyTT_KhoaHoc()
        {
            try
            {
                if (cboMaKhoaHoc.SelectedValue != null && cboMaKhoaHoc.SelectedValue.ToString() != string.Empty)
                {
                    KhoaHocEntity objEntity = (KhoaHocEntity)cboMaKhoaHoc.SelectedItem;
                    if (!(Convert.ToInt32(cboLoaiHS.SelectedValue.ToString()) > 3))
                    {
                        if (objEntity != null)
                        {
                            if (objEntity.NgayKG == null)
                            {
                                dtpNgayKG.SetDateTimeNullableValue(DateTime.MinValue);
                            }
                            else
                            {
                                dtpNgayKG.SetDateTimeValue(Convert.ToDateTime(objEntity.NgayKG));
                            }
                            if (objEntity.HangDT == null)
                            {
                                txtHangDT.Text = "";
                            }
                            else
                            {
                                txtHangDT.Text = objEntity.HangDT;
                            }
                        }
                    }
                }
                else
                {
                    dtpNgayKG.SetDateTimeNullableValue(DateTime.MinValue);
                    txtHangDT.Text = string.Empty;
                }
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// Only for codes 3 or below with a non-blank cboHangGPLX: builds a filter KhoaHocEntity
        /// from the dtpNgayNhanHS date and the class, reloads cboMaKhoaHoc through NapKhoaHocNew,
        /// then fills dtpNgayKG and txtHangDT from whatever item is selected after the reload.
        /// Other codes leave cboMaKhoaHoc untouched.
        /// </summary>
        private void XuLyKhoaHoc()
        {
            try
            {
                KhoaHocEntity objEntity = new KhoaHocEntity();
                // The receipt date is carried to NapKhoaHocNew in the NgayKG field of the filter
                // entity.
                objEntity.NgayKG = dtpNgayNhanHS.GetDateTimeNullableValue();
                if (Convert.ToInt32(cboLoaiHS.SelectedValue.ToString()) <= 3)
                {
                    if (cboHangGPLX.SelectedValue != null && cboHangGPLX.SelectedValue.ToString().Trim() != string.Empty)
                    {
                        objEntity.HangGPLX = cboHangGPLX.SelectedValue.ToString();
                        NapKhoaHocNew(objEntity);
                        // If the reload leaves no item selected, the date and txtHangDT are
                        // cleared with DateTime.MinValue and empty text.
                        if (cboMaKhoaHoc.SelectedValue != null && cboMaKhoaHoc.SelectedValue.ToString() != string.Empty)
                        {
                            KhoaHocEntity objEntity2 = (KhoaHocEntity)cboMaKhoaHoc.SelectedItem;
                            if (!(Convert.ToInt32(cboLoaiHS.SelectedValue.ToString()) > 3))
                            {
                                if (objEntity2 != null)
                                {
                                    if (objEntity2.NgayKG == null)
                                    {
                                        dtpNgayKG.SetDateTimeNullableValue(DateTime.MinValue);
                                    }
                                    else
                                    {
                                        dtpNgayKG.SetDateTimeValue(Convert.ToDateTime(objEntity2.NgayKG));
                                    }
                                    if (objEntity2.HangDT == null)
                                    {
                                        txtHangDT.Text = "";
                                    }
                                    else
                                    {
                                        txtHangDT.Text = objEntity2.HangDT;
                                    }
                                }
                            }
                        }
                        else
                        {
                            dtpNgayKG.SetDateTimeNullableValue(DateTime.MinValue);
                            txtHangDT.Text = string.Empty;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }
        private void cboHangGPLX_KeyUp(object sender, KeyEventArgs e)
        {
            bindHS_GT();
            XuLyKhoaHoc();
            BindData();
        }

        /// <summary>
        /// Digits and control keys such as Backspace pass and every other key is dropped.
        /// char.IsNumber also accepts Unicode numeric characters beyond 0–9.
        /// </summary>
        private void txtSoNamLX_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (char.IsNumber(e.KeyChar) || char.IsControl(e.KeyChar))
                e.Handled = false;
            else
                e.Handled = true;
        }

        /// <summary>
        /// Applies the same digit-or-control filter as txtSoNamLX_KeyPress.
        /// </summary>
        private void txtSoKmLX_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (char.IsNumber(e.KeyChar) || char.IsControl(e.KeyChar))
                e.Handled = false;
            else
                e.Handled = true;
        }

        private void txtNamDaHocLX_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (char.IsNumber(e.KeyChar) || char.IsControl(e.KeyChar))
                e.Handled = false;
            else
                e.Handled = true;
        }
        /// <summary>
        /// Applies the same digit-or-control filter, here for the day box.
        /// </summary>
        private void txtNgay_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (char.IsNumber(e.KeyChar) || char.IsControl(e.KeyChar))
                e.Handled = false;
            else
                e.Handled = true;
        }

        private void txtThang_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (char.IsNumber(e.KeyChar) || char.IsControl(e.KeyChar))
                e.Handled = false;
            else
                e.Handled = true;
        }

        private void txtNam_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (char.IsNumber(e.KeyChar) || char.IsControl(e.KeyChar))
                e.Handled = false;
            else
                e.Handled = true;
        }
        /// <summary>
        /// Owner-draw handler. It paints each item's text, then measures it on a 100×100 scratch
        /// bitmap with the combo's font. When the text is wider than the combo width minus 30
        /// pixels, the selected item gets toolTip1 at its bottom-right corner and other wide items
        /// hide it. For example, on a 200-pixel combo a 185-pixel text exceeds 170 and shows the
        /// tip.
        /// </summary>
        private void cboLoaiHS_DrawItem(object sender, DrawItemEventArgs e)
        {
            e.DrawBackground();
            if (e.Index >= 0)
            {
                // Draw the text on the items of the combobox
                using (SolidBrush sb = new SolidBrush(e.ForeColor))
                    e.Graphics.DrawString(cboLoaiHS.GetItemText(cboLoaiHS.Items[e.Index]), e.Font, sb, e.Bounds);
                Bitmap bitmap = new Bitmap(100, 100);
                Graphics graphics = Graphics.FromImage(bitmap);
                int width = (int)graphics.MeasureString(cboLoaiHS.GetItemText(cboLoaiHS.Items[e.Index]), ((ComboBox)sender).Font).Width;
                if (width > cboLoaiHS.Width - 30)
                {
                    if ((e.State & DrawItemState.Selected) == DrawItemState.Selected)
                        toolTip1.Show(cboLoaiHS.GetItemText(cboLoaiHS.Items[e.Index]), cboLoaiHS, e.Bounds.Right, e.Bounds.Bottom);
                    else
                        toolTip1.Hide(cboLoaiHS);
                }
            }
            e.DrawFocusRectangle();
        }

        /// <summary>
        /// Closing the dropdown refreshes dtpNgayKG and txtHangDT from the chosen KhoaHocEntity.
        /// </summary>
        private void cboMaKhoaHoc_DropDownClosed(object sender, EventArgs e)
        {
            try
            {
                XuLyTT_KhoaHoc();
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.Error, ex.ToString());
            }
        }

        /// <summary>
        /// When sGoiTrucTiep is not "Y", this fetches the rows SearchYCTN returns for true and
        /// "01". For each row it writes an XML file to the PM4_ThuMucDauRa folder and then sets
        /// TT_XuLy to "02". When sGoiTrucTiep is "Y", it opens frmThuNhanTrucTiep for the current
        /// record and reloads AnhChanDung afterwards.
        /// </summary>
        private void cmd_YCNhanAnh_Click(object sender, EventArgs e)
        {
            if (sGoiTrucTiep.Equals("Y") == false)
            {
                try
                {
                    string filename;
                    string ThuMucDauRa = appConfig.getSettingValue("PM4_ThuMucDauRa");
                    Boolean ChuaThieuThongTin = true;
                    String TTXLy = "01"; // Chua goi ycau nhan anh 
                    Boolean Flag = true;
                    IList<NguoiLX_HoSoEntity> Objhs = NguoiLX_HoSoBO.SearchYCTN(ChuaThieuThongTin, TTXLy);
                    if (Objhs.Count > 0)
                    {
                        foreach (NguoiLX_HoSoEntity item in Objhs)
                        {
                            // The file name joins MaDK and SoHoSo directly; for example, MaDK "A1"
                            // and SoHoSo "007" give A1007.xml in that folder.
                            filename = ThuMucDauRa + "\\" + item.MaDK + item.SoHoSo + ".xml";
                            if (XMLBO.CreateXMLPM2PM4(filename, item.MaDK, item.SoHoSo, this.strNguoiTao))
                            {
                                item.TT_XuLy = "02";
                                // Each row's status is saved right after its file is written. The
                                // first failure returns at once, so rows already handled stay at
                                // "02" and the rest stay at "01" for a later click, and no log
                                // entry is written.
                                if (NguoiLX_HoSoBO.UpdateTTXLy(item) == false)
                                {
                                    Flag = false;
                                    Utils.ShowMessageBox(Utils.MessType.Warning, "Cập nhật trạng thái xử lý không thành công");
                                    return;
                                }
                            }
                            else
                            {
                                Flag = false;
                                Utils.ShowMessageBox(Utils.MessType.Warning, "Cập gửi yêu cầu thu nhận ảnh không thành công");
                                return;
                            }

                        }
                    }
                    else
                    {
                        Utils.ShowMessageBox(Utils.MessType.Warning, "Không tồn tại bản ghi nào chưa cập nhật trạng thái thu nhận");
                    }
                    if (Flag && Objhs.Count > 0)
                    {
                        Utils.ShowMessageBox(Utils.MessType.Infomation, "Gửi yêu cầu thu nhận ảnh thành công");
                    }
                    // This log entry records success whenever the loop finishes without an
                    // exception, including when no rows were found.
                    QTHT.Common.WriteLog(this, "Thu nhận Hồ sơ: Gửi yêu cầu cập nhật ảnh", "thành công", Utils.GetUser(this.ParentForm));
                }
                catch (Exception ex)
                { 
                    QTHT.Common.WriteLog(this, "Thu nhận Hồ sơ: Gửi yêu cầu cập nhật ảnh", "lỗi: " + ex.Message, Utils.GetUser(this.ParentForm));
                }
            }
            else//Xử lý khi đang ở chế độ thu nhận trực tiếp
            {
                try
                {
                    if (txtMaDK.Text.Length > 0)
                    {
                        NORLELIO.GPLX.CSDT.PM2.frmThuNhanTrucTiep frm = new NORLELIO.GPLX.CSDT.PM2.frmThuNhanTrucTiep(strNguoiTao, txtMaDK.Text, txtSoHS.Text, "");
                        frm.ShowDialog();
                        NguoiLX_HoSoEntity hs = new NguoiLX_HoSoEntity();
                        NguoiLX_HoSoEntity objHoSo = new NguoiLX_HoSoEntity();
                        objHoSo.MaDK = txtMaDKHS.Text.Trim();
                        objHoSo.SoHoSo = txtSoHS.Text.Trim();
                        // After the modal dialog closes, the record is read again so that
                        // AnhChanDung reflects the current DuongDanAnh, converted through
                        // FreeImageLib.jp2ToBitmap. An empty path clears the image.
                        hs = NORLELIO.GPLX.BO.VPDK.BASE.NguoiLX_HoSoBOBase.SelectById(objHoSo);
                        if (String.IsNullOrEmpty(hs.DuongDanAnh) == false)
                        {
                            displayImage = FreeImageLib.jp2ToBitmap(hs.DuongDanAnh);
                            AnhChanDung.Image = displayImage;
                        }
                        else
                            AnhChanDung.Image = null;
                    }
                    else
                    {
                        Utils.ShowMessageBox(Utils.MessType.Warning, "Bạn cần chọn Hồ sơ để cập nhật ảnh");
                    }
                }
                catch (Exception ex)
                {
                }
            }
        }

        /// <summary>
        /// When sGoiTrucTiep is not "Y", this creates a new FileSystemWatcher on thuMucDauVao for
        /// *.xml, attaches only the Changed handler, disables itself, enables cmd_TatCapNhat and
        /// reads the folder once. When sGoiTrucTiep is "Y", it opens frmThuNhanGianTiep and reloads
        /// AnhChanDung.
        /// </summary>
        private void cmd_CapNhatAnh_Click(object sender, EventArgs e)
        {
            try
            {
                if (sGoiTrucTiep.Equals("Y") == false)
                {
                    // Đọc ảnh chân dung theo Hồ sơ
                    //File System Watcher
                    inputFileWatcher = new System.IO.FileSystemWatcher(thuMucDauVao, "*.xml");
                    inputFileWatcher.NotifyFilter = (System.IO.NotifyFilters.LastAccess | System.IO.NotifyFilters.LastWrite | System.IO.NotifyFilters.FileName | System.IO.NotifyFilters.DirectoryName);
                    inputFileWatcher.Changed += new System.IO.FileSystemEventHandler(this.inputFileWatcher_Changed);
                    // The watcher is stored in the inputFileWatcher field, which stopFileWatcher
                    // later uses. Each start replaces the field with a new instance.
                    inputFileWatcher.EnableRaisingEvents = true;
                    cmd_CapNhatAnh.Enabled = false;
                    cmd_TatCapNhat.Enabled = true;
                    //Read file khi bắt đầu bật chức năng.
                    readFile(thuMucDauVao);
                }
                else//Xử lý khi đang ở chế độ thu nhận trực tiếp
                {
                    if (txtMaDK.Text.Length > 0)
                    {
                        NORLELIO.GPLX.CSDT.PM2.frmThuNhanGianTiep frm = new NORLELIO.GPLX.CSDT.PM2.frmThuNhanGianTiep(strNguoiTao, txtMaDK.Text, txtSoHS.Text, "");
                        frm.ShowDialog();
                        NguoiLX_HoSoEntity hs = new NguoiLX_HoSoEntity();
                        NguoiLX_HoSoEntity objHoSo = new NguoiLX_HoSoEntity();
                        objHoSo.MaDK = txtMaDK.Text.Trim();
                        objHoSo.SoHoSo = txtSoHS.Text.Trim();
                        hs = NORLELIO.GPLX.BO.VPDK.BASE.NguoiLX_HoSoBOBase.SelectById(objHoSo);
                        if (String.IsNullOrEmpty(hs.DuongDanAnh) == false)
                        {
                            displayImage = FreeImageLib.jp2ToBitmap(hs.DuongDanAnh);
                            AnhChanDung.Image = displayImage;
                        }
                        else
                            AnhChanDung.Image = null;
                    }
                    else
                    {
                        Utils.ShowMessageBox(Utils.MessType.Warning, "Bạn cần chọn Hồ sơ để cập nhật ảnh");
                    }
                }
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.Error, "Lỗi hệ thống:" + Environment.NewLine + ex.ToString());
            }
        }
        /// <summary>
        /// Passes every file in the folder to XMLBO.GetAnhChanDungFromXML. GetFiles has no pattern
        /// here, so non-XML files are passed too. strTestDongBo is reset before each file and its
        /// result is not used. An exception from one file ends the loop.
        /// </summary>
        private void readFile(string pathFolder)
        {
            string[] files = System.IO.Directory.GetFiles(pathFolder);
            string filename;
            string strTestDongBo = "";
            foreach (var input in files)
            {
                filename = input;
                strTestDongBo = "";
                XMLBO.GetAnhChanDungFromXML(filename, ref strTestDongBo);
            }
        }
        /// <summary>
        /// Any change event rescans the whole folder rather than only e.Name. No
        /// SynchronizingObject is set, so this handler runs on a thread-pool thread, not the UI
        /// thread.
        /// </summary>
        private void inputFileWatcher_Changed(object sender, System.IO.FileSystemEventArgs e)
        {
            string filename = e.Name;
            try
            {
                readFile(thuMucDauVao);
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// Rescans the folder like the Changed handler, but cmd_CapNhatAnh_Click does not attach
        /// this handler to the watcher.
        /// </summary>
        private void inputFileWatcher_Deleted(object sender, System.IO.FileSystemEventArgs e)
        {
            try
            {
                readFile(thuMucDauVao);
            }
            catch (Exception ex)
            {

            }
        }
        /// <summary>
        /// Only turns off event raising; the watcher object stays in the field.
        /// </summary>
        private void stopFileWatcher()
        {
            inputFileWatcher.EnableRaisingEvents = false;
        }
        /// <summary>
        /// When sGoiTrucTiep is not "Y", this restores the two buttons, stops the watcher and logs.
        /// When sGoiTrucTiep is "Y", it opens frmImport for the current record and reloads
        /// AnhChanDung as the other two buttons do.
        /// </summary>
        private void cmd_TatCapNhat_Click(object sender, EventArgs e)
        {
            if (sGoiTrucTiep.Equals("Y") == false)
            {
                cmd_TatCapNhat.Enabled = false;
                cmd_CapNhatAnh.Enabled = true;
                stopFileWatcher();
                QTHT.Common.WriteLog(this, "Thu nhận Hồ sơ: Tắt yêu cầu cập nhật ảnh", "thành công", Utils.GetUser(this.ParentForm));
            }
            else//Xử lý khi đang ở chế độ thu nhận trực tiếp
            {
                if (txtMaDK.Text.Length > 0)
                {
                    NORLELIO.GPLX.CSDT.PM2.frmImport frm = new NORLELIO.GPLX.CSDT.PM2.frmImport(strNguoiTao, txtMaDK.Text, txtSoHS.Text, "");
                    frm.ShowDialog();
                    NguoiLX_HoSoEntity hs = new NguoiLX_HoSoEntity();
                    NguoiLX_HoSoEntity objHoSo = new NguoiLX_HoSoEntity();
                    objHoSo.MaDK = txtMaDK.Text.Trim();
                    objHoSo.SoHoSo = txtSoHS.Text.Trim();
                    hs = NORLELIO.GPLX.BO.VPDK.BASE.NguoiLX_HoSoBOBase.SelectById(objHoSo);
                    if (String.IsNullOrEmpty(hs.DuongDanAnh) == false)
                    {
                        displayImage = FreeImageLib.jp2ToBitmap(hs.DuongDanAnh);
                        AnhChanDung.Image = displayImage;
                    }
                    else
                        AnhChanDung.Image = null;
                }
                else
                {
                    Utils.ShowMessageBox(Utils.MessType.Warning, "Bạn cần chọn Hồ sơ để cập nhật ảnh");
                }
            }
        }

        /// <summary>
        /// The catch-all matters because inputFileWatcher is only assigned once
        /// cmd_CapNhatAnh_Click has run in watching mode.
        /// </summary>
        private void uMain_TabStripItemClosing(TabStripItemClosingEventArgs e)
        {
            try { stopFileWatcher(); }
            catch { }
        }
        private void cboMaKhoaHoc_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                XuLyTT_KhoaHoc();
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.Error, ex.ToString());
            }
        }

        /// <summary>
        /// Typing in cboMaKySH and closing its dropdown both route to XuLy_CboKySatHach.
        /// </summary>
        private void cboMaKySH_KeyUp(object sender, KeyEventArgs e)
        {
            XuLy_CboKySatHach();
        }

        private void cboMaKySH_DropDownClosed(object sender, EventArgs e)
        {
            XuLy_CboKySatHach();
        }
        /// <summary>
        /// The call order matters. NapHangGPLX reloads cboHangGPLX before bindHS_GT and XuLyKhoaHoc
        /// read it. VisibleLoaiHS sets grbKySH.Visible, which is tested next. Any exception shows
        /// its full text.
        /// </summary>
        private void UpdateFormWhenChangeLoaiHS()
        {
            try
            {
                NapHangGPLX();
                bindHS_GT();
                VisibleLoaiHS();
                XuLyKhoaHoc();
                if (grbKySH.Visible == true)
                {
                    NapKySatHach(sMaKySH);
                }
                if (cboLoaiHS.SelectedValue != null)
                {
                    if (",1,2,3,".Contains("," + cboLoaiHS.SelectedValue.ToString() + ","))
                    {
                        cmdInGiayHen.Text = "&In giấy hẹn dự KG";
                    }
                    else if (",4,5,8,9,10,11,".Contains("," + cboLoaiHS.SelectedValue.ToString() + ","))
                    {
                        cmdInGiayHen.Text = "&In giấy hẹn dự SH";
                    }
                    else
                    {
                        cmdInGiayHen.Text = "&In giấy hẹn trả";
                    }
                }
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.Error, "Lỗi hệ thống:" + Environment.NewLine + ex.ToString());
            }
        }
        /// <summary>
        /// After the general refresh, BindData runs only when tab index 3 is the one showing.
        /// </summary>
        private void cboLoaiHS_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Xử lý phần thông tin chung
            UpdateFormWhenChangeLoaiHS();

            //Bảng kê hồ sơ
            if (tabHS.SelectedIndex == 3)
            {
                BindData();
            }
        }
        
        #endregion

    }
}
