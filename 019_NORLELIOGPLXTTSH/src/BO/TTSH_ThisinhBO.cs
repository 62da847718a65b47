using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using NORLELIO.GPLX.TTSH.BO;
using NORLELIO.GPLX.TTSH.DAL;
using NORLELIO.GPLX.TTSH.Entities;
using NORLELIO.GPLX.QTHT.BO;

namespace NORLELIO.GPLX.TTSH.BO
{
    /// <summary>
    /// Static business layer for candidates; every method builds a fresh TTSH_ThiSinhDAOBase per
    /// call, so no state is shared between calls.
    /// </summary>
    public class TTSH_ThisinhBO
    {
        /// <summary>
        /// Separator used when building photo paths, so photo folders and files follow Windows path
        /// form: IMG_PATH_TTSH\MaKySH\MaDK.jp2.
        /// </summary>
        private static string _sPrefix = "\\";
        /// <summary>
        /// Every portrait photo is saved with this extension, whatever format the bytes in arrAnh
        /// are actually in.
        /// </summary>
        private static string _sJp2 = ".jp2";

        #region "Xử lý các chức năng chọn in các thí sinh"
        /// <summary>
        /// Set thông tin thí sinh được chọn in lý thuyết hay in Lái xe. Mặc định là in Lý thuyết.
        /// Nếu chọn hạng: A1, A2, A3 --> Tự động in.
        /// Nếu chọn hạng: A4, B1, B11, B2, C, D, E, FB2, FC, FD, FE --> In lái xe.
        /// </summary>
        /// <param name="maDK">Mã đăng kí dự in</param>
        /// <param name="maKySH">Mã kỳ sát hạch</param>
        /// <returns>1: In LT, 2: In lái xe, 3: tự động in</returns>
        public static int LoadThongTinChonInGplx(string maDK, string maKySH)
        {
            // Default is 1, theory printing, and it is kept when the candidate is not found, the
            // class is not in either list, or any exception occurs.
            int chonInGplx = 1;
            string cnn;
            try
            {
                // A new data context is opened from the shared connection string on each call and
                // is never disposed here.
                cnn = QTHT.Common.GetConnectionString();
                GPLX_TTSHDataContext context = new GPLX_TTSHDataContext(cnn);
                // Lookup needs both the registration code and the session code; FirstOrDefault
                // returns the first match if the pair repeats, and null if none.
                ThiSinh objData = context.ThiSinhs.FirstOrDefault(d => d.MaDK.Equals(maDK) && d.MaKySH.Equals(maKySH));
                if (objData != null)
                {
                    // ToUpper makes the class match case-insensitive, so "b2" is treated as "B2";
                    // a null HangGPLX throws here and falls through to the catch, which returns 1.
                    string hangDangKy = objData.HangGPLX.ToUpper();
                    // Classes A1, A2 and A3 print automatically (3); to move a class between
                    // groups, change only these two condition lists.
                    if (hangDangKy.Equals("A1") || hangDangKy.Equals("A2") || hangDangKy.Equals("A3"))
                    {
                        chonInGplx = 3; //Tự động in
                    }
                    else if (hangDangKy.Equals("A4") 
                        || hangDangKy.Equals("B1")
                        || hangDangKy.Equals("B11") 
                        || hangDangKy.Equals("B2") 
                        || hangDangKy.Equals("C") 
                        || hangDangKy.Equals("D") 
                        || hangDangKy.Equals("E") 
                        || hangDangKy.Equals("FB2") 
                        || hangDangKy.Equals("FC") 
                        || hangDangKy.Equals("FD") 
                        || hangDangKy.Equals("FE"))
                    {
                        // Classes A4 through FE print as driving (2); any other value keeps theory
                        // printing (1).
                        chonInGplx = 2; //In Lái xe
                    }
                    else
                        chonInGplx = 1;
                }
            }
            catch
            {
                // Every failure is swallowed and reported as theory printing, so a caller cannot
                // tell an error from a real result of 1.
                return chonInGplx;
            }
            return chonInGplx;
        }
        #endregion

        #region Hàm lấy số hồ sơ có điểm theo kỳ SH
        /// <summary>
        /// Returns the number of candidate files that have a score in the given session; DAO
        /// exceptions are passed on to the caller unchanged.
        /// </summary>
        public static int SelectSoHoSoCoDiem(string maKySH)
        {
            try
            {
                TTSH_ThiSinhDAOBase dao = new TTSH_ThiSinhDAOBase();
                return dao.SelectSoHoSoCoDiem(maKySH);
            }
            catch
            {
                throw;
            }
        }
        #endregion

