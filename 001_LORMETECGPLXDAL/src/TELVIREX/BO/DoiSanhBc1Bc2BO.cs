/*
 * Reads and updates Telvirex and catalogue data through LINQ to SQL. It lists units of type "DT"
 * or "DTSH" under one managing unit, lists a unit's BaoCaoII rows as BaoCao2Dto, counts BaoCaoII
 * rows in state 3, and moves license dossiers to status "24" or "28". Every database method opens
 * its own short-lived data context from ConnectionBO.GetConnectionString() and materializes
 * results before that context is disposed, so no connection or entity is shared between calls.
 * Private helpers format birth dates, number rows per status code through counters the caller owns
 * and passes by ref, map status codes to 1–3, and fetch content names, refusal reasons and
 * portrait images, falling back to an empty or blank value on failure.
 */
using LORMETEC.GPLX.DAL.DanhMuc.DAO;
using LORMETEC.GPLX.DAL.QTHT.BO;
using LORMETEC.GPLX.DAL.TELVIREX.DAO;
using LORMETEC.GPLX.DAL.TELVIREX.DTO;
using NORLELIO.GPLX.COMMON;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;

namespace LORMETEC.GPLX.DAL.TELVIREX.BO
{
    public class DoiSanhBc1Bc2BO
    {
        /// <summary>
        /// Returns the units whose MaDVQL equals maTelvirex and whose LoaiDV is "DT" or "DTSH"; a
        /// null or blank code returns an empty list without touching the database.
        /// </summary>
        public static List<DM_DonViGTVT> GetListCsdtByTelvirex(string maTelvirex)
        {
            List<DM_DonViGTVT> lstDonVi = new List<DM_DonViGTVT>();
            try
            {
                if (string.IsNullOrWhiteSpace(maTelvirex)) return lstDonVi;

                string connectString = ConnectionBO.GetConnectionString();
                using (var dtbase = new DanhMucDbDataClassesDataContext(connectString))
                {
                    // LINQ to SQL translates Contains on this local array into an SQL IN list, so
                    // the type filter runs on the server.
                    string[] arrLoaiDvs = { "DT", "DTSH" };
                    var lstDv = dtbase.DM_DonViGTVTs.Where(t1 => t1.MaDVQL == maTelvirex && arrLoaiDvs.Contains(t1.LoaiDV));
                    // ToList runs the query while the context is still open; returning the
                    // deferred query instead would fail once the using block disposes the context.
                    lstDonVi = lstDv.ToList();
                }

                return lstDonVi;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Returns every BaoCaoII row of one unit as BaoCao2Dto; blank input gives an empty list
        /// without a query.
        /// </summary>
        public static List<BaoCao2Dto> GetListBaoCao2ByMaCsdt(string sMaCSDT)
        {
            List<BaoCao2Dto> lstBaoCao2Dtos = new List<BaoCao2Dto>();
            try
            {
                if (string.IsNullOrWhiteSpace(sMaCSDT)) return lstBaoCao2Dtos;

                string connectString = ConnectionBO.GetConnectionString();
                using (var dtbase = new TelvirexDbDataClassesDataContext(connectString))
                {
                    var lstBc2 = dtbase.BaoCaoIIs.Where(t1 => t1.MaCSDT == sMaCSDT);
                    // The projection is part of the query, so only these columns are read and the
                    // resulting DTOs hold no link to the disposed context.
                    lstBaoCao2Dtos = lstBc2.Select(q => new BaoCao2Dto
                    {
                        MaBCII = q.MaBCII,
                        MaCSDT = q.MaCSDT,
                        MaBCI = q.MaBCI,
                        SoBaoCao = q.SoBaoCao,
                        NgayBaoCao = q.NgayBaoCao,
                        TongSoThiSinh = q.TongSoThiSinh,
                        GhiChu = q.GhiChu,
                        TrangThai = q.TrangThai,
                        NguoiTao = q.NguoiTao,
                        NguoiSua = q.NguoiSua,
                        NgayTao = q.NgayTao,
                        NgaySua = q.NgaySua,
                        TT_Xuly = q.TT_Xuly
                    }).ToList();
                }

                return lstBaoCao2Dtos;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Counts rows that match both the report key and the unit key and have TrangThai 3; if
        /// either key is blank the result is 0 and no query is made.
        /// </summary>
        public static int CountSoLuongBc2DaDoiSanhByCsdt(string maBC2, string maCsdt)
        {
            int soLuong = 0;
            try
            {
                if (string.IsNullOrWhiteSpace(maBC2) || string.IsNullOrWhiteSpace(maCsdt)) return soLuong;

                string connectString = ConnectionBO.GetConnectionString();
                using (var dtbase = new TelvirexDbDataClassesDataContext(connectString))
                {
                    var lstBc2 = dtbase.BaoCaoIIs.Where(t1 => t1.MaCSDT == maCsdt && t1.MaBCII == maBC2
                                                                               && t1.TrangThai == 3);
                    soLuong = lstBc2.Count();
                }

                return soLuong;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Sets TT_XuLy to "28" and clears NgayQDTT on each dossier whose MaDK is listed; codes
        /// with no dossier are skipped, and a null or empty list does nothing.
        /// </summary>
        public static void TuChoiPheDuyetHoSoBaoCao2(List<string> lstMaDks)
        {
            try
            {
                if (lstMaDks == null || lstMaDks.Count <= 0) return;

                string connectString = ConnectionBO.GetConnectionString();
                using (var dtbase = new TelvirexDbDataClassesDataContext(connectString))
                {
                    foreach (string maDk in lstMaDks)
                    {
                        // One lookup per code; a repeated code finds the entity the context
                        // already tracks and just sets the same values again.
                        NguoiLX_HoSo hoSoGplx = dtbase.NguoiLX_HoSos.FirstOrDefault(x => x.MaDK == maDk);
                        if (hoSoGplx != null)
                        {
                            hoSoGplx.NgayQDTT = null;
                            hoSoGplx.TT_XuLy = "28";
                        }
                    }

                    // All edits go out in one SubmitChanges after the loop, which LINQ to SQL
                    // wraps in a transaction, so on an error none of the found dossiers is
                    // updated.
                    dtbase.SubmitChanges();
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Same flow as TuChoiPheDuyetHoSoBaoCao2, but moves each found dossier to TT_XuLy "24".
        /// </summary>
        public static void ThemHoSoChoDuyetBaoCao2(List<string> lstMaDks)
        {
            try
            {
                if (lstMaDks == null || lstMaDks.Count <= 0) return;

                string connectString = ConnectionBO.GetConnectionString();
                using (var dtbase = new TelvirexDbDataClassesDataContext(connectString))
                {
                    foreach (string maDk in lstMaDks)
                    {
                        NguoiLX_HoSo hoSoGplx = dtbase.NguoiLX_HoSos.FirstOrDefault(x => x.MaDK == maDk);
                        if (hoSoGplx != null)
                        {
                            hoSoGplx.NgayQDTT = null;
                            hoSoGplx.TT_XuLy = "24";
                        }
                    }

                    dtbase.SubmitChanges();
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Converts a "yyyyMMdd" string to "dd/MM/yyyy", e.g. "19900115" becomes "15/01/1990";
        /// null, blank or any other shape fails the exact parse and the input is returned
        /// unchanged.
        /// </summary>
        private static string GetNgaySinh(string ngaySinh)
        {
            try
            {
                DateTime dtNgaySinh = DateTime.ParseExact(ngaySinh, "yyyyMMdd", null);
                return dtNgaySinh.ToString("dd/MM/yyyy");
            }
            catch
            {
                return ngaySinh;
            }
        }

        /// <summary>
        /// Increments and returns the counter kept for the given status, so each status gets its
        /// own 1, 2, 3… sequence: with all counters at 0, calls for "24", "24", "28" return 1, 2,
        /// 1. Any other status returns 0 and changes no counter.
        /// </summary>
        private static int GetSTT(string tT_XuLy, ref int iStt1, ref int iStt2, ref int iStt3)
        {
            int iStt = 0;
            if ("24" == tT_XuLy)
            {
                iStt1 += 1;
                iStt = iStt1;
            }
            else if ("26" == tT_XuLy)
            {
                iStt2 += 1;
                iStt = iStt2;
            }
            else if ("28" == tT_XuLy)
            {
                iStt3 += 1;
                iStt = iStt3;
            }
            return iStt;
        }

        /// <summary>
        /// Returns the content name only when noiDungSH has a value; the name is then blanked for
        /// status "24" or "28" when maKhoaHoc contains "DB" in any letter case.
        /// </summary>
        private static string GetNoiDungSatHach(string maDK, int? noiDungSH, string maKhoaHoc, string tT_XuLy)
        {
            string noiDungSatHach = string.Empty;
            try
            {
                if (noiDungSH != null)
                {
                    noiDungSatHach = GetNoiDungSatHachFromDb(maDK);

                    if (("24".Equals(tT_XuLy) || "28".Equals(tT_XuLy)) && maKhoaHoc.ToUpper().Contains("DB"))
                        noiDungSatHach = string.Empty;
                }

                return noiDungSatHach;
            }
            catch
            {
                // Returns whatever was set before the failure: a database error leaves it empty,
                // while a null maKhoaHoc throws after the lookup, so the fetched name comes back.
                return noiDungSatHach;
            }
        }

        /// <summary>
        /// Lấy trạng thái xử lý trong báo cáo 2
        /// </summary>
        private static int GetTrangThaiXuLy(string tT_XuLy)
        {
            // Maps "24" to 1, "28" to 2 and "26" to 3; null, blank or any other code also gives 1.
            if (string.IsNullOrWhiteSpace(tT_XuLy)) return 1;

            if ("24" == tT_XuLy)
                return 1;

            if ("28" == tT_XuLy)
                return 2;

            if ("26" == tT_XuLy)
                return 3;

            return 1;
        }

        /// <summary>
        /// Lấy nội dung lý do từ chối báo cáo 2
        /// </summary>
        private static string GetNoiDungLyDoTuChoiBaoCao2(int? maLyDoTCBC2)
        {
            string sTenLyDoTCBC2 = string.Empty;
            try
            {
                // A null code, a code with no matching DM_LyDoTCBC2 row, or any database error all
                // yield an empty string.
                if (maLyDoTCBC2 != null)
                {
                    var connectString = ConnectionBO.GetConnectionString();
                    using (var dtbase = new DanhMucDbDataClassesDataContext(connectString))
                    {
                        var lslyDoTuChoi = dtbase.DM_LyDoTCBC2s.FirstOrDefault(x => x.MaLD == maLyDoTCBC2.Value);
                        if (lslyDoTuChoi != null)
                            sTenLyDoTCBC2 = lslyDoTuChoi.TenLD;
                    }
                }

                return sTenLyDoTCBC2;
            }
            catch
            {
                return sTenLyDoTCBC2;
            }
        }

        /// <summary>
        /// Calls the database function usf_BaBT_GetTenNoidungSathach for one MaDK; there is no
        /// catch here, so errors reach the caller, and GetNoiDungSatHach turns them into its
        /// fallback value.
        /// </summary>
        private static string GetNoiDungSatHachFromDb(string maDK)
        {
            string sNoiDungSathach = string.Empty;

            var connectString = ConnectionBO.GetConnectionString();
            using (var dtbase = new TelvirexDbDataClassesDataContext(connectString))
            {
                sNoiDungSathach = dtbase.usf_BaBT_GetTenNoidungSathach(maDK);
            }

            return sNoiDungSathach;
        }

        /// <summary>
        /// Returns the result of FreeImageLib.jp2ToBitmap for an existing file; a blank path, a
        /// missing file or a conversion error returns a blank 100×100 bitmap.
        /// </summary>
        private static Bitmap GetAnhChanDung(string duongDanAnh)
        {
            // The placeholder is created up front so every fallback path can return it, and it is
            // allocated even when the loaded image is returned instead.
            Bitmap anhChanDung = new Bitmap(100, 100);
            try
            {
                if (string.IsNullOrWhiteSpace(duongDanAnh)) return anhChanDung;

                if (!File.Exists(duongDanAnh)) return anhChanDung;

                return FreeImageLib.jp2ToBitmap(duongDanAnh);
            }
            catch
            {
                return anhChanDung;
            }
        }
    }
}
