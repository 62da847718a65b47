/*
 * Exports one checked exam session's candidate records to an XML file, zips it into the same
 * folder and adds a send-queue record pointing at the zip. It also drives the paging controls of
 * four grids: main, HoiPhuc, DaChon and HoiPhuc_DaChon. Each set keeps its own PageSize, PageIndex
 * and TotalRows values. Each bind method detaches its combo's handler while it fills or selects
 * items, so binding never starts a search by itself. A user's later page change runs the matching
 * search method (TimKiem, TimKiem_PhucHoi or TimKiem_DaChon).
 */
using System;
using System.Windows.Forms;
using NORLELIO.GPLX.COMMON;
using NORLELIO.GPLX.BO.JALTAVO;
using NORLELIO.GPLX.BO.JALTAVO.BASE;
using NORLELIO.GPLX.XML.PM5AndPM3;
using NORLELIO.GPLX.XML.DAL;
using NORLELIO.GPLX.QTHT.BO;
using NORLELIO.GPLX.QTHT.BO.BASE;
using NORLELIO.GPLX.QTHT.LINQDATA;
using NORLELIO.GPLX.XML;
using System.Linq;
using System.Collections.Generic;
using System.IO;
using NORLELIO.GPLX.DAL.JALTAVO.Entities;
using NORLELIO.GPLX.QTHT.LINQDATA.Entities;
using NORLELIO.GPLX.DAL.JALTAVO.LINQDATA;
using NORLELIO.GPLX.QTHT;

