/*
 * Fetches registration records as a JSON array from a remote service, stores them through
 * GplxDvcc3DALBase, and runs searches against the same data layer. Json2List builds the request
 * URL from a system parameter and three path values, downloads the body with JsonHelper and
 * converts each array element to DanhSachDangKyOnline. InsertRecord takes such a list, copies each
 * record onto a GplxDvcc3Entity with every value turned into a string by Convert2String, and
 * inserts it. The class keeps no state of its own, so the caller links the steps by passing the
 * fetched list to InsertRecord.
 */
using NORLELIO.GPLX.CSDT.PM4.DVCC3.JsonUtils;
using NORLELIO.GPLX.DAL.VPDK.BASE;
using NORLELIO.GPLX.DAL.VPDK.Entities;
using NORLELIO.GPLX.QTHT.BO;
using System;
using System.Collections.Generic;
using System.Globalization;

namespace NORLELIO.GPLX.CSDT.PM4.DVCC3
{
    public class HosoGplxBO
    {
        public static List<DanhSachDangKyOnline> Json2List(string fromdate, string toDate, string depantment)
        {
            try
            {
                // The base address comes from the system parameter URL_TRACUU_DVCC3, and the three
                // arguments become path segments in order: fromdate "a", toDate "b" and depantment
                // "c" give base + "/a/b/c". The values are inserted unescaped, so a slash inside
                // one adds an extra segment.
                string baseUrl = QTHT_ThamSoHTBO.GetGiaTriThamSo("URL_TRACUU_DVCC3") + "/{0}/{1}/{2}";
                string url = string.Format(
                    CultureInfo.InvariantCulture,
                    baseUrl,
                    fromdate, toDate, depantment);

                // Any failure here or in the parse below lands in the catch and yields an empty
                // list, so the caller sees the same result as a query with no records. Such
                // failures include an unreachable host, an error status or a body that is not a
                // JSON array. Elements that parse but do not fit the record type are dropped one
                // by one and kept in JsonHelper.InvalidJsonElements.
                string jstr = JsonHelper.DownloadJsonStringData(url);
                return JsonHelper.DeserializeToList<DanhSachDangKyOnline>(jstr);
            }
            catch
            {
                return new List<DanhSachDangKyOnline>();
            }
        }

