using System;
using System.Collections.Generic;

namespace Lormetec.Gplx.Dvcm4.ApiModels
{
    /// <summary>
    /// Request for the change-of-licence sync service, filtered by processing unit and receipt date
    /// range.
    /// </summary>
    public class HoSoGplxDoiRequestApiModel : RequestApiModel
    {
        public HoSoGplxDoiRequestApiModel()
        {
            service = "DongBoHoSoCapDoi";
            session = "";
            donViXuLy = "";
            // Both dates default to today in yyyy-MM-dd form, which gives a one-day range.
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
