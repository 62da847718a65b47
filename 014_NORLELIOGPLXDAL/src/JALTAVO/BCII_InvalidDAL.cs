/*
 * Searches records by calling the usp_BCII_Search procedure and returns the rows as
 * NguoiLX_HoSoEntity objects. Its other operations are inherited from BCII_InvalidDALBase.
 */
using System;
using System.Collections.Generic;
using NORLELIO.GPLX.DAL.JALTAVO.LINQDATA;
using NORLELIO.GPLX.DAL.JALTAVO.Entities;
using System.Data.Linq;
using System.Linq;
using NORLELIO.GPLX.DAL.JALTAVO.BASE;

namespace NORLELIO.GPLX.DAL.JALTAVO
{
    public class BCII_InvalidDAL:BCII_InvalidDALBase
    {
        GPLX_JALTAVODataContext ctx = null;
        public BCII_InvalidDAL()
            : base()
        {
            // base() finishes before this body runs, so any base initialization of strConn is
            // complete before it is read here.
            ctx = new GPLX_JALTAVODataContext(strConn);
        }
        public IList<NguoiLX_HoSoEntity> Search(string strTTXL, string strMaBC2)
        {
            try
            {
                // strTTXL and strMaBC2 are passed, in that order, as the procedure's two
                // parameters.
                ISingleResult<usp_BCII_SearchResult> Results = ctx.usp_BCII_Search(strTTXL,strMaBC2);
                // The procedure column MaBCII goes into the entity's MaBC2 property. Every other
                // listed property takes the column of the same name, and entity properties not
                // listed keep their default values.
                IEnumerable<NguoiLX_HoSoEntity> iEnum = from e in Results
                                                        select new NguoiLX_HoSoEntity { MaBC2=e.MaBCII,GhiChu=e.GhiChu,GiayCNSK=e.GiayCNSK,HangGPLXDaCo=e.HangGPLXDaCo,HoDemNLX=e.HoDemNLX,HoVaTen=e.HoVaTen,
                                                        MaDK=e.MaDK,NamHocLX=e.NamHocLX,NgaySinh=e.NgaySinh,NoiCT=e.NoiCT,NoiCT_MaDVHC=e.NoiCT_MaDVHC,NoiCT_MaDVQL=e.NoiCT_MaDVQL,
                                                        SoCCN=e.SoCCN,SoCMT=e.SoCMT,SoGiayCNTN=e.SoGiayCNTN,SoGPLXDaCo=e.SoGPLXDaCo,SoHoSo=e.SoHoSo,SoKmLXAnToan=e.SoKmLXAnToan,SoNamLX=e.SoNamLX,
                                                        TT_XuLy=e.TT_XuLy
                                                        };
                return iEnum.ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }       
    }
}
