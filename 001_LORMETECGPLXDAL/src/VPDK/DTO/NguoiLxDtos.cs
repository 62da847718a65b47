using System;
using LORMETEC.GPLX.DAL.Common;
using System.Data.SqlClient;
using LORMETEC.GPLX.DAL.VPDK.DAO;
using LORMETEC.GPLX.DAL.VPDK.BO;

namespace LORMETEC.GPLX.DAL.VPDK.DTO
{
    /// <summary>
    /// Thông tin người Lx có GPL sẵn
    /// </summary>
    public class NguoiLxGplxDaCoDto
    {
        /// <summary>
        /// Several values are stored twice: NgayTTIn is a string beside the DateTime? NgayTT, and
        /// HangGplxIn and HoVaTenIn sit beside HangGplx and HoVaTen. Nothing in this type keeps
        /// each pair in step, so code that changes one must set the other itself. NgaySinh is a
        /// plain string, so this type never checks it as a date.
        /// </summary>
        public NguoiLxGplxDaCoDto()
        {
            // Every new instance gets its own GUID string in the default hyphenated form: 32 hex
            // digits plus 4 hyphens, 36 characters. The setter is public, so any later assignment
            // to IDs replaces the generated value.
            IDs = Guid.NewGuid().ToString();
        }
        /// <summary>
        /// ID 
        /// </summary>
        public string IDs { get; set; }
        /// <summary>
        /// MaDK new
        /// </summary>
        public string MaDK { get; set; }
        /// <summary>
        /// MaDK Old
        /// </summary>
        public string MaDKOld { get; set; }
        /// <summary>
        /// MaDK Onlne 
        /// </summary>
        public string MaDKOnline { get; set; }
        /// <summary>
        /// Sogplx
        /// </summary>
        public string SoGplx { get; set; }
        /// <summary>
        /// SO sery
        /// </summary>
        public string SoSeri { get; set; }
        /// <summary>
        /// Noi cap gplx
        /// </summary>
        public string NoiCapGplxVN { get; set; }
        /// <summary>
        /// Noi cap gplx ngoai
        /// </summary>
        public string NoiCapGplxNN { get; set; }
        /// <summary>
        /// Ngay cap
        /// </summary>
        public DateTime? NgayCap { get; set; }
        /// <summary>
        /// Ngay het han
        /// </summary>
        public DateTime? NgayHH { get; set; }
        /// <summary>
        /// Ngay het han ngoai
        /// </summary>
        public DateTime? NgayHHNN { get; set; }
        /// <summary>
        /// Hang gplx
        /// </summary>
        public string HangGplx { get; set; }
        /// <summary>
        /// Hang gplx in
        /// </summary>
        public string HangGplxIn { get; set; }
        /// <summary>
        /// Ngay thi trượt
        /// </summary>
        public string NgayTTIn { get; set; }
        /// <summary>
        /// Ngay thi trượt
        /// </summary>
        public DateTime? NgayTT { get; set; }
        /// <summary>
        /// Ho va ten
        /// </summary>
        public string HoVaTen { get; set; }
        /// <summary>
        /// Ho va ten in
        /// </summary>
        public string HoVaTenIn { get; set; }
        /// <summary>
        /// Gioi tinh
        /// </summary>
        public char? GioiTinh { get; set; }
        /// <summary>
        /// Ngay sinh
        /// </summary>
        public string NgaySinh { get; set; }    
        /// <summary>
        /// Ma quoc tich
        /// </summary>
        public string MaQuocTich { get; set; }
        /// <summary>
        /// Noi thuong tru
        /// </summary>
        public string NoiTT { get; set; }
        /// <summary>
        /// Noi thuong tru Ma dvhc
        /// </summary>
        public string NoiTT_MaDVHC { get; set; }
        /// <summary>
        /// This is part of the permanent-residence group with NoiTT and NoiTT_MaDVHC. It is a
        /// separate string, not derived from either of them.
        /// </summary>
        public string NoiTT_MaDVQL { get; set; }
        /// <summary>
        /// Noi cu tru
        /// </summary>
        public string NoiCT { get; set; }
        /// <summary>
        /// Noi cu tru ma dvhc
        /// </summary>
        public string NoiCT_MaDVHC { get; set; }
        /// <summary>
        /// This follows the same pattern for the residence address: NoiCT, NoiCT_MaDVHC and this
        /// field are each set on their own.
        /// </summary>
        public string NoiCT_MaDVQL { get; set; }
        /// <summary>
        /// So cmt
        /// </summary>
        public string SoCMT { get; set; }
        /// <summary>
        /// So ho chieu
        /// </summary>
        public string SoHoChieu { get; set; }
        /// <summary>
        /// Ngay tao
        /// </summary>
        public DateTime? NgayTao { get; set; }
        /// <summary>
        /// Nguoi tao
        /// </summary>
        public string NguoiTao { get; set; }
        /// <summary>
        /// 1: Cấp lại gplx dã có
        /// 2: Cấp giả gplx CN dã có
        /// </summary>
        public int? LOAI_GPLX_DACO { get; set; }
    }
    /// <summary>
    /// Thong tin ho so quoc te
    /// </summary>
    public class NguoiLxHoSoQuocTeDto : NguoiLX_Hoso_Quocte
    {
    }
    /// <summary>
    /// Thong tin buu chinh
    /// </summary>
    public class NguoiLxHoSoBuuChinhDto : NguoiLX_Hoso_DichVu
    {
    }
    /// <summary>
    /// Thông tin giấy tờ người LX
    /// </summary>
    public class NguoiLxHoSoGiayToDto : NguoiLXHS_GiayTo
    {
        /// <summary>
        /// Dùng để đánh dấu khi xóa nếu
        /// </summary>
        public bool IsChecked { get; set; }
    }
    /// <summary>
    /// Thông tin chung người dân lx
    /// </summary>
    public class PersonInfoIdentity
    {
        /// <summary>
        /// MaDK new
        /// </summary>
        public string MaDKNew { get; set; }
        /// <summary>
        /// Ma dang ky
        /// </summary>
        public string MaDK { get; set; }
        /// <summary>
        /// Ho Ten
        /// </summary>
        public string HoVaTen { get; set; }
        /// <summary>
        /// Ngay sinh
        /// </summary>
        public string NgaySinh { get; set; }
        /// <summary>
        /// So Cmt
        /// </summary>
        public string SoCmnd { get; set; }
        /// <summary>
        /// So gplx
        /// </summary>
        public string SoGplx { get; set; }
        /// <summary>
        /// So seri
        /// </summary>
        public string SoSeri { get; set; }
        /// <summary>
        /// Lấy dữ liệu từ ĐKOnli 
        /// </summary>
        public bool IsFromOnline { get; set; }
    }
}
