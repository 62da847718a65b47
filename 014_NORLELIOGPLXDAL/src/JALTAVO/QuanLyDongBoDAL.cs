/*
 * Runs a set of stored procedures on one GPLX_JALTAVODataContext, which is built in the
 * constructor and shared by every call on the instance. Each of the four list methods passes the
 * caller's search text to its own procedure and reads every row with ToList. It then copies the
 * same twelve fields of each result row into a new DongBoGPLXLenTW, so callers get one entity
 * shape whichever procedure ran. SuaSoPhoi forwards two strings to a further procedure. All
 * methods catch every exception and signal failure through the return value instead of throwing.
 */
using System.Collections.Generic;
using System.Linq;
using NORLELIO.GPLX.DAL.JALTAVO.LINQDATA;
using System.Data.SqlClient;
using NORLELIO.GPLX.DAL.JALTAVO.Entities;
using NORLELIO.GPLX.QTHT;

namespace NORLELIO.GPLX.DAL.JALTAVO
{
    public class QuanLyDongBoDAL
    {
        /// <summary>
        /// One context serves every method; it is created once per instance, so its connection and
        /// any state it keeps last as long as this object.
        /// </summary>
        private GPLX_JALTAVODataContext ctx = null;
        public QuanLyDongBoDAL()
        {
            // The connection string comes from the QTHT.Common helper, so this class uses whatever
            // database that helper returns.
            string ConnectionString = QTHT.Common.GetConnectionString();
            ctx = new GPLX_JALTAVODataContext(ConnectionString); 
        }
        /// <summary>
        /// Returns the rows of usp_DongBoGPLXLenTW_DaDB_ChuaDB_DBLoi for the given search text,
        /// which is passed to the procedure unchanged.
        /// </summary>
        public List<DongBoGPLXLenTW> usp_DongBoGPLXLenTW_DaDB_ChuaDB_DBLoi(string inputseach)
        {
            List<DongBoGPLXLenTW> ls = new List<DongBoGPLXLenTW>();
            try
            {
                // ToList runs the procedure and buffers all rows before the loop starts, so a
                // database error is raised here before any row is added, and the catch then
                // returns an empty list.
                foreach (usp_DongBoGPLXLenTW_DaDB_ChuaDB_DBLoiResult item in ctx.usp_DongBoGPLXLenTW_DaDB_ChuaDB_DBLoi(inputseach).ToList())
                {
                    // A new entity per row; the twelve assignments copy values as they are, with
                    // no conversion or checks.
                    DongBoGPLXLenTW nhap = new DongBoGPLXLenTW();
                    nhap.HangGPLX = item.HangGPLX;
                    nhap.HoVaTen = item.HoVaTen;
                    nhap.NgaySinh = item.NgaySinh;
                    nhap.MaDK = item.MaDK;
                    nhap.MaDV = item.MaDV;
                    nhap.MaLo = item.MaLo;
                    nhap.NoiDungLoi = item.NoiDungLoi;
                    nhap.SoGPLX = item.SoGPLX;
                    nhap.SoSeri = item.SoSeri;
                    nhap.ThoiGianDongBo = item.ThoiGianDongBo;
                    nhap.TrangThaiDongBo = item.TrangThaiDongBo;
                    nhap.TrangThaiIn = item.TrangThaiIn;
                    ls.Add(nhap);
                }
                return ls;
            }
            catch
            {
                // The failure path returns the same list object as success, so a caller cannot
                // tell a failed query from one that matched no rows.
                return ls;
            }
        }
        /// <summary>
        /// Same copying as the method above, with rows taken from usp_DongBoGPLXLenTW_DSChuaDongBo.
        /// </summary>
        public List<DongBoGPLXLenTW> usp_DongBoGPLXLenTW_DSChuaDongBo(string inputseach)
        {
            List<DongBoGPLXLenTW> ls = new List<DongBoGPLXLenTW>();
            try
            {
                foreach (usp_DongBoGPLXLenTW_DSChuaDongBoResult item in ctx.usp_DongBoGPLXLenTW_DSChuaDongBo(inputseach).ToList())
                {
                    DongBoGPLXLenTW nhap = new DongBoGPLXLenTW();
                    nhap.HangGPLX = item.HangGPLX;
                    nhap.HoVaTen = item.HoVaTen;
                    nhap.NgaySinh = item.NgaySinh;
                    nhap.MaDK = item.MaDK;
                    nhap.MaDV = item.MaDV;
                    nhap.MaLo = item.MaLo;
                    nhap.NoiDungLoi = item.NoiDungLoi;
                    nhap.SoGPLX = item.SoGPLX;
                    nhap.SoSeri = item.SoSeri;
                    nhap.ThoiGianDongBo = item.ThoiGianDongBo;
                    nhap.TrangThaiDongBo = item.TrangThaiDongBo;
                    nhap.TrangThaiIn = item.TrangThaiIn;
                    ls.Add(nhap);
                }
                return ls;
            }
            catch
            {
                return ls;
            }
        }
        /// <summary>
        /// Same pattern, driven by usp_DongBoGPLXLenTW_DongBoLoi; an error yields an empty list.
        /// </summary>
        public List<DongBoGPLXLenTW> usp_DongBoGPLXLenTW_DongBoLoi(string inputseach)
        {
            List<DongBoGPLXLenTW> ls = new List<DongBoGPLXLenTW>();
            try
            {
                foreach (usp_DongBoGPLXLenTW_DongBoLoiResult item in ctx.usp_DongBoGPLXLenTW_DongBoLoi(inputseach).ToList())
                {
                    DongBoGPLXLenTW nhap = new DongBoGPLXLenTW();
                    nhap.HangGPLX = item.HangGPLX;
                    nhap.HoVaTen = item.HoVaTen;
                    nhap.NgaySinh = item.NgaySinh;
                    nhap.MaDK = item.MaDK;
                    nhap.MaDV = item.MaDV;
                    nhap.MaLo = item.MaLo;
                    nhap.NoiDungLoi = item.NoiDungLoi;
                    nhap.SoGPLX = item.SoGPLX;
                    nhap.SoSeri = item.SoSeri;
                    nhap.ThoiGianDongBo = item.ThoiGianDongBo;
                    nhap.TrangThaiDongBo = item.TrangThaiDongBo;
                    nhap.TrangThaiIn = item.TrangThaiIn;
                    ls.Add(nhap);
                }
                return ls;
            }
            catch
            {
                return ls;
            }
        }
        /// <summary>
        /// Same pattern, driven by usp_DongBoGPLXLenTW_DaDongBo.
        /// </summary>
        public List<DongBoGPLXLenTW> usp_DongBoGPLXLenTW_DaDongBo(string inputseach)
        {
            List<DongBoGPLXLenTW> ls = new List<DongBoGPLXLenTW>();
            try
            {
                foreach (usp_DongBoGPLXLenTW_DaDongBoResult item in ctx.usp_DongBoGPLXLenTW_DaDongBo(inputseach).ToList())
                {
                    DongBoGPLXLenTW nhap = new DongBoGPLXLenTW();
                    nhap.HangGPLX = item.HangGPLX;
                    nhap.HoVaTen = item.HoVaTen;
                    nhap.NgaySinh = item.NgaySinh;
                    nhap.MaDK = item.MaDK;
                    nhap.MaDV = item.MaDV;
                    nhap.MaLo = item.MaLo;
                    nhap.NoiDungLoi = item.NoiDungLoi;
                    nhap.SoGPLX = item.SoGPLX;
                    nhap.SoSeri = item.SoSeri;
                    nhap.ThoiGianDongBo = item.ThoiGianDongBo;
                    nhap.TrangThaiDongBo = item.TrangThaiDongBo;
                    nhap.TrangThaiIn = item.TrangThaiIn;
                    ls.Add(nhap);
                }
                return ls;
            }
            catch
            {
                return ls;
            }
        }
        /// <summary>
        /// Passes strMaDK and strSoSeri to usp_InGPLX_His_SuaSoPhoi and reports only whether that
        /// call threw.
        /// </summary>
        public bool SuaSoPhoi(string strMaDK, string strSoSeri)
        {
            try
            {
                // The procedure's integer result is stored but never consulted, so true means the
                // call finished without an exception, not that a row changed.
                int result = ctx.usp_InGPLX_His_SuaSoPhoi(strMaDK, strSoSeri);
                return true;
            }
            catch
            {
                // Every exception, including a connection failure, becomes false with no detail
                // kept.
                return false;
            }
        }
    }
}
