/*
 * A plain record with public fields for one driving licence's data and its sync status. It has no
 * constructor and no logic.
 */
using System;

namespace NORLELIO.GPLX.DAL.JALTAVO.Entities
{
    public class DongBoGPLXLenTW
    {
        /// <summary>
        /// These are public fields, not properties, so code that reflects over properties or binds
        /// to them will not see any of these members.
        /// </summary>
        public String MaDK;
        /// <summary>
        /// MaDKIdx is an int kept alongside the string MaDK. Nothing in this class keeps the two
        /// values consistent.
        /// </summary>
        public int MaDKIdx;
        public string SoHoSo;
        public string SoGPLX;
        public string SoSeri;
        public string HangGPLX;
        public string AnhChanDung;
        public string HoVaTen;
        /// <summary>
        /// NgaySinh, NgayHH and NgayTT are strings, while other dates here are DateTime?. Callers
        /// have to parse or format these strings themselves.
        /// </summary>
        public string NgaySinh;
        public string QuocTich;
        public string NoiCuTru1;
        public string NoiCuTru2;
        public string TinhTP;
        public DateTime? NgayKy;
        public string NguoiKy;
        public string NguoiKyChuVu;
        public string AnhChuKy;
        public string AnhConDau;
        public string NgayHH;
        public string NgayTT;
        public string MoTaVN;
        public string MoTaEN;
        public string MaIn;
        public string Verify;
        public string VerifyKey;
        public string TrangThaiIn;
        public DateTime? NgayIn;
        public string NguoiIn;
        public string MaHTCap;
        public string MaDV;
        public string MaLo;
        public string MaNguoiKy;
        /// <summary>
        /// There is one nullable date for each suffix from A1 to FE. Null means no date is held for
        /// that suffix.
        /// </summary>
        public DateTime? NgayTTA1;
        public DateTime? NgayTTA2;
        public DateTime? NgayTTA3;
        public DateTime? NgayTTA4;
        public DateTime? NgayTTB1;
        public DateTime? NgayTTB2;
        public DateTime? NgayTTC;
        public DateTime? NgayTTD;
        public DateTime? NgayTTE;
        public DateTime? NgayTTF;
        public DateTime? NgayTTFB2;
        public DateTime? NgayTTFC;
        public DateTime? NgayTTFD;
        public DateTime? NgayTTFE;
        /// <summary>
        /// TrangThaiDongBo, NoiDungLoi and ThoiGianDongBo together hold the sync outcome. All three
        /// are nullable or strings, so each may be null.
        /// </summary>
        public int? TrangThaiDongBo;
        public DateTime? NgayBanGiao;
        public string NguoiBanGiao;
        public string NguoiNhan;
        public string NoiDungLoi;
        public DateTime? ThoiGianDongBo;
    }
}
