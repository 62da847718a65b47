/*
 * Reads the form's controls into record objects and saves a driver application record, its person
 * record and its attached document rows through the business-object classes. InsertHoSo and
 * UpdateHoSo share one pattern: gather the already-held licence details through GetGPLXHCInfo,
 * fill a NguoiLX_HoSoEntity, save it, then delete every document row for the same MaDK and SoHoSo
 * and insert one row per ticked line of dgvsHS_GT. On insert, the record number returned by the
 * save is written into txtSoHS before the document rows are built, so those rows use that number.
 * UpdateHocVien rewrites the person row keyed by MaDK. UpdateHosoTalvovik works through a LINQ to
 * SQL context rather than the business-object classes.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using NORLELIO.GPLX.BO.VPDK.BASE;
using NORLELIO.GPLX.BO.VPDK;
using NORLELIO.GPLX.DAL.VPDK.Entities;
using NORLELIO.GPLX.COMMON;
using NORLELIO.GPLX.DAL.VPDK.LINQDATA;



namespace NORLELIO.GPLX.CSDT.PM4.Vpdk
{
    public partial class frmThunhanHosoCapdoi : Form
    {
  /// <summary>
  /// Creates a new record and returns true only when the record and every ticked document row were
  /// written. It shows a warning or error box itself before returning false, so callers need not
  /// report the failure again.
  /// </summary>
  private bool InsertHoSo()
        {
            try
            {
                // R?a thông tin GPLX ?ã có.
                string sSoGPLXDaCo = "";
                // strHang is a form field, not a local, so the grade list built by GetGPLXHCInfo
                // stays on the form after this method returns.
                strHang = "";
                string sDVGPLXDaCo = "";
                string sDVCapGPLXDaCo = "";
                string sDVDaCapGPLXDaCo = "";
                string sDVDaCapGTHHDaCo = "";
                string sDVCHHGTHHDaCo = "";
                // With no held licences, all seven strings stay empty and the held-licence block
                // below is skipped.
                if (_lstGplxHienco != null && _lstGplxHienco.Count > 0)
                {
                    GetGPLXHCInfo(_lstGplxHienco, ref sSoGPLXDaCo, ref strHang, ref sDVGPLXDaCo, ref sDVCapGPLXDaCo, ref sDVDaCapGPLXDaCo, ref sDVDaCapGTHHDaCo, ref sDVCHHGTHHDaCo);
                }

                // The as cast yields null for a value of another type, and reading MaDV from it
                // then throws into the catch below.
                string maCSDT = ((atxtNoiDaHocLX.Value == null ? null : (atxtNoiDaHocLX.Value as DM_DonViGTVTEntity).MaDV));


                //------------------------Create entity
                NguoiLX_HoSoEntity _nguoiLX_HoSoEntity = new NguoiLX_HoSoEntity();
                _nguoiLX_HoSoEntity.MaDK = txtMaDK.Text.Trim();
                _nguoiLX_HoSoEntity.SoHoSo = txtSoHS.Text.Trim();
                _nguoiLX_HoSoEntity.MaJaltaVo = strMaJaltaVo;

                // MaCSDT is saved as null on insert, while the update path writes strMaCSDT.
                // The training unit comes from the maCSDT computed above, as on update.
                _nguoiLX_HoSoEntity.MaCSDT = null;
                _nguoiLX_HoSoEntity.DonViHocLX = maCSDT;
                _nguoiLX_HoSoEntity.MaDVNhanHSo = (strNoiNhanHS);


                _nguoiLX_HoSoEntity.NgayNhanHSo = dtpNgayNhanHS.GetDateTimeValue();
                // A missing or non-numeric SelectedValue throws here, which ends in the error box
                // and a false result.
                _nguoiLX_HoSoEntity.MaLoaiHs = Convert.ToInt32(cboLoaiHS.SelectedValue.ToString().Trim());
                _nguoiLX_HoSoEntity.GiayCNSK = false;


                #region .GiayCNCK
                // GiayCNSK becomes true as soon as any ticked grid row carries document code 3;
                // the loop stops at the first match.
                for (int i = 0; i < dgvsHS_GT.RowCount; i++)
                {

                    // Column 0 holds the tick box; its Value is a boxed bool, or null when the
                    // cell was never touched.
                    if (dgvsHS_GT.Rows[i].Cells[0].Value != null &&
                        dgvsHS_GT.Rows[i].Cells[0].Value.Equals(true)
                       && Convert.ToInt32(dgvsHS_GT.Rows[i].Cells[MaGT.Name].Value) == 3)
                    {
                        _nguoiLX_HoSoEntity.GiayCNSK = true;
                        break;
                    }
                }
                #endregion


                _nguoiLX_HoSoEntity.TT_XuLy = strTrangThaiXL;

                #region .Thông tin giay phep lai xe da co

                // Each string from GetGPLXHCInfo is stored without its first character; for
                // example, a 10-character value keeps characters 1 to 9. Only sSoGPLXDaCo is
                // tested for emptiness before the seven Substring calls.
                if (!string.IsNullOrEmpty(sSoGPLXDaCo))
                {

                    _nguoiLX_HoSoEntity.SoGPLXDaCo = sSoGPLXDaCo.Substring(1, sSoGPLXDaCo.Length - 1);
                    _nguoiLX_HoSoEntity.DonViCapGPLXDaCo = sDVGPLXDaCo.Substring(1, sDVGPLXDaCo.Length - 1);
                    _nguoiLX_HoSoEntity.HangGPLXDaCo = strHang.Substring(1, strHang.Length - 1);
                    _nguoiLX_HoSoEntity.NoiCapGPLXDaCo = sDVCapGPLXDaCo.Substring(1, sDVCapGPLXDaCo.Length - 1);
                    _nguoiLX_HoSoEntity.NgayCapGPLXDaCo = sDVDaCapGPLXDaCo.Substring(1, sDVDaCapGPLXDaCo.Length - 1);
                    _nguoiLX_HoSoEntity.NgayHHGPLXDaCo = sDVCHHGTHHDaCo.Substring(1, sDVCHHGTHHDaCo.Length - 1);
                    _nguoiLX_HoSoEntity.NgayTTGPLXDaCo = sDVDaCapGTHHDaCo.Substring(1, sDVDaCapGTHHDaCo.Length - 1);
                }
                #endregion

                #region .Thông tin những cận lamg gpl trk

                // Blank text is stored as null here, whereas UpdateHoSo stores the trimmed text
                // even when it is empty.
                _nguoiLX_HoSoEntity.NamcapLandau = string.IsNullOrEmpty(txtNamCapDau.Text.Trim()) ? null : txtNamCapDau.Text.Trim();
                _nguoiLX_HoSoEntity.SoNamLX = null;
                _nguoiLX_HoSoEntity.SoKmLXAnToan = null; 

                // Text that is not an integer makes Convert.ToInt32 throw, so the save is
                // abandoned with an error box.
                if (!(txtNamDaHocLX.Text.Trim().Equals(string.Empty)))
                {
                    _nguoiLX_HoSoEntity.NamHocLX = Convert.ToInt32(txtNamDaHocLX.Text.Trim());
                }
                else
                {
                    _nguoiLX_HoSoEntity.NamHocLX = null;
                }

                #endregion


                _nguoiLX_HoSoEntity.LyDoCapDoi = string.IsNullOrEmpty(txtLyDo.Text.Trim()) ? null : txtLyDo.Text.Trim();
                _nguoiLX_HoSoEntity.MucDichCapDoi = string.IsNullOrEmpty(txtMucDich.Text.Trim()) ? null : txtMucDich.Text.Trim();
                _nguoiLX_HoSoEntity.GhiChu = string.IsNullOrEmpty(txtGhiChu.Text.Trim()) ? null : txtGhiChu.Text.Trim();
                

                #region Ket qua SH
                // Ticking both boxes gives 3, theory only gives 2 and practical only gives 7. With
                // neither ticked, NoiDungSH keeps the new entity's default value.
                if (grbKySH.Enabled)
                {

                    if (chkSHLyThuyet.Checked & chkSHThucHanh.Checked)
                    {
                        _nguoiLX_HoSoEntity.NoiDungSH = 3;
                    }
                    else if (chkSHLyThuyet.Checked & !chkSHThucHanh.Checked)
                    {
                        _nguoiLX_HoSoEntity.NoiDungSH = 2;
                    }
                    else if (!chkSHLyThuyet.Checked & chkSHThucHanh.Checked)
                    {
                        _nguoiLX_HoSoEntity.NoiDungSH = 7;
                    }
                }
                #endregion

                
                _nguoiLX_HoSoEntity.HangGPLX = (cboHangGPLX.SelectedValue == null ? null : cboHangGPLX.SelectedValue.ToString());
                _nguoiLX_HoSoEntity.NgayHenTra = dtpNgayTraGPLXDukien.GetDateTimeNullableValue();

                _nguoiLX_HoSoEntity.TrangThai = blTrangThai;
                _nguoiLX_HoSoEntity.NguoiTao = txtNguoinhanHoso.Text;
                _nguoiLX_HoSoEntity.NguoiSua = txtNguoinhanHoso.Text;
                // GetNgayHeThong is called twice, so NgayTao and NgaySua come from separate calls.
                _nguoiLX_HoSoEntity.NgayTao = NguoiLX_HoSoBO.GetNgayHeThong();
                _nguoiLX_HoSoEntity.NgaySua = NguoiLX_HoSoBO.GetNgayHeThong();
                _nguoiLX_HoSoEntity.NguoiNhanHSo = txtNguoinhanHoso.Text;

                // insert Nguoi_LX_HoSo
                string retValue = NguoiLX_HoSoBO.InsertRecord2(_nguoiLX_HoSoEntity);

                // A non-empty return is the number the new record was saved under. It replaces
                // txtSoHS so that the delete and insert steps below key on it.
                if (!retValue.Equals(string.Empty))
                {
                    //Set lai So hs
                    txtSoHS.Text = retValue;
                }
                else
                {
                    // An empty return means the record was not inserted, so no document rows are
                    // touched.
                    Utils.ShowMessageBox(Utils.MessType.Warning, MESSAGE_USESSES_HS);
                    return false;
                }


                // Chuan bi insert NgueiLXHS_GiayTo
                bool flat = false;

                #region .Delete NguoiLXHS_GiayTo


                //delete record in [NguoiLXHS_GiayTo]
                NguoiLXHS_GiayToEntity _nguoiLXHS_GiayToDel = new NguoiLXHS_GiayToEntity();
                _nguoiLXHS_GiayToDel.MaDK = txtMaDK.Text.Trim();
                // This reads txtSoHS after it was overwritten above, so it must stay after the
                // InsertRecord2 step.
                _nguoiLXHS_GiayToDel.SoHoSo = txtSoHS.Text.Trim();
                // All existing document rows for this MaDK and SoHoSo are removed first, so the
                // inserts below leave exactly the ticked set. If the delete reports false, flat
                // stays false and nothing is inserted.
                if (NguoiLXHS_GiayToBO.DeleteRecord2(_nguoiLXHS_GiayToDel))
                {
                    flat = true;
                }

                #endregion

                if (flat)
                {
                    // The same entity object is reused for every row. MaDK and SoHoSo stay as set
                    // above, and only MaGT, TenGT and TrangThai change per row. With no ticked
                    // rows, flat stays true and the save counts as a success.
                    for (int i = 0; i < dgvsHS_GT.RowCount; i++)
                    {
                        if (dgvsHS_GT.Rows[i].Cells[0].Value != null &&
                            dgvsHS_GT.Rows[i].Cells[0].Value.Equals(true))
                        {
                            _nguoiLXHS_GiayToDel.MaGT = Convert.ToInt32(dgvsHS_GT.Rows[i].Cells[MaGT.Name].Value);
                            _nguoiLXHS_GiayToDel.TenGT = dgvsHS_GT.Rows[i].Cells[TenGT.Name].Value.ToString();
                            _nguoiLXHS_GiayToDel.TrangThai = true;
                            if (NguoiLXHS_GiayToBOBase.InsertRecord(_nguoiLXHS_GiayToDel))
                            {
                                flat = true;
                            }
                            else
                            {
                                // The first failed insert stops the loop. Rows inserted before it
                                // and the record inserted above are not removed here.
                                flat = false;
                                break;
                            }
                        }
                    }

                    if (flat)
                    {
                        NguoiLX_HoSoEntity _nguoiLX_HoSEntity = new NguoiLX_HoSoEntity();
                        _nguoiLX_HoSEntity.MaDK = txtMaDK.Text.Trim();
                        _nguoiLX_HoSEntity.SoHoSo = txtSoHS.Text.Trim();
                        // The saved record is read back so the receipt-date picker shows the
                        // stored NgayNhanHSo rather than the value that was typed in.
                        dtpNgayNhanHS.SetDateTimeValue((NguoiLX_HoSoBOBase.SelectById(_nguoiLX_HoSEntity) as NguoiLX_HoSoEntity).NgayNhanHSo);

                        Utils.ShowMessageBox(Utils.MessType.Success, MESSAGE_SUSSES_HS);
                    }
                }

                // This covers both a failed delete and a failed document insert; both give the
                // same warning and a false result.
                if (!flat)
                {
                    Utils.ShowMessageBox(Utils.MessType.Warning, MESSAGE_USESSES_HS);
                    return false;
                }

                return true;

            }
            catch (Exception ex)
            {
                // Any exception thrown after InsertRecord2 succeeded still returns false, although
                // the record row may already exist.
                Utils.ShowMessageBox(Utils.MessType.Error, ex);
                return false;
            }
        }
 /// <summary>
 /// Loads the person row by MaDK, overwrites its personal, address and ID fields from the form and
 /// returns the result of UpdateRecord. Exceptions inside the try return false without any message
 /// box.
 /// </summary>
 private bool UpdateHocVien()
        {
            // These four casts run before the try. A null value, or one that is not a
            // DM_DVHCEntity, throws to the caller instead of returning false.
            string maNoiTT = (atxMaNoiTT.Value as DM_DVHCEntity).MaDvhc;
            string maNoiCT = (atxMaNoiCT.Value as DM_DVHCEntity).MaDvhc;

            string maDviQLNoiTT = (atxMaNoiTT.Value as DM_DVHCEntity).MaDVQL;
            string maDviQLNoiCT = (atxMaNoiCT.Value as DM_DVHCEntity).MaDVQL;
            string strTinh_NCap;
            // Blank province text gives null. Otherwise the MaDvhc of the selected value is used.
            strTinh_NCap = atxtTinh_NCap.Text.Trim() == "" ? null : (atxtTinh_NCap.Value as DM_DVHCEntity).MaDvhc;

            try
            {
                NguoiLXEntity _nguoiLXEntity = new NguoiLXEntity();
                _nguoiLXEntity.MaDK = txtMaDK.Text.Trim();
                // The row is fetched first, so fields not assigned below keep their stored values.
                _nguoiLXEntity = NguoiLXBOBase.SelectById(_nguoiLXEntity) as NguoiLXEntity;

                string strName = txtHoVaTen.Text.Trim();

                // The last word becomes TenNLX and everything before it HoDemNLX. For example, "Aa
                // Bb Cc" has its last space at index 5, giving TenNLX "Cc" and HoDemNLX "Aa Bb". A
                // one-word name is written to both fields.
                if (strName.LastIndexOf(" ") == -1)
                {
                    _nguoiLXEntity.TenNLX = strName;
                    _nguoiLXEntity.HoDemNLX = strName;
                }
                else
                {
                    _nguoiLXEntity.TenNLX = strName.Substring(strName.LastIndexOf(" ")).Trim();
                    _nguoiLXEntity.HoDemNLX = strName.Substring(0, strName.LastIndexOf(" ")).Trim().Trim();
                }
                _nguoiLXEntity.HoVaTen = strName;

                _nguoiLXEntity.HoVaTenIn = txtTenRutGon.Text.Trim();
                // Convert.ToChar on a string needs exactly one character; any other length throws
                // and the method returns false.
                _nguoiLXEntity.GioiTinh = Convert.ToChar(cboGioiTinh.SelectedValue.ToString());
                _nguoiLXEntity.MaQuocTich = cboQuocTich.SelectedValue.ToString().Trim();
                // The birth date is stored as text in yyyyMMdd form, so 5 March 1990 becomes
                // "19900305".
                _nguoiLXEntity.NgaySinh = string.Format("{0:yyyyMMdd}", dtpNgaySinh.GetDateTimeValue());

                _nguoiLXEntity.NoiTT_MaDVHC = maNoiTT;
                _nguoiLXEntity.NoiTT_MaDVQL = maDviQLNoiTT;
                _nguoiLXEntity.NoiTT = txtNoiTT.Text.Trim();

                _nguoiLXEntity.NoiCT_MaDVHC = maNoiCT;
                _nguoiLXEntity.NoiCT_MaDVQL = maDviQLNoiCT;
                _nguoiLXEntity.NoiCT = txtNoiCT.Text.Trim();

                _nguoiLXEntity.SoCMT = txtSoCM_HC.Text;
                _nguoiLXEntity.NgayCapCMT = dtpNgayCapCMT.GetDateTimeNullableValue();
                _nguoiLXEntity.NoiCapCMT = strTinh_NCap;
                _nguoiLXEntity.TrangThai = blTrangThai;

                _nguoiLXEntity.NguoiSua = txtNguoinhanHoso.Text;
                // The person row takes its edit date from the local clock, while the record rows
                // use NguoiLX_HoSoBO.GetNgayHeThong.
                _nguoiLXEntity.NgaySua = DateTime.Now.Date;

                if (NguoiLXBOBase.UpdateRecord(_nguoiLXEntity))
                {
                    return true;
                }
                return false;
            }
            catch (Exception)
            {
                return false;
            }
        }
/// <summary>
/// Rewrites an existing record and its document rows, reporting every outcome through message boxes
/// and returning nothing. Early returns after a failed save or a failed delete skip the log entry
/// at the end.
/// </summary>
private void UpdateHoSo()
        {
            
            try
            {
                // R?a thông tin GPLX ?ã có.
                string sSoGPLXDaCo = string.Empty;
                strHang = string.Empty;
                string sDVGPLXDaCo = string.Empty;
                string sDVCapGPLXDaCo = string.Empty;
                string sDVDaCapGPLXDaCo = string.Empty;
                string sDVDaCapGTHHDaCo = string.Empty;
                string sDVCHHGTHHDaCo = string.Empty;
                if (_lstGplxHienco != null && _lstGplxHienco.Count > 0)
                {
                    GetGPLXHCInfo(_lstGplxHienco, ref sSoGPLXDaCo, ref strHang, ref sDVGPLXDaCo, ref sDVCapGPLXDaCo, ref sDVDaCapGPLXDaCo, ref sDVDaCapGTHHDaCo, ref sDVCHHGTHHDaCo);
                }

                string maCSDT = ((atxtNoiDaHocLX.Value == null ? null : (atxtNoiDaHocLX.Value as DM_DonViGTVTEntity).MaDV));


                //------------------------Create entity
                NguoiLX_HoSoEntity _nguoiLX_HoSoEntity = new NguoiLX_HoSoEntity();

                NguoiLX_HoSoEntity _nguoiLXHoSo = new NguoiLX_HoSoEntity();
                _nguoiLXHoSo.MaDK = txtMaDK.Text.Trim(); ;
                _nguoiLXHoSo.SoHoSo = txtSoHS.Text.Trim();  ;
                // Starting from the stored record means fields not assigned here, such as
                // NgayNhanHSo, TT_XuLy, TrangThai and NguoiTao, keep their saved values.
                _nguoiLX_HoSoEntity = NguoiLX_HoSoBOBase.SelectById(_nguoiLXHoSo) as NguoiLX_HoSoEntity;
                
                _nguoiLX_HoSoEntity.MaDK = txtMaDK.Text.Trim(); ;
                _nguoiLX_HoSoEntity.SoHoSo = txtSoHS.Text.Trim(); ;
                _nguoiLX_HoSoEntity.MaJaltaVo = strMaJaltaVo;
                _nguoiLX_HoSoEntity.MaCSDT = strMaCSDT;
                _nguoiLX_HoSoEntity.MaDVNhanHSo = (strNoiNhanHS); 

                _nguoiLX_HoSoEntity.MaLoaiHs = Convert.ToInt32(cboLoaiHS.SelectedValue.ToString().Trim());
                _nguoiLX_HoSoEntity.GiayCNSK = false;

                #region .GiayCNCK
                for (int i = 0; i < dgvsHS_GT.RowCount; i++)
                {

                    if (dgvsHS_GT.Rows[i].Cells[0].Value != null &&
                        dgvsHS_GT.Rows[i].Cells[0].Value.Equals(true)
                       && Convert.ToInt32(dgvsHS_GT.Rows[i].Cells[MaGT.Name].Value) == 3) 
                    {
                        _nguoiLX_HoSoEntity.GiayCNSK = true;
                        break;
                    }
                }
                #endregion

                #region .Thông tin giay phep lai xe da co

                if (!string.IsNullOrEmpty(sSoGPLXDaCo))
                {

                    _nguoiLX_HoSoEntity.SoGPLXDaCo = sSoGPLXDaCo.Substring(1, sSoGPLXDaCo.Length - 1);
                    _nguoiLX_HoSoEntity.DonViCapGPLXDaCo = sDVGPLXDaCo.Substring(1, sDVGPLXDaCo.Length - 1);
                    _nguoiLX_HoSoEntity.HangGPLXDaCo = strHang.Substring(1, strHang.Length - 1);
                    _nguoiLX_HoSoEntity.NoiCapGPLXDaCo = sDVCapGPLXDaCo.Substring(1, sDVCapGPLXDaCo.Length - 1);
                    _nguoiLX_HoSoEntity.NgayCapGPLXDaCo = sDVDaCapGPLXDaCo.Substring(1, sDVDaCapGPLXDaCo.Length - 1);
                    _nguoiLX_HoSoEntity.NgayHHGPLXDaCo = sDVCHHGTHHDaCo.Substring(1, sDVCHHGTHHDaCo.Length - 1);
                    _nguoiLX_HoSoEntity.NgayTTGPLXDaCo = sDVDaCapGTHHDaCo.Substring(1, sDVDaCapGTHHDaCo.Length - 1);
                }
                #endregion

                #region .Thông tin những cận lamg gpl trk

                // Unlike InsertHoSo, blank text here is saved as an empty string, not null; the
                // same holds for LyDoCapDoi, MucDichCapDoi and GhiChu below.
                _nguoiLX_HoSoEntity.NamcapLandau = txtNamCapDau.Text.Trim();
                _nguoiLX_HoSoEntity.SoNamLX = null;
                _nguoiLX_HoSoEntity.SoKmLXAnToan = null; 

                if (!(txtNamDaHocLX.Text.Trim().Equals(string.Empty)))
                {
                    _nguoiLX_HoSoEntity.NamHocLX = Convert.ToInt32(txtNamDaHocLX.Text.Trim());
                }
                else
                {
                    _nguoiLX_HoSoEntity.NamHocLX = null;
                }

                _nguoiLX_HoSoEntity.DonViHocLX = maCSDT;

                #endregion


                _nguoiLX_HoSoEntity.LyDoCapDoi = txtLyDo.Text.Trim();
                _nguoiLX_HoSoEntity.MucDichCapDoi = txtMucDich.Text.Trim();
                _nguoiLX_HoSoEntity.GhiChu = txtGhiChu.Text.Trim();
               


                #region Ket qua SH
                // The three tick boxes map as follows: all three give 4, theory only 2, theory and
                // practical 3, practical and road 5, road only 6, practical only 7. Other
                // combinations, such as theory with road or nothing ticked, leave the NoiDungSH
                // value loaded from the database.
                if (grbKySH.Enabled)
                {
                    if (chkSHLyThuyet.Checked && chkSHThucHanh.Checked && chkSathachDuong.Checked)
                    {
                        _nguoiLX_HoSoEntity.NoiDungSH = 4;
                    }
                    else if (chkSHLyThuyet.Checked & !chkSHThucHanh.Checked && !chkSathachDuong.Checked)
                    {
                        _nguoiLX_HoSoEntity.NoiDungSH = 2;
                    }
                    else if (chkSHLyThuyet.Checked & chkSHThucHanh.Checked && !chkSathachDuong.Checked)
                    {
                        _nguoiLX_HoSoEntity.NoiDungSH = 3;
                    }
                    else if (!chkSHLyThuyet.Checked & chkSHThucHanh.Checked && chkSathachDuong.Checked)
                    {
                        _nguoiLX_HoSoEntity.NoiDungSH = 5;
                    }
                    else if (!chkSHLyThuyet.Checked & !chkSHThucHanh.Checked && chkSathachDuong.Checked)
                    {
                        _nguoiLX_HoSoEntity.NoiDungSH = 6;
                    }
                    else if (!chkSHLyThuyet.Checked & chkSHThucHanh.Checked && !chkSathachDuong.Checked)
                    {
                        _nguoiLX_HoSoEntity.NoiDungSH = 7;
                    }
                }
                #endregion

               
                _nguoiLX_HoSoEntity.HangGPLX = (cboHangGPLX.SelectedValue == null ? null : cboHangGPLX.SelectedValue.ToString());
                _nguoiLX_HoSoEntity.NgayHenTra = dtpNgayTraGPLXDukien.GetDateTimeNullableValue();
                
                // Only the edit stamp is refreshed; the creation fields come unchanged from the
                // loaded record.
                _nguoiLX_HoSoEntity.NgaySua = NguoiLX_HoSoBO.GetNgayHeThong();
                _nguoiLX_HoSoEntity.NguoiSua = txtNguoinhanHoso.Text;
              
                //Update hoSo
                String retValue = NguoiLX_HoSoBO.UpdateRecord2(_nguoiLX_HoSoEntity);

                // A null or empty return is treated as a failed update, and the document rows are
                // left as they were.
                if (string.IsNullOrEmpty(retValue))
                {
                    Utils.ShowMessageBox(Utils.MessType.Warning, MESSAGE_USESSES_EDIT);
                    return;
                }


                // delete NguoiLXHS_GiayTo
                NguoiLXHS_GiayToEntity _nguoiLXHS_GiayToDel = new NguoiLXHS_GiayToEntity();
                _nguoiLXHS_GiayToDel.MaDK = txtMaDK.Text.Trim();
                _nguoiLXHS_GiayToDel.SoHoSo = txtSoHS.Text.Trim();
                // If the delete fails, no rows are inserted and the existing document rows are not
                // rewritten.
                if (!NguoiLXHS_GiayToBO.DeleteRecord2(_nguoiLXHS_GiayToDel))
                {
                    Utils.ShowMessageBox(Utils.MessType.Warning, MESSAGE_USESSES_EDIT);
                    return;
                }

                // This starts true, so an update with no ticked rows reports success. The first
                // failed insert sets it false and stops the loop.
                bool blMsg_gt = true;
                for (int i = 0; i < dgvsHS_GT.RowCount; i++)
                {
                    if (dgvsHS_GT.Rows[i].Cells[0].Value != null &&
                        dgvsHS_GT.Rows[i].Cells[0].Value.Equals(true))
                    {
                        _nguoiLXHS_GiayToDel.MaGT = Convert.ToInt32(dgvsHS_GT.Rows[i].Cells[MaGT.Name].Value);
                        _nguoiLXHS_GiayToDel.TenGT = dgvsHS_GT.Rows[i].Cells[TenGT.Name].Value.ToString();
                        _nguoiLXHS_GiayToDel.TrangThai = true;

                        if (NguoiLXHS_GiayToBOBase.InsertRecord(_nguoiLXHS_GiayToDel))
                        {
                            blMsg_gt = true;
                        }
                        else
                        {
                            blMsg_gt = false;
                            break;
                        }
                    }
                }

                 if (blMsg_gt )
                {
                    Utils.ShowMessageBox(Utils.MessType.Success, MESSAGE_SUSSES_EDIT);
                }
                 else
                {
                    Utils.ShowMessageBox(Utils.MessType.Warning, MESSAGE_USESSES_EDIT1);

                }
                 // This entry is written after either branch above, so it is logged whether or not
                 // every document row was inserted.
                 QTHT.Common.WriteLog(this, "Thu nhận Hồ sơ: Cập nhật thông tin Hồ sơ",
                                          "thành công", Utils.GetUser(this.ParentForm));
            
            }
            catch (Exception ex)
            {
                // The log entry carries only the exception message, while the message box receives
                // the whole exception.
                Utils.ShowMessageBox(Utils.MessType.Error, ex);
                QTHT.Common.WriteLog(this, "Thu nhận Hồ sơ: Cập nhật thông tin Hồ sơ",
                                   "lỗi: " + ex.Message , Utils.GetUser(this.ParentForm));

            }
        }
 /// <summary>
 /// Returns false only when _isTalvovik is set and the database work throws.
 /// </summary>
 private bool UpdateHosoTalvovik(string sMaDK)
        {
            // This only runs when _isTalvovik is set. Every other case reports success without
            // touching the database.
            if (_isTalvovik)
            {
                try
                {
                    // A new context built from _sConnString replaces whatever _dbVpdkCtx held
                    // before this call.
                    _dbVpdkCtx = new GPLX_VPDKDataContext(_sConnString);
                    NguoiLX_HoSo obj = _dbVpdkCtx.NguoiLX_HoSos.Where(q => (q.MaDK.Equals(sMaDK))).FirstOrDefault();
                    // SubmitChanges runs only when a record with this MaDK exists. Either way the
                    // method then returns true.
                    if (obj != null)
                    {
                        _dbVpdkCtx.SubmitChanges();
                    }
                    return true;
                }
                catch
                {
                    return false;
                }
            }
            else
            {
                return true;
            }
           
        }


    }
}
