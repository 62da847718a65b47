/*
 * Builds one dossier record from the values passed in. The full constructor copies the person's
 * name, ID number and address into the applicant, contact and delegate groups, and fixes the group
 * and agency values. It also looks up service code, service name and template through
 * DossierServiceCode.GetOne by the numeric dossier type. DossierServiceCode holds the fixed table
 * of those types and rebuilds it on every GetAll call. The parameterless constructor fills only
 * the constants and leaves the rest for the caller to set.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace LORMETEC.GPLXTW.Integration.Models
{
    /// <summary>
    /// Both constructors give applicantIdType the value "citizen" and originality the string "3",
    /// and use the same groupId and agency pair.
    /// </summary>
    public class Dossiers
    {
        /// <summary>
        /// Sets only the fixed values it shares with the full constructor; referenceUid, the
        /// service fields, the applicant fields, the address fields and the delegate identity
        /// fields stay null until assigned.
        /// </summary>
        public Dossiers()
        {
            groupId = "35243";

            govAgencyCode = "TCDB";
            govAgencyName = "Cơ quan cấp giấy phép";

            applicantIdType = "citizen";

            originality = "3";

            // These phone, email and ID-date fields start null in both constructors and nothing in
            // this class fills them.
            applicantIdDate = null;
            contactTelNo = null;
            contactEmail = null;

            delegateTelNo = null;
            delegateEmail = null;

            // Stores only the fixed prefix with no number after it, whereas the full constructor
            // appends the converted dossier number.
            dossierNo = "000.00.15.G04.";
        }
        /// <summary>
        /// Every string argument is copied as given except maDk and dossierNo, which are rewritten
        /// below. A null maDk or dossierNo throws NullReferenceException, and a maLoaiHoso with no
        /// table entry makes GetOne throw InvalidOperationException.
        /// </summary>
        public Dossiers(string maDk, int maLoaiHoso, string tenNguoiLaiXe, string soCmnd, string noiCuTru, string maTinh, string tenTinh, string maHuyen, string tenHuyen, string maXa, string tenXa, string ngayNhanHoso, string ngayHenTraGplx, string dossierNo)
        {
            groupId = "35243";
            // Removing hyphens turns "AB-12-34" into "AB1234"; an input with no hyphens is kept
            // unchanged, and an empty one gives an empty referenceUid.
            referenceUid = maDk.Replace("-", "");
            
            govAgencyCode = "TCDB";
            govAgencyName = "Cơ quan cấp giấy phép";

            // Each of these three GetOne calls builds the table afresh and searches it, and all
            // three read the same entry. For example, maLoaiHoso 12 gives B-BGT-285618-TT with
            // template MAU_B-BGT-285618-TT.
            serviceCode = DossierServiceCode.GetOne(maLoaiHoso).ServiceCode;
            serviceName = DossierServiceCode.GetOne(maLoaiHoso).ServiceName;
            dossierTemplateNo = DossierServiceCode.GetOne(maLoaiHoso).DossierTemplateNo;

            // The same name, ID number and address fill the applicant, contact and delegate
            // groups, so the three groups always match after this constructor runs.
            applicantName = tenNguoiLaiXe;
            applicantIdType = "citizen";
            applicantIdNo = soCmnd;
            applicantIdDate = null;
            address = noiCuTru;
            cityCode = maTinh;
            cityName = tenTinh;
            districtCode = maHuyen;
            districtName = tenHuyen;
            wardCode = maXa;
            wardName = tenXa;

            contactName = tenNguoiLaiXe;
            contactTelNo = null;
            contactEmail = null;

            delegateName = tenNguoiLaiXe;
            delegateIdNo = soCmnd;
            delegateTelNo = null;
            delegateEmail = null;
            delegateAddress = noiCuTru;
            delegateCityCode = maTinh;
            delegateCityName = tenTinh;
            delegateDistrictCode = maHuyen;
            delegateDistrictName = tenHuyen;
            delegateWardCode = maXa;
            delegateWardName = tenXa;
            
            originality = "3";
            receiveDate = ngayNhanHoso;
            dueDate = ngayHenTraGplx;
            // Hyphens become dots, then the first two characters are dropped before the prefix is
            // added. For example, "01234-56" becomes "01234.56", then "234.56", giving
            // "000.00.15.G04.234.56". An input shorter than two characters makes Substring throw
            // ArgumentOutOfRangeException.
            this.dossierNo = string.Format("000.00.15.G04.{0}", dossierNo.Replace("-", ".").Substring(2));

        }
        public string groupId { get; set; }

        public string referenceUid { get; set; }

        public string serviceCode { get; set; }

        public string serviceName { get; set; }

        public string govAgencyCode { get; set; }

        public string dossierTemplateNo { get; set; }

        public string govAgencyName { get; set; }

        public string applicantName { get; set; }

        public string applicantIdType { get; set; }

        public string applicantIdNo { get; set; }

        public string applicantIdDate { get; set; }

        public string address { get; set; }

        public string cityCode { get; set; }

        public string cityName { get; set; }

        public string districtCode { get; set; }

        public string districtName { get; set; }

        public string wardCode { get; set; }

        public string wardName { get; set; }

        public string contactName { get; set; }

        public string contactTelNo { get; set; }

        public string contactEmail { get; set; }

        public string delegateName { get; set; }

        public string delegateIdNo { get; set; }

        public string delegateTelNo { get; set; }

        public string delegateEmail { get; set; }

        public string delegateAddress { get; set; }

        public string delegateCityCode { get; set; }

        public string delegateCityName { get; set; }

        public string delegateDistrictCode { get; set; }

        public string delegateDistrictName { get; set; }

        public string delegateWardCode { get; set; }

        public string delegateWardName { get; set; }

        /// <summary>
        /// No constructor sets password, so it stays null unless a caller assigns it.
        /// </summary>
        public string password { get; set; }

        public string originality { get; set; }

        public string receiveDate { get; set; }
        public string dueDate { get; set; }
        public string dossierNo { get; set; }
    }
    /// <summary>
    /// Maps each MaLoaiHs value to the service code, service name and template number that the full
    /// Dossiers constructor copies.
    /// </summary>
    public class DossierServiceCode
    {
        public int MaLoaiHs { get; set; }
        public string ServiceCode { get; set; }
        public string ServiceName { get; set; }
        public string DossierTemplateNo { get; set; }

        /// <summary>
        /// Returns a new list on each call, so a caller that edits the result does not change later
        /// lookups. The twenty entries are not in key order, and several keys share one service
        /// code and template; for example, 12, 13 and 20 to 23 all map to B-BGT-285618-TT. Keys
        /// such as 8, 9, 10 and 16 have no entry.
        /// </summary>
        public static List<DossierServiceCode> GetAll()
        {
            return new List<DossierServiceCode>() { 
                new DossierServiceCode(){
                    MaLoaiHs = 1,
                    ServiceCode = "B-BGT-285616-TT",
                    ServiceName = "Hồ sơ dự sát hạch lái xe mô tô lần đầu",
                    DossierTemplateNo = "MAU_B-BGT-285616-TT_A"
                },
                new DossierServiceCode(){
                    MaLoaiHs = 2,
                    ServiceCode = "B-BGT-285616-TT",
                    ServiceName = "Hồ sơ dự sát hạch lái xe ô tô lần đầu",
                    DossierTemplateNo = "MAU_B-BGT-285616-TT_B"
                },
                new DossierServiceCode(){
                    MaLoaiHs = 3,
                    ServiceCode = "B-BGT-285616-TT",
                    ServiceName = "Hồ sơ nâng hạng GPLX lên hạng B1 số, B2, C, D, E và các hạng F",
                    DossierTemplateNo = "MAU_B-BGT-285616-TT_C"
                },
                new DossierServiceCode(){
                    MaLoaiHs = 4,
                    ServiceCode = "B-BGT-285617-TT",
                    ServiceName = "Trường hợp GPLX quá thời hạn sử dụng",
                    DossierTemplateNo = "MAU_B-BGT-285617-TT_A"
                },
                new DossierServiceCode(){
                    MaLoaiHs = 5,
                    ServiceCode = "B-BGT-285617-TT",
                    ServiceName = "Trường hợp GPLX quá thời hạn sử dụng",
                    DossierTemplateNo = "MAU_B-BGT-285617-TT_A"
                },
                new DossierServiceCode(){
                    MaLoaiHs = 6,
                    ServiceCode = "B-BGT-285617-TT",
                    ServiceName = "Trường hợp GPLX bị mất, còn thời hạn sử dụng hoặc quá thời hạn sử dụng dưới 3 tháng",
                    DossierTemplateNo = "MAU_B-BGT-285617-TT_B"
                },
                new DossierServiceCode(){
                    MaLoaiHs = 7,
                    ServiceCode = "B-BGT-285617-TT",
                    ServiceName = "Trường hợp GPLX bị mất, quá THSD từ 3 tháng trở lên, có tên trong hồ sơ của CQQL sát hạch, không thuộc trường hợp đang bị cơ quan có thẩm quyền thu giữ",
                    DossierTemplateNo = "MAU_B-BGT-285617-TT_C"
                },
                new DossierServiceCode(){
                    MaLoaiHs = 11,
                    ServiceCode = "B-BGT-285617-TT",
                    ServiceName = "Trường hợp GPLX bị mất, quá THSS từ 3 tháng trở lên, có tên trong hồ sơ của CQQL sát hạch, không thuộc trường hợp đang bị cơ quan có thẩm quyền thu giữ",
                    DossierTemplateNo = "MAU_B-BGT-285617-TT_C"
                },
                new DossierServiceCode(){
                    MaLoaiHs = 12,
                    ServiceCode = "B-BGT-285618-TT",
                    ServiceName = "Đổi GPLX do ngành Giao thông vận tải cấp",
                    DossierTemplateNo = "MAU_B-BGT-285618-TT"
                },
                new DossierServiceCode(){
                    MaLoaiHs = 13,
                    ServiceCode = "B-BGT-285618-TT",
                    ServiceName = "Đổi GPLX cho phù hợp với năm sinh, tên đệm ghi trong CMND",
                    DossierTemplateNo = "MAU_B-BGT-285618-TT"
                },
                new DossierServiceCode(){
                    MaLoaiHs = 20,
                    ServiceCode = "B-BGT-285618-TT",
                    ServiceName = "Đổi GPLX do ngành Giao thông vận tải cấp",
                    DossierTemplateNo = "MAU_B-BGT-285618-TT"
                },
                new DossierServiceCode(){
                    MaLoaiHs = 21,
                    ServiceCode = "B-BGT-285618-TT",
                    ServiceName = "Đổi GPLX do ngành Giao thông vận tải cấp",
                    DossierTemplateNo = "MAU_B-BGT-285618-TT"
                },
                new DossierServiceCode(){
                    MaLoaiHs = 22,
                    ServiceCode = "B-BGT-285618-TT",
                    ServiceName = "Đổi GPLX do ngành Giao thông vận tải cấp",
                    DossierTemplateNo = "MAU_B-BGT-285618-TT"
                },
                new DossierServiceCode(){
                    MaLoaiHs = 23,
                    ServiceCode = "B-BGT-285618-TT",
                    ServiceName = "Đổi GPLX do ngành Giao thông vận tải cấp",
                    DossierTemplateNo = "MAU_B-BGT-285618-TT"
                },
                new DossierServiceCode(){
                    MaLoaiHs = 14,
                    ServiceCode = "B-BGT-285619-TT",
                    ServiceName = "Đổi GPLX quân sự do Bộ Quốc phòng cấp",
                    DossierTemplateNo = "MAU_B-BGT-285619-TT"
                },
                new DossierServiceCode(){
                    MaLoaiHs = 15,
                    ServiceCode = "BGT-285620-TT",
                    ServiceName = "Hồ sơ đổi GPLX mô tô do ngành công an cấp trước ngày 01/8/1999",
                    DossierTemplateNo = "MAU_BGT-285620-TT_A"
                },
                new DossierServiceCode(){
                    MaLoaiHs = 17,
                    ServiceCode = "B-BGT-285621-TT",
                    ServiceName = "Đổi GPLX hoặc bằng lái xe của nước ngoài cấp",
                    DossierTemplateNo = "MAU_B-BGT-285621-TT"
                },
                new DossierServiceCode(){
                    MaLoaiHs = 18,
                    ServiceCode = "B-BGT-285621-TT",
                    ServiceName = "Đổi GPLX hoặc bằng lái xe của nước ngoài cấp",
                    DossierTemplateNo = "MAU_B-BGT-285621-TT"
                },
                new DossierServiceCode(){
                    MaLoaiHs = 19,
                    ServiceCode = "B-BGT-285621-TT",
                    ServiceName = "Đổi GPLX hoặc bằng lái xe của nước ngoài cấp",
                    DossierTemplateNo = "MAU_B-BGT-285621-TT"
                },
                new DossierServiceCode(){
                    MaLoaiHs = 51,
                    ServiceCode = "B-BGT-285208-TT",
                    ServiceName = "Cấp Giấy phép lái xe quốc tế",
                    DossierTemplateNo = "MAU_B-BGT-285208-TT"
                }
            };
        }

        /// <summary>
        /// Every key in the table is distinct, so First returns the single matching entry; when
        /// none matches it throws InvalidOperationException instead of returning null.
        /// </summary>
        public static DossierServiceCode GetOne(int maLoaiHs)
        {
            return GetAll().First(x => x.MaLoaiHs == maLoaiHs);
        }
    }
}