        public static bool InsertRecord(List<DanhSachDangKyOnline> lst)
        {
            try
            {
                foreach (var dangKyOnline in lst)
                {
                    // Most fields copy the property of the same name. The exceptions are
                    // MucDichCapDoi, which takes ghiChu, and NoiCapGPLXDaCo, which takes
                    // donViCapGPLXDaCo. QUOCTE_NOI_SINH takes noiSinhMaDVHC, SO_SERI takes
                    // soPhoiPET, and the BUUCHINH and QUOC_TE columns take the bc fields and qt.
                    var hs = new GplxDvcc3Entity
                    {
                        MaDK = Convert2String(dangKyOnline.maDK),                                                  //1
                        MaDVNhanHSo = Convert2String(dangKyOnline.donViNhanHSo),                      //2
                        HoDemNLX = Convert2String(dangKyOnline.hoDemNLX),                                          //3
                        TenNLX = Convert2String(dangKyOnline.tenNLX),                                              //4
                        HoVaTen = Convert2String(dangKyOnline.hoVaTen),                               //5
                        MaQuocTich = Convert2String(dangKyOnline.maQuocTich),                                      //6
                        NgaySinh = Convert2String(dangKyOnline.ngaySinh),                             //7
                        NoiTT = Convert2String(dangKyOnline.noiTT),                                                //8
                        NoiTT_MaDVHC = Convert2String(dangKyOnline.noiTTMaDVHC),                            //9
                        NoiTT_MaDVQL = Convert2String(dangKyOnline.noiTTMaDVQL),                            //10
                        NoiCT = Convert2String(dangKyOnline.noiCT),                                                //11
                        NoiCT_MaDVHC = Convert2String(dangKyOnline.noiCTMaDVHC),                            //12
                        NoiCT_MaDVQL = Convert2String(dangKyOnline.noiCTMaDVQL),                            //13
                        SoCMT = Convert2String(dangKyOnline.soCMT),                                                //14
                        NgayCapCMT = Convert2String(dangKyOnline.ngayCapCMT),                                      //15
                        NoiCapCMT = Convert2String(dangKyOnline.noiCapCMT),                                        //16
                        GioiTinh = Convert2String(dangKyOnline.gioiTinh),                                          //17
                        HoVaTenIn = Convert2String(dangKyOnline.hoVaTenIn),                                        //18
                        SoHoSo = Convert2String(dangKyOnline.soHoSo),                                              //19
                        MaJaltaVo = Convert2String(dangKyOnline.maJaltaVo),                                          //20
                        NgayNhanHSo = Convert2String(dangKyOnline.ngayNhanHSo),                           //21
                        NguoiNhanHSo = Convert2String(dangKyOnline.nguoiNhanHSo),                                  //22
                        NgayHenTra = Convert2String(dangKyOnline.ngayHenTra),                             //23
                        MaLoaiHs = Convert2String(dangKyOnline.maLoaiHs),                                          //24
                        DonViHocLX = Convert2String(dangKyOnline.donViHocLX),                                      //25
                        NamHocLX = Convert2String(dangKyOnline.namHocLX),                                          //26
                        HangGPLX = Convert2String(dangKyOnline.hangGPLX),                                          //27
                        SoNamLX = Convert2String(dangKyOnline.soNamLX),                                            //28
                        SoKmLXAnToan = Convert2String(dangKyOnline.soKmLXAnToan),                                  //29
                        LyDoCapDoi = Convert2String(dangKyOnline.lyDoCapDoi),                                      //30
                        MucDichCapDoi = Convert2String(dangKyOnline.ghiChu),                                       //32
                        NamcapLandau = Convert2String(dangKyOnline.namcapLandau),												//33
                        SoGPLXDaCo = Convert2String(dangKyOnline.soGPLXDaCo),															//34
                        HangGPLXDaCo = Convert2String(dangKyOnline.hangGPLXDaCo),													//35
                        NoiCapGPLXDaCo = Convert2String(dangKyOnline.donViCapGPLXDaCo),										//36
                        NgayCapGPLXDaCo = Convert2String(dangKyOnline.ngayCapGPLXDaCo),										//37
                        NgayHHGPLXDaCo = Convert2String(dangKyOnline.ngayHHGPLXDaCo),											//38
                        NgayTTGPLXDaCo = Convert2String(dangKyOnline.ngayTTGplxDaCo),											//39
                        QUOCTE_NOI_SINH = Convert2String(dangKyOnline.noiSinhMaDVHC),									//40
                        SO_SERI = Convert2String(dangKyOnline.soPhoiPET),													//41
                        BUUCHINH_DIACHI = Convert2String(dangKyOnline.bcDiachiCT),						//42
                        BUUCHINH_DIACHI_CODE = Convert2String(dangKyOnline.bcDiachiDM),				//43
                        BUUCHINH_DIENTHOAI = Convert2String(dangKyOnline.bcSodienthoai),			//46
                        BUUCHINH_TEN = Convert2String(dangKyOnline.bcTen),										//47
                        QUOC_TE = Convert2String(dangKyOnline.qt)																							//54						
                    };
                    // Each record is inserted in its own try with a fresh data-layer object, so a
                    // record the DAL rejects is skipped and the loop moves on to the next one.
                    try
                    {
                        var dal = new GplxDvcc3DALBase();
                        dal.InsertRecord(hs);
                    }
                    catch { }
                }
                // True is returned whenever the loop finishes, whatever the number of failed
                // inserts; an empty list inserts nothing and still returns true.
                return true;
            }
            catch(Exception ex)
            {
                // Errors outside the per-record insert reach the caller instead of producing
                // false, for example a null list that makes foreach throw.
                throw ex;
            }
        }
        /// <summary>
        /// A null value makes ToString throw NullReferenceException, which is caught, so a missing
        /// JSON field becomes string.Empty instead of null. Any other value is stored as its
        /// ToString text, so a gioiTinh of 1 becomes "1".
        /// </summary>
        private static string Convert2String(object p)
        {
            try
            {
                return p.ToString();
            }catch{
                return string.Empty;
            }
        }

        /// <summary>
        /// Passes the four search values straight to the data layer. Any exception there becomes an
        /// empty list, so a failed search and one with no match look the same to the caller.
        /// </summary>
        public static IList<GplxDvcc3SerchResultsEntity> GplxDVCC3TracuuCapDoi(string hoTen, string ngaySinh, string soCMND, string soGplx)
        {
            try
            {
                var dal = new GplxDvcc3DALBase();
                return dal.GplxDVCC3TracuuCapDoi(hoTen, ngaySinh, soCMND, soGplx);
            }
            catch (Exception)
            {
                return new List<GplxDvcc3SerchResultsEntity>();
            }
        }

        public static bool DongBoThongTinDVCC3()
        {
            try
            {
                return true;
            }catch
            {
                return false;
            }
        }
    }
}
