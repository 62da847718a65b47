/*
 * Extends the NguoiLX record layer with extra DAL pass-throughs and two batch jobs that send
 * application records to a remote service. Each job reads URL_TRACUU_JALTAVO through
 * QTHT_ThamSoHTBO and points a TraCuuGPLXSo proxy at that address. It then loads rows from
 * NguoiLXDAL.SelectForSync, or from SelectForSyncOption for a chosen code list. For each row it
 * loads the photo with GetImageData, maps the fields into a DVCC3ObjHoSoSo with GetStringNullable
 * tidying the optional text, calls InsertHoSo, and then marks the local record with TT_XuLy "04".
 * Outcome text goes into the ref string osError, and a failing row does not stop the loop.
 */
using System;
using System.Collections.Generic;

using System.IO;
using System.Collections;
using System.Web;

using NORLELIO.GPLX.COMMON;
using NORLELIO.GPLX.XML.DAL;
using NORLELIO.GPLX.DAL.VPDK;
using NORLELIO.GPLX.DAL.VPDK.BASE;
using NORLELIO.GPLX.DAL.VPDK.Entities;
using NORLELIO.GPLX.DAL.VPDK.LINQDATA;

using NORLELIO.GPLX.BO.VPDK.BASE;
using NORLELIO.GPLX.BO.ServiceSyncPm42Pm5;
using NORLELIO.GPLX.BO.DTO.INGPLX;