        #region "Hàm Insert Thí sinh vào BD"
        /// <summary>
        /// Input: 
        ///     OBJ: ThiSinhBO
        /// Output: Boolean
        /// Funcion: Thêm thông tin của thí sinh mới vào CSDL
        /// </summary>
        public static bool Insert(NORLELIO.GPLX.TTSH.Entities.TTSH_Thisinh obj)
        {
            try
            {
                TTSH_ThiSinhDAOBase dao = new TTSH_ThiSinhDAOBase();
                return dao.Insert(obj);
            }
            catch
            {
                throw;
            }
        }
        #endregion

        #region "Hàm Update Thí sinh vào BD"
        /// <summary>
        /// Input: 
        ///     OBJ: ThiSinhBO
        /// Output: Boolean
        /// Funcion: Update thông tin của thí sinh mới vào CSDL
        /// </summary>
        public static bool Update(NORLELIO.GPLX.TTSH.Entities.TTSH_Thisinh obj)
        {
            try
            {
                TTSH_ThiSinhDAOBase dao = new TTSH_ThiSinhDAOBase();
                return dao.Update(obj);
            }
            catch
            {
                throw;
            }
        }
        #endregion

        #region "Hàm Cập nhật kết quả sát hạch của thí sinh"
        /// <summary>
        /// Input: 
        ///     MaKySH: String
        ///     SoBaoDanh: String
        ///     KetQuaSH: String
        /// Output: Boolean
        /// Funcion: Cập nhật kết quả sát hạch của thí sinh
        /// </summary>
        public static bool CapNhatKetQuaSH(string MaKySH, string SoBaoDanh, string KetQuaSH, int KetQuaSHLT, int KetQuaSHH, int KetQuaSHD)
        {
            try
            {
                TTSH_ThiSinhDAOBase dao = new TTSH_ThiSinhDAOBase();
                return dao.CapNhatKetQuaSH(MaKySH, SoBaoDanh, KetQuaSH, KetQuaSHLT, KetQuaSHH, KetQuaSHD);
            }
            catch
            {
                throw;
            }
        }
        #endregion

        #region "Hàm Cập nhật điểm Lý Thuyết của thí sinh"
        /// <summary>
        /// Input: 
        ///     MaKySH: String
        ///     SoBaoDanh: String
        ///     KetQuaSHLT: int
        /// Output: Boolean
        /// Funcion: Cập nhật kết quả sát hạch Lý thuyết của thí sinh
        /// </summary>
        public static bool CapNhatKetQuaSHLyThuyet(string MaKySH, string SoBaoDanh, int KetQuaSHLT)
        {
            try
            {
                TTSH_ThiSinhDAOBase dao = new TTSH_ThiSinhDAOBase();
                return dao.CapNhatKetQuaSHLyThuyet(MaKySH, SoBaoDanh, KetQuaSHLT);
            }
            catch
            {
                throw;
            }
        }
        #endregion

        #region "Hàm Cập nhật kết quả Sát hạch Hình của thí sinh"
        /// <summary>
        /// Input: 
        ///     MaKySH: String
        ///     SoBaoDanh: String
        ///     KetQuaSHH: int
        /// Output: Boolean
        /// Funcion: Cập nhật kết quả Sát hạch Hình của thí sinh
        /// </summary>
        public static bool CapNhatKetQuaSHHinh(string MaKySH, string SoBaoDanh, int KetQuaSHH)
        {
            try
            {
                TTSH_ThiSinhDAOBase dao = new TTSH_ThiSinhDAOBase();
                return dao.CapNhatKetQuaSHHinh(MaKySH, SoBaoDanh, KetQuaSHH);
            }
            catch
            {
                throw;
            }
        }
        #endregion

        #region "Hàm Cập nhật kết quả Sát hạch Đường của thí sinh"
        /// <summary>
        /// Input: 
        ///     MaKySH: String
        ///     SoBaoDanh: String
        ///     KetQuaSHD: int
        /// Output: Boolean
        /// Funcion: Cập nhật kết quả Sát hạch Đường của thí sinh
        /// </summary>
        public static bool CapNhatKetQuaSHDuong(string MaKySH, string SoBaoDanh, int KetQuaSHD)
        {
            try
            {
                TTSH_ThiSinhDAOBase dao = new TTSH_ThiSinhDAOBase();
                return dao.CapNhatKetQuaSHDuong(MaKySH, SoBaoDanh, KetQuaSHD);
            }
            catch
            {
                throw;
            }
        }
        #endregion

        #region "Hàm InsertOrUpdate Thí sinh"
        /// <summary>
        /// Input: 
        ///     OBJ: ThiSinhBO
        /// Output: Boolean
        /// Funcion: Kiểm tra thí sinh đã tồn tại trong CSDL chưa, nếu chưa thì insert còn có rồi thì update
        /// </summary>
        public static bool InsertOrUpdate(NORLELIO.GPLX.TTSH.Entities.TTSH_Thisinh obj)
        {
            try
            {
                TTSH_ThiSinhDAOBase dao = new TTSH_ThiSinhDAOBase();
                return dao.InsertOrUpdate(obj);
            }
            catch
            {
                throw;
            }
        }
        #endregion

