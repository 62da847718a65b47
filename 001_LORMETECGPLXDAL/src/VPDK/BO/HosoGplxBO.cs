/*
 * Reads and writes a NguoiLX person row, its NguoiLX_HoSo dossier and the rows tied to them by the
 * registration code MaDK, using a LINQ to SQL data context built from a caller-supplied connection
 * string. Each public method opens and disposes its own context and works only on rows matched by
 * MaDK. Write methods queue deletes, inserts and field changes, then send them in one
 * SubmitChanges at the end. The dossier save is the main write path and can generate a new MaDK
 * that every child row then uses. Two private mappers convert NguoiLX_GplxDaco rows to and from
 * NguoiLxGplxDaCoDto for the read and update of that table.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using LORMETEC.GPLX.DAL.VPDK.DAO;
using LORMETEC.GPLX.DAL.VPDK.DTO;

namespace LORMETEC.GPLX.DAL.VPDK.BO
{
    /// <summary>
    /// Holds no fields and every member is static, so no instance is needed and no call depends on
    /// an earlier one.
    /// </summary>
    public class HosoGplxBO
    {
        #region Giấy tờ đính kèm

        /// <summary>
        /// Returns every NguoiLXHS_GiayTo row whose MaDK equals strMaDangKy, mapped to DTOs; no
        /// match gives an empty list, not null.
        /// </summary>
        public static List<NguoiLxHoSoGiayToDto> VPDK_GET_ListGiayToTheoMaDK(string connectionString, string strMaDangKy)
        {
            var rs = new List<NguoiLxHoSoGiayToDto>();
            using (var db = new VpdkDbDataClassesDataContext(connectionString))
            {
                var data = from q in db.NguoiLXHS_GiayTos
                           where q.MaDK == strMaDangKy
                           select new NguoiLxHoSoGiayToDto
                                  {
                                      MaGT = q.MaGT,
                                      TenGT = q.TenGT,
                                      MaDK = q.MaDK,
                                      TrangThai = q.TrangThai,
                                      IsChecked = true
                                  };
                // ToList runs the query here, inside the using block, so the data is read while
                // the context is still open.
                rs = data.ToList();
            }
            return rs;
        }
        #endregion

        #region Giấy phép lái xe đã có

        /// <summary>
        /// Returns the NguoiLX_GplxDaco rows for one MaDK as DTOs. A null, empty or whitespace code
        /// returns null, while a valid code with no rows returns an empty list, so callers must
        /// handle both.
        /// </summary>
        public static List<NguoiLxGplxDaCoDto> VPDK_GET_AllGplxDacoByMaDK(string connectionString, string strMaDangKy)
        {
            var rs = new List<NguoiLxGplxDaCoDto>();

            if (string.IsNullOrWhiteSpace(strMaDangKy))
                return null;

            using (var db = new VpdkDbDataClassesDataContext(connectionString))
            {
                var query = db.NguoiLX_GplxDacos.Where(q => q.MaDK == strMaDangKy);
                if (query != null && query.ToList().Count > 0)
                {
                    var list = query.ToList();
                    foreach (var item in list)
                    {
                        // CreateGplxDaCoModelFromDomain reads NgayTao.Value, so a row whose
                        // NgayTao is null throws InvalidOperationException here and ends the whole
                        // read.
                        var itemDto = CreateGplxDaCoModelFromDomain(item);
                        if (itemDto != null)
                            rs.Add(itemDto);
                    }
                }
            }
            return rs;
        }

        /// <summary>
        /// Replaces the NguoiLX_GplxDaco rows of one MaDK with the given list; a null or empty list
        /// changes nothing. The MaDK used for the lookup comes from the first model only, so all
        /// models are expected to share it.
        /// </summary>
        public static void VPDK_UPDATE_GplxDaCoInfo(string connectionString, List<NguoiLxGplxDaCoDto> gplxDacoModels)
        {
            if (gplxDacoModels != null && gplxDacoModels.Count > 0)
            {
                using (var db = new VpdkDbDataClassesDataContext(connectionString))
                {
                    // Loads the stored rows once; each model is then matched against this
                    // in-memory list by IDs.
                    var list = db.NguoiLX_GplxDacos.Where(q => q.MaDK == gplxDacoModels[0].MaDK).ToList();

                    #region Insert or Update data

                    var listSubmit = new List<NguoiLX_GplxDaco>();
                    // Example: stored IDs A and B, models with IDs A and blank. A is matched and
                    // updated, the blank one becomes a new row with a fresh Guid, and B, carried
                    // by no model, is in list but not in listSubmit, so it ends up deleted.
                    foreach (var model in gplxDacoModels)
                    {
                        var domain = new NguoiLX_GplxDaco();
                        if (list != null && list.Count > 0)
                        {
                            domain = list.FirstOrDefault(q => q.IDs == model.IDs);
                            if (domain != null)
                            {
                                domain.MaDK = model.MaDK;
                                domain.SoGplx = model.SoGplx;
                                domain.NoiCapGplx = model.NoiCapGplxVN;
                                domain.NoiCapGplxNN = model.NoiCapGplxNN;
                                domain.HangGplx = model.HangGplx;
                                domain.NgayTT = model.NgayTT;
                                domain.NgayCap = model.NgayCap;
                                domain.NgayHH = model.NgayHH;
                                listSubmit.Add(domain);
                            }
                            else
                            {
                                domain = CreateNewGplxDacoDomainFromModel(model);
                                listSubmit.Add(domain);
                            }
                        }
                        else
                        {
                            // With no stored rows at all, every model becomes a new row.
                            domain = CreateNewGplxDacoDomainFromModel(model);
                            listSubmit.Add(domain);
                        }
                    }

                    #endregion

                    // Every stored row is queued for deletion and every built row for insertion;
                    // matched rows appear in both lists as the same tracked objects.
                    db.NguoiLX_GplxDacos.DeleteAllOnSubmit(list);
                    db.NguoiLX_GplxDacos.InsertAllOnSubmit(listSubmit);
                    // Both queues reach the database in this one SubmitChanges call.
                    db.SubmitChanges();
                }
            }
        }
        #endregion

        #region Hồ sơ Nguoilx

        /// <summary>
        /// Saves a whole dossier under one MaDK: the person row, the dossier row and, when
        /// supplied, the papers, the existing GPLX rows, the Quoc te row and the Buu chinh/dich vu
        /// row. A null model does nothing. ObjNguoiLxDto and ObjNguoiLxHoSoDto must be non-null, or
        /// the next lines throw NullReferenceException.
        /// </summary>
        public static void VPDK_SAVE_HoSoGplxInfo(string connectionString, HoSoGplxDto model)
        {
            if (model != null)
            {
                // Read once, so generated keys and the NgayTao, NgaySua and LASTUPDATED values
                // written below share one instant; only NguoiLX.NgaySua reads the clock again.
                var currentDate = DateTime.Now;
                String strMaDK = model.ObjNguoiLxDto.MaDK;
                String strSoHoSo = model.ObjNguoiLxHoSoDto.SoHoSo;
                String strTTXuLy = model.ObjNguoiLxHoSoDto.TT_XuLy;
                using (var db = new VpdkDbDataClassesDataContext(connectionString))
                {
                    var nguoiLx = db.NguoiLXes.FirstOrDefault(q => q.MaDK == strMaDK);
                    // Both lookups use the MaDK from the model, before a new key may be generated
                    // below.
                    var nguoiLxHoSo = db.NguoiLX_HoSos.FirstOrDefault(q => q.MaDK == strMaDK);
                    if (nguoiLx != null)
                    {
                        // A stored person is queued for deletion, and the same object, with its
                        // fields overwritten, is queued for insertion further down. NguoiTao and
                        // NgayTao are not touched on this path, so they keep their stored values.
                        db.NguoiLXes.DeleteOnSubmit(nguoiLx);
                    }
                    else
                    {
                        // With no stored person, a new MaDK is built as DonViNhanHSo, a hyphen,
                        // then the time as yyyyMMdd-HHmmssfff, down to milliseconds. From here on,
                        // strMaDK holds this key for the new dossier and every child row written
                        // below.
                        strMaDK = string.Format("{0}-{1}", model.ObjNguoiLxDto.DonViNhanHSo, currentDate.ToString("yyyyMMdd-HHmmssfff"));
                        nguoiLx = new NguoiLX();
                        nguoiLx.MaDK = strMaDK;
                        nguoiLx.NguoiTao = model.ObjNguoiLxDto.NguoiTao;
                        nguoiLx.NguoiSua = model.ObjNguoiLxDto.NguoiSua;
                        nguoiLx.NgayTao = currentDate;
                        nguoiLx.NgaySua = currentDate;
                    }

                    // These assignments run on both branches and copy the DTO as-is, so an empty
                    // DTO field clears the stored value.
                    nguoiLx.DonViNhanHSo = model.ObjNguoiLxDto.DonViNhanHSo;
                    nguoiLx.HoDemNLX = model.ObjNguoiLxDto.HoDemNLX;
                    nguoiLx.TenNLX = model.ObjNguoiLxDto.TenNLX;
                    nguoiLx.HoVaTen = model.ObjNguoiLxDto.HoVaTen;
                    nguoiLx.MaQuocTich = model.ObjNguoiLxDto.MaQuocTich;
                    nguoiLx.NgaySinh = model.ObjNguoiLxDto.NgaySinh;
                    nguoiLx.NoiTT = model.ObjNguoiLxDto.NoiTT;
                    nguoiLx.NoiTT_MaDVHC = model.ObjNguoiLxDto.NoiTT_MaDVHC;
                    nguoiLx.NoiTT_MaDVQL = model.ObjNguoiLxDto.NoiTT_MaDVQL;
                    nguoiLx.NoiCT = model.ObjNguoiLxDto.NoiCT;
                    nguoiLx.NoiCT_MaDVHC = model.ObjNguoiLxDto.NoiCT_MaDVHC;
                    nguoiLx.NoiCT_MaDVQL = model.ObjNguoiLxDto.NoiCT_MaDVQL;
                    nguoiLx.SoCMT = model.ObjNguoiLxDto.SoCMT;
                    nguoiLx.NgayCapCMT = model.ObjNguoiLxDto.NgayCapCMT;
                    nguoiLx.NoiCapCMT = model.ObjNguoiLxDto.NoiCapCMT;
                    nguoiLx.GhiChu = model.ObjNguoiLxDto.GhiChu;
                    // TrangThai is always written as true, whatever the DTO holds.
                    nguoiLx.TrangThai = true;
                    nguoiLx.NguoiSua = model.ObjNguoiLxDto.NguoiSua;
                    nguoiLx.NgaySua = DateTime.Now;

                    nguoiLx.GioiTinh = model.ObjNguoiLxDto.GioiTinh;
                    nguoiLx.HoVaTenIn = model.ObjNguoiLxDto.HoVaTenIn;
                    nguoiLx.IN_GPLX = model.ObjNguoiLxDto.IN_GPLX;
                    nguoiLx.MaDKOld = model.ObjNguoiLxDto.MaDKOld;
                    nguoiLx.HoVaTenOld = model.ObjNguoiLxDto.HoVaTenOld;
                    nguoiLx.NgaySinhOld = model.ObjNguoiLxDto.NgaySinhOld;
                    nguoiLx.SO_CMND_CU = model.ObjNguoiLxDto.SO_CMND_CU;
                    nguoiLx.LOAI_CMND = model.ObjNguoiLxDto.LOAI_CMND;

                    // Runs on both branches, so the person row is always written by insertion.
                    db.NguoiLXes.InsertOnSubmit(nguoiLx);

                    if (nguoiLxHoSo != null)
                    {
                        // Same delete-and-reinsert handling as the person row. The stored dossier
                        // keeps its MaDK, SoHoSo, TT_XuLy, NguoiTao and NgayTao and gets the
                        // fields below.
                        db.NguoiLX_HoSos.DeleteOnSubmit(nguoiLxHoSo);
                    }
                    else
                    {
                        // A new dossier gets a SoHoSo formatted from the same currentDate as a new
                        // MaDK, and TT_XuLy "01". The SoHoSo and TT_XuLy in the DTO are not
                        // written to the row on either branch.
                        strSoHoSo = string.Format("{0}", currentDate.ToString("yyyyMMdd-HHmmssfff"));
                        strTTXuLy = "01";
                        nguoiLxHoSo = new NguoiLX_HoSo();
                        nguoiLxHoSo.MaDK = strMaDK;
                        nguoiLxHoSo.SoHoSo = strSoHoSo;
                        nguoiLxHoSo.TT_XuLy = strTTXuLy;
                        nguoiLxHoSo.NguoiTao = model.ObjNguoiLxHoSoDto.NguoiTao;
                        nguoiLxHoSo.NgayTao = currentDate;
                    }

                    nguoiLxHoSo.MaCSDT = model.ObjNguoiLxHoSoDto.MaCSDT;
                    nguoiLxHoSo.MaJaltaVo = model.ObjNguoiLxHoSoDto.MaJaltaVo;
                    nguoiLxHoSo.MaDVNhanHSo = model.ObjNguoiLxHoSoDto.MaDVNhanHSo;
                    nguoiLxHoSo.NgayNhanHSo = model.ObjNguoiLxHoSoDto.NgayNhanHSo;
                    nguoiLxHoSo.NguoiNhanHSo = model.ObjNguoiLxHoSoDto.NguoiNhanHSo;
                    nguoiLxHoSo.NgayHenTra = model.ObjNguoiLxHoSoDto.NgayHenTra;
                    nguoiLxHoSo.MaLoaiHs = model.ObjNguoiLxHoSoDto.MaLoaiHs;
                    nguoiLxHoSo.DuongDanAnh = model.ObjNguoiLxHoSoDto.DuongDanAnh;
                    nguoiLxHoSo.ChatLuongAnh = model.ObjNguoiLxHoSoDto.ChatLuongAnh;
                    nguoiLxHoSo.NgayThuNhanAnh = model.ObjNguoiLxHoSoDto.NgayThuNhanAnh;
                    nguoiLxHoSo.NguoiThuNhanAnh = model.ObjNguoiLxHoSoDto.NguoiThuNhanAnh;
                    nguoiLxHoSo.SoGPLXDaCo = model.ObjNguoiLxHoSoDto.SoGPLXDaCo;
                    nguoiLxHoSo.HangGPLXDaCo = model.ObjNguoiLxHoSoDto.HangGPLXDaCo;
                    nguoiLxHoSo.DonViCapGPLXDaCo = model.ObjNguoiLxHoSoDto.DonViCapGPLXDaCo;
                    nguoiLxHoSo.NoiCapGPLXDaCo = model.ObjNguoiLxHoSoDto.NoiCapGPLXDaCo;
                    nguoiLxHoSo.NgayCapGPLXDaCo = model.ObjNguoiLxHoSoDto.NgayCapGPLXDaCo;
                    nguoiLxHoSo.NgayHHGPLXDaCo = model.ObjNguoiLxHoSoDto.NgayHHGPLXDaCo;
                    nguoiLxHoSo.NgayTTGPLXDaCo = model.ObjNguoiLxHoSoDto.NgayTTGPLXDaCo;
                    nguoiLxHoSo.DonViHocLX = model.ObjNguoiLxHoSoDto.DonViHocLX;
                    nguoiLxHoSo.NamHocLX = model.ObjNguoiLxHoSoDto.NamHocLX;
                    nguoiLxHoSo.HangGPLX = model.ObjNguoiLxHoSoDto.HangGPLX;
                    nguoiLxHoSo.SoNamLX = model.ObjNguoiLxHoSoDto.SoNamLX;
                    nguoiLxHoSo.SoKmLXAnToan = model.ObjNguoiLxHoSoDto.SoKmLXAnToan;
                    // GiayCNSK and TrangThai are forced to true regardless of the DTO.
                    nguoiLxHoSo.GiayCNSK = true;
                    nguoiLxHoSo.LyDoCapDoi = model.ObjNguoiLxHoSoDto.LyDoCapDoi;
                    nguoiLxHoSo.MucDichCapDoi = model.ObjNguoiLxHoSoDto.MucDichCapDoi;
                    nguoiLxHoSo.NoiDungSH = model.ObjNguoiLxHoSoDto.NoiDungSH;
                    nguoiLxHoSo.MaKySH = model.ObjNguoiLxHoSoDto.MaKySH;
                    nguoiLxHoSo.GhiChu = model.ObjNguoiLxHoSoDto.GhiChu;
                    nguoiLxHoSo.NguoiSua = model.ObjNguoiLxHoSoDto.NguoiSua;
                    nguoiLxHoSo.NgaySua = currentDate;
                    nguoiLxHoSo.TrangThai = true;
                    nguoiLxHoSo.MaHTCap = model.ObjNguoiLxHoSoDto.MaHTCap;
                    nguoiLxHoSo.NamcapLandau = model.ObjNguoiLxHoSoDto.NamcapLandau;
                    nguoiLxHoSo.IN_GPLX = model.ObjNguoiLxHoSoDto.IN_GPLX;
                    nguoiLxHoSo.SOSERI_GPLX_DACO = model.ObjNguoiLxHoSoDto.SOSERI_GPLX_DACO;
                    nguoiLxHoSo.MaDKOld = model.ObjNguoiLxHoSoDto.MaDKOld;
                    nguoiLxHoSo.SoGplxOld = model.ObjNguoiLxHoSoDto.SoGplxOld;
                    nguoiLxHoSo.LOAI_GPLX_DACO = model.ObjNguoiLxHoSoDto.LOAI_GPLX_DACO;

                    db.NguoiLX_HoSos.InsertOnSubmit(nguoiLxHoSo);

                    // save giay to
                    if (model.ListGiayTos != null && model.ListGiayTos.Count > 0)
                    {
                        #region Delete old

                        // Papers are replaced only when ListGiayTos has items; a null or empty
                        // list leaves the stored papers untouched instead of deleting them.
                        var listGt = (from q in db.NguoiLXHS_GiayTos
                                      where q.MaDK == strMaDK
                                      select q).ToList();
                        db.NguoiLXHS_GiayTos.DeleteAllOnSubmit(listGt);

                        #endregion

                        #region Insert new

                        var listGtNew = new List<NguoiLXHS_GiayTo>();
                        foreach (var gt in model.ListGiayTos)
                        {
                            // Each new paper gets strMaDK, so a newly generated key reaches the
                            // papers too. Only MaGT and TenGT come from the DTO, and TrangThai is
                            // set to true.
                            var newGt = new NguoiLXHS_GiayTo()
                                        {
                                            MaDK = strMaDK,
                                            MaGT = gt.MaGT,
                                            TenGT = gt.TenGT,
                                            TrangThai = true
                                        };
                            listGtNew.Add(newGt);
                        }
                        db.NguoiLXHS_GiayTos.InsertAllOnSubmit(listGtNew);

                        #endregion
                    }

                    // save gplx da co

                    if (model.ListGplxDaCos != null && model.ListGplxDaCos.Count > 0)
                    {
                        #region Delete old

                        // Same rule for existing GPLX rows: all stored rows under strMaDK are
                        // deleted and the list is inserted afresh. A null or empty ListGplxDaCos
                        // keeps the stored rows.
                        var gplxDacos = (from q in db.NguoiLX_GplxDacos
                                         where q.MaDK == strMaDK
                                         select q).ToList();
                        db.NguoiLX_GplxDacos.DeleteAllOnSubmit(gplxDacos);

                        #endregion

                        #region Insert new

                        var gplxDacosNew = new List<NguoiLX_GplxDaco>();
                        foreach (var gplx in model.ListGplxDaCos)
                        {
                            // Unlike CreateNewGplxDacoDomainFromModel, this copies GioiTinh
                            // without conversion, sets LOAI_GPLX_DACO and stamps each row with the
                            // shared currentDate. A blank IDs again gets a new Guid.
                            var newItem = new NguoiLX_GplxDaco()
                                          {
                                              IDs = string.IsNullOrWhiteSpace(gplx.IDs) ? Guid.NewGuid().ToString() : gplx.IDs,
                                              MaDK = strMaDK,
                                              MaDKOld = gplx.MaDKOld,
                                              SoGplx = gplx.SoGplx,
                                              SoSeri = gplx.SoSeri,
                                              NoiCapGplx = gplx.NoiCapGplxVN,
                                              NoiCapGplxNN = gplx.NoiCapGplxNN,
                                              NgayCap = gplx.NgayCap,
                                              NgayHH = gplx.NgayHH,
                                              HangGplx = gplx.HangGplx,
                                              HangGplxIn = gplx.HangGplxIn,
                                              NgayTTIn = gplx.NgayTTIn,
                                              NgayTT = gplx.NgayTT,
                                              HoVaTen = gplx.HoVaTen,
                                              HoVaTenIn = gplx.HoVaTenIn,
                                              GioiTinh = gplx.GioiTinh,
                                              NgaySinh = gplx.NgaySinh,
                                              MaQuocTich = gplx.MaQuocTich,
                                              NoiTT = gplx.NoiTT,
                                              NoiTT_MaDVHC = gplx.NoiTT_MaDVHC,
                                              NoiTT_MaDVQL = gplx.NoiTT_MaDVQL,
                                              NoiCT = gplx.NoiCT,
                                              NoiCT_MaDVHC = gplx.NoiCT_MaDVHC,
                                              NoiCT_MaDVQL = gplx.NoiCT_MaDVQL,
                                              SoCMT = gplx.SoCMT,
                                              SoHoChieu = gplx.SoHoChieu,
                                              NgayTao = currentDate,
                                              NguoiTao = gplx.NguoiTao,
                                              LOAI_GPLX_DACO = gplx.LOAI_GPLX_DACO
                                          };
                            gplxDacosNew.Add(newItem);
                        }
                        db.NguoiLX_GplxDacos.InsertAllOnSubmit(gplxDacosNew);

                        #endregion
                    }

                    #region Save Quoc te

                    // Looked up before the branch because both sides need it. With ObjQuocTe
                    // present, the row is updated or inserted; with ObjQuocTe null, a stored row
                    // is deleted. Unlike the two lists above, a missing object here removes stored
                    // data.
                    var qte =
                        db.NguoiLX_Hoso_Quoctes.FirstOrDefault(q => q.MaDK == strMaDK);
                    if (model.ObjQuocTe != null)
                    {
                        if (qte != null)
                        {
                            // Only NOI_SINH and LASTUPDATED change; the row is tracked by the
                            // context, so SubmitChanges writes the change without an explicit
                            // update call.
                            qte.NOI_SINH = model.ObjQuocTe.NOI_SINH;
                            qte.LASTUPDATED = currentDate;
                        }
                        else
                        {
                            qte = new NguoiLX_Hoso_Quocte()
                                  {
                                      MaDK = strMaDK,
                                      NOI_SINH = model.ObjQuocTe.NOI_SINH,
                                      LASTUPDATED = currentDate
                                  };
                            // Only a new row needs InsertOnSubmit; the update branch relies on
                            // change tracking.
                            db.NguoiLX_Hoso_Quoctes.InsertOnSubmit(qte);
                        }
                    }
                    else
                    {
                        if (qte != null)
                            db.NguoiLX_Hoso_Quoctes.DeleteOnSubmit(qte);
                    }

                    #endregion

                    #region Save Buu chinh + dich vu

                    // Same rule as the Quoc te row, keyed by the MADK column: a present object
                    // updates or inserts, and a null object deletes a stored row.
                    var svbc =
                        db.NguoiLX_Hoso_DichVus.FirstOrDefault(q => q.MADK == strMaDK);
                    if (model.ObjBuuChinh != null)
                    {
                        if (svbc != null)
                        {
                            svbc.MADK_DVCC3 = model.ObjBuuChinh.MADK_DVCC3;
                            svbc.TEN = model.ObjBuuChinh.TEN;
                            svbc.DIEN_THOAI = model.ObjBuuChinh.DIEN_THOAI;
                            svbc.MA_DVHC = model.ObjBuuChinh.MA_DVHC;
                            svbc.DIACHI = model.ObjBuuChinh.DIACHI;
                            svbc.TRANG_THAI = model.ObjBuuChinh.TRANG_THAI;
                            svbc.LYDO = model.ObjBuuChinh.LYDO;
                            svbc.LASTUPDATED = currentDate;
                        }
                        else
                        {
                            svbc = new NguoiLX_Hoso_DichVu()
                                   {
                                       MADK = strMaDK,
                                       MADK_DVCC3 = model.ObjBuuChinh.MADK_DVCC3,
                                       TEN = model.ObjBuuChinh.TEN,
                                       DIEN_THOAI = model.ObjBuuChinh.DIEN_THOAI,
                                       MA_DVHC = model.ObjBuuChinh.MA_DVHC,
                                       DIACHI = model.ObjBuuChinh.DIACHI,
                                       TRANG_THAI = model.ObjBuuChinh.TRANG_THAI,
                                       LYDO = model.ObjBuuChinh.LYDO,
                                       LASTUPDATED = currentDate
                                   };
                            db.NguoiLX_Hoso_DichVus.InsertOnSubmit(svbc);
                        }
                    }
                    else
                    {
                        if (svbc != null)
                            db.NguoiLX_Hoso_DichVus.DeleteOnSubmit(svbc);
                    }

                    #endregion

                    // Every queued delete, insert and field change from this method goes out in
                    // this one call. LINQ to SQL wraps SubmitChanges in a transaction when none is
                    // open, so a failure writes none of them.
                    db.SubmitChanges();
                }
            }
        }

        /// <summary>
        /// Finds the NguoiLX and NguoiLX_HoSo rows by model.MaDKNew and writes model.MaDK into
        /// their MaDKOld. It also writes SO_CMND_CU, HoVaTenOld and NgaySinhOld on the person and
        /// SOSERI_GPLX_DACO on the dossier. A null model or blank MaDKNew does nothing; a missing
        /// row is skipped, and the other is still saved.
        /// </summary>
        public static void VPDK_UPDATE_PersonInfoOld(string connectionString, PersonInfoIdentity model)
        {
            if (model != null && !string.IsNullOrWhiteSpace(model.MaDKNew))
            {
                using (var db = new VpdkDbDataClassesDataContext(connectionString))
                {
                    //update nguoilx
                    var nguoiLx =
                        db.NguoiLXes.FirstOrDefault(q => q.MaDK == model.MaDKNew);
                    if (nguoiLx != null)
                    {
                        nguoiLx.MaDKOld = model.MaDK;
                        nguoiLx.SO_CMND_CU = model.SoCmnd;
                        nguoiLx.HoVaTenOld = model.HoVaTen;
                        nguoiLx.NgaySinhOld = model.NgaySinh;
                    }

                    // update hoso
                    var nguoiLxHs =
                        db.NguoiLX_HoSos.FirstOrDefault(q => q.MaDK == model.MaDKNew);
                    if (nguoiLxHs != null)
                    {
                        nguoiLxHs.SOSERI_GPLX_DACO = model.SoSeri;
                        nguoiLxHs.MaDKOld = model.MaDK;
                    }

                    // Runs even when neither row was found; with nothing queued, it writes
                    // nothing.
                    db.SubmitChanges();
                }
            }
        }

        #endregion

        /// <summary>
        /// Builds a new entity from the DTO. A blank IDs is replaced with a new Guid, as in the
        /// save path. NgayTao is set to DateTime.Now at the moment of the call.
        /// </summary>
        private static NguoiLX_GplxDaco CreateNewGplxDacoDomainFromModel(NguoiLxGplxDaCoDto model)
        {
            // Used only by VPDK_UPDATE_GplxDaCoInfo. GioiTinh goes through Convert.ToChar here,
            // whereas the save path assigns it directly. LOAI_GPLX_DACO is not assigned, so rows
            // built here leave it unassigned.
            var domain = new NguoiLX_GplxDaco()
                         {
                             IDs = string.IsNullOrWhiteSpace(model.IDs) ? Guid.NewGuid().ToString() : model.IDs,
                             MaDK = model.MaDK,
                             MaDKOld = model.MaDKOld,
                             SoGplx = model.SoGplx,
                             SoSeri = model.SoSeri,
                             NoiCapGplx = model.NoiCapGplxVN,
                             NoiCapGplxNN = model.NoiCapGplxNN,
                             HangGplx = model.HangGplx,
                             HangGplxIn = model.HangGplxIn,
                             NgayTTIn = model.NgayTTIn,
                             HoVaTen = model.HoVaTen,
                             HoVaTenIn = model.HoVaTenIn,
                             GioiTinh = Convert.ToChar(model.GioiTinh),
                             NgaySinh = model.NgaySinh,
                             MaQuocTich = model.MaQuocTich,
                             NoiTT = model.NoiTT,
                             NoiTT_MaDVHC = model.NoiTT_MaDVHC,
                             NoiTT_MaDVQL = model.NoiTT_MaDVQL,
                             NoiCT = model.NoiCT,
                             NoiCT_MaDVHC = model.NoiCT_MaDVHC,
                             NoiCT_MaDVQL = model.NoiCT_MaDVQL,
                             SoCMT = model.SoCMT,
                             SoHoChieu = model.SoHoChieu,
                             NgayTao = DateTime.Now,
                             NguoiTao = model.NguoiTao
                         };
            domain.NgayTT = model.NgayTT;
            domain.NgayCap = model.NgayCap;
            domain.NgayHH = model.NgayHH;

            return domain;
        }
        /// <summary>
        /// Reverse mapping used by VPDK_GET_AllGplxDacoByMaDK: NoiCapGplx becomes NoiCapGplxVN, and
        /// LOAI_GPLX_DACO is not mapped back. NgayTao is unwrapped with .Value, so the row must
        /// have a stored NgayTao.
        /// </summary>
        private static NguoiLxGplxDaCoDto CreateGplxDaCoModelFromDomain(NguoiLX_GplxDaco domain)
        {
            return new NguoiLxGplxDaCoDto()
                        {
                            IDs = domain.IDs,
                            MaDK = domain.MaDK,
                            MaDKOld = domain.MaDKOld,
                            SoGplx = domain.SoGplx,
                            SoSeri = domain.SoSeri,
                            NoiCapGplxVN = domain.NoiCapGplx,
                            NoiCapGplxNN = domain.NoiCapGplxNN,
                            NgayCap = domain.NgayCap,
                            NgayHH = domain.NgayHH,
                            HangGplx = domain.HangGplx,
                            HangGplxIn = domain.HangGplxIn,
                            NgayTTIn = domain.NgayTTIn,
                            NgayTT = domain.NgayTT,
                            HoVaTen = domain.HoVaTen,
                            HoVaTenIn = domain.HoVaTenIn,
                            GioiTinh = domain.GioiTinh,
                            NgaySinh = domain.NgaySinh,
                            MaQuocTich = domain.MaQuocTich,
                            NoiTT = domain.NoiTT,
                            NoiTT_MaDVHC = domain.NoiTT_MaDVHC,
                            NoiTT_MaDVQL = domain.NoiTT_MaDVQL,
                            NoiCT = domain.NoiCT,
                            NoiCT_MaDVHC = domain.NoiCT_MaDVHC,
                            NoiCT_MaDVQL = domain.NoiCT_MaDVQL,
                            SoCMT = domain.SoCMT,
                            SoHoChieu = domain.SoHoChieu,
                            NgayTao = domain.NgayTao.Value,
                            NguoiTao = domain.NguoiTao
                        };
        }
    }
}
