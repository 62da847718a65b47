/*
 * Exposes SOAP methods for looking up licence issue and renewal records, lost licences, printed
 * licences, exam sessions and rejected or amendment-requested applications, and for inserting and
 * updating those records. Each web method passes its arguments to a static business class
 * (TraCuuCapDoiBO, KySatHachBO, HoSoBO, HoSoDVCC3BO) and returns that result. Most methods catch
 * every exception and return an empty list or false, so a client cannot tell a failure from an
 * empty result. The two insert methods instead raise a SOAP fault through CustomSoapException.
 * WriteFile creates an empty file after a permission check and reports the outcome as text; no
 * state is shared between calls.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.AccessControl;
using System.Security.Policy;
using System.Security.Principal;
using System.Web;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml;

using NORLELIO.GPLX.XML;

namespace SOLTENIX.GPLX.TraCuu.Service
{
    using SOLTENIX.GPLX.TraCuu.Service.BO;
    using SOLTENIX.GPLX.TraCuu.Service.LINQDATA.Entities;
    using SOLTENIX.GPLX.TraCuu.Service.LINQDATA.So;


    /// <summary>
    /// Summary description for TraCuuGPLXSo
    /// </summary>
    [WebService(Namespace = "http://tempuri.org/")]
    [WebServiceBinding(ConformsTo = WsiProfiles.BasicProfile1_1)]
    [System.ComponentModel.ToolboxItem(false)]
    public class TraCuuGPLXSo : System.Web.Services.WebService
    {
        #region Tra cứu

        [WebMethod]
        public List<ObjTraCuuCapDoiSo> TraCuuCapDoiBySo(string sSearchCondition, string sCSDL, string sMaJaltaVo, string sCandidate)
        {
            try
            {
                // ToList runs inside the try, so an error raised while enumerating the result is
                // also turned into an empty list.
                return TraCuuCapDoiBO.TraCuuCapDoiBySo(sSearchCondition, sCSDL, sMaJaltaVo, sCandidate).ToList();
            }
            catch (System.Exception)
            {
                return new List<ObjTraCuuCapDoiSo>();
            }
        }

        /// <summary>
        /// The BO result is returned as it is; any exception becomes an empty list.
        /// </summary>
        [WebMethod]
        public List<ObjTraCuuCapDoiSo> TraCuuCapDoiGPLXBySo(string sHoTen, string sNgaySinh, string sSoCMT, string sSoGPLX, string sCSDL, string sMaJaltaVo, string sCandidate)
        {
            try
            {
                return TraCuuCapDoiBO.TraCuuCapDoiGPLXBySo(sHoTen, sNgaySinh, sSoCMT, sSoGPLX, sCSDL, sMaJaltaVo, sCandidate);
            }
            catch (System.Exception)
            {
                return new List<ObjTraCuuCapDoiSo>();
            }
        }

        [WebMethod]
        public List<ObjTraCuuCapDoiSo> TraCuuMatGPLX(string sSearchCondition, string sMaJaltaVo, string sCandidate)
        {
            try
            {
                // Only the search condition is forwarded; the other two parameters are not passed
                // on.
                return TraCuuCapDoiBO.TraCuuMatGPLX(sSearchCondition).ToList();
            }
            catch (System.Exception)
            {
                return new List<ObjTraCuuCapDoiSo>();
            }
        }

        [WebMethod]
        public List<ObjTraCuuCapDoiSo> TraCuuMatGPLX2(string sHoTen, string sNgaySinh, string sSoCMT, string sSoGPLX, string sMaJaltaVo, string sCandidate)
        {
            try
            {
                // Calls the four-argument TraCuuMatGPLX overload, which already returns a list, so
                // no ToList is needed.
                return TraCuuCapDoiBO.TraCuuMatGPLX(sHoTen, sNgaySinh, sSoCMT, sSoGPLX);
            }
            catch (System.Exception)
            {
                return new List<ObjTraCuuCapDoiSo>();
            }
        }
        
        #endregion
        
        #region In phôi giấy phép lái xe

        [WebMethod]
        public List<GplxInfo> GetListGplxPrinted(string sMaDK, string sSoGplx, string sSoSeri, string sMaDonvi, string sMaJaltaVo, string sCandidate)
        {
            try
            {
                // On any exception the client receives an empty list.
                return TraCuuCapDoiBO.GetListGplxPrinted(sMaDK, sSoGplx, sSoSeri, sMaDonvi, sMaJaltaVo, sCandidate);
            }
            catch (Exception)
            {
                return new List<GplxInfo>();
            }
        }
        
        /// <summary>
        /// Because sMessage is passed by ref, ASMX sends its final value back in the response, so
        /// the client gets any text the BO writes there. If an exception is thrown, the method
        /// returns false and sMessage keeps whatever value it had reached.
        /// </summary>
        [WebMethod]
        public bool UpdateGplxDaTra(string sMaDK, string sTTXuly, string sNgayTra, string sNguoiTra, ref string sMessage, string sMaJaltaVo, string sCandidate)
        {
            try
            {
                return TraCuuCapDoiBO.UpdateGplxDaTra(sMaDK, sTTXuly, sNgayTra, sNguoiTra, ref sMessage, sMaJaltaVo, sCandidate);
            }
            catch (Exception)
            {
                return false;
            }
        }

        #endregion
        
        #region Kỳ sát hạch

        #region Lấy danh sách kỳ sát hạch by số

        [WebMethod]
        public List<ObjKySatHachSo> TraCuuKySatHachBySo(string sMaJaltaVo, string sMaKySH, string sMaTTSH, string sCandidate)
        {
            try
            {
                // sMaJaltaVo is passed both as the first and the fourth argument.
                return KySatHachBO.TraCuuKySatHachSo(sMaJaltaVo, sMaKySH, sMaTTSH, sMaJaltaVo, sCandidate);
            }
            catch (Exception)
            {
                return new List<ObjKySatHachSo>();
            }
        }

        #endregion

        #region Cập nhật kỳ thi Số

        /// <summary>
        /// There is no try here, so an exception from the BO reaches the client as a SOAP fault
        /// rather than as false.
        /// </summary>
        [WebMethod]
        public bool UpdateKySatHachSo(SOLTENIX.GPLX.TraCuu.Service.LINQDATA.So.KySH obj, string sMaJaltaVo, string sCandidate)
        {
            return KySatHachBO.UpdateKySHSo(obj, sMaJaltaVo, sCandidate);
        }

        #endregion

        #endregion
        
        #region Hồ sơ

        #region Thêm mới hồ sơ điện tử cho Bộ đồng bộ xuống

        [WebMethod]
        public bool InsertHoSo(SOLTENIX.GPLX.TraCuu.Service.LINQDATA.Entities.DVCC3ObjHoSoSo obj, string sMaJaltaVo, string sCandidate)
        {
            try
            {
                return HoSoDVCC3BO.DVCC3_InsertHoSo(obj, sMaJaltaVo, sCandidate);
            }
            catch (Exception e)
            {
                // CustomSoapException always throws, so the return false below is never reached.
                // The client receives a fault whose text is "Thêm mới hồ sơ: " followed by the
                // original message.
                CustomSoapException("Thêm mới hồ sơ", e.Message.ToString());
                return false;
            }
        }

        [WebMethod]
        public bool InsertHoSoTalvovik(SOLTENIX.GPLX.TraCuu.Service.LINQDATA.Entities.ObjHoSoSo obj, string sMaJaltaVo, string sCandidate)
        {
            try
            {
                return HoSoBO.InsertHoSo_Talvovik(obj, sMaJaltaVo, sCandidate);
            }
            catch (Exception e)
            {
                // As in InsertHoSo, the error is rethrown as a SOAP fault, so false is never
                // returned from this branch.
                CustomSoapException("Thêm mới hồ sơ", e.Message.ToString());
                return false;
            }
        }
        
        #endregion

        #endregion
        
        #region Select

        #region Hạng ký sát hạch by Id

        /// <summary>
        /// Like UpdateKySatHachSo, this method has no try, so BO errors surface as SOAP faults.
        /// </summary>
        [WebMethod]
        public SOLTENIX.GPLX.TraCuu.Service.LINQDATA.So.KySH SelectByIdKySh(string sMaKySh, string sMaJaltaVo, string sCandidate)
        {
            return KySatHachBO.SelectById(sMaKySh, sMaJaltaVo, sCandidate);
        }


        #endregion

        #endregion

        [WebMethod]
        public string WriteFile(string sPath, string sFileName, string sThuMuc)
        {
            try
            {
                // Builds the path with a backslash separator, so the folder name is sPath\sThuMuc,
                // for example "D:\Data" and "Anh" give "D:\Data\Anh".
                string sDirec = string.Format(@"{0}\{1}", sPath, sThuMuc);
                    
                if (!Directory.Exists(sDirec))
                {
                    Directory.CreateDirectory(sDirec);
                }

                // The file path is made from sPath and sFileName, so the ACL check below looks at
                // the folder named in sPath.
                string sFileURL = string.Format(@"{0}\{1}", sPath, sFileName);

                bool bIsWrite = false;
                try
                {
                    // Reads explicit and inherited rules of the target folder, resolved to
                    // NTAccount names.
                    AuthorizationRuleCollection collection = Directory.GetAccessControl(Path.GetDirectoryName(sFileURL)).GetAccessRules(true, true, typeof(NTAccount));

                    foreach (FileSystemAccessRule authorization in collection)
                    {
                        // Write is allowed once any one Allow rule is found, whatever rights or
                        // user that rule covers.
                        if (authorization.AccessControlType == AccessControlType.Allow)
                        {
                            bIsWrite = true;

                            break;
                        }
                    }
                }
                catch (PlatformNotSupportedException)
                {
                    // No ACLs on this platform (Mono): the folder's own write permission answers.
                    bIsWrite = (File.GetAttributes(Path.GetDirectoryName(sFileURL)) & FileAttributes.ReadOnly) == 0;
                }
                catch
                {
                    // Any other failure while reading the ACL counts as no permission.
                    bIsWrite = false;
                }

                // Writes a zero-length file; an existing file with that name is overwritten.
                // Without permission, the UnauthorizedAccessException is caught below and reported
                // as text.
                if (bIsWrite)
                    File.WriteAllBytes(sFileURL, new byte[0]);
                else
                    throw new UnauthorizedAccessException();

                // On success a message naming the file and sPath is returned; the method never
                // throws to the client.
                return string.Format("Ghi thành công file {0} vào thư mục {1}", sFileName, sPath);
            }
            catch (Exception ex)
            {
                // Every failure, including directory creation errors, is returned as a string with
                // the exception message in it.
                return string.Format("Lỗi {2} không ghi được file {0} vào thư mục {1}", sFileName, sPath, ex.Message);
            }
        }

        /// <summary>
        /// Always throws, with a SOAP fault code named "WebService" and the message formatted as
        /// "name: message".
        /// </summary>
        public static void CustomSoapException(string exceptionName, string message)
        {
            throw new SoapException(exceptionName + ": " + message, new XmlQualifiedName("WebService"));
        }

        [WebMethod]
        public List<SOLTENIX.GPLX.TraCuu.Service.LINQDATA.So.usp_NguoiLX_HoSo_TuChoiResult> GetHSTuChoi(string sTrangThai, string sMaJaltaVo, string sCandidate)
        {
            try
            {
                // An exception from the stored-procedure query is turned into an empty list.
                return SOLTENIX.GPLX.TraCuu.Service.BO.HoSoBO.GetHSTuChoi(sTrangThai, sMaJaltaVo, sCandidate);
            }
            catch (System.Exception)
            {
                return new List<SOLTENIX.GPLX.TraCuu.Service.LINQDATA.So.usp_NguoiLX_HoSo_TuChoiResult>();
            }
        }

        [WebMethod]
        public List<HosoYeuCauSuaThongTinResDto> HosoYeucauSuaThongtin(string sTuNgay, string sMaJaltaVo, string sCandidate)
        {
            try
            {
                // sTuNgay is forwarded as a string, without parsing, to HoSoBO; any error gives an
                // empty list.
                return HoSoBO.HosoYeucauSuaThongtin(sTuNgay, sMaJaltaVo, sCandidate);
            }
            catch (System.Exception)
            {
                return new List<HosoYeuCauSuaThongTinResDto>();
            }
        }
    }
}
