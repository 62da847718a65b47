/*
 * Moves KySH results between the database and XML files in both directions. ExportXMLKetQuaSH
 * reads one KySH, its ThiSinh rows and each candidate's ThiSinh_KQSH rows through the BO layer and
 * maps them to XML entities. It then builds a header, writes the file with DuLieuSHDAL and calls
 * SendToPM5, which zips the file beside itself and adds a TRANS_CLI_HangDoiGui queue record
 * pointing at the zip. ImportXMLFromOtherSystem works the other way: it parses external rows,
 * checks that each row's KySH and ThiSinh exist, validates the test kind and score, and inserts
 * the row. Rejected rows add to an error list instead of stopping the import.
 */
using System;
using System.Collections.Generic;
using NORLELIO.GPLX.TTSH.BO;
using NORLELIO.GPLX.XML;
using NORLELIO.GPLX.XML.DAL;
using NORLELIO.GPLX.XML.Gplx2Others;
using NORLELIO.GPLX.TTSH.Entities;
using NORLELIO.GPLX.XML.PM5AndPM3;
using ThiSinhEntity = NORLELIO.GPLX.TTSH.Entities.ThiSinhEntity;
using System.IO;
using NORLELIO.GPLX.QTHT.BO;
using NORLELIO.GPLX.QTHT.BO.BASE;
using NORLELIO.GPLX.QTHT.LINQDATA.Entities;

namespace NORLELIO.GPLX.TTSH.BO
{
    /// <summary>
    /// Holds only constants and static methods, so no per-instance or mutable shared state exists
    /// between calls.
    /// </summary>
    public class XMLBO
    {
        #region Properties
        private const String ZIP = ".zip";
        private const String SAT_HACH_KETQUA = "SAT_HACH_KETQUA";
        /// <summary>
        /// Becomes the queue record's status through Convert.ToChar, so it must stay exactly one
        /// character long.
        /// </summary>
        private const String TRANG_THAI = "0";
        /// <summary>
        /// Composite formats for string.Format: the first gives a 24-hour timestamp with seconds
        /// for the header, the second a date with no time part for each result row.
        /// </summary>
        private const String DATE_TIME_FORMAT = "{0:yyyy-MM-dd HH:mm:ss}";
        private const String DATE_FORMAT = "{0:yyyy-MM-dd}";
        /// <summary>
        /// Single-letter LoaiSH codes. An import accepts only a HinhThucSH exactly equal to one of
        /// these three, and the first one is also the fallback char for cLoaiSH.
        /// </summary>
        private const String LOAISH_LYTHUYET = "L";
        private const String LOAISH_HINH = "H";
        private const String LOAISH_DUONG = "D";

        private const int DIEM_SH_LT_TOIDA= 20;
        private const int DIEM_SH_TH_TOIDA = 100;
        private const int DIEM_SH_D_TOIDA = 20;

        #endregion

