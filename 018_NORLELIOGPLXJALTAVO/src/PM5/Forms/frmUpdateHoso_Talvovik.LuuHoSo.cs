/*
 * Supports editing and saving an existing record on this form. Helpers fill the nationality and
 * gender lists, the training unit, the test-content checkboxes and the address lookups, and small
 * validators report bad input through error providers. cmdLuu_Click runs four checks in order,
 * then loads the driver row and its record row by strDangKy from _dbCtx and copies the form values
 * onto them. Depending on _iBuocXuly it also clears a temporary licence number and related queue
 * or history rows. It flattens the existing-licence grid into pipe-separated strings and submits
 * everything in one transaction on _dbCtx's connection. _isTalvovik, _iBuocXuly and strDangKy are
 * fields read but not assigned in these methods.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Windows.Forms;
using System.Collections;
using log4net;
using NORLELIO.GPLX.DAL.JALTAVO.Entities;
using NORLELIO.GPLX.DAL.JALTAVO.LINQDATA;
using NORLELIO.GPLX.BO.JALTAVO.BASE;
using NORLELIO.GPLX.COMMON;
using NORLELIO.GPLX.CaptureImage;
using System.Data.SqlClient;
using NORLELIO.GPLX.Controls;
using NORLELIO.GPLX.JALTAVO.PM5;

namespace NORLELIO.GPLX.JALTAVO.PM5.Forms
{
    public partial class frmUpdateHoso_Talvovik : Form
    {
        /// <summary>
        /// Shows the unit whose MaDV equals the given code in atxtNoiDaHocLX, setting both the
        /// bound object and its TenDV text.
        /// </summary>
        private void SetNoiDahocLaixe(string sDonviHoclaixe)
        {
            try
            {
                if (!string.IsNullOrEmpty(sDonviHoclaixe))
                {
                    // The stored procedure returns every unit, and the code match is done in
                    // memory. If no unit matches, or any call throws, the control keeps its
                    // current value, because the empty catch swallows all errors.
                    var obj = _dbCtx.usp_DM_DonViGTVT_SelectAll().Where(q => q.MaDV.Equals(sDonviHoclaixe)).FirstOrDefault();
                    if (obj != null)
                    {
                        atxtNoiDaHocLX.Value = obj;
                        atxtNoiDaHocLX.Text = obj.TenDV;
                    }
                }
            }
            catch { }
        }
        private void SetNoidungSathach(string sNoidungSH)
        {
            try
            {
                // SelectedValue is an object, so Equals(4) is true only when it holds a boxed int
                // 4. A string "4" would leave the panel disabled, and then no checkbox is set
                // below.
                pnNoidungSathach.Enabled = cboLoaiHoso.SelectedValue.Equals(4) ? true : false;
                chkSHLyThuyet.Checked = false;
                chkSHThucHanh.Checked = false;
                chkSHThucHanh.Checked = false;
                // Maps a stored content code to checkboxes. "4" ticks all three, "2" ticks theory
                // only, "3", "6" and "7" tick practical only, and "5" ticks practical and road.
                // Any other code leaves the boxes as reset above.
                if (!string.IsNullOrEmpty(sNoidungSH) && pnNoidungSathach.Enabled)
                {
                    if (sNoidungSH.Equals("4"))
                    {
                        chkSHLyThuyet.Checked = true;
                        chkSHThucHanh.Checked = true;
                        chkSathachDuong.Checked = true;
                    }
                    else if (sNoidungSH.Equals("2"))
                    {
                        chkSHLyThuyet.Checked = true;
                    }
                    else if (sNoidungSH.Equals("3"))
                    {
                        chkSHThucHanh.Checked = true;
                    }
                    else if (sNoidungSH.Equals("5"))
                    {
                        chkSHThucHanh.Checked = true;
                        chkSathachDuong.Checked = true;
                    }
                    else if (sNoidungSH.Equals("6"))
                    {
                        chkSHThucHanh.Checked = true;
                    }
                    else if (sNoidungSH.Equals("7"))
                    {
                        chkSHThucHanh.Checked = true;
                    }
                }
            }
            catch
            {
                throw;
            }
        }

        //-----------------------------------------------Kiem tra,Load data-----------------------------------------//
        //Them du lieu vao cac combobox
        private void LoadDMQuocTich()
        {
            try
            {
                // An empty or null list leaves both combos untouched, and any exception is
                // swallowed.
                IList<DM_QuocTichEntity> _lstQT = DM_QuocTichBOBase.SelectAll();
                if (_lstQT != null && _lstQT.Count > 0)
                {
                    // The first entry carries an empty-string value, so selecting it yields ""
                    // rather than a country code.
                    ArrayList Arr = new ArrayList();
                    Arr.Add(new DictionaryEntry("--Tất cả--", ""));
                    foreach (DM_QuocTichEntity qt in _lstQT)
                    {
                        DictionaryEntry de = new DictionaryEntry(qt.TenVN, qt.Ma);
                        Arr.Add(de);
                    }
                    cboQuocTich.DataSource = Arr;
                    cboQuocTich.DisplayMember = "Key";
                    cboQuocTich.ValueMember = "Value";

                    // Builds a second ArrayList instead of reusing Arr. If both combos were bound
                    // to the same list object under the form's binding context, they would share
                    // one currency manager and change selection together.
                    ArrayList Arr2 = new ArrayList();
                    Arr2.Add(new DictionaryEntry("", ""));
                    foreach (DM_QuocTichEntity qt in _lstQT)
                    {
                        DictionaryEntry de = new DictionaryEntry(qt.TenVN, qt.Ma);
                        Arr2.Add(de);
                    }
                    cboNoiCapGPLXHienCo.DataSource = Arr2;
                    cboNoiCapGPLXHienCo.DisplayMember = "Key";
                    cboNoiCapGPLXHienCo.ValueMember = "Value";
                }
            }
            catch
            {
            }
        }

        private void LoadDMGioiTinh()
        {
            try
            {
                ArrayList Arr = new ArrayList();
                // The values "M" and "F" are single characters on purpose, because the save
                // handler turns SelectedValue into a char with Convert.ToChar.
                Arr.Add(new DictionaryEntry("Nam", "M"));
                Arr.Add(new DictionaryEntry("Nữ", "F"));
                cboGioiTinh.DataSource = Arr;
                cboGioiTinh.DisplayMember = "Key";
                cboGioiTinh.ValueMember = "Value";
            }
            catch
            {
            }
        }

        //Kiem tra du lieu
        private bool InvalidLogicNgaySinh()
        {
            // Returns true when the check fails: a birth date equal to or later than the current
            // moment sets an error on errNull and returns true, and any earlier date returns
            // false.
            errNull.Clear();
            bool isValid = false;
            if (dtpNgaySinh.GetDateTimeValue() >= DateTime.Now)
            {
                errNull.SetError(dtpNgaySinh, "Ngày sinh phải nhỏ hơn ngày hiện tại!");
                isValid = true;
            }

            return isValid;
        }

        /// <summary>
        /// Returns true for content 3, 7 or 8 when the class is A1 or A2, and for content 4, 5 or 6
        /// when the class is anything else. It also returns true for content 1 with any class, and
        /// false otherwise. For example, ("A1", 4) gives false and ("B", 4) gives true.
        /// </summary>
        private bool checkHangDTandNDSH(string sHangDT, int iNoiDungSH)
        {
            if (iNoiDungSH == 7 || iNoiDungSH == 3 || iNoiDungSH == 8)
            {
                if (sHangDT == "A1" || sHangDT == "A2")
                {
                    return true;
                }
            }
            if (iNoiDungSH == 4 || iNoiDungSH == 5 || iNoiDungSH == 6)
            {
                if (sHangDT != "A1" && sHangDT != "A2")
                {
                    return true;
                }
            }
            if ((iNoiDungSH == 2 && iNoiDungSH == 0))
            {

                return false;
            }
            else if (iNoiDungSH == 1)
            {
                return true;
            }

            return false;

        }

        /// <summary>
        /// Only the two birth flags are reset and recomputed here. bSoGPLX, bNamLX, bSoKMLX and
        /// bHangDC keep whatever values they already hold.
        /// </summary>
        private bool CheckDataForUpdate()
        {
            bNamSinh = true;
            bNgaySinh = true;
            errNamSinh.Clear();
            errNgaySinh.Clear();
            // DateTime.MinValue is treated as "no date entered", which sets an error and clears
            // bNgaySinh.
            if (dtpNgaySinh.Value == DateTime.MinValue)
            {
                bNgaySinh = false;
                errNgaySinh.SetError(dtpNgaySinh, "Ngày sinh không hợp lệ");
            }
            return bSoGPLX && bNamLX && bSoKMLX && bHangDC && bNamSinh && bNgaySinh;
        }

        /// <summary>
        /// Fills the autocomplete box with rows whose name matches the text typed so far, using a
        /// separate SqlConnection on _sConn instead of _dbCtx.
        /// </summary>
        private void LoadDataToAtxt(ref AutoCompleteTextBox atxt)
        {
            SqlConnection conn = null;
            try
            {
                this.Cursor = Cursors.WaitCursor;
                conn = new SqlConnection(_sConn);
                conn.Open();
                SqlCommand cmd = new SqlCommand("usp_DevA_PM4_ThuNhanHS_DMDVHC", conn);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@p_Ten", atxt.Text);
                SqlDataAdapter adapter = new SqlDataAdapter(cmd);
                DataTable dt = new DataTable();
                adapter.Fill(dt);
                // With zero rows the previous DataSource is kept, so the suggestion list does not
                // go blank while the user types.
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
                // Runs on both success and failure, so the connection is closed and the wait
                // cursor is restored even after the error box is shown.
                if (conn != null && conn.State != ConnectionState.Closed)
                    conn.Close();
                this.Cursor = Cursors.Default;
            }
        }
        //---------------------------------------------Ket thuc kiem tra,load data-----------------------------------//

        //---------------------------------------------Start event click---------------------------------------------//
        private void cmdLuu_Click(object sender, EventArgs e)
        {
            try
            {
                // The checks run in sequence, and each later check runs only when the earlier ones
                // passed. CheckValidLoaiHosoAndHangGplx and CheckValidHoso each clear
                // errorProvider1 first, so errors shown by an earlier step do not persist into a
                // later one.
                bool bValidateData = CheckValidData();
                bool bValidateLoaiHosoAndHangGplx = false;
                bool bValidateHangGplxAndHangGplxDaco = false;
                bool bValidateHoso = false;
                if (bValidateData)
                {
                    bValidateLoaiHosoAndHangGplx = CheckValidLoaiHosoAndHangGplx();
                    if (bValidateLoaiHosoAndHangGplx)
                    {
                        bValidateHangGplxAndHangGplxDaco = CheckValidHangGplxAndHangGplxDaco();
                        if (bValidateHangGplxAndHangGplxDaco)
                            bValidateHoso = CheckValidHoso();
                    }
                }

                //Kiem tra du lieu hop le cho hanh dong cap nhat
                if (bValidateData && bValidateLoaiHosoAndHangGplx && bValidateHangGplxAndHangGplxDaco && bValidateHoso)
                {
                    DbTransaction tran = null;
                    try
                    {
                        // An already open connection is closed and reopened so that
                        // BeginTransaction starts on a fresh connection.
                        if (_dbCtx.Connection != null && _dbCtx.Connection.State == ConnectionState.Open)
                            _dbCtx.Connection.Close();
                        _dbCtx.Connection.Open();
                        tran = _dbCtx.Connection.BeginTransaction();
                        // LINQ to SQL uses the transaction only when it is assigned to
                        // _dbCtx.Transaction. Without this line, the SubmitChanges calls below
                        // would commit on their own.
                        _dbCtx.Transaction = tran;
                        //--------------------------------------------------------------------------//
                        //Cap nhat nguoi lai xe
                        var objNLX = _dbCtx.NguoiLXes.Where(item => item.MaDK.Equals(strDangKy)).FirstOrDefault();
                        if (objNLX != null)
                        {
                            objNLX.HoVaTen = StringUtils.ChuanHoaChuoi(txtHoVaTen.Text);
                            objNLX.HoVaTenIn = StringUtils.ChuanHoaChuoi(txtHovaTenIn.Text.Trim());
                            
                            string strHoNLX = string.Empty;
                            string strDemNLX = string.Empty;
                            // Both name parts keep their stored values unless the split gives a
                            // non-empty second part. In that case HoDemNLX takes the second part
                            // and TenNLX takes the first.
                            StringUtils.TachHoTendemVaTen(StringUtils.ChuanHoaChuoi(txtHoVaTen.Text), ref strHoNLX, ref strDemNLX);
                            objNLX.HoDemNLX = string.IsNullOrEmpty(strDemNLX) ? objNLX.HoDemNLX : strDemNLX;
                            objNLX.TenNLX= string.IsNullOrEmpty(strDemNLX) ? objNLX.TenNLX : strHoNLX;

                            // The birth date is stored as an eight-digit yyyyMMdd string, not as a
                            // DateTime.
                            objNLX.NgaySinh = string.Format("{0:yyyyMMdd}", dtpNgaySinh.GetDateTimeValue());
                            objNLX.GioiTinh = Convert.ToChar(cboGioiTinh.SelectedValue);
                            objNLX.SoCMT = StringUtils.ChuanHoaChuoi(txtSoCMND.Text.Trim());
                            objNLX.MaQuocTich = cboQuocTich.SelectedValue.ToString();
                            objNLX.NoiCT = StringUtils.ChuanHoaChuoi(txtNoiCuTru.Text.Trim());
                            // txtMaNoiCuTru.Value must be a DataRow with a MaDVHC column. If it is
                            // null or another type, this throws, and the catch below rolls the
                            // transaction back.
                            string strMaCT = ((DataRow)txtMaNoiCuTru.Value)["MaDVHC"].ToString();
                            objNLX.NoiCT_MaDVHC = strMaCT;
                            // Only active (TrangThai true) administrative units are matched. If no
                            // active row has this code, FirstOrDefault returns null, reading
                            // MaDVQL throws, and the whole save is rolled back.
                            objNLX.NoiCT_MaDVQL = _dbCtx.DM_DVHCs.Where(item => item.MaDvhc.Equals(strMaCT) && item.TrangThai.Equals(true)).FirstOrDefault().MaDVQL;

                            objNLX.NoiTT = StringUtils.ChuanHoaChuoi(txtNoiThuongTru.Text.Trim());

                            string strMaTT = ((DataRow)txtMaNoiThuongTru.Value)["MaDVHC"].ToString();
                            objNLX.NoiTT_MaDVHC = strMaTT;
                            objNLX.NoiTT_MaDVQL = _dbCtx.DM_DVHCs.Where(item => item.MaDvhc.Equals(strMaTT) && item.TrangThai.Equals(true)).FirstOrDefault().MaDVQL;

                            objNLX.NguoiSua = _sNguoiSua;
                            objNLX.NgaySua = DateTime.Now;

                            //Cap nhat ho so cu
                            GPLX_JALTAVODataContext db_MEOM = _dbCtx;
                            // db_MEOM is the same context object as _dbCtx, so its queries and
                            // submits share the open transaction.
                            NguoiLX_HoSo objHoso = db_MEOM.NguoiLX_HoSos.Where(item => item.MaDK.Equals(strDangKy)).FirstOrDefault();
                            if (objHoso != null)
                            {
                                objHoso.NguoiSua = _sNguoiSua;
                                objHoso.NgaySua = DateTime.Now;
                                //-----------------------------------------------------------------------------//
                                //Hồ sơ Hà Nội chỉ cập nhật một số thông tin, những thông tin thuộc về CSDL TW thì không được cập nhật
                                if (_isTalvovik)
                                {
                                    objHoso.MaLoaiHs = Convert.ToInt32(cboLoaiHoso.SelectedValue.ToString());
                                    // MaLoaiHs is assigned first because the database function
                                    // reads the new value to derive MaHTCap.
                                    objHoso.MaHTCap = db_MEOM.usf_GetMaHTCapByLoaiHso(objHoso.MaLoaiHs, objHoso.MaDK);
                                    // Text that is empty or not a whole number stores null instead
                                    // of failing the save.
                                    try { objHoso.NamHocLX = Convert.ToInt32(txtNamhocLaixe.Text.Trim()); }
                                    catch { objHoso.NamHocLX = null; }
                                    try
                                    {
                                        // A null Value casts to null, and reading MaDV then
                                        // throws. A Value of another type fails the cast. In both
                                        // cases the catch stores null.
                                        var objDVHocLX = (usp_DM_DonViGTVT_SelectAllResult)txtAuto_NoihocLaixe.Value; objHoso.DonViHocLX = objDVHocLX.MaDV;
                                    }
                                    catch { objHoso.DonViHocLX = null; }

                                    objHoso.NoiDungSH = GetNoidungSathach();

                                    objHoso.MucDichCapDoi = txtMucdichCapdoi.Text.Trim();
                                    objHoso.LyDoCapDoi = txtLydoCapdoi.Text.Trim();
                                    objHoso.GhiChu = txtGhichuHoso.Text.Trim();
                                    objHoso.NgayHenTra = dtpNgayhenTraGplx.GetDateTimeNullableValue();
                                }
                                //-------------------------------------------------------------------------//                              

                                objHoso.HangGPLX = cboHangGplx.SelectedValue.ToString();
                                objHoso.NamcapLandau = txtNamcapLandau.Text.Trim();

                                //-Update bước xử lý, nếu bước xử lý bằng 4,5,6 thì xóa sô GPLX trong quản lý (Trả hồ sơ, Cấp mới, Cấp thông tin)
                                string TT_XULY = objHoso.TT_XuLy;
                                // -1 skips this block entirely. 0 writes the current TT_XuLy back
                                // unchanged. Any positive step clears the temporary number and
                                // moves the record to TT_XULY_CHOSINHSO.
                                if (_iBuocXuly >= 0)
                                {
                                    if (!_iBuocXuly.Equals(0))//Giữ nguyên trạng thái
                                    {
                                        // The temporary number is copied before it is nulled,
                                        // because the lookup below needs the old value to find the
                                        // matching SoGPLXQuanLy row.
                                        string sSoGPLXTmp = objHoso.SoGPLXTmp;
                                        objHoso.SoGPLXTmp = null;
                                        TT_XULY = TT_XULY_CHOSINHSO;
                                        try
                                        {
                                            // Errors during this lookup or delete are ignored, so
                                            // a missing or failing number row does not stop the
                                            // save.
                                            SoGPLXQuanLy so = db_MEOM.SoGPLXQuanLies.Where(o => o.SoGPLX.Equals(sSoGPLXTmp)).FirstOrDefault();
                                            if (so != null)
                                                db_MEOM.SoGPLXQuanLies.DeleteOnSubmit(so);
                                        }
                                        catch { }
                                        // Step 4 removes the record's entry from InHangDoiGPLX, if
                                        // there is one.
                                        if (_iBuocXuly.Equals(4))
                                        {
                                            InHangDoiGPLX a1 = db_MEOM.InHangDoiGPLXes.Where(q => q.MaDK == objHoso.MaDK).FirstOrDefault();
                                            if (a1 != null)
                                                db_MEOM.InHangDoiGPLXes.DeleteOnSubmit(a1);
                                        }
                                        // Step 5 copies the serial, number, printer and print date
                                        // of the record's InHangDoiGPLX_hi row into a new
                                        // GPLX_PhoiHong row, then deletes the original.
                                        if (_iBuocXuly.Equals(5))
                                        {
                                            InHangDoiGPLX_hi a11 = db_MEOM.InHangDoiGPLX_his.Where(q => q.MaDK == objHoso.MaDK).FirstOrDefault();
                                            if (a11 != null)
                                            {
                                                GPLX_PhoiHong obj = new GPLX_PhoiHong();
                                                obj.SoSeri = a11.SoSeri;
                                                obj.SoGPLX = a11.SoGPLX;
                                                obj.NguoiIn = a11.NguoiIn;
                                                obj.NgayIn = a11.NgayIn;
                                                db_MEOM.GPLX_PhoiHongs.InsertOnSubmit(obj);
                                                db_MEOM.InHangDoiGPLX_his.DeleteOnSubmit(a11);
                                            }

                                        }
                                        // Step 6 does the same move as step 5 and also deletes the
                                        // record's NguoiLX_GPLX row.
                                        if (_iBuocXuly.Equals(6))
                                        {
                                            InHangDoiGPLX_hi a11 = db_MEOM.InHangDoiGPLX_his.Where(q => q.MaDK == objHoso.MaDK).FirstOrDefault();
                                            if (a11 != null)
                                            {
                                                GPLX_PhoiHong obj = new GPLX_PhoiHong();
                                                obj.SoSeri = a11.SoSeri;
                                                obj.SoGPLX = a11.SoGPLX;
                                                obj.NguoiIn = a11.NguoiIn;
                                                obj.NgayIn = a11.NgayIn;
                                                db_MEOM.GPLX_PhoiHongs.InsertOnSubmit(obj);
                                                db_MEOM.InHangDoiGPLX_his.DeleteOnSubmit(a11);
                                            }

                                            NguoiLX_GPLX objGPLX = db_MEOM.NguoiLX_GPLXes.Where(q => q.MaDK.Equals(objHoso.MaDK)).FirstOrDefault();
                                            if (objGPLX != null)
                                                db_MEOM.NguoiLX_GPLXes.DeleteOnSubmit(objGPLX);
                                        }
                                    }
                                    objHoso.TT_XuLy = TT_XULY;
                                }


                                //-------------------------------------------------------------------------//
                                if (dgvsDSGPLXHienCo.RowCount > 0)
                                {

                                    // Each column becomes one string with a "|" after every row,
                                    // so entries at the same position belong to the same row. For
                                    // example, two rows with numbers A and B give "A|B|". A null
                                    // optional cell leaves an empty segment, which keeps positions
                                    // aligned.
                                    string sSoGPLX = "", sHangGPLX = "", sNgayTT = "", sNgayCap = "", sNgayHH = "", sMaDVCap = "", sMaNoiCap = "", sPhanCach = "|";
                                    foreach (DataGridViewRow item in dgvsDSGPLXHienCo.Rows)
                                    {
                                        // SoGPLX, HangGPLX and NgayCap have no null check, so an
                                        // empty cell in those columns throws and the whole save
                                        // rolls back.
                                        sSoGPLX += item.Cells["SoGPLX"].Value.ToString() + sPhanCach;
                                        sHangGPLX += item.Cells["HangGPLX"].Value.ToString() + sPhanCach;
                                        sNgayTT += (item.Cells["NgayTT"].Value == null ? string.Empty : DateTime.Parse(item.Cells["NgayTT"].Value.ToString()).ToString("yyyyMMdd")) + sPhanCach;
                                        // Cell values go through ToString and DateTime.Parse, so
                                        // parsing follows the current culture before they are
                                        // rewritten as yyyyMMdd.
                                        sNgayCap += DateTime.Parse(item.Cells["NgayCap"].Value.ToString()).ToString("yyyyMMdd") + sPhanCach;
                                        sNgayHH += (item.Cells["NgayHH"].Value == null ? string.Empty : DateTime.Parse(item.Cells["NgayHH"].Value.ToString()).ToString("yyyyMMdd")) + sPhanCach;
                                        sMaDVCap += (item.Cells["MaDVCap"].Value == null ? string.Empty : item.Cells["MaDVCap"].Value.ToString()) + sPhanCach;
                                        sMaNoiCap += (item.Cells["MaNoiCap"].Value == null ? string.Empty : item.Cells["MaNoiCap"].Value.ToString()) + sPhanCach;
                                    }
                                    objHoso.SoGPLXDaCo = sSoGPLX;
                                    objHoso.HangGPLXDaCo = sHangGPLX;
                                    objHoso.NgayTTGPLXDaCo = sNgayTT;
                                    objHoso.NgayCapGPLXDaCo = sNgayCap;
                                    objHoso.NgayHHGPLXDaCo = sNgayHH;
                                    objHoso.DonViCapGPLXDaCo = sMaDVCap;
                                    objHoso.NoiCapGPLXDaCo = sMaNoiCap;

                                }
                                // After any step above 0, this sets TT_XuLy to
                                // TT_XULY_CHOSINHSO again, the same value set inside the step
                                // block above; -1 and 0 keep the current state.
                                objHoso.TT_XuLy = _iBuocXuly <= 0 ? objHoso.TT_XuLy : TT_XULY_CHOSINHSO;
                                // This submit and the later _dbCtx.SubmitChanges act on the same
                                // context, so the second one has nothing left that this one
                                // already sent.
                                db_MEOM.SubmitChanges();
                            }
                        }


                        //Cap nhat ho so moi
                        _dbCtx.SubmitChanges();
                        // Commit happens only after both submits succeed. An exception from either
                        // submit skips the commit and reaches the rollback below.
                        tran.Commit();
                        string sMes = "";
                        // Every step other than -1, including 0, gets the longer message naming
                        // the record's code, name, birth date and ID number.
                        if (!_iBuocXuly.Equals(-1))
                        {
                            sMes = string.Format("Cập nhật hồ sơ thành công!\nHồ sơ của Người lái xe (Mã đăng ký: {0};;Họ tên: {1};Ngày sinh: {2};Số CMT/Hộ chiếu: {3}.\nĐã được chuyển sang Bước xử lý 'Chờ sinh số GPLX'", objNLX.MaDK, objNLX.HoVaTen, objNLX.NgaySinh, objNLX.SoCMT);
                            // Steps 2 to 6 add a further line to the message. Step 1 and step 0 do
                            // not.
                            if (_iBuocXuly.Equals(2) || _iBuocXuly.Equals(3) || _iBuocXuly.Equals(4) || _iBuocXuly.Equals(5) || _iBuocXuly.Equals(6))
                            {
                                sMes += "\nBạn hãy liên hệ với TCĐB Việt Nam để xử lý dữ liệu trong CSDL TW.";
                            }
                        }
                        else
                        {
                            sMes = "Cập nhật hồ sơ thành công!";
                        }
                        MessageBox.Show(sMes, "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message, "Thông báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        // Rollback covers the _dbCtx transaction, which includes the record
                        // changes submitted through db_MEOM.
                        if (tran != null)
                        {
                            tran.Rollback();
                        }

                    }
                    finally
                    {
                        // Closes the connection whether the save committed or rolled back, so the
                        // next save can open it again.
                        if (_dbCtx.Connection != null && _dbCtx.Connection.State == ConnectionState.Open)
                            _dbCtx.Connection.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                // Catches errors from the validation chain itself, for example a null
                // SelectedValue in one of the checks.
                MessageBox.Show(ex.Message, "Thông báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Returns false on the first failing rule and marks the control involved on
        /// errorProvider1. It returns true when no rule applies to the selected record type.
        /// </summary>
        private bool CheckValidHoso()
        {
            try
            {
                errorProvider1.Clear();

                //Neu la hoc lai, chon Noi dung sat hach
                string strLoaiHoso = cboLoaiHoso.SelectedValue.ToString();
                // Record type "4" needs at least one ticked test-content checkbox.
                if (strLoaiHoso.Equals("4"))
                {
                    // OfType<CheckBox> looks only at the panel's direct child controls, so a
                    // checkbox nested in another container inside the panel is not counted.
                    if (!pnNoidungSathach.Controls.OfType<CheckBox>().Any(item => item.Checked == true))
                    {
                        errorProvider1.SetError(chkSathachDuong, "Bạn chưa chọn 'Nội dung sát hạch'!");
                        return false;
                    }
                }

                // For the two foreign-licence types, an expiry date is required and must be after
                // today. An expiry of today itself fails the check.
                if (strLoaiHoso.Equals(LOAIHOSO_NN.ToString()) || strLoaiHoso.Equals(LOAIHOSO_KHACHDL.ToString()))
                {
                    if (!dtpNgayHHGplxNN.GetDateTimeNullableValue().HasValue)
                    {
                        errorProvider1.SetError(dtpNgayHHGplxNN, "Bạn chưa nhập 'Ngày hết hạn GPLX nước ngoài'!");
                        return false;
                    }
                    else
                    {
                        if (dtpNgayHHGplxNN.GetDateTimeValue() <= DateTime.Today)
                        {
                            errorProvider1.SetError(dtpNgayHHGplxNN, "Thông tin 'Ngày hết hạn GPLX nước ngoài' hợp lệ!\nChú ý: Ngày hết hạn > Ngày hiện tại.");
                            return false;
                        }
                    }
                }
                return true;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Clears errorProvider1 and reads both combo values. A null SelectedValue makes ToString
        /// throw, and the catch rethrows the error. Otherwise the method returns true.
        /// </summary>
        private bool CheckValidLoaiHosoAndHangGplx()
        {
            try
            {
                errorProvider1.Clear();

                string cboLoaiHosoValue = cboLoaiHoso.SelectedValue.ToString();
                string cboHangGplxValue = cboHangGplx.SelectedValue.ToString();
                return true;
            }
            catch
            {
                throw;
            }
        }
    }
}
