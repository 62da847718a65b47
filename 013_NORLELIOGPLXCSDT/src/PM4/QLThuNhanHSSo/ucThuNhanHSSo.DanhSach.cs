using System;
using System.Windows.Forms;
using NORLELIO.GPLX.Controls;
using NORLELIO.GPLX.BO.CSDT;
using NORLELIO.GPLX.DAL.CSDT.Entities;
using NORLELIO.GPLX.COMMON;
using NORLELIO.GPLX.DAL.CSDT.LINQDATA;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using NORLELIO.GPLX.BO.CSDT.BASE;
using NORLELIO.GPLX.QTHT;
using NORLELIO.GPLX.QTHT.BO;
using NORLELIO.GPLX.CSDT.TracuuGplxSo;
using System.IO.Compression;
using Entities = NORLELIO.GPLX.DAL.CSDT.Entities;
using System.IO;
using NORLELIO.GPLX.CSDT.Reports;
using NORLELIO.GPLX.QTHT.LINQDATA;
using System.Drawing;
using System.Globalization;
using System.Threading;
using NORLELIO.GPLX.CSDT.PM2;
using System.IO.Ports;
using System.Net;
using Emgu.CV.Structure;
using Emgu.CV;
using System.Net.Mime;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using log4net;

namespace NORLELIO.GPLX.CSDT.PM4.QLThuNhanHSSo
{
    public partial class ucThuNhanHSSo : UserControl
    {
        #region[User-define]


        /// <summary>
        /// Returns null for any value Convert.ToInt32 cannot convert. Null itself converts to 0,
        /// not null.
        /// </summary>
        private int? Set2IntNullable(object obj)
        {
            try
            {
                return Convert.ToInt32(obj);
            }
            catch
            {
                return null;
            }
            
        }
        #endregion

        /// <summary>
        /// Lists every session for the department in strMaJaltaVo. The centre and session filters
        /// are always blanked first, so the argument only supplies a container. Any failure, or a
        /// URL the probe rejects, yields an empty array instead of an exception.
        /// </summary>
        private ObjKySatHachSo[] TraCuuKySH(KySHEntity fillter)
        {
            try
            {
                fillter.MaTTSH = string.Empty;
                fillter.MaKySH = string.Empty;
                string sUrl = QTHT_ThamSoHTBO.GetGiaTriThamSo("URL_TRACUU_JALTAVO");
                // The service URL is read from the system parameters on each call, so a changed
                // parameter takes effect without a restart.
                hServices.Url = sUrl;
                if (ServiceExists(sUrl))
                    return hServices.TraCuuKySatHachBySo(strMaJaltaVo, fillter.MaTTSH, fillter.MaKySH, Utils.EncodeTo64(strMaJaltaVo));
                else
                    return new ObjKySatHachSo[] { };
            }
            catch (Exception)
            {
                return new ObjKySatHachSo[] { };
            }
        }

        #region NẠP DỮ LIỆU








        private void NapKhoaHocNew(KhoaHocEntity obj)
        {
            IList<KhoaHocEntity> lstKhoaHoc = KhoaHocBO.SearchMaKH(obj);
            this.cboMaKhoaHoc.DataSource = lstKhoaHoc;
            // Unlike NapKhoaHoc, this list shows the course code, not the course name.
            this.cboMaKhoaHoc.DisplayMember = "MaKH";
            this.cboMaKhoaHoc.ValueMember = "MaKH";
        }
        #endregion

        #region SỰ KIỆN
        #endregion

