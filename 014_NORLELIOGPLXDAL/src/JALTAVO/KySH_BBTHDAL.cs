/*
 * Adds a method that writes exam-result counts from the XML module's KySHBBTHEntity into a
 * KySH_BBTH row through a stored procedure. It runs on a second context that this class builds
 * from the base's strConn, separate from the context the base's own methods use.
 */
using DataLinqEngine = NORLELIO.GPLX.DAL.JALTAVO.LINQDATA;
using System;
using System.Data.Linq;
using System.Data.SqlClient;
using NORLELIO.GPLX.DAL.JALTAVO.Entities;
using NORLELIO.GPLX.DAL.JALTAVO.BASE;
using NORLELIO.GPLX.DAL.JALTAVO.LINQDATA;
using NORLELIO.GPLX.QTHT;
using NORLELIO.GPLX.XML.PM5AndPM3;
namespace NORLELIO.GPLX.DAL.JALTAVO
{
    public class KySH_BBTHDAL : KySH_BBTHDALBase
    {
        private GPLX_JALTAVODataContext ctx = null;
        public KySH_BBTHDAL()
        {
            ctx = new GPLX_JALTAVODataContext(strConn);
        }


        public bool usp_KySH_BBTH_CapNhatKQSH(NORLELIO.GPLX.XML.PM5AndPM3.KySHBBTHEntity obj)
        {
            try
            {
                // Each count goes through Convert.ToInt32 before the call, so a text value such as
                // "12" becomes 12, and one that is not a whole number throws FormatException
                // before the procedure runs. MaKySH, HangGPLX and GhiChu pass through unchanged,
                // and unlike UpdateRecord no creator, editor or date values are sent.
                ctx.usp_KySH_BBTH_CapNhatKQSH(obj.MaKySH, obj.HangGPLX, Convert.ToInt32(obj.NoiDungSH), Convert.ToInt32(obj.TongSoDK),
                    Convert.ToInt32(obj.TongSoDuSH), Convert.ToInt32(obj.TongSoVang), Convert.ToInt32(obj.TongSoSHLT),
                    Convert.ToInt32(obj.SoSHLTDat), Convert.ToInt32(obj.SoSHLTRot), Convert.ToInt32(obj.TongSoSHH), Convert.ToInt32(obj.SoSHHDat),
                    Convert.ToInt32(obj.SoSHHRot), Convert.ToInt32(obj.SoSHHChuaSH), Convert.ToInt32(obj.TongSoSHD),
                    Convert.ToInt32(obj.SoSHDDat), Convert.ToInt32(obj.SoSHDRot), Convert.ToInt32(obj.SoSHDChuaSH), Convert.ToInt32(obj.TongSoDat), obj.GhiChu);
                ctx.SubmitChanges();
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

    }
}
