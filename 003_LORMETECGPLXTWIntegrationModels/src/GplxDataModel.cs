/*
 * DataPrintedObject wraps a list of GplxDataModel records, each a set of string fields plus an Ids
 * value generated at construction.
 */
using System;
using System.Collections.Generic;

namespace LORMETEC.GPLXTW.Integration.Models
{
    public class DataPrintedObject
    {
        /// <summary>
        /// Never initialised here, so it is null until assigned.
        /// </summary>
        public List<GplxDataModel> ListGplxDatas { get; set; }
    }
    public class GplxDataModel
    {
        public GplxDataModel()
        {
            // Each new instance gets a fresh GUID string in the 36-character hyphenated form; the
            // public setter lets a caller or a deserializer overwrite it later.
            Ids = Guid.NewGuid().ToString();
        }
        public string Ids { get; set; }
        public string ma_dang_ky { get; set; }
        public string don_vi { get; set; }
        public string so_gplx { get; set; }
        public string so_seri { get; set; }
        public string ho_ten { get; set; }
        public string ngay_sinh { get; set; }
        public string gioi_tinh { get; set; }
        public string cmnd_so { get; set; }
        public string ma_noi_cap_gplx { get; set; }
        public string ten_noi_cap_gplx { get; set; }
        public string ngay_cap_gplx { get; set; }
        public string ngayhh_gplx { get; set; }
        public string hang_gplx { get; set; }
        public string ngaytt { get; set; }
    }    
}