namespace NORLELIO.GPLX.BO.VPDK
{
    public class NguoiLXBO : NguoiLXBOBase
    {
        /// <summary>
        /// Xóa 1 Người lái xe
        /// </summary>
        public static bool DeleteRecord2(NguoiLX_HoSoEntity obj)
        {
            try
            {
                // This takes a NguoiLX_HoSoEntity, unlike the inherited DeleteRecord, which takes
                // a NguoiLXEntity. The DAL result and any exception pass through unchanged.
                return new NguoiLXDAL().DeleteRecord2(obj);
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }

        public static string InsertRecord2(NguoiLXEntity obj)
        {
            try
            {
                // The DAL's string is returned as is, like the inherited InsertRecord, and nothing
                // here interprets it.
                return new NguoiLXDAL().InsertRecord2(obj);
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }

        public static IList<usp_NguoiLX_Select_By_MaKHResult> SearchDSHS(string maKhoaHoc)
        {
            try
            {
                // maKhoaHoc goes to the DAL unchecked. Rows come back typed as
                // usp_NguoiLX_Select_By_MaKHResult.
                return new NguoiLXDAL().SearchDSHS(maKhoaHoc);
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }

        // Bổ sung chức năng tra cứu lại làm tiếp
        public static IList<usp_NguoiLX_Select_By_MaKH2Result> SearchDSHS2(string maKhoaHoc)
        {
            try
            {
                // This differs from SearchDSHS only in the DAL method it calls and the result row
                // type.
                return new NguoiLXDAL().SearchDSHS2(maKhoaHoc);
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }
        #region Đồng bộ dữ liệu hồ sơ từ dự án PM4 sang PM5
        /// <summary>
        /// The method returns false with osError set when the URL parameter is empty or an error
        /// escapes the loop. It returns false and leaves osError untouched when the query yields no
        /// rows. It returns true once the loop finishes, even if every row failed or was skipped.
        /// </summary>
        public static bool SyncDataFromPm4ToPm5(ref string osError)
        {
            try
            {
                // This DAL instance serves only the row query. The status update goes through
                // NguoiLX_HoSoBO instead.
                NguoiLXDAL objNguoiLXDAL = new NguoiLXDAL();

                TraCuuGPLXSo objServicePM5 = new TraCuuGPLXSo();
                // The service address comes from a system parameter, so the target server can
                // change without a code change. An empty or missing value stops the job before any
                // data is read.
                string sUrlPm5 = NORLELIO.GPLX.QTHT.BO.QTHT_ThamSoHTBO.GetGiaTriThamSo("URL_TRACUU_JALTAVO");
                if (string.IsNullOrEmpty(sUrlPm5))
                {
                    osError = "Không tìm thấy địa chỉ máy chủ trong tham số: URL_TRACUU_JALTAVO";
                    return false;
                }

                // The proxy is pointed at the configured address before any service call is made.
                objServicePM5.Url = sUrlPm5;

                // Select data Sync
                List<usp_NguoiLX_Hoso_SelectForSyncResult> lsData = objNguoiLXDAL.SelectForSync();
                // A null or empty result also returns false, but osError is left as the caller
                // passed it, unlike the configuration failure above.
                if (lsData == null || lsData.Count <= 0)
                    return false;

                // Each row has its own try block, so an exception in one row is written to osError
                // and the loop moves on to the next row.
                foreach (var row in lsData)
                {
                    try
                    {
                        string sAddMessage = string.Format("{0:yyyy-MM-dd hh:mm:ss}", DateTime.Now);
                        osError = sAddMessage;

                        // A row yields an empty string when its photo path is empty, points at no
                        // existing file, or fails to load. Such a row is skipped: nothing is sent,
                        // its local status stays as it was, and no Success or Error line is added.
                        string sImageData = GetImageData( row.DuongDanAnh);
                        if (string.IsNullOrEmpty(sImageData))
                            continue;

                        // Tạo DTO dữ liệu để đồng bộ
                        DVCC3ObjHoSoSo objHoso = new DVCC3ObjHoSoSo()
                        {
                            MaDK = row.MaDK,
                            DonViNhanHSo = row.DonViNhanHSo,
                            HoDemNLX = row.HoDemNLX,
                            TenNLX = row.TenNLX,
                            HoVaTen = row.HoVaTen,
                            MaQuocTich = row.MaQuocTich,
                            NgaySinh = row.NgaySinh,
                            NoiTT = row.NoiTT,
                            NoiTT_MaDVHC = row.NoiTT_MaDVHC,
                            NoiTT_MaDVQL = row.NoiTT_MaDVQL,
                            NoiCT = row.NoiCT,
                            NoiCT_MaDVHC = row.NoiCT_MaDVHC,
                            NoiCT_MaDVQL = row.NoiCT_MaDVQL,
                            SoCMT = row.SoCMT,
                            NgayCapCMT = row.NgayCapCMT,
                            NoiCapCMT = GetStringNullable(row.NoiCapCMT),
                            GhiChu = GetStringNullable(row.GhiChuNLX),
                            NguoiTao = "",
                            NguoiSua = "",
                            GioiTinh = row.GioiTinh,
                            SoHoSo = row.SoHoSo,
                            MaCSDT = GetStringNullable(row.MaCSDT),
                            MaJaltaVo = row.MaJaltaVo,
                            NgayNhanHSo = row.NgayNhanHSo,
                            NguoiNhanHSo = GetStringNullable(row.NguoiNhanHSo),
                            NgayHenTra = row.NgayHenTra,
                            MaLoaiHs = row.MaLoaiHs,
                            TT_XuLy = row.TT_XuLy,

                            DuongDanAnh = "", // bỏ qua trường đường dẫn ảnh. Dùng chuỗi rỗng
                            ChatLuongAnh = row.ChatLuongAnh,
                            NgayThuNhanAnh = row.NgayThuNhanAnh,
                            NguoiThuNhanAnh = GetStringNullable(row.NguoiThuNhanAnh),

                            SoGPLXDaCo = GetStringNullable(row.SoGPLXDaCo),
                            HangGPLXDaCo = GetStringNullable(row.HangGPLXDaCo),
                            DonViCapGPLXDaCo = GetStringNullable(row.DonViCapGPLXDaCo),
                            NoiCapGPLXDaCo = GetStringNullable(row.NoiCapGPLXDaCo),
                            NgayCapGPLXDaCo = row.NgayCapGPLXDaCo,
                            NgayHHGPLXDaCo = row.NgayHHGPLXDaCo,
                            NgayTTGplxDaCo = row.NgayTTGPLXDaCo,

                            DonViHocLX = GetStringNullable(row.DonViHocLX),
                            NamHocLX = row.NamHocLX,
                            HangGPLX = row.HangGPLX,
                            SoNamLX = row.SoNamLX,
                            SoKmLXAnToan = row.SoKmLXAnToan,
                            GiayCNSK = row.GiayCNSK,
                            LyDoCapDoi = GetStringNullable(row.LyDoCapDoi),
                            MucDichCapDoi = GetStringNullable(row.MucDichCapDoi),
                            NoiDungSH = row.NoiDungSH,
                            MaKhoaHoc = GetStringNullable(row.MaKhoaHoc),
                            HangDaoTao = GetStringNullable(row.HangDaoTao),
                            MaKySH = GetStringNullable(row.MaKySH),
                            LanSH = 1,
                            SoQDSH = row.SoQDSH,
                            NgayQDSH = row.NgayQDSH,
                            GhiChuHoso = row.GhiChuHoso,
                            NguoiTaoHoso = "",
                            NguoiSuaHoso = "",
                            MaHTCap = GetStringNullable(row.MaHTCap),
                            MaGiayTo = row.MaGiayto,
                            AnhChanDung = sImageData
                        };

                        // Gọi web service thêm mới hồ sơ ở máy PM5
                        objServicePM5.InsertHoSo(objHoso, objHoso.MaJaltaVo, NORLELIO.GPLX.COMMON.Utils.EncodeTo64(objHoso.MaJaltaVo));

                        // Cập nhật trạng thái cho hồ sơ dưới máy PM4
                        try
                        {
                            // This update runs only after InsertHoSo returns without throwing. Any
                            // failure here is swallowed, so the row is still reported as Success.
                            NguoiLX_HoSoEntity record = new NguoiLX_HoSoEntity();
                            record.MaDK = objHoso.MaDK;
                            record.SoHoSo = objHoso.SoHoSo;
                            record.TT_XuLy = "04"; // 04: Đã đồng bộ lên PM5, "03": Đã đồng bộ lên PM4
                            record.TT_XuLy_Old = "03";
                            NguoiLX_HoSoBO.UpdateTTXLy(record);
                        }
                        catch { }

                        // This line is appended only after the service call returned, whatever
                        // happened in the status update.
                        osError = osError + string.Format("\nMaDK: {0}. Success", row.MaDK);
                    }
                    catch (Exception ex)
                    {
                        // ex.ToString() adds the exception type, message and stack trace for this
                        // row's MaDK.
                        osError = osError + string.Format("\nMaDK: {0}. Error: {1}", row.MaDK, ex.ToString());
                    }
                }

                // True means the loop completed, not that any row was actually sent.
                return true;
            }
            catch (Exception ex)
            {
                // Errors outside the per-row blocks, for example while reading the parameter or
                // selecting rows, replace osError with the exception text.
                osError = ex.ToString();
                return false;
            }
        }

        /// <summary>
        /// Same as SyncDataFromPm4ToPm5, for the applications the user chose: strMaDangKy is their
        /// registration codes joined by commas (usp_NguoiLX_Hoso_SelectForSyncOption picks those waiting
        /// to be sent).
        /// </summary>
        public static bool SyncDataFromPm4ToPm5Option(ref string osError, string strMaDangKy)
        {
            try
            {
                // Apart from the row query, the configuration check, per-row mapping, service call
                // and status values match SyncDataFromPm4ToPm5 line for line. A change to any of
                // these must be made in both methods to keep the two jobs consistent.
                NguoiLXDAL objNguoiLXDAL = new NguoiLXDAL();

                TraCuuGPLXSo objServicePM5 = new TraCuuGPLXSo();
                string sUrlPm5 = NORLELIO.GPLX.QTHT.BO.QTHT_ThamSoHTBO.GetGiaTriThamSo("URL_TRACUU_JALTAVO");
                if (string.IsNullOrEmpty(sUrlPm5))
                {
                    osError = "Không tìm thấy địa chỉ máy chủ trong tham số: URL_TRACUU_JALTAVO";
                    return false;
                }

                objServicePM5.Url = sUrlPm5;

                // Select data Sync
                List<usp_NguoiLX_Hoso_SelectForSyncOptionResult> lsData = objNguoiLXDAL.SelectForSyncOption(strMaDangKy);
                // strMaDangKy goes to SelectForSyncOption unchecked. If the query returns null or
                // no rows, the method returns false and leaves osError as passed.
                if (lsData == null || lsData.Count <= 0)
                    return false;

                // Rows are handled one at a time in the order the query returns them, and each
                // makes its own service call before the next row starts.
                foreach (var row in lsData)
                {
                    try
                    {
                        string sAddMessage = string.Format("{0:yyyy-MM-dd hh:mm:ss}", DateTime.Now);
                        osError = sAddMessage;

                        // The same photo rule applies as in the other job: a row without photo
                        // data is skipped without any message.
                        string sImageData = GetImageData(row.DuongDanAnh);
                        if (string.IsNullOrEmpty(sImageData))
                            continue;

                        // Tạo DTO dữ liệu để đồng bộ
                        DVCC3ObjHoSoSo objHoso = new DVCC3ObjHoSoSo()
                        {
                            MaDK = row.MaDK,
                            DonViNhanHSo = row.DonViNhanHSo,
                            HoDemNLX = row.HoDemNLX,
                            TenNLX = row.TenNLX,
                            HoVaTen = row.HoVaTen,
                            MaQuocTich = row.MaQuocTich,
                            NgaySinh = row.NgaySinh,
                            NoiTT = row.NoiTT,
                            NoiTT_MaDVHC = row.NoiTT_MaDVHC,
                            NoiTT_MaDVQL = row.NoiTT_MaDVQL,
                            NoiCT = row.NoiCT,
                            NoiCT_MaDVHC = row.NoiCT_MaDVHC,
                            NoiCT_MaDVQL = row.NoiCT_MaDVQL,
                            SoCMT = row.SoCMT,
                            NgayCapCMT = row.NgayCapCMT,
                            NoiCapCMT = GetStringNullable(row.NoiCapCMT),
                            GhiChu = GetStringNullable(row.GhiChuNLX),
                            NguoiTao = "",
                            NguoiSua = "",
                            GioiTinh = row.GioiTinh,
                            SoHoSo = row.SoHoSo,
                            MaCSDT = GetStringNullable(row.MaCSDT),
                            MaJaltaVo = row.MaJaltaVo,
                            NgayNhanHSo = row.NgayNhanHSo,
                            NguoiNhanHSo = GetStringNullable(row.NguoiNhanHSo),
                            NgayHenTra = row.NgayHenTra,
                            MaLoaiHs = row.MaLoaiHs,
                            TT_XuLy = row.TT_XuLy,

                            DuongDanAnh = "", // bỏ qua trường đường dẫn ảnh. Dùng chuỗi rỗng
                            ChatLuongAnh = row.ChatLuongAnh,
                            NgayThuNhanAnh = row.NgayThuNhanAnh,
                            NguoiThuNhanAnh = GetStringNullable(row.NguoiThuNhanAnh),

                            SoGPLXDaCo = GetStringNullable(row.SoGPLXDaCo),
                            HangGPLXDaCo = GetStringNullable(row.HangGPLXDaCo),
                            DonViCapGPLXDaCo = GetStringNullable(row.DonViCapGPLXDaCo),
                            NoiCapGPLXDaCo = GetStringNullable(row.NoiCapGPLXDaCo),
                            NgayCapGPLXDaCo = row.NgayCapGPLXDaCo,
                            NgayHHGPLXDaCo = row.NgayHHGPLXDaCo,
                            NgayTTGplxDaCo = row.NgayTTGPLXDaCo,

                            DonViHocLX = GetStringNullable(row.DonViHocLX),
                            NamHocLX = row.NamHocLX,
                            HangGPLX = row.HangGPLX,
                            SoNamLX = row.SoNamLX,
                            SoKmLXAnToan = row.SoKmLXAnToan,
                            GiayCNSK = row.GiayCNSK,
                            LyDoCapDoi = GetStringNullable(row.LyDoCapDoi),
                            MucDichCapDoi = GetStringNullable(row.MucDichCapDoi),
                            NoiDungSH = row.NoiDungSH,
                            MaKhoaHoc = GetStringNullable(row.MaKhoaHoc),
                            HangDaoTao = GetStringNullable(row.HangDaoTao),
                            MaKySH = GetStringNullable(row.MaKySH),
                            LanSH = 1,
                            SoQDSH = row.SoQDSH,
                            NgayQDSH = row.NgayQDSH,
                            GhiChuHoso = row.GhiChuHoso,
                            NguoiTaoHoso = "",
                            NguoiSuaHoso = "",
                            MaHTCap = GetStringNullable(row.MaHTCap),
                            MaGiayTo = row.MaGiayto,
                            AnhChanDung = sImageData
                        };

                        // Gọi web service thêm mới hồ sơ ở máy PM5
                        objServicePM5.InsertHoSo(objHoso, objHoso.MaJaltaVo, NORLELIO.GPLX.COMMON.Utils.EncodeTo64(objHoso.MaJaltaVo));

                        // Cập nhật trạng thái cho hồ sơ dưới máy PM4
                        try
                        {
                            // As in the other job, a failed status update is swallowed and the row
                            // still counts as Success.
                            NguoiLX_HoSoEntity record = new NguoiLX_HoSoEntity();
                            record.MaDK = objHoso.MaDK;
                            record.SoHoSo = objHoso.SoHoSo;
                            record.TT_XuLy = "04"; // 04: Đã đồng bộ lên PM5, "03": Đã đồng bộ lên PM4
                            record.TT_XuLy_Old = "03";
                            NguoiLX_HoSoBO.UpdateTTXLy(record);
                        }
                        catch { }

                        osError = osError + string.Format("\nMaDK: {0}. Success", row.MaDK);
                    }
                    catch (Exception ex)
                    {
                        osError = osError + string.Format("\nMaDK: {0}. Error: {1}", row.MaDK, ex.ToString());
                    }
                }

                // True even when every selected row was skipped or failed.
                return true;
            }
            catch (Exception ex)
            {
                osError = ex.ToString();
                return false;
            }
        }

        /// <summary>
        /// Null or "" becomes null, and anything else is trimmed. For example, "  TalvoVik " becomes
        /// "TalvoVik", while "   " becomes "" rather than null.
        /// </summary>
        private static string GetStringNullable(string sInput)
        {
            try
            {
                // The optional text fields in the mapping pass through here, so an absent or empty
                // value is sent to the service as null rather than as an empty string.
                if (!string.IsNullOrEmpty(sInput))
                    return sInput.Trim();
                else
                    return null;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// The method returns an empty string for a null or empty path, a path with no existing
        /// file, or any exception while reading. Both jobs treat that empty result as no photo and
        /// skip the row. Otherwise the value comes from XMLUtils.GetBase64StringFromImageFile and
        /// is sent as AnhChanDung.
        /// </summary>
        private static string GetImageData(string sImagePath)
        {
            try
            {
                if (string.IsNullOrEmpty(sImagePath))
                    return string.Empty;
                // File.Exists also returns false for malformed paths and for files the process
                // cannot access, so those rows are skipped too.
                if (!System.IO.File.Exists(sImagePath))
                    return string.Empty;

                // This is reached only for an existing file. Any error during the conversion is
                // caught below and also ends as an empty string.
                return XMLUtils.GetBase64StringFromImageFile(sImagePath);
            }
            catch
            {
                return string.Empty;
            }
        }
        #endregion
    }
}
