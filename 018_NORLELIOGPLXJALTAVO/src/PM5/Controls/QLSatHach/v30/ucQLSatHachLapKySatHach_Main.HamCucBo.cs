/*
 * Schedules exam sessions for a user control: it shows a month grid of planned sessions, fills the
 * pickers, lists the training schools of a plan, and saves new or edited sessions.
 * cmdTimKiem_Click builds a KeHoachSHEntity filter from the centre, month and year pickers, and
 * LoadFirstDataGridview queries KeHoachSHBO once per day to build the grid rows.
 * cmdGhiLai_KySH_Click validates the form and gathers it into the class field _obj. It then picks
 * insert or update from the class field _intLoai, checks for schedule clashes, and calls
 * cmdTimKiem_Click again to refresh the grid. Most methods catch their own exceptions and report
 * them through Utils.ShowMessageBox instead of rethrowing.
 */
using System;
using System.Collections;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using NORLELIO.GPLX.BO.JALTAVO;
using NORLELIO.GPLX.COMMON;
using NORLELIO.GPLX.Controls;
using NORLELIO.GPLX.Controls.Selectors;
using NORLELIO.GPLX.DAL.JALTAVO.Entities;
using NORLELIO.GPLX.QTHT;
using System.Collections.Generic;
using NORLELIO.GPLX.BO.JALTAVO.BASE;
using NORLELIO.GPLX.BO;
using LINQDATA = NORLELIO.GPLX.DAL.JALTAVO.LINQDATA;


namespace NORLELIO.GPLX.JALTAVO.PM5.Controls.QLSatHach.v30
{
    public partial class ucQLSatHachLapKySatHach_Main : UserControl
    {
        #region private function

