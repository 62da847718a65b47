using System;
using System.Collections.Generic;
using System.Text;
using NORLELIO.GPLX.BO.JALTAVO.BASE;

namespace NORLELIO.GPLX.BO.JALTAVO
{
    /// <summary>
    /// Business-layer entry point for driver dossiers. Each method creates a new NguoiLX_HoSoDAL
    /// for the call, so no state carries over between calls.
    /// </summary>
    public class NguoiLX_HoSoBO : NguoiLX_HoSoBOBase
    {
        /// <summary>
        /// Sách thong tin nguoi lai xe
        /// </summary>
        public static IList<DAL.JALTAVO.Entities.NguoiLX_HoSoEntity> Search(DAL.JALTAVO.Entities.NguoiLX_HoSoEntity inf)
        {
            // Exceptions from the data layer go back to the caller. The same try/catch pattern is
            // used in every method of this class.
            try
            {
                return new DAL.JALTAVO.NguoiLX_HoSoDAL().Search(inf);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Returns the dossiers of one course. Both unit codes are passed through unchanged, so the
        /// data layer decides how empty values are treated.
        /// </summary>
        public static IList<DAL.JALTAVO.Entities.NguoiLX_HoSoEntity> usp_NguoiLX_HoSo_Select_By_MaKH(string MaKhoaHoc, string sMaBC1, string sMaBC2)
        {
            try
            {
                return new DAL.JALTAVO.NguoiLX_HoSoDAL().usp_NguoiLX_HoSo_Select_By_MaKH(MaKhoaHoc, sMaBC1, sMaBC2);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Lấy danh sach HV theo khoa học... của loại BC1
        /// </summary>
        public static IList<DAL.JALTAVO.Entities.NguoiLX_HoSoEntity> usp_NguoiLX_HoSo_Select_By_MaKH_BC1(string MaKhoaHoc)
        {
            try
            {
                return new DAL.JALTAVO.NguoiLX_HoSoDAL().usp_NguoiLX_HoSo_Select_By_MaKH_BC1(MaKhoaHoc);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #region Cấp Mới
        /// <summary>
        /// Danh sách hô sơ Cấp Mới having paging
        /// </summary>
        public IList<DAL.JALTAVO.Entities.NguoiLX_HoSoEntity> usp_NguoiLX_HoSo_SelectItems_Paging(DAL.JALTAVO.Entities.NguoiLX_HoSoEntity inf, int iPageSize, int iSelectedPage, DateTime? dtNgayNhanHSTu, DateTime? dtNgayNhanHSDen)
        {
            // The received-date bounds are nullable. Null is passed on as null, so this layer adds
            // no default range.
            try
            {
                return new DAL.JALTAVO.NguoiLX_HoSoDAL().usp_NguoiLX_HoSo_SelectItems_Paging(inf, iPageSize, iSelectedPage, dtNgayNhanHSTu, dtNgayNhanHSDen);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Danh sách hô sơ Cấp Mới khong having paging
        /// </summary>
        public IList<DAL.JALTAVO.Entities.NguoiLX_HoSoEntity> usp_NguoiLX_HoSo_SelectItems(DAL.JALTAVO.Entities.NguoiLX_HoSoEntity inf, DateTime? dtNgayNhanHSTu, DateTime? dtNgayNhanHSDen)
        {
            try
            {
                return new DAL.JALTAVO.NguoiLX_HoSoDAL().usp_NguoiLX_HoSo_SelectItems(inf, dtNgayNhanHSTu, dtNgayNhanHSDen);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Danh sách hô sơ Cấp Đổi
        /// </summary>
        public IList<DAL.JALTAVO.Entities.NguoiLX_HoSoEntity> usp_NguoiLX_HoSo_ListHosoCapdoi(DAL.JALTAVO.Entities.NguoiLX_HoSoEntity inf, DateTime? dtNgayNhanHSTu, DateTime? dtNgayNhanHSDen)
        {
            try
            {
                return new DAL.JALTAVO.NguoiLX_HoSoDAL().usp_NguoiLX_HoSo_ListHosoCapdoi(inf, dtNgayNhanHSTu, dtNgayNhanHSDen);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Danh sách DS người lái xe Đã sinh số giấy phép lái xe
        /// </summary>
        public IList<DAL.JALTAVO.Entities.NguoiLX_HoSoEntity> usp_NguoiLX_HoSo_DaSinhSoGPLX_SelectItems_Paging(DAL.JALTAVO.Entities.NguoiLX_HoSoEntity inf, int iPageSize, int iSelectedPage, DateTime? dtNgayNhanHSTu, DateTime? dtNgayNhanHSDen)
        {
            try
            {
                return new DAL.JALTAVO.NguoiLX_HoSoDAL().usp_NguoiLX_HoSo_DaSinhSoGPLX_SelectItems_Paging(inf, iPageSize, iSelectedPage, dtNgayNhanHSTu, dtNgayNhanHSDen);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        
        /// <summary>
        /// Danh sách DS người lái xe Đã sinh số giấy phép lái xe
        /// </summary>
        public IList<DAL.JALTAVO.Entities.NguoiLX_HoSoEntity> usp_NguoiLX_HoSo_DaSinhSoGPLX_SelectItems(DAL.JALTAVO.Entities.NguoiLX_HoSoEntity inf, DateTime? dtNgayNhanHSTu, DateTime? dtNgayNhanHSDen)
        {
            try
            {
                return new DAL.JALTAVO.NguoiLX_HoSoDAL().usp_NguoiLX_HoSo_DaSinhSoGPLX_SelectItems(inf, dtNgayNhanHSTu, dtNgayNhanHSDen);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Danh sách hồ sơ in
        /// </summary>
        public IList<DAL.JALTAVO.Entities.NguoiLX_HoSoEntity> usp_NguoiLX_HoSo_In_SelectItems(DAL.JALTAVO.Entities.NguoiLX_HoSoEntity inf)
        {
            try
            {
                return new DAL.JALTAVO.NguoiLX_HoSoDAL().usp_NguoiLX_HoSo_In_SelectItems(inf);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
        #region Update
        #region Hồ Sơ
        /// <summary>
        /// Duyệt hồ sơ NLX
        /// </summary>
        public static bool usp_NguoiLX_HoSo_DuyetHSGPLX(DAL.JALTAVO.Entities.NguoiLX_HoSoEntity obj)
        {
            try
            {
                return new DAL.JALTAVO.NguoiLX_HoSoDAL().usp_NguoiLX_HoSo_DuyetHSGPLX(obj);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Gửi lỗi hồ sơ NLX
        /// </summary>
        public static bool usp_NguoiLX_HoSo_GuiLoiHSGPLX(DAL.JALTAVO.Entities.NguoiLX_HoSoEntity obj)
        {
            try
            {
                return new DAL.JALTAVO.NguoiLX_HoSoDAL().usp_NguoiLX_HoSo_GuiLoiHSGPLX(obj);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Xác nhận hồ sơ đã kiểm tra thông tin người kiểm tra bc2
        /// </summary>
        public static bool usp_NguoiLX_HoSo_DuyetHSGPLX_ThongTinNguoiKTBC2(DAL.JALTAVO.Entities.NguoiLX_HoSoEntity obj)
        {
            try
            {
                return new DAL.JALTAVO.NguoiLX_HoSoDAL().usp_NguoiLX_HoSo_DuyetHSGPLX_ThongTinNguoiKTBC2(obj);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Xử lý phê duyệt hồ sơ cấp đổi
        /// </summary>
        public static bool usp_NguoiLX_PheDuyetCapDoi_PM5(DAL.JALTAVO.Entities.NguoiLX_HoSoEntity obj, int intTT_XuLy, string strNguoiPheDuyet)
        {

            try
            {
                return new DAL.JALTAVO.NguoiLX_HoSoDAL().usp_NguoiLX_PheDuyetCapDoi_PM5(obj, intTT_XuLy, strNguoiPheDuyet);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Cập nhật ds thí sinh lập ds sát hạch
        /// </summary>
        public static bool usp_NguoiLX_HoSo_CapNhatThongTinDSThiSinh_LapKySH(DAL.JALTAVO.Entities.NguoiLX_HoSoEntity obj, string strMaKySH, int intLoaiDS)
        {
            try
            {
                return new DAL.JALTAVO.NguoiLX_HoSoDAL().usp_NguoiLX_HoSo_CapNhatThongTinDSThiSinh_LapKySH(obj, strMaKySH, intLoaiDS);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Lấy chi tiết kỳ sát hạch
        /// </summary>
        public static IList<DAL.JALTAVO.Entities.NguoiLX_HoSoEntity> usp_NguoiLX_HoSo_SelectChiTietKySatHach(DAL.JALTAVO.Entities.NguoiLX_HoSoEntity obj)
        {
            try
            {
                return new DAL.JALTAVO.NguoiLX_HoSoDAL().usp_NguoiLX_HoSo_SelectChiTietKySatHach(obj);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Cập nhật số báo danh thí sinh lập ds sát hạch
        /// </summary>
        public static bool usp_NguoiLX_HoSo_CapNhatThongTinSBDThiSinh_LapKySH(DAL.JALTAVO.Entities.NguoiLX_HoSoEntity obj)
        {
            try
            {
                return new DAL.JALTAVO.NguoiLX_HoSoDAL().usp_NguoiLX_HoSo_CapNhatThongTinSBDThiSinh_LapKySH(obj);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Cập nhật ds thí sinh đạt lập ds in có ký
        /// </summary>
        public static bool usp_NguoiLX_HoSo_DuyetInHSGPLX(DAL.JALTAVO.Entities.NguoiLX_HoSoEntity obj, string strMaNguoiKy, DateTime dtNgayKy)
        {
            try
            {
                return new DAL.JALTAVO.NguoiLX_HoSoDAL().usp_NguoiLX_HoSo_DuyetInHSGPLX(obj, strMaNguoiKy, dtNgayKy);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Cập nhật thông tin hồ sơ từ trung ương
        /// </summary>
        public static bool usp_NguoiLX_HoSo_CapNhatThongTinTuTW(DAL.JALTAVO.Entities.NguoiLX_HoSoEntity obj)
        {
            try
            {
                return new DAL.JALTAVO.NguoiLX_HoSoDAL().usp_NguoiLX_HoSo_CapNhatThongTinTuTW(obj);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Cập nhật hồ sơ không hợp lệ
        /// </summary>
        public static bool usp_NguoiLX_HoSo_CapNhatThongTinTuTW_KhongHopLe(DAL.JALTAVO.Entities.NguoiLX_HoSoEntity obj)
        {
            try
            {
                return new DAL.JALTAVO.NguoiLX_HoSoDAL().usp_NguoiLX_HoSo_CapNhatThongTinTuTW_KhongHopLe(obj);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Hàm cập nhật hồ sơ cấp đổi
        /// </summary>
        public static bool usp_CapNhatThongTinDuyetHoSoCapDoi(DAL.JALTAVO.Entities.NguoiLX_HoSoEntity obj)
        {
            try
            {
                return new DAL.JALTAVO.NguoiLX_HoSoDAL().usp_CapNhatThongTinDuyetHoSoCapDoi(obj);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Lay thong tin chi tiet hồ sơ GPLX
        /// </summary>
        public static DAL.JALTAVO.Entities.NguoiLX_HoSoEntity SelectThongTinChiTietHSGPLX(DAL.JALTAVO.Entities.NguoiLX_HoSoEntity obj)
        {
            try
            {
                return new DAL.JALTAVO.NguoiLX_HoSoDAL().SelectThongTinChiTietHSGPLX(obj);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Lấy thông tin chi tiết hồ sơ PM5
        /// </summary>
        public static DAL.JALTAVO.Entities.NguoiLX_HoSoEntity usp_NguoiLX_HoSo_ThongTinChiTiet_PM5(DAL.JALTAVO.Entities.NguoiLX_HoSoEntity obj)
        {
            try
            {
                return new DAL.JALTAVO.NguoiLX_HoSoDAL().usp_NguoiLX_HoSo_ThongTinChiTiet_PM5(obj);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Lấy thông tin chi tiết hồ sơ cấp đổi
        /// </summary>
        public static DAL.JALTAVO.LINQDATA.usp_BaBT_PheduyetCapdoi_DetailsResult DuyetHosoCapdoiDetails(string strMaDK)
        {
            try
            {
                return new DAL.JALTAVO.NguoiLX_HoSoDAL().DuyetHosoCapdoiDetails(strMaDK);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Lấy thông tin chi tiết hồ sơ in
        /// </summary>
        public static DAL.JALTAVO.LINQDATA.usp_BaBT_PheduyetIn_DetailsResult DuyetInDetails(string strMaDK, DateTime dtNgayKy)
        {
            // The bare throw rethrows the original exception with its stack trace.
            try
            {
                return new DAL.JALTAVO.NguoiLX_HoSoDAL().DuyetInDetails(strMaDK, dtNgayKy);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Cập nhật kết quả sát hạch
        /// </summary>
        public static bool usp_NguoiLX_HoSo_CapNhatKQSH(XML.XMLNguoiLX obj)
        {
            try
            {
                return new DAL.JALTAVO.NguoiLX_HoSoDAL().usp_NguoiLX_HoSo_CapNhatKQSH(obj);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Lấy khoa học theo đơn vị thực hiện và trạng thái xử lý
        /// </summary>
        public static IList<DAL.JALTAVO.Entities.NguoiLX_HoSoEntity> usp_NguoiLX_HoSo_SelectKhoaHocByTTXLHS(DAL.JALTAVO.Entities.NguoiLX_HoSoEntity inf)
        {
            try
            {
                return new DAL.JALTAVO.NguoiLX_HoSoDAL().usp_NguoiLX_HoSo_SelectKhoaHocByTTXLHS(inf);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Lấy danh sách thí sinh lập danh sách sát hạch
        /// </summary>
        public IList<DAL.JALTAVO.Entities.NguoiLX_HoSoEntity> usp_NguoiLX_HoSo_SelectDanhSachThiSinh_LapKySH(int intLoaiDS, string strMaCSDT, string strMaKhoaHoc, string strMaKySH, string strHoVaTen, string strHangGPLX)
        {
            try
            {
                return new DAL.JALTAVO.NguoiLX_HoSoDAL().usp_NguoiLX_HoSo_SelectDanhSachThiSinh_LapKySH(intLoaiDS, strMaCSDT, strMaKhoaHoc, strMaKySH, strHoVaTen, strHangGPLX);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Lấy danh sách thí sinh lập danh sách sát hạch
        /// </summary>
        public IList<DAL.JALTAVO.Entities.NguoiLX_HoSoEntity> usp_NguoiLX_HoSo_SelectDanhSachThiSinh_LapKySH_DaChon(string strMaKySH, string strTTXuLy)
        {
            try
            {
                return new DAL.JALTAVO.NguoiLX_HoSoDAL().usp_NguoiLX_HoSo_SelectDanhSachThiSinh_LapKySH_DaChon(strMaKySH, strTTXuLy);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Lấy danh sách khóa học theo trung tâm
        /// </summary>
        public static IList<DAL.JALTAVO.Entities.NguoiLX_HoSoEntity> usp_NguoiLX_HoSo_SelectKH_By_MaBC2(string MaBC2, string sMaCSDT)
        {
            try
            {
                return new DAL.JALTAVO.NguoiLX_HoSoDAL().usp_NguoiLX_HoSo_SelectKH_By_MaBC2(MaBC2, sMaCSDT);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
        #endregion
        #region Biên Bản hợp lệ
        /// <summary>
        /// Lấy danh sách học viên hợp lệ
        /// </summary>
        public static IList<DAL.JALTAVO.LINQDATA.usp_DanhsachhocvienhopleResult> SearchDSHVHL(string sMaBC2, string sMaCSDT)
        {
            try
            {
                return new DAL.JALTAVO.NguoiLX_HoSoDAL().SearchDSHVHL(sMaBC2, sMaCSDT);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Lấy danh sách học viên không hợp lệ
        /// </summary>
        public static IList<DAL.JALTAVO.LINQDATA.usp_DanhSachInvalidResult> SearchDSHVKHL(string sMaBC2, string sMaCSDT)
        {
            try
            {
                return new DAL.JALTAVO.NguoiLX_HoSoDAL().SearchDSHVKHL(sMaBC2, sMaCSDT);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Lấy danh sách hồ sơ đã duyệt
        /// </summary>
        public static IList<DAL.JALTAVO.LINQDATA.DanhSachHoSoDaDuyetResult> DanhSachHoSoDaDuyet(string sMaBC2, string sMaCSDT)
        {
            try
            {
                return new DAL.JALTAVO.NguoiLX_HoSoDAL().DanhSachHoSoDaDuyet(sMaBC2, sMaCSDT);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
        #region Lập danh sách sát hạch
        /// <summary>
        /// Lấy danh sách kỳ sát hạch duyệt in GPLX
        /// </summary>
        public static IList<DAL.JALTAVO.Entities.NguoiLX_HoSoEntity> usp_NguoiLX_HoSo_DuyetIn_GPLX_SelectKySH()
        {
            try
            {
                return new DAL.JALTAVO.NguoiLX_HoSoDAL().usp_NguoiLX_HoSo_DuyetIn_GPLX_SelectKySH();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Lấy danh sách mã lô duyệt in GPLX
        /// </summary>
        public static IList<DAL.JALTAVO.Entities.NguoiLX_HoSoEntity> usp_NguoiLX_HoSo_DuyetIn_GPLX_SelectMaLo()
        {
            try
            {
                return new DAL.JALTAVO.NguoiLX_HoSoDAL().usp_NguoiLX_HoSo_DuyetIn_GPLX_SelectMaLo();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
        #region Chờ đồng bộ lên trung ương
        /// <summary>
        /// Lấy danh sách ký sát hạch chưa đồng bộ
        /// </summary>
        public static IList<DAL.JALTAVO.Entities.NguoiLX_HoSoEntity> usp_NguoiLX_HoSo_ChoDongBoLenTW_SelectKySH()
        {
            try
            {
                return new DAL.JALTAVO.NguoiLX_HoSoDAL().usp_NguoiLX_HoSo_ChoDongBoLenTW_SelectKySH();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Lấy danh sách ký sát hạch đã kết xuất
        /// </summary>
        public static IList<DAL.JALTAVO.Entities.NguoiLX_HoSoEntity> usp_NguoiLX_HoSo_ChoDongBoLenTW_SelectKySH_DaKetXuatDL()
        {
            try
            {
                return new DAL.JALTAVO.NguoiLX_HoSoDAL().usp_NguoiLX_HoSo_ChoDongBoLenTW_SelectKySH_DaKetXuatDL();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
        
        #region Kiểm tra dữ liệu
        /// <summary>
        /// Kiểm tra kỳ sát hạch đã tồn tại hay chưa
        /// </summary>
        public static bool usp_NguoiLX_HoSo_CheckKySH(string strMaKySH, ref int? intIsExist)
        {
            try
            {
                return new DAL.JALTAVO.NguoiLX_HoSoDAL().usp_NguoiLX_HoSo_CheckKySH(strMaKySH, ref intIsExist);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// This works like the check above but also filters by processing state. The result comes
        /// back through intIsExist.
        /// </summary>
        public static bool usp_NguoiLX_HoSo_CheckKySH_ThemTS(string strMaKySH, string strTT_XuLy, ref int? intIsExist)
        {
            try
            {
                return new DAL.JALTAVO.NguoiLX_HoSoDAL().usp_NguoiLX_HoSo_CheckKySH_ThemTS(strMaKySH, strTT_XuLy,ref intIsExist);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Kiểm tra số HV của khóa đã chốt chưa
        /// </summary>
        public static bool usp_NguoiLX_HoSo_SelectSoHocVien_KhoaHoc(string strMaKhoaHoc, string strMaKySH, ref int? intSoHV)
        {
            try
            {
                return new DAL.JALTAVO.NguoiLX_HoSoDAL().usp_NguoiLX_HoSo_SelectSoHocVien_KhoaHoc(strMaKhoaHoc, strMaKySH, ref intSoHV);
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }
        /// <summary>
        /// Kiểm tra số lượng học viên thêm mới trường hợp thi sai lý thuyết trở lại ở khóa học
        /// </summary>
        public static bool usp_NguoiLX_HoSo_DemSoTSThemMoi(string strMaKySH, string strMaCSDT, string strMaKhoaHoc, ref int? intCountSoTS)
        {
            try
            {
                return new DAL.JALTAVO.NguoiLX_HoSoDAL().usp_NguoiLX_HoSo_DemSoTSThemMoi(strMaKySH, strMaCSDT, strMaKhoaHoc, ref intCountSoTS);
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// IsExistSoBD comes back from the data layer and shows whether candidate numbers already
        /// exist for this centre and course.
        /// </summary>
        public static bool usp_NguoiLX_Hoso_CheckCSDT_KhoaHoc_DaSinhSBD(string strMaKySH, string strMaCSDT, string strMaKhoaHoc, ref int? IsExistSoBD)
        {
            try
            {
                return new DAL.JALTAVO.NguoiLX_HoSoDAL().usp_NguoiLX_Hoso_CheckCSDT_KhoaHoc_DaSinhSBD(strMaKySH, strMaCSDT, strMaKhoaHoc, ref IsExistSoBD);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion


        #region Thong tin cap doi
        /// <summary>
        /// Tìm kiếm thông tin xác minh
        /// </summary>
        public static IList<DAL.JALTAVO.LINQDATA.usp_XacMinh_SearchResult> SearXacMinh(int pageSize, int pageNumber, string sHoVaTen, DateTime? dNgaySinh, string sSoCMND)
        {
            try
            {
                return new DAL.JALTAVO.NguoiLX_HoSoDAL().SearXacMinh(pageSize, pageNumber, sHoVaTen, dNgaySinh, sSoCMND);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion

        #region GPLX Quoc Te
        /// <summary>
        /// Approves several international licences in one stored-procedure call. This uses a data
        /// context directly instead of a DAL class.
        /// </summary>
        public static void PheDuyetGplxQuocTe(List<string> lstGplxQuocTe)
        {
            try
            {
                // The connection string is read for each call, so this method holds no connection
                // between calls.
                string strConnString = QTHT.Common.GetConnectionString();
                // Every item is followed by "|", including the last one. For example, {"A","B"}
                // becomes "A|B|", and an empty list sends an empty string.
                System.Text.StringBuilder strGplxQuocTe = new System.Text.StringBuilder("");
                foreach (string item in lstGplxQuocTe)
                {
                    strGplxQuocTe.Append(item);
                    strGplxQuocTe.Append("|");
                }
                DAL.JALTAVO.LINQDATA.GPLX_JALTAVODataContext dc = new DAL.JALTAVO.LINQDATA.GPLX_JALTAVODataContext(strConnString);
                dc.usp_HosoGplx_PheDuyetGplxQuocTe(strGplxQuocTe.ToString());
            }
            catch
            {
                // The bare throw keeps the original exception and its stack trace.
                throw;
            }
        }
        #endregion
    }
}