        #region Export XML kết quả sát hạch
        /// <summary>
        /// Returns false without writing any file when sMaKySH is null or empty, when no KySH
        /// matches it, or when that KySH has no ThiSinh rows; otherwise it writes the file, queues
        /// it and returns true.
        /// </summary>
        public static bool ExportXMLKetQuaSH(string sXMLFilePath, string sMaKySH, string sUserLogin, string sMaDonviGui, string sTenDonViGui)
        {
            try
            {
                string sMaDonviCaiDat = string.Empty;
                // The header's sender code comes from the MA_TTSH system parameter, and SendToPM5
                // later uses it to derive the receiver code.
                sMaDonviCaiDat = QTHT_ThamSoHTBO.GetGiaTriThamSo("MA_TTSH");
                if (string.IsNullOrEmpty(sMaKySH))
                    return false;

                // Only MaKySH is set on the probe entity; a null result from SelectById ends the
                // export with false.
                NORLELIO.GPLX.TTSH.Entities.KySHEntity objEnt = KySHBO.SelectById(new NORLELIO.GPLX.TTSH.Entities.KySHEntity { MaKySH = sMaKySH });
                if (objEnt == null)
                    return false;

                #region Tạo file XML kết quả SH

                #region 1. Tạo đối tượng KySH - Cho KetQuaSHEntity
                // Nullable numeric fields become strings, and null is written as "0"; e.g.
                // TongSoDK null gives "0" and 35 gives "35". String fields are copied across as
                // they are.
                NORLELIO.GPLX.XML.PM5AndPM3.KySHEntity m_objKetQuaSH = new XML.PM5AndPM3.KySHEntity() 
                {
                    MaKySH = objEnt.MaKySH,
                    TongSoDK = objEnt.TongSoDK == null ? "0" : objEnt.TongSoDK.Value.ToString(),
                    SoViPham = objEnt.SoViPham,
                    SHHaiLan = objEnt.SHHaiLan == null ? "0" : objEnt.SHHaiLan.Value.ToString(),
                    NxThuchienQuyche = objEnt.NX_ThucHien_QuyChe,
                    NxTrinhdoCbsh = objEnt.NX_TrinhDo_CBSH,
                    NxCosoVckt = objEnt.NX_CoSo_VCKT,
                    NxDambaoAntoan = objEnt.NX_DamBao_AnToan,
                    NxVandeKhac = objEnt.NX_VanDe_Khac,
                    NhanXet = objEnt.NhanXet,
                    LephiLythuyet = objEnt.LePhi_LyThuyet == null ? "0" : objEnt.LePhi_LyThuyet.Value.ToString(),
                    LephiThihinh = objEnt.LePhi_ThiHinh == null ? "0" : objEnt.LePhi_ThiHinh.Value.ToString(),
                    LephiThiduong = objEnt.LePhi_ThiDuong == null ? "0" : objEnt.LePhi_ThiDuong.Value.ToString(),
                    LephiCapgplx = objEnt.LePhi_CapGPLX == null ? "0" : objEnt.LePhi_CapGPLX.Value.ToString(),
                    GhiChu = objEnt.GhiChu
                };
                #endregion

                #region 2. Tạo đối tượng NguoiLX
                List<XMLNguoiLX> m_ListNguoiLX = new List<XMLNguoiLX>();
                {
                    // A null or empty candidate list returns false before anything is written, so
                    // an exported file always has at least one candidate.
                    IList<ThiSinhEntity> lstThiSinh = ThiSinhBO.SelectByMaKySH(sMaKySH);
                    if (lstThiSinh != null && lstThiSinh.Count > 0)
                    {
                        foreach (ThiSinhEntity objItem in lstThiSinh)
                        {
                            XMLNguoiLX objNguoiLX = new XMLNguoiLX()
                            {
                                MaDK = objItem.MaDK,
                                HoVaTen = objItem.HoVaTenDem,
                                NgaySinh = objItem.NgaySinh,
                                SoCMT = objItem.SoCMT,
                                //Hồ sơ
                                HoSo = new XMLNguoiLXHoSo()
                                {
                                    SoHoso = objItem.SoHoSo,
                                    MaKySH = objItem.MaKySH,
                                    SoBaoDanh = objItem.SoBaoDanh,
                                    KetQuaSH = objItem.KetQuaSH,
                                    KetQuaSHLyThuyet = objItem.KetQuaSHLT == null ? "0" : objItem.KetQuaSHLT.Value.ToString(),
                                    KetQuaSHHinh = objItem.KetQuaSHTH == null ? "0" : objItem.KetQuaSHTH.Value.ToString(),
                                    KetQuaSHDuong = objItem.KetQuaSHD == null ? "0" : objItem.KetQuaSHD.Value.ToString()
                                }
                            };

                            //Kết quả sát hạch cuối cùng PM5
                            List<ThiSinhKQSHEntity> lstKQSHCuoiCung = new List<ThiSinhKQSHEntity>();
                            // Result rows are fetched per candidate by KySH and SoBaoDanh, one
                            // query per candidate. The foreach that follows needs a non-null list,
                            // though an empty one simply gives that candidate no result rows.
                            IList<ThiSinh_KQSHEntity> lstKQSH = ThiSinh_KQSHBO.SelectByMaKySH(sMaKySH, objItem.SoBaoDanh);
                            foreach (var itemKQSH in lstKQSH)
                            {
                                // The LoaiSH char and the integer scores become strings, and
                                // NgaySH is formatted with DATE_FORMAT, which keeps only the date.
                                ThiSinhKQSHEntity objSatHachCuoiCung = new ThiSinhKQSHEntity()
                                {
                                    MaKySH = itemKQSH.MaKySH,
                                    SoBaoDanh = itemKQSH.SoBaoDanh,
                                    LoaiSH = itemKQSH.LoaiSH.ToString(),
                                    NgaySH = string.Format(DATE_FORMAT, itemKQSH.NgaySH),
                                    DiemSH = itemKQSH.DiemSH.ToString(),
                                    DiemToiDa = itemKQSH.DiemToiDa.ToString(),
                                    SatHachVien = itemKQSH.SatHachVien, 
                                    NhanXetSHV = itemKQSH.NhanXetSHV,
                                    GhiChu = itemKQSH.GhiChu
                                };
                                lstKQSHCuoiCung.Add(objSatHachCuoiCung);
                            }
                            // Gắn kết quả SH cuối cùng vào PM5
                            objNguoiLX.ListKQSH = lstKQSHCuoiCung;

                            //Add NguoiLX
                            m_ListNguoiLX.Add(objNguoiLX);
                        }
                    }
                    else
                        return false; //Không tồn tại danh sách thí sinh theo mã kỳ sát hạch
                }
                #endregion

                #region 3. Tạo đối tượng Header
                // Each export gets a new GUID as MaGiaoDich, so exporting the same KySH twice
                // gives two different transaction codes. TongSoBanGhi counts candidates, not
                // result rows; e.g. 3 candidates with 2 result rows each gives "3".
                HeaderXML objHeader = new HeaderXML()
                {
                    MaGiaoDich = Guid.NewGuid().ToString(),
                    MaDvGui = sMaDonviCaiDat,
                    TenDvGui = string.Empty,
                    NgayGui = string.Format(DATE_TIME_FORMAT, DateTime.Now),
                    NguoiGui = sUserLogin,
                    TongSoBanGhi = m_ListNguoiLX.Count.ToString()
                };
                #endregion

                //Tạo file và Ghi file xml
                DuLieuSHDAL.WriteXMLKetQuaSH(sXMLFilePath, objHeader, m_objKetQuaSH, m_ListNguoiLX);

                //Gửi trở về PM5
                SendToPM5(sXMLFilePath, objHeader);

                #endregion

                // True is returned only after both the XML write and the queue insert have
                // completed without throwing.
                return true;
            }
            catch
            {
                throw;
            }
        }