        #region "Hàm Xóa Thí sinh khỏi BD"
        /// <summary>
        /// Input: 
        ///     OBJ: ThiSinhBO
        /// Output: Boolean
        /// Funcion: Xóa thông tin của thí sinh
        /// </summary>
        public static bool Delete(NORLELIO.GPLX.TTSH.Entities.TTSH_Thisinh obj)
        {
            try
            {
                TTSH_ThiSinhDAOBase dao = new TTSH_ThiSinhDAOBase();
                return dao.Delete(obj);
            }
            catch
            {
                throw;
            }
        }
        #endregion

        #region "Hàm Xóa Thí sinh khỏi BD theo Kỳ sát hạch"
        /// <summary>
        /// Input: 
        ///     MaKySH: string
        /// Output: Boolean
        /// Funcion: Xóa thông tin của thí sinh theo kỳ sát hạch
        /// </summary>
        public static bool DeleteByKySH(String maKySH)
        {
            try
            {
                TTSH_ThiSinhDAOBase dao = new TTSH_ThiSinhDAOBase();
                return dao.DeleteByKySH(maKySH);
            }
            catch
            {
                throw;
            }
        }
        #endregion

        #region "Hàm Select thông tin Thí sinh theo Mã kỳ sát hạch và số báo danh"
        /// <summary>
        /// Input: 
        ///     MaKySH: string
        ///     SoBaoDanh: string
        /// Output: TTSH_Thisinh
        /// Funcion: Lấy thông tin thí sinh theo Mã kỳ sát hạch và số báo danh
        /// </summary>
        public static NORLELIO.GPLX.TTSH.Entities.TTSH_Thisinh SelectOne(String MaKySH, String SoBaoDanh)
        {
            try
            {
                TTSH_ThiSinhDAOBase dao = new TTSH_ThiSinhDAOBase();
                return dao.SelectOne(MaKySH, SoBaoDanh);
            }
            catch
            {
                throw;
            }
        }
        #endregion

        #region "Hàm Select All thông tin Thí sinh"
        /// <summary>
        /// Output: DataTable
        /// Funcion: Lấy toàn bộ thông tin thí sinh đang chứa trong CSDL
        /// </summary>
        public static DataTable SelectAll()
        {
            try
            {
                TTSH_ThiSinhDAOBase dao = new TTSH_ThiSinhDAOBase();
                return dao.SelectAll();
            }
            catch
            {
                throw;
            }
        }
        #endregion

        #region "Hàm Select danh sách Mã kỳ sát hạch"
        /// <summary>
        /// Input: 
        /// Output: Datatable
        /// Funcion: Lấy danh sách Mã kỳ sát hạch
        /// </summary>
        public static DataTable GetListMaKySH()
        {
            try
            {
                TTSH_ThiSinhDAOBase dao = new TTSH_ThiSinhDAOBase();
                return dao.GetListMaKySH();
            }
            catch
            {
                throw;
            }
        }
        #endregion

        #region "Hàm Select thông tin những thí sinh theo Mã kỳ sát hạch"
        /// <summary>
        /// Input: 
        ///     MaKySH: string
        /// Output: DataTable
        /// Funcion: Lấy danh sách thông tin thí sinh theo Mã kỳ sát hạch
        /// </summary>
        public static DataTable SelectByMaKySH(String MaKySH)
        {
            try
            {
                TTSH_ThiSinhDAOBase dao = new TTSH_ThiSinhDAOBase();
                return dao.SelectByMaKySH(MaKySH);
            }
            catch
            {
                throw;
            }
        }
        #endregion

        #region "Hàm Search Thí sinh trong 1 kỳ sát hạch"
        /// <summary>
        /// Input: 
        ///     MaKySH: string
        ///     searchInfo: string
        /// Output: Datatable
        /// Funcion: Lấy thông tin theo mã kỳ sát hạch và chuỗi tìm kiếm
        /// </summary>
        public static DataTable Search(String MaKySH, String searchInfo)
        {
            try
            {
                TTSH_ThiSinhDAOBase dao = new TTSH_ThiSinhDAOBase();
                return dao.Search(MaKySH, searchInfo);
            }
            catch
            {
                throw;
            }
        }
        #endregion

