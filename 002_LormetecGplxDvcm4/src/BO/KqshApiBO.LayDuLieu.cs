using Lormetec.Gplx.Dvcm4.ApiModels;
using Lormetec.Gplx.Dvcm4.Entities;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace Lormetec.Gplx.Dvcm4.BO
{
    public partial class KqshApiBO
    {
        /// <summary>
        /// Lấy kết quả sát hạch của các thí sinh trong kỳ sát hạch để gửi lên cổng DVC: one row per
        /// candidate (NguoiLX_HoSo of the session, with the person and the session). Dates go as
        /// yyyy-MM-dd, the birth date from its stored yyyyMMdd.
        /// </summary>
        private List<KqshModel> GetDataUploadFromDB(string maKySatHach)
        {
            try
            {
                using (var db = new LormetecGplxTelvirexDvcm4DataClassesDataContext(this.ConnectionString))
                {
                    var rows = (from hs in db.NguoiLX_HoSos
                                join nlx in db.NguoiLXes on hs.MaDK equals nlx.MaDK
                                join ky in db.KySHes on hs.MaKySH equals ky.MaKySH
                                where hs.MaKySH == maKySatHach
                                orderby hs.SoBD
                                select new { hs, nlx, ky }).ToList();

                    return rows.Select(r => new KqshModel
                    {
                        madangky = r.hs.MaDK,
                        mahocvien = r.hs.MaDK,
                        hotenhocvien = r.nlx.HoVaTen,
                        gioitinh = r.nlx.GioiTinh.ToString(),
                        ngaysinh = FormatNgaySinh(r.nlx.NgaySinh),
                        socmnd = r.nlx.SoCMT,
                        quoctich = r.nlx.MaQuocTich,
                        noicutru = r.nlx.NoiCT,
                        madvhccutru = r.nlx.NoiCT_MaDVHC,
                        hang = r.hs.HangGPLX,
                        makysathach = r.hs.MaKySH,
                        sobaodanh = r.hs.SoBD,
                        makhoadaotao = r.hs.MaKhoaHoc,
                        ngaysathach = r.ky.NgaySH.ToString("yyyy-MM-dd"),
                        soqdtrungtuyen = string.IsNullOrWhiteSpace(r.hs.SoQDTT) ? r.ky.SoQDTT : r.hs.SoQDTT,
                        ngaytrungtuyen = (r.hs.NgayQDTT ?? r.ky.NgayQDTT)?.ToString("yyyy-MM-dd"),
                        kqsathach = r.hs.KetQuaSH,
                        kqlythuyet = r.hs.KetQua_LyThuyet?.ToString(),
                        kqsathachhinh = r.hs.KetQua_Hinh?.ToString(),
                        kqsathachduong = r.hs.KetQua_Duong?.ToString()
                    }).ToList();
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex.Message);
                return null;
            }
        }

        private static string FormatNgaySinh(string ngaySinh)
        {
            DateTime d;
            return DateTime.TryParseExact(ngaySinh, "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out d)
                ? d.ToString("yyyy-MM-dd") : ngaySinh;
        }
    }
}