namespace NORLELIO.GPLX.JALTAVO.PM5.Controls.QLSatHach
{
    public partial class ucQLSatHachLapKySatHach_Main : UserControl
    {
        /// <summary>
        /// Validates the selection and the output folder, then asks for confirmation. It loads the
        /// session's records, builds the header, the session block and one candidate node per
        /// record, and writes the XML. It then zips the file and queues the zip. Any exception is
        /// shown and logged as a failed export.
        /// </summary>
        private void cmdExportXML_Click(object sender, EventArgs e)
        {
            try
            {
                // TotalCheckedCheckBoxes must be exactly one: zero and more than one are each
                // rejected with a message before anything is read.
                if (!(dgvsKySatHachDuKien.TotalCheckedCheckBoxes > 0))
                {
                    MessageBox.Show("Bạn chưa kỳ sát hạch để kết xuất dữ liệu.", "Thông báo", MessageBoxButtons.OK);
                    return;
                }
                if (dgvsKySatHachDuKien.TotalCheckedCheckBoxes > 1)
                {
                    MessageBox.Show("Bạn chỉ được xuất dữ liệu của một kù sát hạch trong một lần kết xuất dữ liệu.", "Thông báo", MessageBoxButtons.OK);
                    return;
                }
                // Only an empty string is rejected here; the text is not checked to see whether it
                // names a real folder. Focus moves to the browse button so the user can pick one.
                if (txtPathSave.Text == string.Empty)
                {
                    MessageBox.Show("Bạn chưa chọn đường dẫn để lưu file khi kết xuất dữ liệu.", "Thông báo", MessageBoxButtons.OK);
                    cmdBrown.Focus();
                    return;
                }

                if (MessageBox.Show("Bạn có chắc chắn muốn kết xuất dữ liệu của kỳ sát hạch này không?", "Thông báo", MessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    List<NguoiLX_HoSoEntity> lstHoSo = new List<NguoiLX_HoSoEntity>();
                    // Scans every row and uses column 0 as the check flag; a null cell counts as
                    // unchecked. Each checked row replaces lstHoSo instead of appending to it. The
                    // earlier count check allows only one checked row, so the list holds that one
                    // session's records.
                    foreach (DataGridViewRow item in dgvsKySatHachDuKien.Rows)
                    {
                        if (item.Cells[0].Value != null && (bool)item.Cells[0].Value)
                        {
                            NguoiLX_HoSoEntity entity = new NguoiLX_HoSoEntity();
                            // The MaKySH column value is the only key sent to the stored-procedure
                            // call; all other entity fields stay at their defaults.
                            entity.MaKySH = item.Cells[MaKySH.Name].Value.ToString();
                            lstHoSo = NguoiLX_HoSoBO.usp_NguoiLX_HoSo_SelectChiTietKySatHach(entity).ToList();
                        }
                    }

                    // An empty result skips all file, zip and queue work and shows a "no data"
                    // message instead.
                    if (lstHoSo.Count > 0)
                    {

                        // Header fields: a fresh GUID as the transaction id, and the sender code
                        // from the MA_SO_GTVT system parameter. The sender name comes from looking
                        // up that same code as a unit id. The receiver is the first record's
                        // MaTTSH, and the record count is sent as text.
                        HeaderXML headerinfo = new HeaderXML
                        {
                            MaGiaoDich = Guid.NewGuid().ToString(),
                            MaDvGui = QTHT_ThamSoHTBO.GetGiaTriThamSo("MA_SO_GTVT").ToString(),
                            TenDvGui = DM_DonViGTVTBOBase.SelectById(new DM_DonViGTVTEntity { MaDV = QTHT_ThamSoHTBO.GetGiaTriThamSo("MA_SO_GTVT").ToString() }).TenDV,
                            NgayGui = string.Format("{0:yyyy-MM-dd HH:mm:ss}", DateTime.Now),
                            NguoiGui = NORLELIO.GPLX.COMMON.Utils.GetUser(this.ParentForm),
                            MaDvNhan = lstHoSo[0].MaTTSH,
                            TongSoBanGhi = lstHoSo.Count.ToString()
                        };

                        // Session-level fields are copied from the first record only. Every record
                        // comes from one MaKySH query, so they are read as sharing these values.
                        // Dates are formatted as yyyy-MM-dd, and the remaining values are
                        // converted with ToString.
                        KySHEntity objKySH = new KySHEntity();
                        objKySH.MaKySH = lstHoSo[0].MaKySH;
                        objKySH.MaTTSH = lstHoSo[0].MaTTSH;
                        objKySH.NgaySH = string.Format("{0:yyyy-MM-dd}", lstHoSo[0].NgaySH);
                        objKySH.GioSH = lstHoSo[0].GioSH.ToString();
                        objKySH.SoQD = lstHoSo[0].SoQDSH;
                        objKySH.NgayQD = string.Format("{0:yyyy-MM-dd}", lstHoSo[0].NgayQDSH);
                        objKySH.NguoiQD = lstHoSo[0].NguoiQD;
                        objKySH.ChutichHdsh = lstHoSo[0].ChuTich_HDSH;
                        objKySH.PhochutichHdsh = lstHoSo[0].PhoChuTich_HDSH;
                        objKySH.UvGdTtsh = lstHoSo[0].UV_GD_TTSH;
                        objKySH.UvTotruong = lstHoSo[0].UV_ToTruong;
                        objKySH.UvThuky = lstHoSo[0].UV_ThuKy;
                        objKySH.TongSoDK = lstHoSo[0].TongSoDK.ToString();


                        // Builds one XMLNguoiLX per record, in query order. The running counter i
                        // gives SoTT values "1", "2", "3"… For example, three records get the
                        // sequence numbers 1, 2 and 3.
                        List<XMLNguoiLX> lstNLX = new List<XMLNguoiLX>();
                        int i = 1;
                        foreach (var item in lstHoSo)
                        {
                            XMLNguoiLX objNguoiLX = new XMLNguoiLX();

                            objNguoiLX.SoTT = i.ToString();
                            objNguoiLX.MaDK = item.MaDK;
                            objNguoiLX.HoTenDem = item.HoDemNLX;
                            objNguoiLX.Ten = item.TenNLX;
                            objNguoiLX.HoVaTen = item.HoVaTen;
                            objNguoiLX.GioiTinh = item.GioiTinh;
                            objNguoiLX.NgaySinh = item.NgaySinh;
                            objNguoiLX.MaQuocTich = item.MaQuocTich;
                            objNguoiLX.NoiCT = item.NoiCT;
                            objNguoiLX.NoiCTMaDVHC = item.NoiCT_MaDVHC;
                            objNguoiLX.NoiCTMaDVQL = item.NoiCT_MaDVQL;
                            objNguoiLX.SoCMT = item.SoCMT;

                            // Each candidate gets its own new HoSo node. Personal fields sit on
                            // XMLNguoiLX, while application and result fields go into this nested
                            // object.
                            objNguoiLX.HoSo = new XMLNguoiLXHoSo();

                            objNguoiLX.HoSo.SoHoso = item.SoHoSo;
                            objNguoiLX.HoSo.MaKySH = item.MaKySH;
                            objNguoiLX.HoSo.SoBaoDanh = item.SoBD;
                            objNguoiLX.HoSo.MaJaltaVo = item.MaJaltaVo;
                            objNguoiLX.HoSo.MaCSDT = item.MaCSDT;
                            objNguoiLX.HoSo.MaTTSH = item.MaTTSH;
                            // Only the presence of GiayCNSK is exported, as the flag "1" or "0";
                            // its content is not written to the XML.
                            if (item.GiayCNSK != null)
                            {
                                objNguoiLX.HoSo.GiayCNSK = "1";
                            }
                            else
                            {
                                objNguoiLX.HoSo.GiayCNSK = "0";
                            }
                            objNguoiLX.HoSo.HangGPLX = item.HangGPLX;
                            objNguoiLX.HoSo.SoGPLXDaco = item.SoGPLXDaCo;
                            objNguoiLX.HoSo.HangGPLXDaco = item.HangGPLXDaCo;
                            objNguoiLX.HoSo.DonviQLGPLXDaco = item.DonViCapGPLXDaCo;
                            // Formatted with string.Format, so a null expiry date becomes an empty
                            // string instead of throwing.
                            objNguoiLX.HoSo.NgayHHGPLXDaco = string.Format("{0:yyyy-MM-dd}", item.NgayHHGPLXDaCo);
                            objNguoiLX.HoSo.SoNamLaixe = item.SoNamLX.ToString();
                            objNguoiLX.HoSo.SoKmLaixeAntoan = item.SoKmLXAnToan.ToString();
                            objNguoiLX.HoSo.SoGiayCNTN = item.SoGiayCNTN;
                            objNguoiLX.HoSo.SoCCN = item.SoCCN;
                            // NoiDungSH and the three partial results (KetQua_LyThuyet,
                            // KetQua_Hinh, KetQua_Duong) are converted with ToString. KetQuaSH and
                            // LyDoCapDoi are assigned directly.
                            objNguoiLX.HoSo.NoiDungSH = item.NoiDungSH.ToString();
                            objNguoiLX.HoSo.LyDoSH = item.LyDoCapDoi;
                            objNguoiLX.HoSo.KetQuaSH = item.KetQuaSH;
                            objNguoiLX.HoSo.KetQuaSHLyThuyet = item.KetQua_LyThuyet.ToString();
                            objNguoiLX.HoSo.KetQuaSHHinh = item.KetQua_Hinh.ToString();
                            objNguoiLX.HoSo.KetQuaSHDuong = item.KetQua_Duong.ToString();
                            objNguoiLX.HoSo.GhiChuSH = item.GhiChu;

                            lstNLX.Add(objNguoiLX);

                            i = i + 1;
                        }

                        // The file name joins the chosen folder, the MA_SO_GTVT code, the
                        // session's MaTTSH and a 14-digit timestamp from yyyyMMddHHmmss, with a
                        // .xml extension. For example, folder D:\Out, code A and centre B give
                        // D:\Out\A_B_<timestamp>.xml. DateTime.Now is read again here, so this
                        // stamp can differ slightly from the header's NgayGui.
                        string fullPathExport = txtPathSave.Text + @"\" + QTHT_ThamSoHTBO.GetGiaTriThamSo("MA_SO_GTVT").ToString() + "_" + objKySH.MaTTSH + "_" + string.Format("{0:yyyyMMddHHmmss}", DateTime.Now) + ".xml";

                        // Writes the header, the session block and the candidate list into the
                        // single XML file at fullPathExport.
                        DuLieuSHDAL.WriteXMLDuLieuSH(fullPathExport, headerinfo, objKySH, lstNLX);

                        // The success message and success log come before zipping and queuing. An
                        // exception in those later steps still reaches the catch block, which then
                        // logs a failure as well.
                        MessageBox.Show("Kết xuất file dữ liệu thành công.", "Thông báo", MessageBoxButtons.OK);

                        Common.WriteLog(this, "Kết xuất file dữ liệu kỳ sát hạch thành công.", "Thành công", NORLELIO.GPLX.COMMON.Utils.GetUser(this.ParentForm));

                        // The zip gets the XML's base name with a .zip extension in the same
                        // folder, so …\A_B_<timestamp>.xml becomes …\A_B_<timestamp>.zip. The XML
                        // file itself stays on disk.
                        string path = Path.GetDirectoryName(fullPathExport);
                        string file = Path.GetFileNameWithoutExtension(fullPathExport);
                        string filename = Path.Combine(path, file + ".zip");

                        ZIPUtils.ZipFile(fullPathExport, filename, "");
                        // The queue record stores the sender (MA_SO_GTVT) and receiver (MaTTSH),
                        // the full zip path, status '0', the creator and creation time, and the
                        // data type "PM5ToPM3". Its id is a new GUID for each export.
                        TRANS_CLI_HangDoiGuiEntity objHD = new TRANS_CLI_HangDoiGuiEntity();
                        objHD.Id = Guid.NewGuid().ToString();
                        objHD.NoiGui = QTHT_ThamSoHTBO.GetGiaTriThamSo("MA_SO_GTVT").ToString();
                        objHD.NoiNhan = objKySH.MaTTSH;
                        objHD.DuongDan = filename;
                        objHD.TrangThai = Convert.ToChar("0");

                        objHD.NguoiTao = NORLELIO.GPLX.COMMON.Utils.GetUser(this.ParentForm);
                        objHD.NgayTao = DateTime.Now;

                        objHD.KieuDuLieu = "PM5ToPM3";
                        TRANS_CLI_HangDoiGuiBOBase.InsertRecord(objHD);
                    }
                    else
                    {
                        MessageBox.Show("Không có dữ liệu để kết xuất file dữ liệu.", "Thông báo", MessageBoxButtons.OK);
                        return;
                    }
                }
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(NORLELIO.GPLX.COMMON.Utils.MessType.MsgError, ex);
                Common.WriteLog(this, "Kết xuất file dữ liệu kỳ sát hạch không thành công.", "Lỗi", NORLELIO.GPLX.COMMON.Utils.GetUser(this.ParentForm));
            }
        }

        /// <summary>
        /// Fills the page-size list with 20, 30, 40, 50 and 100 and selects 20. The handler is
        /// detached first, so this initial selection does not run a search.
        /// </summary>
        private void BindDataToDSTrang()
        {
            cbxSoBanGhiTrenTrang.SelectedIndexChanged -= cbxSoBanGhiTrenTrang_SelectedIndexChanged;
            cbxSoBanGhiTrenTrang.Items.Clear();
            object[] objData = { "20", "30", "40", "50", "100" };
            cbxSoBanGhiTrenTrang.Items.AddRange(objData);
            cbxSoBanGhiTrenTrang.SelectedIndex = 0;
            cbxSoBanGhiTrenTrang.SelectedIndexChanged += cbxSoBanGhiTrenTrang_SelectedIndexChanged;
        }

        /// <summary>
        /// Rebuilds the page list from Utils.PageList(PageSize, TotalRows) and selects the current
        /// 1-based PageIndex as index PageIndex-1. For example, PageIndex 3 with five pages selects
        /// index 2. An index past the item count falls back to index 0, and PageIndex 0 clears the
        /// selection to -1. The handler is reattached only after the buttons are updated, so
        /// rebinding never triggers TimKiem.
        /// </summary>
        private void BindPage()
        {
            cbxTrang.SelectedIndexChanged -= cbxTrang_SelectedIndexChanged;
            string[] pagedata = Utils.PageList(PageSize, TotalRows);
            cbxTrang.Items.Clear();
            cbxTrang.Items.AddRange(pagedata);
            if (PageIndex <= cbxTrang.Items.Count && PageIndex >= 0) cbxTrang.SelectedIndex = PageIndex - 1;
            else cbxTrang.SelectedIndex = 0;
            SetButtonPagingStatus();
            cbxTrang.SelectedIndexChanged += cbxTrang_SelectedIndexChanged;
        }
        /// <summary>
        /// Disables first/previous on page index 0 and next/last on the final index, and enables
        /// them otherwise. With a single page, all four buttons are disabled.
        /// </summary>
        private void SetButtonPagingStatus()
        {
            if (cbxTrang.SelectedIndex == 0)
            {
                btnTrangDau.Enabled = false;
                btnTrangTruoc.Enabled = false;
            }
            else
            {
                btnTrangDau.Enabled = true;
                btnTrangTruoc.Enabled = true;
            }

            if (cbxTrang.SelectedIndex == cbxTrang.Items.Count - 1)
            {
                btnTrangSau.Enabled = false;
                btnTrangCuoi.Enabled = false;
            }
            else
            {
                btnTrangSau.Enabled = true;
                btnTrangCuoi.Enabled = true;
            }
        }
        /// <summary>
        /// Converts the 0-based combo index into the 1-based PageIndex, then reloads the grid
        /// through TimKiem. The null check returns early when clearing the list leaves no item
        /// selected.
        /// </summary>
        private void cbxTrang_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cbxTrang.SelectedItem == null) return;
                PageIndex = cbxTrang.SelectedIndex + 1;
                SetButtonPagingStatus();
                TimKiem();
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(NORLELIO.GPLX.COMMON.Utils.MessType.MsgError, ex);
            }
        }

        /// <summary>
        /// The buttons move only the combo selection. A changed selection raises
        /// cbxTrang_SelectedIndexChanged, which updates PageIndex and runs the search, and the
        /// button states are then refreshed.
        /// </summary>
        private void btnTrangDau_Click(object sender, EventArgs e)
        {
            cbxTrang.SelectedIndex = 0;
            SetButtonPagingStatus();
        }

        private void btnTrangTruoc_Click(object sender, EventArgs e)
        {
            // The guard stops the index from going below 0 when this is called on the first page.
            if (cbxTrang.SelectedIndex > 0) cbxTrang.SelectedIndex = cbxTrang.SelectedIndex - 1;
            SetButtonPagingStatus();
        }

        private void btnTrangSau_Click(object sender, EventArgs e)
        {
            // The guard stops the index from going past the last page item.
            if (cbxTrang.SelectedIndex < cbxTrang.Items.Count - 1) cbxTrang.SelectedIndex = cbxTrang.SelectedIndex + 1;
            SetButtonPagingStatus();
        }

        private void btnTrangCuoi_Click(object sender, EventArgs e)
        {
            cbxTrang.SelectedIndex = cbxTrang.Items.Count - 1;
            SetButtonPagingStatus();
        }

        /// <summary>
        /// Applies a new page size and resets to page 1. If the item is not a number, it falls back
        /// to 10000 rows; every listed option parses, so the fallback only applies to other items.
        /// The page list is cleared, and the search runs with the new size.
        /// </summary>
        private void cbxSoBanGhiTrenTrang_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cbxSoBanGhiTrenTrang.SelectedItem == null) return;
                int iPageSize = 0;
                if (!int.TryParse(cbxSoBanGhiTrenTrang.SelectedItem.ToString(), out iPageSize))
                {
                    iPageSize = 10000;
                }
                PageSize = iPageSize;
                PageIndex = 1;
                cbxTrang.Items.Clear();
                TimKiem();
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(NORLELIO.GPLX.COMMON.Utils.MessType.MsgError, ex);
            }
        }

        //Hoi phuc
        private void BindDataToDSTrang_HoiPhuc()
        {
            cbxSoBanGhiTrenTrang_HoiPhuc.SelectedIndexChanged -= cbxSoBanGhiTrenTrang_HoiPhuc_SelectedIndexChanged;
            cbxSoBanGhiTrenTrang_HoiPhuc.Items.Clear();
            object[] objData = { "20", "30", "40", "50", "100" };
            cbxSoBanGhiTrenTrang_HoiPhuc.Items.AddRange(objData);
            cbxSoBanGhiTrenTrang_HoiPhuc.SelectedIndex = 0;
            cbxSoBanGhiTrenTrang_HoiPhuc.SelectedIndexChanged += cbxSoBanGhiTrenTrang_HoiPhuc_SelectedIndexChanged;
        }

        /// <summary>
        /// Rebuilds the HoiPhuc page list from PageSize_HoiPhuc and TotalRows_HoiPhuc using the
        /// same range rule as BindPage, with the handler detached.
        /// </summary>
        private void BindPage_HoiPhuc()
        {
            cbxTrang_HoiPhuc.SelectedIndexChanged -= cbxTrang_HoiPhuc_SelectedIndexChanged;
            string[] pagedata = Utils.PageList(PageSize_HoiPhuc, TotalRows_HoiPhuc);
            cbxTrang_HoiPhuc.Items.Clear();
            cbxTrang_HoiPhuc.Items.AddRange(pagedata);
            if (PageIndex_HoiPhuc <= cbxTrang_HoiPhuc.Items.Count && PageIndex_HoiPhuc >= 0) cbxTrang_HoiPhuc.SelectedIndex = PageIndex_HoiPhuc - 1;
            else cbxTrang_HoiPhuc.SelectedIndex = 0;
            SetButtonPagingStatus_HoiPhuc();
            cbxTrang_HoiPhuc.SelectedIndexChanged += cbxTrang_HoiPhuc_SelectedIndexChanged;
        }
        /// <summary>
        /// Sets the HoiPhuc first/previous and next/last buttons by whether the selection is at the
        /// first or the last page index.
        /// </summary>
        private void SetButtonPagingStatus_HoiPhuc()
        {
            if (cbxTrang_HoiPhuc.SelectedIndex == 0)
            {
                btnTrangDau_HoiPhuc.Enabled = false;
                btnTrangTruoc_HoiPhuc.Enabled = false;
            }
            else
            {
                btnTrangDau_HoiPhuc.Enabled = true;
                btnTrangTruoc_HoiPhuc.Enabled = true;
            }

            if (cbxTrang_HoiPhuc.SelectedIndex == cbxTrang_HoiPhuc.Items.Count - 1)
            {
                btnTrangSau_HoiPhuc.Enabled = false;
                btnTrangCuoi_HoiPhuc.Enabled = false;
            }
            else
            {
                btnTrangSau_HoiPhuc.Enabled = true;
                btnTrangCuoi_HoiPhuc.Enabled = true;
            }
        }
        /// <summary>
        /// Maps the HoiPhuc page selection to a 1-based PageIndex_HoiPhuc and reloads through
        /// TimKiem_PhucHoi. A null selection, as after clearing, returns early.
        /// </summary>
        private void cbxTrang_HoiPhuc_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cbxTrang_HoiPhuc.SelectedItem == null) return;
                PageIndex_HoiPhuc = cbxTrang_HoiPhuc.SelectedIndex + 1;
                SetButtonPagingStatus_HoiPhuc();
                TimKiem_PhucHoi();
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(NORLELIO.GPLX.COMMON.Utils.MessType.MsgError, ex);
            }
        }

        /// <summary>
        /// Each HoiPhuc navigation button changes only the combo index. The combo's change handler
        /// does the page update and the reload.
        /// </summary>
        private void btnTrangDau_HoiPhuc_Click(object sender, EventArgs e)
        {
            cbxTrang_HoiPhuc.SelectedIndex = 0;
            SetButtonPagingStatus_HoiPhuc();
        }

        private void btnTrangTruoc_HoiPhuc_Click(object sender, EventArgs e)
        {
            // Stays on index 0 when already on the first HoiPhuc page.
            if (cbxTrang_HoiPhuc.SelectedIndex > 0) cbxTrang_HoiPhuc.SelectedIndex = cbxTrang_HoiPhuc.SelectedIndex - 1;
            SetButtonPagingStatus_HoiPhuc();
        }

        private void btnTrangSau_HoiPhuc_Click(object sender, EventArgs e)
        {
            // Stays on the last index when already on the final HoiPhuc page.
            if (cbxTrang_HoiPhuc.SelectedIndex < cbxTrang_HoiPhuc.Items.Count - 1) cbxTrang_HoiPhuc.SelectedIndex = cbxTrang_HoiPhuc.SelectedIndex + 1;
            SetButtonPagingStatus_HoiPhuc();
        }

        private void btnTrangCuoi_HoiPhuc_Click(object sender, EventArgs e)
        {
            cbxTrang_HoiPhuc.SelectedIndex = cbxTrang_HoiPhuc.Items.Count - 1;
            SetButtonPagingStatus_HoiPhuc();
        }

        /// <summary>
        /// Sets PageSize_HoiPhuc, using 10000 when the item is not a number. It then resets to page
        /// 1, clears the HoiPhuc page list and reloads through TimKiem_PhucHoi.
        /// </summary>
        private void cbxSoBanGhiTrenTrang_HoiPhuc_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cbxSoBanGhiTrenTrang_HoiPhuc.SelectedItem == null) return;
                int iPageSize = 0;
                if (!int.TryParse(cbxSoBanGhiTrenTrang_HoiPhuc.SelectedItem.ToString(), out iPageSize))
                {
                    iPageSize = 10000;
                }
                PageSize_HoiPhuc = iPageSize;
                PageIndex_HoiPhuc = 1;
                cbxTrang_HoiPhuc.Items.Clear();
                TimKiem_PhucHoi();
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(NORLELIO.GPLX.COMMON.Utils.MessType.MsgError, ex);
            }
        }

        /// <summary>
        /// Page-size setup for the DaChon list, with the same options and default and the handler
        /// detached during the fill.
        /// </summary>
        private void BindDataToDSTrang_DaChon()
        {
            cbxSoBanGhiTrenTrang_DaChon.SelectedIndexChanged -= cbxSoBanGhiTrenTrang_DaChon_SelectedIndexChanged;
            cbxSoBanGhiTrenTrang_DaChon.Items.Clear();
            object[] objData = { "20", "30", "40", "50", "100" };
            cbxSoBanGhiTrenTrang_DaChon.Items.AddRange(objData);
            cbxSoBanGhiTrenTrang_DaChon.SelectedIndex = 0;
            cbxSoBanGhiTrenTrang_DaChon.SelectedIndexChanged += cbxSoBanGhiTrenTrang_DaChon_SelectedIndexChanged;
        }

        /// <summary>
        /// Rebuilds the DaChon page list from PageSize_DaChon and TotalRows_DaChon. It selects
        /// PageIndex_DaChon-1 when that is in range, otherwise index 0.
        /// </summary>
        private void BindPage_DaChon()
        {
            cbxTrang_DaChon.SelectedIndexChanged -= cbxTrang_DaChon_SelectedIndexChanged;
            string[] pagedata = Utils.PageList(PageSize_DaChon, TotalRows_DaChon);
            cbxTrang_DaChon.Items.Clear();
            cbxTrang_DaChon.Items.AddRange(pagedata);
            if (PageIndex_DaChon <= cbxTrang_DaChon.Items.Count && PageIndex_DaChon >= 0) cbxTrang_DaChon.SelectedIndex = PageIndex_DaChon - 1;
            else cbxTrang_DaChon.SelectedIndex = 0;
            SetButtonPagingStatus_DaChon();
            cbxTrang_DaChon.SelectedIndexChanged += cbxTrang_DaChon_SelectedIndexChanged;
        }
        /// <summary>
        /// First/previous are disabled on DaChon index 0, and next/last on its last index.
        /// </summary>
        private void SetButtonPagingStatus_DaChon()
        {
            if (cbxTrang_DaChon.SelectedIndex == 0)
            {
                btnTrangDau_DaChon.Enabled = false;
                btnTrangTruoc_DaChon.Enabled = false;
            }
            else
            {
                btnTrangDau_DaChon.Enabled = true;
                btnTrangTruoc_DaChon.Enabled = true;
            }

            if (cbxTrang_DaChon.SelectedIndex == cbxTrang_DaChon.Items.Count - 1)
            {
                btnTrangSau_DaChon.Enabled = false;
                btnTrangCuoi_DaChon.Enabled = false;
            }
            else
            {
                btnTrangSau_DaChon.Enabled = true;
                btnTrangCuoi_DaChon.Enabled = true;
            }
        }
        /// <summary>
        /// Turns the DaChon selection into the 1-based PageIndex_DaChon and reloads through
        /// TimKiem_DaChon. It is skipped when no item is selected.
        /// </summary>
        private void cbxTrang_DaChon_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cbxTrang_DaChon.SelectedItem == null) return;
                PageIndex_DaChon = cbxTrang_DaChon.SelectedIndex + 1;
                SetButtonPagingStatus_DaChon();
                TimKiem_DaChon();
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(NORLELIO.GPLX.COMMON.Utils.MessType.MsgError, ex);
            }
        }

        /// <summary>
        /// Changing SelectedIndex here raises the DaChon change handler, which updates the page and
        /// reloads.
        /// </summary>
        private void btnTrangDau_DaChon_Click(object sender, EventArgs e)
        {
            cbxTrang_DaChon.SelectedIndex = 0;
            SetButtonPagingStatus_DaChon();
        }

        private void btnTrangTruoc_DaChon_Click(object sender, EventArgs e)
        {
            // Prevents a negative index on the first DaChon page.
            if (cbxTrang_DaChon.SelectedIndex > 0) cbxTrang_DaChon.SelectedIndex = cbxTrang_DaChon.SelectedIndex - 1;
            SetButtonPagingStatus_DaChon();
        }

        private void btnTrangSau_DaChon_Click(object sender, EventArgs e)
        {
            // Prevents moving past the last DaChon page.
            if (cbxTrang_DaChon.SelectedIndex < cbxTrang_DaChon.Items.Count - 1) cbxTrang_DaChon.SelectedIndex = cbxTrang_DaChon.SelectedIndex + 1;
            SetButtonPagingStatus_DaChon();
        }

        private void btnTrangCuoi_DaChon_Click(object sender, EventArgs e)
        {
            cbxTrang_DaChon.SelectedIndex = cbxTrang_DaChon.Items.Count - 1;
            SetButtonPagingStatus_DaChon();
        }

        /// <summary>
        /// Sets PageSize_DaChon, using 10000 if the item does not parse. It then resets to page 1,
        /// clears the page list and reloads through TimKiem_DaChon.
        /// </summary>
        private void cbxSoBanGhiTrenTrang_DaChon_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cbxSoBanGhiTrenTrang_DaChon.SelectedItem == null) return;
                int iPageSize = 0;
                if (!int.TryParse(cbxSoBanGhiTrenTrang_DaChon.SelectedItem.ToString(), out iPageSize))
                {
                    iPageSize = 10000;
                }
                PageSize_DaChon = iPageSize;
                PageIndex_DaChon = 1;
                cbxTrang_DaChon.Items.Clear();
                TimKiem_DaChon();
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(NORLELIO.GPLX.COMMON.Utils.MessType.MsgError, ex);
            }
        }

        /// <summary>
        /// Page-size setup for the HoiPhuc_DaChon list, with the same five options, defaulting to
        /// 20, and its handler detached while it is filled.
        /// </summary>
        private void BindDataToDSTrang_HoiPhuc_DaChon()
        {
            cbxSoBanGhiTrenTrang_HoiPhuc_DaChon.SelectedIndexChanged -= cbxSoBanGhiTrenTrang_HoiPhuc_DaChon_SelectedIndexChanged;
            cbxSoBanGhiTrenTrang_HoiPhuc_DaChon.Items.Clear();
            object[] objData = { "20", "30", "40", "50", "100" };
            cbxSoBanGhiTrenTrang_HoiPhuc_DaChon.Items.AddRange(objData);
            cbxSoBanGhiTrenTrang_HoiPhuc_DaChon.SelectedIndex = 0;
            cbxSoBanGhiTrenTrang_HoiPhuc_DaChon.SelectedIndexChanged += cbxSoBanGhiTrenTrang_HoiPhuc_DaChon_SelectedIndexChanged;
        }

        /// <summary>
        /// Rebuilds the HoiPhuc_DaChon page list from PageSize_HoiPhuc_DaChon and
        /// TotalRows_HoiPhuc_DaChon with the same selection rule. The handler is reattached last.
        /// </summary>
        private void BindPage_HoiPhuc_DaChon()
        {
            cbxTrang_HoiPhuc_DaChon.SelectedIndexChanged -= cbxTrang_HoiPhuc_DaChon_SelectedIndexChanged;
            string[] pagedata = Utils.PageList(PageSize_HoiPhuc_DaChon, TotalRows_HoiPhuc_DaChon);
            cbxTrang_HoiPhuc_DaChon.Items.Clear();
            cbxTrang_HoiPhuc_DaChon.Items.AddRange(pagedata);
            if (PageIndex_HoiPhuc_DaChon <= cbxTrang_HoiPhuc_DaChon.Items.Count && PageIndex_HoiPhuc_DaChon >= 0) cbxTrang_HoiPhuc_DaChon.SelectedIndex = PageIndex_HoiPhuc_DaChon - 1;
            else cbxTrang_HoiPhuc_DaChon.SelectedIndex = 0;
            SetButtonPagingStatus_HoiPhuc_DaChon();
            cbxTrang_HoiPhuc_DaChon.SelectedIndexChanged += cbxTrang_HoiPhuc_DaChon_SelectedIndexChanged;
        }
    }
}
