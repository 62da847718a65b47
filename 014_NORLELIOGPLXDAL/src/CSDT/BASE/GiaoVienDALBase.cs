/*
 * Reads and writes teacher records of the GiaoVien table through stored procedures on a
 * GPLX_CSDTDataContext that the constructor builds from the configured connection string. Every
 * method works through the one ctx field. Insert, update and delete pass entity fields to a
 * procedure and then call SubmitChanges. The two selects project procedure rows into new
 * GiaoVienEntity objects. Errors are not handled here but reach the caller, so a returned value
 * always means the call succeeded. The single and full selects copy different sets of columns, so
 * entities from SelectAll have fewer fields filled than those from SelectById.
 */
#region using

using System;
using System.Collections.Generic;
using System.Linq;
using NORLELIO.GPLX.DAL.CSDT.Entities;
using NORLELIO.GPLX.DAL.CSDT.LINQDATA;
using System.Collections;

using NORLELIO.GPLX.QTHT;
#endregion

namespace NORLELIO.GPLX.DAL.CSDT.BASE
{
	/// <summary>
	/// Class Base truy xuất table GiaoVien
	/// </summary>
	public class GiaoVienDALBase
	{ 
        /// <summary>
        /// Shared by every method below, so all calls on one instance go through the same context.
        /// </summary>
        GPLX_CSDTDataContext ctx = null;
        /// <summary>
        /// Field initializers run before the constructor body, so the connection string is read on
        /// each construction before the context is built from it.
        /// </summary>
        public string strConn = NORLELIO.GPLX.QTHT.Common.GetConnectionString();
        public GiaoVienDALBase()
        {
            try
            {
                // The context takes the value strConn holds at this moment; assigning the public
                // field later does not rebind the context.
                ctx = new GPLX_CSDTDataContext(strConn);
            }
            catch
            {
            }
        }

		#region Methods

