using System.Collections;
using System.Windows.Forms;
using NORLELIO.GPLX.DM.BO;
using NORLELIO.GPLX.DM.LINQDATA.Entities;

namespace NORLELIO.GPLX.DM.ChuongTrinhHoc
{
    /// <summary>
    /// List of curriculum: subjects of each training class (DM_HangDT_MonHoc): the catalogue lists' shared screen (ucListDanhMuc) over its BO.
    /// </summary>
    public class ucList : ucListDanhMuc
    {
        protected override object[,] Columns
        {
            get
            {
                return new object[,] {
                { "SoTT", "STT", 50 },
                { "MaHangDT", "Hạng đào tạo", 90 },
                { "MaMH", "Mã môn", 60 },
                { "TenMH", "Tên môn học", 250 },
                { "TongSoGio", "Tổng số giờ", 80 },
                { "LyThuyet", "Lý thuyết", 70 },
                { "ThucHanhHinh", "TH hình", 70 },
                { "ThucHanhDuong", "TH đường", 70 },
                { "KiemTra", "Kiểm tra", 70 },
                { "UseFlag", "Trạng thái", 100 } };
            }
        }

        protected override string KeyColumn
        {
            get { return "MaMH"; }
        }

        protected override string NhanMa
        {
            get { return "Hạng đào tạo"; }
        }

        protected override string NhanTen
        {
            get { return "Tên môn học"; }
        }

        protected override IList Search(string ma, string ten, string useFlag, int pageSize, int pageIndex, ref int totalRows)
        {
            return DM_HangDT_MonHocBO.Search(new DM_HangDT_MonHocEntity { MaHangDT = ma, TenMH = ten, UseFlag = useFlag }, pageSize, pageIndex, ref totalRows);
        }
    }
}