        /// <summary>
        /// Fills dgvsKySatHachDuKien with one or more rows for every day of the chosen month. A day
        /// with no session gets a row holding only the day and weekday. A day with sessions gets
        /// one row per distinct MaKHSH. objKeHoach supplies the other search filters.
        /// </summary>
        private void LoadFirstDataGridview(KeHoachSHEntity objKeHoach)
        {
            try
            {
                string strSoKySH = string.Empty;
                int iThangSH = 0;
                int iNamSH = 0;
                int iNgaySH = 0;

                // A picker with no selection leaves its value at 0.
                if (cboNamSH.SelectedValue != null && !cboNamSH.Text.Equals(""))
                {
                    iNamSH = Convert.ToInt32(cboNamSH.SelectedValue.ToString());
                }
                if (cboThangSH.SelectedValue != null && !cboThangSH.Text.Equals(""))
                {
                    iThangSH = Convert.ToInt32(cboThangSH.SelectedValue.ToString());
                }
                // February 2024 gives 29, so 29 days are looped. If month or year is still 0,
                // DaysInMonth throws ArgumentOutOfRangeException, which the catch at the end
                // reports as an error.
                iNgaySH = DateTime.DaysInMonth(iNamSH, iThangSH);
                strSoKySH = txtKySatHach.Text;
                List<KeHoachSHEntity> Items = new List<KeHoachSHEntity>();
                for (int i = 1; i <= iNgaySH; i++)
                {
                    // The date text is built as month/day/year, e.g. "4/7/2024" for 7 April 2024,
                    // and then parsed by Convert.ToDateTime with the invariant culture.
                    string strCheckDate = Convert.ToString(iThangSH) + "/" + Convert.ToString(i) + "/" + Convert.ToString(iNamSH);
                    DateTime dtCheckDate = Convert.ToDateTime(strCheckDate, System.Globalization.CultureInfo.InvariantCulture);
                    string strCheckThu = dtCheckDate.DayOfWeek.ToString();
                    string strThu = "";
                    // DayOfWeek.ToString() returns the English enum names, so all seven days are
                    // matched: Monday to Saturday map to T2 to T7 and Sunday maps to CN.
                    switch (strCheckThu.ToUpper())
                    {
                        case "MONDAY":
                            strThu = "T2";
                            break;

                        case "TUESDAY":
                            strThu = "T3";
                            break;

                        case "WEDNESDAY":
                            strThu = "T4";
                            break;

                        case "THURSDAY":
                            strThu = "T5";
                            break;

                        case "FRIDAY":
                            strThu = "T6";
                            break;

                        case "SATURDAY":
                            strThu = "T7";
                            break;

                        case "SUNDAY":
                            strThu = "CN";
                            break;

                    }
                    // This placeholder row is added only when the search for this day returns
                    // nothing.
                    KeHoachSHEntity obj = new KeHoachSHEntity();
                    obj.NgayTrongThang = i;
                    obj.ThuTrongTuan = strThu;
                    KeHoachSHEntity objSearch = new KeHoachSHEntity();
                    // When objKeHoach is passed, objSearch is that same object, not a copy. Each
                    // pass overwrites its NgaySH, so after the loop the caller's object holds the
                    // month's last day.
                    if (objKeHoach != null)
                    {
                        objSearch = objKeHoach;
                    }
                    objSearch.NgaySH = dtCheckDate;
                    // Search_KySH runs once per day, so a 31-day month makes 31 searches, each
                    // with the same filter except for NgaySH.
                    IList<KeHoachSHEntity> lstKeHoach = KeHoachSHBO.Search_KySH(objSearch, strSoKySH);

                    if (lstKeHoach.Count > 0)
                    {
                        for (int j = 0; j < lstKeHoach.Count; j++)
                        {
                            KeHoachSHEntity objTemp = new KeHoachSHEntity();
                            objTemp.NgayTrongThang = i;
                            objTemp.ThuTrongTuan = strThu;
                            objTemp.MaKySH = lstKeHoach[j].MaKySH;
                            objTemp.SoLuongThiSinh = lstKeHoach[j].SoLuongThiSinh;
                            objTemp.TenTTSH = lstKeHoach[j].TenTTSH;
                            // TenCSDT collects "name(course)," for every row that shares row j's
                            // MaKHSH and has a course code, each entry with a trailing comma. For
                            // example, rows A/K1, A/K2 and B/K3 give row 0 the text
                            // "nameA1(K1),nameA2(K2),".
                            if (!string.IsNullOrEmpty(lstKeHoach[j].MaKhoaHoc))
                            {
                                // Rows are scanned by position and a row is taken only if it has
                                // the same MaKHSH as row j. MaKHSH
                                // is compared case-insensitively.
                                for (int index = 0; index < lstKeHoach.Count; index++)
                                {
                                    if (index == 0)
                                    {
                                        if (!string.IsNullOrEmpty(lstKeHoach[index].MaKhoaHoc) && lstKeHoach[0].MaKHSH.ToUpper() == lstKeHoach[j].MaKHSH.ToUpper())
                                        {
                                            objTemp.TenCSDT = objTemp.TenCSDT + lstKeHoach[index].TenCSDT + "(" + lstKeHoach[index].MaKhoaHoc + "),";
                                        }

                                    }
                                    else
                                    {
                                        if (index == 1)
                                        {
                                            if (lstKeHoach[j].MaKHSH.ToUpper() == lstKeHoach[1].MaKHSH.ToUpper())
                                            {
                                                if (!string.IsNullOrEmpty(lstKeHoach[index].MaKhoaHoc))
                                                {
                                                    objTemp.TenCSDT = objTemp.TenCSDT + lstKeHoach[index].TenCSDT + "(" + lstKeHoach[index].MaKhoaHoc + "),";
                                                }
                                            }
                                        }
                                        else
                                        {
                                            bool kt = true;
                                            // For index 2 and above, each pass compares the same
                                            // two rows, index and j. kt therefore ends false
                                            // exactly when row index has a different MaKHSH, which
                                            // gives the same rule as the index 0 and index 1
                                            // branches.
                                            for (int index1 = 1; index1 < index; index1++)
                                            {
                                                if (lstKeHoach[index].MaKHSH.ToUpper() != lstKeHoach[j].MaKHSH.ToUpper())
                                                {
                                                    kt = false;
                                                }
                                            }
                                            if (kt == true)
                                            {
                                                if (!string.IsNullOrEmpty(lstKeHoach[index].MaKhoaHoc))
                                                {
                                                    objTemp.TenCSDT = objTemp.TenCSDT + lstKeHoach[index].TenCSDT + "(" + lstKeHoach[index].MaKhoaHoc + "),";
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                            
                            // Only the date part is kept, which drops the
                            // time of day so the grid shows only the date.
                            if (lstKeHoach[j].NgaySH.HasValue)
                            {
                                objTemp.NgaySH = lstKeHoach[j].NgaySH.Value.Date;
                            }

                            objTemp.MaKHSH = lstKeHoach[j].MaKHSH;
                            objTemp.LoaiTTSH = lstKeHoach[j].LoaiTTSH;
                            objTemp.TenKySH = lstKeHoach[j].TenKySH;
                            // Sessions are grouped by MaKHSH. Row 0 is always added, row 1 only
                            // when its MaKHSH differs from row 0, and row j (j ≥ 2) only when no
                            // row from 0 to j-1 has the same MaKHSH.
                            if (j == 0)
                            {
                                Items.Add(objTemp);
                            }
                            else
                            {
                                if (j == 1)
                                {
                                    if (lstKeHoach[0].MaKHSH.ToUpper() != lstKeHoach[1].MaKHSH.ToUpper())
                                    {
                                        Items.Add(objTemp);
                                    }
                                }
                                else
                                {
                                    // bl turns true if any earlier row shares row j's MaKHSH. For
                                    // MaKHSH values A, A, B this adds the rows for j = 0 and j =
                                    // 2, so the grid shows one A row and one B row for that day.
                                    bool bl = false;
                                    for (int l = 0; l < j; l++)
                                    {
                                        if (lstKeHoach[j].MaKHSH.ToUpper() == lstKeHoach[l].MaKHSH.ToUpper())
                                        {
                                            bl = true;
                                        }
                                    }
                                    if (bl == false)
                                    {
                                        Items.Add(objTemp);
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        Items.Add(obj);
                    }
                }
                if (Items.Count > 0)
                {
                    // With column generation off, only the grid's predefined columns appear and
                    // are filled from the matching entity properties.
                    dgvsKySatHachDuKien.AutoGenerateColumns = false;
                    dgvsKySatHachDuKien.DataSource = Items;
                }
                else
                {
                    MessageBox.Show("Không có thông tin kỳ sát hạch nào.", "Thông báo",MessageBoxButtons.OK);
                    return;
                }               
            }
            catch (Exception ex)
            {
                // Errors from the date arithmetic, the searches or the binding end here, and the
                // grid keeps its previous data source.
                Utils.ShowMessageBox(NORLELIO.GPLX.COMMON.Utils.MessType.Error, ex);
            }

        }

        /// <summary>
        /// Builds the search filter from the centre picker and the month and year pickers, then
        /// reloads the session grid. cmdGhiLai_KySH_Click also calls this after a save to refresh
        /// the grid.
        /// </summary>
        private void cmdTimKiem_Click(object sender, EventArgs e)
        {
            try
            {
                KeHoachSHEntity objKeHoach = new KeHoachSHEntity();
                if (atxtTTSH_ThongTinChung.Value != null && !atxtTTSH_ThongTinChung.Text.Equals(""))
                {
                    // The picker's Value is cast to DM_DonViGTVTEntity, so a non-null value of
                    // another type throws and lands in the catch below.
                    objKeHoach.MaTTSH = ((DM_DonViGTVTEntity)atxtTTSH_ThongTinChung.Value).MaDV;
                }
                if (cboThangSH.SelectedValue != null && !cboThangSH.Text.Equals("") && cboNamSH.SelectedValue != null && !cboNamSH.Text.Equals(""))
                {
                    // Month and year values are joined without a separator; for example, month "4"
                    // and year "2024" give ThangNam "42024".
                    objKeHoach.ThangNam = cboThangSH.SelectedValue.ToString() + cboNamSH.SelectedValue.ToString();
                }
                LoadFirstDataGridview(objKeHoach);
                // LoadFirstDataGridview handles its own exceptions, so this success entry is
                // written even if the grid failed to load. This catch only sees errors from
                // building the filter or from logging.
                NORLELIO.GPLX.QTHT.Common.WriteLog(this, "Tìm kiếm thông tin chung kỳ sát hạch thành công.", "Thành công", Utils.GetUser(this.ParentForm)); 
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(NORLELIO.GPLX.COMMON.Utils.MessType.Error, ex);
                NORLELIO.GPLX.QTHT.Common.WriteLog(this, "Tìm kiếm thông tin chung kỳ sát hạch không thành công.", "Lỗi", Utils.GetUser(this.ParentForm));
            }
           
        }

        /// <summary>
        /// Fills the centre picker atxtTTSH_KySH with the units found for the chosen province
        /// picker. If the search finds none, it shows an information message and moves focus back
        /// to the province picker.
        /// </summary>
        private void AutoLoadTTSH_KySH()
        {
            try
            {
                // Load thong tin cac trung tam sat hach trong tinh
                DM_DonViGTVTEntity objTTSH = new DM_DonViGTVTEntity();
                if (atxtThanhPho.Text != "")
                {
                    // The runtime type name decides the source of MaDVQL: a DM_DVHCEntity value
                    // supplies its own MaDVQL, and any other value falls back to the system
                    // parameter "MA_SO_GTVT".
                    if (atxtThanhPho.Value.GetType().Name == "DM_DVHCEntity")
                    {
                        objTTSH.MaDVQL = ((DM_DVHCEntity)atxtThanhPho.Value).MaDVQL.ToString();

                    }
                    else
                    {
                        objTTSH.MaDVQL = NORLELIO.GPLX.QTHT.BO.QTHT_ThamSoHTBO.GetGiaTriThamSo("MA_SO_GTVT").ToString();
                    }
                }
                else
                {
                    objTTSH.MaDVQL = string.Empty;
                }
                // Both type codes are passed in a single comma-separated string to the search
                // procedure.
                objTTSH.LoaiDV = "SH,DS";
                IList<DM_DonViGTVTEntity> obj = DM_DonViGTVTBO.usp_DM_DonViGTVT_Search_TTSH(objTTSH);
                //Load DataSource cho combobox
                if (obj.Count > 0 && obj != null)
                {
                    atxtTTSH_KySH.DataSource = obj;
                    atxtTTSH_KySH.DisplayMember = "TenDV";
                    atxtTTSH_KySH.ValueMember = "MaDV";                   
                }
                else
                {
                    // The message names the province text, and the centre picker keeps whatever
                    // data source it had before.
                    Utils.ShowMessageBox(NORLELIO.GPLX.COMMON.Utils.MessType.Information, string.Format("Đơn vị [{0}] bạn chọn không có đơn vị sát hạch nào.", atxtThanhPho.Text));
                    atxtThanhPho.Focus();
                    return;
                }
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(NORLELIO.GPLX.COMMON.Utils.MessType.Error, ex);
                NORLELIO.GPLX.QTHT.Common.WriteLog(this, "Load thông tin trung tâm sát hạch không thành công.", "Lỗi", Utils.GetUser(this.ParentForm));
            }
        }

        /// <summary>
        /// Resets the session entry fields. The pickers get string.Empty as both Value and Text, so
        /// AutoLoadTTSH_KySH then sees an empty province text and searches with an empty MaDVQL.
        /// </summary>
        private void SetEmptyScreen()
        {
            atxtThanhPho.Value = string.Empty;
            atxtThanhPho.Text = string.Empty;
            txtTenKySH.Text = string.Empty;
            atxtTTSH_KySH.Value = string.Empty;
            atxtTTSH_KySH.Text = string.Empty;
            txtMaKySH_KySH.Text = string.Empty;
            ntxGioSH_KySH.Text = string.Empty;
            ntxPhutSH_KySH.Text = string.Empty;
            dtpNgaySH_KySH.SetDateTimeValue(DateTime.MinValue);
        }

        private void AutoLoadDCSDT_CSDT()
        {
            try
            {
                // Training schools are DM_DonViGTVT rows of type "DT" under _sMaJaltaVo. Any
                // error is swallowed and the picker stays as it was.
                var lis = _dbCtx.DM_DonViGTVTs.Where<LINQDATA.DM_DonViGTVT>(item => item.LoaiDV.Equals("DT") && item.MaDVQL.Equals(_sMaJaltaVo))
                     .Select(item => new DM_DonViGTVTEntity { TenDV = item.TenDV, MaDV = item.MaDV }).ToList();
                // ToList runs the query inside the try. Each entity carries only TenDV and MaDV,
                // which are the two members the picker binds to.
                atxtCSDT_CSDT.DataSource = lis;
                atxtCSDT_CSDT.DisplayMember = "TenDV";
                atxtCSDT_CSDT.ValueMember = "MaDV";
            }
            catch 
            { }
        }

        /// <summary>
        /// No exception handling here, so a failing SelectAll propagates to whichever method called
        /// this.
        /// </summary>
        private void AutoNhiemVu()
        {
            IList<DM_ChucVuSHVEntity> obj = DM_ChucVuSHVBO.SelectAll();
            cbxNhiemVu_SHV.DataSource = obj;
            cbxNhiemVu_SHV.DisplayMember = "TenChucVu";
            cbxNhiemVu_SHV.ValueMember = "MaChucVu";
        }

        /// <summary>
        /// Lists every examiner, with HoTen shown and MaSHV as the value. As in AutoNhiemVu, errors
        /// propagate to the caller.
        /// </summary>
        private void AutoCanbo()
        {
            IList<SatHachVienEntity> obj = SatHachVienBO.SelectAll().ToList();
            atxtCanBo_SHV.DataSource = obj;
            atxtCanBo_SHV.DisplayMember = "HoTen";
            atxtCanBo_SHV.ValueMember = "MaSHV";
        }

        /// <summary>
        /// The list starts with "--Tất cả--" whose value is an empty string, followed by each
        /// licence class in SelectAll order. Choosing the first entry therefore makes SelectedValue
        /// "".
        /// </summary>
        private void LoadHangGPLX()
        {
            ArrayList arrHangGPLX = new ArrayList();
            arrHangGPLX.Add(new DictionaryEntry("--Tất cả--", ""));
            foreach (DM_HangGPLXEntity obj in DM_HangGPLXBO.SelectAll())
            {
                DictionaryEntry ety = new DictionaryEntry(obj.TenHang, obj.MaHang);
                arrHangGPLX.Add(ety);
            }
            cbxHangGPLX_DSTS.DataSource = arrHangGPLX;
            cbxHangGPLX_DSTS.DisplayMember = "Key";
            cbxHangGPLX_DSTS.ValueMember = "Value";
        }

        /// <summary>
        /// Builds a separate ArrayList with the same content rather than reusing the one from
        /// LoadHangGPLX. Two combo boxes bound to one list in the same BindingContext would share
        /// their current position, so each would move when the other changes.
        /// </summary>
        private void LoadHangGPLX_Phuchoi()
        {
            ArrayList arrHangGPLX = new ArrayList();
            arrHangGPLX.Add(new DictionaryEntry("--Tất cả--", ""));
            foreach (DM_HangGPLXEntity obj in DM_HangGPLXBO.SelectAll())
            {
                DictionaryEntry ety = new DictionaryEntry(obj.TenHang, obj.MaHang);
                arrHangGPLX.Add(ety);
            }
            cboHangGPLX_PhucHoi.DataSource = arrHangGPLX;
            cboHangGPLX_PhucHoi.DisplayMember = "Key";
            cboHangGPLX_PhucHoi.ValueMember = "Value";
        }

        private void cmdCSDT_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Shows the training schools linked to the plan strMaKHSH in dgvsDanhSachCoSoDaoTao and
        /// numbers them for display.
        /// </summary>
        private void SelectDanhSachCSDT(string strMaKHSH)
        {
            try
            {
                IList<KeHoachSH_CSDTEntity> obj = KeHoachSH_CSDTBO.usp_KeHoachSH_CSDT_CoSoDaoTao(strMaKHSH).ToList();
                if (obj.Count > 0)
                {
                    // STT follows the order the procedure returns; three schools get 1, 2 and 3.
                    int iSTT = 1;
                    foreach (KeHoachSH_CSDTEntity item in obj)
                    {
                        item.STT = iSTT;
                        iSTT++;
                    }
                    dgvsDanhSachCoSoDaoTao.AutoGenerateColumns = false;
                    dgvsDanhSachCoSoDaoTao.DataSource = obj;
                }
                else
                {
                    dgvsDanhSachCoSoDaoTao.AutoGenerateColumns = false;
                    // A null data source empties the grid, so an earlier plan's schools are not
                    // left on screen.
                    dgvsDanhSachCoSoDaoTao.DataSource = null;
                }                
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(NORLELIO.GPLX.COMMON.Utils.MessType.Error, ex);
            }
        }

        private void cmdSatHachVien_Click(object sender, EventArgs e)
        {
        }
        
        /// <summary>
        /// Saves the session form after the user confirms. _intLoai 2 inserts a new session and 1
        /// updates the current one; any other value does nothing after the prompt. Each path checks
        /// for schedule clashes before writing.
        /// </summary>
        private void cmdGhiLai_KySH_Click(object sender, EventArgs e)
        {
            try
            {
                if (CheckThongTinKySH())
                {
                    // Runs before the confirmation prompt. Every branch below reads the session
                    // values from _obj.
                    GetThongTinKySH();
                    if (System.Windows.Forms.MessageBox.Show("Bạn có chắc chắn ghi lại thông tin của kỳ sát hạch này không?", "Thông báo",
                    MessageBoxButtons.OKCancel) == DialogResult.OK)
                    {
                        #region Them moi ky sat hach
                        // The insert path stops at the first failed check: first an existing
                        // session for the centre, then an existing plan for the same centre, date
                        // and hour.
                        if (_intLoai == 2)
                        {
                            //Kiểm tra Trung tâm nào đã có kỳ SH rồi không
                            KySHBO.usp_KySH_CheckKySHDaTonTai(_obj.MaTTSH, ref IsTonTaiKySH);
                            // IsTonTaiKySH is filled through the ref parameter, and any positive
                            // count blocks the insert.
                            if (IsTonTaiKySH > 0 && IsTonTaiKySH != null)
                            {
                                MessageBox.Show(string.Format("Kỳ sát hạch của trung tâm [{0}] đã tồn tại.", _obj.MaTTSH.ToString()), "Thông báo",
                                   MessageBoxButtons.OK);
                                return;
                            }
                            // GioSH is cast to int for the plan check, which uses centre, date and
                            // hour together.
                            KeHoachSHBO.usp_KeHoachSH_CheckDaTonTai(_obj.MaTTSH, _obj.NgaySH, (int)_obj.GioSH, ref IsTonTaiKHSH);
                            if (IsTonTaiKHSH > 0 && IsTonTaiKHSH != null)
                            {
                                MessageBox.Show(string.Format("Trung tâm sát hạch [{0}] đã có lịch sát hạch vào thời điểm bạn chọn.", _obj.MaTTSH.ToString()), "Thông báo",
                                  MessageBoxButtons.OK);
                                return;
                            }
                            // Year, month, day and the weekday code are taken from NgaySH with the
                            // same mapping the grid uses. For example, a Sunday gives CN.
                            _intNam = _obj.NgaySH.Year;
                            _intThang = _obj.NgaySH.Month;
                            _intNgayTrongThang = _obj.NgaySH.Day;
                            string strThu = _obj.NgaySH.DayOfWeek.ToString();
                            switch (strThu.ToUpper())
                            {
                                case "MONDAY":
                                    _strThuTrongTuan = "T2";
                                    break;

                                case "TUESDAY":
                                    _strThuTrongTuan = "T3";
                                    break;

                                case "WEDNESDAY":
                                    _strThuTrongTuan = "T4";
                                    break;

                                case "THURSDAY":
                                    _strThuTrongTuan = "T5";
                                    break;

                                case "FRIDAY":
                                    _strThuTrongTuan = "T6";
                                    break;

                                case "SATURDAY":
                                    _strThuTrongTuan = "T7";
                                    break;

                                case "SUNDAY":
                                    _strThuTrongTuan = "CN";
                                    break;

                            }
                            // The procedure returns the new MaKySH and MaKHSH through ref. They
                            // are shown in the form, and the centre picker is locked so the saved
                            // session keeps its centre.
                            if (KySHBO.usp_KySH_ThemMoiThongTinKySH(_obj, _intNam, _intThang, _intNgayTrongThang, _strThuTrongTuan, ref _strMaKySH, ref _strMaKHSH))
                            {
                                atxtTTSH_KySH.Enabled = false;
                                txtMaKySH_KySH.Text = _strMaKySH;
                                txtMaKHSH_KySH.Text = _strMaKHSH;
                                DM_DonViGTVTEntity objDonViGTVT = new DM_DonViGTVTEntity();
                                objDonViGTVT.MaDV = _obj.MaTTSH;
                                objDonViGTVT = DM_DonViGTVTBO.SelectById(objDonViGTVT);
                                // A centre with no LoaiTTSH is treated as type 0.
                                _intLoaiTTSH = objDonViGTVT.LoaiTTSH ?? 0;
                                // Passing the same sender and event args reuses the search handler
                                // to refresh the month grid, including the new session.
                                cmdTimKiem_Click(sender, e);
                                BindThongTinChiTietKySH();
                                LoadThongTinTSDefault();
                                // Each page is removed before it is added back, so a page already
                                // shown is not added twice. Both pages end up last, tabThemTS
                                // before tabSHV.
                                tabThongTinChiTiet.TabPages.Remove(tabThemTS);
                                tabThongTinChiTiet.TabPages.Add(tabThemTS);
                                tabThongTinChiTiet.TabPages.Remove(tabSHV);
                                tabThongTinChiTiet.TabPages.Add(tabSHV);
                            }
                        }
                        #endregion
                        #region Chỉnh sửa kỳ sat hach
                        else if (_intLoai == 1)
                        {
                            // Kiem tra ky sat hach da ton tai tai thoi diem do hay chua
                            KySHBO.usp_KySH_CheckKySH(_obj.MaTTSH, _obj.NgaySH, ref IsExist);
                            // An existing session on the same day blocks the update only when it
                            // is another session of the centre at the new GioSH. Otherwise the
                            // update goes ahead.
                            if (IsExist > 0 && IsExist != null) // Kiểm tra trên cùng một trung tâm có cùng thêm mới ngay và giờ SH hay không
                            {
                                // For example, suppose session X at 8 h is moved to 14 h and
                                // session Y already runs at 14 h that day. The search finds Y and
                                // the update is refused. Keeping X at 8 h returns only X itself,
                                // so the update proceeds.
                                if (KySHBO.usp_KySH_SelectDanhSachKySH(new KySHEntity { MaTTSH = _obj.MaTTSH, GioSH = _obj.GioSH }, _obj.NgaySH, _obj.NgaySH).Any(k => k.MaKySH != _obj.MaKySH))
                                {
                                    MessageBox.Show(string.Format("Trung tâm sát hạch bạn chọn đã có lịch sát hạch vào ngày [{0}], lúc [{1}] giờ.", _obj.NgaySH.ToShortDateString(), _obj.GioSH.ToString()), "Thông báo",
                                  MessageBoxButtons.OK);
                                    return;
                                }
                                else if (KySHBO.usp_KySH_CapNhatThongTinKySH(_obj))
                                {
                                    BindThongTinChiTietKySH();
                                    LoadThongTinTSDefault();
                                    MessageBox.Show("Cập nhật thông tin Kỳ sát hạch thành công.", "Thông báo", MessageBoxButtons.OK);
                                }
                            }
                            else
                            {
                                // No session exists for the centre on that date, so there is no
                                // clash to check and the update runs directly.
                                if (KySHBO.usp_KySH_CapNhatThongTinKySH(_obj))
                                {
                                    BindThongTinChiTietKySH();
                                    LoadThongTinTSDefault();
                                    MessageBox.Show("Cập nhật thông tin Kỳ sát hạch thành công.", "Thông báo", MessageBoxButtons.OK);
                                }
                            }
                            
                            
                            // Runs after every update attempt that was not refused, whether or not
                            // the update succeeded, so the grid shows the stored state.
                            cmdTimKiem_Click(sender, e);
                        }
                        #endregion
                    }
                    
                }
                
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(NORLELIO.GPLX.COMMON.Utils.MessType.Error, ex);
            }
        }
        #endregion
    }
}
