/*
 * Carries one element of the JSON array that HosoGplxBO.Json2List downloads, filled by Newtonsoft
 * through JsonHelper.DeserializeToList, which matches JSON keys to these property names.
 * Properties typed object accept whatever JSON value arrives, including null. The int and bool
 * properties need a value that converts: an element whose value cannot, such as a null gioiTinh,
 * fails as a whole and goes to JsonHelper.InvalidJsonElements instead of the result. InsertRecord
 * reads only a subset of the properties.
 */
namespace NORLELIO.GPLX.CSDT.PM4.DVCC3.JsonUtils
{
    public class DanhSachDangKyOnline
    {
        public string maDK { get; set; }
        public string donViNhanHSo { get; set; }
        public string hoDemNLX { get; set; }
        public string tenNLX { get; set; }
        public string hoVaTen { get; set; }
        public string maQuocTich { get; set; }
        public string ngaySinh { get; set; }
        public string noiTT { get; set; }
        public string noiTTMaDVHC { get; set; }
        public string noiTTMaDVQL { get; set; }
        public string noiCT { get; set; }
        public string noiCTMaDVHC { get; set; }
        public string noiCTMaDVQL { get; set; }
        public string soCMT { get; set; }
        public object ngayCapCMT { get; set; }
        public string noiCapCMT { get; set; }
        /// <summary>
        /// InsertRecord stores this value, not mucDichCapDoi, in the entity's MucDichCapDoi column.
        /// </summary>
        public object ghiChu { get; set; }
        public object nguoiTao { get; set; }
        public object nguoiSua { get; set; }
        /// <summary>
        /// Copied to the entity as its decimal text, so 2 is stored as "2".
        /// </summary>
        public int gioiTinh { get; set; }
        public string hoVaTenIn { get; set; }
        public string soHoSo { get; set; }
        public object maCSDT { get; set; }
        public string maJaltaVo { get; set; }
        public object ngayNhanHSo { get; set; }
        public string nguoiNhanHSo { get; set; }
        public object ngayHenTra { get; set; }
        public object maLoaiHs { get; set; }
        public object duongDanAnh { get; set; }
        public int chatLuongAnh { get; set; }
        public object ngayThuNhanAnh { get; set; }
        public object nguoiThuNhanAnh { get; set; }
        public string soGPLXDaCo { get; set; }
        public string hangGPLXDaCo { get; set; }
        /// <summary>
        /// InsertRecord saves this property, not noiCapGPLXDaCo, as the entity's NoiCapGPLXDaCo.
        /// </summary>
        public string donViCapGPLXDaCo { get; set; }
        public string noiCapGPLXDaCo { get; set; }
        public string ngayCapGPLXDaCo { get; set; }
        public string ngayHHGPLXDaCo { get; set; }
        public object donViHocLX { get; set; }
        public object namHocLX { get; set; }
        public object hangGPLX { get; set; }
        public object soNamLX { get; set; }
        public object soKmLXAnToan { get; set; }
        public bool giayCNSK { get; set; }
        public object lyDoCapDoi { get; set; }
        public object mucDichCapDoi { get; set; }
        public object noiDungSH { get; set; }
        public object maKhoaHoc { get; set; }
        public object hangDaoTao { get; set; }
        public object maKySH { get; set; }
        public object lanSH { get; set; }
        public object soQDSH { get; set; }
        public object ngayQDSH { get; set; }
        public object ghiChuHoso { get; set; }
        public object nguoiTaoHoso { get; set; }
        public object nguoiSuaHoso { get; set; }
        public string maHTCap { get; set; }
        public object maGiayTo { get; set; }
        public string anhChanDung { get; set; }
        /// <summary>
        /// InsertRecord maps this property to NgayTTGPLXDaCo.
        /// </summary>
        public string ngayTTGplxDaCo { get; set; }
        public string namcapLandau { get; set; }
        public string ttxuLy { get; set; }
        /// <summary>
        /// InsertRecord stores this as QUOCTE_NOI_SINH, and soPhoiPET below as SO_SERI.
        /// </summary>
        public string noiSinhMaDVHC { get; set; } //Nơi sinh
        public string soPhoiPET { get; set; } //Số sêri
        /// <summary>
        /// These four properties fill, in order, the BUUCHINH_TEN, BUUCHINH_DIENTHOAI,
        /// BUUCHINH_DIACHI_CODE and BUUCHINH_DIACHI columns.
        /// </summary>
        public string bcTen { get; set; } //Buu chinh ten
        public string bcSodienthoai { get; set; } //BC Sdt
        public string bcDiachiDM { get; set; } //BC dia chi ma DM
        public string bcDiachiCT { get; set; } //BC dia chi chi tiet
        /// <summary>
        /// InsertRecord stores this as QUOC_TE.
        /// </summary>
        public string qt { get; set; }
    }
}