        private void bindHS_GT(String MaDKText, String SoHoSoText)
        {
            try
            {

                // A missing selection becomes type 0 and an empty class, so the lookup still runs
                // and returns no rows instead of throwing.
                int LoaiHS = cboLoaiHS.SelectedValue == null ? 0 : System.Convert.ToInt32(cboLoaiHS.SelectedValue);
                string HangGPLX = cboHangGPLX.SelectedValue == null ? "" : cboHangGPLX.SelectedValue.ToString();
                IList<usp_DM_LoaiHSo_GiayTo_SearchMaLoaiHSResult> hsgts = DM_LoaiHSo_GiayToBO.SearchMaLoaiHS(LoaiHS, HangGPLX);
                dgvsHS_GT.AutoGenerateColumns = false;
                // An empty grid is filled with the required documents for the selected type and
                // licence class; on edit it is rebound below anyway.
                if (dgvsHS_GT.RowCount < 1)
                {
                    if (hsgts.Count > 0)
                        dgvsHS_GT.DataSource = hsgts;
                    else
                        dgvsHS_GT.DataSource = null;
                }
                // Saved document ticks are restored only when editing and the type is unchanged
                // from iLoaiHS (or iLoaiHS is 0), so switching type does not tick rows from
                // another type.
                if (isEdit && (iLoaiHS == 0 || iLoaiHS == System.Convert.ToInt32(cboLoaiHS.SelectedValue) ))
                {
                    if (hsgts.Count > 0)
                        dgvsHS_GT.DataSource = hsgts;
                    else
                        dgvsHS_GT.DataSource = null;

                    NguoiLXHS_GiayToEntity objSearch = new NguoiLXHS_GiayToEntity();
                    objSearch.MaDK = MaDKText;
                    objSearch.SoHoSo = SoHoSoText;

                    IList<usp_NguoiLXHS_GiayTo_Search_HSGTResult> lst = NguoiLXHS_GiayToBO.Search_HSGT(objSearch);


                    dgvsHS_GT.AutoGenerateColumns = true;
                    string sMaGT;
                    for (int i = 0; i < dgvsHS_GT.RowCount; i++)
                    {
                        sMaGT = dgvsHS_GT.Rows[i].Cells[MaGT.Name].Value.ToString();
                        for (int j = 0; j < lst.Count; j++)
                        {
                            // A row is ticked in column 0 when its MaGT matches a document already
                            // linked to this application; the inner loop stops at the first match.
                            if (sMaGT.Equals(lst[j].MaGT.ToString()))
                            {
                                dgvsHS_GT.Rows[i].Cells[0].Value = true;
                                break;
                            }
                        }
                    }
                }
                dgvsHS_GT.RefreshEdit();


            }
            catch (System.Exception)
            {
            }
        }


        #region HÀM XỬ LÝ
        private void Visible_grbGPLXHC()
        {
            if (cboHangGPLX.SelectedValue.ToString() == "A1"
                && Convert.ToInt32(cboLoaiHS.SelectedValue.ToString()) == 1) //loại hồ sơ CM
            {
                grbGPLXHC.Visible = true;
            }
            else
            {
                grbGPLXHC.Visible = true;
            }
        }
        #endregion

        #region Methods





        private void cboMaKySH_DropDown(object sender, EventArgs e)
        {
            XuLy_CboKySatHach();
        }




        /// <summary>
        /// Copies the residence address into the contact address from the top level down: province,
        /// then district, then commune. Each lower level is copied only when the level above it is
        /// set. Unchecking the box leaves the copied values in place.
        /// </summary>
        private void chkCopyNoiDangKy_CheckedChanged(object sender, EventArgs e)
        {

            string xaPhuongNoiTru = atxtXa_PhuongTT.Value == null ? null : ((DM_DVHC)atxtXa_PhuongTT.Value).MaDvhc;
            string quanHuyenNoiTru = atxtQuan_HuyenTT.Value == null ? null : ((DM_DVHC)atxtQuan_HuyenTT.Value).MaDvhc;
            string tinhTPNoiTru = atxtTinh_TPTT.Value == null ? null : ((DM_DVHC)atxtTinh_TPTT.Value).MaDvhc;
            if (chkCopyNoiDangKy.Checked)
            {
                DM_DVHCEntity DVHCEntityCCNoiTru = new DM_DVHCEntity();
                DM_DVHCEntity DVHCEntityQHNoiTru = new DM_DVHCEntity();
                DM_DVHCEntity DVHCEntityXPNoiTru = new DM_DVHCEntity();
                if (tinhTPNoiTru != null)
                {
                    DVHCEntityCCNoiTru = DM_DVHCBO.SearchMaDVHC(tinhTPNoiTru);
                    atxtTinh_TPCT.Value = DVHCEntityCCNoiTru;
                    atxtTinh_TPCT.Text = DVHCEntityCCNoiTru.TenNganGon;
                    // Loads the district choices for the chosen province before the district value
                    // is assigned. The same is done for communes at the next level.
                    AutoNapDVHCCT_QH(DVHCEntityCCNoiTru.MaDvhc);
                    if (quanHuyenNoiTru != null)
                    {
                        DVHCEntityQHNoiTru = DM_DVHCBO.SearchMaDVHC(quanHuyenNoiTru);
                        atxtQuan_HuyenCT.Value = DVHCEntityQHNoiTru;
                        atxtQuan_HuyenCT.Text = DVHCEntityQHNoiTru.TenNganGon;
                        AutoNapDVHCCT_XP(DVHCEntityQHNoiTru.MaDvhc);
                        if (xaPhuongNoiTru != null)
                        {
                            DVHCEntityXPNoiTru = DM_DVHCBO.SearchMaDVHC(xaPhuongNoiTru);
                            atxtXa_PhuongCT.Value = DVHCEntityXPNoiTru;
                            atxtXa_PhuongCT.Text = DVHCEntityXPNoiTru.TenNganGon;
                        }
                    }
                    // The street line is copied only when a province is set.
                    txtDiaChiCT.Text = txtDiaChiTT.Text.Trim();
                }
            }
        }

