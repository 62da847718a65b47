/*
 * Wire shapes for pushing application status changes to the "DongBoTrangThaiHoSo" service. The
 * request carries a list of status entries, each tying a local registration code to the portal's
 * code, a status and an optional reason for refusal. The response returns only an error code and a
 * message.
 */
using System.Collections.Generic;

namespace Lormetec.Gplx.Dvcm4.ApiModels
{
    public class TrangThaiHoSoRequestApiModel:RequestApiModel
    {        
        public TrangThaiHoSoRequestApiModel()
        {
            service = "DongBoTrangThaiHoSo";
            session = "";
            data = new List<TrangThaiHoSoApiModel>();
        }
        public List<TrangThaiHoSoApiModel> data { get; set; }
    }

    public class TrangThaiHoSoResponseApiModel : ResponseApiModel
    {
        public TrangThaiHoSoResponseApiModel()
        {
            error_code = "";
            message = "";
        }
        public string message { get; set; }
    }

    public class TrangThaiHoSoApiModel
    {
        public TrangThaiHoSoApiModel()
        {
            maDangKy = "";
            maDangKyDvc = "";
            // The status travels as the E_TrangThaiHosoApi number written as text, so the default
            // is "2"; TrangThaiHosoApiBO later parses it back with Convert.ToInt32.
            trangThai = ((int)E_TrangThaiHosoApi.da_tiep_nhan).ToString();
            lydoTuChoi = "";
        }
        public string maDangKy { get; set; }
        public string maDangKyDvc { get; set; }
        public string trangThai { get; set; }
        public string lydoTuChoi { get; set; }
    }
}