        #endregion

        #region Import thông tin thí sinh từ phần mềm khác vào Gplx
        /// <summary>
        /// Returns the collected error messages; an empty list means no row was rejected and no
        /// exception was caught. Nothing is thrown to the caller, because every failure is turned
        /// into a list entry.
        /// </summary>
        public static List<string> ImportXMLFromOtherSystem(string sXMLFilePath, string sUserLogin)
        {
            //Thông tin lỗi khi ghi CSDL
            string sError = string.Empty;
            List<string> lstError = new List<string>();
            //Thực hiện lấy danh sách dữ liệu từ file XML
            try
            {
                List<Gplx2OtherEntity> lstKQSH = new List<Gplx2OtherEntity>();
                //PM Khác
                lstKQSH = Gplx2OthersDAL.GetListKQSHFromOtherSystem(sXMLFilePath);
                if (lstKQSH != null && lstKQSH.Count > 0)
                {
                    //Insert từng bản ghi 1 xuống CSDL
                    foreach(Gplx2OtherEntity item in lstKQSH)
                    {
                        //Check tồn tại kỳ sát hạch xem có hay ko?
                        NORLELIO.GPLX.TTSH.Entities.KySHEntity objKySH = KySHBO.SelectById(new NORLELIO.GPLX.TTSH.Entities.KySHEntity { MaKySH = item.MaKySH });
                        // Each row's KySH is checked on its own, so a row for an unknown KySH is
                        // reported and the loop goes on to the next row.
                        if (objKySH != null)
                        {
                            //Tồn tại kỳ sát hạch thì tiếp tục
                            //Check tồn tại thí sinh theo số báo và Kỳ SH hay ko?
                            //Thông tin sát hạch PM5
                            char cLoaiSH = LOAISH_LYTHUYET.ToCharArray()[0];
                            // cLoaiSH starts as 'L'. Convert.ToChar on a string succeeds only for
                            // a one-character string, so a longer or null value keeps that
                            // default. The L/H/D check below rejects any other value anyway.
                            try
                            {
                                cLoaiSH = Convert.ToChar(item.HinhThucSH);
                            }
                            catch
                            {
                                //Do nothing!
                            }

                            string sHinhThucSH = item.HinhThucSH;
                            string sMaKySH = item.MaKySH;
                            string sSoBaoDanh = item.SoBaoDanh;
                            // The KySH's own NgaySH becomes the fallback date when the row's date
                            // cannot be converted.
                            DateTime dNgaySH = objKySH.NgaySH;
                            //Check tồn tại thí sinh
                            ThiSinhEntity objThiSinh = ThiSinhBO.SelectById(new ThiSinhEntity { MaKySH = sMaKySH, SoBaoDanh = sSoBaoDanh });
                            //Tồn tại thí sinh thì tiếp tục
                            if (objThiSinh != null)
                            {
                                // An exception raised while building or inserting this row is
                                // recorded with the row's KySH and SoBaoDanh, and the loop then
                                // moves on.
                                try
                                {
                                    //Kiểm tra hình thức sát hạch
                                    if (!sHinhThucSH.Equals(LOAISH_LYTHUYET) && !sHinhThucSH.Equals(LOAISH_HINH) && !sHinhThucSH.Equals(LOAISH_DUONG))
                                    {
                                        // The comparison is case-sensitive, so "l" is rejected. A
                                        // null HinhThucSH throws on Equals and is reported through
                                        // the general catch below with the exception's message.
                                        sError += "\nMã kỳ sát hạch: " + sMaKySH + "; Số báo danh: " + sSoBaoDanh + ": " + "Thông tin Hình thức sát hạch trong file XML không đúng định dạng ('L' hoặc 'H' hoặc 'D')!";
                                        lstError.Add(sError);
                                        continue;
                                    }

                                    #region Insert Thông tin sát hạch: kết quả bài thi và thông tin bài thi
                                    //Tồn tại được thì insert thông tin thí sinh kèm thông tin sát hạch xuống.
                                    ThiSinh_KQSHEntity objKQSH = new ThiSinh_KQSHEntity();
                                    objKQSH.MaKySH = sMaKySH;
                                    objKQSH.SoBaoDanh = sSoBaoDanh;
                                    objKQSH.LoaiSH = cLoaiSH;
                                    try
                                    {
                                        // A NgaySH that Convert.ToDateTime cannot parse leaves the
                                        // KySH date in place.
                                        dNgaySH = Convert.ToDateTime(item.NgaySH);
                                    }
                                    catch
                                    {
                                        //Do nothing!
                                    }
                                    objKQSH.NgaySH = dNgaySH;
                                    // VangSH is true for any value other than null, empty or "0";
                                    // e.g. "1" and "x" both mark the candidate absent.
                                    objKQSH.VangSH = string.IsNullOrEmpty(item.VangSH) || item.VangSH.Equals("0") ? false : true;
                                    try
                                    {
                                        // Absent candidates always get 0, and an unparseable score
                                        // is reported as an error and the record is skipped.
                                        objKQSH.DiemSH = objKQSH.VangSH ? 0 : Convert.ToInt32(item.DiemSH);
                                    }
                                    catch
                                    {
                                        sError += "\nMã kỳ sát hạch: " + sMaKySH + "; Số báo danh: " + sSoBaoDanh + ": " + "Thông tin Điểm sát hạch trong file XML không đúng định dạng!";
                                        lstError.Add(sError);
                                        continue;
                                    }
                                    // Null or empty text fields are stored as empty strings.
                                    objKQSH.SatHachVien = string.IsNullOrEmpty(item.SatHachVien) ? string.Empty : item.SatHachVien;
                                    objKQSH.NhanXetSHV = string.IsNullOrEmpty(item.NhanXetSHV) ? string.Empty : item.NhanXetSHV;
                                    // The importing user is recorded as both creator and last
                                    // editor of the inserted row.
                                    objKQSH.NguoiTao = sUserLogin;
                                    objKQSH.NguoiSua = sUserLogin;
                                    //Insert thông tin sát hạch của thí sinh
                                    NORLELIO.GPLX.TTSH.DAL.ThiSinh_KQSHDAL daoKQSH = new NORLELIO.GPLX.TTSH.DAL.ThiSinh_KQSHDAL();
                                    // Each valid row is passed to the data layer in its own call
                                    // inside the loop, so rows are written one at a time as they
                                    // are validated.
                                    daoKQSH.ImportXMLFromOtherSystem(objKQSH);
                                    #endregion
                                }
                                catch (Exception ex)
                                {
                                    sError += "\nMã kỳ sát hạch: " + sMaKySH + "; Số báo danh: " + sSoBaoDanh + ": " + ex.Message;
                                    lstError.Add(sError);
                                }
                                
                            }
                            else
                            {
                                sError += "\nMã kỳ sát hạch: " + sMaKySH + "; Số báo danh: " + sSoBaoDanh + ": " + "Không tồn tại thí sinh.";
                                lstError.Add(sError);
                            }
                        }
                        else
                        {
                            sError += "\nMã kỳ sát hạch: " + item.MaKySH + ": " + "Không tồn tại kỳ sát hạch.";
                            lstError.Add(sError);
                        }
                    }//foreach
                }
                else
                {
                    sError = "Không tồn tại bản ghi nào trong file XML.";
                    lstError.Add(sError);
                }
            }
            catch (Exception ex)
            {
                // A failure outside the per-row handling, such as while reading the file, ends the
                // import; messages collected before it remain in the returned list.
                sError = ex.Message;
                lstError.Add(sError);
            }

            return lstError;
        }
        #endregion

