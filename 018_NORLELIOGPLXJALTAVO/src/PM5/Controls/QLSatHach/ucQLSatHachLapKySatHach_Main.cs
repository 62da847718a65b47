/*
 * Lets a user browse and record the scheduled sessions of a centre in a WinForms control.
 * cmdTimKiem_Click builds a filter from the centre and month/year pickers and passes it to
 * LoadFirstDataGridview. That method queries each day of the month separately and fills a grid
 * with one row per day, or one row per distinct plan code on days with results.
 * cmdGhiLai_KySH_Click validates the form, checks for clashes, inserts or updates through KySHBO
 * depending on _intLoai, and then reruns the search to refresh that grid. The other methods fill
 * picklists and grids from business-object lookups or the _dbCtx data context.
 */
using System;
using System.Collections;
using System.Linq;
using System.Windows.Forms;
using NORLELIO.GPLX.COMMON;
using NORLELIO.GPLX.DAL.JALTAVO.Entities;
using NORLELIO.GPLX.IPILib;
using System.Collections.Generic;
using NORLELIO.GPLX.BO.JALTAVO;
using NORLELIO.GPLX.QTHT.BO;
using NORLELIO.GPLX.BO.JALTAVO.BASE;
using NORLELIO.GPLX.Controls;
using NORLELIO.GPLX.DAL.JALTAVO.LINQDATA;
using NORLELIO.GPLX.IPILib.Protocol;
using NORLELIO.GPLX.CSDT;
using NORLELIO.GPLX.QTHT;

