using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.Linq;
using NORLELIO.GPLX.DM.LINQDATA;
using NORLELIO.GPLX.DM.LINQDATA.Entities;
using NORLELIO.GPLX.QTHT;
namespace NORLELIO.GPLX.DM.DAL.BASE
{
    /// <summary>
    /// Base data access for revocation reasons. It has the same structure and the same context
    /// lifetime rules as the violation base class.
    /// </summary>
    public class DM_LyDoTCBC2DALBase
    {
        public string strConn = Common.GetConnectionString();

        /// <summary>
        /// Stays null if construction fails below, so later calls throw NullReferenceException.
        /// </summary>
        DMDataContext ctx = null;
        public DM_LyDoTCBC2DALBase()
        {
            // tạo mới ctx 
            try
            {
                // Construction errors are swallowed; the failure shows up on first use.
                ctx = new DMDataContext(strConn);
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Insert một objects vào CSDL
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public int InsertRecord(DM_LyDoTCBC2Entity obj)
        {
            // Receives the new MaLD from the procedure's output parameter.
            int? _Ret = 0;
            try
            {
                // Argument order must match the procedure; audit fields are taken from obj as they
                // are.
                ctx.usp_DM_LyDoTCBC2_Insert(ref _Ret,
                            obj.TenLD, //TenLD varchar(50),
            obj.SoVBPL, //SoVBPL varchar(10),
            obj.GhiChu, //GhiChu varchar(255),
            obj.TrangThai, //TrangThai bit,
            obj.NguoiTao, //NguoiTao varchar(30),
            obj.NguoiSua, //NguoiSua varchar(30),
            obj.NgayTao, //NgayTao datetime,
            obj.NgaySua //NgaySua datetime,
                            );
                // The procedure has already done the insert; there are no tracked changes to
                // submit.
                this.ctx.SubmitChanges();
                // Throws InvalidOperationException if the output parameter comes back null.
                return _Ret.Value;
            }
            catch (Exception ex)
            {
                // "throw ex" resets the stack trace to this line.
                throw ex;
            }
        }
        /// <summary>
        /// Update một objects vào CSDL
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public bool UpdateRecord(DM_LyDoTCBC2Entity obj)
        {
            try
            {
                // Every field is written, including the creation audit fields, so pass the stored
                // values to keep them.
                ctx.usp_DM_LyDoTCBC2_Update(
                obj.MaLD, //MaLD int,
            obj.TenLD, //TenLD varchar(50),
            obj.SoVBPL, //SoVBPL varchar(10),
            obj.GhiChu, //GhiChu varchar(255),
            obj.TrangThai, //TrangThai bit,
            obj.NguoiTao, //NguoiTao varchar(30),
            obj.NguoiSua, //NguoiSua varchar(30),
            obj.NgayTao, //NgayTao datetime,
            obj.NgaySua //NgaySua datetime,
                    );
                this.ctx.SubmitChanges();
                // True only means no exception was raised; a MaLD that does not exist also returns
                // true.
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Xóa một objects từ CSDL
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public bool DeleteRecord(DM_LyDoTCBC2Entity obj)
        {
            try
            {
                // Only MaLD is used from obj.
                ctx.usp_DM_LyDoTCBC2_Delete(
                obj.MaLD //MaLD int,
                                );
                this.ctx.SubmitChanges();

                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Truy vấn một thực thể từ CSDL
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public DM_LyDoTCBC2Entity SelectById(DM_LyDoTCBC2Entity obj)
        {
            try
            {
                var oObj = ctx.usp_DM_LyDoTCBC2_Select(obj.MaLD);
                //Gán thuận lại cho thực thể
                var oData = from e in oObj
                            select new DM_LyDoTCBC2Entity
                            {
                                MaLD = e.MaLD,
                                TenLD = e.TenLD,
                                SoVBPL = e.SoVBPL,
                                GhiChu = e.GhiChu,
                                TrangThai = e.TrangThai,
                                NguoiTao = e.NguoiTao,
                                NguoiSua = e.NguoiSua,
                                NgayTao = e.NgayTao,
                                NgaySua = e.NgaySua,
                            };
                // Null when no row matches MaLD.
                return oData.FirstOrDefault();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Truy vấn tất cả thực thể từ CSDL
        /// </summary>
        /// <returns></returns>
        public IList<DM_LyDoTCBC2Entity> SelectAll()
        {
            try
            {
                var oObj = ctx.usp_DM_LyDoTCBC2_SelectAll();
                //Gán thuận lại cho thực thể
                var oData = from e in oObj
                            select new DM_LyDoTCBC2Entity
                            {
                                MaLD = e.MaLD,
                                TenLD = e.TenLD,
                                SoVBPL = e.SoVBPL,
                                GhiChu = e.GhiChu,
                                TrangThai = e.TrangThai,
                                NguoiTao = e.NguoiTao,
                                NguoiSua = e.NguoiSua,
                                NgayTao = e.NgayTao,
                                NgaySua = e.NgaySua,
                            };
                // Materializes the full result set; the procedure result cannot be enumerated
                // again.
                return oData.ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
