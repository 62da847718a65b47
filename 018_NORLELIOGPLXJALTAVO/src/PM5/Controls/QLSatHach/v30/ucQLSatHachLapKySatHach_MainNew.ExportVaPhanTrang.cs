/*
 * Handles four jobs for the exam-period screen: it recounts selected candidates and stores the
 * total on the plan record, numbers the selected candidates in sequence, exports one checked
 * period to an XML file that is zipped and queued for sending, and drives two independent sets of
 * paging controls. Candidate lists always come from
 * usp_NguoiLX_HoSo_SelectDanhSachThiSinh_LapKySH_DaChon, called once with "29" and once with "30",
 * and the two results are combined. Paging state (PageSize, PageIndex, TotalRows and their
 * _HoiPhuc twins) is shared with the rest of the class. Handlers are detached while combos are
 * refilled, so those programmatic changes start no search.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using NORLELIO.GPLX.DAL.JALTAVO.Entities;
using NORLELIO.GPLX.DAL.JALTAVO.LINQDATA;

using NORLELIO.GPLX.BO.JALTAVO;
using NORLELIO.GPLX.QTHT;
using NORLELIO.GPLX.QTHT.BO;
using NORLELIO.GPLX.COMMON;
using NORLELIO.GPLX.XML;
using System.IO;
using NORLELIO.GPLX.XML.PM5AndPM3;
using NORLELIO.GPLX.QTHT.LINQDATA.Entities;
using NORLELIO.GPLX.BO.JALTAVO.BASE;
using DM_DonViGTVTEntity = NORLELIO.GPLX.DAL.JALTAVO.Entities.DM_DonViGTVTEntity;
using KySHEntity = NORLELIO.GPLX.XML.PM5AndPM3.KySHEntity;

namespace NORLELIO.GPLX.JALTAVO.PM5.Controls.QLSatHach.v30
{
    public partial class ucQLSatHachLapKySatHach_MainNew : UserControl
    {
        #region Cap nhat thong tin so thi sinh
        /// <summary>
        /// Reads the selected candidates of the period in txtMaKySH_KySH, but writes the total
        /// under the plan code in txtMaKHSH_KySH, so both boxes must be filled for the same period.
        /// The information message appears only when the update returns true. The log entry after
        /// the if is written in both cases.
        /// </summary>
        private void UpdateThongTinSoLuongTS()
        {
            try
            {
                IList<NguoiLX_HoSoEntity> nlxDaChonB1 = new NguoiLX_HoSoBO().usp_NguoiLX_HoSo_SelectDanhSachThiSinh_LapKySH_DaChon(txtMaKySH_KySH.Text, "29");
                IList<NguoiLX_HoSoEntity> nlxDaChonB2 = new NguoiLX_HoSoBO().usp_NguoiLX_HoSo_SelectDanhSachThiSinh_LapKySH_DaChon(txtMaKySH_KySH.Text, "30");
                KeHoachSHEntity ent = new KeHoachSHEntity();
                ent.MaKHSH = txtMaKHSH_KySH.Text;
                // The stored count is the sum of the two lists, e.g. 12 rows for "29" and 8 for
                // "30" give 20.
                ent.SoLuongThiSinh = nlxDaChonB2.Count + nlxDaChonB1.Count;
                if (KeHoachSHBO.usp_KeHoachSH_Update_SoLuongTS_KySH(ent))
                {
                    Utils.ShowMessageBox(Utils.MessType.INFORMATION, string.Format("Số lượng thí sinh trong kỳ sát hạch là [{0}].", ent.SoLuongThiSinh));
                    
                }
                Common.WriteLog(this, "Cập nhật thông tin số lượng thí sinh thi trong kỳ sát hạch không thành công.", "Thành công", Utils.GetUser(this.ParentForm));
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.ERROR, ex);
                Common.WriteLog(this, "Cập nhật thông tin số lượng thí sinh thi trong kỳ sát hạch không thành công.", "Lỗi", Utils.GetUser(this.ParentForm));
            }
        }
        #endregion

        #region Sinh SBD
        /// <summary>
        /// Refuses to number anyone when CheckKySH reports the period already has a decision.
        /// Otherwise it fetches both candidate lists, numbers them with CreateSBD and saves each
        /// candidate, then refreshes the screen's searches.
        /// </summary>
        private void cmdSinhSBD_Click(object sender, EventArgs e)
        {
            try
            {
                if (CheckKySH(txtMaKySH_KySH.Text))
                {
                    Utils.ShowMessageBox(Utils.MessType.WARNING, string.Format("Kỳ sát hạch này đã có quyết định tổ chức kỳ sát hạch. Bạn không thể sinh số báo danh cho các thí sinh trong kỳ sát hạch này."));
                }
                else
                {
                    List<NguoiLX_HoSoEntity> lstB1 = new NguoiLX_HoSoBO().usp_NguoiLX_HoSo_SelectDanhSachThiSinh_LapKySH_DaChon(txtMaKySH_KySH.Text, "29").ToList();
                    List<NguoiLX_HoSoEntity> lstB2 = new NguoiLX_HoSoBO().usp_NguoiLX_HoSo_SelectDanhSachThiSinh_LapKySH_DaChon(txtMaKySH_KySH.Text, "30").ToList();
                    List<NguoiLX_HoSoEntity> lstTSSHKyBaoDanh = new List<NguoiLX_HoSoEntity>();
                    // The "29" list is added before the "30" list, so numbering runs across both.
                    // With 3 and 2 candidates, the first list gets 001 to 003 and the second gets
                    // 004 and 005.
                    lstTSSHKyBaoDanh.AddRange(lstB1);
                    lstTSSHKyBaoDanh.AddRange(lstB2);
                    // An empty combined list only shows a warning and writes nothing.
                    if (lstTSSHKyBaoDanh.Count > 0)
                    {
                        int intSTT = 1;
                        foreach (NguoiLX_HoSoEntity ent in lstTSSHKyBaoDanh)
                        {
                            ent.SoBD = CreateSBD(intSTT);
                            // Each candidate is saved on its own call. If one save throws, the
                            // candidates already saved keep their new numbers, the rest are not
                            // numbered, and the catch below reports the error.
                            NguoiLX_HoSoBO.usp_NguoiLX_HoSo_CapNhatThongTinSBDThiSinh_LapKySH(ent);
                            intSTT = intSTT + 1;
                        }
                        Utils.ShowMessageBox(Utils.MessType.INFORMATION, string.Format("Sinh số báo danh cho [{0}] thí sinh trong kỳ sát hạch thành công.", lstTSSHKyBaoDanh.Count.ToString()));
                        // Reruns the main search, then both selected-candidate searches, so every
                        // grid shows the new numbers.
                        cmdTimKiem_Click(sender, e);
                        TimKiem_DaChon();TimKiem_PhucHoi_DaChon();
                    }
                    else
                    {
                        Utils.ShowMessageBox(Utils.MessType.WARNING, string.Format("Kỳ sát hạch này chưa có thí sinh để sinh số báo danh."));
                    }
                }
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.ERROR, ex);
                Common.WriteLog(this, "Sinh số báo danh cho thí sinh trong kỳ sát hạch không thành công.", "Lỗi", Utils.GetUser(this.ParentForm));
            }
        }

        /// <summary>
        /// Left-pads the sequence number with zeros to three digits: 7 gives "007", 42 gives "042",
        /// and 100 or more is used as is, so 1234 gives "1234". The caller starts at 1 and counts
        /// up.
        /// </summary>
        private string CreateSBD(int intSTT)
        {
            string strSBD;
            try
            {
                if (intSTT < 10)
                {
                    strSBD = "00" + intSTT.ToString();
                }
                else if (intSTT < 100)
                {
                    strSBD = "0" + intSTT.ToString();
                }
                else
                {
                    strSBD = intSTT.ToString();
                }
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.ERROR, ex);
                strSBD = "";
            }
            return strSBD;
        }
        #endregion

        /// <summary>
        /// Stores the chosen folder in txtPathSave, which cmdExportXML_Click requires and uses as
        /// the output directory. Cancelling the dialog leaves the previous path unchanged.
        /// </summary>
        private void cmdBrown_Click(object sender, EventArgs e)
        {
            try
            {
                if (folderBrowserDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    txtPathSave.Text = folderBrowserDialog1.SelectedPath;
                }
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.ERROR, ex);
            }
        }

        #region [Export]
        /// <summary>
        /// Exports only when exactly one row of dgvsKySatHachDuKien is checked, a folder is set and
        /// the user confirms. It loads that period's detail records and builds the header, the
        /// period block and one node per candidate. It writes the XML file, zips it next to the XML
        /// file, and inserts a send-queue row pointing at the zip.
        /// </summary>
        private void cmdExportXML_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvsKySatHachDuKien.TotalCheckedCheckBoxes <= 0)
                {
                    MessageBox.Show("Bạn chưa kỳ sát hạch để kết xuất dữ liệu.", "Thông báo", MessageBoxButtons.OK);
                }
                else
                {
                    if (dgvsKySatHachDuKien.TotalCheckedCheckBoxes > 1)
                    {
                        MessageBox.Show("Bạn chỉ được xuất dữ liệu của một kù sát hạch trong một lần kết xuất dữ liệu.", "Thông báo", MessageBoxButtons.OK);
                    }
                    else
                    {
                        if (txtPathSave.Text == string.Empty)
                        {
                            MessageBox.Show("Bạn chưa chọn đường dẫn để lưu file khi kết xuất dữ liệu.", "Thông báo", MessageBoxButtons.OK);
                            cmdBrown.Focus();
                        }
                        else
                        {
                            if (MessageBox.Show("Bạn có chắc chắn muốn kết xuất dữ liệu của kỳ sát hạch này không?", "Thông báo", MessageBoxButtons.OKCancel) == DialogResult.OK)
                            {
                                List<NguoiLX_HoSoEntity> lstNlxHS = new List<NguoiLX_HoSoEntity>();
                                foreach (DataGridViewRow dr in dgvsKySatHachDuKien.Rows)
                                {
                                    // Column 0 holds the check box. A null value means the cell
                                    // was never ticked, and the null test keeps the bool cast from
                                    // throwing. Each checked row replaces lstNlxHS, which is fine
                                    // because the count check above allows only one.
                                    if (dr.Cells[0].Value != null && (bool)dr.Cells[0].Value == true)
                                    {
                                        NguoiLX_HoSoEntity ent = new NguoiLX_HoSoEntity();
                                       
                                        ent.MaKySH = dr.Cells[MaKySH.Name].Value.ToString();
                                        lstNlxHS = NguoiLX_HoSoBO.usp_NguoiLX_HoSo_SelectChiTietKySatHach(ent).ToList();
                                    }
                                }
                                // The header and period fields are read from the first record, so
                                // every record in the list is taken to belong to the same period
                                // and centre. The receiving unit is that record's MaTTSH.
                                // TongSoBanGhi is the number of candidate records.
                                if (lstNlxHS.Count > 0)
                                {
                                    //Tạo header
                                    HeaderXML headerXML = new HeaderXML
                                    {
                                        MaGiaoDich = Guid.NewGuid().ToString(),
                                        MaDvGui = QTHT_ThamSoHTBO.GetGiaTriThamSo("MA_SO_GTVT").ToString(),
                                        TenDvGui = ((DM_DonViGTVT)DM_DonViGTVTBOBase.SelectById(new DM_DonViGTVTEntity { MaDV = QTHT_ThamSoHTBO.GetGiaTriThamSo("MA_SO_GTVT").ToString() })).TenDV,
                                        NgayGui = string.Format("{0:yyyy-MM-dd HH:mm:ss}", DateTime.Now),
                                        NguoiGui = Utils.GetUser(this.ParentForm),
                                        MaDvNhan = lstNlxHS[0].MaTTSH,
                                        TongSoBanGhi = lstNlxHS.Count.ToString()
                                    };

                                    //Tạo giao dịch
                                    KySHEntity ent_giaodich = new KySHEntity();
                                    // The period details are repeated on every detail row, so they
                                    // are copied once from the first one. Dates are written as
                                    // yyyy-MM-dd strings.
                                    ent_giaodich.MaKySH = lstNlxHS[0].MaKySH;
                                    ent_giaodich.MaTTSH = lstNlxHS[0].MaTTSH;
                                    ent_giaodich.NgaySH = string.Format("{0:yyyy-MM-dd}", lstNlxHS[0].NgaySH);
                                    ent_giaodich.GioSH = lstNlxHS[0].GioSH.ToString();
                                    ent_giaodich.SoQD = lstNlxHS[0].SoQDSH;
                                    ent_giaodich.NgayQD = string.Format("{0:yyyy-MM-dd}", lstNlxHS[0].NgayQDSH);
                                    ent_giaodich.NguoiQD = lstNlxHS[0].NguoiQD;
                                    ent_giaodich.ChutichHdsh = lstNlxHS[0].ChuTich_HDSH;
                                    ent_giaodich.PhochutichHdsh = lstNlxHS[0].PhoChuTich_HDSH;
                                    ent_giaodich.UvGdTtsh = lstNlxHS[0].UV_GD_TTSH;
                                    ent_giaodich.UvTotruong = lstNlxHS[0].UV_ToTruong;
                                    ent_giaodich.UvThuky = lstNlxHS[0].UV_ThuKy;
                                    ent_giaodich.TongSoDK = lstNlxHS[0].TongSoDK.ToString();
                                    //Tạo nguồn dữ liệu
                                    List<XMLNguoiLX> lstNLX = new List<XMLNguoiLX>();
                                    // SoTT numbers the candidate nodes 1..n in the order the query
                                    // returned them. This is separate from the SoBD stored
                                    // earlier.
                                    int intSTT = 1;
                                    foreach (NguoiLX_HoSoEntity ent in lstNlxHS)
                                    {
                                        XMLNguoiLX xmlNLX = new XMLNguoiLX();
                                        xmlNLX.SoTT = intSTT.ToString();
                                        xmlNLX.MaDK = ent.MaDK;
                                        xmlNLX.HoTenDem = ent.HoDemNLX;
                                        xmlNLX.Ten = ent.TenNLX;
                                        xmlNLX.HoVaTen = ent.HoVaTen;
                                        xmlNLX.GioiTinh = ent.GioiTinh;
                                        xmlNLX.NgaySinh = ent.NgaySinh;
                                        xmlNLX.MaQuocTich = ent.MaQuocTich;
                                        xmlNLX.NoiCT = ent.NoiCT;
                                        xmlNLX.NoiCTMaDVHC = ent.NoiCT_MaDVHC;
                                        xmlNLX.NoiCTMaDVQL = ent.NoiCT_MaDVQL;
                                        xmlNLX.SoCMT = ent.SoCMT;
                                        xmlNLX.HoSo = new XMLNguoiLXHoSo();
                                        xmlNLX.HoSo.SoHoso = ent.SoHoSo;
                                        xmlNLX.HoSo.MaKySH = ent.MaKySH;
                                        xmlNLX.HoSo.SoBaoDanh = ent.SoBD;
                                        xmlNLX.HoSo.MaJaltaVo = ent.MaJaltaVo;
                                        xmlNLX.HoSo.MaCSDT = ent.MaCSDT;
                                        xmlNLX.HoSo.MaTTSH = ent.MaTTSH;
                                        // The flag only records whether the nullable value is
                                        // present: any value gives "1", no value gives "0".
                                        if (ent.GiayCNSK.HasValue)
                                            xmlNLX.HoSo.GiayCNSK = "1";
                                        else
                                            xmlNLX.HoSo.GiayCNSK = "0";

                                        xmlNLX.HoSo.HangGPLX = ent.HangGPLX;
                                        xmlNLX.HoSo.SoGPLXDaco = ent.SoGPLXDaCo;
                                        xmlNLX.HoSo.HangGPLXDaco = ent.HangGPLXDaCo;
                                        xmlNLX.HoSo.DonviQLGPLXDaco = ent.DonViCapGPLXDaCo;
                                        // A null date formats to an empty string, because
                                        // string.Format writes nothing for a null argument. An
                                        // absent date therefore becomes an empty element text
                                        // rather than throwing.
                                        xmlNLX.HoSo.NgayHHGPLXDaco = string.Format("{0:yyyy-MM-dd}", ent.NgayHHGPLXDaCo);
                                        xmlNLX.HoSo.SoNamLaixe = ent.SoNamLX.ToString();
                                        xmlNLX.HoSo.SoKmLaixeAntoan = ent.SoKmLXAnToan.ToString();
                                        xmlNLX.HoSo.SoGiayCNTN = ent.SoGiayCNTN;
                                        xmlNLX.HoSo.SoCCN = ent.SoCCN;
                                        xmlNLX.HoSo.NoiDungSH = ent.NoiDungSH.ToString();
                                        xmlNLX.HoSo.LyDoSH = ent.LyDoCapDoi;
                                        xmlNLX.HoSo.KetQuaSH = ent.KetQuaSH;
                                        xmlNLX.HoSo.KetQuaSHLyThuyet = ent.KetQua_LyThuyet.ToString();
                                        xmlNLX.HoSo.KetQuaSHHinh = ent.KetQua_Hinh.ToString();
                                        xmlNLX.HoSo.KetQuaSHDuong = ent.KetQua_Duong.ToString();
                                        xmlNLX.HoSo.GhiChuSH = ent.GhiChu;
                                        lstNLX.Add(xmlNLX);
                                        intSTT = intSTT + 1;
                                    }

                                    // The name is the folder, the MA_SO_GTVT parameter, the centre
                                    // code and a yyyyMMddHHmmss timestamp joined by underscores,
                                    // with .xml appended. Two exports of the same centre within
                                    // one second would get the same name.
                                    string strPath = txtPathSave.Text + "\\" + QTHT_ThamSoHTBO.GetGiaTriThamSo("MA_SO_GTVT").ToString() + "_" + ent_giaodich.MaTTSH + "_" + string.Format("{0:yyyyMMddHHmmss}", DateTime.Now) + ".xml";
                                    DuLieuSHDAL.WriteXMLDuLieuSH(strPath, headerXML, ent_giaodich, lstNLX);
                                    // Success is reported and logged before the zip and the queue
                                    // insert run. A failure in those later steps still reaches the
                                    // catch below, which shows the error and logs a failed export
                                    // after the success message.
                                    MessageBox.Show("Kết xuất file dữ liệu thành công.", "Thông báo", MessageBoxButtons.OK);
                                    Common.WriteLog(this, "Kết xuất file dữ liệu kỳ sát hạch thành công.", "Thành công", Utils.GetUser(this.ParentForm));

                                    // The zip gets the XML file's folder and base name with a .zip
                                    // extension. The XML file itself is left in place.
                                    string fName = Path.GetDirectoryName(strPath);
                                    string name = Path.GetFileNameWithoutExtension(strPath);
                                    string Ziptofile = Path.Combine(fName, name + ".zip");
                                    NORLELIO.GPLX.XML.DAL.ZIPUtils.ZipFile(strPath, Ziptofile, "");

                                    // Queues the zip for sending from the MA_SO_GTVT unit to the
                                    // centre. TrangThai is the character '0', DuongDan is the zip
                                    // path and KieuDuLieu is "PM5ToPM3".
                                    TRANS_CLI_HangDoiGuiEntity DATA = new TRANS_CLI_HangDoiGuiEntity();
                                    DATA.Id = Guid.NewGuid().ToString();
                                    DATA.NoiGui = QTHT_ThamSoHTBO.GetGiaTriThamSo("MA_SO_GTVT").ToString();
                                    DATA.NoiNhan = ent_giaodich.MaTTSH;
                                    DATA.DuongDan =Ziptofile;
                                    DATA.TrangThai = Convert.ToChar("0");
                                    DATA.NguoiTao = Utils.GetUser(this.ParentForm);
                                    DATA.NgayTao = DateTime.Now;
                                    DATA.KieuDuLieu = "PM5ToPM3";

                                    QTHT.BO.BASE.TRANS_CLI_HangDoiGuiBOBase.InsertRecord(DATA);


                                }
                                else
                                {
                                    MessageBox.Show("Không có dữ liệu để kết xuất file dữ liệu.", "Thông báo", MessageBoxButtons.OK);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.ERROR, ex);
                Common.WriteLog(this, "Kết xuất file dữ liệu kỳ sát hạch không thành công.", "Lỗi", Utils.GetUser(this.ParentForm));
            }
        }
        #endregion

        #region Tinh Trang
        /// <summary>
        /// Refills the page-size choices with the handler detached, so selecting the default "20"
        /// does not start a search. Reattaching afterwards makes only user changes reload the grid.
        /// </summary>
        private void BindDataToDSTrang()
        {
            cbxSoBanGhiTrenTrang.SelectedIndexChanged -= new System.EventHandler(this.cbxSoBanGhiTrenTrang_SelectedIndexChanged);
            cbxSoBanGhiTrenTrang.Items.Clear();
            object[] items = { "20", "30", "40", "50", "100" };
            cbxSoBanGhiTrenTrang.Items.AddRange(items);
            cbxSoBanGhiTrenTrang.SelectedIndex = 0;
            cbxSoBanGhiTrenTrang.SelectedIndexChanged += new System.EventHandler(this.cbxSoBanGhiTrenTrang_SelectedIndexChanged);
        }
        /// <summary>
        /// Rebuilds the page list from PageSize and TotalRows with the handler detached, so
        /// restoring the selection does not trigger TimKiem again. PageIndex is 1-based and the
        /// combo index is 0-based, so page 3 selects index 2. A PageIndex beyond the list falls
        /// back to the first page.
        /// </summary>
        private void BindPage()
        {
            cbxTrang.SelectedIndexChanged -= new System.EventHandler(this.cbxTrang_SelectedIndexChanged);
            //Tinh so trang
            string[] pagecount = Utils.PageList(this.PageSize, this.TotalRows);
            cbxTrang.Items.Clear();
            cbxTrang.Items.AddRange(pagecount);
            if (PageIndex <= cbxTrang.Items.Count && PageIndex >= 0)
                cbxTrang.SelectedIndex = PageIndex - 1;
            else
                cbxTrang.SelectedIndex = 0;
            SetButtonPagingStatus();
            cbxTrang.SelectedIndexChanged += new System.EventHandler(this.cbxTrang_SelectedIndexChanged);
        }

        /// <summary>
        /// The first and previous buttons are off on index 0, and the next and last buttons are off
        /// on the last index. With a single page, all four are disabled.
        /// </summary>
        private void SetButtonPagingStatus()
        {
            if (cbxTrang.SelectedIndex == 0)
            {
                //Trang dau, trang truoc
                btnTrangDau.Enabled = false;
                btnTrangTruoc.Enabled = false;
            }
            else
            {
                //Trang dau, trang truoc
                btnTrangDau.Enabled = true;
                btnTrangTruoc.Enabled = true;
            }

            if (cbxTrang.SelectedIndex == (cbxTrang.Items.Count - 1))
            {
                //Trang sau, trang cuoi
                btnTrangSau.Enabled = false;
                btnTrangCuoi.Enabled = false;
            }
            else
            {
                //Trang sau, trang cuoi
                btnTrangSau.Enabled = true;
                btnTrangCuoi.Enabled = true;
            }

        }
        #endregion
        #region Sự kiện phím tắt
        /// <summary>
        /// Turns the 0-based combo selection into the 1-based PageIndex, e.g. index 0 gives page 1,
        /// and reloads that page through TimKiem. A null selection, such as after Items.Clear, is
        /// ignored.
        /// </summary>
        private void cbxTrang_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cbxTrang.SelectedItem == null)
                    return;
                PageIndex = cbxTrang.SelectedIndex + 1;
                SetButtonPagingStatus();
                TimKiem();
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.ERROR, ex);
            }

        }
        /// <summary>
        /// Setting SelectedIndex raises cbxTrang_SelectedIndexChanged while it is attached, and
        /// that handler does the reload. Selecting the index already shown raises nothing, so the
        /// button state is refreshed here as well.
        /// </summary>
        private void btnTrangDau_Click(object sender, EventArgs e)
        {
            cbxTrang.SelectedIndex = 0;
            SetButtonPagingStatus();
        }

        /// <summary>
        /// Guarded so that the previous and next buttons never set an index outside the list.
        /// </summary>
        private void btnTrangTruoc_Click(object sender, EventArgs e)
        {
            if (cbxTrang.SelectedIndex > 0)
                cbxTrang.SelectedIndex = cbxTrang.SelectedIndex - 1;
            SetButtonPagingStatus();
        }

        private void btnTrangSau_Click(object sender, EventArgs e)
        {
            if (cbxTrang.SelectedIndex < cbxTrang.Items.Count - 1)
                cbxTrang.SelectedIndex = cbxTrang.SelectedIndex + 1;
            SetButtonPagingStatus();
        }

        /// <summary>
        /// With an empty page list this sets index -1, which leaves SelectedItem null, so the
        /// change handler returns without searching.
        /// </summary>
        private void btnTrangCuoi_Click(object sender, EventArgs e)
        {
            cbxTrang.SelectedIndex = cbxTrang.Items.Count - 1;
            SetButtonPagingStatus();
        }
        /// <summary>
        /// A non-numeric page size falls back to 10000 rows. Changing the size returns to page 1
        /// and clears the page list before TimKiem runs, so the old page count is not shown.
        /// </summary>
        private void cbxSoBanGhiTrenTrang_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cbxSoBanGhiTrenTrang.SelectedItem == null)
                    return;
                int intSoBanGhi = 0;
                if (!int.TryParse(cbxSoBanGhiTrenTrang.SelectedItem.ToString(), out intSoBanGhi))
                {
                    intSoBanGhi = 10000;
                }
                PageSize = intSoBanGhi;
                PageIndex = 1;
                cbxTrang.Items.Clear();
                TimKiem();
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.ERROR, ex);
            }
        }
        #endregion
        #region Tinh Trang hoi phuc
        /// <summary>
        /// Same as the paging code above, for the second grid. It uses its own PageSize_HoiPhuc,
        /// PageIndex_HoiPhuc and TotalRows_HoiPhuc and reloads through TimKiem_PhucHoi, so the two
        /// grids page independently.
        /// </summary>
        private void BindDataToDSTrang_HoiPhuc()
        {
            cbxSoBanGhiTrenTrang_HoiPhuc.SelectedIndexChanged -= new System.EventHandler(this.cbxSoBanGhiTrenTrang_HoiPhuc_SelectedIndexChanged);
            cbxSoBanGhiTrenTrang_HoiPhuc.Items.Clear();
            object[] items = { "20", "30", "40", "50", "100" };
            cbxSoBanGhiTrenTrang_HoiPhuc.Items.AddRange(items);
            cbxSoBanGhiTrenTrang_HoiPhuc.SelectedIndex = 0;
            cbxSoBanGhiTrenTrang_HoiPhuc.SelectedIndexChanged += new System.EventHandler(this.cbxSoBanGhiTrenTrang_HoiPhuc_SelectedIndexChanged);
        }
        /// <summary>
        /// Detaches the handler while refilling, as BindPage does, and maps 1-based
        /// PageIndex_HoiPhuc to the 0-based combo index.
        /// </summary>
        private void BindPage_HoiPhuc()
        {
            cbxTrang_HoiPhuc.SelectedIndexChanged -= new System.EventHandler(this.cbxTrang_HoiPhuc_SelectedIndexChanged);
            //Tinh so trang
            string[] pagecount = Utils.PageList(this.PageSize_HoiPhuc, this.TotalRows_HoiPhuc);
            cbxTrang_HoiPhuc.Items.Clear();
            cbxTrang_HoiPhuc.Items.AddRange(pagecount);
            if (PageIndex_HoiPhuc <= cbxTrang_HoiPhuc.Items.Count && PageIndex_HoiPhuc >= 0)
                cbxTrang_HoiPhuc.SelectedIndex = PageIndex_HoiPhuc - 1;
            else
                cbxTrang_HoiPhuc.SelectedIndex = 0;
            SetButtonPagingStatus_HoiPhuc();
            cbxTrang_HoiPhuc.SelectedIndexChanged += new System.EventHandler(this.cbxTrang_HoiPhuc_SelectedIndexChanged);
        }

        private void SetButtonPagingStatus_HoiPhuc()
        {
            if (cbxTrang_HoiPhuc.SelectedIndex == 0)
            {
                //Trang dau, trang truoc
                btnTrangDau_HoiPhuc.Enabled = false;
                btnTrangTruoc_HoiPhuc.Enabled = false;
            }
            else
            {
                //Trang dau, trang truoc
                btnTrangDau_HoiPhuc.Enabled = true;
                btnTrangTruoc_HoiPhuc.Enabled = true;
            }

            if (cbxTrang_HoiPhuc.SelectedIndex == (cbxTrang_HoiPhuc.Items.Count - 1))
            {
                //Trang sau, trang cuoi
                btnTrangSau_HoiPhuc.Enabled = false;
                btnTrangCuoi_HoiPhuc.Enabled = false;
            }
            else
            {
                //Trang sau, trang cuoi
                btnTrangSau_HoiPhuc.Enabled = true;
                btnTrangCuoi_HoiPhuc.Enabled = true;
            }

        }
        #endregion
        #region Sự kiện phím tắt hoi phuc
        /// <summary>
        /// Sets the 1-based PageIndex_HoiPhuc from the selection and reloads the second grid. A
        /// null selection after clearing is ignored.
        /// </summary>
        private void cbxTrang_HoiPhuc_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cbxTrang_HoiPhuc.SelectedItem == null)
                    return;
                PageIndex_HoiPhuc = cbxTrang_HoiPhuc.SelectedIndex + 1;
                SetButtonPagingStatus_HoiPhuc();
                TimKiem_PhucHoi();
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.ERROR, ex);
            }

        }
        /// <summary>
        /// The change handler does the reload when the index actually changes. The explicit call
        /// keeps the buttons right when it does not.
        /// </summary>
        private void btnTrangDau_HoiPhuc_Click(object sender, EventArgs e)
        {
            cbxTrang_HoiPhuc.SelectedIndex = 0;
            SetButtonPagingStatus_HoiPhuc();
        }

        private void btnTrangTruoc_HoiPhuc_Click(object sender, EventArgs e)
        {
            if (cbxTrang_HoiPhuc.SelectedIndex > 0)
                cbxTrang_HoiPhuc.SelectedIndex = cbxTrang_HoiPhuc.SelectedIndex - 1;
            SetButtonPagingStatus_HoiPhuc();
        }

        private void btnTrangSau_HoiPhuc_Click(object sender, EventArgs e)
        {
            if (cbxTrang_HoiPhuc.SelectedIndex < cbxTrang_HoiPhuc.Items.Count - 1)
                cbxTrang_HoiPhuc.SelectedIndex = cbxTrang_HoiPhuc.SelectedIndex + 1;
            SetButtonPagingStatus_HoiPhuc();
        }

        private void btnTrangCuoi_HoiPhuc_Click(object sender, EventArgs e)
        {
            cbxTrang_HoiPhuc.SelectedIndex = cbxTrang_HoiPhuc.Items.Count - 1;
            SetButtonPagingStatus_HoiPhuc();
        }
        /// <summary>
        /// Like cbxSoBanGhiTrenTrang_SelectedIndexChanged: an unparsable size becomes 10000, the
        /// page resets to 1, and the page list is cleared before TimKiem_PhucHoi.
        /// </summary>
        private void cbxSoBanGhiTrenTrang_HoiPhuc_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cbxSoBanGhiTrenTrang_HoiPhuc.SelectedItem == null)
                    return;
                int intSoBanGhi = 0;
                if (!int.TryParse(cbxSoBanGhiTrenTrang_HoiPhuc.SelectedItem.ToString(), out intSoBanGhi))
                {
                    intSoBanGhi = 10000;
                }
                PageSize_HoiPhuc = intSoBanGhi;
                PageIndex_HoiPhuc = 1;
                cbxTrang_HoiPhuc.Items.Clear();
                TimKiem_PhucHoi();
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.ERROR, ex);
            }
        }
        #endregion
    }
}