namespace NORLELIO.GPLX.JALTAVO.PM5.Controls.QLSatHach
{
    public partial class ucQLSatHachLapKySatHach_Main : UserControl
    {
        /// <summary>
        /// Builds the month view for the month and year chosen in cboThangSH and cboNamSH, using
        /// objKeHoach as the search filter and txtKySatHach as free text. Any exception, including
        /// one from a query, is reported through Utils.ShowMessageBox and leaves the grid as it
        /// was.
        /// </summary>
        private void LoadFirstDataGridview(KeHoachSHEntity objKeHoach)
        {

            try
            {
                string strTimKiem = string.Empty;

                int intNam = 0, intThang = 0, intNgay = 0;
                if (cboNamSH.SelectedValue != null && !cboNamSH.Text.Equals(""))
                {
                    intNam = Convert.ToInt32(cboNamSH.SelectedValue.ToString());
                }
                if (cboThangSH.SelectedValue != null && !cboThangSH.Text.Equals(""))
                {
                    intThang = Convert.ToInt32(cboThangSH.SelectedValue.ToString());
                }
                // If either combo has no selection its value stays 0, and year 0 or month 0 makes
                // DaysInMonth throw ArgumentOutOfRangeException, which the catch reports; both a
                // month and a year must be chosen. For a valid pair this is the loop bound, for
                // example 29 for February of a leap year.
                intNgay = DateTime.DaysInMonth(intNam, intThang);

                strTimKiem = txtKySatHach.Text;

                List<KeHoachSHEntity> objList = new List<KeHoachSHEntity>();
                // One search runs per day, so a 30-day month makes 30 calls to Search_KySH. Every
                // day adds at least one row, so the list always holds at least 28 rows once the
                // loop ends.
                for (int j = 1; j <= intNgay; j++)
                {
                    string strRun = Convert.ToString(intThang) + "/" + Convert.ToString(j) + "/" + Convert.ToString(intNam);
                    DateTime dtRun = new DateTime(intNam, intThang, j);
                    string loIntThu = dtRun.DayOfWeek.ToString();
                    string getUnicodeDayOfWeek = "";
                    // DayOfWeek.ToString gives the enum name, which does not depend on culture.
                    // The switch maps it to the short codes T2 to T7 for Monday to Saturday and CN
                    // for Sunday, so Monday gives T2.
                    switch (loIntThu.ToUpper())
                    {
                        case "MONDAY": getUnicodeDayOfWeek = "T2"; break;
                        case "TUESDAY": getUnicodeDayOfWeek = "T3"; break;
                        case "WEDNESDAY": getUnicodeDayOfWeek = "T4"; break;
                        case "THURSDAY": getUnicodeDayOfWeek = "T5"; break;
                        case "FRIDAY": getUnicodeDayOfWeek = "T6"; break;
                        case "SATURDAY": getUnicodeDayOfWeek = "T7"; break;
                        case "SUNDAY": getUnicodeDayOfWeek = "CN"; break;
                    }

                    // Placeholder row used only when the day has no results; it carries just the
                    // day number and weekday code.
                    KeHoachSHEntity objNew = new KeHoachSHEntity();
                    objNew.NgayTrongThang = j;
                    objNew.ThuTrongTuan = getUnicodeDayOfWeek;

                    KeHoachSHEntity objTimKiem = new KeHoachSHEntity();
                    // When a filter is passed, objTimKiem is that same instance, not a copy.
                    // Setting NgaySH therefore writes into the caller's object, and each day
                    // overwrites the previous day's date. With null, a fresh filter carries only
                    // the date.
                    if (objKeHoach != null)
                    {
                        objTimKiem = objKeHoach;
                    }
                    objTimKiem.NgaySH = dtRun;

                    // strTimKiem is passed unchanged on every call, so the free text filters every
                    // day alike.
                    IList<KeHoachSHEntity> objentityKH = KeHoachSHBO.Search_KySH(objTimKiem, strTimKiem);

                    if (objentityKH.Count > 0) // Có kỳ sát hạch
                    {
                        for (int i = 0; i < objentityKH.Count; i++)
                        {
                            // TenCSDT starts unset on this new row; concatenating a null string in
                            // C# yields an empty string, so the first append needs no special
                            // case.
                            KeHoachSHEntity objNews = new KeHoachSHEntity();
                            objNews.NgayTrongThang = j;
                            objNews.ThuTrongTuan = getUnicodeDayOfWeek;
                            objNews.MaKySH = objentityKH[i].MaKySH;
                            objNews.SoLuongThiSinh = objentityKH[i].SoLuongThiSinh;
                            objNews.TenTTSH = objentityKH[i].TenTTSH;

                            // The school list is built from every result for the day that shares
                            // row i's plan code. Each entry is "name(course code)," and keeps its trailing comma.
                            if (!string.IsNullOrEmpty(objentityKH[i].MaKhoaHoc))
                            {
                                // Example: results with plan codes A, B, A, each with a course
                                // code. For row 0 the loop appends the schools of results 0 and 2,
                                // giving "X(c1),Z(c3),"; for row 1 only result 1's school is
                                // appended.
                                for (int y = 0; y < objentityKH.Count; y++)
                                {
                                    if (y == 0)
                                    {
                                        if (!string.IsNullOrEmpty(objentityKH[y].MaKhoaHoc) && objentityKH[y].MaKHSH.ToUpper() == objentityKH[i].MaKHSH.ToUpper())
                                        {
                                            objNews.TenCSDT = objNews.TenCSDT + objentityKH[y].TenCSDT + "(" + objentityKH[y].MaKhoaHoc + "),";
                                        }
                                    }
                                    else
                                    {
                                        // Result 1 is only appended when it shares its plan code
                                        // (MaKHSH, compared case-insensitively) with row i.
                                        if (y == 1)
                                        {
                                            if (objentityKH[i].MaKHSH.ToUpper() == objentityKH[1].MaKHSH.ToUpper())
                                            {
                                                if (!string.IsNullOrEmpty(objentityKH[y].MaKhoaHoc))
                                                {
                                                    objNews.TenCSDT = objNews.TenCSDT + objentityKH[y].TenCSDT + "(" + objentityKH[y].MaKhoaHoc + "),";
                                                }
                                            }
                                        }
                                        else
                                        {
                                            // From result 2 onwards, a school is appended only if
                                            // its plan code matches that of row i.
                                            bool bIn = true;
                                            for (int k = 1; k < y; k++)
                                            {
                                                if (objentityKH[y].MaKHSH.ToUpper() != objentityKH[i].MaKHSH.ToUpper())
                                                {
                                                    bIn = false;
                                                }
                                            }
                                            if (bIn == true)
                                            {
                                                if (!string.IsNullOrEmpty(objentityKH[y].MaKhoaHoc))
                                                {
                                                    objNews.TenCSDT = objNews.TenCSDT + objentityKH[y].TenCSDT + "(" + objentityKH[y].MaKhoaHoc + "),";
                                                }
                                            }
                                        }
                                    }

                                }
                            }
                            if (objentityKH[i].NgaySH != null)
                            {
                                // Taking only the date part means rows for the same day compare
                                // equal whatever the time was.
                                objNews.NgaySH = Convert.ToDateTime(objentityKH[i].NgaySH).Date;
                            }
                            objNews.MaKHSH = objentityKH[i].MaKHSH;
                            objNews.LoaiTTSH = objentityKH[i].LoaiTTSH;
                            objNews.TenKySH = objentityKH[i].TenKySH;
                            // Results with the same plan code collapse into one row. Result 0 is
                            // always added. Result 1 is added only if its code differs from result
                            // 0. Later results are added only if no result from index 0 up to the
                            // one before shares their code.
                            if (i == 0)
                            {
                                objList.Add(objNews);
                            }
                            else
                            {
                                if (i == 1)
                                {
                                    if (objentityKH[0].MaKHSH.ToUpper() != objentityKH[1].MaKHSH.ToUpper())
                                    {
                                        objList.Add(objNews);
                                    }
                                }
                                else
                                {
                                    // With codes A, B, A, results 0 and 1 are added and result 2
                                    // is skipped because result 0 shares its code, so the day
                                    // shows two rows. The kept row is the first result with each
                                    // code, and its school list already holds the schools of its
                                    // later duplicates.
                                    bool bIn = false;
                                    for (int k = 0; k < i; k++)
                                    {
                                        if (objentityKH[i].MaKHSH.ToUpper() == objentityKH[k].MaKHSH.ToUpper())
                                        {
                                            bIn = true;
                                        }
                                    }
                                    if (bIn == false)
                                    {
                                        objList.Add(objNews);
                                    }
                                }
                            }
                        }
                    }
                    else // Không có kỳ sát hạch
                    {
                        // A day with no results still gets a row, so every day of the month
                        // appears in the grid.
                        objList.Add(objNew);
                    }
                }

                if (objList.Count > 0)
                {
                    // With AutoGenerateColumns off, only the columns already defined on the grid
                    // are shown. Each run binds a new list, replacing the previous source.
                    dgvsKySatHachDuKien.AutoGenerateColumns = false;
                    dgvsKySatHachDuKien.DataSource = objList;
                }
                else
                {
                    MessageBox.Show("Không có thông tin kỳ sát hạch nào.", "Thông báo", MessageBoxButtons.OK);
                    return;
                }

            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.Error, ex);
            }
        }