        /// <summary>
        /// Send file XML to PM5
        /// </summary>
        /// <param name="sXMLFilePath">Đường dẫn file XML</param>
        /// <param name="objHeader">Phần Header file XML</param>
        private static void SendToPM5(string sXMLFilePath, HeaderXML objHeader)
        {
            try
            {
                string sDirectoryPath = Path.GetDirectoryName(sXMLFilePath);
                string sFileName = Path.GetFileNameWithoutExtension(sXMLFilePath);
                string sDirToZipFile = string.Format("{0}\\{1}",sDirectoryPath,sFileName + ZIP);
                //Zip file Ket qua sat hach
                ZIPUtils.ZipFile(sXMLFilePath, sDirToZipFile, string.Empty);
                //Đưa vào hàng đợi
                TRANS_CLI_HangDoiGuiEntity objEnt = new TRANS_CLI_HangDoiGuiEntity();
                objEnt.Id = Guid.NewGuid().ToString();
                objEnt.NoiGui = objHeader.MaDvGui;
                // The receiver code is the first two characters of the sender code; e.g. "79012"
                // gives "79", while a null, empty or one-character sender code gives an empty
                // string.
                objEnt.NoiNhan = !string.IsNullOrEmpty(objEnt.NoiGui) && objEnt.NoiGui.Length >= 2 ? objEnt.NoiGui.Substring(0, 2) : string.Empty;
                objEnt.DuongDan = sDirToZipFile;
                // TRANG_THAI "0" becomes the char '0' as the status of the new queue entry.
                objEnt.TrangThai = Convert.ToChar(TRANG_THAI);
                objEnt.NguoiTao = objHeader.NguoiGui;
                objEnt.NgayTao = DateTime.Now;
                objEnt.KieuDuLieu = SAT_HACH_KETQUA;
                // The queue record is inserted only after the zip call returns, so a failure while
                // zipping leaves no queue entry for this export.
                TRANS_CLI_HangDoiGuiBOBase.InsertRecord(objEnt);
            }
            catch
            {
                throw;
            }
        }
    }
}
