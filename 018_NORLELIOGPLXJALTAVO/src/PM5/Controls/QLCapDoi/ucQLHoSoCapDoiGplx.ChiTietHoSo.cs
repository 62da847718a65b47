/*
 * Manages the application list of this control: it resets the search inputs, fills the lookup
 * combos, shows one application's details and acts on the highlighted or checked applications.
 * Selecting a grid row passes that row's index to ViewDetailHoso, which indexes _lstHoso, so the
 * grid's row order has to match that list. The action handlers (send as error, edit, approve,
 * offline import, Excel export) each call a BO or DAL method and then refresh the list through
 * BindDataDanhSachHoSoGPLX or cmdTimKiem_Click. Approval handles type code 51 apart from the
 * others, may drop applications flagged IsDelay30Day, and then hands every selected MaDK to
 * DongBoDulieuLenCongDvcc4 through the _ListMaDks field. Most handlers catch their own exceptions
 * and show them in a message box instead of rethrowing.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Security.AccessControl;
using System.Windows.Forms;
using NORLELIO.GPLX.XML.DAL;
using NORLELIO.GPLX.XML.VpdkAndJaltaVo;
using MessageBox = System.Windows.Forms.MessageBox;
using System.Threading;
using NORLELIO.GPLX.CRLTool.DAL;
using NORLELIO.GPLX.IPILib;

using FreeImageAPI;
using NORLELIO.GPLX.JALTAVO.PM5.Forms;
using NORLELIO.GPLX.JALTAVO.PM5.Forms.QLGiayPhep;
using QrCodeLib;
using log4net;
using NORLELIO.GPLX.JALTAVO;
using NORLELIO.GPLX.BO.JALTAVO;
using NORLELIO.GPLX.JALTAVO.PM5.Controls;
using NORLELIO.GPLX.Controls;

using NORLELIO.GPLX.COMMON;
using System.Xml.Linq;
using System.Xml.Schema;
using ClosedXML.Excel;
using NORLELIO.GPLX.CaptureImage;
using LORMETEC.GPLX.DAL;
using LORMETEC.GPLX.DAL.DanhMuc.DTO;
using NORLELIO.GPLX.CSDT;
using NORLELIO.GPLX.DAL;
using NORLELIO.GPLX.DAL.JALTAVO;
using NORLELIO.GPLX.DAL.JALTAVO.Entities;
using NORLELIO.GPLX.DAL.JALTAVO.LINQDATA;
using NORLELIO.GPLX.DM.DAL;
using NORLELIO.GPLX.QTHT.BO;
using System.IO.Compression;
using ImageProcess = NORLELIO.GPLX.COMMON.ImageProcess;

namespace NORLELIO.GPLX.JALTAVO.PM5.Controls.QLCapDoi
{
    public partial class ucQLHoSoCapDoiGplx : UserControl
    {
        #region Function Tools
        /// <summary>
        /// Puts the search panel back to its defaults. These are the first entry of both combos, an
        /// empty receiver name, a date range from yesterday to today, focus on the name box and the
        /// delete button disabled. It also copies _MaJaltaVo into the shared search object _obj.
        /// </summary>
        private void SetThongTinTimKiem()
        {
            try { 
                btnXoaHoSo.Enabled = false;
                // SelectedIndex = 0 throws when the combo has no items. The catch then shows the
                // error, and none of the later steps run, including the search object and date
                // range setup.
                cboDonviNhanHoso.SelectedIndex = 0;
                cboLoaiHS.SelectedIndex = 0;
                txtNguoinhanHoso.Text = "";
                // The search object gets the unit code here, so any search built from _obj after
                // this reset is limited to this unit.
                _obj.MaJaltaVo = _MaJaltaVo;
                txtHoVaTen.Focus();
                // The default range is the day before today up to today, counted from midnight
                // because DateTime.Today has no time part.
                dtpNhanHSTuNgay.SetDateTimeNullableValue(DateTime.Today.AddDays(-1));
                dtpNhanHSDenNgay.SetDateTimeNullableValue(DateTime.Today);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Thông báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        /// <summary>
        /// Fills the application-type combo for the unit selected in cboDonviNhanHoso. Any
        /// exception is swallowed, and the combo then keeps whatever it held before.
        /// </summary>
        private void LoadCboLoaiHoso()
        {
            try
            {
                // For unit "DVCC4" the list is built in memory with a single entry, type code 12,
                // and the database is not queried. Any other selection, or no selection, loads the
                // full list through QuanlyHosoCapdoiBO.GetLoaiHosos.
                if (cboDonviNhanHoso.SelectedValue != null && "DVCC4".Equals(cboDonviNhanHoso.SelectedValue.ToString()))
                {
                    _lstLoaiHosos = new List<DmLoaiHosoDto>
                        {
                            new DmLoaiHosoDto() {MaLoaiHs = 12, TenLoaiHs = "Đổi GPLX do ngành GTVT cấp"}
                        };
                }
                else {
                    _lstLoaiHosos = QuanlyHosoCapdoiBO.GetLoaiHosos(_ConnectionString);
                }

                // The combo is rebound only when the list has items. A null or empty result leaves
                // the previous DataSource in place rather than clearing it.
                if (_lstLoaiHosos != null && _lstLoaiHosos.Count > 0)
                {
                    cboLoaiHS.DataSource = _lstLoaiHosos;
                    cboLoaiHS.DisplayMember = "TenLoaiHs";
                    cboLoaiHS.ValueMember = "MaLoaiHs";
                }
            }
            catch{}
        }

        private DataTable LoadDataToAtxt(string key, ref AutoCompleteTextBox atxt)
        {
            SqlConnection con = null;
            try
            {
                this.Cursor = Cursors.WaitCursor;
              

                con = new SqlConnection(_ConnectionString);
                con.Open();
                SqlCommand cmd = new SqlCommand("usp_DuyetHoSoCapDoi_LayDiaChiDVHC", con);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@p_Ten", key);

                SqlDataAdapter da = new SqlDataAdapter(cmd);
                DataTable dtb = new DataTable();
                // The adapter fills from a connection that is already open and leaves it open,
                // which is why the finally block closes it.
                da.Fill(dtb);

                atxt.DataSource = dtb;
                return dtb;
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.ERR0R, "Lỗi hệ thống:" + Environment.NewLine + ex.ToString());
                return null;
            }
            finally
            {
                // This runs on success and on failure alike, so the connection is closed and the
                // wait cursor set above is always reset.
                if (con != null && con.State != ConnectionState.Closed)
                {
                    con.Close();
                }

                this.Cursor = Cursors.Default;
            }

        }
        #endregion Function Tools

        #region EVENT
        /// <summary>
        /// Shows the details of the highlighted grid row. It does nothing while _IsLoadGrid is set,
        /// so selection events fired during a rebind do not trigger one database lookup per row.
        /// </summary>
        private void dgvDanhSachHoSoGPLX_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                if (_IsLoadGrid) return;

                if (dgvDanhSachHoSoGPLX.RowCount > 0)
                {
                    if (dgvDanhSachHoSoGPLX.SelectedRows.Count > 0)
                    {
                        // The row index of the first selected cell is used directly as an index
                        // into _lstHoso by ViewDetailHoso. Sorting or filtering the grid apart
                        // from that list would show the wrong application.
                        int currRow = dgvDanhSachHoSoGPLX.SelectedCells[0].RowIndex;
                        ViewDetailHoso(currRow);
                    }
                }
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.ERR0R, ex);
            }
        }

        #region Function

        /// <summary>
        /// Reads the portrait at strPathImage, finds the face, crops it to the configured size and
        /// shows it. It saves a JP2 copy next to the source file and enables the approve button
        /// only when that copy was produced. Detection results go into the shared faceDect,
        /// leftEyeDect and rightEyeDect fields, and the crop into cropImage.
        /// </summary>
        private void XuLyAnhChanDungDvcc4(string imagePath, string maDK)
        {
            try
            {
                //** //Tạo đối tượng FileStream để đọc file ảnh
                var fileStream = new MemoryStream(File.ReadAllBytes(strPathImage));
                //** //Tạo một image gán kết quả đọc file được cho image đó
                captureImage = Image.FromStream(fileStream);
                // Reset before detection so the null check below reflects this run only, not a
                // crop left over from the previous portrait.
                cropImage = null;

                // EmguVer 341 selects the FaceRecognitionW7 detector, which takes the file path.
                // Any other value uses FaceRecognitionXP, which takes a Bitmap built below.
                if (EmguVer == 341)
                {
                    //W7 keo emmguCV3.0
                    var m_faceRecognition = new EmguCV.FaceRecognition.FaceRecognitionW7();
                    int rt = m_faceRecognition.EmguDetection(strPathImage, ref faceDect, ref leftEyeDect, ref rightEyeDect);
                    // The detector's return code picks the crop. A value of 2 crops by the two eye
                    // positions, a negative value means no face was found, and any other value
                    // crops by the face rectangle alone.
                    if (rt == 2)
                        //cat voi 2 mat
                        ImageProcess.cutAnhDuaVao2Mat(captureImage, leftEyeDect, rightEyeDect, imgWidthSetting,
                            imgHightSetting, canhBaoPhongNen, out cropImage);
                    else if (rt < 0)
                    {
                        // No crop is made on this branch, so cropImage stays null and the approve
                        // button is disabled further down.
                        MessageBox.Show("Hồ sơ có mã đăng ký '" + maDK + "' không nhận dạng được khuôn mặt!",
                            "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                        //cat voi khuon mat
                        ImageProcess.cutAnhDuaVaoKhuonMat(captureImage, faceDect, imgWidthSetting, imgHightSetting,
                            canhBaoPhongNen, out cropImage);
                }
                else
                {
                    // The XP detector is given a fresh bitmap of the same size and resolution with
                    // the portrait drawn onto it. Cropping still uses the original captureImage.
                    var captureImageTemp = new Bitmap(captureImage.Width, captureImage.Height);
                    captureImageTemp.SetResolution(captureImage.HorizontalResolution,
                        captureImage.VerticalResolution);
                    Graphics g = Graphics.FromImage(captureImageTemp);
                    g.DrawImage(captureImage, 0, 0);
                    //XP
                    int rt = EmguCV.FaceRecognition.FaceRecognitionXP.EmguDetection(captureImageTemp, ref faceDect, ref leftEyeDect,
                        ref rightEyeDect);
                    if (rt == 2)
                        ImageProcess.cutAnhDuaVao2Mat(captureImage, leftEyeDect, rightEyeDect, imgWidthSetting,
                            imgHightSetting, canhBaoPhongNen, out cropImage);
                    else if (rt < 0)
                    {
                        MessageBox.Show("Không nhận dạng được khuôn mặt!", "Thông báo", MessageBoxButtons.OK,
                            MessageBoxIcon.Information);
                    }
                    else
                        ImageProcess.cutAnhDuaVaoKhuonMat(captureImage, faceDect, imgWidthSetting, imgHightSetting,
                            canhBaoPhongNen, out cropImage);
                }

                // Both detector branches end up here. A null crop, whether from a failed detection
                // or a cut that produced nothing, disables approval.
                if (cropImage != null)
                {
                    // The crop is resized to imgWidth by imgHight before encoding. This is
                    // separate from imgWidthSetting and imgHightSetting, which were used for the
                    // cut itself.
                    Bitmap cropImageTempResize = ImageProcess.ResizeImage(cropImage,
                        new Size(imgWidth, imgHight)); //resize lai cho khớp jp2
                    byte[] dataJp2 = NORLELIO.GPLX.COMMON.FreeImageLib.BitmapToJp2(cropImageTempResize);
                    // An empty JP2 encoding counts as a failure, so approval stays disabled even
                    // though a crop exists.
                    if (dataJp2.Length > 0)
                    {
                        // The picture box shows the unresized crop, while the saved JP2 holds the
                        // resized image.
                        ptbAnh.Image = cropImage;
                        //lưu file ảnh jp2 vào đường dẫn
                        string strFileNameJp2 = Path.Combine(Path.GetDirectoryName(strPathImage),
                            Path.GetFileNameWithoutExtension(strPathImage) + ".jp2");
                        // The JP2 replaces only the extension and keeps the folder. For example,
                        // D:\anh\hs01.png is written as D:\anh\hs01.jp2, overwriting any file
                        // already there.
                        File.WriteAllBytes(strFileNameJp2, dataJp2);
                        btnDuyetHoSo.Enabled = true;
                    }
                    else
                    {
                        btnDuyetHoSo.Enabled = false;
                    }
                }
                else
                {
                    btnDuyetHoSo.Enabled = false;
                }

                // This is only reached on success. An exception skips it and goes to the error
                // box, which shows the full exception text.
                fileStream.Dispose();
            }
            catch (Exception e)
            {
                MessageBox.Show(e.ToString(), "XuLyAnhChanDungDvcc4", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }


        /// <summary>
        /// Turns an eight-digit yyyyMMdd text into a date, for example "19851203" into 3 Dec 1985.
        /// Blank or unparsable input returns DateTime.MinValue rather than throwing, so callers
        /// must treat MinValue as "no date".
        /// </summary>
        private DateTime FormatDisplayNgaySinhDetail(string ngaySinh)
        {
            if (string.IsNullOrWhiteSpace(ngaySinh))
            {
                return DateTime.MinValue;
            }

            try
            {
                // The null provider means the current culture is used, which does not matter for
                // this all-digit format.
                return DateTime.ParseExact(ngaySinh, "yyyyMMdd", null);
            }
            catch
            {
                return DateTime.MinValue;
            }
        }

        /// <summary>
        /// Maps the stored IN_GPLX print option to its display text. Value 2 and value 3 each have
        /// their own text. Any other value, null included, gets the combined-print text.
        /// </summary>
        private string GetTenChonInGplx(int? row)
        {
            try
            {
                // row.Value throws on a null row. The catch below turns that case into the same
                // combined-print text as an unknown value.
                if (row.Value.Equals(2))
                    return "In 01 GPLX Có thời hạn";
                else if (row.Value.Equals(3))
                    return "In 01 GPLX Không thời hạn";
                else return "In ghép 01 GPLX (Có TH + Không TH)";

            }
            catch
            {
                return "In ghép 01 GPLX (Có TH + Không TH)";
            }
        }
        /// <summary>
        /// Loads the signature image into picAnhChuKy when the file exists. A missing file or any
        /// load error leaves the box empty.
        /// </summary>
        private void ViewAnhChuKy(string duongDanAnhChuKy)
        {
            try
            {
                // Cleared first so the previous application's signature never stays on screen when
                // this one has none.
                picAnhChuKy.Image = null;
                if (File.Exists(duongDanAnhChuKy))
                {
                    // Image.FromFile keeps the file open for as long as the image is alive, so the
                    // signature file stays locked while it is displayed.
                    Image ret = Image.FromFile(duongDanAnhChuKy);
                    picAnhChuKy.Image = ret;
                    picAnhChuKy.SizeMode = PictureBoxSizeMode.Zoom;
                }
            }
            catch
            {
                picAnhChuKy.Image = null;
            }

        }

        /// <summary>
        /// Turns a '|'-separated list of yyyyMMdd dates into dd/MM/yyyy texts joined by " - ".
        /// Entries whose year is 9999 are skipped, and a single invalid entry makes the whole
        /// result empty. For example, "20200115|99991231" gives "15/01/2020 " with one trailing
        /// space, because only "- " is trimmed from the last separator.
        /// </summary>
        private string FormatDisplay(string sInput)
        {
            string res = string.Empty;
            string expires_date_intelCard_Dis = string.Empty;
            try
            {
                if (!string.IsNullOrEmpty(sInput))
                {
                    string[] dataSplits = sInput.Split('|');
                    string expires_date_intelCard_Temp = string.Empty;
                    foreach (string dateItem in dataSplits)
                    {
                        try
                        {
                            if (!string.IsNullOrWhiteSpace(dateItem))
                            {
                                // An entry counts as valid only if it parses as an integer of at
                                // least 19700101. This also ensures it has at least eight
                                // characters before the Substring calls below.
                                if (Convert.ToInt32(dateItem) < 19700101)
                                {
                                    // Clearing the accumulated text before breaking discards dates
                                    // already formatted. For example, "20200115|abc" returns an
                                    // empty string, not "15/01/2020".
                                    expires_date_intelCard_Temp = string.Empty;
                                    break;
                                }
                            }
                        }
                        catch
                        {
                            expires_date_intelCard_Temp = string.Empty;
                            break;
                        }

                        if (!string.IsNullOrWhiteSpace(dateItem))
                        {
                            // Year 9999 entries produce no output. If every entry is 9999, the
                            // result is empty.
                            if (!("9999").Equals(dateItem.Substring(0, 4)))
                                expires_date_intelCard_Temp += dateItem.Substring(6, 2) + "/" + dateItem.Substring(4, 2) + "/" + dateItem.Substring(0, 4) + " - ";
                        }
                    }
                    // Remove strips the last two characters of " - ". For example,
                    // "20200115|20250115" gives "15/01/2020 - 15/01/2025 ".
                    res = string.IsNullOrWhiteSpace(expires_date_intelCard_Temp) ? string.Empty : expires_date_intelCard_Temp.Remove(expires_date_intelCard_Temp.Length - 2, 2);
                }
                return res;
            }
            catch
            {
                // Any unexpected error returns the input unchanged.
                return sInput;
            }
        }

        /// <summary>
        /// Formats dates the same way as FormatDisplay, with one difference. When any entry is
        /// invalid or before 19700101, the raw input string is returned unchanged instead of an
        /// empty string. For example, "abc|20200115" comes back as "abc|20200115".
        /// </summary>
        private string FormatDisplayNgayTT(string sInput)
        {
            string res = string.Empty;
            string expires_date_intelCard_Temp = string.Empty;
            string errCode = string.Empty;
            try
            {
                if (!string.IsNullOrEmpty(sInput))
                {
                    string[] dataSplits = sInput.Split('|');
                    string expires_date_intelCard_Dis = string.Empty;
                    foreach (string dateItem in dataSplits)
                    {
                        try
                        {
                            if (!string.IsNullOrWhiteSpace(dateItem))
                            {
                                if (Convert.ToInt32(dateItem) < 19700101)
                                {
                                    // errCode records the failure so that, after the loop, the raw
                                    // input is returned instead of the partly built text.
                                    errCode = "-1";
                                    break;
                                }
                            }
                        }
                        catch
                        {
                            errCode = "-1";
                            break;
                        }

                        if (!string.IsNullOrWhiteSpace(dateItem))
                        {
                            if (!("9999").Equals(dateItem.Substring(0, 4)))
                                expires_date_intelCard_Dis += dateItem.Substring(6, 2) + "/" + dateItem.Substring(4, 2) + "/" + dateItem.Substring(0, 4) + " - ";
                        }
                    }
                    if (errCode.Equals("-1"))
                        res = sInput;
                    else
                        res = string.IsNullOrEmpty(expires_date_intelCard_Dis) ? string.Empty : expires_date_intelCard_Dis.Remove(expires_date_intelCard_Dis.Length - 2, 2);
                }
                return res;
            }
            catch
            {
                return sInput;
            }
        }
        /// <summary>
        /// Fills the detail panel from the application on the given grid row (its MaDK), through
        /// the approval-details procedure; the portrait, the signature image and the print choice
        /// of the licence come with it.
        /// </summary>
        private void ViewDetailHoso(int rowIndex)
        {
            // The panel is cleared before the guards, so an out-of-range row or a missing record
            // leaves it blank rather than showing the previous application.
            SetEmptyDetailInfor();
            // rowIndex has to be a valid index into _lstHoso. A negative index, an index past the
            // end, or a null list shows nothing.
            if (_lstHoso == null || rowIndex < 0 || rowIndex >= _lstHoso.Count) return;
            string strMaDK = _lstHoso[rowIndex].MaDK;
            // The details come from NguoiLX_HoSoBO.DuyetHosoCapdoiDetails keyed by the row's MaDK,
            // not from the grid's own values.
            var hoso = NguoiLX_HoSoBO.DuyetHosoCapdoiDetails(strMaDK);
            if (hoso == null) return;
            txtMaDK_Detail.Text = hoso.MaDK;
            txtLoaiHoSo_Detail.Text = hoso.TenLoaiHS;
            txtHoVaTen_Detail.Text = hoso.HoVaTen;
            txtHoTenIn_Detail.Text = hoso.HoVaTenIn;
            // Gender is compared upper-cased against "M" and "F". Any other code leaves both radio
            // buttons unchecked.
            optGioiTinhNam_Detail.Checked = hoso.GioiTinh.ToString().ToUpper() == "M";
            optGioiTinhNu_Detail.Checked = hoso.GioiTinh.ToString().ToUpper() == "F";
            // Only an eight-character NgaySinh is shown. It is rebuilt as yyyy-MM-dd for
            // Convert.ToDateTime, so "19851203" becomes "1985-12-03". Other lengths leave the date
            // picker as SetEmptyDetailInfor left it.
            if (hoso.NgaySinh != null && hoso.NgaySinh.Length == 8)
                dtpNgaySinh_Detail.SetDateTimeNullableValue(Convert.ToDateTime(hoso.NgaySinh.Substring(0, 4) + "-" + hoso.NgaySinh.Substring(4, 2) + "-" + hoso.NgaySinh.Substring(6, 2)));
            try
            {
                // Errors while decoding the JP2 portrait are swallowed, so a missing or broken
                // file does not stop the remaining fields from loading.
                ptbAnh.Image = FreeImageLib.jp2ToBitmap(hoso.DuongDanAnh);
            }
            catch { }
            txtQuocTich_Detail.Text = hoso.TenQuocTich;
            txtSoCMT_Detail.Text = hoso.SoCMT;
            txtNoiCT_DVHC_Detail.Text = hoso.DiachiHanhchinh;
            txtNoiCT_ChiTiet.Text = hoso.NoiCT;
            txtHangGplx_Detail.Text = hoso.HangGPLX;
            txtSoGPLXDaCo_Detail.Text = hoso.SoGPLXDaCo;
            txtHangGPLXDaCo_Detail.Text = hoso.HangGPLXDaCo;
            txtNoiCapGplxDaCo_Detail.Text = hoso.NoiCapGPLXDaCo;
            txtNgayTT_Detail.Text = FormatDisplayNgayTT(hoso.NgayTTGPLXDaCo);
            txtNgayCap_Detail.Text = FormatDisplay(hoso.NgayCapGPLXDaCo);
            txtNgayHH_Detail.Text = FormatDisplay(hoso.NgayHHGPLXDaCo);
            txtNamCapGPLX_Detail.Text = hoso.NamcapLandau;
            // The print option is read in a second query through a separate data context, because
            // the details object is not used for it here. A missing record passes null, which
            // shows the combined-print text.
            using (var db = new LORMETEC.GPLX.DAL.TELVIREX.DAO.TelvirexDbDataClassesDataContext(_ConnectionString))
            {
                var objHs = db.NguoiLX_HoSos.FirstOrDefault(x => x.MaDK == strMaDK);
                txtInGhepGplx_Detail.Text = GetTenChonInGplx(objHs == null ? null : objHs.IN_GPLX);
            }
            // The signature box is hidden when the path is empty. For a non-empty path whose file
            // is missing, the box stays visible but empty.
            picAnhChuKy.Visible = !string.IsNullOrEmpty(hoso.ANH_CHU_KY);
            ViewAnhChuKy(hoso.ANH_CHU_KY);
        }
        #endregion Function

        #endregion EVENT
        private void txtHoVaTen_Detail_KeyUp(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// Sends every checked application to the send-as-error dialog. It requires at least one
        /// checked box and a confirmation first, and it clears the details and reloads the list
        /// once the dialog closes.
        /// </summary>
        private void cmdGuiLoi_Click(object sender, EventArgs e)
        {
            try
            {
                // TotalCheckedCheckBoxes counts the checkbox column, not highlighted rows. This
                // handler works from checked boxes, while approval works from highlighted rows.
                if (!(dgvDanhSachHoSoGPLX.TotalCheckedCheckBoxes > 0))
                {
                    MessageBox.Show("Bạn chưa chọn hồ sơ để gửi lại hồ sơ lỗi.", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }

                if (MessageBox.Show("Bạn có chắc chắn chọn các hồ sơ này là gửi lỗi?", "Thông báo", MessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    //Tạo một danh sách để lưu lại các hồ sơ bị gửi lỗi
                    List<NguoiLX_HoSoEntity> lstTuChoi = new List<NguoiLX_HoSoEntity>();
                    // Entries are numbered 1, 2, 3 in grid order, but only among checked rows. For
                    // example, checked rows 2 and 5 get STT 1 and 2.
                    int stt = 1;

                    //duyệt tất cả các dòng trong gridview
                    foreach (DataGridViewRow row in dgvDanhSachHoSoGPLX.Rows)
                    {
                        //Kiểm tra xem hồ sơ có được chọn không?
                        if (row.Cells[0].Value != null && ((bool)row.Cells[0].Value))
                        {
                            NguoiLX_HoSoEntity hoSoFormDb = new NguoiLX_HoSoEntity();
                            // Only MaDK and SoHoSo are read from the grid. The rest of the entity
                            // is loaded by SelectThongTinChiTietHSGPLX, which returns the object
                            // that is kept.
                            hoSoFormDb.MaDK = row.Cells[MaDK.Name].Value.ToString();
                            hoSoFormDb.SoHoSo = row.Cells[SoHoSo.Name].Value.ToString();

                            //lấy thông tin chi tiết hồ sơ từ DB
                            hoSoFormDb = NguoiLX_HoSoBO.SelectThongTinChiTietHSGPLX(hoSoFormDb);
                            // STT is set on the returned object, after the lookup, so the lookup
                            // cannot overwrite it.
                            hoSoFormDb.STT = stt;

                            //add data vào list
                            lstTuChoi.Add(hoSoFormDb);
                            stt++;
                        }
                    }


                    // The dialog is always opened with 0 for this value.
                    int lyDoBlockGlobalLai = 0;
                    frmDanhSachHoSoGuiLoi frmDanhSachHoSoGuiLoi = new frmDanhSachHoSoGuiLoi();
                    frmDanhSachHoSoGuiLoi.InitData(lstTuChoi, lyDoBlockGlobalLai, Utils.GetUser(this.ParentForm));
                    frmDanhSachHoSoGuiLoi.ShowDialog();
                    // The details are cleared and the list reloaded however the dialog was closed,
                    // so the grid always reflects the database afterwards.
                    SetEmptyDetailInfor();
                    BindDataDanhSachHoSoGPLX();
                }
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.ERR0R, ex);
                // Besides the message box, the failure is written to the system log under the
                // current user.
                QTHT.Common.WriteLog(this, "Lỗi khi từ chối duyệt đề nghị cấp, đổi giấy phép lái xe.", "Lỗi", Utils.GetUser(this.ParentForm));
            }
        }

        private void txtTenJaltaVo_TextChanged(object sender, EventArgs e)
        {

        }
        #region tìm kiếm enter
        /// <summary>
        /// This and the handlers below start a search when Enter is pressed in a search field;
        /// Enter arrives as KeyChar '\r'.
        /// </summary>
        private void txtHoVaTen_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                TimKiem();
            }
        }

        private void txtSoCMT_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                TimKiem();
            }
        }

        private void cbxHangGPLX_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                TimKiem();
            }
        }

        private void cboLoaiHS_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                TimKiem();
            }
        }
        private void dtpNhanHSTuNgay_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                TimKiem();
            }
        }

        private void dtpNhanHSDenNgay_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                TimKiem();
            }
        }

        private void dtpNgaySinh_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                TimKiem();
            }
        }

        private void ntxNamSinh_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                TimKiem();
            }
        }

        private void txtSoHS_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                TimKiem();
            }
        }

        /// <summary>
        /// Opens the print-list form modally, but only when the offline-import button is hidden.
        /// When it is visible, clicking does nothing.
        /// </summary>
        private void btnInDanhSachHoso_Click(object sender, EventArgs e)
        {
            try
            {
                if (tsbImportOffline.Visible)
                {
                }
                else
                {
                    frmInDSHSCapDoi frm = new frmInDSHSCapDoi();
                    frm.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Thông báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void btnDSChoPheDuyet_Click(object sender, EventArgs e)
        {
            try
            {
                string ret = "";

                System.Windows.Forms.FolderBrowserDialog saveFileDialog = new System.Windows.Forms.FolderBrowserDialog();
                saveFileDialog.ShowNewFolderButton = true;
                System.Windows.Forms.DialogResult dr = saveFileDialog.ShowDialog();
                if (dr == System.Windows.Forms.DialogResult.OK)
                {
                    ret = saveFileDialog.SelectedPath;
                }

                // The file name is the current date and time down to milliseconds plus .xlsx. If
                // the folder dialog is cancelled, ret stays empty and the result is a bare file
                // name, so the export still runs into the process's current folder.
                ret = Path.Combine(ret, DateTime.Now.ToString("yyyyMMdd_HHmmssfff") + ".xlsx");

                // The current search inputs are stored in _searchConditionModel before exporting,
                // so the file matches what the search fields show now, not the last search that
                // was run.
                _searchConditionModel = GetSearchCondition();
                // Mode 1 is passed to ExportToExcel. A false return shows no message at all.
                bool retValue = QuanlyHosoCapdoiBO.ExportToExcel(ret, _searchConditionModel, 1);

                if (retValue) MessageBox.Show(string.Format("Kết xuất file '{0}' thành công!", ret), "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.ERR0R, "Lỗi hệ thống:" + Environment.NewLine + ex.ToString());
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Imports applications from an offline XML file, or from a zip holding one. It checks that
        /// the file passes XMLUtils.VerifyXmlFile and that the portrait folder from the system
        /// parameters exists and has an Allow rule. It then hands the records to
        /// TiepnhanHosoCapdoiOffline and re-runs the search.
        /// </summary>
        private void tsbImportOffline_Click(object sender, EventArgs e)
        {
            string fileToOpen = string.Empty;
            try
            {
                if (openFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    fileToOpen = openFileDialog1.FileName;

                    // The zip is extracted next to itself. The XML inside is expected to have the
                    // same base name, so "goi.zip" is read as "goi.xml".
                    if (fileToOpen.EndsWith(".zip"))
                    {
                        ZIPUtils.UnZipFile(fileToOpen, Path.GetDirectoryName(fileToOpen), string.Empty, false);
                        // Replace swaps every ".zip" in the full path, not just the extension.
                        fileToOpen = openFileDialog1.FileName.Replace(".zip", ".xml");
                    }
                    // Import stops here if the file fails verification, so unverified data is
                    // never written.
                    if (!XMLUtils.VerifyXmlFile(fileToOpen))
                    {
                        MessageBox.Show(string.Format("Nội dung của Tệp dữ liệu {0} đã bị thay đổi trái phép\nBạn vui lòng chọn tệp dữ liệu khác!", fileToOpen), "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                }
                // This folder check runs even when the file dialog was cancelled. With no file,
                // nothing is imported, but the search is still re-run at the end.
                string pathFileAnh = string.Empty;
                try
                {
                    // The portrait folder comes from the system parameter IMG_PATH_JALTAVO_CD, and
                    // offline photos are saved under it.
                    pathFileAnh = QTHT_ThamSoHTBO.GetGiaTriThamSo("IMG_PATH_JALTAVO_CD");
                    if (!Directory.Exists(pathFileAnh))
                    {
                        Utils.ShowMessageBox(Utils.MessType.ERR0R, string.Format("Không tìm thấy dường dẫn {0} lưu ảnh chân dung!", pathFileAnh));
                        return;
                    }
                    bool acceptAdd = false;
                    try
                    {
                    // Any Allow rule on the folder, explicit or inherited and for any account, is
                    // enough to proceed. Deny rules are not weighed against it.
                    var rules = Directory.GetAccessControl(pathFileAnh).GetAccessRules(true, true, typeof(System.Security.Principal.NTAccount));
                    foreach (FileSystemAccessRule rule in rules)
                    {
                        if (rule.AccessControlType == System.Security.AccessControl.AccessControlType.Allow)
                        {
                            acceptAdd = true;
                            break;
                        }
                    }
                    }
                    catch (PlatformNotSupportedException)
                    {
                        // No ACLs on this platform (Mono): the folder's own write permission answers.
                        acceptAdd = (File.GetAttributes(pathFileAnh) & FileAttributes.ReadOnly) == 0;
                    }
                    // Stops before reading the file when no permission was found.
                    if (!acceptAdd)
                    {
                        Utils.ShowMessageBox(Utils.MessType.ERR0R, string.Format("Hệ thống không được phép lưu ảnh chân dung vào thư mục: {0}!", pathFileAnh));
                        return;
                    }
                }
                catch
                {
                    // Any failure in this block, including reading the parameter or the ACLs, is
                    // reported as the folder not being found.
                    Utils.ShowMessageBox(Utils.MessType.ERR0R, string.Format("Không tìm thấy dường dẫn {0} lưu ảnh chân dung!", pathFileAnh));
                    return;
                }
                List<VpdkAndJaltaVoEntity> lstHoSos = new List<VpdkAndJaltaVoEntity>();
                string strErro = string.Empty;
                bool ketQuaGhiDuLieu = true;
                if (!string.IsNullOrEmpty(fileToOpen))
                {
                    lstHoSos = VpdkAndJaltaVoDAL.GetListVpdk2JaltaVo(fileToOpen, ref strErro);
                    if (lstHoSos != null && lstHoSos.Count > 0)
                    {
                        TiepnhanBaocaoBO tn = new TiepnhanBaocaoBO();
                        // The file's base name without extension is passed on along with the
                        // records. Errors come back through strErro.
                        ketQuaGhiDuLieu = tn.TiepnhanHosoCapdoiOffline(lstHoSos, _ConnectionString, pathFileAnh, _UserLogin, Path.GetFileNameWithoutExtension(fileToOpen), ref strErro);
                    }
                    else
                    {
                        ketQuaGhiDuLieu = false;
                    }
                    // On failure the text collected in strErro is shown, and for an empty or
                    // unparsable file that text comes from GetListVpdk2JaltaVo. Both outcomes use
                    // the Information icon.
                    strErro = ketQuaGhiDuLieu ? "Tiếp nhận dữ liệu thành công!" : strErro;
                    MessageBox.Show(strErro, "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                // The list is refreshed through the search handler whatever the import result.
                cmdTimKiem_Click(null, null);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Thông báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Opens the edit form for exactly one checked application, then re-runs the search so the
        /// grid shows the edited values.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            try
            {
                // Anything other than exactly one checked box, zero or two and more, is rejected
                // with one message.
                if (!(dgvDanhSachHoSoGPLX.TotalCheckedCheckBoxes == 1))
                {
                    MessageBox.Show("Bạn chưa chọn (hoặc chọn nhiều hơn 1) hồ sơ để Sửa thông tin.", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }

                if (MessageBox.Show("Bạn có chắc chắn muốn sửa thông tin hồ sơ đã chọn không?", "Thông báo", MessageBoxButtons.OKCancel,
                        MessageBoxIcon.Question) == DialogResult.OK)
                {
                    string strMaDk = string.Empty;
                    // Takes the first row with its checkbox ticked. The count check above makes it
                    // the only one.
                    foreach (DataGridViewRow row in dgvDanhSachHoSoGPLX.Rows)
                    {
                        if (row.Cells[0].Value != null && (bool) row.Cells[0].Value)
                        {
                            strMaDk = row.Cells[MaDK.Name].Value.ToString();
                            break;
                        }
                    }
                    if (!string.IsNullOrEmpty(strMaDk))
                    {
                        // The form is opened with -1 and an empty string besides the MaDK.
                        var frm = new frmUpdateHoso(strMaDk, -1, "");
                        frm.ShowDialog();
                        cmdTimKiem_Click(null, null);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Thông báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Approves the highlighted grid rows, not the checked ones. Each row is matched to its
        /// _lstHoso entry by MaDK, marked Checked, and the entries are passed to
        /// PheDuyetHoSoCapDoiGplx before the list is reloaded.
        /// </summary>
        private void btnDuyetHoSo_Click(object sender, EventArgs e)
        {
            List<QuanlyHosoCapdoiGridViewModel> lstRowSelecteds = new List<QuanlyHosoCapdoiGridViewModel>();
            try
            {
                if (dgvDanhSachHoSoGPLX.DataSource == null) return;

                if (!(dgvDanhSachHoSoGPLX.RowCount > 0)) return;

                if (!(dgvDanhSachHoSoGPLX.SelectedRows.Count > 0))
                {
                    MessageBox.Show("Bạn chưa chọn hồ sơ để duyệt thông tin.", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }

                if (MessageBox.Show("Bạn có chắc chắn phê duyệt hồ sơ này không?", "Thông báo", MessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    lstRowSelecteds = new List<QuanlyHosoCapdoiGridViewModel>();
                    foreach (DataGridViewRow row in dgvDanhSachHoSoGPLX.SelectedRows)
                    {
                        string strMaDk = row.Cells[MaDK.Name].Value.ToString();
                        // Rows with no matching MaDK in _lstHoso are skipped. Those highlighted
                        // rows are then neither approved nor synchronised.
                        var item = _lstHoso.FirstOrDefault(x => x.MaDK == strMaDk);
                        if(item != null)
                        {
                            // Checked is set on the shared _lstHoso entry itself, so the flag
                            // persists in that list after approval.
                            item.Checked = true;
                            lstRowSelecteds.Add(item);
                        }
                    }

                    PheDuyetHoSoCapDoiGplx(lstRowSelecteds);
                    // The reload follows approval, so applications approved here drop out of or
                    // change in the grid.
                    BindDataDanhSachHoSoGPLX();

                }
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.ERR0R, ex);
            }
            finally
            {
                // This runs after PheDuyetHoSoCapDoiGplx has already copied the MaDK values into
                // _ListMaDks, so clearing the list does not affect the sync.
                if (lstRowSelecteds != null && lstRowSelecteds.Count > 0) lstRowSelecteds.Clear();
            }
        }

        /// <summary>
        /// Approves the given applications in two batches, type code 51 and everything else. Each
        /// batch reports its own errors and does not stop the other. Afterwards every given MaDK,
        /// whatever its outcome, goes to DongBoDulieuLenCongDvcc4.
        /// </summary>
        private void PheDuyetHoSoCapDoiGplx(List<QuanlyHosoCapdoiGridViewModel> lstRowSelecteds)
        {
            bool blhasGplxDelay30Day = false;
            // Type code 51 marks the batch handled in the region named for international licences.
            int intGplxQuocte = 51;
            if (lstRowSelecteds != null && lstRowSelecteds.Count > 0)
            {

                #region Xử lý GPLX Quốc tế
                // Only the MaDK values are sent for type 51. These applications never go through
                // the 30-day check below.
                var lstGplxQts = lstRowSelecteds.Where(x1 => x1.MaLoaiHs == intGplxQuocte).Select(x2 => x2.MaDK).ToList();
                if (lstGplxQts != null && lstGplxQts.Count > 0)
                {
                    try
                    {
                        // A failure here is shown and the code moves on, so the other batch is
                        // still attempted.
                        QuanlyHosoCapdoiBO.PheDuyetGplxCapDoiQuocTe(_ConnectionString, lstGplxQts);
                    }
                    catch (Exception ex)
                    {
                        Utils.ShowMessageBox(Utils.MessType.ERR0R, "Lỗi khi phê duyệt Gplx Quốc tế: " + ex.Message);
                    }
                    finally
                    {
                        lstGplxQts.Clear();
                    }
                }
                #endregion Xử lý GPLX Quốc tế

                #region Xử lý GPLX
                // All applications whose type is not 51 go to the general approval.
                var lstData = lstRowSelecteds.Where(x1 => x1.MaLoaiHs != intGplxQuocte)?.ToList();

                if (lstData != null && lstData.Count > 0)
                {
                    // A single application flagged IsDelay30Day is enough to ask for confirmation
                    // for the whole batch.
                    var itemChkDelay = lstData.FirstOrDefault(x1 => x1.IsDelay30Day);
                    if (itemChkDelay != null)
                        blhasGplxDelay30Day = true;

                    if (blhasGplxDelay30Day)
                    {
                        // Cancelling does not cancel approval. It removes the flagged applications
                        // and approves the rest. For example, with three selected and one flagged,
                        // Cancel approves two and reports "Duyệt 2". If all are flagged, the call
                        // runs with an empty list and reports 0.
                        if (MessageBox.Show("Trong danh sách bạn chọn có hồ sơ cấp GPLX bị mất chưa quá 30 ngày kể từ ngày nhận hồ sơ. Bạn có chắc chắn phê duyệt danh sách hồ sơ này?", "Thông báo", MessageBoxButtons.OKCancel) != DialogResult.OK)
                        {
                            //không cho duyệt GPLX bị mất <30 ngày
                            lstData = lstData.Where(x => !x.IsDelay30Day).ToList();
                        }
                    }

                    try
                    {
                        // The count in the success message is taken after the filter and before
                        // the finally block clears lstData.
                        QuanlyHosoCapdoiBO.PheDuyetGplxCapDoi(_ConnectionString, _UserLogin, lstData);
                        Utils.ShowMessageBox(Utils.MessType.INFORMATION, string.Format("Duyệt {0} hồ sơ thành công!", lstData.Count.ToString()));
                    }
                    catch (Exception ex)
                    {
                        Utils.ShowMessageBox(Utils.MessType.ERR0R, "Lỗi khi phê duyệt hồ sơ cấp, đổi GPLX: " + ex.Message);
                    }
                    finally
                    {
                        // Clearing happens after the message, so the reported count is correct.
                        lstData.Clear();
                    }
                }
                #endregion Xử lý GPLX

                // A new list is built from every selected application, including those filtered
                // out or whose approval threw. The argument-less sync call that follows gets them
                // through this field, which is filled just before it.
                _ListMaDks = new List<string>();
                foreach (var item in lstRowSelecteds)
                {
                    _ListMaDks.Add(item.MaDK);
                }
                DongBoDulieuLenCongDvcc4();
            }
        }

        #endregion
    }
}