        #region "Hàm Set chỉ đinh cập nhật thông tin ảnh chân dung thí sinh"
        /// <summary>
        /// Input: 
        ///     maDK - Mã đăng ký
        /// Output: Bool
        /// Funcion: Set chỉ đinh cập nhật thông tin ảnh chân dung thí sinh
        /// </summary>
        public static Boolean SetUpdateImage(string maDK)
        {
            try
            {
                TTSH_ThiSinhDAOBase dao = new TTSH_ThiSinhDAOBase();
                return dao.SetUpdateImage(maDK);
            }
            catch
            {
                throw;
            }
        }
        #endregion

        #region "Hàm Set chỉ đinh cập nhật thông tin ảnh chân dung thí sinh"
        /// <summary>
        /// Input: 
        ///     maDK - Mã đăng ký
        ///     sDuongDanAnh - Đường dẫn ảnh
        /// Output: Bool
        /// Funcion: Set chỉ đinh cập nhật thông tin ảnh chân dung thí sinh
        /// </summary>
        public static Boolean SetUpdateImageWithPath(string maDK, string sDuongDanAnh)
        {
            try
            {
                TTSH_ThiSinhDAOBase dao = new TTSH_ThiSinhDAOBase();
                return dao.SetUpdateImageWithPath(maDK, sDuongDanAnh);
            }
            catch
            {
                throw;
            }
        }
        #endregion

        #region Xuất dữ liệu Excel
        /// <summary>
        /// Input: 
        ///     MaKySH: String
        /// Output: DataTable
        /// Funcion: Xuất thông tin thí sinh để in Excel
        /// </summary>
        public static DataTable SelectForExport(String MaKySH)
        {
            try
            {
                TTSH_ThiSinhDAOBase dao = new TTSH_ThiSinhDAOBase();
                return dao.SelectForExport(MaKySH);
            }
            catch
            {
                throw;
            }
        }
        #endregion

        #region Xuat ket qua SH
        /// <summary>
        /// Input: 
        ///     MaKySH: String
        /// Output: DataTable
        /// Funcion: Xuất kết quả sát hạch
        /// </summary>
        public static DataTable SelectForExportKQSH(String MaKySH)
        {
            try
            {
                TTSH_ThiSinhDAOBase dao = new TTSH_ThiSinhDAOBase();
                return dao.SelectForExportKQSH(MaKySH);
            }
            catch
            {
                throw;
            }
        }
        #endregion

        /// <summary>
        /// Saves the portrait bytes to IMG_PATH_TTSH\MaKySH\MaDK.jp2 and stores that path on the
        /// candidate. It returns false with sError filled when the unit code is missing or any step
        /// throws.
        /// </summary>
        public static bool LuuAnhChanDung(string MaKySH, string sMaDangKy, string sSoHoso, byte[] arrAnh, int iCLAnh, string sNguoiTNAnh, DateTime dtNgayTNAnh, ref string sError, int chonInGplx)
        {
            string sMaDonViCaiDat = string.Empty;
            string sThuMucAnh = string.Empty;
            string PathSave = string.Empty;
            var result = false;
            try
            {
                // An empty MA_DONVI_CAI_DAT value stops the save before any folder or file is
                // created.
                sMaDonViCaiDat = QTHT_ThamSoHTBO.GetGiaTriThamSo("MA_DONVI_CAI_DAT");
                if (!string.IsNullOrEmpty(sMaDonViCaiDat))
                {
                    // This is the base folder from system parameters; each session gets its own
                    // subfolder under it.
                    sThuMucAnh = QTHT_ThamSoHTBO.GetGiaTriThamSo("IMG_PATH_TTSH");
                    //Tạo thư mục chung chứa ảnh
                    sThuMucAnh = sThuMucAnh + _sPrefix + MaKySH;
                    if (!System.IO.Directory.Exists(sThuMucAnh))
                    {
                        // CreateDirectory also creates any missing parent folders, so the base
                        // folder does not need to exist in advance.
                        System.IO.Directory.CreateDirectory(sThuMucAnh);
                    }
                    //Tạo file chứa ảnh
                    PathSave = sThuMucAnh + _sPrefix + sMaDangKy + _sJp2;
                    // Any existing photo for the same registration code in this session is
                    // overwritten.
                    System.IO.File.WriteAllBytes(PathSave, arrAnh);

                    //Lưu Đường dẫn ảnh vào DB
                    SetUpdateImageWithPath(sMaDangKy, PathSave);
                    result = true;

                }
                else
                {
                    sError = "Không tìm thấy thông tin mã đơn vị cài đặt";
                    result = false;
                }
            }
            catch (Exception ex)
            {
                // The full exception text, including the stack trace, is returned to the caller
                // through sError.
                sError = ex.ToString();
                result = false;
            }
            return result;
        }

        private static void LuuThongTinChonInGplx(string maDK, string maKySH, int chonInGplx)
        {
            
        }
    }
}
