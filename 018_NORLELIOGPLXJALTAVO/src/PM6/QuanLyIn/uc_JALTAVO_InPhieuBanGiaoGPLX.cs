/*
 * Builds a handover slip for one printed driving-licence batch and records the handover. On Load
 * the control reads the portal flag and connection string, resolves the department name, and fills
 * two autocomplete boxes: receiving units and printed batch codes. Clicking generate validates the
 * input and asks for confirmation. It then fills the detail report from GetDataTable1, which also
 * sets the licence count that the handover report reads. After that it writes distribution data,
 * updates history rows, starts a background status upload, and finally exports an XML file that is
 * zipped and queued for sending. Two fields link these steps: iTongSoGPLXBanGiao must be set
 * before the handover report reads it, and _lstMadks must be filled before the upload thread
 * starts.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using System.IO;
using NORLELIO.GPLX.DAL.JALTAVO;
using NORLELIO.GPLX.DAL.JALTAVO.Entities;
using NORLELIO.GPLX.QTHT.BO;
using NORLELIO.GPLX.QTHT.BO.BASE;
using NORLELIO.GPLX.QTHT.DAL;
using NORLELIO.GPLX.QTHT.LINQDATA.Entities;
using NORLELIO.GPLX.COMMON;
using NORLELIO.GPLX.BO.JALTAVO;
using NORLELIO.GPLX.BO.JALTAVO.EntityBO;
using comm = NORLELIO.GPLX.COMMON;
using LORMETEC.GPLX.DAL.Common;
using LORMETEC.GPLX.DAL.TELVIREX.DAO;
using Lormetec.Gplx.Dvcm4.BO;
using Lormetec.Gplx.Dvcm4.ApiModels;
using System.Threading;
using log4net;
using System.Reflection;
using NORLELIO.GPLX.BO.JALTAVO.BASE;
using NORLELIO.GPLX.XML.PM1AndPM5;
using NORLELIO.GPLX.XML;
using NORLELIO.GPLX.XML.DAL;
using DM_DonViGTVTEntity = NORLELIO.GPLX.DAL.JALTAVO.Entities.DM_DonViGTVTEntity;
using DM_DonViGTVTBOBase = NORLELIO.GPLX.BO.JALTAVO.BASE.DM_DonViGTVTBOBase;

namespace NORLELIO.GPLX.JALTAVO.PM6.QuanLyIn
{
    public partial class uc_JALTAVO_InPhieuBanGiaoGPLX : UserControl
    {
        /// <summary>
        /// Used only by the background upload thread, to log failures for each record and for the
        /// run as a whole.
        /// </summary>
        private static readonly ILog logger = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Row count of the last detail table built. GetDataTable1 sets it and the click passes it
        /// as the "SoLuong" parameter, so the detail report must be built first.
        /// </summary>
        int iTongSoGPLXBanGiao = 0;

        /// <summary>
        /// Department display name, passed as "TenDVGTVT" to both reports; InitForm sets it.
        /// </summary>
        string _TenJaltaVo = "";
        /// <summary>
        /// Department code read from the "MA_SO_GTVT" system parameter. It filters the unit list,
        /// prefixes the XML file name and is the sender on the send queue.
        /// </summary>
        string _MaJaltaVo = "";

        /// <summary>
        /// Set on Load. Decides whether the VnPost pseudo-unit is offered; DongBoDulieuLenCongDvcc4
        /// reads the setting again on its own.
        /// </summary>
        bool _IsHosoDvcc4 = false;

        /// <summary>
        /// Used to open the LINQ data context in the click handler.
        /// </summary>
        string ConnectionString = "";
        /// <summary>
        /// MaDK of every record found in the batch, including unflagged ones. The click assigns a
        /// new list before starting the upload thread, which reads it.
        /// </summary>
        List<string> _lstMadks = null;

        /// <summary>
        /// Code of the pseudo-unit added to the receiver list. For this code the click skips
        /// UpdateThongTinPhanPhoiForBlock, but the history update and XML export still run.
        /// </summary>
        private static string VnPost = @"vnpost";
        public uc_JALTAVO_InPhieuBanGiaoGPLX()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The flag and connection string are read before InitForm because FillAutocomplete checks
        /// _IsHosoDvcc4 when it builds the unit list.
        /// </summary>
        private void uc_JALTAVO_InPhieuBanGiaoGPLX_Load(object sender, EventArgs e)
        {
            this.Dock = DockStyle.Fill;
            _IsHosoDvcc4 = AppConfigUtils.IsDvcm4();
            ConnectionString = CommonBO.GetConnectionString();
            InitForm();
        }

        /// <summary>
        /// Binds both autocomplete boxes and enables or disables every input together, based on
        /// whether data exists.
        /// </summary>
        private void FillAutocomplete()
        {
            //Load DS trực thuộc Sở GTVT
            IList<DM_DonViGTVTEntity> lstDM_DonViGTVT = InBienLaiBanGiaoBO.SelectDVGTVTTrucThuoc(_MaJaltaVo);
            // Index 0 makes VnPost the first entry in the list of units under this department.
            if (_IsHosoDvcc4)
            {
                lstDM_DonViGTVT.Insert(0, new DM_DonViGTVTEntity
                {
                    MaDV = VnPost,
                    TenDV = "VnPost - Bưu điện Việt Nam"
                }
                );
            }
            // Value and display members are set after DataSource, so a selection exposes the unit
            // entity, its MaDV as the value, and TenDV as the text.
            atxDonViNhan.DataSource = lstDM_DonViGTVT;
            atxDonViNhan.ValueMember = "MaDV";
            atxDonViNhan.DisplayMember = "TenDV";

            //Load DS mã lô đã in
            List<LoGPLX> lstMaLo = HangDoiInGPLXBO.InGPLX_GetLstMaLoDaIn();
            atxtMaLo.DataSource = lstMaLo;
            atxtMaLo.ValueMember = "MaLo";
            atxtMaLo.DisplayMember = "MaLo";


            // Both lists must be non-empty. If either is empty, all inputs and the generate button
            // are disabled, so the click cannot run without data.
            if (lstDM_DonViGTVT.Count > 0 && lstMaLo.Count > 0)
            {
                atxDonViNhan.Enabled = true;
                atxtMaLo.Enabled = true;
                btnGenerate.Enabled = true;
                txtNguoiBanGiao.Enabled = true;
                txtNguoiNhan.Enabled = true;
            }
            else
            {
                atxDonViNhan.Enabled = false;
                atxtMaLo.Enabled = false;
                btnGenerate.Enabled = false;
                txtNguoiBanGiao.Enabled = false;
                txtNguoiNhan.Enabled = false;
            }
        }
        /// <summary>
        /// _MaJaltaVo must be set before FillAutocomplete, which uses it to select the subordinate
        /// units.
        /// </summary>
        private void InitForm()
        {
            _MaJaltaVo = QTHT_ThamSoHTBO.GetGiaTriThamSo("MA_SO_GTVT");
            DM_DonViGTVTEntity _DM_DonViGTVTEntity = new DM_DonViGTVTEntity();
            _DM_DonViGTVTEntity.MaDV = _MaJaltaVo;
            DM_DonViGTVTEntity jaltaVoEnt = DM_DonViGTVTBOBase.SelectById(_DM_DonViGTVTEntity);
            // A failed lookup leaves the name empty. With the prefix added below, the result is
            // then "SỞ GTVT " alone.
            if (jaltaVoEnt == null)
                _TenJaltaVo = "";
            else
                _TenJaltaVo = jaltaVoEnt.TenDV;

            // Code "99" keeps the bare name. Any other code gets the prefix; for example, name X
            // becomes "SỞ GTVT X".
            if (_MaJaltaVo != "99")
                _TenJaltaVo = "SỞ GTVT " + _TenJaltaVo;

            FillAutocomplete();
        }

        /// <summary>
        /// Lấy thông tin chi tiết GPLX in ấn của đơn vị
        /// </summary>
        /// <returns>DataTable</returns>
        private DataTable GetDataTable1()
        {
            // Uses the batch text as typed and the selected unit's MaDV. The click has already
            // checked that Value is not null.
            IList<hoSoInGPLX> lstchiTietIn = HangDoiInGPLXBO.InGPLX_ChiTietBlockHis(atxtMaLo.Text, ((DM_DonViGTVTEntity)atxDonViNhan.Value).MaDV);

            // A null or empty list returns null. The click then shows "not found" and stops before
            // the handover report and all database writes.
            if (lstchiTietIn == null) return null;
            else if (lstchiTietIn.Count < 1) return null;

            DataTable dt = new DataTable("dtChiTietGPLXIn");

            // Column order matches the arrayVals indexes 0–29, and the row array has 30 slots.
            // Adding a column means changing the names, the array size and the assignments
            // together.
            string[] arrayColumns = {"MaDK",
                                    "SoHoSo",
                                    "SoGPLX",
                                    "SoSeri",
                                    "HangGPLX",
                                    "AnhChanDung",
                                    "HoVaTen",
                                    "NgaySinh",
                                    "QuocTich",
                                    "NoiCuTru1",
                                    "NoiCuTru2",
                                    "TinhTP",
                                    "NgayKy",
                                    "NguoiKy",
                                    "NguoiKy_ChuVu",
                                    "AnhChuKy",
                                    "AnhConDau",
                                    "NgayHH",
                                    "NgayTT",
                                    "MoTaVN",
                                    "MoTaEN",
                                    "MaIn",
                                    "Verify",
                                    "VerifyKey",
                                    "TrangThaiIn",
                                    "NgayIn",
                                    "NguoiIn",
                                    "MaHTCap",
                                    "MaDV",
                                    "MaLo"};

            #region Tiến hành add columns
            // Columns are added without a type, so each one holds strings.
            for (int i = 0; i < arrayColumns.Length; i++)
            {
                dt.Columns.Add(arrayColumns[i]);
            }
            #endregion

            // Counts every list entry, including null ones, since each entry still adds a row.
            iTongSoGPLXBanGiao = lstchiTietIn.Count;
            #region Tiến hành set giá trị từng dòng (row)
            for (int i = 0; i < lstchiTietIn.Count; i++)
            {
                string[] arrayVals = new string[30];

                hoSoInGPLX dr = lstchiTietIn[i];

                // A null entry leaves all 30 cells unset. For a present record, any null or empty
                // field becomes "", so the report never sees null for that record.
                if (dr != null)
                {
                    arrayVals[0] = string.IsNullOrEmpty(dr.MaDK) ? "" : dr.MaDK;
                    arrayVals[1] = string.IsNullOrEmpty(dr.SoHoSo) ? "" : dr.SoHoSo;
                    arrayVals[2] = string.IsNullOrEmpty(dr.SoGPLX) ? "" : dr.SoGPLX;
                    arrayVals[3] = string.IsNullOrEmpty(dr.SoSeri) ? "" : dr.SoSeri;
                    arrayVals[4] = string.IsNullOrEmpty(dr.HangGPLX) ? "" : dr.HangGPLX;
                    arrayVals[5] = string.IsNullOrEmpty(dr.AnhChanDung) ? "" : dr.AnhChanDung;
                    arrayVals[6] = string.IsNullOrEmpty(dr.HoVaTen) ? "" : dr.HoVaTen;
                    arrayVals[7] = string.IsNullOrEmpty(dr.NgaySinh) ? "" : dr.NgaySinh;
                    arrayVals[8] = string.IsNullOrEmpty(dr.QuocTich) ? "" : dr.QuocTich;
                    arrayVals[9] = string.IsNullOrEmpty(dr.NoiCuTru1) ? "" : dr.NoiCuTru1;
                    arrayVals[10] = string.IsNullOrEmpty(dr.NoiCuTru2) ? "" : dr.NoiCuTru2;
                    arrayVals[11] = string.IsNullOrEmpty(dr.TinhTP) ? "" : dr.TinhTP;
                    arrayVals[12] = string.IsNullOrEmpty(dr.NgayKy) ? "" : dr.NgayKy;
                    arrayVals[13] = string.IsNullOrEmpty(dr.NguoiKy) ? "" : dr.NguoiKy;
                    arrayVals[14] = string.IsNullOrEmpty(dr.NguoiKy_ChuVu) ? "" : dr.NguoiKy_ChuVu;
                    arrayVals[15] = string.IsNullOrEmpty(dr.AnhChuKy) ? "" : dr.AnhChuKy;
                    arrayVals[16] = string.IsNullOrEmpty(dr.AnhConDau) ? "" : dr.AnhConDau;
                    arrayVals[17] = string.IsNullOrEmpty(dr.NgayHH) ? "" : dr.NgayHH;
                    arrayVals[18] = string.IsNullOrEmpty(dr.NgayTT) ? "" : dr.NgayTT;
                    arrayVals[19] = string.IsNullOrEmpty(dr.MoTaVN) ? "" : dr.MoTaVN;
                    arrayVals[20] = string.IsNullOrEmpty(dr.MoTaEN) ? "" : dr.MoTaEN;
                    arrayVals[21] = string.IsNullOrEmpty(dr.MaIn) ? "" : dr.MaIn;
                    arrayVals[22] = string.IsNullOrEmpty(dr.Verify) ? "" : dr.Verify;
                    arrayVals[23] = string.IsNullOrEmpty(dr.VerifyKey) ? "" : dr.VerifyKey;
                    arrayVals[24] = string.IsNullOrEmpty(dr.TrangThaiIn) ? "" : dr.TrangThaiIn;
                    arrayVals[25] = string.IsNullOrEmpty(dr.NgayIn) ? "" : dr.NgayIn;
                    arrayVals[26] = string.IsNullOrEmpty(dr.NguoiIn) ? "" : dr.NguoiIn;
                    arrayVals[27] = string.IsNullOrEmpty(dr.MaHTCap) ? "" : dr.MaHTCap;
                    arrayVals[28] = string.IsNullOrEmpty(dr.MaDV) ? "" : dr.MaDV;
                    arrayVals[29] = string.IsNullOrEmpty(dr.MaLo) ? "" : dr.MaLo;

                }
                dt.Rows.Add(arrayVals);
            }
            #endregion
            return dt;
        }

        private void WriteLog(string strS)
        {
        }

        /// <summary>
        /// Runs in this order: validate, confirm, detail report, handover report, distribution
        /// update, history update, background upload. ExportXML runs after the try block.
        /// </summary>
        private void btnGenerate_Click(object sender, EventArgs e)
        {
            try
            {
				// ================================================== Kiểm tra thông tin đầu vào ==================================================
                if (string.IsNullOrEmpty(atxtMaLo.Text))
                {
                    MessageBox.Show("Vui lòng nhập mã lô", "Thiếu thông tin đầu vào", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // Value is expected to be the unit entity bound in FillAutocomplete; it stays null
                // if the typed text matches no item.
                if ((DM_DonViGTVTEntity)atxDonViNhan.Value == null)
                {
                    MessageBox.Show("Vui lòng chọn đơn vị nhận GPLX trực thuộc Sở GTVT/CĐB", "Thiếu thông tin đầu vào", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                DialogResult result = MessageBox.Show("Sau khi TẠO PHIẾU, lô thẻ vừa chọn sẽ được chuyển sang trạng thái ĐÃ BÀN GIAO.\rBạn có tiếp tục thực hiện thao tác TẠO PHIẾU không?", "Lưu ý", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);

                // The dialog offers only Yes and No; any answer other than No goes on.
                if (result == DialogResult.No)
                {
                    return;
                }
				
				// ================================================ Mẫu in Chi tiết GPLX cần xuất ============================================

                //Xử lý phần chi tiết GPLX cần xuất để bàn giao
                crChiTietGPLX.ReportSource = null;
                // Both viewers are cleared first, so a run that stops early does not leave the
                // previous batch's reports on screen.
                crPhieuBanGiao.ReportSource = null;

                ReportDocument crd = Globals.LoadReportDoc(appConfig.GetCurrentPath() + "PM6\\Reports\\ChiTietGPLXBanGiao.rpt");
                // If the template fails to load, the handler returns without a message and nothing
                // is written.
                if (crd == null)
                    return;

                // This call also sets iTongSoGPLXBanGiao, which the handover report reads below.
                DataTable dtChiTiet = GetDataTable1();
                if (dtChiTiet != null && dtChiTiet.Rows.Count > 0)
                {
                    crd.SetDataSource(dtChiTiet);

                    crChiTietGPLX.ReportSource = crd;
                    // The title parameter is set after the viewer is given the report.
                    crd.SetParameterValue("TenDVGTVT", _TenJaltaVo);

                    crChiTietGPLX.DisplayGroupTree = false;
                    crChiTietGPLX.Visible = true;
                }
                else
                {
                    MessageBox.Show("Không tìm thấy hồ sơ GPLX", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
				// ================================================ Mẫu in Phiếu bàn giao ============================================

                //Xử lý phần Phiếu bàn giao GPLX
                ReportDocument rpt1 = Globals.LoadReportDoc(appConfig.GetCurrentPath() + "PM6\\Reports\\InPhieuBanGiao.rpt");

                //Truyền tham số vào Report
                rpt1.SetParameterValue("TenDVGTVT", _TenJaltaVo);
                // The receiving unit is printed by its display text, not by its code.
                rpt1.SetParameterValue("DVNhan", atxDonViNhan.Text);
                rpt1.SetParameterValue("NguoiBanGiao", txtNguoiBanGiao.Text);
                rpt1.SetParameterValue("NguoiNhan", txtNguoiNhan.Text);
                // Count of detail rows built above; for example, 12 records give "12".
                rpt1.SetParameterValue("SoLuong", iTongSoGPLXBanGiao.ToString());

                //Đỗ dữ liệu vào report
                crPhieuBanGiao.ReportSource = rpt1;
                crPhieuBanGiao.DisplayGroupTree = false;
                crPhieuBanGiao.Visible = true;

				// ======================================= PHẦN CẬP NHẬT DỮ LIỆU XUỐNG DATABASE =================================
				// ============================================== Thực hiện cập nhật THÔNG TIN PHÂN PHỐI cho thẻ VẬT LÝ V2
				//BỔ SUNG PHÂN PHỐI THẺ VẬT LÝ

                string MaDonViGTVT = atxDonViNhan.Value != null ? ((DM_DonViGTVTEntity)atxDonViNhan.Value).MaDV : "";
                // Only a non-blank code reaches the distribution update; the history update below
                // does not depend on this check.
                if (!string.IsNullOrWhiteSpace(MaDonViGTVT))
                {
                    if (VnPost != MaDonViGTVT)
                    {
                        // Marks the whole block with status "07"; the flagged history rows below
                        // get the same status value.
                        HangDoiInGPLXBO.UpdateThongTinPhanPhoiForBlock(MaDonViGTVT, atxtMaLo.Text, "07",txtNguoiBanGiao.Text, txtNguoiNhan.Text );
                    }

                }
				// ================================================ Kết thúc cập nhật thông tin PHÂN PHỐI cho thẻ VẬT LÝ V2

				// ================================================ Phần cập nhật dữ liệu lên công ĐVCC4
				// NGUOILX_HOSO.HosoDvcc4 ==1
				
                using (TelvirexDbDataClassesDataContext dbTelvirex = new TelvirexDbDataClassesDataContext(ConnectionString))
                {
					// Cập nhật trạng thái vào lịch sử
					var query = from t1 in dbTelvirex.InHangDoiGPLX_his
                                join t2 in dbTelvirex.NguoiLX_HoSos on t1.MaDK equals t2.MaDK
                                where t1.MaLo == atxtMaLo.Text.Trim()
                                select new
                                {
                                    // Joins history rows to the records on MaDK for this batch.
                                    // The batch text is trimmed here, while the other calls in
                                    // this handler pass it as typed.
                                    t1.MaDK,
                                    t2.HosoDvcc4
                                };

                    // Count() runs the query once, and ToList() runs it again to iterate.
                    if (query != null && query.Count() > 0)
                    {
                        _lstMadks = new List<string>();
                        foreach (var dom in query.ToList())
                        {
                            _lstMadks.Add(dom.MaDK);
                            // Only records with HosoDvcc4 equal to 1 get their history row
                            // changed. FirstOrDefault matches on MaDK alone, with no batch filter.
                            if (dom.HosoDvcc4.HasValue && dom.HosoDvcc4.Value == 1)
                            {
                                InHangDoiGPLX_hi hoso = dbTelvirex.InHangDoiGPLX_his.FirstOrDefault(x => x.MaDK == dom.MaDK);
                                if (hoso != null)
                                {
                                    // Cập nhật trạng thái cho bản GHI lịch sử
                                    hoso.TrangThaiIn = "07";
									// The handover time and both names are set together with the
									// status on the same history row.
									hoso.NgayBanGiao = DateTime.Now;
									hoso.NguoiBanGiao = txtNguoiBanGiao.Text.Trim();
									hoso.NguoiNhan = txtNguoiNhan.Text.Trim();
                                }
                            }

                        }
                        // One SubmitChanges commits all history edits. The upload thread starts
                        // only after the commit succeeds.
                        dbTelvirex.SubmitChanges();

                        // Đồng bộ dữ liệu lên công Dvcc4
                        DongBoDulieuLenCongDvcc4();
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure in the steps above shows its message and returns, so ExportXML is
                // not reached.
                MessageBox.Show(ex.Message, "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // This runs only when the try block finishes. Every early return above and a caught
            // error leave the method before reaching it, so a cancelled, empty or failed run
            // skips the XML export.
            ExportXML();
        }

        /// <summary>
        /// Cập nhật kết quả xử lý hồ sơ lên cổng ĐVCC4 
        /// </summary>
        private void DongBoDulieuLenCongDvcc4()
        {
            // Each call starts a separate thread and does not wait for it; an error while starting
            // the thread is ignored.
            try
            {
                bool IsHosoDvcc4 = AppConfigUtils.IsDvcm4();
                if (IsHosoDvcc4)
                {
                    Thread th = new Thread(new ThreadStart(threadUploadKetquaXulyHosoLenCongDvcc4));
                    th.Start();
                }
            }
            catch { }
        }
        // thread Upload trạng thái xử lý hồ sơ
        private void threadUploadKetquaXulyHosoLenCongDvcc4()
        {
            // Runs off the UI thread and touches no control, only _lstMadks and the upload client.
            try
            {
                // Sends a status for every MaDK in the batch, not only for the flagged records
                // updated above.
                if (_lstMadks.Count > 0)
                {
                    TrangThaiHosoApiBO trangthaihosoApi = new TrangThaiHosoApiBO();
                    foreach (var item in _lstMadks)
                    {
                        try
                        {
                            // Each request sends trangThai "20" with an empty portal code and an
                            // empty refusal reason.
                            TrangThaiHoSoApiModel tthsApiModel = new TrangThaiHoSoApiModel()
                            {
                                maDangKy = item,
                                maDangKyDvc = "",
                                trangThai = 20.ToString(),
                                lydoTuChoi = "",
                            };
                            trangthaihosoApi.UploadTrangThaiXulyHoso(tthsApiModel);
                        }
                        catch (Exception ex)
                        {
                            // A failure on one record is logged with its MaDK, and the loop moves
                            // on to the next record.
                            logger.Error(string.Format("{0}:{1}", item, ex.Message));
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex.Message);
            }
        }
		
		// ============================================ BẮT ĐẦU TẠO FILE XML ==============================
        // Xuất Xml dữ liệu của các GPLX đã in chuyển sang PM4
        private bool ExportXMLToPM4(string MaLo, string MaDV,string xmlOutputFile)
        {
            // Builds a header with a fresh GUID, the sender code read again, the current time, and
            // the record count. It maps each source row to an XML record and returns the writer's
            // result; any exception returns false.
            try
            {
                List<XMLNguoiLXGplx> lstNguoiLXGplx_Pm4 = new List<XMLNguoiLXGplx>();
                List<PM6ToPM4Entity> ItemSource = HangDoiInGPLXBO.InGPLX_GetDataForSyncToPM4(MaLo, MaDV);
                HeaderXML headerXML = new HeaderXML()
                {
                    MaGiaoDich = Guid.NewGuid().ToString(),
                    MaDvGui = (QTHT_ThamSoHTBO.GetGiaTriThamSo("MA_SO_GTVT")).ToString(),
                    TenDvGui = "",
                    NgayGui = string.Format("{0:yyyy-MM-dd HH:mm:ss}", DateTime.Now),
                    NguoiGui = Utils.GetUser(this.ParentForm),
                    MaDvNhan = MaDV,
                    TongSoBanGhi = ItemSource.Count.ToString()
                };

                // Fields are copied one to one; the signer field takes HoTenNguoiKy and the
                // decision fields take SoQDTT and NgayQDTT.
                foreach (PM6ToPM4Entity item in ItemSource)
                {
                    XMLNguoiLXGplx nguoiLXGarage = new XMLNguoiLXGplx();
                    nguoiLXGarage.MaDK = item.MaDK;
                    nguoiLXGarage.SoGPLX = item.SoGPLX;
                    nguoiLXGarage.NgayHHGPLX = item.NgayHH;
                    nguoiLXGarage.NgayTTGPLX = item.NgayTT;
                    nguoiLXGarage.NguoiKy = item.HoTenNguoiKy;
                    nguoiLXGarage.SoSeri = item.SoSeri;
                    nguoiLXGarage.NgayIn = item.NgayIn;
                    nguoiLXGarage.SoQDTrungTuyen = item.SoQDTT;
                    nguoiLXGarage.NgayQDTrungTuyen = item.NgayQDTT;
                    nguoiLXGarage.NgayCapGPLX = item.NgayCapGPLX;

                    lstNguoiLXGplx_Pm4.Add(nguoiLXGarage);
                }

                // The true or false result from the writer is passed through unchanged.
                if (KetQuaSH.WriteXMLGPLXInfo(xmlOutputFile, headerXML, lstNguoiLXGplx_Pm4))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch
            {
                return false;
            }
        }
        /// <summary>
        /// Zips the XML to a file of the same name and place with a .zip extension (for example
        /// A_B_x.xml becomes A_B_x.zip). It then queues that zip for sending from the department to
        /// the unit.
        /// </summary>
        private bool DongBoDuLieuIn2CSDT(string xmlOutputFile, string strMaJaltaVo, string strMaCSDT)
        {
            try
            {
                string xmlInputFile = Path.ChangeExtension(xmlOutputFile, "zip");
                //Thực hiện nén file (*.xml) thành file (*.zip) : File XML in 2 CSDT sẽ được nén lại.
                ZIPUtils.ZipFile(xmlOutputFile, xmlInputFile, "");

                TRANS_CLI_HangDoiGuiEntity hangDoiGuiEntity = new TRANS_CLI_HangDoiGuiEntity();
                hangDoiGuiEntity.Id = Guid.NewGuid().ToString();
                hangDoiGuiEntity.NoiGui = strMaJaltaVo;
                hangDoiGuiEntity.NoiNhan = strMaCSDT;
                hangDoiGuiEntity.DuongDan = xmlInputFile;
                // The queue record starts with status '0' and data kind "DULIEU_INGPLX".
                hangDoiGuiEntity.TrangThai = '0';
                hangDoiGuiEntity.NguoiTao = Utils.GetUser(this.ParentForm);
                hangDoiGuiEntity.NgayTao = DateTime.Now;
                hangDoiGuiEntity.KieuDuLieu = "DULIEU_INGPLX";

                TRANS_CLI_HangDoiGuiBOBase.InsertRecord(hangDoiGuiEntity);
                // The success message appears only after the queue insert. Any exception returns
                // false with no message.
                MessageBox.Show("Kết xuất XML thành công!","Thông báo",MessageBoxButtons.OK,MessageBoxIcon.Information);
                return true;
            }

            catch
            {
                return false;
            }
        }
        /// <summary>
        /// Validates the batch and unit again, since it reads both controls directly and not the
        /// values from the click.
        /// </summary>
        private void ExportXML()
        {
            if (string.IsNullOrEmpty(atxtMaLo.Text))
            {
                MessageBox.Show("Vui lòng nhập mã lô");
                return;
            }

            if ((DM_DonViGTVTEntity)atxDonViNhan.Value == null)
            {
                MessageBox.Show("Vui lòng chọn đơn vị nhận GPLX trực thuộc Sở GTVT/CĐB");
                return;
            }

            string MaDonViGTVT = ((DM_DonViGTVTEntity)atxDonViNhan.Value).MaDV;
            // The file name is "<MaJaltaVo>_<MaDV>_<yyyyMMddHHmmss>.xml". For example, codes A and
            // B at 14:05:09 give "A_B_…140509.xml". Two exports within the same second get the
            // same name.
            string xmlOutputFile = _MaJaltaVo +"_"+MaDonViGTVT+"_" + DateTime.Now.ToString("yyyyMMddHHmmss") +".xml";

            // The last folder that exported successfully is offered as the starting folder.
            string path1 = appConfig.getSettingValue(appConfig.Keys.PM6.PM6ToPM4XmlPath);

            FolderBrowserDialog folderDlg = new FolderBrowserDialog();
            folderDlg.Description = "Chọn thư mục để kết xuất XML phục vụ cấp trả GPLX";
            folderDlg.SelectedPath = path1;
            // If the dialog is cancelled, nothing is written and the saved folder stays the same.
            if (folderDlg.ShowDialog() == DialogResult.OK)
            {
                string path2 = folderDlg.SelectedPath + "\\" + xmlOutputFile;
                bool bSuccess = ExportXMLToPM4(atxtMaLo.Text, MaDonViGTVT, path2);

                if (bSuccess)
                {
                    //Kết xuất thành công sẽ tiến hành lưu đường dẫn này vào cấu hình
                    appConfig.setSettingValue(appConfig.Keys.PM6.PM6ToPM4XmlPath, folderDlg.SelectedPath);
                    // The return value is not checked; a failure here only means no success
                    // message appears.
                    DongBoDuLieuIn2CSDT(path2, _MaJaltaVo, MaDonViGTVT);
                }
            }
        }
		
		// ================================================= KẾT THÚC VIẾT FILE XML =====================================================
    }
}
