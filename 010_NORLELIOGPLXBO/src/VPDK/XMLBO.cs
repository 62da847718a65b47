/*
 * Moves driver and application records between the database and XML files, and stores portrait
 * images on disk with their paths and capture details written back to the records. Outbound paths
 * read records and turn nullable values into text. Images are embedded as Base64. Each file is
 * written through a DAL writer, and the exported records' status is updated afterwards. Inbound
 * paths read XML or raw bytes, build an image path from system parameters, write the image and
 * update the matching record. Unit-code lengths from those parameters choose which database,
 * folder and issuing code apply. Errors reach callers in different ways: a ref error string, short
 * status codes, or a rethrown exception.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;
using NORLELIO.GPLX.XML;
using NORLELIO.GPLX.XML.DAL;
using NORLELIO.GPLX.XML.PM2AndPM4;
using NORLELIO.GPLX.DAL.JALTAVO.LINQDATA;
using NORLELIO.GPLX.BO.JALTAVO.BASE;
using NORLELIO.GPLX.DAL.JALTAVO.Entities;
using NORLELIO.GPLX.DAL.VPDK.Entities;
using NORLELIO.GPLX.BO.VPDK.BASE;
using NORLELIO.GPLX.XML.PM1AndPM2;
using NORLELIO.GPLX.BO.CSDT.BASE;
using NORLELIO.GPLX.DAL.CSDT.Entities;
using NORLELIO.GPLX.BO.CSDT;
using NORLELIO.GPLX.QTHT;
using NORLELIO.GPLX.QTHT.BO;
using NORLELIO.GPLX.XML.VpdkAndJaltaVo;
using NORLELIO.GPLX.DAL.VPDK;
using NORLELIO.GPLX.DAL.VPDK.LINQDATA;


namespace NORLELIO.GPLX.BO.VPDK
{
    /// <summary>
    /// Every member is static, and the only shared state is the static fields below, so callers use
    /// the class without creating an instance.
    /// </summary>
    public class XMLBO
    {
        /// <summary>
        /// Issuing-type codes. GetHTCap produces them from a unit code length (6 gives CM, 3 gives
        /// CD), and GetAnhChanDungFromXML matches them against the upper-cased HTCap read from XML.
        /// </summary>
        private const string HT_CAP_CM = "CM";
        private const string HT_CAP_CD = "CD";

        /// <summary>
        /// Compact date with no separators, used for per-day image folder names.
        /// </summary>
        private const string STRING_FORMAT_YYYYMMDD = "{0:yyyyMMdd}";
        /// <summary>
        /// Dash and colon form used for header send times and the receipt time in PM2/PM4 output.
        /// </summary>
        private const string STRING_FORMAT_YYYYMMDDHHMMSS = "{0:yyyy-MM-dd HH:mm:ss}";
        /// <summary>
        /// Digits-only timestamp, used only to make export file names unique per second.
        /// </summary>
        private const string STRING_FORMAT_YYYYMMDDHHMMSS2 = "{0:yyyyMMddHHmmss}";
        private const string XML = ".xml";
        /// <summary>
        /// Begins with a backslash, so export paths are joined with Windows separators onto a
        /// folder given without a trailing slash.
        /// </summary>
        private const string PREFIX = "\\DK_";

        /// <summary>
        /// Status code written to TT_XuLy once a portrait is stored; ExportDulieuDangKyToXML uses
        /// the same code as its search filter.
        /// </summary>
        private const string TT_DA_THU_NHAN_ANH = "03"; // Đã thu nhận ảnh
        private static string _sPrefix = "\\";
        private static string _sJp2 = ".jp2";
        /// <summary>
        /// Evaluated once when the type is initialized, so it keeps that day's value for the rest
        /// of the process. GetAnhChanDungFromXML uses it for CD folders, while GetAnhChanDung
        /// formats DateTime.Now on each call.
        /// </summary>
        private static string _sThisDay = String.Format(STRING_FORMAT_YYYYMMDD, DateTime.Now);

        /// <summary>
        /// Kiểm tra đơn vị đặt cơ sở dữ liệu tập trung có phải là Hà Nội hay không
        /// </summary>
        /// <returns>True - Nếu đơn vị đặt CSDLTT là Hà Nội; False - Nếu là đơn vị Tỉnh</returns>
        public static bool CheckIsTalvovik()
        {
            // Any exception from the parameter lookup yields false, so a missing or unreadable
            // parameter is treated like a province unit.
            try
            {

                // Only the exact value "01" returns true; any other value, including null or an
                // empty string, falls through to false.
                string strMaDonvi = QTHT_ThamSoHTBO.GetGiaTriThamSo("MA_SO_GTVT");
                if ("01".Equals(strMaDonvi))
                    return true;

            }
            catch
            {
                return false;
            }
            return false;
        }
        /// <summary>
        /// Kết xuất thông tin đăng ký VPĐK của Hà Nội
        /// sang XML
        /// </summary>
        public static bool ExpDulieuDangky2XML(string sXMLFilePath, string sMaDangKy,
                                                string sMaDonviGui, string sMaDonviNhan, string sUserLogin,
                                                ref string sErrorMsg)
        {
            // All or nothing: the first record that fails a check stops the loop, and no file is
            // written. The DAL writer is called, and the records are marked, only when every
            // record is valid and has image data.
            try
            {
                List<VpdkAndJaltaVoEntity> lsEntities = new List<VpdkAndJaltaVoEntity>();

                NguoiLXDAL sDAL = new NguoiLXDAL();
                // Loads the flattened driver-and-application rows for one registration code
                // through a stored procedure.
                List<usp_NguoiLX_Hoso_Talvovik_SelectForSyncOptionResult> lsOption =
                            sDAL.SelectForSyncOption_Talvovik(sMaDangKy);
                // No rows returns false without touching sErrorMsg, so the caller keeps whatever
                // value it passed in.
                if (lsOption == null || lsOption.Count <= 0) return false;

                // bIsNext carries the overall outcome, and sErrorRecord holds the message of the
                // record that stopped the loop.
                bool bIsNext = true; string sErrorRecord = string.Empty;
                foreach (usp_NguoiLX_Hoso_Talvovik_SelectForSyncOptionResult item in lsOption)
                {
                    bIsNext = true; sErrorRecord = string.Empty;

                    try
                    {
                        // The image is read before validation, but an empty result is only
                        // reported after all field checks pass, in the else branch further down.
                        string sAnhChanDung = GetImageData(item.DuongDanAnh);

                        // Checks run in a fixed order, and the first missing field decides the
                        // message. Later messages quote more identifying fields because those
                        // fields have already been checked.
                        if (string.IsNullOrEmpty(item.MaDK))
                        {
                            bIsNext = false;
                            sErrorRecord = "Thiếu thông tin 'Mã đăng ký'.";
                            break;
                        }
                        if (string.IsNullOrEmpty(item.DonViNhanHSo))
                        {
                            bIsNext = false;
                            sErrorRecord = string.Format("Hồ sơ: (Mã đăng ký: {0}).\nThiếu thông tin 'Đơn vị nhận hồ sơ'.", item.MaDK);
                            break;
                        }

                        if (string.IsNullOrEmpty(item.HoDemNLX))
                        {
                            bIsNext = false;
                            sErrorRecord = string.Format("Hồ sơ: (Mã đăng ký: {0}).\nThiếu thông tin 'Họ và tên đệm'.", item.MaDK);
                            break;
                        }
                        if (string.IsNullOrEmpty(item.TenNLX))
                        {
                            bIsNext = false;
                            sErrorRecord = string.Format("Hồ sơ: (Mã đăng ký: {0}).\nThiếu thông tin 'Tên người lái xe'.", item.MaDK);
                            break;
                        }
                        if (string.IsNullOrEmpty(item.HoVaTen))
                        {
                            bIsNext = false;
                            sErrorRecord = string.Format("Hồ sơ: (Mã đăng ký: {0}).\nThiếu thông tin 'Họ và tên'.", item.MaDK);
                            break;
                        }
                        if (string.IsNullOrEmpty(item.HoVaTenIn))
                        {
                            bIsNext = false;
                            sErrorRecord = string.Format("Hồ sơ: (Mã đăng ký: {0}; Họ và tên: {1}).\nThiếu thông tin 'Họ và tên In'.", item.MaDK, item.HoVaTen);
                            break;
                        }
                        if (string.IsNullOrEmpty(item.NgaySinh))
                        {
                            bIsNext = false;
                            sErrorRecord = string.Format("Hồ sơ: (Mã đăng ký: {0}; Họ và tên: {1}).\nThiếu thông tin 'Ngày sinh'.", item.MaDK, item.HoVaTen);
                            break;
                        }
                        if (string.IsNullOrEmpty(item.SoCMT))
                        {
                            bIsNext = false;
                            sErrorRecord = string.Format("Hồ sơ: (Mã đăng ký: {0}; Họ và tên: {1}; Ngày sinh: {2}).\nThiếu thông tin 'Số CMND/Hộ chiếu'.", item.MaDK, item.HoVaTen, item.NgaySinh);
                            break;
                        }
                        // Tests the string form of GioiTinh; if producing it throws, the catch
                        // around the whole record reports the exception message instead.
                        if (string.IsNullOrEmpty(item.GioiTinh.ToString()))
                        {
                            bIsNext = false;
                            sErrorRecord = string.Format("Hồ sơ: (Mã đăng ký: {0}; Họ và tên: {1};\nNgày sinh: {2}; Số CMND/Hộ chiếu: {3}).\nThiếu thông tin 'Giới tính'.", item.MaDK, item.HoVaTen, item.NgaySinh, item.SoCMT);
                            break;
                        }
                        if (string.IsNullOrEmpty(item.MaQuocTich))
                        {
                            bIsNext = false;
                            sErrorRecord = string.Format("Hồ sơ: (Mã đăng ký: {0}; Họ và tên: {1};\nNgày sinh: {2}; Số CMND/Hộ chiếu: {3}).\nThiếu thông tin 'Quốc tịch'.", item.MaDK, item.HoVaTen, item.NgaySinh, item.SoCMT);
                            break;
                        }
                        if (string.IsNullOrEmpty(item.NoiTT_MaDVHC) || string.IsNullOrEmpty(item.NoiTT_MaDVQL))
                        {
                            bIsNext = false;
                            sErrorRecord = string.Format("Hồ sơ: (Mã đăng ký: {0}; Họ và tên: {1};\nNgày sinh: {2}; Số CMND/Hộ chiếu: {3}).\nThiếu thông tin 'Nơi đăng ký hộ khẩu thường trú'.", item.MaDK, item.HoVaTen, item.NgaySinh, item.SoCMT);
                            break;
                        }
                        if (string.IsNullOrEmpty(item.NoiCT_MaDVHC) || string.IsNullOrEmpty(item.NoiCT_MaDVQL))
                        {
                            bIsNext = false;
                            sErrorRecord = string.Format("Hồ sơ: (Mã đăng ký: {0}; Họ và tên: {1};\nNgày sinh: {2}; Số CMND/Hộ chiếu: {3}).\nThiếu thông tin 'Nơi cư trú'.", item.MaDK, item.HoVaTen, item.NgaySinh, item.SoCMT);
                            break;
                        }
                        // Only records whose image file could be read and encoded reach the entity
                        // mapping.
                        if (!string.IsNullOrEmpty(sAnhChanDung))
                        {
                            VpdkAndJaltaVoEntity sVOItem = new VpdkAndJaltaVoEntity();
                            sVOItem.MaDK = item.MaDK;
                            sVOItem.DonViNhanHSo = item.DonViNhanHSo;
                            sVOItem.HoDemNLX = item.HoDemNLX;
                            sVOItem.TenNLX = item.TenNLX;
                            sVOItem.HoVaTen = item.HoVaTen;
                            sVOItem.MaQuocTich = item.MaQuocTich;
                            sVOItem.NgaySinh = item.NgaySinh;
                            sVOItem.NoiTT = item.NoiTT;
                            sVOItem.NoiTT_MaDVHC = item.NoiTT_MaDVHC;
                            sVOItem.NoiTT_MaDVQL = item.NoiTT_MaDVQL;
                            sVOItem.NoiCT = item.NoiCT;
                            sVOItem.NoiCT_MaDVHC = item.NoiCT_MaDVHC;
                            sVOItem.NoiCT_MaDVQL = item.NoiCT_MaDVQL;
                            sVOItem.SoCMT = item.SoCMT;
                            // When the nullable value is missing, .Value throws, and the catch
                            // stores an empty string. The same pattern is used for the other
                            // optional values below.
                            try
                            {
                                // Dates go out as yyyy-MM-dd with dashes, unlike the compact
                                // STRING_FORMAT_YYYYMMDD constant.
                                sVOItem.NgayCapCMT = string.Format("{0:yyyy-MM-dd}", item.NgayCapCMT.Value);
                            }
                            catch { sVOItem.NgayCapCMT = ""; }
                            // An empty NoiCapCMT becomes null rather than an empty string.
                            sVOItem.NoiCapCMT = GetStringNullable(item.NoiCapCMT);
                            // The same 'Giới tính' message as the earlier check is reused if
                            // conversion throws here, and that also stops the whole export.
                            try
                            {
                                sVOItem.GioiTinh = item.GioiTinh.ToString();
                            }
                            catch
                            {
                                bIsNext = false;
                                sErrorRecord = string.Format("Hồ sơ: (Họ và tên: {0}; Ngày sinh: {1}; Số CMND: {2})\nThiếu thông tin 'Giới tính'.",
                                    item.HoVaTen, item.NgaySinh, item.SoCMT);
                                break;
                            }
                            sVOItem.HoVaTenIn = item.HoVaTenIn;
                            sVOItem.SoHoSo = item.SoHoSo;
                            sVOItem.MaJaltaVo = item.MaJaltaVo;
                            sVOItem.MaDVNhanHSo = item.MaDVNhanHSo;
                            try
                            {
                                sVOItem.NgayNhanHSo = string.Format("{0:yyyy-MM-dd}", item.NgayNhanHSo.Value);
                            }
                            catch { sVOItem.NgayNhanHSo = String.Empty; }
                            sVOItem.NguoiNhanHSo = item.NguoiNhanHSo;
                            try
                            {
                                sVOItem.NgayHenTra = string.Format("{0:yyyy-MM-dd}", item.NgayHenTra.Value);
                            }
                            catch { sVOItem.NgayHenTra = String.Empty; }
                            try
                            {
                                sVOItem.MaLoaiHs = item.MaLoaiHs.Value.ToString();
                            }
                            catch { sVOItem.MaLoaiHs = String.Empty; }
                            sVOItem.AnhChanDung = sAnhChanDung;
                            try
                            {
                                sVOItem.ChatLuongAnh = item.ChatLuongAnh.Value.ToString();
                            }
                            catch { sVOItem.ChatLuongAnh = String.Empty; }
                            try
                            {
                                sVOItem.NgayThuNhanAnh = string.Format("{0:yyyy-MM-dd}", item.NgayThuNhanAnh.Value);
                            }
                            catch { sVOItem.NgayThuNhanAnh = String.Empty; }
                            sVOItem.NguoiThuNhanAnh = item.NguoiThuNhanAnh;
                            sVOItem.SoGPLXDaCo = item.SoGPLXDaCo;
                            sVOItem.HangGPLXDaCo = item.HangGPLXDaCo;
                            sVOItem.DonViCapGPLXDaCo = item.DonViCapGPLXDaCo;
                            sVOItem.NoiCapGPLXDaCo = item.NoiCapGPLXDaCo;
                            sVOItem.NgayCapGPLXDaCo = item.NgayCapGPLXDaCo;
                            sVOItem.NgayHHGPLXDaCo = item.NgayHHGPLXDaCo;
                            sVOItem.NgayTTGPLXDaCo = item.NgayTTGPLXDaCo;
                            sVOItem.DonViHocLX = item.DonViHocLX;
                            try
                            {
                                sVOItem.NamHocLX = item.NamHocLX.Value.ToString();
                            }
                            catch { sVOItem.NamHocLX = String.Empty; }
                            sVOItem.HangGPLX = item.HangGPLX;
                            try
                            {
                                sVOItem.SoNamLX = item.SoNamLX.Value.ToString();
                            }
                            catch { sVOItem.SoNamLX = String.Empty; }
                            try
                            {
                                sVOItem.SoKmLXAnToan = item.SoKmLXAnToan.Value.ToString();
                            }
                            catch { sVOItem.SoKmLXAnToan = String.Empty; }
                            try
                            {
                                // A missing health-certificate flag defaults to "1", the same
                                // default ExportDulieuDangKyToXML uses.
                                sVOItem.GiayCNSK = item.GiayCNSK.Value ? "1" : "0";
                            }
                            catch { sVOItem.GiayCNSK = "1"; }
                            sVOItem.LyDoCapDoi = item.LyDoCapDoi;
                            sVOItem.MucDichCapDoi = item.MucDichCapDoi;
                            try
                            {
                                sVOItem.NoiDungSH = item.NoiDungSH.Value.ToString();
                            }
                            catch { sVOItem.NoiDungSH = ""; }
                            sVOItem.MaKySH = item.MaKySH;
                            // Driver notes "A" and application notes "B" give "A. B". With no
                            // driver notes the result is just the application notes, which may be
                            // null.
                            sVOItem.GhiChu = string.IsNullOrEmpty(item.GhiChuNLX) ? item.GhiChuHoso : item.GhiChuNLX + ". " + item.GhiChuHoso;
                            sVOItem.MaHTCap = item.MaHTCap;
                            sVOItem.MaGiayTo = item.MaGiayto;
                            sVOItem.NamcapLandau = item.NamcapLandau;
                            sVOItem.MaTrichNgang = item.MaTrichNgang;

                            // A record is added only after every check and conversion above has
                            // passed.
                            lsEntities.Add(sVOItem);
                        }
                        else
                        {
                            // An empty image result from GetImageData covers both a missing file
                            // and a read failure, and is reported here as an unreadable path.
                            bIsNext = false;
                            sErrorRecord = string.Format("Hệ thống không thể đọc được đường dẫn ảnh: \n{0}", item.DuongDanAnh);
                            break;
                        }
                    }
                    catch (Exception ex)
                    {
                        // Any unexpected exception while mapping a record also stops the loop, and
                        // its message becomes the error text.
                        bIsNext = false;
                        sErrorRecord = ex.Message;
                        break;
                    }
                }
                if (bIsNext)
                {
                    // Cleared so that any text the writer puts in sErrorRecord is the only error
                    // reported.
                    sErrorRecord = string.Empty;
                    if (lsEntities != null && lsEntities.Count > 0)
                    {
                        // The writer returns its own success flag and may fill sErrorRecord
                        // through the ref parameter.
                        bIsNext = VpdkAndJaltaVoDAL.WriteDataVpdk2JaltaVo(sXMLFilePath, lsEntities, ref sErrorRecord);

                        if (bIsNext)
                        {
                            // The status update runs only after a successful write. Its failure is
                            // swallowed, so the method can return true with the file written but
                            // the records still unmarked.
                            try
                            {
                                GPLX_VPDKDataContext DB = new GPLX_VPDKDataContext(Common.GetConnectionString());
                                DB.usp_BaBT_HN_UpdateTrangthaiHosoExpOffline(sMaDangKy);
                            }
                            catch { }
                        }
                    }
                }

                // Success always returns an empty message, so stale text from earlier records
                // never leaks out.
                sErrorMsg = bIsNext ? string.Empty : sErrorRecord;

                return bIsNext;
            }
            catch (Exception ex)
            {
                // Failures outside the per-record loop, such as in the row query, are reported
                // through the message rather than thrown.
                sErrorMsg = ex.Message;
                return false;
            }
        }
        /// <summary>
        /// Kết xuất thông tin đăng ký VPĐK
        /// sang mẫu PM2 của phần mềm Sở GTVT
        /// </summary>
        public static bool CreateXMLPM2PM4(string sXMLFilePath, string sMaDangKy, string sSoHoso, string sUserLogin)
        {
            // Builds a one-record PM2/PM4 file with empty image fields. Missing inputs return
            // false, and other exceptions propagate to the caller.
            string sMaDvGuiNhan = string.Empty;
            try
            {
                sMaDvGuiNhan = QTHT_ThamSoHTBO.GetGiaTriThamSo("MA_VPDK");

                // The MA_VPDK parameter is required because its length decides HTCap through
                // GetHTCap.
                if (string.IsNullOrEmpty(sMaDvGuiNhan)) return false;

                if (string.IsNullOrEmpty(sXMLFilePath)) return false;
                if (string.IsNullOrEmpty(sMaDangKy) || string.IsNullOrEmpty(sSoHoso)) return false;

                // Lấy thông tin người lái xe
                NORLELIO.GPLX.DAL.VPDK.Entities.NguoiLXEntity oNguoiLXEntity = new NORLELIO.GPLX.DAL.VPDK.Entities.NguoiLXEntity();
                oNguoiLXEntity.MaDK = sMaDangKy;
                // SelectById returns the loaded entity, or null when none matches, in place of the
                // key-only instance.
                oNguoiLXEntity = NORLELIO.GPLX.BO.VPDK.BASE.NguoiLXBOBase.SelectById(oNguoiLXEntity);
                // Lấy thông tin hồ sơ
                NORLELIO.GPLX.DAL.VPDK.Entities.NguoiLX_HoSoEntity oNguoiLXHoSoEntity = new NORLELIO.GPLX.DAL.VPDK.Entities.NguoiLX_HoSoEntity();
                oNguoiLXHoSoEntity.MaDK = sMaDangKy;
                oNguoiLXHoSoEntity.SoHoSo = sSoHoso;
                oNguoiLXHoSoEntity = NORLELIO.GPLX.BO.VPDK.BASE.NguoiLX_HoSoBOBase.SelectById(oNguoiLXHoSoEntity);

                // Both the driver and the application must exist; otherwise false is returned with
                // no message.
                if (oNguoiLXEntity == null || oNguoiLXHoSoEntity == null) return false;


                PM2AndPM4Entity sItem = new PM2AndPM4Entity();
                sItem.MaDangKy = sMaDangKy;
                sItem.SoHoSo = sSoHoso;
                sItem.HoTen = oNguoiLXEntity.HoVaTen;
                sItem.NgaySinh = oNguoiLXEntity.NgaySinh;
                sItem.NoiCuTru = string.Empty;
                sItem.NgayTiepNhanHoSo = String.Format(STRING_FORMAT_YYYYMMDDHHMMSS, oNguoiLXHoSoEntity.NgayNhanHSo);
                sItem.AnhChanDung = "";
                sItem.NgayThuNhanAnh = string.Empty;
                sItem.ChatLuongAnh = string.Empty;
                sItem.NguoiThuNhanAnh = string.Empty;
                // A 6-character MA_VPDK gives "CM", a 3-character one gives "CD", and any other
                // length gives an empty HTCap.
                sItem.HTCap = GetHTCap(sMaDvGuiNhan);

                HeaderXML sHeader = new HeaderXML();
                // Each generated file gets a new GUID as its transaction code.
                sHeader.MaGiaoDich = Guid.NewGuid().ToString();
                sHeader.MaDvGui = string.Empty;
                sHeader.TenDvGui = string.Empty;
                sHeader.NgayGui = String.Format(STRING_FORMAT_YYYYMMDDHHMMSS, DateTime.Now);
                sHeader.NguoiGui = sUserLogin;
                sHeader.TongSoBanGhi = "1";

                // The writer's outcome is not inspected, so true means only that no exception was
                // thrown.
                PM2AndPM4DAL.WriteXMLPM2AndPM4(sXMLFilePath, sHeader, sItem);

                return true;
            }
            catch { throw; }
        }
        /// <summary>
        /// Nhận ảnh chân dung từ file XML
        /// </summary>
        public static bool GetAnhChanDungFromXML(string sXMLFilePath, ref string sError)
        {
            // Reads one PM2/PM4 record, stores its portrait under a folder chosen by HTCap, and
            // updates the matching application before deleting the XML. The record update runs
            // before the image write and the XML delete, so an exception in either later step
            // propagates after the record already holds the new path.
            StringBuilder sSubPath = new StringBuilder("");
            StringBuilder sMainPath = new StringBuilder("");

            try
            {
                // Structural validation comes first, so a malformed file returns false with a
                // message instead of throwing during parsing.
                if (!XMLUtils.VerifyXmlFile(sXMLFilePath))
                {
                    sError = string.Format("File XML {0} không đúng định dạng.", sXMLFilePath);
                    return false;
                }

                PM2AndPM4Entity sItem = PM2AndPM4DAL.GetAllPM2AndPM4(sXMLFilePath);

                NORLELIO.GPLX.DAL.VPDK.Entities.NguoiLX_HoSoEntity sEntity;
                NORLELIO.GPLX.DAL.VPDK.Entities.NguoiLX_HoSoEntity sEntityWhere = new NORLELIO.GPLX.DAL.VPDK.Entities.NguoiLX_HoSoEntity();
                sEntityWhere.MaDK = sItem.MaDangKy;
                sEntityWhere.SoHoSo = sItem.SoHoSo;
                // The application is looked up by the registration code and application number
                // carried in the XML.
                sEntity = NORLELIO.GPLX.BO.VPDK.BASE.NguoiLX_HoSoBOBase.SelectById(sEntityWhere);

                if (sEntity == null)
                {
                    sError = String.Format("Không tìm thấy hồ sơ với Mã đăng ký: {0}, Số hồ sơ: {1}.", sItem.MaDangKy, sItem.SoHoSo);
                    return false;
                }

                // ToUpper makes the match case-insensitive. Any value other than CM or CD appends
                // nothing, so the folder check below runs on an empty path.
                switch (sItem.HTCap.ToUpper())
                {
                    case HT_CAP_CM: // HT cấp cơ sở đào tạo
                        sMainPath.Append(QTHT_ThamSoHTBO.GetGiaTriThamSo("IMG_PATH_VPDK_CSDT"));
                        break;
                    case HT_CAP_CD: // HT cấp TELVIREX
                        sMainPath.Append(QTHT_ThamSoHTBO.GetGiaTriThamSo("IMG_PATH_VPDK_JALTAVO"));
                        break;
                }

                // Only the base folder must already exist; the course or day subfolder is created
                // below when missing.
                if (!XMLUtils.CheckExistsFolder(sMainPath.ToString()))
                {
                    sError = String.Format("Thư mục {0} không tồn tại, \nHoặc bạn không có quyền ghi lên thư mục.", sMainPath.ToString());
                    return false;
                }

                // Example: HTCap "cm", course "K1" and registration "D9" give base + "\K1\D9.jp2".
                // A "CD" item puts the cached day string in place of "K1".
                sMainPath.Append(_sPrefix);
                switch (sItem.HTCap.ToUpper())
                {
                    case HT_CAP_CM: // HT cấp cơ sở đào tạo
                        sMainPath.Append(sEntity.MaKhoaHoc);
                        break;
                    case HT_CAP_CD: // HT cấp TELVIREX
                        sMainPath.Append(_sThisDay);
                        break;
                }


                if (!Directory.Exists(sMainPath.ToString())) Directory.CreateDirectory(sMainPath.ToString());

                sSubPath.Append(_sPrefix);
                sSubPath.Append(sEntity.MaDK);
                sSubPath.Append(_sJp2);
                sMainPath.Append(sSubPath.ToString());

                sEntity.DuongDanAnh = sMainPath.ToString();
                // Convert.ToInt32 returns 0 for a null string but throws on non-numeric text.
                // Convert.ToDateTime on null gives DateTime.MinValue.
                sEntity.ChatLuongAnh = Convert.ToInt32(sItem.ChatLuongAnh);
                sEntity.NguoiThuNhanAnh = sItem.NguoiThuNhanAnh;
                sEntity.NgayThuNhanAnh = Convert.ToDateTime(sItem.NgayThuNhanAnh);
                // Setting status "03" marks the application as having its portrait captured.
                sEntity.TT_XuLy = TT_DA_THU_NHAN_ANH;
                NORLELIO.GPLX.BO.VPDK.BASE.NguoiLX_HoSoBOBase.UpdateRecord(sEntity);
                // Invalid Base64 throws here, after the record update has already run.
                XMLUtils.WriteByteToFile(sMainPath.ToString(),
                    Convert.FromBase64String(sItem.AnhChanDung));

                // The source XML is removed only after every earlier step has succeeded.
                File.Delete(sXMLFilePath);

                return true;
            }
            catch { throw; }
        }
        /// <summary>
        /// Kết xuất dữ liệu đăng ký sang  XML
        /// </summary>
        public static string ExportDulieuDangKyToXML(string sXMLFilePath, string sMaDonviGui, string sMaDonviNhan, string sUserLogin)
        {
            // Returns "DD" for an empty or missing folder, "TT" when no application matches, and
            // "XL" on any exception. Otherwise it returns a success message with the file path.
            string sErrorMsg = string.Empty;
            try
            {
                // sXMLFilePath is a folder, not a file; the file name is generated below.
                if (string.IsNullOrEmpty(sXMLFilePath) || !XMLUtils.CheckExistsFolder(sXMLFilePath))
                    return "DD";

                // The file name is folder + "\DK_" + sender + "_" + receiver + yyyyMMddHHmmss +
                // ".xml". Two exports within the same second produce the same name.
                string strPath = sXMLFilePath + PREFIX + sMaDonviGui + "_" + sMaDonviNhan;
                strPath += string.Format(STRING_FORMAT_YYYYMMDDHHMMSS2, DateTime.Now);
                strPath += XML;

                IList<NORLELIO.GPLX.DAL.CSDT.Entities.NguoiLX_HoSoEntity> lsEntity;
                // Selects applications using the captured-portrait status "03" as the filter.
                lsEntity = NORLELIO.GPLX.BO.CSDT.NguoiLX_HoSoBO.SearchYCTN2(true, TT_DA_THU_NHAN_ANH);
                if (lsEntity == null || lsEntity.Count <= 0) return "TT";

                List<XMLNguoiLX> lsXMLNguoiLX = new List<XMLNguoiLX>();

                // Counts the exported records, later written to the header as TongSoBanGhi.
                int iRecordCount = 0;

                foreach (NORLELIO.GPLX.DAL.CSDT.Entities.NguoiLX_HoSoEntity item in lsEntity)
                {
                    iRecordCount += 1;
                    // Optional values become empty strings when missing, and dates use
                    // Convert2YYYYMMDD, which yields yyyy-MM-dd. LyDoSH is always sent empty.
                    XMLNguoiLXHoSo sXMLNguoiLXHoSo = new XMLNguoiLXHoSo()
                    {
                        MaDK = item.MaDK,
                        SoHoso = item.SoHoSo,
                        MaDvNhanHoso = item.MaDVNhanHSo,
                        NgayNhanHoso = Convert2YYYYMMDDHHMMSS(item.NgayNhanHSo),
                        NguoiNhanHoso = item.NguoiNhanHSo,
                        NgayHenTra = item.NgayHenTra.HasValue ? Convert2YYYYMMDD(item.NgayHenTra.Value) : String.Empty,
                        MaLoaiHoso = item.MaLoaiHs.ToString(),
                        AnhChanDung = XMLUtils.GetBase64StringFromImageFile(item.DuongDanAnh),
                        ChatLuongAnh = item.ChatLuongAnh.HasValue ? item.ChatLuongAnh.Value.ToString() : String.Empty,
                        NgayThuNhanAnh = item.NgayThuNhanAnh.HasValue ? Convert2YYYYMMDD(item.NgayThuNhanAnh.Value) : string.Empty,
                        NguoiThuNhanAnh = item.NguoiThuNhanAnh,
                        HangGPLX = item.HangGPLX,
                        SoGPLXDaco = item.SoGPLXDaCo,
                        HangGPLXDaco = item.HangGPLXDaCo,
                        DonviCapGPLXDaco = item.DonViCapGPLXDaCo,
                        NoiCapGPLXDaco = item.NoiCapGPLXDaCo,
                        NgayCapGPLXDaco = item.NgayCapGPLXDaCo,
                        NgayHHGPLXDaco = item.NgayHHGPLXDaCo,
                        MaNoiHocLaixe = item.DonViHocLX,
                        NamHocLaixe = item.NamHocLX.HasValue ? item.NamHocLX.Value.ToString() : String.Empty,
                        SoNamLaixe = item.SoNamLX.HasValue ? item.SoNamLX.Value.ToString() : String.Empty,
                        SoKmLaixeAntoan = item.SoKmLXAnToan.HasValue ? item.SoKmLXAnToan.Value.ToString() : String.Empty,
                        GiayCNSK = item.GiayCNSK.HasValue ? item.GiayCNSK.Value.Equals(true) ? "1" : "0" : "1",
                        LyDoSH = "",
                        MucDichCapDoi = item.MucDichCapDoi,
                        MaKhoaHoc = item.MaKhoaHoc,
                        HangDaoTao = item.HangDaoTao,
                        MaKySH = item.MaKySH,
                        HinhThucCap = item.MaHTCap
                    };

                    // Lấy danh sách giấy tờ
                    NORLELIO.GPLX.DAL.CSDT.Entities.NguoiLXHS_GiayToEntity sEntity = new NORLELIO.GPLX.DAL.CSDT.Entities.NguoiLXHS_GiayToEntity();
                    // Documents are fetched per application by registration code and application
                    // number.
                    sEntity.MaDK = item.MaDK;
                    sEntity.SoHoSo = item.SoHoSo;
                    IList<NORLELIO.GPLX.DAL.CSDT.LINQDATA.usp_NguoiLXHS_GiayTo_Search_HSGTResult> lsNguoiLXHS_GiayTo;
                    lsNguoiLXHS_GiayTo = NORLELIO.GPLX.BO.CSDT.NguoiLXHS_GiayToBO.Search_HSGT(sEntity);

                    List<XMLNguoiLXHosoGiayto> lsGiayTo = new List<XMLNguoiLXHosoGiayto>();
                    if (lsNguoiLXHS_GiayTo != null && lsNguoiLXHS_GiayTo.Count > 0)
                    {
                        foreach (var itemGiayto in lsNguoiLXHS_GiayTo)
                        {
                            XMLNguoiLXHosoGiayto sGiayto = new XMLNguoiLXHosoGiayto()
                            {
                                MaGiayTo = itemGiayto.MaGT.ToString(),
                                TenGiayTo = itemGiayto.TenGT
                            };
                            lsGiayTo.Add(sGiayto);
                        }
                    }


                    NORLELIO.GPLX.DAL.CSDT.Entities.NguoiLXEntity sNguoiLXEntity = new NORLELIO.GPLX.DAL.CSDT.Entities.NguoiLXEntity();
                    sNguoiLXEntity.MaDK = item.MaDK;
                    // If this lookup returns null, reading its members throws, and the whole
                    // export returns "XL" before any file is written.
                    sNguoiLXEntity = NORLELIO.GPLX.BO.CSDT.BASE.NguoiLXBOBase.SelectById(sNguoiLXEntity);

                    XMLNguoiLX sXMLNguoiLX = new XMLNguoiLX()
                    {
                        MaDK = sNguoiLXEntity.MaDK,
                        DonViNhanHoso = item.MaDVNhanHSo,
                        HoTenDem = sNguoiLXEntity.HoDemNLX,
                        Ten = sNguoiLXEntity.TenNLX,
                        HoVaTen = sNguoiLXEntity.HoVaTen,
                        GioiTinh = sNguoiLXEntity.GioiTinh.ToString(),
                        NgaySinh = sNguoiLXEntity.NgaySinh,
                        MaQuocTich = sNguoiLXEntity.MaQuocTich,
                        NoiTT = sNguoiLXEntity.NoiTT,
                        NoiTTMaDVHC = sNguoiLXEntity.NoiTT_MaDVHC,
                        NoiTTMaDVQL = sNguoiLXEntity.NoiTT_MaDVQL,
                        NoiCT = sNguoiLXEntity.NoiCT,
                        NoiCTMaDVHC = sNguoiLXEntity.NoiCT_MaDVHC,
                        NoiCTMaDVQL = sNguoiLXEntity.NoiCT_MaDVQL,
                        SoCMT = sNguoiLXEntity.SoCMT,
                        NgayCapCMT = sNguoiLXEntity.NgayCapCMT.HasValue ? Convert2YYYYMMDD(sNguoiLXEntity.NgayCapCMT.Value) : String.Empty,
                        NoiCapCMT = sNguoiLXEntity.NoiCapCMT,
                        NguoiTao = sNguoiLXEntity.NguoiTao,
                        NgayTao = Convert2YYYYMMDDHHMMSS(sNguoiLXEntity.NgayTao),
                        NguoiSua = sNguoiLXEntity.NguoiSua,
                        NgaySua = Convert2YYYYMMDDHHMMSS(sNguoiLXEntity.NgaySua),

                        HoSo = sXMLNguoiLXHoSo,
                        ListGiayTo = lsGiayTo
                    };

                    // Each driver node carries its single application and that application's
                    // document list.
                    lsXMLNguoiLX.Add(sXMLNguoiLX);
                }

                HeaderXML sheader = new HeaderXML();
                sheader.MaGiaoDich = Guid.NewGuid().ToString();
                sheader.MaDvGui = sMaDonviGui;
                sheader.MaDvNhan = sMaDonviNhan;
                sheader.TenDvGui = string.Empty;
                sheader.NguoiGui = sUserLogin;
                sheader.NgayGui = String.Format(STRING_FORMAT_YYYYMMDDHHMMSS, DateTime.Now);
                // The header is built after the loop so the record count is final.
                sheader.TongSoBanGhi = iRecordCount.ToString();

                // The file is written before any status changes, so a failed write leaves every
                // application at "03".
                NORLELIO.GPLX.XML.PM1AndPM2.DangKyDAL.WriteXML(strPath, sheader, lsXMLNguoiLX);

                foreach (NORLELIO.GPLX.DAL.CSDT.Entities.NguoiLX_HoSoEntity item in lsEntity)
                {
                    try
                    {
                        // The previous status is kept in TT_XuLy_Old before moving to "04".
                        item.TT_XuLy_Old = item.TT_XuLy;
                        item.TT_XuLy = "04"; // Xuất hồ sợ sang PM2
                        NORLELIO.GPLX.BO.CSDT.NguoiLX_HoSoBO.UpdateTTXLy(item);
                    }
                    catch { }
                }

                return string.Format("Kết xuất file XML thành công.\nFile được lưu tại {0}.", strPath);
            }
            catch
            {
                // Any failure is reported only as "XL", without the exception detail.
                return "XL";
            }
        }
        /// <summary>
        /// Nhập thông tin khóa học từ XML
        /// </summary>
        public static string ImportKhoaHocFromXML(string sXMLFilePath, string sUserLogin)
        {
            // Returns an empty string when the file has no courses or every course is processed. A
            // failure on one course is skipped silently, and only a failure to read the list
            // returns the exception text.
            string strErrorMsg = string.Empty;
            try
            {
                List<NORLELIO.GPLX.XML.PM1AndPM5.KhoaHocEntity> lstKHDTEntity = NORLELIO.GPLX.XML.PM1AndPM2.DangKyDAL.GetListKhoaHoc(sXMLFilePath);
                if (lstKHDTEntity != null && lstKHDTEntity.Count > 0)
                {
                    strErrorMsg = "";
                    foreach (NORLELIO.GPLX.XML.PM1AndPM5.KhoaHocEntity KHDTEntity in lstKHDTEntity)
                    {
                        try
                        {
                            var objKhoaHoc = new NORLELIO.GPLX.DAL.CSDT.Entities.KhoaHocEntity();
                            objKhoaHoc.MaKH = KHDTEntity.MaKhoaHoc;
                            objKhoaHoc.TenKH = KHDTEntity.TenKhoaHoc;
                            objKhoaHoc.HangGPLX = KHDTEntity.HangGPLX;
                            // An empty training class is stored as null.
                            objKhoaHoc.HangDT = GetStringNullable(KHDTEntity.HangDaoTao);
                            objKhoaHoc.SoQD_KhaiGiang = KHDTEntity.SoQDKG;
                            // Unparseable or null date strings become null instead of failing the
                            // course.
                            objKhoaHoc.NgayQD_KhaiGiang = GetDateTimeNullable(KHDTEntity.NgayQDKG);
                            objKhoaHoc.NgayKG = GetDateTimeNullable(KHDTEntity.NgayKhaiGiang);
                            objKhoaHoc.NgayBG = GetDateTimeNullable(KHDTEntity.NgayBeGiang);
                            objKhoaHoc.NgayThi = GetDateTimeNullable(KHDTEntity.NgayThi);
                            objKhoaHoc.NgaySH = GetDateTimeNullable(KHDTEntity.NgaySH);
                            // An empty student count becomes 0. Non-numeric text throws, and the
                            // catch below skips that course.
                            objKhoaHoc.TongSoHV = !string.IsNullOrEmpty(KHDTEntity.SoHocVien) ? Convert.ToInt32(KHDTEntity.SoHocVien) : 0;
                            objKhoaHoc.NguoiTao = sUserLogin;
                            objKhoaHoc.NguoiSua = sUserLogin;
                            objKhoaHoc.TrangThai = true;
                            // Each course is inserted or updated individually, with the importing
                            // user as both creator and last editor.
                            NORLELIO.GPLX.BO.CSDT.KhoaHocBO.InsertOrUpdateXML(objKhoaHoc);
                        }
                        catch { }
                    }
                }
            }
            catch (Exception ex)
            {
                strErrorMsg = ex.ToString();
            }
            return strErrorMsg;
        }
        /// <summary>
        /// Thu ảnh chân dung
        /// </summary>
        public static bool GetAnhChanDung(string sMaDangKy, string sSoHoso,
            byte[] arrAnh, int iCLAnh, string sNguoiTNAnh, DateTime dtNgayTNAnh, ref string sError)
        {
            // This lookup is outside the try, so an exception from it reaches the caller instead
            // of setting sError.
            string sMaDonviNhan = QTHT_ThamSoHTBO.GetGiaTriThamSo("MA_DONVI_CAI_DAT");
            string sPath = String.Empty;
            string sSubPath = String.Empty;
            string sImagePath = string.Empty;
            bool bSuccess = false;
            try
            {
                // A 2-character installation code outside Talvovik uses the JALTAVO database. A code
                // longer than 2 characters uses the VPDK database. Any other code does nothing and
                // returns false with no error text.
                if (!String.IsNullOrEmpty(sMaDonviNhan) && sMaDonviNhan.Length.Equals(2)
                    && !CommonBO.CheckIsTalvovik())
                {
                    #region Cảnh sát giao thông: sMaDonviNhan.Length = 2

                    #region String connection

                    string sConnectionString = Common.GetConnectionString();

                    #endregion
                    // Searches the JALTAVO database by registration code and application number;
                    // no match leaves bSuccess false and sError untouched.
                    GPLX_JALTAVODataContext sContext = new GPLX_JALTAVODataContext(sConnectionString);
                    NORLELIO.GPLX.DAL.JALTAVO.LINQDATA.NguoiLX_HoSo sHoSo =
                        sContext.NguoiLX_HoSos.Where(q => q.MaDK.Equals(sMaDangKy) && q.SoHoSo.Equals(sSoHoso)).FirstOrDefault();

                    if (sHoSo != null)
                    {
                        // An existing stored path is reused, so recapturing overwrites the same
                        // file.
                        sImagePath = sHoSo.DuongDanAnh;
                        if (string.IsNullOrEmpty(sImagePath))
                        {
                            // A 3-character receiving unit uses the CD image root; any other
                            // length uses the CM root. Example: unit "ABC" and registration "D9"
                            // give CD root + "\" + the yyyyMMdd day + "\D9.jp2".
                            sPath = sHoSo.MaDVNhanHSo.Length.Equals(3)
                                ? QTHT_ThamSoHTBO.GetGiaTriThamSo("IMG_PATH_JALTAVO_CD")
                                : QTHT_ThamSoHTBO.GetGiaTriThamSo("IMG_PATH_JALTAVO_CM");

                            sPath += _sPrefix + String.Format(STRING_FORMAT_YYYYMMDD, DateTime.Now);
                            if (!Directory.Exists(sPath)) Directory.CreateDirectory(sPath);

                            sImagePath = sPath + _sPrefix + sMaDangKy + _sJp2;
                        }
                        // WriteAllBytes creates or overwrites the file before the record change is
                        // submitted.
                        File.WriteAllBytes(sImagePath, arrAnh);

                        sHoSo.DuongDanAnh = sImagePath;
                        sHoSo.ChatLuongAnh = iCLAnh;
                        sHoSo.NguoiThuNhanAnh = sNguoiTNAnh;
                        sHoSo.NgayThuNhanAnh = dtNgayTNAnh;
                        // This branch updates the image fields only; TT_XuLy is left as it was.
                        sContext.SubmitChanges();

                        bSuccess = true;
                    }
                    #endregion
                }
                else if (!String.IsNullOrEmpty(sMaDonviNhan) && sMaDonviNhan.Length > 2)
                {
                    #region VPDK: sMaDonviNhan.Length > 2

                    #region String connection

                    string sConnectionString = Common.GetConnectionString();

                    #endregion
                    GPLX_VPDKDataContext sContext = new GPLX_VPDKDataContext(sConnectionString);

                    NORLELIO.GPLX.DAL.VPDK.LINQDATA.NguoiLX_HoSo sHoSo =
                        sContext.NguoiLX_HoSos.Where(q => q.MaDK.Equals(sMaDangKy) && q.SoHoSo.Equals(sSoHoso)).FirstOrDefault();
                    // Unlike the JALTAVO branch, a missing record here sets an error message.
                    if (sHoSo == null)
                    {
                        sError = "Không tìm thấy hồ so cần thu nhận!";
                        return false;
                    }

                    // A 3-character unit stores by day, and a 5-character unit stores by course.
                    // For any other length sPath stays empty, and Directory.CreateDirectory throws
                    // on an empty path, so the catch returns false with the exception text.
                    if (sMaDonviNhan.Length.Equals(3)) // Hà nội: Cấp tỉnh
                    {
                        sPath = QTHT_ThamSoHTBO.GetGiaTriThamSo("IMG_PATH_VPDK_JALTAVO");
                        sPath = sPath + _sPrefix + string.Format(STRING_FORMAT_YYYYMMDD, DateTime.Now);
                    }
                    else if (sMaDonviNhan.Length.Equals(5)) // Hà nội: Cơ sở đào tạo
                    {
                        sPath = QTHT_ThamSoHTBO.GetGiaTriThamSo("IMG_PATH_CSDT");
                        sPath = sPath + _sPrefix + sHoSo.MaKhoaHoc;
                    }
                    if (!Directory.Exists(sPath)) Directory.CreateDirectory(sPath);
                    // The path is always rebuilt here, even if the record already had one.
                    sImagePath = sPath + _sPrefix + sHoSo.MaDK + _sJp2;
                    File.WriteAllBytes(sImagePath, arrAnh);

                    sHoSo.DuongDanAnh = sImagePath;
                    sHoSo.ChatLuongAnh = iCLAnh;
                    sHoSo.NguoiThuNhanAnh = sNguoiTNAnh;
                    sHoSo.NgayThuNhanAnh = dtNgayTNAnh;
                    // Status "03" is the value ExportDulieuDangKyToXML uses to select
                    // applications.
                    sHoSo.TT_XuLy = TT_DA_THU_NHAN_ANH;
                    sContext.SubmitChanges();

                    bSuccess = true;
                    #endregion
                }
            }
            catch (Exception ex)
            {
                // ToString includes the exception type and stack trace, not just the message.
                sError = ex.ToString();
                bSuccess = false;
            }
            return bSuccess;
        }

        #region Private methods
        /// <summary>
        /// Lấy HTCap theo mã đơn vị
        /// </summary>
        private static string GetHTCap(string strMaDonvi)
        {
            // A 6-character code gives "CM", a 3-character code gives "CD", and any other length
            // gives an empty string. A null code throws inside the try and also returns an empty
            // string.
            try
            {
                string strReturn = string.Empty;
                if (strMaDonvi.Length.Equals(6))
                {
                    strReturn = HT_CAP_CM;
                }
                else if (strMaDonvi.Length.Equals(3))
                {
                    strReturn = HT_CAP_CD;
                }
                return strReturn;
            }
            catch { return string.Empty; }
        }
        /// <summary>
        /// Format ngày tháng 
        /// Rp: {0: yyyy-MM-dd}
        /// </summary>
        private static string Convert2YYYYMMDD(DateTime dt)
        {
            try
            {
                // The space in the format is emitted literally and then removed by Trim, so the
                // output is yyyy-MM-dd with dashes.
                return string.Format("{0: yyyy-MM-dd}", dt).Trim();
            }
            catch { return String.Empty; }
        }
        /// <summary>
        /// Format ngày tháng 
        /// Rp: {0: yyyy-MM-dd HH:mm:ss}
        /// </summary>
        private static string Convert2YYYYMMDDHHMMSS(DateTime dt)
        {
            try
            {
                // Same approach as Convert2YYYYMMDD; the output is yyyy-MM-dd HH:mm:ss with a
                // 24-hour clock.
                return string.Format("{0: yyyy-MM-dd HH:mm:ss}", dt).Trim();
            }
            catch { return String.Empty; }
        }
        /// <summary>
        /// Chuyển datetime string sang datetime hoặc trả về null
        /// </summary>
        private static DateTime? GetDateTimeNullable(string str)
        {
            try
            {
                // Null gives null. Text that cannot be parsed also gives null.
                if (str == null) return null;
                // Parsing follows the current culture, and an empty string throws FormatException,
                // which the catch turns into null.
                return Convert.ToDateTime(str);
            }
            catch { return null; }
        }
        /// <summary>
        /// Trả về null nếu string null || empty
        /// Nguoc lai trả về giá trị chính nó
        /// </summary>
        private static string GetStringNullable(string str)
        {
            try
            {
                // Null and empty both become null; any other string is returned unchanged.
                if (!string.IsNullOrEmpty(str))
                    return str;
                else
                    return null;
            }
            catch { return null; }
        }
        /// <summary>
        /// Lấy dữ liệu ảnh dạng Base64 từ đường dẫn ảnh
        /// </summary>
        private static string GetImageData(string sImagePath)
        {
            try
            {
                // A missing path, a missing file and a read failure all return an empty string,
                // which ExpDulieuDangky2XML treats as an unreadable image.
                if (string.IsNullOrEmpty(sImagePath)) return string.Empty;
                if (!File.Exists(sImagePath)) return string.Empty;
                return XMLUtils.GetBase64StringFromImageFile(sImagePath);
            }
            catch { return string.Empty; }
        }
        #endregion
    }
}