        /// <summary>
        /// Returns true only for a 200 OK response that arrives within 5 seconds. Any exception,
        /// including a timeout, an HTTP error or a bad URL, gives false.
        /// </summary>
        public static bool ServiceExists(string url)
        {
            try
            {
                HttpWebRequest request = WebRequest.Create(url) as HttpWebRequest;
                request.Timeout = 5000;  //set the timeout to 5 seconds to keep the user from waiting too long for the page to load

                using (HttpWebResponse response = request.GetResponse() as HttpWebResponse)
                {
                    if (response.StatusCode == HttpStatusCode.OK)
                        return true;
                    else
                        return false;
                }
            }
            catch (WebException ex)
            {
                /* A WebException will be thrown if the status of the response is not `200 OK` */

                return false;
            }
            catch (Exception ex)
            {
                /* Handling a generic exception... shouldn't really get here, but just in case. */

                return false;
            }
        }
        #endregion

        private void tabHS_Click(object sender, EventArgs e)
        {
            try
            {
                if (tabHS.SelectedIndex == 3)// Tra cứu hồ sơ
                {
                    tspThongTinGV.Visible = true;
                    _iPageCount = 0;
                    _iRowsCount = 0;
                    _iSelectedPage = 1;
                    // Opening the lookup tab resets paging to page 1 with 20 rows per page.
                    _iPageSize = int.Parse("20");
                    txtTrang.Text = string.Empty;
                    BindData();
                }
                else if (tabHS.SelectedIndex == 2)
                {
                        bindHS_GT(txtMaDK.Text.ToString(), txtSoHS.Text.ToString());
                }
            }
            catch (Exception exc)
            {
                Utils.ShowMessageBox(Utils.MessType.Error, exc);
            }
        }

