/*
 * Builds a GiayHenTraEntity for one registration code. It reads the person and file records that
 * share that code, then looks up the administrative unit, the receiving office and two system
 * parameters through the same data context. The constructor must run first, because it creates the
 * context that getGiayHenTra queries from the common connection string. When a lookup finds
 * nothing, the matching text field becomes empty or falls back to a default.
 */
using System;
using System.Linq;
using NORLELIO.GPLX.COMMON;
using NORLELIO.GPLX.DAL.VPDK.Entities;
using NORLELIO.GPLX.DAL.VPDK.LINQDATA;
using QTHT_ThamSoHT = NORLELIO.GPLX.QTHT.LINQDATA.QTHT_ThamSoHT;
using NORLELIO.GPLX.QTHT;

namespace NORLELIO.GPLX.DAL.VPDK
{
    public class ReportDAL
    {
        public GPLX_VPDKDataContext ctx { get; set; }
        public string ConnectionString { get; set; }

        public ReportDAL()
        {
            ConnectionString = Common.GetConnectionString();
            ctx = new GPLX_VPDKDataContext(ConnectionString);
        }


        public GiayHenTraEntity getGiayHenTra(string maDK)
        {
            GiayHenTraEntity en = new GiayHenTraEntity();
            NguoiLX nguoilx = ctx.NguoiLXes.FirstOrDefault(d => d.MaDK.Equals(maDK));
            NguoiLX_HoSo hoso = ctx.NguoiLX_HoSos.FirstOrDefault(d => d.MaDK.Equals(maDK));
            // Both records are required. If either is missing, the method returns the entity as
            // newly built, with every field null.
            if (nguoilx != null && hoso != null)
            {
                en.MaHS = hoso.SoHoSo;
                en.HoVaTen = nguoilx.HoVaTen;
                en.GioiTinh = Utils.GetGender(nguoilx.GioiTinh);
                en.NgaySinh = StringUtils.ConvertNgaySinh(nguoilx.NgaySinh);
                DM_DVHC dvhc = ctx.DM_DVHCs.FirstOrDefault(d => d.MaDvhc.Equals(nguoilx.NoiCT_MaDVHC) && d.MaDVQL.Equals(nguoilx.NoiCT_MaDVQL));
                // When a street part exists, the unit's full name follows it after a comma, so "12
                // X" and "Y" give "12 X, Y". Otherwise only the unit name is used, or an empty
                // string.
                if (!string.IsNullOrEmpty(nguoilx.NoiCT))
                    en.NoiCuTru = string.Format("{0}, {1}", nguoilx.NoiCT, dvhc == null ? "" : dvhc.TenDayDu);
                else en.NoiCuTru = dvhc == null ? "" : dvhc.TenDayDu;
                en.SoCMND = nguoilx.SoCMT;
                en.Hang = hoso.HangGPLX;
                // Uses the scheduled return date when it is set. Otherwise it uses seven days
                // after receipt, so a file received on day 25 of a 30-day month is due on day 2 of
                // the next month.
                en.NgayTra = string.Format("{0}", hoso.NgayHenTra.HasValue ? hoso.NgayHenTra.Value.ToString("dd/MM/yyyy") : hoso.NgayNhanHSo.AddDays(7).ToString("dd/MM/yyyy"));
                QTHT_ThamSoHT giayhenfrom = ctx.QTHT_ThamSoHTs.FirstOrDefault(d => d.TenTS.Equals("GIAYHEN_TUGIO"));
                QTHT_ThamSoHT giayhento = ctx.QTHT_ThamSoHTs.FirstOrDefault(d => d.TenTS.Equals("GIAYHEN_DENGIO"));
                en.GioTraFrom = giayhenfrom == null ? "8h30" : giayhenfrom.GiaTriTS;
                en.GioTraTo = giayhento == null ? "17h00" : giayhento.GiaTriTS;
                DM_DonViGTVT dv = ctx.DM_DonViGTVTs.FirstOrDefault(d => d.MaDV.Equals(hoso.MaDVNhanHSo));
                en.NoiTra = dv == null ? "" : dv.TenDV;
                en.DiaChi = dv == null ? "" : dv.DiaChi;
                // The first two characters of the code pick the unit row whose short name fills
                // Tinh, with "99" read as "01". A code shorter than two characters throws.
                string maDV = maDK.Substring(0, 2);
                if ("99".Equals(maDV))
                {
                    maDV = "01";
                }
                DM_DVHC dvhc1 = ctx.DM_DVHCs.FirstOrDefault(d => d.MaDV.Equals(maDV));
                en.Tinh = dvhc1 == null ? "" : dvhc1.TenNganGon;
                // The receipt date is split into zero-padded day, month and year strings.
                en.NgayNhan = hoso.NgayNhanHSo.ToString("dd");
                en.ThangNhan = hoso.NgayNhanHSo.ToString("MM");
                en.NamNhan = hoso.NgayNhanHSo.ToString("yyyy");
                en.NguoiNhan = "";
            }
            return en;
        }
    }
}
