/*
 * Wire shapes for pulling licence-exchange applications from the remote service. The request names
 * its service, the handling unit and a receipt-date window. The response carries a list of
 * applications, each with the licences already held and its attached documents. Property names act
 * as the JSON field names under default serialization, so renaming one changes the wire format.
 */
using System;
using System.Collections.Generic;

namespace Lormetec.Gplx.Dvcm4.ApiModels
{
    /// <summary>
    /// Request sent to the "DongBoHoSoCapDoi" service; session and donViXuLy start empty and must
    /// be set by the caller before posting.
    /// </summary>
    public class HoSoGplxDoiRequestApiModel : RequestApiModel
    {
        public HoSoGplxDoiRequestApiModel()
        {
            service = "DongBoHoSoCapDoi";
            session = "";
            donViXuLy = "";
            // Both window bounds default to today's local date in yyyy-MM-dd form, so a request
            // left unchanged asks for a one-day window ending today.
            ngayNhan1 = DateTime.Now.ToString("yyyy-MM-dd");
            ngayNhan2 = DateTime.Now.ToString("yyyy-MM-dd");
        }
        public string donViXuLy { get; set; }
        public string ngayNhan1 { get; set; }
        public string ngayNhan2 { get; set; }
    }
}

namespace Lormetec.Gplx.Dvcm4.ApiModels
{
    /// <summary>
    /// Response for the exchange download; data starts as an empty list, so a reply without a data
    /// field still leaves an empty list rather than null.
    /// </summary>
    public class HoSoGplxDoiResponseApiModel : ResponseApiModel
    {
        public HoSoGplxDoiResponseApiModel()
        {
            error_code = "";
            data = new List<HoSoGplxDoiModel>();
        }

        public List<HoSoGplxDoiModel> data { get; set; }
    }
}

namespace Lormetec.Gplx.Dvcm4.ApiModels
{
    /// <summary>
    /// One licence-exchange application as the portal sends it. Dates are text (yyyy-MM-dd, and
    /// yyyy-MM-dd HH:mm:ss for ngayNhanHoSo); anhChanDung is the JPEG portrait in base64;
    /// dvhc codes are 10 digits.
    /// </summary>
    public class HoSoGplxDoiModel
    {
        public string maDangKyDvc { get; set; }
        public string maHoSo { get; set; }
        public string maDangKyCu { get; set; }
        public string maDonVi { get; set; }
        public string maDonViVpdk { get; set; }
        public string loaiHoSo { get; set; }
        public string hoDem { get; set; }
        public string ten { get; set; }
        public string hoTen { get; set; }
        public string hoTenIn { get; set; }
        public string gioiTinh { get; set; }
        public string ngaySinh { get; set; }
        public string quocTich { get; set; }
        public string noiCuTru { get; set; }
        public string dvhcNoiCuTru { get; set; }
        public string noiThuongTru { get; set; }
        public string dvhcNoiThuongTru { get; set; }
        public string soCmnd { get; set; }
        public string soCmndCu { get; set; }
        public string ngayCapCmnd { get; set; }
        public string noiCapCmnd { get; set; }
        public string ngayNhanHoSo { get; set; }
        public string nguoiNhanHoSo { get; set; }
        public string ngayHenTraGplx { get; set; }
        public string lyDoDoiGplx { get; set; }
        public string mucDichDoiGplx { get; set; }
        public string anhChanDung { get; set; }
        /// <summary>
        /// Licences the applicant already holds; unlike the response's data, this list is not
        /// pre-created and stays null if the reply omits it.
        /// </summary>
        public List<GplxDaCapModel> gplxDaCap { get; set; }
        /// <summary>
        /// Attached documents; like gplxDaCap, this list stays null when absent from the reply.
        /// </summary>
        public List<HoSoDinhKemModel> hoSoDinhKem { get; set; }
    }

    /// <summary>A licence already held, as listed in the application.</summary>
    public class GplxDaCapModel
    {
        public string sogplx { get; set; }
        public string soserigplx { get; set; }
        public string hanggplxgplx { get; set; }
        public string noicapgplx { get; set; }
        public string ngaycapgplx { get; set; }
        public string ngayhethangplx { get; set; }
        public string ngaytrungtuyen { get; set; }
    }

    /// <summary>An attached document; the first is the health certificate.</summary>
    public class HoSoDinhKemModel
    {
        public string magiayto { get; set; }
    }
}