        private void cmdTimKiem_Click(object sender, EventArgs e)
        {
            try
            {
                KeHoachSHEntity objKeHoach = new KeHoachSHEntity();

                if (atxtTTSH_ThongTinChung.Value != null && !atxtTTSH_ThongTinChung.Text.Equals(""))
                {
                    // The picker's Value is cast to DM_DonViGTVTEntity whenever text is present.
                    // Any other type throws InvalidCastException, which the catch reports and logs
                    // as a failure.
                    objKeHoach.MaTTSH = ((DM_DonViGTVTEntity)atxtTTSH_ThongTinChung.Value).MaDV;
                }
                if (cboThangSH.SelectedValue != null && !cboThangSH.Text.Equals("") && cboNamSH.SelectedValue != null && !cboNamSH.Text.Equals(""))
                {
                    // ThangNam is the month value followed directly by the year value, with no
                    // separator. It is set only when both combos have a selection.
                    objKeHoach.ThangNam = cboThangSH.SelectedValue.ToString() + cboNamSH.SelectedValue.ToString();
                }

                // LoadFirstDataGridview still reads the month and year combos itself; ThangNam
                // only travels inside the filter it passes to each daily search.
                LoadFirstDataGridview(objKeHoach);

                // LoadFirstDataGridview catches its own exceptions, so this success entry is
                // written even when loading showed an error. The failure entry below covers only
                // exceptions raised in this handler.
                NORLELIO.GPLX.QTHT.Common.WriteLog(this, "Tìm kiếm thông tin chung kỳ sát hạch thành công.", "Thành công", NORLELIO.GPLX.COMMON.Utils.GetUser(this.ParentForm));
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.Error, ex);
                NORLELIO.GPLX.QTHT.Common.WriteLog(this, "Tìm kiếm thông tin chung kỳ sát hạch không thành công.", "Lỗi", NORLELIO.GPLX.COMMON.Utils.GetUser(this.ParentForm));
            }
        }

        /// <summary>
        /// Fills the atxtTTSH_KySH centre picker with units of types SH and DS under the region
        /// chosen in atxtThanhPho.
        /// </summary>
        private void AutoLoadTTSH_KySH()
        {
            try
            {
                DM_DonViGTVTEntity objTTSH = new DM_DonViGTVTEntity();

                if (atxtThanhPho.Text != "")
                {
                    // Value is checked by runtime type name. A DM_DVHCEntity supplies its own
                    // MaDVQL, and any other value with non-empty text falls back to the system
                    // parameter MA_SO_GTVT. Empty text searches with an empty MaDVQL.
                    if (atxtThanhPho.Value.GetType().Name == "DM_DVHCEntity")
                    {
                        objTTSH.MaDVQL = ((DM_DVHCEntity)atxtThanhPho.Value).MaDVQL.ToString();
                    }
                    else
                    {
                        objTTSH.MaDVQL = QTHT_ThamSoHTBO.GetGiaTriThamSo("MA_SO_GTVT").ToString();
                    }
                }
                else
                {
                    objTTSH.MaDVQL = string.Empty;
                }

                // Both unit types go in one comma-separated string handed to the search.
                objTTSH.LoaiDV = "SH,DS";

                IList<DM_DonViGTVTEntity> objList = DM_DonViGTVTBO.usp_DM_DonViGTVT_Search_TTSH(objTTSH);
                if (objList.Count > 0 && objList != null)
                {
                    atxtTTSH_KySH.DataSource = objList;
                    atxtTTSH_KySH.DisplayMember = "TenDV";
                    atxtTTSH_KySH.ValueMember = "MaDV";
                }
                else
                {
                    // When nothing is found, the picker keeps its previous list and focus returns
                    // to the region picker.
                    Utils.ShowMessageBox(Utils.MessType.Warning, string.Format("Đơn vị [{0}] bạn chọn không có đơn vị sát hạch nào.", atxtThanhPho.Text));
                    atxtThanhPho.Focus();
                    return;
                }
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.Error, ex);
                NORLELIO.GPLX.QTHT.Common.WriteLog(this, "Load thông tin trung tâm sát hạch không thành công.", "Lỗi", NORLELIO.GPLX.COMMON.Utils.GetUser(this.ParentForm));
            }
        }

        /// <summary>
        /// Clears the session entry fields. The date picker is reset by passing DateTime.MinValue
        /// to SetDateTimeValue.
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

        /// <summary>
        /// Lists only units of type DT that belong to _sMaJaltaVo. Any exception is swallowed, which
        /// leaves the picklist as it was.
        /// </summary>
        private void AutoLoadDCSDT_CSDT()
        {
            try
            {
                // ToList runs the query inside the try. The projection fills only TenDV and MaDV,
                // the two members the picker binds to.
                var data = _dbCtx.DM_DonViGTVTs.Where(item => item.LoaiDV.Equals("DT") && item.MaDVQL.Equals(_sMaJaltaVo))
                     .Select(item => new DM_DonViGTVTEntity { TenDV = item.TenDV, MaDV = item.MaDV })
                     .ToList();

                atxtCSDT_CSDT.DataSource = data;
                atxtCSDT_CSDT.DisplayMember = "TenDV";
                atxtCSDT_CSDT.ValueMember = "MaDV";

            }
            catch
            {
            }
        }

        private void AutoNhiemVu()
        {
            // Binds every role returned by SelectAll, with TenChucVu shown and MaChucVu as value.
            // There is no try here, so a failure propagates to the caller.
            IList<DM_ChucVuSHVEntity> objList = DM_ChucVuSHVBOBase.SelectAll();
            cbxNhiemVu_SHV.DataSource = objList;
            cbxNhiemVu_SHV.DisplayMember = "TenChucVu";
            cbxNhiemVu_SHV.ValueMember = "MaChucVu";
        }

        private void AutoCanbo()
        {
            // Same pattern for staff: HoTen is shown and MaSHV is the value, with no local error
            // handling.
            IList<SatHachVienEntity> objList = SatHachVienBOBase.SelectAll().ToList();
            atxtCanBo_SHV.DataSource = objList;
            atxtCanBo_SHV.DisplayMember = "HoTen";
            atxtCanBo_SHV.ValueMember = "MaSHV";
        }

        private void LoadHangGPLX()
        {
            // DictionaryEntry pairs are bound with Key as display text and Value as selected
            // value. The first entry pairs the all-items label with an empty value, so choosing it
            // gives "" as SelectedValue.
            ArrayList arlstMaTenHangGPLX = new ArrayList();
            arlstMaTenHangGPLX.Add(new DictionaryEntry("--Tất cả--", ""));
            foreach (DM_HangGPLXEntity entity in DM_HangGPLXBOBase.SelectAll())
            {
                DictionaryEntry objDeMaTenHang = new DictionaryEntry(entity.TenHang, entity.MaHang);
                arlstMaTenHangGPLX.Add(objDeMaTenHang);
            }
            cbxHangGPLX_DSTS.DataSource = arlstMaTenHangGPLX;
            cbxHangGPLX_DSTS.DisplayMember = "Key";
            cbxHangGPLX_DSTS.ValueMember = "Value";
        }
        private void LoadHangGPLX_Phuchoi()
        {
            // Builds its own list rather than sharing the other combo's. Two combos bound to one
            // list on the same BindingContext share a current position and would change selection
            // together.
            ArrayList arlstMaTenHangGPLX = new ArrayList();
            arlstMaTenHangGPLX.Add(new DictionaryEntry("--Tất cả--", ""));
            foreach (DM_HangGPLXEntity entity in DM_HangGPLXBOBase.SelectAll())
            {
                DictionaryEntry objDeMaTenHang = new DictionaryEntry(entity.TenHang, entity.MaHang);
                arlstMaTenHangGPLX.Add(objDeMaTenHang);
            }
            cboHangGPLX_PhucHoi.DataSource = arlstMaTenHangGPLX;
            cboHangGPLX_PhucHoi.DisplayMember = "Key";
            cboHangGPLX_PhucHoi.ValueMember = "Value";
        }

        private void cmdCSDT_Click(object sender, EventArgs e)
        {
        }

        private void SelectDanhSachCSDT(string strMaKHSH)
        {
            try
            {
                // Numbers rows 1, 2, 3 in the order the procedure returns them by writing STT on
                // each entity before binding. An empty result sets DataSource to null, which
                // clears the grid.
                IList<KeHoachSH_CSDTEntity> objList = KeHoachSH_CSDTBO.usp_KeHoachSH_CSDT_CoSoDaoTao(strMaKHSH).ToList();
                if (objList.Count > 0)
                {
                    int i = 1;
                    foreach (KeHoachSH_CSDTEntity ent in objList)
                    {
                        ent.STT = i;
                        i++;
                    }
                    dgvsDanhSachCoSoDaoTao.AutoGenerateColumns = false;
                    dgvsDanhSachCoSoDaoTao.DataSource = objList;
                }
                else
                {
                    dgvsDanhSachCoSoDaoTao.AutoGenerateColumns = false;
                    dgvsDanhSachCoSoDaoTao.DataSource = null;
                }
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.Error, ex);
            }
        }

        private void cmdSatHachVien_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Runs only when CheckThongTinKySH passes and the user confirms, and GetThongTinKySH is
        /// called before the confirmation. _intLoai selects the path: 2 adds a session, 1 updates
        /// one, and any other value does nothing after confirming.
        /// </summary>
        private void cmdGhiLai_KySH_Click(object sender, EventArgs e)
        {
            try
            {
                if (CheckThongTinKySH())
                {
                    GetThongTinKySH();

                    if (MessageBox.Show("Bạn có chắc chắn ghi lại thông tin của kỳ sát hạch này không?", "Thông báo", MessageBoxButtons.OKCancel) == DialogResult.OK)
                    {
                        if (_intLoai == 2)//them moi
                        {
                            // The centre is checked first for an existing session, then for a plan
                            // at the same date and hour. Either hit shows a message and returns
                            // before anything is written. GioSH.Value throws if the hour is unset,
                            // and the catch reports it.
                            KySHBO.usp_KySH_CheckKySHDaTonTai(_obj.MaTTSH, ref IsTonTaiKySH);
                            if (IsTonTaiKySH > 0 && IsTonTaiKySH != null)
                            {
                                MessageBox.Show(string.Format("Kỳ sát hạch của trung tâm [{0}] đã tồn tại.", _obj.MaTTSH.ToString()), "Thông báo", MessageBoxButtons.OK);
                                return;
                            }
                            KeHoachSHBO.usp_KeHoachSH_CheckDaTonTai(_obj.MaTTSH, _obj.NgaySH, _obj.GioSH.Value, ref IsTonTaiKHSH);
                            if (IsTonTaiKHSH > 0 && IsTonTaiKHSH != null)
                            {
                                MessageBox.Show(string.Format("Trung tâm sát hạch [{0}] đã có lịch sát hạch vào thời điểm bạn chọn.", _obj.MaTTSH.ToString()), "Thông báo", MessageBoxButtons.OK);
                                return;
                            }

                            // Year, month, day and weekday code are passed alongside _obj to the
                            // insert. The weekday mapping matches the month grid, so Sunday gives
                            // CN.
                            _intNam = _obj.NgaySH.Year;
                            _intThang = _obj.NgaySH.Month;
                            _intNgayTrongThang = _obj.NgaySH.Day;
                            string loIntThu = _obj.NgaySH.DayOfWeek.ToString();

                            switch (loIntThu.ToUpper())
                            {

                                case "MONDAY": _strThuTrongTuan = "T2"; break;
                                case "TUESDAY": _strThuTrongTuan = "T3"; break;
                                case "WEDNESDAY": _strThuTrongTuan = "T4"; break;
                                case "THURSDAY": _strThuTrongTuan = "T5"; break;
                                case "FRIDAY": _strThuTrongTuan = "T6"; break;
                                case "SATURDAY": _strThuTrongTuan = "T7"; break;
                                case "SUNDAY": _strThuTrongTuan = "CN"; break;
                            }

                            // The insert returns the new codes through the ref fields _strMaKySH
                            // and _strMaKHSH, and the form then shows them.
                            if (KySHBO.usp_KySH_ThemMoiThongTinKySH(_obj, _intNam, _intThang, _intNgayTrongThang, _strThuTrongTuan, ref _strMaKySH, ref _strMaKHSH))
                            {
                                // After a successful insert the centre can no longer be changed in
                                // the form.
                                atxtTTSH_KySH.Enabled = false;
                                txtMaKySH_KySH.Text = _strMaKySH;
                                txtMaKHSH_KySH.Text = _strMaKHSH;

                                DM_DonViGTVTEntity ent = new DM_DonViGTVTEntity();
                                ent.MaDV = ((KySHEntity)_obj).MaTTSH;
                                ent = DM_DonViGTVTBOBase.SelectById(ent);
                                // A centre with no LoaiTTSH is stored as 0.
                                _intLoaiTTSH = (ent.LoaiTTSH == null) ? 0 : ent.LoaiTTSH.Value;

                                // Calling the search handler again refreshes the month grid so it
                                // includes the new session.
                                cmdTimKiem_Click(sender, e);// Load thong tin chung ky sat hach

                                BindThongTinChiTietKySH();
                                LoadThongTinTSDefault();
                                // Remove then Add puts each tab page at the end, tabThemTS before
                                // tabSHV, and leaves each present once whether or not it was
                                // showing before.
                                tabThongTinChiTiet.TabPages.Remove(tabThemTS);
                                tabThongTinChiTiet.TabPages.Add(tabThemTS);
                                tabThongTinChiTiet.TabPages.Remove(tabSHV);
                                tabThongTinChiTiet.TabPages.Add(tabSHV);

                            }

                        }
                        else if (_intLoai == 1) // cap nhat
                        {
                            // For an update, a clash on the same centre and date is rejected only
                            // when another session of the centre has that day the new hour; the
                            // session itself is no clash.
                            KySHBO.usp_KySH_CheckKySH(_obj.MaTTSH, _obj.NgaySH, ref IsExist);
                            if (IsExist > 0 && IsExist != null)
                            {
                                // The date range passed is NgaySH to NgaySH, a single day, and the
                                // filter adds the hour. Any match with a different MaKySH means
                                // another session occupies that slot.
                                if (KySHBO.usp_KySH_SelectDanhSachKySH(new KySHEntity { MaTTSH = _obj.MaTTSH, GioSH = _obj.GioSH }, _obj.NgaySH, _obj.NgaySH).Any(k => k.MaKySH != _obj.MaKySH))
                                {
                                    MessageBox.Show(string.Format("Trung tâm sát hạch bạn chọn đã có lịch sát hạch vào ngày [{0}], lúc [{1}] giờ.", _obj.NgaySH.ToShortDateString(), _obj.GioSH.ToString()), "Thông báo", MessageBoxButtons.OK);
                                    return;
                                }
                                else
                                {
                                    if (KySHBO.usp_KySH_CapNhatThongTinKySH(_obj))
                                    {
                                        BindThongTinChiTietKySH();
                                        LoadThongTinTSDefault();
                                        MessageBox.Show("Cập nhật thông tin Kỳ sát hạch thành công.", "Thông báo", MessageBoxButtons.OK);
                                    }
                                }
                            }
                            else
                            {
                                // No session exists at the centre on that date, so the update runs
                                // without the hour check.
                                if (KySHBO.usp_KySH_CapNhatThongTinKySH(_obj))
                                {
                                    BindThongTinChiTietKySH();
                                    LoadThongTinTSDefault();
                                    MessageBox.Show("Cập nhật thông tin Kỳ sát hạch thành công.", "Thông báo", MessageBoxButtons.OK);
                                }
                            }

                            // Reached after the update whether or not it succeeded, but not after
                            // the clash message, which returns first.
                            cmdTimKiem_Click(sender, e);

                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.Error, ex);
            }
        }
    }
}
