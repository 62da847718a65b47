/*
 * A plain data holder for a trainee's certificate and graduation records, with no logic of its
 * own.
 */
using System;

namespace NORLELIO.GPLX.DAL.CSDT.Entities
{
    public class ChungChiNgheEntity
    {
        public String MaDK { set; get; }
        public String SoHoSo { set; get; }
        public String SoSoCCN { set; get; }
        /// <summary>
        /// The dates are nullable, so a date that was never recorded stays null instead of
        /// DateTime.MinValue.
        /// </summary>
        public DateTime? NgayVaoSoCCN { set; get; }
        public String SoCCN { set; get; }
        public DateTime? NgayCapCCN { set; get; }
        public String SoCNTN { set; get; }
        public String XeploaiTotNghiep { set; get; }
        public String SoQuyetDinhTN { set; get; }
        public DateTime? NgayQuyetDinh { set; get; }
        public String SoSoCNTN { set; get; }
        public DateTime? NgayVaoSoTN { set; get; }
        public DateTime? NgayInCNTN { set; get; }
        /// <summary>
        /// A plain string like the other members, with no value set by this class.
        /// </summary>
        public String Mesage { set; get; }


    }
    
}
