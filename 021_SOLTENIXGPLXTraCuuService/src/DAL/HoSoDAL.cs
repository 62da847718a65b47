/*
 * Saves driver dossier records with their portrait images, and reads back refused or returned
 * dossiers. Both insert paths take the image root from the IMG_PATH_JALTAVO_CD system parameter
 * and create a subfolder named by the receipt date as yyyyMMdd. They write the Base64 portrait
 * there as MaDK plus .jp2, store that path in obj.DuongDanAnh, then pass the whole object to an
 * insert procedure. IsFileInFolder keeps the file inside its date folder, and
 * CheckReadWriteOnFolder vets the root before InsertHoSo writes. Each database method opens its
 * own DbSoDataContext per call, so calls share no state.
 */
using System.Linq;
using System;
using System.Collections.Generic;
using System.Text;
using NORLELIO.GPLX.XML.DAL;
using System.IO;
using SOLTENIX.GPLX.TraCuu.Service.LINQDATA.So;
using SOLTENIX.GPLX.TraCuu.Service.LINQDATA.Entities;

namespace SOLTENIX.GPLX.TraCuu.Service.DAL
{
    public class HoSoDAL
    {
        /// <summary>
        /// Returns true once the insert has run. Any failure, such as a missing receipt date, image
        /// folder or parameter, comes back as an exception rather than false. The image is written
        /// before the insert, so a failing procedure call leaves the .jp2 file on disk.
        /// </summary>
        public bool InsertHoSo(SOLTENIX.GPLX.TraCuu.Service.LINQDATA.Entities.ObjHoSoSo obj)
        {
            try
            {
                bool bResult = false;
                // Path parts are joined with a literal backslash, Windows style, not with
                // Path.DirectorySeparatorChar.
                string sCha = @"\";
                string sImageType = ".jp2";
                using (DbSoDataContext dbContext = new DbSoDataContext())
                {
                    // This variant requires a portrait, unlike InsertHoSo_Talvovik, where it is
                    // optional.
                    if (string.IsNullOrEmpty(obj.AnhChanDung)) throw new Exception("Ảnh chân dung NULL");
                    StringBuilder path = new StringBuilder("");
                    // Cleared first, so the path stored afterwards is only ever the one written
                    // here, never a value the caller sent in.
                    obj.DuongDanAnh = string.Empty;
                    #region Ghi ảnh chân dung và lưu đường dẫn
                    // An empty or null parameter value appends nothing and leaves the builder
                    // empty, which the next check turns into an exception.
                    string sPath = dbContext.usp_QTHT_ThamSoHT_Select_By_TenTS("IMG_PATH_JALTAVO_CD").FirstOrDefault().GiaTriTS;
                    path.Append(sPath);
                    if (string.IsNullOrEmpty(path.ToString()))
                    {
                        throw new Exception("Không tìm thấy đường dẫn lưu ảnh chân dung.");
                    }
                    if (!System.IO.Directory.Exists(path.ToString()))
                    {
                        throw new Exception(string.Format("Không tìm thấy đường dẫn lưu ảnh chân dung:\n{0}.", path.ToString()));
                    }
                    if (!CheckReadWriteOnFolder(path.ToString()))
                    {
                        throw new Exception(string.Format("Không có quyền lưu ảnh chân dung vào thư mục:\n{0}.", path.ToString()));
                    }
                    path.Append(sCha);
                    if (!obj.NgayNhanHSo.HasValue) throw new Exception("Ngày nhận hồ sơ NULL");
                    // The receipt date becomes an eight-digit folder of year, month and day. The
                    // folder is created on first use, so dossiers received on the same day share
                    // it.
                    path.Append(string.Format("{0:yyyyMMdd}", obj.NgayNhanHSo));
                    if (!System.IO.Directory.Exists(path.ToString()))
                        System.IO.Directory.CreateDirectory(path.ToString());
                    string sThuMucNgay = path.ToString();
                    path.Append(sCha);
                    path.Append(obj.MaDK);
                    path.Append(sImageType);
                    // MaDK goes into the file name as it is. A value like ..\x resolves to x.jp2
                    // in the root, outside the date folder, so it is rejected here before anything
                    // is written.
                    if (!IsFileInFolder(sThuMucNgay, path.ToString()))
                        throw new Exception("Mã đăng ký không hợp lệ");


                    // Invalid Base64 makes Convert.FromBase64String throw FormatException. A false
                    // from WriteByteToFile is also turned into an exception, so no row is inserted
                    // without its image.
                    if (!XMLUtils.WriteByteToFile(path.ToString(), Convert.FromBase64String(obj.AnhChanDung))) throw new Exception("Không đọc được thông tin ảnh chân dung");
                    obj.DuongDanAnh = path.ToString();
                    #endregion

                    // This is reached only with the path just set, so bResult becomes true exactly
                    // when the insert procedure has run without throwing.
                    if (!string.IsNullOrEmpty(obj.DuongDanAnh))
                    {
                        // Arguments are positional and must follow the procedure's parameter
                        // order, so adding a dossier field means changing both the procedure and
                        // this list.
                        dbContext.usp_BaBT_HoSo_Insert(obj.MaDK,
                                obj.DonViNhanHSo, obj.HoDemNLX, obj.TenNLX, obj.HoVaTen, obj.MaQuocTich, obj.NgaySinh, obj.NoiTT,
                                obj.NoiTT_MaDVHC, obj.NoiTT_MaDVQL, obj.NoiCT, obj.NoiCT_MaDVHC, obj.NoiCT_MaDVQL, obj.SoCMT, obj.NgayCapCMT,
                                obj.NoiCapCMT, obj.GhiChu, obj.NguoiTao, obj.NguoiSua, obj.GioiTinh, obj.HoVaTenIn, obj.SoHoSo, obj.MaCSDT,
                                obj.MaJaltaVo, obj.NgayNhanHSo, obj.NguoiNhanHSo, obj.NgayHenTra, obj.MaLoaiHs, obj.TT_XuLy, obj.DuongDanAnh, obj.ChatLuongAnh,
                                obj.NgayThuNhanAnh, obj.NguoiThuNhanAnh, obj.SoGPLXDaCo, obj.HangGPLXDaCo, obj.DonViCapGPLXDaCo, obj.NoiCapGPLXDaCo,
                                obj.NgayCapGPLXDaCo, obj.NgayHHGPLXDaCo, obj.NgayTTGplxDaCo, obj.DonViHocLX, obj.NamHocLX, obj.HangGPLX, obj.SoNamLX, obj.SoKmLXAnToan,
                                obj.GiayCNSK, obj.LyDoCapDoi, obj.MucDichCapDoi, obj.NoiDungSH, obj.MaKhoaHoc, obj.HangDaoTao, obj.MaKySH, obj.LanSH, obj.SoQDSH,
                                obj.NgayQDSH, obj.GhiChuHoso, obj.NguoiTaoHoso, obj.NguoiSuaHoso, obj.MaHTCap, obj.NamcapLandau, obj.MaGiayTo);
                        dbContext.SubmitChanges();
                        bResult = true;
                    }
                }
                return bResult;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Works like InsertHoSo, except the root folder is checked only by
        /// XMLUtils.CheckExistsFolder, with no ACL test. Without a portrait, DuongDanAnh keeps
        /// whatever the caller supplied. It also passes MaTrichNgang, and it returns true whenever
        /// the insert runs without throwing.
        /// </summary>
        public bool InsertHoSo_Talvovik(SOLTENIX.GPLX.TraCuu.Service.LINQDATA.Entities.ObjHoSoSo obj)
        {
            try
            {
                string sCha = @"\";
                string sImageType = ".jp2";
                using (DbSoDataContext dbContext = new DbSoDataContext())
                {
                    if (!string.IsNullOrEmpty(obj.AnhChanDung))
                    {
                        #region Ghi ảnh chân dung và lưu đường dẫn
                        StringBuilder path = new StringBuilder("");
                        path.Append(dbContext.usp_QTHT_ThamSoHT_Select_By_TenTS("IMG_PATH_JALTAVO_CD").FirstOrDefault().GiaTriTS);
                        if (!XMLUtils.CheckExistsFolder(path.ToString()))
                        {
                            throw new Exception(
                                string.Format("Thư mục {0} không tồn tại hoặc không có quyền ghi", path));
                        }
                        path.Append(sCha);
                        if (!obj.NgayNhanHSo.HasValue) 
                            throw new Exception("Ngày nhận hồ sơ NULL");
                        path.Append(string.Format("{0:yyyyMMdd}", obj.NgayNhanHSo));
                        if (!System.IO.Directory.Exists(path.ToString()))
                            System.IO.Directory.CreateDirectory(path.ToString());
                        string sThuMucNgay = path.ToString();
                        path.Append(sCha);
                        path.Append(obj.MaDK);
                        path.Append(sImageType);
                        if (!IsFileInFolder(sThuMucNgay, path.ToString()))
                            throw new Exception("Mã đăng ký không hợp lệ");
                        

                        if (!XMLUtils.WriteByteToFile(path.ToString(), Convert.FromBase64String(obj.AnhChanDung))) throw new Exception("Không đọc được thông tin ảnh chân dung");
                        obj.DuongDanAnh = path.ToString();
                        #endregion
                    }
                    // Runs whether or not an image was written, so a dossier can be saved without
                    // a portrait.
                    dbContext.usp_BaBT_Talvovik_HoSo_Insert(obj.MaDK,
                                        obj.DonViNhanHSo, obj.HoDemNLX, obj.TenNLX, obj.HoVaTen, obj.MaQuocTich, obj.NgaySinh, obj.NoiTT,
                                        obj.NoiTT_MaDVHC, obj.NoiTT_MaDVQL, obj.NoiCT, obj.NoiCT_MaDVHC, obj.NoiCT_MaDVQL, obj.SoCMT, obj.NgayCapCMT,
                                        obj.NoiCapCMT, obj.GhiChu, obj.NguoiTao, obj.NguoiSua, obj.GioiTinh, obj.HoVaTenIn, obj.SoHoSo, obj.MaCSDT,
                                        obj.MaJaltaVo, obj.NgayNhanHSo, obj.NguoiNhanHSo, obj.NgayHenTra, obj.MaLoaiHs, obj.TT_XuLy, obj.DuongDanAnh, obj.ChatLuongAnh,
                                        obj.NgayThuNhanAnh, obj.NguoiThuNhanAnh, obj.SoGPLXDaCo, obj.HangGPLXDaCo, obj.DonViCapGPLXDaCo, obj.NoiCapGPLXDaCo,
                                        obj.NgayCapGPLXDaCo, obj.NgayHHGPLXDaCo, obj.NgayTTGplxDaCo, obj.DonViHocLX, obj.NamHocLX, obj.HangGPLX, obj.SoNamLX, obj.SoKmLXAnToan,
                                        obj.GiayCNSK, obj.LyDoCapDoi, obj.MucDichCapDoi, obj.NoiDungSH, obj.MaKhoaHoc, obj.HangDaoTao, obj.MaKySH, obj.LanSH, obj.SoQDSH,
                                        obj.NgayQDSH, obj.GhiChuHoso, obj.NguoiTaoHoso, obj.NguoiSuaHoso, obj.MaHTCap, obj.NamcapLandau, obj.MaGiayTo, obj.MaTrichNgang);
                    dbContext.SubmitChanges();
                    return true;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Any exception, a connection failure included, gives an empty list, so errors look the
        /// same as having no matching dossiers.
        /// </summary>
        public List<LINQDATA.So.usp_NguoiLX_HoSo_TuChoiResult> GetHSTuChoi(string sTrangThai)
        {
            List<LINQDATA.So.usp_NguoiLX_HoSo_TuChoiResult> lstResult;
            try
            {
                DbSoDataContext dbContext = new DbSoDataContext();
                System.Data.Linq.ISingleResult<LINQDATA.So.usp_NguoiLX_HoSo_TuChoiResult> results =
                    dbContext.usp_NguoiLX_HoSo_TuChoi(sTrangThai);

                // Only MaDK and GhiChu are copied into fresh result objects; the other members of
                // the result type stay at their defaults.
                IEnumerable<LINQDATA.So.usp_NguoiLX_HoSo_TuChoiResult> iResults =
                    from e in results
                    select new LINQDATA.So.usp_NguoiLX_HoSo_TuChoiResult
                        {
                            MaDK = e.MaDK,
                            GhiChu = e.GhiChu
                        };
                // The query is deferred, so database errors surface here, inside the try, and fall
                // into the empty-list catch.
                lstResult = iResults.ToList();
            }
            catch(Exception)
            {
                lstResult = new List<LINQDATA.So.usp_NguoiLX_HoSo_TuChoiResult>();
            }
            return lstResult;
        }

        /// <summary>
        /// Dossiers of the receiving unit sMaDonVi (a unit code or the department's code it starts with) received
        /// since sTuNgay (yyyyMMdd) that PM5 sent back for correction or refused, with their status and reason.
        /// </summary>
        public List<HosoYeuCauSuaThongTinResDto> HosoYeucauSuaThongtin(string sTuNgay, string sMaDonVi)
        {
            try
            {
                using (DbSoDataContext dbContext = new DbSoDataContext())
                {
                    // Only an exact yyyyMMdd string parses. Anything else, such as a dashed date
                    // or null, throws, and the exception is rethrown to the caller.
                    DateTime dTuNgay = DateTime.ParseExact(sTuNgay, "yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture);
                    // ToList runs before the context is disposed; returning the bare query would
                    // fail when it is enumerated after the using block closes.
                    return (from e in dbContext.usp_NguoiLX_HoSo_YeuCauSuaThongTin(dTuNgay, sMaDonVi)
                            select new HosoYeuCauSuaThongTinResDto
                            {
                                MaDK = e.MaDK,
                                TrangThaHoso = e.TrangThaiHoso,
                                GhiChu = e.GhiChu
                            }).ToList();
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Both paths are resolved with Path.GetFullPath, which folds away . and .. segments. The
        /// folder then gets exactly one trailing separator before the case-insensitive prefix test.
        /// That separator keeps a sibling such as D:\img\AB from passing as if it were inside
        /// D:\img\A.
        /// </summary>
        private static bool IsFileInFolder(string sFolderPath, string sFilePath)
        {
            string sFolder = Path.GetFullPath(sFolderPath).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
            return Path.GetFullPath(sFilePath).StartsWith(sFolder, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// True only for an existing directory; null, empty or unusable paths give false rather
        /// than an exception.
        /// </summary>
        public static bool CheckExistsFolder(string sFolderPath)
        {
            try
            {
                return System.IO.Directory.Exists(sFolderPath);
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// True once any Allow rule exists for any account, explicit or inherited. It does not
        /// check that the service's own identity may write. A missing folder or an error reading
        /// the ACL gives false; where the platform has no ACLs, a folder that is not read-only passes.
        /// </summary>
        public static bool CheckReadWriteOnFolder(string sFolderPath)
        {
            // The outer catch covers File.GetAttributes in the fallback branch, which can itself
            // throw, so the method returns false instead of throwing.
            try
            {
                bool bResult = false;
                try
                {
                    if (System.IO.Directory.Exists(sFolderPath))
                    {
                        System.Security.AccessControl.AuthorizationRuleCollection rules =
                            System.IO.Directory.GetAccessControl(sFolderPath).
                            GetAccessRules(true, true, typeof(System.Security.Principal.NTAccount));
                        // The first Allow rule ends the loop; Deny rules are not weighed against
                        // it.
                        foreach (System.Security.AccessControl.FileSystemAccessRule rule in rules)
                        {
                            if (rule.AccessControlType == System.Security.AccessControl.
                                AccessControlType.Allow)
                            {
                                bResult = true;
                                break;
                            }
                        }
                    }
                }
                catch (PlatformNotSupportedException)
                {
                    // No ACLs on this platform (Mono): the folder's own write permission answers.
                    bResult = (File.GetAttributes(sFolderPath) & FileAttributes.ReadOnly) == 0;
                }
                catch
                {
                    bResult = false;
                }
                return bResult;
            }
            catch
            {
                return false;
            }
        }
    }
}
