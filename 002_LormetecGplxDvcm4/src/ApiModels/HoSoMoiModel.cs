/*
 * Wire shapes for pulling new-licence applications of one exam round from the "DongBoHoSoCapMoi"
 * service. HosoGplxMoiBO fills the request and hands each HoSoMoiModel in the response to its
 * SaveToDB.
 */
using System.Collections.Generic;

namespace Lormetec.Gplx.Dvcm4.ApiModels
{
    public class HoSoMoiRequestApiModel : RequestApiModel
    {
        public HoSoMoiRequestApiModel()
        {
            service = "DongBoHoSoCapMoi";

            session = "";
            donViXuLy = "";
            // Left empty here; HosoGplxMoiBO sets it to the exam round code before each post.
            maKySatHach = "";
        }
        public string donViXuLy { get; set; }
        public string maKySatHach { get; set; }
    }

}

namespace Lormetec.Gplx.Dvcm4.ApiModels
{
    public class HoSoMoiResponseApiModel : ResponseApiModel
    {
        public HoSoMoiResponseApiModel()
        {
            error_code = "";
            message = "";
            data = new List<HoSoMoiModel>();
        }
        public string message { get; set; }
        public List<HoSoMoiModel> data { get; set; }
    }

    /// <summary>
    /// maDangKy is matched against the local candidate's MaDK; the other fields are copied into the
    /// Dvcc4Hoso record.
    /// </summary>
    public class HoSoMoiModel
    {
        public string maDangKy { get; set; }
        public string maDangKyDvc { get; set; }
        public string maHoSo { get; set; }
        public string ngayHenTraGplx { get; set; }
        public string diaChiNhanGplxDvhc { get; set; }
        public string diaChiNhanGplxChiTiet { get; set; }
    }
}
