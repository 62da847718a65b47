/*
 * Lets a user correct a learner's record before approval. On Load the nationality list is bound
 * first, then LoadThongTin reads the record for _MaDK through a stored procedure and fills the
 * controls, including a portrait read from a file path. Key-up handlers clean up spaces in the
 * name and address and keep the print name in step with the full name. The residence unit box is
 * re-queried on each key-up or popup choice, and its chosen row is what the update sends.
 * btnCapNhat_Click marks every invalid field, then calls an update procedure and closes the
 * dialog. Each database method opens its own connection, closes it in finally, and shows any
 * exception in a message box.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using NORLELIO.GPLX.COMMON;
using System.IO;
using System.Threading;
using System.Globalization;
using FreeImageAPI;

namespace NORLELIO.GPLX.CSDT.PM1
{
    public partial class frmSuaThongTinHocVien : Form
    {
        /// <summary>
        /// Registration code given to the second constructor; it is the only key sent to the load
        /// procedure.
        /// </summary>
        private string _MaDK = string.Empty;
        private string strConn = string.Empty;
        private string strNguoiTao = string.Empty;
        private int _iCountHovaTenIn = 0;
        public frmSuaThongTinHocVien()
        {
            InitializeComponent();
        }

        public frmSuaThongTinHocVien(string MaDK)
        {
            InitializeComponent();
            this._MaDK = MaDK;
            // Any failure here is swallowed. strConn and strNguoiTao then stay empty, and later
            // database calls fail inside their own catch blocks, which show the error.
            try
            {
                strConn = QTHT.Common.GetConnectionString();
                strNguoiTao = Utils.GetUser(this.ParentForm);
            }
            catch
            {
            }

            // Column names from the unit search procedure; btnCapNhat_Click reads these same two
            // columns from the chosen row.
            atxtCT_HC.DisplayMember = "TenDVHC";
            atxtCT_HC.ValueMember = "MaDVHC";
        }

        /// <summary>
        /// Only the first returned row is used. When no row comes back, every control keeps its
        /// designer default.
        /// </summary>
        private void LoadThongTin()
        {
            SqlConnection conn = null;
            try
            {
                this.Cursor = Cursors.WaitCursor;

                conn = new SqlConnection(strConn);
                conn.Open();
                SqlCommand cm = new SqlCommand("usp_HoaPT_PM5_RaQDTT_LoadThongTin", conn);
                cm.CommandType = CommandType.StoredProcedure;
                cm.Parameters.AddWithValue("@p_MaDK", _MaDK);

                SqlDataAdapter da = new SqlDataAdapter(cm);
                DataTable dt = new DataTable();
                da.Fill(dt);
                if (dt.Rows.Count > 0)
                {
                    DataRow dr = dt.Rows[0];

                    txtMaDK.Text = dr["MaDK"].ToString();

                    #region Thông tin ảnh
                    string strDuongDanAnh = dr["DuongDanAnh"].ToString();
                    // Three cases: an empty path clears the picture; a path to a missing file
                    // shows the ErrorImage centred; an existing file is decoded with FreeImage,
                    // converted to a Bitmap and zoomed into the box.
                    if (!string.IsNullOrEmpty(strDuongDanAnh))
                    {
                        if (File.Exists(strDuongDanAnh))
                        {
                            byte[] buffer = File.ReadAllBytes(strDuongDanAnh);
                            MemoryStream ms = new MemoryStream(buffer);
                            this.picAnhChanDung.Image = FreeImageBitmap.FromStream(ms).ToBitmap();
                            this.picAnhChanDung.SizeMode = PictureBoxSizeMode.Zoom;
                        }
                        else
                        {
                            this.picAnhChanDung.Image = this.picAnhChanDung.ErrorImage;
                            this.picAnhChanDung.SizeMode = PictureBoxSizeMode.CenterImage;
                        }
                    }
                    else
                    {
                        this.picAnhChanDung.Image = null;
                    }
                    #endregion

                    txtHoVaTen.Text = dr["HoVaTen"].ToString();
                    txtTenInGPLX.Text = dr["HoVaTenIn"].ToString();
                    // An empty or unparsable date throws here. The catch below reports it, and the
                    // fields after this line stay unfilled.
                    dtpNgaySinh.Value = DateTime.Parse(dr["NgaySinh"].ToString());
                    // The selection changes only when the column text equals one of the items
                    // "Nam" or "Nữ". Otherwise it stays as it was.
                    cboGioiTinh.SelectedItem = dr["GioiTinh"].ToString();
                    // Matches against the "Ma" column, so LoadDMQuocTich must already have bound
                    // the list; the Load handler keeps that order.
                    cboQuocTich.SelectedValue = dr["MaQuocTich"].ToString();
                    txtCMT.Text = dr["SoCMT"].ToString();

                    // The unit code is put in the text so the search below uses it. The first row
                    // it returns becomes the selected value. This needs the search to return at
                    // least one row, because the DataSource starts as null.
                    this.atxtCT_HC.Text = dr["NoiCT_MaDVHC"].ToString();
                    LoadDataToAtxt(ref atxtCT_HC);
                    this.atxtCT_HC.Value = ((DataTable)this.atxtCT_HC.DataSource).Rows[0];
                    txtCT_ChiTiet.Text = dr["NoiCT"].ToString();
                    txtGhiChu.Text = dr["GhiChu"].ToString();
                }
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.Error, "Lỗi hệ thống:" + Environment.NewLine + ex.ToString());
            }
            finally
            {
                // Closes only a connection that actually opened. The cursor is reset even after an
                // error.
                if (conn != null && conn.State != ConnectionState.Closed)
                {
                    conn.Close();
                }
                this.Cursor = Cursors.Default;
            }
        }

        private void frmSuaThongTinHocVien_Load(object sender, EventArgs e)
        {
            // Runs before LoadThongTin so that the stored nationality code can select an item.
            LoadDMQuocTich();
            this.LoadThongTin();
        }

        private void btnThoat_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Load dữ liệu vào AutoCompleteTextbox
        /// </summary>
        /// <param name="atxt"></param>
        private void LoadDataToAtxt(ref NORLELIO.GPLX.Controls.AutoCompleteTextBox atxt)
        {
            // Searches units with the box's current text as @p_Ten. The DataSource is replaced
            // only when rows come back, so an empty result keeps the previous list.
            SqlConnection conn = null;
            try
            {
                this.Cursor = Cursors.WaitCursor;

                conn = new SqlConnection(strConn);
                conn.Open();
                SqlCommand cm = new SqlCommand("usp_HoaPT_PM5_RaQDTT_DMDVHC", conn);
                cm.CommandType = CommandType.StoredProcedure;
                cm.Parameters.AddWithValue("@p_Ten", atxt.Text);

                SqlDataAdapter da = new SqlDataAdapter(cm);
                DataTable dt = new DataTable();
                da.Fill(dt);
                if (dt.Rows.Count > 0)
                {
                    atxt.DataSource = dt;
                }
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.Error, "Lỗi hệ thống:" + Environment.NewLine + ex.ToString());
            }
            finally
            {
                if (conn != null && conn.State != ConnectionState.Closed)
                {
                    conn.Close();
                }
                this.Cursor = Cursors.Default;
            }
        }

        #region Xử lý chọn hộ khẩu, Nơi cấp, Nơi cư trú
        private void btnChonHC_CT_Click(object sender, EventArgs e)
        {
            // An empty strMaDVHC after the dialog closes means nothing was chosen, and the address
            // is left alone. Otherwise the code is looked up the same way LoadThongTin does and
            // the first row is selected.
            frmPopupDVHC myfrmPopupDVHC = new frmPopupDVHC();
            myfrmPopupDVHC.ShowDialog();
            if (!string.IsNullOrEmpty(myfrmPopupDVHC.strMaDVHC))
            {
                this.atxtCT_HC.Text = myfrmPopupDVHC.strMaDVHC;
                this.LoadDataToAtxt(ref atxtCT_HC);
                atxtCT_HC.Value = ((DataTable)atxtCT_HC.DataSource).Rows[0];
            }
        }

        private void atxtCT_HC_KeyUp(object sender, KeyEventArgs e)
        {
            // Re-queries on every key release, including arrow and control keys.
            this.LoadDataToAtxt(ref atxtCT_HC);
        }
        #endregion

        private void txtHoVaTen_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                // The caret goes back to the same index afterwards. Removed spaces before it
                // therefore shift it right relative to the text.
                int spos = txtHoVaTen.SelectionStart;

                string sHoVaTen = txtHoVaTen.Text;

                int iPos = 0;
                // Stops at the first non-space character or at the end. A name made only of spaces
                // becomes empty.
                while (iPos < sHoVaTen.Length && sHoVaTen.Substring(iPos, 1).Equals(" "))
                {
                    iPos++;
                }
                sHoVaTen = sHoVaTen.Remove(0, iPos);

                // Collapses any run of spaces to one but keeps a single trailing space so typing
                // can continue, e.g. "  NGUYEN   VAN " becomes "NGUYEN VAN ".
                while (sHoVaTen.Contains("  "))
                {
                    sHoVaTen = sHoVaTen.Replace("  ", " ");
                }
                txtHoVaTen.Text = sHoVaTen;
                txtHoVaTen.SelectionStart = spos;

                // Xử lý cắt các chữ thừa so với 25 ký tự để in GPLX (trường hợp tên quá dài)
                bool IsValid = StringUtils.CheckPrintNameLength(sHoVaTen.Trim());
                // When the length check fails, the split name is shown and made editable.
                // MaxLength is set to its length, so the user can change it but not lengthen it.
                // Otherwise the trimmed full name is copied and the field is locked again.
                if (!IsValid)
                {
                    string sPrintName = StringUtils.AutoSplitPrintName(sHoVaTen.Trim());
                    txtTenInGPLX.Text = sPrintName;

                    txtTenInGPLX.ReadOnly = false;
                    txtTenInGPLX.MaxLength = sPrintName.Length;
                }
                else
                {
                    _iCountHovaTenIn = 0;
                    txtTenInGPLX.Text = sHoVaTen.Trim();

                    txtTenInGPLX.ReadOnly = true;
                }
            }
            catch
            {
            }
        }

        private void LoadDMQuocTich()
        {
            // Binds every row of dm_quoctich ordered by code. DisplayMember and ValueMember are
            // set before DataSource so the binding uses them at once.
            SqlConnection conn = null;
            try
            {
                this.Cursor = Cursors.WaitCursor;

                conn = new SqlConnection(strConn);
                conn.Open();
                SqlCommand cm = new SqlCommand("select * from dm_quoctich order by ma", conn);
                cm.CommandType = CommandType.Text;
                SqlDataAdapter da = new SqlDataAdapter(cm);
                DataTable dt = new DataTable();
                da.Fill(dt);

                cboQuocTich.DisplayMember = "TenVN";
                cboQuocTich.ValueMember = "Ma";
                cboQuocTich.DataSource = dt;
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.Error, "Lỗi hệ thống:" + Environment.NewLine + ex.ToString());
            }
            finally
            {
                if (conn != null && conn.State != ConnectionState.Closed)
                {
                    conn.Close();
                }
                this.Cursor = Cursors.Default;
            }
        }



        private void txtCT_ChiTiet_KeyUp(object sender, KeyEventArgs e)
        {
            // Applies the same space cleanup as the name, then title-cases with the current
            // culture. For example, "so 12  duong abc" becomes "So 12 Duong Abc".
            int ipos = txtCT_ChiTiet.SelectionStart;

            string sDiaChi = txtCT_ChiTiet.Text;

            int iPos = 0;
            while (iPos < sDiaChi.Length && sDiaChi.Substring(iPos, 1).Equals(" "))
            {
                iPos++;
            }
            sDiaChi = sDiaChi.Remove(0, iPos);

            while (sDiaChi.Contains("  "))
            {
                sDiaChi = sDiaChi.Replace("  ", " ");
            }
            CultureInfo cultureInfo = Thread.CurrentThread.CurrentCulture;
            TextInfo textInfo = cultureInfo.TextInfo;

            txtCT_ChiTiet.Text = textInfo.ToTitleCase(sDiaChi);
            txtCT_ChiTiet.SelectionStart = ipos;
        }
        #region Các hàm xử lý nghiệp vụ
        private void btnCapNhat_Click(object sender, EventArgs e)
        {
            // Every check runs before returning, so all invalid fields get an error mark in one
            // pass.
            bool bIsErr = false;

            errorProvider1.Clear();

            if (string.IsNullOrEmpty(txtHoVaTen.Text))
            {
                errorProvider1.SetError(txtHoVaTen, "chưa nhập họ và tên");
                bIsErr = true;
            }

            if (string.IsNullOrEmpty(txtTenInGPLX.Text))
            {
                errorProvider1.SetError(txtTenInGPLX, "chưa nhập họ và tên để in trên GPLX");
                bIsErr = true;
            }

            // The designer sets the picker to DateTime(0L), which equals DateTime.MinValue. A date
            // that was never set therefore fails this check.
            if (dtpNgaySinh.Value == DateTime.MinValue)
            {
                errorProvider1.SetError(dtpNgaySinh, "chưa nhập ngày sinh");
                bIsErr = true;
            }

            // Null when the nationality list is empty or nothing is selected.
            if (cboQuocTich.SelectedValue == null)
            {
                errorProvider1.SetError(cboQuocTich, "chưa nhập Quốc tịch");
                bIsErr = true;
            }

            if (string.IsNullOrEmpty(txtCMT.Text))
            {
                errorProvider1.SetError(txtCMT, "chưa nhập CMND/ HC");
                bIsErr = true;
            }

            // Three address cases follow: no text and no row; typed text that was never matched to
            // a row; and a chosen row whose TenDVHC differs from the trimmed text, as after
            // editing a picked name.
            if (atxtCT_HC.Value == null && string.IsNullOrEmpty(atxtCT_HC.Text))
            {
                errorProvider1.SetError(atxtCT_HC, "chưa nhập địa chỉ hành chính");
                bIsErr = true;
            }

            if (atxtCT_HC.Value == null && !string.IsNullOrEmpty(atxtCT_HC.Text))
            {
                errorProvider1.SetError(atxtCT_HC, "địa chỉ hành chính không hợp lệ");
                bIsErr = true;
            }

            if (atxtCT_HC.Value != null && !((DataRow)atxtCT_HC.Value)["TenDVHC"].ToString().Equals(atxtCT_HC.Text.Trim()))
            {
                errorProvider1.SetError(atxtCT_HC, "địa chỉ hành chính không hợp lệ");
                bIsErr = true;
            }

            // Text made only of spaces counts as missing.
            if (string.IsNullOrEmpty(txtGhiChu.Text.Trim()))
            {
                errorProvider1.SetError(txtGhiChu, "chưa nhập lý do sửa đổi");
                bIsErr = true;
            }

            if (bIsErr)
                return;

            SqlConnection conn = null;
            try
            {
                this.Cursor = Cursors.WaitCursor;

                conn = new SqlConnection(strConn);
                conn.Open();
                SqlCommand cm = new SqlCommand("usp_HoaPT_PM5_RaQDTT_SuaThongTinHocVien", conn);
                cm.CommandType = CommandType.StoredProcedure;
                cm.Parameters.AddWithValue("@p_MaDK", this.txtMaDK.Text);
                // Trims and collapses inner runs of spaces again, so the stored name has single
                // spaces even if no key-up cleanup ran.
                string sHoVaTen = txtHoVaTen.Text.Trim();
                while (sHoVaTen.Contains("  "))
                {
                    sHoVaTen = sHoVaTen.Replace("  ", " ");
                }
                cm.Parameters.AddWithValue("@p_HoVaTen", sHoVaTen);
                cm.Parameters.AddWithValue("@p_HoVaTenIn", txtTenInGPLX.Text.Trim());
                // Sent as a yyyyMMdd string, e.g. 15 March 1990 gives "19900315".
                cm.Parameters.AddWithValue("@p_NgaySinh", dtpNgaySinh.Value.ToString("yyyyMMdd"));
                // Any text other than "Nam", including an empty selection, is sent as "F".
                cm.Parameters.AddWithValue("@p_GioiTinh", cboGioiTinh.Text.Equals("Nam") ? "M" : "F");
                cm.Parameters.AddWithValue("@p_MaQuocTich", cboQuocTich.SelectedValue.ToString());
                cm.Parameters.AddWithValue("@p_SoCMT", txtCMT.Text.Trim());
                // The checks above guarantee that Value is a DataRow whose name matches the text,
                // so the cast and lookup reach this point only with a chosen unit.
                cm.Parameters.AddWithValue("@p_MaDVHC_CT", ((DataRow)atxtCT_HC.Value)["MaDVHC"].ToString());
                cm.Parameters.AddWithValue("@p_ChiTiet_CT", txtCT_ChiTiet.Text.Trim());
                cm.Parameters.AddWithValue("@p_GhiChu", txtGhiChu.Text.Trim());

                cm.ExecuteNonQuery();
                // The dialog closes only after ExecuteNonQuery succeeded.
                this.Close();
            }
            catch (Exception ex)
            {
                // On failure the dialog stays open with the user's input, so the update can be
                // retried.
                Utils.ShowMessageBox(Utils.MessType.Error, "Lỗi hệ thống:" + Environment.NewLine + ex.ToString());
            }
            finally
            {
                if (conn != null && conn.State != ConnectionState.Closed)
                {
                    conn.Close();
                }
                this.Cursor = Cursors.Default;
            }
        }
        #endregion
    }
}
