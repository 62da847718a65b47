/*
 * Imports a driving-test session (KySH) and its candidates, and the session results, into the
 * database, and reads and updates sessions. InsertDSTSSH and InsertKQSH write through the
 * LinqHelper l inside one transaction each, and both dispose l in their finally block. SelectById
 * and UpdateLPSH call stored procedures through the DataContext ctx instead. Incoming text fields
 * are converted to typed columns, and a null or empty source string usually leaves the column
 * unset. InsertDSTSSH also decodes each candidate's Base64 portrait and writes it under the image
 * folder, in a subfolder named after the session code.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Data.Linq;
using System.Windows.Forms;
using System.IO;

using System.Linq;

using NORLELIO.GPLX.TTSH.DAL.BASE;
using NORLELIO.GPLX.TTSH.Entities;
using NORLELIO.GPLX.CRLTool.DAL;
using NORLELIO.GPLX.CRLTool;
using NORLELIO.GPLX.TTSH.DAL;
using NORLELIO.GPLX.XML;
using NORLELIO.GPLX.XML.DAL;
using NORLELIO.GPLX.XML.Gplx2Others;

namespace NORLELIO.GPLX.TTSH.DAL
{
	/// <summary>
	/// Class xử lý các thao tác dữ liệu kỳ sát hạch.
	/// Các hàm: InsertDSTSSH, InsertKQSH, SelectById, UpdateLPSH.
	/// </summary>
	public class KySHDAL : KySHDALBase
	{
        /// <summary>
        /// DataContext used only by the stored-procedure calls in SelectById and UpdateLPSH.
        /// </summary>
        private GPLX_TTSHDataContext ctx;
        /// <summary>
        /// Helper that owns the transaction for the insert methods; it is disposed at the end of
        /// each of them.
        /// </summary>
        private LinqHelper<GPLX_TTSHDataContext> l;

        string _sConnStr = string.Empty;
        public KySHDAL()
            : base()
        {
            // Both data-access objects are built from the same connection string, strConn.
            ctx = new GPLX_TTSHDataContext(strConn);
            l = new LinqHelper<GPLX_TTSHDataContext>(strConn);
        }

        /// <summary>
        /// Thêm mới kỳ sát hạch và danh sách thí sinh
        /// </summary>
        /// <param name="objKySH"></param>
        /// <param name="lstNguoiLX"></param>
        /// <param name="sUserLogin"></param>
        /// <param name="sImagePath"></param>
        /// <returns></returns>
        public bool InsertDSTSSH(NORLELIO.GPLX.XML.PM5AndPM3.KySHEntity objKySH
                                , List<XMLNguoiLX> lstNguoiLX
                                , string sUserLogin
                                , string sImagePath)
        {
            bool bIsSuccess = false;
            try
            {
                // The session row and every candidate row are inserted under this one transaction,
                // so the commit below makes them visible together.
                l.BeginTransaction();
                //insert thong tin ky SH
                KySH objNguoiKyKQSinhHach = new KySH();
                // Session header fields are copied as-is from the incoming KySH entity; only the
                // date and number fields below need conversion.
                objNguoiKyKQSinhHach.MaKySH = objKySH.MaKySH;
                objNguoiKyKQSinhHach.MaTTSH = objKySH.MaTTSH;
                objNguoiKyKQSinhHach.SoQD = objKySH.SoQD;
                objNguoiKyKQSinhHach.NguoiQD = objKySH.NguoiQD;
                objNguoiKyKQSinhHach.ChuTich_HDSH = objKySH.ChutichHdsh;
                objNguoiKyKQSinhHach.PhoChuTich_HDSH = objKySH.PhochutichHdsh;
                objNguoiKyKQSinhHach.UV_GD_TTSH = objKySH.UvGdTtsh;
                objNguoiKyKQSinhHach.UV_ToTruong = objKySH.UvTotruong;
                objNguoiKyKQSinhHach.UV_ThuKy = objKySH.UvThuky;
                // A null or empty field is skipped and left unset.
                if (objKySH.NgaySH != null && !objKySH.NgaySH.Equals(""))
                {
                    // An unparsable date throws here, outside the per-candidate try, so the outer
                    // catch rolls back the whole import and rethrows.
                    objNguoiKyKQSinhHach.NgaySH = Convert.ToDateTime(objKySH.NgaySH);
                }
                if (objKySH.NgayQD != null && !objKySH.NgayQD.Equals(""))
                {
                    objNguoiKyKQSinhHach.NgayQD = Convert.ToDateTime(objKySH.NgayQD);
                }
                if (objKySH.GioSH != null && !objKySH.GioSH.Equals(""))
                {
                    // GioSH is parsed as a whole number, so "7" becomes 7 and "7:30" throws and
                    // aborts the import.
                    objNguoiKyKQSinhHach.GioSH = Convert.ToInt32(objKySH.GioSH);
                }

                if (objKySH.TongSoDK != null && !objKySH.TongSoDK.Equals(""))
                {
                    objNguoiKyKQSinhHach.TongSoDK = Convert.ToInt32(objKySH.TongSoDK);
                }

                // Creation and modification times come from the database server clock rather than
                // the local machine.
                objNguoiKyKQSinhHach.NgaySua = l.GetServerDateTime();
                objNguoiKyKQSinhHach.NgayTao = l.GetServerDateTime();

                // The session is inserted before its candidates, within the same transaction.
                l.Insert(objNguoiKyKQSinhHach);

                // Declared outside the loop so the error message in the catch can name the record
                // that failed.
                string sMaDK = string.Empty;

                foreach (XMLNguoiLX infoTS in lstNguoiLX)
                {
                    // Each candidate has its own try, so one bad record is reported and skipped
                    // while the others are still inserted and committed.
                    try
                    {
                        //insert thong tin thi sinh
                        sMaDK = infoTS.MaDK;
                        ThiSinh objTS = new ThiSinh();
                        objTS.MaDK = infoTS.MaDK;
                        objTS.HoVaTenDem = infoTS.HoTenDem;
                        objTS.TenTS = infoTS.Ten;
                        objTS.HoVaTen = infoTS.HoVaTen;
                        objTS.NgaySinh = infoTS.NgaySinh;
                        objTS.NoiCT = infoTS.NoiCT;
                        objTS.NoiCT_MaDVHC = infoTS.NoiCTMaDVHC;
                        objTS.NoiCT_MaDVQL = infoTS.NoiCTMaDVQL;
                        // A candidate with a null HoSo throws a NullReferenceException here, which
                        // is caught by the per-candidate handler.
                        objTS.SoHoSo = infoTS.HoSo.SoHoso;
                        // The candidate's session code comes from its own HoSo record, not from
                        // objKySH. It is also used below to build the image subfolder.
                        objTS.MaKySH = infoTS.HoSo.MaKySH;
                        objTS.SoBaoDanh = infoTS.HoSo.SoBaoDanh;
                        objTS.MaTTSH = infoTS.HoSo.MaTTSH;
                        try
                        {
                            // The first two characters of the centre code become MaJaltaVo; a code
                            // shorter than two characters throws, and the field is then left
                            // unset.
                            objTS.MaJaltaVo = objTS.MaTTSH.Substring(0, 2);
                        }
                        catch
                        {
                        }

                        objTS.HangGPLX = infoTS.HoSo.HangGPLX;

                        if (infoTS.GioiTinh != null && !infoTS.GioiTinh.Equals(""))
                        {
                            // Convert.ToChar needs a string of exactly one character, so "M" works
                            // but a longer value throws and drops this candidate.
                            objTS.GioiTinh = Convert.ToChar(infoTS.GioiTinh);
                        }
                        if (infoTS.MaQuocTich != null && !infoTS.MaQuocTich.Equals(""))
                        {
                            objTS.QuocTich = infoTS.MaQuocTich;
                        }
                        if (infoTS.SoCMT != null && !infoTS.SoCMT.Equals(""))
                        {
                            objTS.SoCMT = infoTS.SoCMT;
                        }
                        if (infoTS.HoSo.MaCSDT != null && !infoTS.HoSo.MaCSDT.Equals(""))
                        {
                            objTS.MaCSDT = infoTS.HoSo.MaCSDT;
                        }
                        if (infoTS.HoSo.SoGPLXDaco != null && !infoTS.HoSo.SoGPLXDaco.Equals(""))
                        {
                            objTS.SoGPLX_HienCo = infoTS.HoSo.SoGPLXDaco;
                        }
                        if (infoTS.HoSo.HangGPLXDaco != null && !infoTS.HoSo.HangGPLXDaco.Equals(""))
                        {
                            objTS.HangGPLX_HienCo = infoTS.HoSo.HangGPLXDaco;
                        }
                        if (infoTS.HoSo.DonviQLGPLXDaco != null && !infoTS.HoSo.DonviQLGPLXDaco.Equals(""))
                        {
                            objTS.CoQuanQLGPLX_HienCo = infoTS.HoSo.DonviQLGPLXDaco;
                        }
                        if (infoTS.HoSo.NgayHHGPLXDaco != null && !infoTS.HoSo.NgayHHGPLXDaco.Equals(""))
                        {
                            objTS.NgayHH_HienCo = infoTS.HoSo.NgayHHGPLXDaco;
                        }

                        // Only the exact string "1" yields true. Null, empty, "0" or "true" all
                        // yield false.
                        objTS.GiayCNSK = string.IsNullOrEmpty(infoTS.HoSo.GiayCNSK)
                                                            ? false : (infoTS.HoSo.GiayCNSK.Equals("1") ? true : false);

                        if (infoTS.HoSo.SoNamLaixe != null && !infoTS.HoSo.SoNamLaixe.Equals(""))
                        {
                            objTS.SoNamLX = Convert.ToInt32(infoTS.HoSo.SoNamLaixe);
                        }
                        if (infoTS.HoSo.SoKmLaixeAntoan != null && !infoTS.HoSo.SoKmLaixeAntoan.Equals(""))
                        {
                            objTS.SoKmLX = Convert.ToInt32(infoTS.HoSo.SoKmLaixeAntoan);
                        }
                        if (infoTS.HoSo.SoCCN != null && !infoTS.HoSo.SoCCN.Equals(""))
                        {
                            objTS.SoCCN = infoTS.HoSo.SoCCN;
                        }
                        if (infoTS.HoSo.KetQuaSH != null && !infoTS.HoSo.KetQuaSH.Equals(""))
                        {
                            objTS.KetQuaSH = infoTS.HoSo.KetQuaSH;
                        }
                        if (infoTS.HoSo.GhiChuSH != null && !infoTS.HoSo.GhiChuSH.Equals(""))
                        {
                            objTS.GhiChu = infoTS.HoSo.GhiChuSH;
                        }
                        if (infoTS.HoSo.NoiDungSH != null && !infoTS.HoSo.NoiDungSH.Equals(""))
                        {
                            // Unlike LyDoSH below, a non-numeric NoiDungSH throws and drops the
                            // whole candidate record.
                            objTS.NoiDungSH = Convert.ToInt32(infoTS.HoSo.NoiDungSH);
                        }

                        if (infoTS.HoSo.LyDoSH != null && !infoTS.HoSo.LyDoSH.Equals(""))
                        {
                            try
                            {
                                // A non-numeric reason falls back to NoiDungSH. For example, "A"
                                // copies whatever NoiDungSH holds, which is still unset if that
                                // field was empty.
                                objTS.LyDoSH = Convert.ToInt32(infoTS.HoSo.LyDoSH);
                            }
                            catch
                            {
                                objTS.LyDoSH = objTS.NoiDungSH;
                            }
                        }
                        if (infoTS.HoSo.KetQuaSHLyThuyet != null && !infoTS.HoSo.KetQuaSHLyThuyet.Equals(""))
                        {
                            objTS.KetQuaSHLT = Convert.ToInt32(infoTS.HoSo.KetQuaSHLyThuyet);
                        }
                        if (infoTS.HoSo.KetQuaSHHinh != null && !infoTS.HoSo.KetQuaSHHinh.Equals(""))
                        {
                            objTS.KetQuaSHTH = Convert.ToInt32(infoTS.HoSo.KetQuaSHHinh);
                        }
                        if (infoTS.HoSo.KetQuaSHDuong != null && !infoTS.HoSo.KetQuaSHDuong.Equals(""))
                        {
                            objTS.KetQuaSHD = Convert.ToInt32(infoTS.HoSo.KetQuaSHDuong);
                        }
                        if (infoTS.HoSo.NgayTTGPLXDaco != null && !infoTS.HoSo.NgayTTGPLXDaco.Equals(""))
                        {
                            objTS.NgayTT_HienCo = infoTS.HoSo.NgayTTGPLXDaco;
                        }
                        if (infoTS.HoSo.MaKhoaHoc != null && !infoTS.HoSo.MaKhoaHoc.Equals(""))
                        {
                            objTS.MaKhoaHoc = infoTS.HoSo.MaKhoaHoc;
                        }
                        if (infoTS.HoSo.SoQDSH != null && !infoTS.HoSo.SoQDSH.Equals(""))
                        {
                            objTS.SoQDSH = infoTS.HoSo.SoQDSH;
                        }
                        // A null or empty NgayQDSH is stored as null, and an unparsable string
                        // falls into the catch.
                        try
                        {
                            objTS.NgayQDSH = (infoTS.HoSo.NgayQDSH == null || infoTS.HoSo.NgayQDSH.Equals(""))
                                                ? (DateTime?)null : Convert.ToDateTime(infoTS.HoSo.NgayQDSH);
                        }
                        catch
                        {
                            objTS.NgayQDSH = null;
                        }
                        if (infoTS.HoSo.NguoiQDSH != null && !infoTS.HoSo.NguoiQDSH.Equals(""))
                        {
                            objTS.NguoiQDSH = infoTS.HoSo.NguoiQDSH;
                        }
                        // Both user columns are set to the importing user passed in by the caller.
                        objTS.NgaySua = l.GetServerDateTime();
                        objTS.NgayTao = l.GetServerDateTime();
                        objTS.NguoiSua = sUserLogin;
                        objTS.NguoiTao = sUserLogin;

                        //luu anh chan dung
                        string sDuongDanAnh = string.Empty;
                        string sSeparator = "\\";
                        string sFolder = sImagePath;
                        try
                        {
                            // For example, sImagePath "C:\Anh", MaKySH "K1" and MaDK "D1" give
                            // "C:\Anh\K1\D1.jp2". The path is computed before the folder check, so
                            // it is still recorded when that check returns false and no file is
                            // written.
                            sDuongDanAnh = sFolder + sSeparator + objTS.MaKySH + sSeparator + objTS.MaDK + ".jp2";
                            if (XMLUtils.CheckExistsFolder(sFolder))
                            {
                                string sBaseFolder = sFolder;
                                sFolder = sFolder + sSeparator + objTS.MaKySH;
                                // This rejects a session or registration code that would resolve
                                // outside the image folder, such as one containing "..". It clears
                                // the path so that an empty string is stored.
                                if (!IsInsideFolder(sBaseFolder, sFolder) || !IsInsideFolder(sFolder, sDuongDanAnh))
                                {
                                    sDuongDanAnh = string.Empty;
                                    throw new IOException("Invalid image path.");
                                }
                                if (!Directory.Exists(sFolder))
                                {
                                    // The per-session subfolder is created on first use; later
                                    // candidates of the same session reuse it.
                                    Directory.CreateDirectory(sFolder);
                                }
                                // A null or invalid Base64 portrait throws here. The empty catch
                                // swallows it and keeps the computed path, even though no file was
                                // written.
                                XMLUtils.WriteByteToFile(sDuongDanAnh, Convert.FromBase64String(infoTS.HoSo.AnhChanDung));
                            }
                        }
                        catch
                        {
                        }
                        finally
                        {
                            // Runs whether or not the image was saved, so DuongDanAnh holds either
                            // the computed path or an empty string.
                            objTS.DuongDanAnh = sDuongDanAnh;
                        }

                        string sChatLuongAnh = infoTS.HoSo.ChatLuongAnh;
                        try
                        {
                            // Convert.ToInt32 returns 0 for a null string, and any non-numeric
                            // value also falls back to 0 through the catch.
                            objTS.ChatLuongAnh = Convert.ToInt32(sChatLuongAnh);
                        }
                        catch
                        {
                            objTS.ChatLuongAnh = 0;
                        }

                        // Inserted within the shared transaction; nothing is visible until the
                        // commit after the loop.
                        l.Insert(objTS);
                    }
                    catch (Exception ex)
                    {
                        // Failures are shown to the user and the loop continues, so the commit
                        // below still keeps the session and all the candidates that succeeded.
                        MessageBox.Show("Thêm mới hồ sơ có mã đăng ký " + sMaDK + " thất bại. \rChi tiết: " + ex.Message
                                        , "Lỗi thêm dữ liệu"
                                        , MessageBoxButtons.OK
                                        , MessageBoxIcon.Error);
                    }
                }

                // Reached only when the session header and the loop did not throw; per-candidate
                // failures do not prevent it.
                l.Transaction.CommitAndDispose();
                bIsSuccess = true;
            }
            catch (Exception oEx)
            {
                // Transaction may be null if BeginTransaction itself failed, so rollback is
                // attempted only when one exists.
                if (l.Transaction != null)
                {
                    l.Transaction.RollbackAndDispose();
                }
                throw oEx;
            }
            finally
            {
                // Disposes l in every outcome.
                l.Dispose();
            }
            return bIsSuccess;
        }

        /// <summary>
        /// Returns true when sPath resolves to a location strictly below sBase. The trailing
        /// separator added to the base means "C:\Anh2\x" is not treated as inside "C:\Anh", and
        /// "C:\Anh" itself is not inside itself.
        /// </summary>
        private static bool IsInsideFolder(string sBase, string sPath)
        {
            // GetFullPath resolves relative and ".." segments before comparing. Trimming then
            // re-adding one separator normalises "C:\Anh" and "C:\Anh\" to the same prefix.
            string sFullBase = Path.GetFullPath(sBase).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar)
                                + Path.DirectorySeparatorChar;
            string sFullPath = Path.GetFullPath(sPath);
            // The comparison ignores case, so "c:\anh\K1" counts as inside "C:\Anh".
            return sFullPath.StartsWith(sFullBase, StringComparison.OrdinalIgnoreCase);
        }

        public bool InsertKQSH(List<Gplx2OtherEntity> lstKQSH)
        {
            bool bIsSuccess = false;

            try
            {
                // Unlike InsertDSTSSH, there is no per-record try here, so any conversion failure
                // rolls back every result in the batch and rethrows.
                l.BeginTransaction();

                foreach (Gplx2OtherEntity infoKQ in lstKQSH)
                {
                    // Each result object is filled in and inserted within the shared transaction.
                    ThiSinh_KQSH objKQSH = new ThiSinh_KQSH();
                    objKQSH.MaKySH = infoKQ.MaKySH;
                    objKQSH.SoBaoDanh = infoKQ.SoBaoDanh;
                    if (infoKQ.HinhThucSH != null && !infoKQ.HinhThucSH.Equals(""))
                    {
                        // HinhThucSH must be exactly one character for Convert.ToChar; otherwise
                        // the whole batch fails.
                        objKQSH.LoaiSH = Convert.ToChar(infoKQ.HinhThucSH);
                    }
                    if (infoKQ.NgaySH != null && !infoKQ.NgaySH.Equals(""))
                    {
                        objKQSH.NgaySH = Convert.ToDateTime(infoKQ.NgaySH);
                    }
                    if (infoKQ.DiemSH != null && !infoKQ.DiemSH.Equals(""))
                    {
                        objKQSH.DiemSH = Convert.ToInt32(infoKQ.DiemSH);
                    }
                    if (infoKQ.DiemToiThieu != null && !infoKQ.DiemToiThieu.Equals(""))
                    {
                        objKQSH.DiemToiThieu = Convert.ToInt32(infoKQ.DiemToiThieu);
                    }
                    if (infoKQ.DiemToiDa != null && !infoKQ.DiemToiDa.Equals(""))
                    {
                        objKQSH.DiemToiDa = Convert.ToInt32(infoKQ.DiemToiDa);
                    }
                    if (infoKQ.VangSH != null && !infoKQ.VangSH.Equals(""))
                    {
                        // Convert.ToBoolean accepts "True" or "False" in any case; a value such as
                        // "1" throws and rolls back the batch.
                        objKQSH.VangSH = Convert.ToBoolean(infoKQ.VangSH);
                    }
                    objKQSH.SatHachVien = infoKQ.SatHachVien;
                    objKQSH.NhanXetSHV = infoKQ.NhanXetSHV;

                    objKQSH.NgaySua = l.GetServerDateTime();
                    objKQSH.NgayTao = l.GetServerDateTime();
                    l.Insert(objKQSH);
                }

                // Commits only after every result row has been inserted, so either all rows are
                // saved or none are.
                l.Transaction.CommitAndDispose();
                bIsSuccess = true;
            }
            catch (Exception ex)
            {
                if (l.Transaction != null)
                {
                    l.Transaction.RollbackAndDispose();
                }
                throw ex;
            }
            finally
            {
                l.Dispose();
            }
            return bIsSuccess;
        }

        /// <summary>
        /// Lấy thông tin kỳ sát hạch theo mã kỳ sát hạch
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
		public KySHEntity SelectById(KySHEntity obj)
		{
			try
			{
				// The stored procedure takes only the session code from obj; the other fields of
				// obj are ignored.
				ISingleResult<usp_KySH_SelectResult> kySH1 = ctx.usp_KySH_Select(obj.MaKySH);
				IEnumerable<KySHEntity> kySH = from e in kySH1
												 select new KySHEntity
                                                        {
                                                            MaKySH = e.MaKySH,
                                                            MaTTSH = e.MaTTSH,

                                                            NgaySH = e.NgaySH,
                                                            GioSH = e.GioSH,

                                                            SoQD = e.SoQD,
                                                            NgayQD = e.NgayQD,
                                                            NguoiQD = e.NguoiQD,

                                                            ChuTich_HDSH = e.ChuTich_HDSH,
                                                            PhoChuTich_HDSH = e.PhoChuTich_HDSH,
                                                            UV_GD_TTSH = e.UV_GD_TTSH,
                                                            UV_ToTruong = e.UV_ToTruong,
                                                            UV_ThuKy = e.UV_ThuKy,

                                                            TongSoDK = e.TongSoDK,
                                                            SoDuSH = e.SoDuSH,
                                                            SoDat = e.SoDat,
                                                            SoKhongDat = e.SoKhongDat,
                                                            SoVang = e.SoVang,
                                                            SoVangThiHinh = e.SoVangThiHinh,
                                                            SoVangThiDuong = e.SoVangThiDuong,
                                                            SoDuSHLanDau = e.SoDuSHLanDau,
                                                            SoDatSHLanDau = e.SoDatSHLanDau,
                                                            TyLeDat = e.TyLeDat,
                                                            SoViPham = e.SoViPham,
                                                            SHHaiLan = e.SHHaiLan,

                                                            NX_ThucHien_QuyChe = e.NX_ThucHien_QuyChe,
                                                            NX_TrinhDo_CBSH = e.NX_TrinhDo_CBSH,
                                                            NX_CoSo_VCKT = e.NX_CoSo_VCKT,
                                                            NX_DamBao_AnToan = e.NX_DamBao_AnToan,
                                                            NX_VanDe_Khac = e.NX_VanDe_Khac,
                                                            NhanXet = e.NhanXet,

                                                            LePhi_LyThuyet = e.LePhi_LyThuyet,
                                                            LePhi_ThiHinh = e.LePhi_ThiHinh,
                                                            LePhi_ThiDuong = e.LePhi_ThiDuong,
                                                            LePhi_CapGPLX = e.LePhi_CapGPLX,

                                                            GhiChu = e.GhiChu,
                                                            TrangThai = e.TrangThai,
                                                            NguoiTao = e.NguoiTao,
                                                            NguoiSua = e.NguoiSua,
                                                            NgayTao = e.NgayTao,
                                                            NgaySua = e.NgaySua
                                                        };
				// The projection runs when enumerated here. Only the first row is used, and null
				// is returned when the procedure yields no row.
				return kySH.FirstOrDefault<KySHEntity>();
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

        public bool UpdateLPSH(KySHEntity obj)
        {
            try
            {
                // Writes the four fee amounts and the modifier fields for the session identified
                // by MaKySH through a stored procedure.
                ctx.usp_KySH_UpdateLPSH(obj.MaKySH
                        , obj.LePhi_LyThuyet
                        , obj.LePhi_ThiHinh
                        , obj.LePhi_ThiDuong
                        , obj.LePhi_CapGPLX
                        , obj.NguoiSua
                        , obj.NgaySua);
                // Submits any changes tracked by ctx after the procedure call. The method returns
                // true on success and rethrows on any failure, so it never returns false.
                ctx.SubmitChanges();
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
	}
}
