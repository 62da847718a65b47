/*
 * Reads and writes candidates' per-part test results through stored procedures on a data context
 * that this class builds from the inherited connection string. Query rows come back as
 * ThiSinh_KQSHEntity lists. The import path passes one entity's values to an update procedure and
 * then calls SubmitChanges.
 */
using System;
using System.Collections.Generic;
using NORLELIO.GPLX.TTSH.Entities;
using System.Linq;
using System.Data.Linq.Mapping;

namespace NORLELIO.GPLX.TTSH.DAL
{
    public class ThiSinh_KQSHDAL : BASE.ThiSinh_KQSHDALBase
    {
        /// <summary>
        /// The context is set once in the constructor and is shared by the query and import methods
        /// of the instance.
        /// </summary>
        private GPLX_TTSHDataContext ctx = null;

        public ThiSinh_KQSHDAL()
        {
            try
            {
                ctx = new GPLX_TTSHDataContext(strConn);
            }
            catch { }
        }

        /// <summary>
        /// Returns the result rows for candidate _SoBD in session _MaKySH, one entity per procedure
        /// row. Each row carries its LoaiSH, test date, score and maximum, examiner and remark,
        /// note and audit fields.
        /// </summary>
        public IList<ThiSinh_KQSHEntity> SelectByMaKySH(string _MaKySH, string _SoBD)
        {
            try
            {
                var temp = ctx.usp_ThiSinh_KQSH_SelectByMaKySH(_MaKySH, _SoBD);

                var q = from e in temp
                        select new ThiSinh_KQSHEntity()
                        {
                            MaKySH = e.MaKySH,
                            SoBaoDanh = e.SoBaoDanh,
                            LoaiSH = e.LoaiSH,
                            NgaySH = e.NgaySH,
                            DiemSH = e.DiemSH,
                            DiemToiDa = e.DiemToiDa,
                            SatHachVien = e.SatHachVien,
                            NhanXetSHV = e.NhanXetSHV,
                            GhiChu = e.GhiChu,
                            NguoiTao = e.NguoiTao,
                            NguoiSua = e.NguoiSua,
                            NgayTao = e.NgayTao,
                            NgaySua = e.NgaySua
                        };
                return q.ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        public bool updateKQSH(string sMaKySH, string sSBD, int iDLuat ,int iDHinh,int iDDuong, string sNXL, string sNXH,string sNXD,
                                 string sKetQuaSH, string  sNguoiSua, DateTime ngaySua)
        {
            return true;
        }

        /// <summary>
        /// Hands one imported result to the update procedure, identified by MaKySH, SoBaoDanh and
        /// LoaiSH, with the date, score, examiner, remark, note, creator, editor and VangSH flag.
        /// It then submits tracked changes and returns true; the bare throw passes any failure on
        /// with its original stack trace.
        /// </summary>
        public bool ImportXMLFromOtherSystem(ThiSinh_KQSHEntity obj )
        {
            try
            {
                ctx.usp_ThiSinh_KQSH_UpdateFromOtherSystem(obj.MaKySH,
                                                            obj.SoBaoDanh,
                                                            obj.LoaiSH,
                                                            obj.NgaySH,
                                                            obj.DiemSH,
                                                            obj.SatHachVien,
                                                            obj.NhanXetSHV,
                                                            obj.GhiChu,
                                                            obj.NguoiTao,
                                                            obj.NguoiSua,
                                                            obj.VangSH);
                ctx.SubmitChanges();
                return true;
            }
            catch
            {
                throw;
            }
        }
    }

}
