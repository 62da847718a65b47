/*
 * Reads and updates candidate records for a test session through LINQ to SQL stored procedures on
 * the inherited ctx, and maps each procedure's result rows into ThiSinhEntity or KySatHachEntity
 * objects. The search methods take their filter values from the properties of a ThiSinhEntity. The
 * paged searches copy the procedure's row number and total row count onto every returned entity.
 * The two result-update methods call a procedure and then SubmitChanges on the same context, while
 * GetGiayHenTraKetQua queries the ThiSinhs and KySHes tables directly to build a DataTable.
 * Failures reach the caller as exceptions, not as return values.
 */
using NORLELIO.GPLX.TTSH.Entities;
using System.Collections.Generic;
using System.Linq;
using System;
using System.Data.SqlClient;
using System.Data;

namespace NORLELIO.GPLX.TTSH.DAL
{
    public class ThiSinhDAL : BASE.ThiSinhDALBase
    {
        /// <summary>
        /// Returns the candidates of session _MaKySH as full records: registration and identity
        /// data, current licence details, each part's result and remark, and the creator and editor
        /// audit fields.
        /// </summary>
        public IList<ThiSinhEntity> SelectByMaKySH(string _MaKySH)
        {
            try
            {
                var temp = ctx.usp_ThiSinh_SelectByKySH(_MaKySH);

                var q = from e in temp
                        select new ThiSinhEntity()
                        {
                            MaKySH = e.MaKySH,
                            SoBaoDanh = e.SoBaoDanh,
                            MaDK = e.MaDK,
                            SoHoSo = e.SoHoSo,
                            MaCSDT = e.MaCSDT,
                            MaJaltaVo = e.MaJaltaVo,
                            MaTTSH = e.MaTTSH,
                            HoVaTenDem = e.HoVaTenDem,
                            TenTS = e.TenTS,
                            NgaySinh = e.NgaySinh,
                            GioiTinh = e.GioiTinh,
                            QuocTich = e.QuocTich,
                            SoCMT = e.SoCMT,
                            NoiCT = e.NoiCT,
                            NoiCT_MaDVHC = e.NoiCT_MaDVHC,
                            NoiCT_MaDVQL = e.NoiCT_MaDVQL,
                            GiayCNSK = e.GiayCNSK,
                            HangGPLX = e.HangGPLX,
                            HangGPLX_HienCo = e.HangGPLX_HienCo,
                            SoGPLX_HienCo = e.SoGPLX_HienCo,
                            CoQuanQLGPLX_HienCo = e.CoQuanQLGPLX_HienCo,
                            NgayHH_HienCo = e.NgayHH_HienCo,
                            SoNamLX = e.SoNamLX,
                            SoKmLX = e.SoKmLX,
                            SoCCN = e.SoCCN,
                            SoGiayCNTN = e.SoGiayCNTN,
                            LyDoSH = e.LyDoSH,
                            NoiDungSH = e.NoiDungSH,
                            GhiChu = e.GhiChu,
                            KetQuaSH = e.KetQuaSH,
                            KetQuaSHLT = e.KetQuaSHLT,
                            NhanXet_LyThuyet = e.NhanXet_LyThuyet,
                            KetQuaSHTH = e.KetQuaSHTH,
                            NhanXet_Hinh = e.NhanXet_Hinh,
                            KetQuaSHD =e.KetQuaSHD,
                            NhanXet_Duong = e.NhanXet_Duong,
                            NguoiTao = e.NguoiTao,
                            NguoiSua = e.NguoiSua,
                            NgayTao = e.NgayTao,
                            NgaySua = e.NgaySua,
                        };
                // ToList runs the projection over the procedure result once and returns a
                // materialized list, so the caller can enumerate it as often as needed without
                // touching the context again.
                return q.ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Builds export rows using the same filters as Search, except that the name filter is read
        /// from HoVaTen instead of HoVaTenDem. Gender goes into sGioiTinh, not GioiTinh, and
        /// NoiDungSH goes into TenNoiDungSH.
        /// </summary>
        public IList<ThiSinhEntity> SelectForExcel(ThiSinhEntity obj)
        {
            try
            {
                // NgaySHTu and NgaySHDen bound the session date range, and the other arguments
                // narrow by licence class, registration number, name, identity number and MaTTSH.
                var temp = ctx.usp_ThiSinh_SelectForExcel(obj.MaKySH, obj.NgaySHTu, obj.NgaySHDen, obj.HangGPLX, obj.SoBaoDanh, obj.HoVaTen, obj.SoCMT, obj.MaTTSH);

                var q = from e in temp
                        select new ThiSinhEntity()
                        {
                            MaKySH = e.MaKySH,
                            SoBaoDanh = e.SoBaoDanh,
                            MaDK = e.MaDK,
                            SoHoSo = e.SoHoSo,
                            MaCSDT = e.TenCSDT,
                            MaJaltaVo = e.TenJaltaVo,
                            MaTTSH = e.TenTTSH,
                            HoVaTenDem = e.HoTenTS,
                            HoVaTen = e.HoTenTS,
                            NgaySinh = e.NgaySinh,
                            sGioiTinh = e.GioiTinh,
                            QuocTich = e.QuocTich,
                            SoCMT = e.SoCMT,
                            NoiCT = e.NoiCT,
                            HangGPLX = e.HangGPLX,
                            HangGPLX_HienCo = e.HangGPLX_HienCo,
                            SoGPLX_HienCo = e.SoGPLX_HienCo,
                            CoQuanQLGPLX_HienCo = e.CoQuanQLGPLX_HienCo,
                            NgayHH_HienCo = e.NgayHH_HienCo,
                            SoNamLX = e.SoNamLX,
                            SoKmLX = e.SoKmLX,
                            SoCCN = e.SoCCN,
                            SoGiayCNTN = e.SoGiayCNTN,
                            TenNoiDungSH = e.NoiDungSH,
                            GhiChu = e.GhiChu,
                            NgayTT_HienCo = e.NgayTT_HienCo,
                            MaKhoaHoc = e.MaKhoaHoc
                        };
                return q.ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Returns one page of matching candidates with just the list columns, including the
        /// current licence class, the content tested and the overall result.
        /// </summary>
        public IList<ThiSinhEntity> Search(ThiSinhEntity obj, int? PageSize, int? PageIndex)
        {
            try
            {
                // PageSize and PageIndex are passed on as given, nulls included. Paging and the
                // total count are produced by the procedure, not in this method.
                var temp = ctx.usp_ThiSinh_Search(PageSize, PageIndex, obj.MaKySH, obj.NgaySHTu, obj.NgaySHDen, obj.HangGPLX, obj.SoBaoDanh, obj.HoVaTenDem, obj.SoCMT, obj.MaTTSH);

                var q = from e in temp
                        select new ThiSinhEntity()

                        {
                            // NgaySHTu, a filter field on input, holds the row's session date
                            // here, and HoVaTenDem holds the full name HoTen. STT is the row
                            // number, and TongSoBanGhi repeats the total match count on every row.
                            // For example, with PageSize 20 and 45 matches, each row carries 45,
                            // from which a caller can derive 3 pages.
                            MaKySH = e.MaKySH,
                            NgaySHTu = e.NgaySH,
                            SoBaoDanh = e.SoBaoDanh,
                            HoVaTenDem = e.HoTen,
                            NgaySinh = e.NgaySinh,
                            SoCMT = e.SoCMT,
                            NoiCT = e.NoiCT,
                            HangGPLX_HienCo = e.HangGPLX_HienCo,
                            TenNoiDungSH = e.NoiDungSH,
                            HangGPLX = e.HangGPLX,
                            STT = e.RowNumber,
                            TongSoBanGhi = e.TotalRows,
                            KetQuaSH = e.KetQuaSH
                        };
                return q.ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Paged search for entering or reviewing results. It adds the LoaiSH and TrangThaiCN
        /// filters to those of Search and requires non-null page arguments.
        /// </summary>
        public IList<ThiSinhEntity> SearchKQSH(ThiSinhEntity obj, int PageSize, int PageIndex)
        {
            try
            {
                var temp = ctx.usp_ThiSinh_SearchKQSH(PageSize, PageIndex, obj.MaKySH, obj.NgaySHTu, obj.NgaySHDen, obj.HangGPLX, obj.SoBaoDanh, obj.HoVaTenDem,obj.LoaiSH, obj.MaTTSH, obj.TrangThaiCN);

                var q = from e in temp
                        select new ThiSinhEntity()
                        {
                            // TruotSH goes through Convert.ToBoolean to become a plain bool, and a
                            // null value reads as false. VangSH is copied as it comes.
                            MaKySH = e.MaKySH,
                            NgaySHTu = e.NgaySH,
                            SoBaoDanh = e.SoBaoDanh,
                            HoVaTenDem = e.HoTen,
                            NgaySinh = e.NgaySinh,
                            NoiCT = e.NoiCT,
                            VangSH = e.VangSH,
                            TruotSH = Convert.ToBoolean(e.TruotSH),
                            TenNoiDungSH = e.NoiDungSH,
                            KetQuaSH = e.KetQuaSH,
                            HangGPLX = e.HangGPLX,
                            STT = e.RowNumber,
                            TongSoBanGhi = e.TotalRows
                        };
                return q.ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Looks up one candidate by the MaKySH and SoBaoDanh pair taken from obj. The other
        /// properties of obj are ignored.
        /// </summary>
        public ThiSinhEntity SelectById(ThiSinhEntity obj)
        {
            try
            {
                var temp = ctx.usp_ThiSinh_Select(obj.MaKySH, obj.SoBaoDanh);

                var q = from e in temp
                        select new ThiSinhEntity()
                        {

                            MaKySH = e.MaKySH,
                            SoBaoDanh = e.SoBaoDanh,
                            MaDK = e.MaDK,
                            SoHoSo = e.SoHoSo,
                            MaCSDT = e.MaCSDT,
                            MaJaltaVo = e.MaJaltaVo,
                            MaTTSH = e.MaTTSH,
                            HoVaTenDem = e.HoVaTenDem,
                            TenTS = e.TenTS,
                            NgaySinh = e.NgaySinh,
                            GioiTinh = e.GioiTinh,
                            QuocTich = e.QuocTich,
                            SoCMT = e.SoCMT,
                            NoiCT = e.NoiCT,
                            NoiCT_MaDVHC = e.NoiCT_MaDVHC,
                            NoiCT_MaDVQL = e.NoiCT_MaDVQL,
                            GiayCNSK = e.GiayCNSK,
                            HangGPLX = e.HangGPLX,
                            HangGPLX_HienCo = e.HangGPLX_HienCo,
                            SoGPLX_HienCo = e.SoGPLX_HienCo,
                            CoQuanQLGPLX_HienCo = e.CoQuanQLGPLX_HienCo,
                            NgayHH_HienCo = e.NgayHH_HienCo,
                            SoNamLX = e.SoNamLX,
                            SoKmLX = e.SoKmLX,
                            SoCCN = e.SoCCN,
                            SoGiayCNTN = e.SoGiayCNTN,
                            LyDoSH = e.LyDoSH,
                            NoiDungSH = e.NoiDungSH,
                            GhiChu = e.GhiChu,
                            KetQuaSH = e.KetQuaSH,
                            KetQuaSHLT = e.KetQuaSHLT,
                            NhanXet_LyThuyet = e.NhanXet_LyThuyet,
                            KetQuaSHTH = e.KetQuaSHTH,
                            NhanXet_Hinh = e.NhanXet_Hinh,
                            KetQuaSHD = e.KetQuaSHD,
                            NhanXet_Duong = e.NhanXet_Duong,
                            NguoiTao = e.NguoiTao,
                            NguoiSua = e.NguoiSua,
                            NgayTao = e.NgayTao,
                            NgaySua = e.NgaySua
                        };
                // FirstOrDefault yields null when nothing matches, and only the first row if the
                // procedure returns several.
                return q.FirstOrDefault();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Sends obj's three part results and remarks, the overall KetQuaSH, editor and edit time,
        /// the SHV_, VangSH, DiemToiDa and DiemToiThieu values and GhiChu to one procedure call for
        /// the candidate MaKySH and SoBaoDanh. It returns true on success and never returns false;
        /// errors come out as exceptions.
        /// </summary>
        public bool updateKQSH(ThiSinhEntity obj)
        {
            try
            {
                ctx.usp_ThiSinh_KQSH_UpdateDiemSH(obj.MaKySH,
                                                    obj.SoBaoDanh,
                                                    obj.KetQuaSHLT,
                                                    obj.KetQuaSHTH,
                                                    obj.KetQuaSHD,
                                                    obj.NhanXet_LyThuyet,
                                                    obj.NhanXet_Hinh,
                                                    obj.NhanXet_Duong,
                                                    obj.KetQuaSH,
                                                    obj.NguoiSua,
                                                    obj.NgaySua,
                                                    obj.SHV_L,
                                                    obj.SHV_H,
                                                    obj.SHV_D,
                                                    obj.VangSHL,
                                                    obj.VangSHH,
                                                    obj.VangSHD,
                                                    obj.DiemToiDaL,
                                                    obj.DiemToiDaH,
                                                    obj.DiemToiDaD,
                                                    obj.DiemToiThieuL,
                                                    obj.DiemToiThieuH,
                                                    obj.DiemToiThieuD,
                                                    obj.GhiChu);
                // The procedure call has already run at this point. SubmitChanges only flushes
                // entity changes tracked by the same context.
                ctx.SubmitChanges();
                return true;
            }
            catch (Exception e)
            {
                throw e;
            }

        }

        /// <summary>
        /// Updates a single part's result for candidate soBD in session maKySH. loaiSH selects
        /// which part the vangSH, diemSH and ketQuaSH values apply to, and nguoiSua records the
        /// editor.
        /// </summary>
        public bool updateKQSH_VT(string maKySH, string soBD, char loaiSH,
                                                 bool vangSH, int diemSH, string ketQuaSH, string nguoiSua
            )
        {
            try
            {
                ctx.usp_ThiSinh_KQSH_UpdateVT(maKySH,
                                                    soBD,
                                                    loaiSH,
                                                    vangSH,
                                                    diemSH,
                                                    ketQuaSH,
                                                    nguoiSua
                    );


                // Like updateKQSH, this submits any tracked changes after the procedure has run,
                // then reports success with true.
                ctx.SubmitChanges();

                return true;
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        /// <summary>
        /// Lists the session codes returned by the procedure.
        /// </summary>
        public IList<KySatHachEntity> GetLstKySatHach()
        {
            try
            {
                var temp = ctx.usp_UpdateIMG_GetListMaKySH();

                var q = from e in temp
                        select new KySatHachEntity()
                        {
                            // Both the code and the display name get MaKySH, so any list bound to
                            // these entities shows the session code as its text.
                            MaKySatHach = e.MaKySH,
                            TenKySatHach = e.MaKySH,
                        };
                return q.ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// Paged list of session, course and training-facility groupings, filtered by session, date
        /// range, MaKhoaHoc and MaCSDT. Each row gets the session date in NgaySHTu and the
        /// facility's code and name.
        /// </summary>
        public IList<ThiSinhEntity> SearchForBBTH(ThiSinhEntity obj, int PageSize, int PageIndex)
        {
            try
            {
                var temp = ctx.usp_ThiSinh_SearchForBBTH(PageSize, PageIndex, obj.MaKySH, obj.NgaySHTu,obj.NgaySHDen, obj.MaKhoaHoc,obj.MaCSDT);

                var q = from e in temp
                        select new ThiSinhEntity()
                        {
                            MaKySH = e.MaKySH,
                            NgaySHTu = e.NgaySH,
                            MaCSDT = e.MaCSDT,
                            TenCSDT = e.TenCSDT,
                            MaKhoaHoc = e.MaKhoaHoc,
                            STT = e.RowNumber,
                            TongSoBanGhi = e.TotalRows
                        };
                return q.ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Rows of the results-return appointment slip (Report\rptTTSHPhieuHen.rpt): one per
        /// "MaKySH-SoBaoDanh" key that names a candidate, with the session date.
        /// </summary>
        public DataTable GetGiayHenTraKetQua(List<string> lstMaKySHSBD)
        {
            try
            {
                DataTable tbl = new DataTable("GiayHenTraKetQua");
                // Columns added by name only default to string type, so every value in the table
                // is held as text in this fixed order.
                foreach (string col in new[] { "MaKySH", "SoBaoDanh", "MaDK", "HoVaTen", "NgaySinh", "SoCMT", "NoiCT", "HangGPLX", "KetQuaSH", "NgaySH" })
                    tbl.Columns.Add(col);
                // Each key has the form "MaKySH-SoBaoDanh".
                foreach (string key in lstMaKySHSBD)
                {
                    // The split happens at the last hyphen, so the session code may itself contain
                    // hyphens: "AB-12-345" gives MaKySH "AB-12" and SoBaoDanh "345". A key without
                    // a hyphen makes LastIndexOf return -1, Substring throws, and the exception
                    // leaves the method.
                    int i = key.LastIndexOf('-');
                    string maKySH = key.Substring(0, i), soBD = key.Substring(i + 1);
                    // Each key costs two table lookups. A key with no matching candidate adds no
                    // row, and a repeated key adds the same row again.
                    ThiSinh ts = ctx.ThiSinhs.FirstOrDefault(t => t.MaKySH == maKySH && t.SoBaoDanh == soBD);
                    if (ts == null) continue;
                    // A missing session still yields the row, with an empty NgaySH. Otherwise the
                    // session date is written as two-digit day and month with a four-digit year.
                    KySH ky = ctx.KySHes.FirstOrDefault(k => k.MaKySH == maKySH);
                    tbl.Rows.Add(ts.MaKySH, ts.SoBaoDanh, ts.MaDK, ts.HoVaTen, ts.NgaySinh, ts.SoCMT, ts.NoiCT, ts.HangGPLX, ts.KetQuaSH,
                                 ky != null ? string.Format("{0:dd/MM/yyyy}", ky.NgaySH) : string.Empty);
                }
                return tbl;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }

}
