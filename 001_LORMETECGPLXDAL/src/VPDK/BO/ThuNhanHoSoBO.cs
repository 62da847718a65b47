/*
 * Looks up driving licences a person already holds, for a new registration, in a source picked by
 * a short code, and maps every hit into GplxDacoDto. Two sources are remote services, reached only
 * after a reachability check, and one is a join over tables of online applications in the local
 * database. One code tries one service and falls back to the other. Display names for nationality,
 * address, issuing unit, dossier type and violation come from catalog helpers, which return an
 * empty string instead of throwing. The catalog methods at the end open a new data context for
 * each call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using LORMETEC.GPLX.DAL.VPDK.DTO;
using LORMETEC.GPLX.DAL.VPDK.DAO;
using System.Linq.Expressions;
using LORMETEC.GPLX.DAL.Common;
using LORMETEC.GPLX.DAL.DanhMuc.DAO;
using LORMETEC.GPLX.DAL.DanhMuc.BO;
using NORLELIO.GPLX.QTHT;
using NORLELIO.GPLX.COMMON;

namespace LORMETEC.GPLX.DAL.VPDK.BO
{
    /// <summary>
    /// Holds only static members and keeps no state between calls, so every search builds its own
    /// context or service client.
    /// </summary>
    public class ThuNhanHoSoBO
    {
        #region "Tra cứu GPLX"
        /// <summary>
        /// The code is compared exactly and is case-sensitive. Any code other than the four matched
        /// here leaves the result null. Callers must expect null both for an unknown code and for a
        /// search with no hits, because none of the search methods returns an empty list when the
        /// source finds nothing.
        /// </summary>
        public static List<GplxDacoDto> SearchGplxDaCoForRegis(string searchWhere, GplxDacoDto searchDto)
        {
            List<GplxDacoDto> listResult = null;

            if (searchWhere == "SO")
            {
                listResult = SearchGplxDaCoForRegisInCsdlGplxTelvirex(searchDto);
            }
            else if (searchWhere == "TW")
            {
                listResult = SearchGplxDaCoForRegisInCsdlGplxTw(searchDto);
            }
            else if (searchWhere == "ON")
            {
                listResult = SearchGplxDaCoForRegisInCsdlGplxOnline(searchDto);
            }
            else if (searchWhere == "MT")
            {
                listResult = SearchGplxDaCoForRegisInCsdlGplxMat(searchDto);
            }

            return listResult;
        }
        /// <summary>
        /// Queries the Telvirex service first and calls the Tw service only when that returns null
        /// or no rows. An exception from the first call is rethrown as it is, so the second source
        /// is not tried in that case.
        /// </summary>
        private static List<GplxDacoDto> SearchGplxDaCoForRegisInCsdlGplxMat(GplxDacoDto searchDto)
        {
            List<GplxDacoDto> listResult = null;
            try
            {
                listResult = SearchGplxDaCoForRegisInCsdlGplxTelvirex(searchDto);
                if(listResult == null || listResult.Count == 0)
                {
                    listResult = SearchGplxDaCoForRegisInCsdlGplxTw(searchDto);
                }
                return listResult;
            }
            catch
            {
                throw;
            }
        }
        private static List<GplxDacoDto> SearchGplxDaCoForRegisInCsdlGplxOnline(GplxDacoDto searchDto)
        {
            List<GplxDacoDto> listResult = null;
            try
            {                
                // The connection string is read again on every call, and the context is disposed
                // when the using block ends, so the query must be materialised inside that block.
                string pConnectionString = NORLELIO.GPLX.QTHT.Common.GetConnectionString();

                using (VpdkDbDataClassesDataContext context = new VpdkDbDataClassesDataContext(pConnectionString))
                {
                    // The inner join keeps only application rows that have at least one
                    // DVCC3_GPLXes row with the same MaDK. An application with two such rows
                    // appears twice. Every projected column comes from t1, so t2 only filters.
                    // SoSeri is a constant empty string and the real serial travels in SO_SERI.
                    // MaNoiCapGplx and NoiCapGplx both read the same column.
                    var query = from t1 in context.DVCC3_HoSos
                                join t2 in context.DVCC3_GPLXes on t1.MaDK equals t2.MaDK
                                select new 
                                {
                                    MaDkOnline = t1.MaDK,
                                    MaDK = t1.MaDK_Core,
                                    t1.GioiTinh,
                                    t1.HoVaTen,
                                    t1.HoVaTenIn,
                                    t1.HoDemNLX,
                                    t1.TenNLX,
                                    t1.MaQuocTich,
                                    t1.SoCMT,
                                    t1.NgayCapCMT,
                                    t1.NoiCapCMT,
                                    t1.NgaySinh,
                                    t1.NoiTT,
                                    t1.NoiTT_MaDVHC,
                                    t1.NoiTT_MaDVQL,
                                    t1.NoiCT,
                                    t1.NoiCT_MaDVHC,
                                    t1.NoiCT_MaDVQL,
                                    t1.MaLoaiHs,
                                    SoGplx = t1.SoGPLXDaCo,
                                    SoSeri = "",
                                    HangGPLX = t1.HangGPLXDaCo,
                                    NgayCapGPLX = t1.NgayCapGPLXDaCo,
                                    NgayHHGplx = t1.NgayHHGPLXDaCo,
                                    NgayTTGplx = t1.NgayTTGPLXDaCo,
                                    NoiCapGplx = t1.NoiCapGPLXDaCo,
                                    MaNoiCapGplx = t1.NoiCapGPLXDaCo,
                                    t1.QUOCTE_NOI_SINH,
                                    t1.SO_SERI,
                                    t1.BUUCHINH_TEN,
                                    t1.BUUCHINH_DIENTHOAI,
                                    t1.BUUCHINH_DIACHI,
                                    t1.BUUCHINH_DIACHI_CODE,
                                    t1.QUOC_TE
                                };

                    // Each non-blank field adds an exact-equality condition, and all conditions
                    // are ANDed. With every field blank, every joined row is returned. The serial
                    // filter tests SO_SERI, not the empty SoSeri column. NgaySinh is compared as a
                    // string, so it must match the stored format character for character.
                    if (!string.IsNullOrWhiteSpace(searchDto.MaDK)) query = query.Where(x => x.MaDK == searchDto.MaDK);
                    if (!string.IsNullOrWhiteSpace(searchDto.SoGplx)) query = query.Where(x => x.SoGplx == searchDto.SoGplx);
                    if (!string.IsNullOrWhiteSpace(searchDto.SoSeri)) query = query.Where(x => x.SO_SERI == searchDto.SoSeri);
                    if (!string.IsNullOrWhiteSpace(searchDto.MaNoiCap)) query = query.Where(x => x.MaNoiCapGplx == searchDto.MaNoiCap);
                    if (!string.IsNullOrWhiteSpace(searchDto.SoCmnd)) query = query.Where(x => x.SoCMT == searchDto.SoCmnd);
                    if (!string.IsNullOrWhiteSpace(searchDto.HoTen)) query = query.Where(x => x.HoVaTen == searchDto.HoTen);
                    if (!string.IsNullOrWhiteSpace(searchDto.NgaySinh)) query = query.Where(x => x.NgaySinh == searchDto.NgaySinh);

                    // With no matching rows, listResult stays null, which keeps the
                    // null-means-nothing-found rule shared with the other sources.
                    if (query.Count() > 0)
                    {
                        listResult = new List<GplxDacoDto>();
                        int index = 0;
                        foreach (var item in query.ToList())
                        {
                            GplxDacoDto dto = new GplxDacoDto();
                            // ID is the 1-based position in this result, as a string: the first
                            // row gets "1" and the third gets "3".
                            dto.ID = (index + 1).ToString();
                            dto.MaDK = item.MaDK;
                            dto.MaDkOnline = item.MaDkOnline;
                            dto.HoTen = item.HoVaTen;
                            dto.HoTenIn = item.HoVaTenIn;
                            dto.MaGioiTinh = item.GioiTinh;
                            // Only an exact "M" gives "Nam". Any other value, including null or
                            // empty, gives "Nữ", which differs from the service mappers, where a
                            // blank code gives an empty name.
                            dto.TenGioiTinh = "M".Equals(item.GioiTinh) ? "Nam" : "Nữ";
                            dto.NgaySinh = item.NgaySinh;
                            dto.SoCmnd = item.SoCMT;
                            dto.MaQuocTich = item.MaQuocTich;
                            // Each lookup here runs for every row, and GetTenQuocTich reloads the
                            // whole nationality catalog each time.
                            dto.TenQuocTich = GetTenQuocTich(item.MaQuocTich);
                            dto.NoiCuTru = item.NoiCT;
                            dto.MaNoiCuTru1 = item.NoiCT_MaDVHC;
                            dto.MaNoiCuTru2 = item.NoiCT_MaDVQL;
                            dto.TenNoiCuTru = GetTenDiaChi(item.NoiCT, item.NoiCT_MaDVHC, item.NoiCT_MaDVQL);
                            dto.NoiThuongTru = item.NoiTT;
                            dto.MaNoiThuongTru1 = item.NoiTT_MaDVHC;
                            dto.MaNoiThuongTru2 = item.NoiTT_MaDVQL;
                            dto.TenNoiThuongTru = GetTenDiaChi(item.NoiTT, item.NoiTT_MaDVHC, item.NoiTT_MaDVQL);
                            dto.MaLoaiHoSo = item.MaLoaiHs;
                            dto.TenLoaiHoSo = GetTenLoaiHoso(item.MaLoaiHs);
                            dto.SoGplx = item.SoGplx;
                            // This copies the projected constant, so SoSeri is always empty for
                            // this source and the serial is found only in SO_SERI.
                            dto.SoSeri = item.SoSeri;
                            dto.MaNoiCap = item.MaNoiCapGplx;
                            dto.TenNoiCap = GetTenNoiCapGplx(item.MaNoiCapGplx);
                            dto.Hang = item.HangGPLX;
                            dto.NgayTT = item.NgayTTGplx;
                            dto.NgayCap = item.NgayCapGPLX;
                            dto.NgayHH = item.NgayHHGplx;
                            // Set to 1 only when SoGplx has exactly 12 characters. For example,
                            // "123456789012" gives 1, an 11-character number gives 0, and a null
                            // or blank number gives 0.
                            dto.IsLoaiHosoPET = (string.IsNullOrWhiteSpace(item.SoGplx) ? 0 : (item.SoGplx.Length == 12 ? 1 : 0));

                            dto.QUOCTE_NOI_SINH = item.QUOCTE_NOI_SINH;
                            dto.QUOC_TE = item.QUOC_TE;
                            dto.SO_SERI = item.SO_SERI;
                            dto.BUUCHINH_TEN = item.BUUCHINH_TEN;
                            dto.BUUCHINH_DIENTHOAI = item.BUUCHINH_DIENTHOAI;
                            dto.BUUCHINH_DIACHI = item.BUUCHINH_DIACHI;
                            dto.BUUCHINH_DIACHI_CODE = item.BUUCHINH_DIACHI_CODE;

                            listResult.Add(dto);
                            index++;
                        }
                    }
                }

                return listResult;
            }
            catch
            {
                throw;
            }
        }
        private static List<GplxDacoDto> SearchGplxDaCoForRegisInCsdlGplxTw(GplxDacoDto searchDto)
        {
            List<GplxDacoDto> listResult = null;
            try
            {
                // The service URL comes from CommonBO and is assigned to the client before any
                // call, replacing whatever endpoint the proxy was built with.
                string urlService = CommonBO.GetURLLormetecGplxTwVpdkService();
                LormetecGplxTwVpdkService.GplxdrvnTracuuCapdoiService service = new LormetecGplxTwVpdkService.GplxdrvnTracuuCapdoiService();
                service.Url = urlService;

                // When the reachability check fails, no request is sent and the method returns
                // null, the same result as no hits.
                if (CommonBO.CheckServiceToTw(urlService))
                {
                    LormetecGplxTwVpdkService.GplxTwSearchGplxReqParamDto request = new LormetecGplxTwVpdkService.GplxTwSearchGplxReqParamDto();
                    // Each request carries a new GUID and a 17-digit local timestamp in
                    // yyyyMMddHHmmssfff form. The checksum is computed from those two values, so
                    // it must be set after both and they must not change afterwards.
                    request.ReqID = Guid.NewGuid().ToString();
                    request.ReqTime = DateTime.Now.ToString("yyyyMMddHHmmssfff");
                    request.ReqChkSum = CommonBO.GetCheckSumData(request.ReqID, request.ReqTime);

                    // Search fields pass through unchanged, including null or blank ones. Any
                    // filtering on blanks is left to the service.
                    request.LoaiCsdlID = searchDto.LoaiCsdl;
                    request.MaDangKy = searchDto.MaDK;
                    request.SoGplx = searchDto.SoGplx;
                    request.SoSeri = searchDto.SoSeri;
                    request.NoiCapGplx = searchDto.MaNoiCap;
                    request.SoCmnd = searchDto.SoCmnd;
                    request.HoVaTen = searchDto.HoTen;
                    request.NgaySinh = searchDto.NgaySinh;

                    LormetecGplxTwVpdkService.GplxTwSearchGplxResponseDto response = service.SearchGplxForReNew(request);

                    // Null response, null list and empty list all leave the result null.
                    if (response != null && response.ListGplxInfos != null && response.ListGplxInfos.Count() > 0)
                    {
                        listResult = new List<GplxDacoDto>();
                        int index = 0;
                        foreach (var item in response.ListGplxInfos)
                        {
                            // Rows the mapper cannot convert come back as null and are skipped
                            // without advancing index, so IDs stay consecutive. For example, if
                            // the second of three rows fails, the others get "1" and "2".
                            GplxDacoDto dto = LormetecGplxTwVpdkServiceDomainToDto(item);
                            if (dto != null)
                            {
                                dto.ID = (index + 1).ToString();
                                listResult.Add(dto);
                                index++;
                            }
                        }
                    }
                }

                return listResult;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Maps one Tw service record to the shared DTO. This source has no separate printed name,
        /// so HoTenIn repeats HoVaTen, and nationality and permanent address are left unset. Any
        /// exception, such as a null record, makes the whole row null, and the caller drops it.
        /// </summary>
        private static GplxDacoDto LormetecGplxTwVpdkServiceDomainToDto(LormetecGplxTwVpdkService.GplxInfoDto obj)
        {
            try
            {
                GplxDacoDto dto = new GplxDacoDto();
                dto.MaDK = obj.MaDangKy;
                dto.MaDkOnline = string.Empty;
                dto.HoTen = obj.HoVaTen;
                dto.HoTenIn = obj.HoVaTen;
                // GioiTinh is nullable. A missing value becomes an empty code, and the next line
                // turns an empty code into an empty name.
                dto.MaGioiTinh = obj.GioiTinh.HasValue ? obj.GioiTinh.ToString() : "";
                dto.TenGioiTinh = string.IsNullOrWhiteSpace(dto.MaGioiTinh) ? "" : (dto.MaGioiTinh == "M" ? "Nam" : "Nữ");
                dto.NgaySinh = obj.NgaySinh;
                dto.SoCmnd = obj.SoCMT;
                dto.NoiCuTru = obj.NoiCT;
                dto.MaNoiCuTru1 = obj.NoiCT_MaDVHC;
                dto.MaNoiCuTru2 = obj.NoiCT_MaDVQL;
                dto.TenNoiCuTru = GetTenDiaChi(obj.NoiCT, obj.NoiCT_MaDVHC, obj.NoiCT_MaDVQL);

                dto.SoGplx = obj.SoGPLX;
                dto.SoSeri = obj.SoSeri;
                dto.MaNoiCap = obj.NoiCapGPLX;
                dto.TenNoiCap = GetTenNoiCapGplx(obj.NoiCapGPLX);
                // The printed class, HangGplxIn, wins whenever it is non-blank. Otherwise the
                // stored class HangGPLX is used.
                dto.Hang = string.IsNullOrWhiteSpace(obj.HangGplxIn) ? obj.HangGPLX : obj.HangGplxIn;
                dto.NgayTT = GetNgayTT(obj.NgayTTIn, obj.NgayTTGPLX);
                // Dates become yyyyMMdd strings. Expiry is nullable, while the issue date is a
                // plain DateTime, where DateTime.MinValue stands for "no date" and gives an empty
                // string.
                dto.NgayHH = obj.NgayHHGPLX.HasValue ? obj.NgayHHGPLX.Value.ToString("yyyyMMdd") : "";
                dto.NgayCap = obj.NgayCapGPLX == DateTime.MinValue ? "" : obj.NgayCapGPLX.ToString("yyyyMMdd");
                dto.MaLoaiHoSo = obj.MaLoaiHoso;
                dto.TenLoaiHoSo = GetTenLoaiHoso(obj.MaLoaiHoso);
                dto.MaViPham = obj.MaViPham;
                // The violation code is nullable, and a null code gives an empty description
                // through the lookup's catch.
                dto.NoiDungViPham = GetTenNoiDungViPham(obj.MaViPham);
                dto.AnhChanDung = obj.AnhChanDung;
                
                return dto;
            }
            catch
            {
                return null;
            }
        }
        /// <summary>
        /// Same flow as the Tw search, but with the Telvirex URL and proxy types. It calls the same
        /// CheckServiceToTw reachability check on its own URL.
        /// </summary>
        private static List<GplxDacoDto> SearchGplxDaCoForRegisInCsdlGplxTelvirex(GplxDacoDto searchDto)
        {
            List<GplxDacoDto> listResult = null;
            try
            {
                string urlService = CommonBO.GetURLGplxTelvirexService();
                GplxTelvirexService.GplxTelvirexTracuuCapdoiService service = new GplxTelvirexService.GplxTelvirexTracuuCapdoiService();
                service.Url = urlService;

                if (CommonBO.CheckServiceToTw(urlService))
                {
                    GplxTelvirexService.GplxTelvirexSearchGplxReqParamDto request = new GplxTelvirexService.GplxTelvirexSearchGplxReqParamDto();
                    request.ReqID = Guid.NewGuid().ToString();
                    request.ReqTime = DateTime.Now.ToString("yyyyMMddHHmmssfff");
                    request.ReqChkSum = CommonBO.GetCheckSumData(request.ReqID, request.ReqTime);

                    request.LoaiCsdlID = searchDto.LoaiCsdl;
                    request.MaDangKy = searchDto.MaDK;
                    request.SoGplx = searchDto.SoGplx;
                    request.SoSeri = searchDto.SoSeri;
                    request.NoiCapGplx = searchDto.MaNoiCap;
                    request.SoCmnd = searchDto.SoCmnd;
                    request.HoVaTen = searchDto.HoTen;
                    request.NgaySinh = searchDto.NgaySinh;

                    // Calls the same SearchGplxForReNew operation name as the Tw client, but on
                    // the Telvirex proxy with that service's request type.
                    GplxTelvirexService.GplxTelvirexSearchGplxResponseDto response = service.SearchGplxForReNew(request);

                    if (response != null && response.ListGplxInfos != null && response.ListGplxInfos.Count() > 0)
                    {
                        listResult = new List<GplxDacoDto>();
                        int index = 0;
                        foreach (var item in response.ListGplxInfos)
                        {
                            // A null from the mapper skips the row and keeps IDs consecutive, as
                            // in the Tw search.
                            GplxDacoDto dto = GplxTelvirexServiceDomainToDto(item);
                            if (dto != null)
                            {
                                dto.ID = (index + 1).ToString();
                                listResult.Add(dto);
                                index++;
                            }
                        }
                    }
                }

                return listResult;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Field-for-field the same mapping as the Tw mapper, applied to the Telvirex record type.
        /// A change to one usually needs the same change in the other to keep results from both
        /// sources alike.
        /// </summary>
        private static GplxDacoDto GplxTelvirexServiceDomainToDto(GplxTelvirexService.GplxInfoDto obj)
        {
            try
            {
                GplxDacoDto dto = new GplxDacoDto();
                dto.MaDK = obj.MaDangKy;
                dto.MaDkOnline = string.Empty;
                dto.HoTen = obj.HoVaTen;
                dto.HoTenIn = obj.HoVaTen;
                dto.MaGioiTinh = obj.GioiTinh.HasValue ? obj.GioiTinh.ToString() : "";
                dto.TenGioiTinh = string.IsNullOrWhiteSpace(dto.MaGioiTinh) ? "" : (dto.MaGioiTinh == "M" ? "Nam" : "Nữ");
                dto.NgaySinh = obj.NgaySinh;
                dto.SoCmnd = obj.SoCMT;
                dto.NoiCuTru = obj.NoiCT;
                dto.MaNoiCuTru1 = obj.NoiCT_MaDVHC;
                dto.MaNoiCuTru2 = obj.NoiCT_MaDVQL;
                dto.TenNoiCuTru = GetTenDiaChi(obj.NoiCT, obj.NoiCT_MaDVHC, obj.NoiCT_MaDVQL);

                dto.SoGplx = obj.SoGPLX;
                dto.SoSeri = obj.SoSeri;
                dto.MaNoiCap = obj.NoiCapGPLX;
                dto.TenNoiCap = GetTenNoiCapGplx(obj.NoiCapGPLX);
                dto.Hang = string.IsNullOrWhiteSpace(obj.HangGplxIn) ? obj.HangGPLX : obj.HangGplxIn;
                dto.NgayTT = GetNgayTT(obj.NgayTTIn, obj.NgayTTGPLX);
                dto.NgayHH = obj.NgayHHGPLX.HasValue ? obj.NgayHHGPLX.Value.ToString("yyyyMMdd") : "";
                dto.NgayCap = obj.NgayCapGPLX == DateTime.MinValue ? "" : obj.NgayCapGPLX.ToString("yyyyMMdd");
                dto.MaLoaiHoSo = obj.MaLoaiHoso;
                dto.TenLoaiHoSo = GetTenLoaiHoso(obj.MaLoaiHoso);
                dto.MaViPham = obj.MaViPham;
                dto.NoiDungViPham = GetTenNoiDungViPham(obj.MaViPham);
                dto.AnhChanDung = obj.AnhChanDung;

                return dto;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Loads every active nationality and takes the first whose Ma equals the code. No match, a
        /// null code or a database error all make First or the query throw, and the catch turns
        /// that into an empty string.
        /// </summary>
        private static string GetTenQuocTich(string maQuocTich)
        {
            string result;
            try
            {
                result = GetListDmQuocTichs().First(x => x.Ma == maQuocTich).TenVN;
            }
            catch
            {
                result = "";
            }

            return result;
        }
        /// <summary>
        /// Builds a readable address from free text plus the full name of an administrative unit.
        /// For example, text "So 1" with a unit named "X" gives "So 1, X", blank text gives "X",
        /// and both codes blank give the text alone. Only one code needs to be set, and the first
        /// matching unit is used.
        /// </summary>
        private static string GetTenDiaChi(string noiCT, string noiCT_MaDVHC, string noiCT_MaDVQL)
        {
            string result = "";
            try
            {
                result = noiCT;
                // When the lookup returns no units, indexing [0] throws. The catch then returns
                // result, which already holds the raw text, so the caller still gets the text
                // without the unit name.
                string TenDiaChiTheoDvhc = (string.IsNullOrWhiteSpace(noiCT_MaDVHC) && string.IsNullOrWhiteSpace(noiCT_MaDVQL)) ? "" : GetListDmDvhcs(noiCT_MaDVHC, noiCT_MaDVQL)[0].TenDayDu;
                if (string.IsNullOrWhiteSpace(noiCT))
                    result = TenDiaChiTheoDvhc;
                else
                {
                    result = string.Format("{0}{1}", noiCT, (string.IsNullOrWhiteSpace(TenDiaChiTheoDvhc) ? "" : ", " + TenDiaChiTheoDvhc));
                }

                return result;
            }
            catch
            {
                return result;
            }
        }
        /// <summary>
        /// A missing issuing unit, a null code or a lookup error all return an empty name.
        /// </summary>
        private static string GetTenNoiCapGplx(string noiCapGPLX)
        {
            try
            {
                return DmDvGtvtBO.GetOne(noiCapGPLX).TenDV;
            }
            catch
            {
                return "";
            }
        }
        private static string GetTenNoiDungViPham(int? maViPham)
        {
            string result;
            try
            {
                // A null maViPham throws at .Value, and an unknown code throws at First. Both end
                // as an empty description.
                result = LORMETEC.GPLX.DAL.DanhMuc.DTO.DmViPham.ListAlls.First(x => x.MaViPham == maViPham.Value).TenViPham;
            }
            catch
            {
                result = "";
            }
            return result;
        }
        private static string GetTenLoaiHoso(string maLoaiHoso)
        {
            try
            {
                // Convert.ToInt32 turns a null code into 0, which is then looked up like any other
                // id. A non-numeric code throws, and the catch returns an empty name.
                return DmLoaiHoSoBO.GetOne(Convert.ToInt32(maLoaiHoso)).TenLoaiHs;
            }
            catch
            {
                return "";
            }
        }
        /// <summary>
        /// Prefers the printed text date exactly as given. Only when it is blank is the DateTime
        /// used, formatted as yyyyMMdd, and DateTime.MinValue counts as no date and gives an empty
        /// string.
        /// </summary>
        private static string GetNgayTT(string ngayTTIn, DateTime ngayTTGPLX)
        {
            try
            {
                if (string.IsNullOrWhiteSpace(ngayTTIn))
                {
                    if (ngayTTGPLX == DateTime.MinValue)
                        return "";
                    else
                        return ngayTTGPLX.ToString("yyyyMMdd");
                }
                else
                    return ngayTTIn;
            }
            catch
            {
                return "";
            }
        }
        #endregion

        #region Danh mục
        /// <summary>
        /// Returns every licence class row, including those whose TrangThai is false, unlike the
        /// other catalog readers here.
        /// </summary>
        public static List<DM_HangGPLX> GetListDmHangGplxes()
        {
            List<DM_HangGPLX> listResult = new List<DM_HangGPLX>();
            try
            {
                string pConnectionString = NORLELIO.GPLX.QTHT.Common.GetConnectionString();

                using (DanhMucDbDataClassesDataContext context = new DanhMucDbDataClassesDataContext(pConnectionString))
                {
                    listResult = (from t1 in context.DM_HangGPLXes select t1).ToList();
                }

                return listResult;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Only active units are returned. Each non-blank code narrows the result, and both blank
        /// return every active unit, so a caller indexing [0] must handle an empty list.
        /// </summary>
        public static List<DM_DVHC> GetListDmDvhcs(string maDvhc, string maDVQL)
        {
            List<DM_DVHC> listResult = new List<DM_DVHC>();
            try
            {
                string pConnectionString = NORLELIO.GPLX.QTHT.Common.GetConnectionString();

                using (DanhMucDbDataClassesDataContext context = new DanhMucDbDataClassesDataContext(pConnectionString))
                {
                    var query = from t1 in context.DM_DVHCs
                                 where t1.TrangThai == true
                                 select t1;

                    if (!string.IsNullOrWhiteSpace(maDvhc))
                    {
                        query = query.Where((t1) => t1.MaDvhc == maDvhc);
                    }
                    if (!string.IsNullOrWhiteSpace(maDVQL))
                    {
                        query = query.Where((t1) => t1.MaDVQL == maDVQL);
                    }
                    listResult = query.ToList();
                }

                return listResult;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Returns the active licence classes linked to a dossier type through DM_LoaiHSo_GiayTos.
        /// A class linked by several rows for the same type appears once per link, because nothing
        /// removes duplicates.
        /// </summary>
        public static List<DM_HangGPLX> GetListDmHangGplxeByLoaiHoso(int maLoaiHoso)
        {
            List<DM_HangGPLX> listResult = new List<DM_HangGPLX>();
            try
            {
                string pConnectionString = NORLELIO.GPLX.QTHT.Common.GetConnectionString();

                using (DanhMucDbDataClassesDataContext context = new DanhMucDbDataClassesDataContext(pConnectionString))
                {
                    var query = from t1 in context.DM_HangGPLXes
                                join t2 in context.DM_LoaiHSo_GiayTos on t1.MaHang equals t2.MaHangGPLX
                                where t1.TrangThai == true && t2.MaLoaiHS == maLoaiHoso
                                select t1;

                    listResult = query.ToList();
                }

                return listResult;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Only active nationalities are returned. GetTenQuocTich calls this once for each name it
        /// resolves.
        /// </summary>
        public static List<DM_QuocTich> GetListDmQuocTichs()
        {
            List<DM_QuocTich> listResult = new List<DM_QuocTich>();
            try
            {
                string pConnectionString = NORLELIO.GPLX.QTHT.Common.GetConnectionString();

                using (DanhMucDbDataClassesDataContext context = new DanhMucDbDataClassesDataContext(pConnectionString))
                {
                    var query = from t1 in context.DM_QuocTiches
                                where t1.TrangThai == true
                                select t1;

                    listResult = query.ToList();
                }

                return listResult;
            }
            catch
            {
                throw;
            }
        }
        #endregion
    }
}
