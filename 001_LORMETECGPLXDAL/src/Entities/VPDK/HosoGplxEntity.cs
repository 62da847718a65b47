/*
 * Bundles one NguoiLX with its NguoiLX_HoSo, a list of NguoiLXHS_GiayTo, a NguoiLX_Hoso_DichVu and
 * a NguoiLX_Hoso_Quocte into one object; the properties only store and return what callers assign,
 * with no checks or links between them.
 */
using LORMETEC.GPLX.DAL.DAO.VPDK;
using LORMETEC.GPLX.DAL.VPDK.DAO;
using System.Collections.Generic;

namespace LORMETEC.GPLX.DAL.Entities.VPDK
{
    public class HosoGplxEntity
    {
        private NguoiLX _ObjNguoiLaixe;
        private NguoiLX_HoSo _ObjNguoiLaixeHoso;
        /// <summary>
        /// Starts as null, not empty, so callers must assign a list before adding to or iterating
        /// it.
        /// </summary>
        private List<NguoiLXHS_GiayTo> _ListNguoiLaixe_Hoso_Giayto;
        private NguoiLX_Hoso_DichVu _ObjDichvuBuuchinh;
        private NguoiLX_Hoso_Quocte _ObjQuocte;
        public NguoiLX ObjNguoiLaixe { get => _ObjNguoiLaixe; set => _ObjNguoiLaixe = value; }
        public NguoiLX_HoSo ObjNguoiLaixeHoso { get => _ObjNguoiLaixeHoso; set => _ObjNguoiLaixeHoso = value; }
        public List<NguoiLXHS_GiayTo> ListNguoiLaixeHosoGiayto { get => _ListNguoiLaixe_Hoso_Giayto; set => _ListNguoiLaixe_Hoso_Giayto = value; }



        public NguoiLX_Hoso_DichVu ObjDichvuBuuchinh { get => _ObjDichvuBuuchinh; set => _ObjDichvuBuuchinh = value; }

        public NguoiLX_Hoso_Quocte ObjQuocte { get => _ObjQuocte; set => _ObjQuocte = value; }
    }
}