        private void BindData()
        {
            try
            {
                NguoiLX_HoSoEntity objHoSoEntity = new NguoiLX_HoSoEntity();
                objHoSoEntity.MaLoaiHs = Convert.ToInt32(cboLoaiHS.SelectedValue);
                objHoSoEntity.MaKhoaHoc = cboMaKhoaHoc.SelectedValue == null ? string.Empty : cboMaKhoaHoc.SelectedValue.ToString();
                // Throws if no licence class is selected. The catch then shows the error and
                // leaves the grid unchanged.
                objHoSoEntity.HangGPLX = cboHangGPLX.SelectedValue.ToString();
                // Only applications with processing state "01" are listed. These are the same
                // state that cmd_YCNhanAnh_Click exports and then moves to "02".
                objHoSoEntity.TT_XuLy = "01";
                IList<usp_NguoiLX_HoSo_Search3Result> dt = NguoiLX_HoSoBO.Search3(objHoSoEntity, _iPageSize, _iSelectedPage);
                DateTimeFormatInfo DateInfo = new DateTimeFormatInfo();
                DateInfo.ShortDatePattern = "dd/MM/yyyy";
                foreach (usp_NguoiLX_HoSo_Search3Result row in dt)
                {
                    // An 8-character birth date is taken to be yyyyMMdd and is rewritten as
                    // dd/MM/yyyy for display. For example, "19900215" becomes "15/02/1990". Values
                    // of any other length are left unchanged.
                    if (row.NgaySinh.ToString().Length == 8)
                    {
                        row.NgaySinh = row.NgaySinh.ToString().Substring(6, 2) + "/" + row.NgaySinh.ToString().Substring(4, 2) + "/" + row.NgaySinh.ToString().Substring(0, 4);
                    }
                    // The parsed result is thrown away, so this only throws when NgayNhanHSo does
                    // not fit the dd/MM/yyyy pattern. That exception is caught below and the grid
                    // is then not rebound.
                    Convert.ToDateTime(row.NgayNhanHSo, DateInfo);
                }
                this.dgvsHoSo.AutoGenerateColumns = false;
                // An empty page clears the grid, resets the counts, page label, selected codes and
                // forward buttons, and returns.
                if (dt.Count == 0)
                {
                    this.dgvsHoSo.DataSource = dt;
                    _iRowsCount = 0;
                    _iPageCount = 0;
                    lblTongSoBanGhi.Text = "Số HS chưa cập nhật ảnh/ Tổng: 0/0";
                    txtTrang.Text = string.Empty;
                    strMaDK = string.Empty;
                    strSoHoSo = string.Empty;
                    btnFist.Enabled = _iSelectedPage > 1;
                    btnPre.Enabled = _iSelectedPage > 1;
                    btnNext.Enabled = false;
                    btnLast.Enabled = false;
                    return;
                }
                this.dgvsHoSo.DataSource = dt;

                // TotalNumber on the first row holds the total across all pages, not just this
                // page.
                _iRowsCount = dt.Count == 0 ? 0 : int.Parse(dt[0].TotalNumber.ToString());

                lblTongSoBanGhi.Text = "Số HS chưa cập nhật ảnh/ Tổng: " + dt[0].SoBanGhiChuaNhanAnh + "/" + _iRowsCount.ToString();

                // Page count is rounded up. For example, 45 rows at 20 per page gives 45 % 20 = 5,
                // so 45 / 20 + 1 = 3 pages. An exact multiple such as 40 rows gives 40 / 20 = 2
                // pages.
                if ((_iRowsCount % _iPageSize) != 0)
                {
                    _iPageCount = _iRowsCount / _iPageSize + 1;
                }
                else if (_iRowsCount > 0)
                {
                    _iPageCount = (_iRowsCount / _iPageSize) == 0 ? 1 : (_iRowsCount / _iPageSize);
                }
                else
                {
                    _iPageCount = 0;
                }
                if (_iRowsCount > 0)
                {
                    txtTrang.Text = "Trang " + _iSelectedPage.ToString() + "/" + _iPageCount.ToString();

                    // The first row on the page becomes the default selection. Edit uses it when
                    // no row has been clicked.
                    strMaDK = dgvsHoSo.Rows[0].Cells[MaDK.Name].Value.ToString();
                    strSoHoSo = dgvsHoSo.Rows[0].Cells[SoHoSo.Name].Value.ToString();
                }
                else
                {
                    txtTrang.Text = string.Empty;
                    strMaDK = string.Empty;
                    strSoHoSo = string.Empty;
                }

                btnFist.Enabled = _iSelectedPage > 1;
                btnPre.Enabled = _iSelectedPage > 1;
                // Next and Last are enabled only while the current page is before the last one.
                // First and Previous are enabled only after page 1. This keeps the page number
                // stepped by the buttons within 1 to _iPageCount.
                btnNext.Enabled = _iSelectedPage < _iPageCount;
                btnLast.Enabled = _iSelectedPage < _iPageCount;
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.ToString());
            }
        }


        private void dgvsHoSo_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                dgvsHoSo.CommitEdit(DataGridViewDataErrorContexts.Commit);
                if (e.RowIndex >= 0)
                {
                    strMaDK = dgvsHoSo.Rows[e.RowIndex].Cells[MaDK.Name].Value.ToString();
                    strSoHoSo = dgvsHoSo.Rows[e.RowIndex].Cells[SoHoSo.Name].Value.ToString();
                }
                // When the header is double-clicked (row index -1), the code falls back to the
                // last selected application. It warns only when no application has been selected
                // at all.
                if (strMaDK.Equals(string.Empty))
                {
                    Utils.ShowMessageBox(Utils.MessType.Warning, "Hãy chọn một bản ghi để xem thông tin chi tiết");
                    return;
                }
                isEdit = true;
                LoadDuLieuMacDinh(strMaDK, strSoHoSo);
                tabHS.SelectedIndex = 0;

