/*
 * Reads print-batch data through stored procedures on a per-instance LINQ to SQL context and maps
 * each row into a plain result object. Each method calls its procedure and then maps the rows
 * inside a try whose catch returns null. Callers must therefore handle a null list as well as an
 * empty one.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.Linq;
using NORLELIO.GPLX.DAL.JALTAVO.LINQDATA;
using NORLELIO.GPLX.DAL.JALTAVO.Entities;
using NORLELIO.GPLX.QTHT;

namespace NORLELIO.GPLX.DAL.JALTAVO
{
    public class InBienLaiBanGiaoDAL
    {
        private GPLX_JALTAVODataContext ctx = null;
        public InBienLaiBanGiaoDAL()
        {
            ctx = new GPLX_JALTAVODataContext(Common.GetConnectionString());
        }

        /// <summary>
        /// Lấy chi tiết block in 
        /// </summary>
        public IList<hoSoInGPLX> SelectChiTietBlock(string MaLo, string MaDV)
        {
            // Runs before the try and its result is discarded, so an exception here reaches the
            // caller instead of producing null.
            ctx.usp_InSelectChiTietBlockGPLX(MaLo, MaDV);
            try
            {
                var query = ctx.usp_InGPLX_ChiTietLoThe(MaLo);

                // Example mapping: HangGPLX "A1|B2" becomes "A1, B2". A null NgayKy or NgayIn
                // becomes today's date as dd/MM/yyyy, and otherwise the stored date in that form.
                // NgaySinh is trimmed before HangDoiInGPLXDAL.ChuanHoaNgaySinh normalizes it.
                return query.Select(e => new hoSoInGPLX()
                {
                    MaDK = e.MaDK, SoHoSo = e.SoHoSo, SoGPLX = e.SoGPLX, SoSeri = e.SoSeri, HangGPLX = e.HangGPLX.Replace("|", ", "), AnhChanDung = e.AnhChanDung,
                    HoVaTen = e.HoVaTen, NgaySinh = HangDoiInGPLXDAL.ChuanHoaNgaySinh(e.NgaySinh.Trim()), QuocTich = e.QuocTich, NoiCuTru1 = e.NoiCuTru1,
                    NoiCuTru2 = e.NoiCuTru2,TinhTP = e.TinhTP, NgayKy = e.NgayKy == null ? DateTime.Now.ToString("dd/MM/yyyy") : e.NgayKy.Value.ToString("dd/MM/yyyy"), NguoiKy = e.NguoiKy, NguoiKy_ChuVu = e.NguoiKy_ChuVu, AnhChuKy = e.AnhChuKy,
                    AnhConDau = e.AnhConDau, NgayHH = HangDoiInGPLXDAL.ChuanHoaNgay(e.NgayHH), NgayTT = e.NgayTT, MoTaVN = e.MoTaVN, MoTaEN = e.MoTaEN, MaIn = e.MaIn, Verify = e.Verify,
                    VerifyKey = e.VerifyKey, TrangThaiIn = e.TrangThaiIn, NgayIn = e.NgayIn == null ? DateTime.Now.ToString("dd/MM/yyyy") : e.NgayIn.Value.ToString("dd/MM/yyyy"), NguoiIn = e.NguoiIn, MaHTCap = e.MaHTCap,
                    MaDV = e.MaDV, MaLo = e.MaLo
                }).ToList();
            }
            catch (Exception ex)
            {
                // Any failure while mapping, such as a null HangGPLX or NgaySinh, yields null
                // rather than a partial list.
                return null;
            }
        }

        public IList<DM_DonViGTVTEntity> SelectDVGTVTTrucThuoc(string MaJALTAVO)
        { 
            // Called outside the try, so only failures while reading and mapping rows are turned
            // into null.
            var query = ctx.usp_InSelectDVGTVT_TrucThuoc(MaJALTAVO);

            try
            {
                return query.Select(e => new DM_DonViGTVTEntity()
                    {
                        TenDV = e.TenDV,
                        MaDV = e.MaDV,
                        MaDVQL = e.MaDVQL

                    }).ToList();
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        public IList<BlockInEntity> SelectBlockIn()
        {
            var query = ctx.usp_InSelectBlockIn();

            try
            {
                return query.Select(e => new BlockInEntity()
                {
                    MaLo = e.MaLo,
                    MaDV = e.MaDV,
                    TrangThaiBlock = e.TrangThaiBlock
                }).ToList();
            }
            catch (Exception ex)
            {
                return null;
            }
        }
    }
    /// <summary>
    /// Plain holder with public fields, filled by SelectBlockIn.
    /// </summary>
    public class BlockInEntity
    {
        public string MaLo;
        public string MaDV;
        public string TrangThaiBlock;
    }
}
