/*
 * Supplies record-type catalogue data from two sources. GetAlls builds a hard-coded list in
 * memory, and GetNoiDungSH looks up one type through DmLoaiHoSoBO.GetOne. The other methods run
 * LINQ to SQL queries over DM_LoaiHSos and DM_LoaiHSo_GiayTos, each opening its own
 * DanhMucDbDataClassesDataContext from a connection string. Those queries project rows into DTOs
 * and run ToList inside a using block, so the lists they return are already filled before the
 * context closes. The in-memory list and the queries fill different DTO fields. GetAlls keeps a
 * null MaNoiDungSH as null, while VPDK_GET_ListLoaiHoSoByGroup turns it into 0, so results from
 * the two sources cannot be swapped for each other.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using LORMETEC.GPLX.DAL.DanhMuc.DTO;
using LORMETEC.GPLX.DAL.DanhMuc.DAO;

namespace LORMETEC.GPLX.DAL.DanhMuc.BO
{
    /// <summary>
    /// Holds no fields, and every shown member is static, so the methods can be called in any order
    /// without setup.
    /// </summary>
    public class LoaiHoSoGplxBO
    {
        /// <summary>
        /// Returns the MaNoiDungSH of the record type whose numeric code arrives as text. It
        /// returns null when the text is blank, cannot be parsed, or the lookup fails. It takes no
        /// connection string and relies on DmLoaiHoSoBO.GetOne for the lookup.
        /// </summary>
        public static int? GetNoiDungSH(string maLoaiHoso)
        {
            try
            {
                // This check must come before the conversion. Without it, a null string would
                // become 0 through Convert.ToInt32 and be looked up as id 0, and empty or
                // whitespace text would throw FormatException.
                if (string.IsNullOrWhiteSpace(maLoaiHoso))
                    return null;

                // For example, "4" becomes 4. "4a" throws FormatException and "99999999999" throws
                // OverflowException; the catch turns both into null.
                DmLoaiHosoDto dto = DmLoaiHoSoBO.GetOne(Convert.ToInt32(maLoaiHoso));
                // If GetOne returns null, reading MaNoiDungSH throws NullReferenceException and
                // the method ends in null through the catch. A found type whose MaNoiDungSH is
                // null also gives null, so a null result does not say which case happened.
                return dto.MaNoiDungSH; 
            }
            catch
            {
                // Every exception becomes null here, including any database or configuration error
                // raised inside GetOne.
                return null;
            }
        }

        /// <summary>
        /// Builds the record-type list from constants and does not read DM_LoaiHSos, so changes to
        /// that table never show up here. A new list is created on every call, so changing a
        /// returned list does not affect later calls.
        /// </summary>
        public static List<DmLoaiHosoDto> GetAlls()
        {
            // Holds twenty entries, ordered by MaLoaiHs, with codes 1 to 7, 11 to 15, 17 to 23 and
            // 51. Codes 8, 9, 10 and 16 are absent, so a code cannot be used as a list index. In
            // every entry UseFlag is true and IsSH equals IsCapMoiPhucHoi. Only entries whose
            // MaHTCap is "CL" carry a MaNoiDungSH, either 2 or 3, and all of those have Nhom "2";
            // every other entry leaves MaNoiDungSH null.
            List<DmLoaiHosoDto> dt = new List<DmLoaiHosoDto>()
                                         {
                                             new
                                                 DmLoaiHosoDto()
                                                     {
                                                         // Entries 1 to 3 are the only ones with Nhom "0" and
                                                         // a MaHTCap starting with "CM". They set IsSH true
                                                         // yet leave MaNoiDungSH null, so IsSH being true
                                                         // does not guarantee a MaNoiDungSH. The same holds
                                                         // for any entry whose MaHTCap is not "CL".
                                                         MaLoaiHs = 1,
                                                         TenLoaiHs = "Cấp mới lần đầu GPLX mô tô",
                                                         MaHTCap = "CM",
                                                         MaNoiDungSH = null,
                                                         Nhom = "0",
                                                         UseFlag = true,
                                                         IsSH = true,
                                                         IsCapMoiPhucHoi = true
                                                     },
                                                     new
                                                 DmLoaiHosoDto()
                                                     {
                                                         MaLoaiHs = 2,
                                                         TenLoaiHs = "Cấp mới lần đầu GPLX ôtô",
                                                         MaHTCap = "CM",
                                                         MaNoiDungSH = null,
                                                         Nhom = "0",
                                                         UseFlag = true,
                                                         IsSH = true,
                                                         IsCapMoiPhucHoi = true
                                                     },
                                                    new
                                                 DmLoaiHosoDto()
                                                     {
                                                         MaLoaiHs = 3,
                                                         TenLoaiHs = "Cấp mới nâng hạng",
                                                         MaHTCap = "CM_VN",
                                                         MaNoiDungSH = null,
                                                         Nhom = "0",
                                                         UseFlag = true,
                                                         IsSH = true,
                                                         IsCapMoiPhucHoi = true
                                                     },
                                                     new
                                                 DmLoaiHosoDto()
                                                     {
                                                         MaLoaiHs = 4,
                                                         TenLoaiHs = "Cấp lại GPLX quá THSD từ 3 tháng đến dưới 1 năm",
                                                         MaHTCap = "CL",
                                                         MaNoiDungSH = 2,
                                                         Nhom = "2",
                                                         UseFlag = true,
                                                         IsSH = true,
                                                         IsCapMoiPhucHoi = true
                                                     },
                                                     new
                                                 DmLoaiHosoDto()
                                                     {
                                                         MaLoaiHs = 5,
                                                         TenLoaiHs = "Cấp lại GPLX quá THSD từ 1 năm trở lên",
                                                         MaHTCap = "CL",
                                                         MaNoiDungSH = 3,
                                                         Nhom = "2",
                                                         UseFlag = true,
                                                         IsSH = true,
                                                         IsCapMoiPhucHoi = true
                                                     },
                                                     new DmLoaiHosoDto()
                                                         {
                                                          MaLoaiHs = 6,
                                                          TenLoaiHs = "Cấp lại GPLX ô tô bị mất còn THSD hoặc quá THSD dưới 3 tháng",
                                                          MaHTCap = "CD",
                                                          MaNoiDungSH = null,
                                                          Nhom = "1",
                                                          UseFlag = true,
                                                          IsSH = false, 
                                                          IsCapMoiPhucHoi = false
                                                     },
                                                    new DmLoaiHosoDto()
                                                         {
                                                          MaLoaiHs = 7,
                                                          TenLoaiHs = "Cấp lại GPLX mô tô bị mất",
                                                          MaHTCap = "CD",
                                                          MaNoiDungSH = null,
                                                          Nhom = "1",
                                                          UseFlag = true,
                                                          IsSH = false, 
                                                          IsCapMoiPhucHoi = false
                                                     },
                                                    new DmLoaiHosoDto()
                                                         {
                                                          MaLoaiHs = 11,
                                                          TenLoaiHs = "Cấp lại GPLX cho người bị tước quyền sử dụng GPLX không thời hạn",
                                                          MaHTCap = "CL",
                                                          MaNoiDungSH = 3,
                                                          Nhom = "2",
                                                          UseFlag = true,
                                                          IsSH = true, 
                                                          IsCapMoiPhucHoi = true
                                                     },
                                                    new DmLoaiHosoDto()
                                                         {
                                                          MaLoaiHs = 12,
                                                          TenLoaiHs = "GPLX đến hạn đổi",
                                                          MaHTCap = "CD_VN",
                                                          MaNoiDungSH = null,
                                                          Nhom = "1",
                                                          UseFlag = true,
                                                          IsSH = false, 
                                                          IsCapMoiPhucHoi = false
                                                     },
                                                     new DmLoaiHosoDto()
                                                         {
                                                          MaLoaiHs = 13,
                                                          TenLoaiHs = "Đổi GPLX cho phù hợp với năm sinh, tên đệm ghi trong CMND",
                                                          MaHTCap = "CD_VN",
                                                          MaNoiDungSH = null,
                                                          Nhom = "1",
                                                          UseFlag = true,
                                                          IsSH = false, 
                                                          IsCapMoiPhucHoi = false
                                                     },
                                                    new DmLoaiHosoDto()
                                                         {
                                                          MaLoaiHs = 14,
                                                          TenLoaiHs = "Đổi GPLX quân sự do Bộ Quốc phòng cấp",
                                                          MaHTCap = "CD_QD",
                                                          MaNoiDungSH = null,
                                                          Nhom = "1",
                                                          UseFlag = true,
                                                              IsSH = false, 
                                                          IsCapMoiPhucHoi = false
                                                     },
                                                      new DmLoaiHosoDto()
                                                         {
                                                          MaLoaiHs = 15,
                                                          TenLoaiHs = "Đổi GPLX do ngành Công an cấp",
                                                          MaHTCap = "CD_CA",
                                                          MaNoiDungSH = null,
                                                          Nhom = "1",
                                                          UseFlag = true,
                                                          IsSH = false,
                                                          IsCapMoiPhucHoi = false
                                                     },
                                                     new DmLoaiHosoDto()
                                                         {
                                                          MaLoaiHs = 17,
                                                          TenLoaiHs = "Đổi GPLX của NN cho người nước ngoài.",
                                                          MaHTCap = "CD_EN",
                                                          MaNoiDungSH = null,
                                                          Nhom = "3",
                                                          UseFlag = true,
                                                          IsSH = false,
                                                          IsCapMoiPhucHoi = false
                                                     },
                                                     new DmLoaiHosoDto()
                                                         {
                                                          MaLoaiHs = 18,
                                                          TenLoaiHs = "Đổi GPLX của NN cho người mang quốc tịch Việt Nam",
                                                          MaHTCap = "CD_EN",
                                                          MaNoiDungSH = null,
                                                          Nhom = "3",
                                                          UseFlag = true,
                                                          IsSH = false,
                                                          IsCapMoiPhucHoi = false
                                                     },
                                                       new DmLoaiHosoDto()
                                                         {
                                                          MaLoaiHs = 19,
                                                          TenLoaiHs = "Đổi GPLX của NN cho khách du lịch NN lái xe vào Việt Nam",
                                                          MaHTCap = "CD_EN",
                                                          MaNoiDungSH = null,
                                                          Nhom = "3",
                                                          UseFlag = true,
                                                          IsSH = false,
                                                          IsCapMoiPhucHoi = false
                                                     },
                                                       new DmLoaiHosoDto()
                                                         {
                                                          MaLoaiHs = 20,
                                                          TenLoaiHs = "Đổi GPLX bị hỏng",
                                                          MaHTCap = "CD_VN",
                                                          MaNoiDungSH = null,
                                                          Nhom = "1",
                                                          UseFlag = true,
                                                          IsSH = false, 
                                                          IsCapMoiPhucHoi = false
                                                     },
                                                     new DmLoaiHosoDto()
                                                         {
                                                          MaLoaiHs = 21,
                                                          TenLoaiHs = "Cấp, Đổi GPLX cho lực lượng 2",
                                                          MaHTCap = "CD_L2",
                                                          MaNoiDungSH = null,
                                                          Nhom = "4",
                                                          UseFlag = true,
                                                          IsSH = false,
                                                          IsCapMoiPhucHoi = false
                                                     },
                                                     new DmLoaiHosoDto()
                                                         {
                                                          MaLoaiHs = 22,
                                                          TenLoaiHs = "Cấp lại GPLX cho trường hợp mất GPLX trong thời hạn 02 năm kể từ lần cấp lại đầu tiên",
                                                          MaHTCap = "CL",
                                                          MaNoiDungSH = 2,
                                                          Nhom = "2",
                                                          UseFlag = true,
                                                          IsSH = true,
                                                          IsCapMoiPhucHoi = true
                                                     },
                                                       new DmLoaiHosoDto()
                                                         {
                                                          MaLoaiHs = 23,
                                                          TenLoaiHs = "Cấp lại GPLX cho trường hợp mất GPLX trong thời hạn 02 năm kể từ lần cấp lại thứ hai",
                                                          MaHTCap = "CL",
                                                          MaNoiDungSH = 3,
                                                          Nhom = "2",
                                                          UseFlag = true,
                                                          IsSH = true,
                                                          IsCapMoiPhucHoi = true
                                                     },
                                                       new DmLoaiHosoDto()
                                                         {
                                                          MaLoaiHs = 51,
                                                          TenLoaiHs = "GPLX Quốc tế",
                                                          MaHTCap = "CD_QT",
                                                          MaNoiDungSH = null,
                                                          Nhom = "5",
                                                          UseFlag = true,
                                                          IsSH = false,
                                                          IsCapMoiPhucHoi = false
                                                     },
                                         };


            // The Nhom values in this list run from "0" to "5" and are stored as strings. For
            // comparison, passing 3 to VPDK_GET_ListLoaiHoSoByGroup searches for the text "3",
            // which in this list marks only entries 17, 18 and 19. That method reads the database,
            // though, not this list.
            return dt;
        }

        /// <summary>
        /// Returns only the types whose Nhom matches the iGroup argument.
        /// </summary>
        public static List<DmLoaiHosoDto> VPDK_GET_ListLoaiHoSoByGroup(string connectionString, int iGroup)
        {
            List<DmLoaiHosoDto> tList = new List<DmLoaiHosoDto>();
            // Disposing the context at the end of the block means the query must run inside it.
            // Returning the unexecuted query instead of the ToList result would fail once the
            // context is closed.
            using (DanhMucDbDataClassesDataContext tDataContext = new DanhMucDbDataClassesDataContext(connectionString))
            {
                // The group number is converted once, outside the lambda, so LINQ to SQL sends it
                // as a string parameter compared against the string Nhom column. For example, 2
                // becomes "2", so a stored value of "02" or " 2" would not match.
                string strGroup = iGroup.ToString();
                // Projects straight into DTOs inside the query. A null MaNoiDungSH becomes 0,
                // unlike GetAlls, where it stays null. UseFlag is copied from TrangThai, so
                // inactive types are kept and only flagged. IsSH and IsCapMoiPhucHoi are not
                // assigned, so they keep the DTO's defaults and do not reflect the type.
                var tListLoaiHoSo = tDataContext.DM_LoaiHSos.Where(q => q.Nhom == strGroup).Select(q => new DmLoaiHosoDto()
                {
                    MaLoaiHs = q.MaLoaiHs,
                    TenLoaiHs = q.TenLoaiHs,
                    MaHTCap = q.MaHTCap,
                    MaNoiDungSH = q.MaNoiDungSH.HasValue?q.MaNoiDungSH.Value:0,
                    Nhom = q.Nhom,
                    UseFlag = q.TrangThai
                });
                // The SQL runs here. No matching rows gives an empty list, and database errors
                // propagate because this method has no catch.
                tList = tListLoaiHoSo.ToList();
            }
            return tList;
        }

        /// <summary>
        /// Lists the DmGiayTo entries linked to one HangGPLX value and one record-type code. It
        /// reads only DM_LoaiHSo_GiayTos and copies the code and name of each entry.
        /// </summary>
        public static List<DmGiayTo> VPDK_GET_ListGiayToTheoHangMaLoaiHoso(string connectionString, string strHangGplx, int iMaLoaiHoso)
        {
            List<DmGiayTo> tList = new List<DmGiayTo>();
            // As in VPDK_GET_ListLoaiHoSoByGroup, the results must be materialised before this
            // using block closes the context.
            using (DanhMucDbDataClassesDataContext tDataContext = new DanhMucDbDataClassesDataContext(connectionString))
            {
                // A row is returned only when both the class string and the record-type code
                // match. Whether a class string that differs only in case or trailing spaces still
                // matches depends on the database collation. Every item comes back with UseFlag
                // false, because no flag column is read, so any selection state must be set by the
                // caller.
                var tListGiayTo = tDataContext.DM_LoaiHSo_GiayTos.Where(q => q.MaHangGPLX == strHangGplx
                    && q.MaLoaiHS == iMaLoaiHoso).Select(q => new DmGiayTo()
                    {
                        MaGT = q.MaGT,
                        TenGT = q.TenGT,
                        UseFlag = false
                    });
                // The query runs here, inside the using block. No matching rows gives an empty
                // list, and errors are not caught.
                tList = tListGiayTo.ToList();
            }
            return tList;
        }

        /// <summary>
        /// Returns only record types whose TrangThai is true and fills just MaLoaiHs and TenLoaiHs.
        /// Every other DTO field, including UseFlag and MaNoiDungSH, keeps its default.
        /// </summary>
        public static List<DmLoaiHosoDto> TELVIREX_GET_ListLoaiHoso(string connectionString)
        {
            List<DmLoaiHosoDto> tList = new List<DmLoaiHosoDto>();
            using (DanhMucDbDataClassesDataContext tDataContext = new DanhMucDbDataClassesDataContext(connectionString))
            {
                // Rows with TrangThai false are left out, so this list can be shorter than the
                // database rows VPDK_GET_ListLoaiHoSoByGroup returns for the same groups. That
                // method keeps inactive types and exposes TrangThai through UseFlag instead. No
                // ordering is applied, so the row order is whatever the database returns.
                var tListLoaiHoSo = tDataContext.DM_LoaiHSos.Where(q => q.TrangThai == true)
                    .Select(q => new DmLoaiHosoDto()
                    {
                        MaLoaiHs = q.MaLoaiHs,
                        TenLoaiHs = q.TenLoaiHs
                    });
                // The list is filled before the context is disposed. Errors reach the caller,
                // unlike GetNoiDungSH, which turns them into null.
                tList = tListLoaiHoSo.ToList();
            }
            return tList;
        }
    }
}
