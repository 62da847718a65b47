/*
 * Exports the records of one checked exam session as an XML file, zips that file, and queues the
 * zip in a send-queue table; the rest of the code drives four independent sets of paging controls
 * for the control's lists. The export reads the session code from the grid, loads its records
 * through NguoiLX_HoSoBO, builds a header, a session block and one XMLNguoiLX per record, then
 * hands them to DuLieuSHDAL for writing. Each paging set pairs a page-size combo with a
 * page-number combo and four navigation buttons, sharing its own PageSize, PageIndex and TotalRows
 * members. Navigation buttons only move the page combo's SelectedIndex; its SelectedIndexChanged
 * handler turns that into a 1-based PageIndex and reruns the set's search. The bind methods detach
 * that handler while they refill a combo, so repopulating it does not start a search.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using NORLELIO.GPLX.DAL.JALTAVO;
using NORLELIO.GPLX.DAL.JALTAVO.Entities;
using NORLELIO.GPLX.BO.JALTAVO;
using NORLELIO.GPLX.BO.JALTAVO.BASE;
using NORLELIO.GPLX.COMMON;
using NORLELIO.GPLX.DM;
using NORLELIO.GPLX.Controls;
using NORLELIO.GPLX.QTHT.BO.BASE;
using NORLELIO.GPLX.QTHT.BO;
using NORLELIO.GPLX.QTHT.LINQDATA.Entities;
using System.Web.Services;
using System.Xml.Serialization;
using NORLELIO.GPLX.XML;
using NORLELIO.GPLX.XML.DAL;
using NORLELIO.GPLX.XML.PM5AndPM3;
using NORLELIO.GPLX.QTHT;

namespace NORLELIO.GPLX.JALTAVO.PM5.Controls.QLSatHach.v30
{
    public partial class ucQLSatHachLapKySatHach_Main : UserControl
    {
        #region Event

        /// <summary>
        /// Runs the whole export; any exception from the checks, the query, the file write, the zip
        /// or the queue insert lands in the single catch at the end.
        /// </summary>
        private void cmdExportXML_Click(object sender, EventArgs e)
        {
            try
            {
                // Exactly one checked row is required: zero and more than one each show a message
                // and return before anything is read.
                if (dgvsKySatHachDuKien.TotalCheckedCheckBoxes <= 0)
                {
                    MessageBox.Show("Bạn chưa kỳ sát hạch để kết xuất dữ liệu.","Thông báo", MessageBoxButtons.OK);
                    return;
                }
                if(dgvsKySatHachDuKien.TotalCheckedCheckBoxes > 1)
                {
                    MessageBox.Show("Bạn chỉ được xuất dữ liệu của một kù sát hạch trong một lần kết xuất dữ liệu.", "Thông báo", MessageBoxButtons.OK);
                    return;
                }

                // An empty save folder stops the export and moves focus to the browse button so
                // the user can pick one.
                if (this.txtPathSave.Text == string.Empty)
                {
                    MessageBox.Show("Bạn chưa chọn đường dẫn để lưu file khi kết xuất dữ liệu.","Thông báo", MessageBoxButtons.OK);
                    this.cmdBrown.Focus();
                    return;
                }

                // Only OK continues; Cancel leaves the method without writing anything.
                DialogResult resuilt = MessageBox.Show("Bạn có chắc chắn muốn kết xuất dữ liệu của kỳ sát hạch này không?", "Thông báo", MessageBoxButtons.OKCancel);
                if(resuilt == DialogResult.OK)
                {
                    List<NguoiLX_HoSoEntity> lstHSKyThi = new List<NguoiLX_HoSoEntity>();
                    // Every grid row is scanned; column 0 holds the check box, and a null value
                    // counts as unchecked so the bool cast is never attempted on it.
                    foreach (DataGridViewRow row in this.dgvsKySatHachDuKien.Rows)
                    {
                        if (row.Cells[0].Value != null && ((bool)row.Cells[0].Value) == true)
                        {
                            NguoiLX_HoSoEntity insEntities = new NguoiLX_HoSoEntity();
                            insEntities.MaKySH = row.Cells[MaKySH.Name].Value.ToString();
                            // The query result replaces the list rather than adding to it, so the
                            // list ends up holding the records of the last checked row; with the
                            // one-row rule above that is the selected session.
                            lstHSKyThi = NguoiLX_HoSoBO.usp_NguoiLX_HoSo_SelectChiTietKySatHach(insEntities).ToList();
                        }
                    }
                    // An empty result shows a message and nothing is written, zipped or queued.
                    if(lstHSKyThi.Count >0)
                    {
                        // The header gets a fresh GUID as transaction id, the sender code from the
                        // MA_SO_GTVT system parameter, the sender name looked up by that same
                        // code, the current time as yyyy-MM-dd HH:mm:ss, the first record's MaTTSH
                        // as receiver and the record count as text, for example 25 records give
                        // "25".
                        HeaderXML headerXML = new HeaderXML
                        {
                            MaGiaoDich = Guid.NewGuid().ToString(),
                            MaDvGui = QTHT_ThamSoHTBO.GetGiaTriThamSo("MA_SO_GTVT").ToString(),
                            TenDvGui = (DM_DonViGTVTBOBase.SelectById(new DM_DonViGTVTEntity { MaDV = QTHT_ThamSoHTBO.GetGiaTriThamSo("MA_SO_GTVT").ToString()})).TenDV,
                            NgayGui = String.Format("{0:yyyy-MM-dd HH:mm:ss}", DateTime.Now),
                            NguoiGui = Utils.GetUser(this.ParentForm),
                            MaDvNhan = lstHSKyThi[0].MaTTSH,
                            TongSoBanGhi = lstHSKyThi.Count.ToString()
                        };

                        // Session-level fields are copied from the first record only, since every
                        // record came from the same session query; dates use yyyy-MM-dd, and
                        // String.Format turns a null date into an empty string instead of
                        // throwing.
                        KySHEntity kySHEntity = new KySHEntity
                        {
                            MaKySH = lstHSKyThi[0].MaKySH,
                            MaTTSH = lstHSKyThi[0].MaTTSH,
                            NgaySH = String.Format("{0:yyyy-MM-dd}",lstHSKyThi[0].NgaySH),
                            GioSH = lstHSKyThi[0].GioSH.ToString(),
                            SoQD = lstHSKyThi[0].SoQDSH,
                            NgayQD = String.Format("{0:yyyy-MM-dd}",lstHSKyThi[0].NgayQDSH),
                            NguoiQD = lstHSKyThi[0].NguoiQD,
                            ChutichHdsh = lstHSKyThi[0].ChuTich_HDSH,
                            PhochutichHdsh = lstHSKyThi[0].PhoChuTich_HDSH,
                            UvGdTtsh = lstHSKyThi[0].UV_GD_TTSH,
                            UvTotruong = lstHSKyThi[0].UV_ToTruong,
                            UvThuky = lstHSKyThi[0].UV_ThuKy,
                            TongSoDK = lstHSKyThi[0].TongSoDK.ToString()
                        };

                        List<XMLNguoiLX> lstHSSH = new List<XMLNguoiLX>();
                        // Sequence numbers start at 1 and follow query order, so the third record
                        // is written with SoTT "3".
                        int stt = 1;
                        foreach(NguoiLX_HoSoEntity item in lstHSKyThi)
                        {
                            XMLNguoiLX xmlNguoiLX = new XMLNguoiLX();
                            xmlNguoiLX.SoTT = stt.ToString();
                            xmlNguoiLX.MaDK =item.MaDK;
                            xmlNguoiLX.HoTenDem =item.HoDemNLX;
                            xmlNguoiLX.Ten = item.TenNLX;
                            xmlNguoiLX.HoVaTen = item.HoVaTen;
                            xmlNguoiLX.GioiTinh =item.GioiTinh;
                            xmlNguoiLX.NgaySinh = item.NgaySinh;
                            xmlNguoiLX.MaQuocTich = item.MaQuocTich;
                            xmlNguoiLX.NoiCT = item.NoiCT;
                            xmlNguoiLX.NoiCTMaDVHC = item.NoiCT_MaDVHC;
                            xmlNguoiLX.NoiCTMaDVQL = item.NoiCT_MaDVQL;
                            xmlNguoiLX.SoCMT = item.SoCMT;

                            // The HoSo object is attached to the person first so the following
                            // lines can fill it through xmlNguoiLX.HoSo.
                            XMLNguoiLXHoSo hoSoXML = new XMLNguoiLXHoSo();
                            xmlNguoiLX.HoSo = hoSoXML;
                            xmlNguoiLX.HoSo.SoHoso = item.SoHoSo;
                            xmlNguoiLX.HoSo.MaKySH = item.MaKySH;
                            xmlNguoiLX.HoSo.SoBaoDanh = item.SoBD;
                            xmlNguoiLX.HoSo.MaJaltaVo = item.MaJaltaVo;
                            xmlNguoiLX.HoSo.MaCSDT = item.MaCSDT;
                            xmlNguoiLX.HoSo.MaTTSH = item.MaTTSH;
                            // Only the presence of GiayCNSK is exported: any value becomes "1" and
                            // null becomes "0"; the value itself is not written.
                            if(item.GiayCNSK.HasValue)
                            {
                                xmlNguoiLX.HoSo.GiayCNSK = "1";
                            }
                            else
                            {
                                xmlNguoiLX.HoSo.GiayCNSK = "0";
                            }
                            xmlNguoiLX.HoSo.HangGPLX = item.HangGPLX;
                            xmlNguoiLX.HoSo.SoGPLXDaco = item.SoGPLXDaCo;
                            xmlNguoiLX.HoSo.HangGPLXDaco = item.HangGPLXDaCo;
                            xmlNguoiLX.HoSo.DonviQLGPLXDaco = item.DonViCapGPLXDaCo;
                            // A null expiry date formats to an empty string here rather than
                            // failing.
                            xmlNguoiLX.HoSo.NgayHHGPLXDaco = String.Format("{0:yyyy-MM-dd}",item.NgayHHGPLXDaCo);
                            xmlNguoiLX.HoSo.SoNamLaixe = item.SoNamLX.ToString();
                            xmlNguoiLX.HoSo.SoKmLaixeAntoan = item.SoKmLXAnToan.ToString();
                            xmlNguoiLX.HoSo.SoGiayCNTN = item.SoGiayCNTN;
                            xmlNguoiLX.HoSo.SoCCN = item.SoCCN;
                            xmlNguoiLX.HoSo.NoiDungSH = item.NoiDungSH.ToString();
                            xmlNguoiLX.HoSo.LyDoSH = item.LyDoCapDoi;
                            xmlNguoiLX.HoSo.KetQuaSH = item.KetQuaSH;
                            // The three exam part results are written as their ToString text, not
                            // as mapped codes.
                            xmlNguoiLX.HoSo.KetQuaSHLyThuyet = item.KetQua_LyThuyet.ToString();
                            xmlNguoiLX.HoSo.KetQuaSHHinh = item.KetQua_Hinh.ToString();
                            xmlNguoiLX.HoSo.KetQuaSHDuong = item.KetQua_Duong.ToString();
                            xmlNguoiLX.HoSo.GhiChuSH = item.GhiChu;
                           
                            lstHSSH.Add(xmlNguoiLX);

                            stt++;
                        }
                        //Tiến hanh ghi
                        string filePath = txtPathSave.Text
                            + @"\"
                            + QTHT_ThamSoHTBO.GetGiaTriThamSo("MA_SO_GTVT").ToString()
                            + "_"
                            + kySHEntity.MaTTSH
                            + "_"
                            + String.Format("{0:yyyyMMddHHmmss}", System.DateTime.Now)
                            + ".xml";
                        // The file name joins the chosen folder, the MA_SO_GTVT parameter, the
                        // session's MaTTSH and a 14-digit yyyyMMddHHmmss timestamp with
                        // underscores, ending in .xml.
                        DuLieuSHDAL.WriteXMLDuLieuSH(filePath,headerXML,kySHEntity,lstHSSH);
                        // The success message and log happen before zipping and queueing; if
                        // either of those later steps throws, the catch still shows the error and
                        // writes a failure log after this success entry.
                        MessageBox.Show("Kết xuất file dữ liệu thành công.", "Thông báo", MessageBoxButtons.OK);
                        Common.WriteLog(this,"Kết xuất file dữ liệu kỳ sát hạch thành công.","Thành công",Utils.GetUser(this.ParentForm));

                        // The zip keeps the XML file's folder and base name and only swaps the
                        // extension, so name.xml is packed into name.zip beside it.
                        string path = Path.GetDirectoryName(filePath);
                        string name = Path.GetFileNameWithoutExtension(filePath);
                        string fullPath = Path.Combine(path, name + ".zip");
                        ZIPUtils.ZipFile(filePath, fullPath, "");

                        // The queue row points at the zip, not the XML, with the MA_SO_GTVT code
                        // as sender and the session's MaTTSH as receiver, so both ends match the
                        // header written into the file.
                        TRANS_CLI_HangDoiGuiEntity insTRANS_CLI_HangDoiGuiEntity = new TRANS_CLI_HangDoiGuiEntity();
                        insTRANS_CLI_HangDoiGuiEntity.Id = Guid.NewGuid().ToString();
                        insTRANS_CLI_HangDoiGuiEntity.NoiGui = QTHT_ThamSoHTBO.GetGiaTriThamSo("MA_SO_GTVT").ToString();
                        insTRANS_CLI_HangDoiGuiEntity.NoiNhan = kySHEntity.MaTTSH;
                        insTRANS_CLI_HangDoiGuiEntity.DuongDan = fullPath;
                        // Convert.ToChar on the one-character string "0" yields the character '0'
                        // stored as the initial status.
                        insTRANS_CLI_HangDoiGuiEntity.TrangThai = Convert.ToChar("0");
                        insTRANS_CLI_HangDoiGuiEntity.NguoiTao = Utils.GetUser(this.ParentForm);
                        insTRANS_CLI_HangDoiGuiEntity.NgayTao = DateTime.Now;
                        insTRANS_CLI_HangDoiGuiEntity.KieuDuLieu = "PM5ToPM3";
                        TRANS_CLI_HangDoiGuiBOBase.InsertRecord(insTRANS_CLI_HangDoiGuiEntity);
                    }
                    else
                    {
                        MessageBox.Show("Không có dữ liệu để kết xuất file dữ liệu.", "Thông báo", MessageBoxButtons.OK);
                        return;
                    }
                   
                }
            }
            catch(Exception ex)
            {
                // Shows the exception and logs the export as failed, whichever step threw.
                Utils.ShowMessageBox(Utils.MessType.Error, ex);
                Common.WriteLog(this, "Kết xuất file dữ liệu kỳ sát hạch không thành công.", "Lỗi", Utils.GetUser(this.ParentForm));
            }
        }
        #endregion

        /// <summary>
        /// The handler is detached so that selecting the first option does not run a search;
        /// PageSize itself is not updated here, only the combo's items and selection.
        /// </summary>
        private void BindDataToDSTrang()
        {
            this.cbxSoBanGhiTrenTrang.SelectedIndexChanged -= this.cbxSoBanGhiTrenTrang_SelectedIndexChanged;
            this.cbxSoBanGhiTrenTrang.Items.Clear();
            object[] obj = { "20", "30", "40", "50", "100" };
            this.cbxSoBanGhiTrenTrang.Items.AddRange(obj);
            this.cbxSoBanGhiTrenTrang.SelectedIndex = 0;
            this.cbxSoBanGhiTrenTrang.SelectedIndexChanged += this.cbxSoBanGhiTrenTrang_SelectedIndexChanged;
        }

        /// <summary>
        /// Rebuilds the page-number list from PageSize and TotalRows with the handler detached, so
        /// refilling and reselecting never trigger TimKiem.
        /// </summary>
        private void BindPage()
        {
            this.cbxTrang.SelectedIndexChanged -= this.cbxTrang_SelectedIndexChanged;
            string[] ais = Utils.PageList(PageSize, TotalRows);
            this.cbxTrang.Items.Clear();
            this.cbxTrang.Items.AddRange(ais);
            // PageIndex is 1-based while SelectedIndex is 0-based, so PageIndex 3 with 5 pages
            // selects index 2; a PageIndex beyond the page count, such as 7 of 5, falls back to
            // the first page.
            if (PageIndex <= this.cbxTrang.Items.Count && PageIndex >= 0)
                this.cbxTrang.SelectedIndex = PageIndex - 1;
            else
                this.cbxTrang.SelectedIndex = 0;
            SetButtonPagingStatus();
            this.cbxTrang.SelectedIndexChanged += this.cbxTrang_SelectedIndexChanged;
        }

        /// <summary>
        /// First and previous are disabled on index 0, next and last on the final index; with a
        /// single page both checks hold and all four buttons are disabled.
        /// </summary>
        private void SetButtonPagingStatus()
        {
            if (this.cbxTrang.SelectedIndex == 0)
            {
                this.btnTrangDau.Enabled = false;
                this.btnTrangTruoc.Enabled = false;
            }
            else
            {
                this.btnTrangDau.Enabled = true;
                this.btnTrangTruoc.Enabled = true;
            }
            // With an empty page list SelectedIndex is -1 and Count - 1 is also -1, so next and
            // last are disabled while first and previous stay enabled.
            if (this.cbxTrang.SelectedIndex == this.cbxTrang.Items.Count - 1)
            {
                this.btnTrangSau.Enabled = false;
                this.btnTrangCuoi.Enabled = false;
            }
            else
            {
                this.btnTrangSau.Enabled = true;
                this.btnTrangCuoi.Enabled = true;
            }
        }

        private void cbxTrang_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            try
            {
                // Clearing the items leaves no selected item, which ends up here; returning keeps
                // PageIndex from being set to 0 and a search from running on an empty list.
                if (this.cbxTrang.SelectedItem == null)
                    return;
                // Converts the 0-based combo position back to the 1-based PageIndex that the
                // search uses, then refreshes buttons before searching.
                this.PageIndex = this.cbxTrang.SelectedIndex + 1;
                this.SetButtonPagingStatus();
                TimKiem();
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.Error, ex);
            }
        }
        /// <summary>
        /// Moving the combo's selection raises cbxTrang_SelectedIndexChanged, which updates
        /// PageIndex and runs the search; this handler itself only fixes the buttons.
        /// </summary>
        private void btnTrangDau_Click(object sender, EventArgs e)
        {
            this.cbxTrang.SelectedIndex = 0;
            this.SetButtonPagingStatus();
        }

        /// <summary>
        /// The guard keeps the index from going below 0 when already on the first page.
        /// </summary>
        private void btnTrangTruoc_Click(object sender, EventArgs e)
        {
            if (this.cbxTrang.SelectedIndex > 0)
                this.cbxTrang.SelectedIndex = this.cbxTrang.SelectedIndex - 1;
            this.SetButtonPagingStatus();
        }
        private void btnTrangSau_Click(object sender, EventArgs e)
        {
            // The guard keeps the index within the last item when already on the last page.
            if (this.cbxTrang.SelectedIndex < this.cbxTrang.Items.Count - 1)
                this.cbxTrang.SelectedIndex = this.cbxTrang.SelectedIndex + 1;
            this.SetButtonPagingStatus();
        }
        private void btnTrangCuoi_Click(object sender, EventArgs e)
        {
            // With an empty page list this assigns -1, which clears the selection instead of
            // moving to a page.
            this.cbxTrang.SelectedIndex = this.cbxTrang.Items.Count - 1;
            this.SetButtonPagingStatus();
        }
        private void cbxSoBanGhiTrenTrang_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            try
            {
                if (this.cbxSoBanGhiTrenTrang.SelectedItem == null)
                    return;
                int k = 0;
                // Each of the five listed options parses to a number, so the 10000 fallback only
                // covers items that do not; choosing "50" sets PageSize 50.
                if (!int.TryParse(this.cbxSoBanGhiTrenTrang.SelectedItem.ToString(), out k))
                {
                    k = 10000;
                }
                this.PageSize = k;
                // A new page size always restarts at page 1 and clears the old page list, since
                // the previous page numbers no longer match the new page count.
                this.PageIndex = 1;
                this.cbxTrang.Items.Clear();
                TimKiem();
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.Error, ex);
            }
        }

        #region Hồi phục

        /// <summary>
        /// Same setup as BindDataToDSTrang, for the restore list's page-size combo, with its
        /// handler detached so the default selection runs no search.
        /// </summary>
        private void BindDataToDSTrang_HoiPhuc()
        {
            this.cbxSoBanGhiTrenTrang_HoiPhuc.SelectedIndexChanged -= this.cbxSoBanGhiTrenTrang_HoiPhuc_SelectedIndexChanged;
            this.cbxSoBanGhiTrenTrang_HoiPhuc.Items.Clear();
            object[] obj = { "20", "30", "40", "50", "100" };
            this.cbxSoBanGhiTrenTrang_HoiPhuc.Items.AddRange(obj);
            this.cbxSoBanGhiTrenTrang_HoiPhuc.SelectedIndex = 0;
            this.cbxSoBanGhiTrenTrang_HoiPhuc.SelectedIndexChanged += this.cbxSoBanGhiTrenTrang_HoiPhuc_SelectedIndexChanged;
        }

        /// <summary>
        /// Mirrors BindPage using the restore list's own PageSize_HoiPhuc, TotalRows_HoiPhuc and
        /// PageIndex_HoiPhuc, so paging one list never moves the other.
        /// </summary>
        private void BindPage_HoiPhuc()
        {
            this.cbxTrang_HoiPhuc.SelectedIndexChanged -= this.cbxTrang_HoiPhuc_SelectedIndexChanged;
            string[] ais = Utils.PageList(PageSize_HoiPhuc, TotalRows_HoiPhuc);
            this.cbxTrang_HoiPhuc.Items.Clear();
            this.cbxTrang_HoiPhuc.Items.AddRange(ais);
            if (PageIndex_HoiPhuc <= this.cbxTrang_HoiPhuc.Items.Count && PageIndex_HoiPhuc >= 0)
                this.cbxTrang_HoiPhuc.SelectedIndex = PageIndex_HoiPhuc - 1;
            else
                this.cbxTrang_HoiPhuc.SelectedIndex = 0;
            SetButtonPagingStatus_HoiPhuc();
            this.cbxTrang_HoiPhuc.SelectedIndexChanged += this.cbxTrang_HoiPhuc_SelectedIndexChanged;
        }

        /// <summary>
        /// Same button rules as SetButtonPagingStatus, applied to the restore list's four buttons.
        /// </summary>
        private void SetButtonPagingStatus_HoiPhuc()
        {
            if (this.cbxTrang_HoiPhuc.SelectedIndex == 0)
            {
                this.btnTrangDau_HoiPhuc.Enabled = false;
                this.btnTrangTruoc_HoiPhuc.Enabled = false;
            }
            else
            {
                this.btnTrangDau_HoiPhuc.Enabled = true;
                this.btnTrangTruoc_HoiPhuc.Enabled = true;
            }
            if (this.cbxTrang_HoiPhuc.SelectedIndex == this.cbxTrang_HoiPhuc.Items.Count - 1)
            {
                this.btnTrangSau_HoiPhuc.Enabled = false;
                this.btnTrangCuoi_HoiPhuc.Enabled = false;
            }
            else
            {
                this.btnTrangSau_HoiPhuc.Enabled = true;
                this.btnTrangCuoi_HoiPhuc.Enabled = true;
            }
        }

        /// <summary>
        /// Turns the restore page selection into a 1-based PageIndex_HoiPhuc and reruns
        /// TimKiem_PhucHoi; a null selected item after clearing is ignored.
        /// </summary>
        private void cbxTrang_HoiPhuc_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            try
            {
                if (this.cbxTrang_HoiPhuc.SelectedItem == null)
                    return;
                this.PageIndex_HoiPhuc = this.cbxTrang_HoiPhuc.SelectedIndex + 1;
                this.SetButtonPagingStatus_HoiPhuc();
                this.TimKiem_PhucHoi();
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.Error, ex);
            }
        }
        /// <summary>
        /// Restore navigation works through cbxTrang_HoiPhuc's selection change, which performs the
        /// actual search.
        /// </summary>
        private void btnTrangDau_HoiPhuc_Click(object sender, EventArgs e)
        {
            this.cbxTrang_HoiPhuc.SelectedIndex = 0;
            this.SetButtonPagingStatus_HoiPhuc();
        }

        private void btnTrangTruoc_HoiPhuc_Click(object sender, EventArgs e)
        {
            if (this.cbxTrang_HoiPhuc.SelectedIndex > 0)
                this.cbxTrang_HoiPhuc.SelectedIndex = this.cbxTrang_HoiPhuc.SelectedIndex - 1;
            this.SetButtonPagingStatus_HoiPhuc();
        }
        private void btnTrangSau_HoiPhuc_Click(object sender, EventArgs e)
        {
            if (this.cbxTrang_HoiPhuc.SelectedIndex < this.cbxTrang_HoiPhuc.Items.Count - 1)
                this.cbxTrang_HoiPhuc.SelectedIndex = this.cbxTrang_HoiPhuc.SelectedIndex + 1;
            this.SetButtonPagingStatus_HoiPhuc();
        }
        private void btnTrangCuoi_HoiPhuc_Click(object sender, EventArgs e)
        {
            this.cbxTrang_HoiPhuc.SelectedIndex = this.cbxTrang_HoiPhuc.Items.Count - 1;
            this.SetButtonPagingStatus_HoiPhuc();
        }
        /// <summary>
        /// Resets the restore list to page 1 with the new size, using 10000 when the item text does
        /// not parse, then reruns TimKiem_PhucHoi.
        /// </summary>
        private void cbxSoBanGhiTrenTrang_HoiPhuc_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            try
            {
                if (this.cbxSoBanGhiTrenTrang_HoiPhuc.SelectedItem == null)
                    return;
                int k = 0;
                if (!int.TryParse(this.cbxSoBanGhiTrenTrang_HoiPhuc.SelectedItem.ToString(), out k))
                {
                    k = 10000;
                }
                this.PageSize_HoiPhuc = k;
                this.PageIndex_HoiPhuc = 1;
                this.cbxTrang_HoiPhuc.Items.Clear();
                TimKiem_PhucHoi();
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.Error, ex);
            }
        }
        #endregion



        #region "Đã chọn"

        /// <summary>
        /// Initial page-size options for the selected-items list, bound without running
        /// TimKiem_DaChon.
        /// </summary>
        private void BindDataToDSTrang_DaChon()
        {
            this.cbxSoBanGhiTrenTrang_DaChon.SelectedIndexChanged -= this.cbxSoBanGhiTrenTrang_DaChon_SelectedIndexChanged;
            this.cbxSoBanGhiTrenTrang_DaChon.Items.Clear();
            object[] obj = { "20", "30", "40", "50", "100" };
            this.cbxSoBanGhiTrenTrang_DaChon.Items.AddRange(obj);
            this.cbxSoBanGhiTrenTrang_DaChon.SelectedIndex = 0;
            this.cbxSoBanGhiTrenTrang_DaChon.SelectedIndexChanged += this.cbxSoBanGhiTrenTrang_DaChon_SelectedIndexChanged;
        }

        /// <summary>
        /// Mirrors BindPage with the selected-items list's own PageSize_DaChon, TotalRows_DaChon
        /// and PageIndex_DaChon, out-of-range indexes falling back to the first page.
        /// </summary>
        private void BindPage_DaChon()
        {
            this.cbxTrang_DaChon.SelectedIndexChanged -= this.cbxTrang_DaChon_SelectedIndexChanged;
            string[] ais = Utils.PageList(PageSize_DaChon, TotalRows_DaChon);
            this.cbxTrang_DaChon.Items.Clear();
            this.cbxTrang_DaChon.Items.AddRange(ais);
            if (PageIndex_DaChon <= this.cbxTrang_DaChon.Items.Count && PageIndex_DaChon >= 0)
                this.cbxTrang_DaChon.SelectedIndex = PageIndex_DaChon - 1;
            else
                this.cbxTrang_DaChon.SelectedIndex = 0;
            SetButtonPagingStatus_DaChon();
            this.cbxTrang_DaChon.SelectedIndexChanged += this.cbxTrang_DaChon_SelectedIndexChanged;
        }

        /// <summary>
        /// Same first, previous, next and last rules as the other sets, on the selected-items
        /// list's buttons.
        /// </summary>
        private void SetButtonPagingStatus_DaChon()
        {
            if (this.cbxTrang_DaChon.SelectedIndex == 0)
            {
                this.btnTrangDau_DaChon.Enabled = false;
                this.btnTrangTruoc_DaChon.Enabled = false;
            }
            else
            {
                this.btnTrangDau_DaChon.Enabled = true;
                this.btnTrangTruoc_DaChon.Enabled = true;
            }
            if (this.cbxTrang_DaChon.SelectedIndex == this.cbxTrang_DaChon.Items.Count - 1)
            {
                this.btnTrangSau_DaChon.Enabled = false;
                this.btnTrangCuoi_DaChon.Enabled = false;
            }
            else
            {
                this.btnTrangSau_DaChon.Enabled = true;
                this.btnTrangCuoi_DaChon.Enabled = true;
            }
        }

        /// <summary>
        /// Converts the selected-items page selection into PageIndex_DaChon and reruns
        /// TimKiem_DaChon, skipping when the list was just cleared.
        /// </summary>
        private void cbxTrang_DaChon_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            try
            {
                if (this.cbxTrang_DaChon.SelectedItem == null)
                    return;
                this.PageIndex_DaChon = this.cbxTrang_DaChon.SelectedIndex + 1;
                this.SetButtonPagingStatus_DaChon();
                TimKiem_DaChon();
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.Error, ex);
            }
        }
        /// <summary>
        /// Navigation for the selected-items list only moves cbxTrang_DaChon; the search happens in
        /// its selection handler.
        /// </summary>
        private void btnTrangDau_DaChon_Click(object sender, EventArgs e)
        {
            this.cbxTrang_DaChon.SelectedIndex = 0;
            this.SetButtonPagingStatus_DaChon();
        }

        private void btnTrangTruoc_DaChon_Click(object sender, EventArgs e)
        {
            if (this.cbxTrang_DaChon.SelectedIndex > 0)
                this.cbxTrang_DaChon.SelectedIndex = this.cbxTrang_DaChon.SelectedIndex - 1;
            this.SetButtonPagingStatus_DaChon();
        }
        private void btnTrangSau_DaChon_Click(object sender, EventArgs e)
        {
            if (this.cbxTrang_DaChon.SelectedIndex < this.cbxTrang_DaChon.Items.Count - 1)
                this.cbxTrang_DaChon.SelectedIndex = this.cbxTrang_DaChon.SelectedIndex + 1;
            this.SetButtonPagingStatus_DaChon();
        }
        private void btnTrangCuoi_DaChon_Click(object sender, EventArgs e)
        {
            this.cbxTrang_DaChon.SelectedIndex = this.cbxTrang_DaChon.Items.Count - 1;
            this.SetButtonPagingStatus_DaChon();
        }
        /// <summary>
        /// A new page size for the selected-items list restarts at page 1 and clears its page list
        /// before TimKiem_DaChon runs.
        /// </summary>
        private void cbxSoBanGhiTrenTrang_DaChon_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            try
            {
                if (this.cbxSoBanGhiTrenTrang_DaChon.SelectedItem == null)
                    return;
                int k = 0;
                if (!int.TryParse(this.cbxSoBanGhiTrenTrang_DaChon.SelectedItem.ToString(), out k))
                {
                    k = 10000;
                }
                this.PageSize_DaChon = k;
                this.PageIndex_DaChon = 1;
                this.cbxTrang_DaChon.Items.Clear();
                TimKiem_DaChon();
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.Error, ex);
            }
        }
       
        #endregion

        #region Hồi phục

        /// <summary>
        /// Fills the page-size combo of the fourth paging set with the same five options, the
        /// handler detached while the first is selected.
        /// </summary>
        private void BindDataToDSTrang_HoiPhuc_DaChon()
        {
            this.cbxSoBanGhiTrenTrang_HoiPhuc_DaChon.SelectedIndexChanged -= this.cbxSoBanGhiTrenTrang_HoiPhuc_DaChon_SelectedIndexChanged;
            this.cbxSoBanGhiTrenTrang_HoiPhuc_DaChon.Items.Clear();
            object[] obj = { "20", "30", "40", "50", "100" };
            this.cbxSoBanGhiTrenTrang_HoiPhuc_DaChon.Items.AddRange(obj);
            this.cbxSoBanGhiTrenTrang_HoiPhuc_DaChon.SelectedIndex = 0;
            this.cbxSoBanGhiTrenTrang_HoiPhuc_DaChon.SelectedIndexChanged += this.cbxSoBanGhiTrenTrang_HoiPhuc_DaChon_SelectedIndexChanged;
        }

        /// <summary>
        /// Rebuilds the fourth set's page list from PageSize_HoiPhuc_DaChon and
        /// TotalRows_HoiPhuc_DaChon, mapping the 1-based PageIndex_HoiPhuc_DaChon to a combo
        /// position with the handler detached.
        /// </summary>
        private void BindPage_HoiPhuc_DaChon()
        {
            this.cbxTrang_HoiPhuc_DaChon.SelectedIndexChanged -= this.cbxTrang_HoiPhuc_DaChon_SelectedIndexChanged;
            string[] ais = Utils.PageList(PageSize_HoiPhuc_DaChon, TotalRows_HoiPhuc_DaChon);
            this.cbxTrang_HoiPhuc_DaChon.Items.Clear();
            this.cbxTrang_HoiPhuc_DaChon.Items.AddRange(ais);
            if (PageIndex_HoiPhuc_DaChon <= this.cbxTrang_HoiPhuc_DaChon.Items.Count && PageIndex_HoiPhuc_DaChon >= 0)
                this.cbxTrang_HoiPhuc_DaChon.SelectedIndex = PageIndex_HoiPhuc_DaChon - 1;
            else
                this.cbxTrang_HoiPhuc_DaChon.SelectedIndex = 0;
            SetButtonPagingStatus_HoiPhuc_DaChon();
            this.cbxTrang_HoiPhuc_DaChon.SelectedIndexChanged += this.cbxTrang_HoiPhuc_DaChon_SelectedIndexChanged;
        }
        #endregion
    }
}