		/// <summary>
		/// Insert a record in the GiaoVien table
		/// </summary>
		/// <param name="obj">Một record của table GiaoVien</param>
		/// <returns>True nếu thêm thành công</returns>
        public bool InsertRecord(GiaoVienEntity obj)
		{
            try
            {
                // Arguments are positional, so their order must match the procedure's parameter
                // list. Here CauTaoSuaChua comes before DaoDucLaixe, while the SelectById
                // projection lists them the other way round. Swapping two fields of the same type
                // would still compile but would store values in the wrong columns.
                ctx.usp_GiaoVien_Insert(obj.MaGV, obj.MaJaltaVo, obj.MaCSDT, obj.HoTenDem, obj.TenGV, obj.NgaySinh, obj.AnhCD, obj.SoCMT, obj.NoiCT, obj.NoiCT_MaDVHC, obj.NoiCT_MaDVQL, obj.GioiTinh, obj.DienThoai, obj.HinhThuc_TuyenDung, obj.TrinhDo_VanHoa, obj.TrinhDo_ChuyenMon, obj.TrinhDo_SuPham, obj.HangGPLX,obj.NgayCapGPLX, obj.ThamNien_LaiXe, obj.SoQD_GCN, obj.NgayQD_GCN, obj.LoaiHinh_DaoTao, obj.GhiChu, obj.TrangThai, obj.NguoiTao, obj.NguoiSua, obj.NgayTao, obj.NgaySua,
obj.CacHangGPLXDuocDT, obj.CauTaoSuaChua, obj.DaoDucLaixe, obj.NghiepVuVanTai, obj.LuatGTDB, obj.KyThuatLaixe);
            // Runs after the procedure so that any changes the context is tracking are also sent
            // to the database.
            ctx.SubmitChanges();
            // Reached only when both calls succeed; any failure leaves through the catch, so this
            // method never returns false.
            return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
		}
		
		/// <summary>
		/// Update a record in the GiaoVien table
		/// </summary>
		/// <param name="obj">Một record của table GiaoVien</param> 
		/// <returns>True nếu update thành công</returns>
		public bool UpdateRecord(GiaoVienEntity obj)
		{
            try
            {
                // Passes the same values in the same order as the insert. Whatever obj holds for
                // each field is sent, including default values for fields the caller never set.
                ctx.usp_GiaoVien_Update(obj.MaGV, obj.MaJaltaVo, obj.MaCSDT, obj.HoTenDem, obj.TenGV, obj.NgaySinh, obj.AnhCD, obj.SoCMT, obj.NoiCT, obj.NoiCT_MaDVHC, obj.NoiCT_MaDVQL, obj.GioiTinh, obj.DienThoai, obj.HinhThuc_TuyenDung, obj.TrinhDo_VanHoa, obj.TrinhDo_ChuyenMon, obj.TrinhDo_SuPham, obj.HangGPLX, obj.NgayCapGPLX, obj.ThamNien_LaiXe, obj.SoQD_GCN, obj.NgayQD_GCN, obj.LoaiHinh_DaoTao, obj.GhiChu, obj.TrangThai, obj.NguoiTao, obj.NguoiSua, obj.NgayTao, obj.NgaySua, 
obj.CacHangGPLXDuocDT, obj.CauTaoSuaChua, obj.DaoDucLaixe, obj.NghiepVuVanTai, obj.LuatGTDB, obj.KyThuatLaixe);
            ctx.SubmitChanges();
            return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
		}

		/// <summary>
		/// Delete a record based on Primary Key(s) in the GiaoVien table
		/// </summary>
		/// <param name="obj">Một record của table GiaoVien</param>
		/// <returns>True nếu xóa thành công</returns>
		public bool DeleteRecord(GiaoVienEntity obj)
		{
            try
            {
                // Only MaGV is read from obj; its other fields play no part in the delete.
                ctx.usp_GiaoVien_Delete(obj.MaGV);
                ctx.SubmitChanges();
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
		}
		
		/// <summary>
		/// Return a perticular object based on primary key(s) in the GiaoVien table
		/// </summary>
		/// <param name="obj">Một record của table GiaoVien</param>
		/// <returns>Trả về 1 GiaoVienEntity</returns>
		public GiaoVienEntity SelectById(GiaoVienEntity obj)
		{
            try
            {
                // The projection is deferred and runs only when First enumerates it below.
                IEnumerable<GiaoVienEntity> q = from u in ctx.usp_GiaoVien_Select(obj.MaGV)
                                            select new GiaoVienEntity()
                                            {
                                                // Besides copying each column, the projection ends
                                                // by building HoVaTen from HoTenDem, a space and
                                                // TenGV. For example, "A B" and "C" give "A B C". C#
                                                // string concatenation treats a null part as empty,
                                                // so a null HoTenDem with TenGV "C" yields " C".
                                                MaGV = u.MaGV,
                                                MaJaltaVo = u.MaJaltaVo,
                                                MaCSDT = u.MaCSDT,
                                                HoTenDem = u.HoTenDem,
                                                TenGV = u.TenGV,
                                                NgaySinh = u.NgaySinh,
                                                AnhCD = u.AnhCD,
                                                SoCMT = u.SoCMT,
                                                NoiCT = u.NoiCT,
                                                NoiCT_MaDVHC = u.NoiCT_MaDVHC,
                                                NoiCT_MaDVQL = u.NoiCT_MaDVQL,
                                                GioiTinh = u.GioiTinh,
                                                DienThoai = u.DienThoai,
                                                HinhThuc_TuyenDung = u.HinhThuc_TuyenDung,
                                                TrinhDo_VanHoa = u.TrinhDo_VanHoa,
                                                TrinhDo_ChuyenMon = u.TrinhDo_ChuyenMon,
                                                TrinhDo_SuPham = u.TrinhDo_SuPham,                                                
                                                HangGPLX = u.HangGPLX,
                                                NgayCapGPLX = u.NgayCapGPLX,
                                                ThamNien_LaiXe = u.ThamNien_LaiXe,
                                                SoQD_GCN = u.SoQD_GCN,
                                                NgayQD_GCN = u.NgayQD_GCN,
                                                LoaiHinh_DaoTao = u.LoaiHinh_DaoTao,
                                                GhiChu = u.GhiChu,
                                                TrangThai = u.TrangThai,
                                                NguoiTao = u.NguoiTao,
                                                NguoiSua = u.NguoiSua,
                                                NgayTao = u.NgayTao,
                                                NgaySua = u.NgaySua,
                                                CacHangGPLXDuocDT = u.CacHangGPLXDuocDT,
                                                DaoDucLaixe = u.DaoDucLaixe,
                                                CauTaoSuaChua = u.CauTaoSuaChua,
                                                NghiepVuVanTai = u.NghiepVuVanTai,
                                                LuatGTDB = u.LuatGTDB,
                                                KyThuatLaixe = u.KyThuatLaixe,
                                                HoVaTen = u.HoTenDem + " " + u.TenGV
                                            };
                // Takes the first row and assigns it to obj, so the caller's object is left
                // unchanged and the input only supplies MaGV. When no row matches, First throws
                // InvalidOperationException, and the catch passes it on.
                obj = q.First();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return obj;
        }
		
		/// <summary>
		/// Return all records in the GiaoVien table
		/// </summary>
		/// <returns>Trả về mảng các record</returns>
		public IList<GiaoVienEntity> SelectAll()
		{
            try
            {
                // Unlike SelectById, this projection stops at NgaySua. CacHangGPLXDuocDT,
                // CauTaoSuaChua, DaoDucLaixe, NghiepVuVanTai, LuatGTDB, KyThuatLaixe and HoVaTen
                // keep the entity's default values in these results.
                IEnumerable<GiaoVienEntity> q = from u in ctx.usp_GiaoVien_SelectAll()
                                          select new GiaoVienEntity()
                                          {
                                              MaGV = u.MaGV,
                                              MaJaltaVo = u.MaJaltaVo,
                                              MaCSDT = u.MaCSDT,
                                              HoTenDem = u.HoTenDem,
                                              TenGV = u.TenGV,
                                              NgaySinh = u.NgaySinh,
                                              AnhCD = u.AnhCD,
                                              SoCMT = u.SoCMT,
                                              NoiCT = u.NoiCT,
                                              NoiCT_MaDVHC = u.NoiCT_MaDVHC,
                                              NoiCT_MaDVQL = u.NoiCT_MaDVQL,
                                              GioiTinh = u.GioiTinh,
                                              DienThoai = u.DienThoai,
                                              HinhThuc_TuyenDung = u.HinhThuc_TuyenDung,
                                              TrinhDo_VanHoa = u.TrinhDo_VanHoa,
                                              TrinhDo_ChuyenMon = u.TrinhDo_ChuyenMon,
                                              TrinhDo_SuPham = u.TrinhDo_SuPham,                                              
                                              HangGPLX = u.HangGPLX,
                                              NgayCapGPLX = u.NgayCapGPLX,
                                              ThamNien_LaiXe = u.ThamNien_LaiXe,
                                              SoQD_GCN = u.SoQD_GCN,
                                              NgayQD_GCN = u.NgayQD_GCN,
                                              LoaiHinh_DaoTao = u.LoaiHinh_DaoTao,
                                              GhiChu = u.GhiChu,
                                              TrangThai = u.TrangThai,
                                              NguoiTao = u.NguoiTao,
                                              NguoiSua = u.NguoiSua,
                                              NgayTao = u.NgayTao,
                                              NgaySua = u.NgaySua
                                          };

                // ToList enumerates the rows here, inside the try. An empty result gives an empty
                // list, not null.
                return q.ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
		}
		
		#endregion Methods
	} 
} //GiaoVienDALBase
