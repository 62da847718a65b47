/*
 * Wraps a LINQ to SQL data context around three stored procedures. GetCCN reads the first row for
 * a MaDK and SoHoSo pair. UpdateCCN and UpdateCNTN pass fields of a ChungChiNgheEntity to two
 * update procedures. All three methods share the one ctx field built in the constructor, and every
 * failure reaches the caller as an exception.
 */
using System;
using System.Linq;
using NORLELIO.GPLX.DAL.CSDT.LINQDATA;
using NORLELIO.GPLX.DAL.CSDT.Entities;
using System.Data;
using NORLELIO.GPLX.QTHT;

namespace NORLELIO.GPLX.DAL.CSDT
{
    public class ChungChiNgheDAL
    {
        /// <summary>
        /// Shared by all three methods. It is null when construction failed, and then each method
        /// throws on its first use of it.
        /// </summary>
        GPLX_CSDTDataContext ctx = null;
        public ChungChiNgheDAL()
        {
            // Construction never throws. If it fails, ctx stays null, and GetCCN then throws.
            try
            {
                string sStrConn = Common.GetConnectionString();
                ctx = new GPLX_CSDTDataContext(sStrConn);
            }
            catch { }
        }

        /// <summary>
        /// The projection builds a new result object from the procedure's first row, copying each
        /// listed column. Any column not listed stays at its default.
        /// </summary>
        public usp_NguoiLX_HoSo_CCNgheResult GetCCN(string sMaDk, string sSoHs)
        {
            try
            {

                // First throws when no row matches. The catch below passes that, and any other
                // failure, on to the caller, so this method never returns null.
                usp_NguoiLX_HoSo_CCNgheResult obj = (ctx.usp_NguoiLX_HoSo_CCNghe(sMaDk, sSoHs)).Select(e => new usp_NguoiLX_HoSo_CCNgheResult()
                {
                    GioiTinh = e.GioiTinh,
                    HangDaoTao = e.HangDaoTao,
                    HoVaTen = e.HoVaTen,
                    MaDK = e.MaDK,
                    NgayBG = e.NgayBG,
                    NgayCapCCN = e.NgayCapCCN,
                    NgayKG = e.NgayKG,
                    NgaySinh = e.NgaySinh,
                    NgayVaoSoCNN = e.NgayVaoSoCNN,
                    SoCCN = e.SoCCN,
                    SoHoSo = e.SoHoSo,
                    NoiSinh = e.NoiSinh,
                    VaoSoCNNSo = e.VaoSoCNNSo,
                    XepLoaiTotNghiep = e.XepLoaiTotNghiep,
                    SoGiayCNTN = e.SoGiayCNTN,
                    DuongDanAnh = e.DuongDanAnh,
                    NgayInGiayTN = e.NgayInGiayTN,
                    NgayRaQDTN = e.NgayRaQDTN,
                    NgayVaoSoTN = e.NgayVaoSoTN,
                    SoQuyetDinhTN = e.SoQuyetDinhTN,
                    SoSoTN = e.SoSoTN
                }).First();

                return obj;
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }
        /// <summary>
        /// MaDK and SoHoSo pick the record, and the other five fields are the values to write. The
        /// method returns true on success and never returns false, since any failure is rethrown.
        /// </summary>
        public bool UpdateCCN(ChungChiNgheEntity obj)
        {
            try
            {

               
                ctx.usp_NguoiLX_HoSo_Update_CCNghe(obj.MaDK, obj.SoHoSo, obj.SoSoCCN,
                    obj.NgayVaoSoCCN, obj.SoCCN, obj.NgayCapCCN,
                    obj.XeploaiTotNghiep);

                ctx.SubmitChanges();

                return true;
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }
        /// <summary>
        /// Follows the same pattern as UpdateCCN but sends the graduation fields: SoSoCNTN,
        /// NgayVaoSoTN, SoQuyetDinhTN, NgayQuyetDinh, SoCNTN and NgayInCNTN.
        /// </summary>
        public bool UpdateCNTN(ChungChiNgheEntity obj)
        {
            try
            {


                ctx.usp_NguoiLX_HoSo_Update_CNTN(obj.MaDK, obj.SoHoSo, obj.SoSoCNTN,
                   obj.NgayVaoSoTN, obj.SoQuyetDinhTN, obj.NgayQuyetDinh, obj.SoCNTN, obj.NgayInCNTN);

                ctx.SubmitChanges();

                return true;
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }
    }
}