                errNull_HS.Clear();
                errNull_HV.Clear();
            }
            catch (Exception exc)
            {
                Utils.ShowMessageBox(Utils.MessType.Error, exc);
            }
        }

        private void tbnEdit_Click(object sender, EventArgs e)
        {
            try
            {
                errNull_HS.Clear();
                errNull_HV.Clear();

                isEdit = true;
                LoadDuLieuMacDinh(strMaDK, strSoHoSo);
                tabHS.SelectedIndex = 0;
            }
            catch (Exception exc)
            {
            }
        }

        private void tbnDeletes_Click(object sender, EventArgs e)
        {
            bool bStatus = false;
            NguoiLX_HoSoEntity HoSoEntity = new NguoiLX_HoSoEntity();

            try
            {
                dgvsHoSo.CommitEdit(DataGridViewDataErrorContexts.Commit);
                if (dgvsHoSo.RowCount > 0)
                {
                    if (dgvsHoSo.TotalCheckedCheckBoxes > 0)
                    {
                        if (!Utils.MessageBoxConfirm("Hồ sơ"))
                        {
                            return;
                        }
                        else
                        {
                            // Each checked row is deleted by MaDK alone. bStatus becomes true on
                            // the first failed delete and the loop stops there. Rows deleted
                            // before that failure stay deleted.
                            for (int i = 0; i < dgvsHoSo.RowCount; i++)
                            {
                                // The checkbox is in column 0. Its value is null until it has been
                                // toggled, so null counts as unchecked.
                                if (dgvsHoSo.Rows[i].Cells[0].Value != null && dgvsHoSo.Rows[i].Cells[0].Value.Equals(true))
                                {
                                    HoSoEntity.MaDK = dgvsHoSo.Rows[i].Cells[MaDK.Name].Value.ToString();
                                    if (NguoiLXBO.DeleteRecord2(HoSoEntity))
                                    {
                                        bStatus = false;
                                    }
                                    else
                                    {
                                        bStatus = true;
                                        break;
                                    }
                                }
                            }

                        }

                    }
                    else
                    {
                        MessageBox.Show("Chưa có bản ghi nào được chọn để xóa", "Thông báo", MessageBoxButtons.OK);
                        return;
                    }
                }
                else
                {
                    Utils.ShowMessageBox(Utils.MessType.Warning, "Chưa có bản ghi nào được chọn, hãy chọn");
                    return;
                }

                if (bStatus)
                {
                    Utils.ShowMessageBox(Utils.MessType.Warning, DEL_MESSAGE_USESSES);
                }
                else
                {
                    Utils.ShowMessageBox(Utils.MessType.Info, DEL_MESSAGE_SUSSES);
                }

                // Reloads the current page. If the deletes emptied that page, the grid is shown
                // empty and the paging labels are not recalculated.
                BindData();

            }
            catch (Exception exc)
            {
                Utils.ShowMessageBox(Utils.MessType.Error, exc);
            }
        }
        private void dgvsHoSo_CellMouseUp(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                // The checkbox edit is committed first so that the checked state matches the click
                // before the row is read.
                dgvsHoSo.CommitEdit(DataGridViewDataErrorContexts.Commit);
                if (e.RowIndex >= 0)
                {

                    strMaDK = dgvsHoSo.Rows[e.RowIndex].Cells[MaDK.Name].Value.ToString();
                    strSoHoSo = dgvsHoSo.Rows[e.RowIndex].Cells[SoHoSo.Name].Value.ToString();
                }
            }
            catch (Exception exc)
            {
                Utils.ShowMessageBox(Utils.MessType.Error, exc);
            }
        }

        private void btnFist_Click(object sender, EventArgs e)
        {
            try
            {
                _iSelectedPage = 1;
                BindData();
            }
            catch (Exception exc)
            {
                Utils.ShowMessageBox(Utils.MessType.Error, exc);
            }
        }

        private void btnPre_Click(object sender, EventArgs e)
        {
            try
            {
                _iSelectedPage--;
                BindData();
            }
            catch (Exception exc)
            {
                Utils.ShowMessageBox(Utils.MessType.Error, exc);
            }
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            try
            {
                _iSelectedPage++;
                BindData();
            }
            catch (Exception exc)
            {
                Utils.ShowMessageBox(Utils.MessType.Error, exc);
            }
        }

        private void btnLast_Click(object sender, EventArgs e)
        {
            try
            {
                // Jumps to the page count from the last bind.
                _iSelectedPage = _iPageCount;
                BindData();
            }
            catch (Exception exc)
            {
                Utils.ShowMessageBox(Utils.MessType.Error, exc);
            }
        }
        private void cmbSoBanGhi_Trang_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cmbSoBanGhi_Trang.SelectedItem.ToString().Equals("Tất cả"))
                {
                    // "Tất cả" makes the page size one more than the last known row count, so
                    // every row fits on page 1. _iRowsCount comes from the previous BindData, so
                    // rows added since then may spill onto a second page.
                    _iPageSize = _iRowsCount + 1;
                }
                else
                {
                    _iPageSize = int.Parse(cmbSoBanGhi_Trang.SelectedItem.ToString());
                }
                // Any change of page size goes back to page 1, because the old page number may no
                // longer exist.
                _iSelectedPage = 1;
                BindData();
            }
            catch (Exception exc)
            {
                Utils.ShowMessageBox(Utils.MessType.Error, exc);
            }
        }
    }
}
