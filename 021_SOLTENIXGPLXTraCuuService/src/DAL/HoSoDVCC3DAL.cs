/*
 * Stores an online registration record together with its image files. DVCC3_InsertHoSo reads two
 * storage roots and an international flag from the system parameter procedure. It then decodes the
 * Base64 portrait, and in the international case the signature, into files under
 * <root>\<yyyyMMdd>\<MaDK>, puts the saved paths back into the record and inserts it through
 * usp_DVCC3_HoSo_Insert. Both Save helpers follow the same order: check the root is set, exists
 * and passes CheckReadWriteOnFolder, create the day folder, confine the file to that folder with
 * IsFileInFolder, then write. GetListTrangThaiHosoDangKyOnline projects status rows for a date
 * range. Each public call creates its own DbSoDataContext, and the class keeps no state between
 * calls.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.AccessControl;
using System.Security.Principal;
using System.Text;
using NORLELIO.GPLX.XML.DAL;
using SOLTENIX.GPLX.TraCuu.Service.LINQDATA.So;
using SOLTENIX.GPLX.TraCuu.Service.LINQDATA.Entities;
using System.Data.Linq;

namespace SOLTENIX.GPLX.TraCuu.Service.DAL
{
    public class HoSoDVCC3DAL
    {
        /// <summary>
        /// Parameter names passed as TenTS to usp_QTHT_ThamSoHT_Select_By_TenTS. DVCC3_InsertHoSo
        /// reads IMG_PATH_JALTAVO_CD, DUONGDAN_ANH_CHUKY and GPLX_QUOC_TE, taking GiaTriTS from the
        /// first row returned for each.
        /// </summary>
        const string IMG_PATH_JALTAVO_CD = "IMG_PATH_JALTAVO_CD";
        const string GPLX_QUOC_TE = "GPLX_QUOC_TE";
        const string CHUYEN_PHAT_NHANH = "CHUYEN_PHAT_NHANH";
        const string DUONGDAN_ANH_CHUKY = "DUONGDAN_ANH_CHUKY";
        const string URL_DVCC3_STATUS = "URL_DVCC3_STATUS";
        /// <summary>
        /// Returns true once the insert has run. Validation, file and database failures are thrown
        /// rather than reported as false. obj is changed in place: DuongDanAnh, and in the
        /// international branch QuocTe_ANH_CHU_KY, end up holding saved file paths instead of the
        /// incoming values.
        /// </summary>
        public bool DVCC3_InsertHoSo(DVCC3ObjHoSoSo obj)
        {
            DbSoDataContext linqDB;

            bool rs = false;

            string strDuongDanAnhChanDung = string.Empty;
            string strDuongDanAnhChuky = string.Empty;
            string strQuocTe = string.Empty;

            DateTime ngayNhanHS;
            string strAnhChuKyDATA = string.Empty;
            try
            {
                // The three parameter reads share this context, and the insert further down reuses
                // it. If a parameter has no row, FirstOrDefault returns null, and the resulting
                // exception is rethrown with the same connection message that a real connection
                // failure gets.
                linqDB = new DbSoDataContext();
                var linqRSDuongDanAnhCD = linqDB.usp_QTHT_ThamSoHT_Select_By_TenTS(IMG_PATH_JALTAVO_CD);
                strDuongDanAnhChanDung = linqRSDuongDanAnhCD.FirstOrDefault().GiaTriTS;

                var linqRSDuongDanAnhChuKy = linqDB.usp_QTHT_ThamSoHT_Select_By_TenTS(DUONGDAN_ANH_CHUKY);
                strDuongDanAnhChuky = linqRSDuongDanAnhChuKy.FirstOrDefault().GiaTriTS;

                var linqRSQuocTe = linqDB.usp_QTHT_ThamSoHT_Select_By_TenTS(GPLX_QUOC_TE);
                strQuocTe = linqRSQuocTe.FirstOrDefault().GiaTriTS;
            }
            catch (Exception ex)
            {
                throw new Exception("Không kết nối được đến máy chủ CSDL của Sở GTVT: " + ex.Message);
            }

            try
            {
                // Both required inputs are checked before any file is written, so a record without
                // a portrait or a receive date leaves nothing on disk.
                if (string.IsNullOrEmpty(obj.AnhChanDung)) throw new Exception("Ảnh chân dung NULL");

                if (obj.NgayNhanHSo.HasValue) ngayNhanHS = obj.NgayNhanHSo.Value;
                else throw new Exception("Ngày nhận hồ sơ NULL");

                ///Save anh chan dung.
                obj.DuongDanAnh = string.Empty;
                // The receive date chooses the yyyyMMdd day folder and MaDK names the file. Two
                // submissions with the same date and MaDK therefore target the same path.
                obj.DuongDanAnh = SaveAnhChanDung(ngayNhanHS, obj.MaDK, obj.AnhChanDung, strDuongDanAnhChanDung);
                //Thong tin bo sung cap doi GPLX Quoc te se khong bat buoc
                if (!string.IsNullOrEmpty(strQuocTe) && strQuocTe.Equals("1")) //Là chức năng cấp đổi GPLX Quoc Te
                {
                    // The signature becomes mandatory only when the flag equals "1" and
                    // QuocTe_NOI_SINH is non-empty. Otherwise QuocTe_ANH_CHU_KY goes to the insert
                    // exactly as received.
                    if (!string.IsNullOrEmpty(obj.QuocTe_NOI_SINH))
                    {
                        //Ảnh chữ ký của Người lái xe
                        if (string.IsNullOrEmpty(obj.QuocTe_ANH_CHU_KY)) throw new Exception("Thiếu thông tin: Ảnh chữ ký của Người lái xe!");

                        // The Base64 data is copied to a local before the field is cleared,
                        // because the field is then reused to carry the saved signature path into
                        // the insert.
                        strAnhChuKyDATA = obj.QuocTe_ANH_CHU_KY;
                        obj.QuocTe_ANH_CHU_KY = string.Empty;
                        ///Save anh chu ky
                        obj.QuocTe_ANH_CHU_KY = SaveAnhChuKy(ngayNhanHS, obj.MaDK, strAnhChuKyDATA, strDuongDanAnhChuky);
                    }
                }
                ///Nếu path anh tồn tại.
                if (!string.IsNullOrEmpty(obj.DuongDanAnh))
                {
                    ///Thêm thông tin Hồ sơ vào cơ sở dữ liệu.
                    linqDB.usp_DVCC3_HoSo_Insert(obj.MaDK, obj.MaDK_DVCC3, obj.DonViNhanHSo, obj.HoDemNLX, obj.TenNLX, obj.HoVaTen, obj.MaQuocTich, obj.NgaySinh, obj.NoiTT, obj.NoiTT_MaDVHC, obj.NoiTT_MaDVQL, obj.NoiCT, obj.NoiCT_MaDVHC, obj.NoiCT_MaDVQL, obj.SoCMT, obj.NgayCapCMT, obj.NoiCapCMT, obj.GhiChu, obj.NguoiTao, obj.NguoiSua, obj.GioiTinh, obj.HoVaTenIn, obj.SO_CMND_CU, obj.SoHoSo, obj.MaCSDT, obj.MaJaltaVo,
                        obj.NgayNhanHSo, obj.NguoiNhanHSo, obj.NgayHenTra, obj.MaLoaiHs, obj.TT_XuLy, obj.DuongDanAnh, obj.ChatLuongAnh, obj.NgayThuNhanAnh, obj.NguoiThuNhanAnh,
                        obj.SoGPLXDaCo, obj.HangGPLXDaCo, obj.DonViCapGPLXDaCo, obj.NoiCapGPLXDaCo, obj.NgayCapGPLXDaCo, obj.NgayHHGPLXDaCo, obj.NgayTTGplxDaCo, obj.DonViHocLX, obj.NamHocLX, obj.HangGPLX, obj.SoNamLX, obj.SoKmLXAnToan, obj.GiayCNSK,
                        obj.LyDoCapDoi, obj.MucDichCapDoi, obj.NoiDungSH, obj.MaKhoaHoc, obj.HangDaoTao, obj.MaKySH, obj.LanSH, obj.SoQDSH, obj.NgayQDSH, obj.GhiChuHoso, obj.NguoiTaoHoso, obj.NguoiSuaHoso,
                        obj.MaHTCap, obj.NamcapLandau, obj.InGplx, obj.MaGiayTo, obj.BuuChinh_TEN, obj.BuuChinh_DIACHI, obj.BuuChinh_MA_DVHC, obj.BuuChinh_DIEN_THOAI, obj.QuocTe_NOI_SINH, obj.QuocTe_ANH_CHU_KY,
                        obj.SOSERI_GPLX_DACO);
                    // A stored procedure method on a DataContext runs when it is called, so the
                    // row is written by the call above. SubmitChanges only flushes changes tracked
                    // on the context.
                    linqDB.SubmitChanges();
                    rs = true;
                }
                return rs;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Lưu ảnh chữ ký dưới dạng file jpg.
        /// </summary>
        /// <param name="strAnhChuKyDATA">Ảnh chữ ký dạng Base64</param>
        /// <param name="strParamDuongDanAnhChuky">Đường dẫn gốc lưu ảnh chữ ký</param>
        /// <returns>Đường dẫn đầy đủ của ảnh</returns>
        private string SaveAnhChuKy(DateTime dtngayNhanHoso, string maDK, string strAnhChuKyDATA, string strParamDuongDanAnhChuky)
        {
            // Builds <root>\<yyyyMMdd>\<maDK>.jpg with a literal backslash separator. The root
            // must be non-empty, must exist and must pass CheckReadWriteOnFolder before the day
            // folder is created.
            const string ds = "\\";
            const string jpgExt = ".jpg";
            StringBuilder sb = new StringBuilder("");
            sb.Append(strParamDuongDanAnhChuky);
            //Kiểm tra đường dẫn chứa ảnh chữ ký có hợp lệ hay không.
            if (string.IsNullOrEmpty(sb.ToString()))
            {
                throw new Exception("Thiếu tham số cấu hình: Đường dẫn lưu ảnh chữ ký.");
            }
            if (!Directory.Exists(sb.ToString()))
            {
                throw new Exception(string.Format("Không tìm thấy đường dẫn lưu ảnh chữ ký:\n{0}.", sb.ToString()));
            }
            if (!CheckReadWriteOnFolder(sb.ToString()))
            {
                throw new Exception(string.Format("Không có quyền lưu ảnh chữ ký vào thư mục:\n{0}.", sb.ToString()));
            }

            sb.Append(ds);
            // The yyyyMMdd format gives one eight-digit folder per receive date, so only the date
            // part of dtngayNhanHoso affects the path.
            sb.Append(string.Format("{0:yyyyMMdd}", dtngayNhanHoso));
            if (!Directory.Exists(sb.ToString()))
                Directory.CreateDirectory(sb.ToString());
            string thuMucNgay = sb.ToString();
            sb.Append(ds);
            sb.Append(maDK);
            sb.Append(jpgExt);
            // This rejects any maDK that would move the file out of the day folder. For example,
            // maDK "..\x" resolves to <root>\x.jpg. Its parent is <root>, not the day folder, so
            // the exception is thrown before anything is written.
            if (!IsFileInFolder(sb.ToString(), thuMucNgay))
                throw new Exception(string.Format("Mã đăng ký không hợp lệ: {0}.", maDK));
            try
            {
                //Lưu file ảnh chữ ký.
                if (!XMLUtils.WriteByteToFile(sb.ToString(), Convert.FromBase64String(strAnhChuKyDATA))) throw new Exception("Không đọc được thông tin ảnh chữ ký");
                return sb.ToString();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Follows the same steps as SaveAnhChuKy, using the portrait root and a .jp2 extension. It
        /// runs for every record and before the signature step, so a portrait failure stops the
        /// whole insert.
        /// </summary>
        private string SaveAnhChanDung(DateTime dtngayNhanHoso, string maDK, string anhCDData, string paramDuongDanAnhCD)
        {
            const string ds = "\\";
            const string jp2Ext = ".jp2";
            StringBuilder sb = new StringBuilder("");
            sb.Append(paramDuongDanAnhCD);
            //Kiểm tra đường dẫn chứa ảnh chân dung có hợp lệ hay không.
            if (string.IsNullOrEmpty(sb.ToString()))
            {
                throw new Exception("Thiếu tham số cấu hình đường dẫn lưu ảnh chân dung.");
            }
            if (!Directory.Exists(sb.ToString()))
            {
                throw new Exception(string.Format("Không tìm thấy đường dẫn lưu ảnh chân dung:\n{0}.", sb.ToString()));
            }
            if (!CheckReadWriteOnFolder(sb.ToString()))
            {
                throw new Exception(string.Format("Không có quyền lưu ảnh chân dung vào thư mục:\n{0}.", sb.ToString()));
            }

            sb.Append(ds);
            sb.Append(string.Format("{0:yyyyMMdd}", dtngayNhanHoso));
            if (!Directory.Exists(sb.ToString()))
                Directory.CreateDirectory(sb.ToString());
            string thuMucNgay = sb.ToString();
            sb.Append(ds);
            sb.Append(maDK);
            sb.Append(jp2Ext);
            if (!IsFileInFolder(sb.ToString(), thuMucNgay))
                throw new Exception(string.Format("Mã đăng ký không hợp lệ: {0}.", maDK));
            if (!XMLUtils.WriteByteToFile(sb.ToString(), Convert.FromBase64String(anhCDData))) throw new Exception("Không đọc được thông tin ảnh chân dung");
            return sb.ToString();
        }

        /// <summary>
        /// Compares full paths, so relative segments and either separator are resolved before
        /// comparing. Trailing separators are trimmed on both sides and case is ignored. The result
        /// is false when the file path has no parent directory, as for a root path.
        /// </summary>
        private static bool IsFileInFolder(string filePath, string folderPath)
        {
            char[] separators = { Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar };
            string folder = Path.GetFullPath(folderPath).TrimEnd(separators);
            string parent = Path.GetDirectoryName(Path.GetFullPath(filePath));
            return parent != null && string.Equals(parent.TrimEnd(separators), folder, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// fromDate and toDate are passed to the procedure as text, unchanged. Any exception is
        /// rethrown to the caller.
        /// </summary>
        public List<DVCC3HosoDaIn> GetListTrangThaiHosoDangKyOnline(string fromDate, string toDate)
        {
            DbSoDataContext linqDB;
            try
            {
                linqDB = new DbSoDataContext();
                var linqRs = linqDB.usp_DVCC3_GetListTrangThaiHosoDangKyOnline(fromDate, toDate);
                // Only MaDK and Trang_Thai_Hoso are copied into each DVCC3HosoDaIn.
                var objRs = from q in linqRs
                            select new DVCC3HosoDaIn
                            {
                                MaDK = q.MaDK,
                                TrangThai_Hoso = q.Trang_Thai_Hoso
                            };
                // ToList enumerates the one-pass procedure result inside the try, so any read
                // error is rethrown here and the caller gets a list it can read repeatedly.
                return objRs.ToList();
            }
            catch (Exception)
            {
                throw;
            }
        }

        ///-------Kiem tra thu muc ton tai hay khong.
        public static bool CheckExistsFolder(string sFolderPath)
        {
            // Directory.Exists already returns false for null, empty or invalid paths, and the
            // catch makes sure the method itself never throws.
            try
            {
                return System.IO.Directory.Exists(sFolderPath);
            }
            catch
            {
                return false;
            }
        }
        ///-----Kiem tra thu muc co quyen Read/Write.
        public static bool CheckReadWriteOnFolder(string sFolderPath)
        {
            // Returns true when the folder exists and its explicit and inherited access rules,
            // resolved to NTAccount names, include at least one Allow entry. The loop stops at the
            // first such entry. A folder that does not exist returns false.
            try
            {
                Boolean bHasReadWritePermission = false;
                try
                {
                    if (Directory.Exists(sFolderPath))
                    {
                        DirectorySecurity pDs = Directory.GetAccessControl(sFolderPath);
                        AuthorizationRuleCollection acl = pDs.GetAccessRules(true, true, typeof(NTAccount));
                        foreach (FileSystemAccessRule ace in acl)
                        {
                            if (ace.AccessControlType == AccessControlType.Allow)
                            {
                                bHasReadWritePermission = true;
                                break;
                            }
                        }
                    }
                }
                catch (PlatformNotSupportedException)
                {
                    // No ACLs on this platform (Mono): the folder's own write permission answers.
                    bHasReadWritePermission = (File.GetAttributes(sFolderPath) & FileAttributes.ReadOnly) == 0;
                }
                catch
                {
                    // Any other error while reading the access rules, such as access being denied,
                    // gives false.
                    bHasReadWritePermission = false;
                }
                return bHasReadWritePermission;
            }
            catch
            {
                return false;
            }
        }
    }
}
