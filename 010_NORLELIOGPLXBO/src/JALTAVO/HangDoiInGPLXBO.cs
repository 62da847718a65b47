/*
 * Acts as the business layer for the driving-licence print queue. Each public method creates a
 * fresh HangDoiInGPLXDAL and forwards its arguments to it, and the class holds no fields, so calls
 * share no state. Signing reads one queued record, packs eleven of its fields into a CAInfo, signs
 * them with an X509 certificate's RSA key, and writes the signature and key text back to the
 * record. The check methods rebuild the same CAInfo and verify it against that saved key. List
 * readers pass each record through TaoHoSoIn, which copies it and sorts its pipe-separated licence
 * classes together with their descriptions and issue dates.
 */
using System;
using System.Collections.Generic;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;
using NORLELIO.GPLX.CRLTool.Cryptography;
using NORLELIO.GPLX.DAL.JALTAVO;
using NORLELIO.GPLX.DAL.JALTAVO.Entities;

namespace NORLELIO.GPLX.BO.JALTAVO
{
    public class HangDoiInGPLXBO
    {
        /// <summary>
        /// The catch only rethrows, so DAL exceptions reach the caller unchanged.
        /// </summary>
        public static CAInfo DuyetInGetInfo(string sMaDK, DateTime dtNgayKy)
        {
            try
            {
                var dal = new HangDoiInGPLXDAL();
                return dal.DuyetInGetInfo(sMaDK, dtNgayKy);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Like DuyetInGetInfo, DAL exceptions propagate, and the bool that comes back is the DAL's
        /// own result.
        /// </summary>
        public static bool DuyetInSendDataToHangdoiIn(string sMaDK, CAInfo caInfo, string sMaNguoiKy)
        {
            try
            {
                var dal = new HangDoiInGPLXDAL();
                return dal.DuyetInSendDataToHangdoiIn(sMaDK, caInfo, sMaNguoiKy);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Signing and both check methods pass this same array to SetPropertyList, so one edit here
        /// changes both sides together. Verify and VerifyKey are set on the CAInfo during checks
        /// but are not in this list.
        /// </summary>
        private static string[] DanhSachTruongKy()
        {
            return new string[] { "SoGPLX", "HoVaTen", "QuocTich", "NgaySinh", "NoiCuTru1", "NoiCuTru2", "HangGPLX", "NgayHH", "NgayTT", "NgayKy", "MaNguoiKy" };
        }

        /// <summary>
        /// Returns false in three cases: no record exists for p_MaDK, any step throws (reading,
        /// signing or saving), or the save itself reports false. Exceptions never escape, so the
        /// caller cannot tell these cases apart.
        /// </summary>
        public static bool KySoDulieuInGplx(string p_MaDK, X509Certificate2 cert)
        {
            try
            {
                hoSoInGPLX hoSo = usp_InGPLX_SelectItem(p_MaDK);
                if (hoSo == null)
                    return false;

                // Filled from the plain record fields NgaySinh, HangGPLX, NgayHH, NgayTT and
                // NgayKy. The check methods read the Verify-suffixed fields of the same names
                // instead.
                var info = new CAInfo
                {
                    SoGPLX = hoSo.SoGPLX,
                    HoVaTen = hoSo.HoVaTen,
                    QuocTich = hoSo.QuocTich,
                    NgaySinh = hoSo.NgaySinh,
                    NoiCuTru1 = hoSo.NoiCuTru1,
                    NoiCuTru2 = hoSo.NoiCuTru2,
                    HangGPLX = hoSo.HangGPLX,
                    NgayHH = hoSo.NgayHH,
                    NgayTT = hoSo.NgayTT,
                    NgayKy = hoSo.NgayKy,
                    MaNguoiKy = hoSo.MaNguoiKy
                };
                var crypto = new CryptographyData();
                crypto.SetData(info);
                crypto.SetPropertyList(DanhSachTruongKy());
                crypto.RSA = new RSACryptography(cert);
                // The signature is produced over the fields named by DanhSachTruongKy.
                string verify = crypto.GetSignedData();
                // The RSA object's RawData becomes the stored VerifyKey. The check methods later
                // hand that string to RSACryptography's string constructor to rebuild a verifier.
                string verifyKey = crypto.RSA.RawData;
                // Keyed by the MaDK read back from the record, not by the p_MaDK argument.
                return usp_InGPLX_UpDateSign(hoSo.MaDK, verify, verifyKey);
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Same check as KiemtraKysoDulieuInGplx, but every field arrives as a separate string. An
        /// exception shows a MessageBox before returning false. A plain failed verification returns
        /// false with no message.
        /// </summary>
        public static bool KiemtraKysoDulieuInGplx2(string SoGPLX, string HoVaTen, string QuocTich, string NgaySinhVerify, string NoiCuTru1, string NoiCuTru2, string HangGPLXVerify, string NgayHHVerify, string NgayTTVerify, string NgayKyVerify, string MaNguoiKy, string Verify, string VerifyKey)
        {
            try
            {
                var info = new CAInfo
                {
                    SoGPLX = SoGPLX,
                    HoVaTen = HoVaTen,
                    QuocTich = QuocTich,
                    NgaySinh = NgaySinhVerify,
                    NoiCuTru1 = NoiCuTru1,
                    NoiCuTru2 = NoiCuTru2,
                    HangGPLX = HangGPLXVerify,
                    NgayHH = NgayHHVerify,
                    NgayTT = NgayTTVerify,
                    NgayKy = NgayKyVerify,
                    MaNguoiKy = MaNguoiKy,
                    Verify = Verify,
                    VerifyKey = VerifyKey
                };
                var crypto = new CryptographyData();
                crypto.SetData(info);
                crypto.SetPropertyList(DanhSachTruongKy());
                // The verifier key comes from the VerifyKey argument, which is expected to be text
                // that KySoDulieuInGplx saved from RawData.
                crypto.RSA = new RSACryptography(VerifyKey);
                return crypto.Verify(Verify);
            }
            catch (Exception ex)
            {
                // The message names the SoGPLX and includes the exception text. It blocks until
                // the user closes it.
                MessageBox.Show("Hồ sơ có số GPLX " + SoGPLX + " sai chữ ký số. Chi tiết: \r" + ex.Message, "Kiểm tra chữ ký số");
                return false;
            }
        }

        /// <summary>
        /// Checks one record against its own stored Verify and VerifyKey. Any exception, such as a
        /// null obj or malformed key text, becomes a silent false.
        /// </summary>
        public static bool KiemtraKysoDulieuInGplx(hoSoInGPLX obj)
        {
            try
            {
                // NgaySinh, HangGPLX, NgayHH, NgayTT and NgayKy are taken from their
                // Verify-suffixed properties. The remaining fields use the plain properties.
                var info = new CAInfo
                {
                    SoGPLX = obj.SoGPLX,
                    HoVaTen = obj.HoVaTen,
                    QuocTich = obj.QuocTich,
                    NgaySinh = obj.NgaySinhVerify,
                    NoiCuTru1 = obj.NoiCuTru1,
                    NoiCuTru2 = obj.NoiCuTru2,
                    HangGPLX = obj.HangGPLXVerify,
                    NgayHH = obj.NgayHHVerify,
                    NgayTT = obj.NgayTTVerify,
                    NgayKy = obj.NgayKyVerify,
                    MaNguoiKy = obj.MaNguoiKy,
                    Verify = obj.Verify,
                    VerifyKey = obj.VerifyKey
                };
                var crypto = new CryptographyData();
                crypto.SetData(info);
                crypto.SetPropertyList(DanhSachTruongKy());
                crypto.RSA = new RSACryptography(obj.VerifyKey);
                return crypto.Verify(obj.Verify);
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// No catch here: DAL exceptions propagate, and sError is passed by reference so the DAL
        /// can write its message back to the caller.
        /// </summary>
        public static bool SyncToNguoiLX_GPLX(string sMaDK, ref string sError)
        {
            var dal = new HangDoiInGPLXDAL();
            return dal.SyncToNguoiLX_GPLX(sMaDK, ref sError);
        }

        /// <summary>
        /// Exceptions propagate. The user name is passed through to the DAL unchanged.
        /// </summary>
        public static bool ResetPrintStatus(string sNguoiIn)
        {
            var dal = new HangDoiInGPLXDAL();
            return dal.ResetPrintStatus(sNguoiIn);
        }

        public static bool ResetSelectedStatus(string sNguoiIn)
        {
            var dal = new HangDoiInGPLXDAL();
            return dal.ResetSelectedStatus(sNguoiIn);
        }

        /// <summary>
        /// Returns whatever list the DAL builds. No filtering or copying is done here.
        /// </summary>
        public static List<PM6ToPM4Entity> InGPLX_GetDataForSyncToPM4(string MaLo, string MaDV)
        {
            var dal = new HangDoiInGPLXDAL();
            return dal.InGPLX_GetDataForSyncToPM4(MaLo, MaDV);
        }

        public static List<LoGPLX> InGPLX_GetLstMaLoDaIn()
        {
            var dal = new HangDoiInGPLXDAL();
            return dal.InGPLX_GetLstMaLoDaIn();
        }

        public static List<DanhSachLo> InGPLX_GetLstDonViByMaLo(string MaLo)
        {
            var dal = new HangDoiInGPLXDAL();
            return dal.InGPLX_GetLstDonViByMaLo(MaLo);
        }

        /// <summary>
        /// Any exception becomes false, so a database failure looks the same as an update the DAL
        /// reported as unsuccessful.
        /// </summary>
        public static bool UpdateTrangThaiIn(string MaDK, string TrangThaiIn, string SoSeri)
        {
            try
            {
                var dal = new HangDoiInGPLXDAL();
                return dal.UpdateTrangThaiIn(MaDK, TrangThaiIn, SoSeri);
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Same as the three-argument overload, but it also passes userName to the DAL.
        /// </summary>
        public static bool UpdateTrangThaiIn(string MaDK, string TrangThaiIn, string SoSeri, string userName)
        {
            try
            {
                var dal = new HangDoiInGPLXDAL();
                return dal.UpdateTrangThaiIn(MaDK, TrangThaiIn, SoSeri, userName);
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Works on one record by MaDK. UpdateTrangThaiInHisForBlock below applies the same status
        /// to a whole block chosen by unit and batch.
        /// </summary>
        public static bool UpdateTrangThaiInHis(string strMaDK, string TrangThaiIn)
        {
            try
            {
                var dal = new HangDoiInGPLXDAL();
                return dal.UpdateTrangThaiInHis(strMaDK, TrangThaiIn);
            }
            catch
            {
                return false;
            }
        }

        public static bool UpdateTrangThaiInHisForBlock(string strMaDV, string strMaLo, string TrangThaiIn)
        {
            try
            {
                var dal = new HangDoiInGPLXDAL();
                return dal.UpdateTrangThaiInHisForBlock(strMaDV, strMaLo, TrangThaiIn);
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Records who handed over and who received a single record. The ForBlock variant does the
        /// same for every record of one unit in one batch.
        /// </summary>
        public static bool UpdateThongTinPhanPhoi(string strMaDK, string TrangThaiIn, string NguoiBanGiao, string NguoiNhan)
        {
            try
            {
                var dal = new HangDoiInGPLXDAL();
                return dal.UpdateThongTinPhanPhoi(strMaDK, TrangThaiIn, NguoiBanGiao, NguoiNhan);
            }
            catch
            {
                return false;
            }
        }

        public static bool UpdateThongTinPhanPhoiForBlock(string strMaDV, string strMaLo, string TrangThaiIn, string NguoiBanGiao, string NguoiNhan)
        {
            try
            {
                var dal = new HangDoiInGPLXDAL();
                return dal.UpdateThongTinPhanPhoiForBlock(strMaDV, strMaLo, TrangThaiIn, NguoiBanGiao, NguoiNhan);
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Swallows exceptions and returns false, like the other update methods.
        /// </summary>
        public static bool InGPLX_MoveHangDoiInToHistory(string strMaDK)
        {
            try
            {
                var dal = new HangDoiInGPLXDAL();
                return dal.InGPLX_MoveHangDoiInToHistory(strMaDK);
            }
            catch
            {
                return false;
            }
        }

        public static bool InGPLX_InsertHangDoiInToErr(string strMaDK)
        {
            try
            {
                var dal = new HangDoiInGPLXDAL();
                return dal.InGPLX_InsertHangDoiInToErr(strMaDK);
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// TrangThaiDongBo is an int here, unlike the string status parameters of the print-status
        /// methods.
        /// </summary>
        public static bool UpdateTrangThaiDongBo(string MaDK, int TrangThaiDongBo)
        {
            try
            {
                var dal = new HangDoiInGPLXDAL();
                return dal.UpdateTrangThaiDongBo(MaDK, TrangThaiDongBo);
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Returns the DAL records unchanged, so their licence classes keep the DAL's order. The
        /// block and report readers below reorder theirs.
        /// </summary>
        public static List<hoSoInGPLX> InGPLX_ChiTietLoThe(string MaLo)
        {
            var dal = new HangDoiInGPLXDAL();
            return dal.InGPLX_ChiTietLoThe(MaLo);
        }

        /// <summary>
        /// Exceptions propagate. A null result is what KySoDulieuInGplx treats as "nothing to
        /// sign".
        /// </summary>
        public static hoSoInGPLX usp_InGPLX_SelectItem(string MaDK)
        {
            var dal = new HangDoiInGPLXDAL();
            return dal.usp_InGPLX_SelectItem(MaDK);
        }

        /// <summary>
        /// Saves the signature and key text produced in KySoDulieuInGplx. Exceptions become false.
        /// </summary>
        public static bool usp_InGPLX_UpDateSign(string MaDK, string Verify, string VerifyKey)
        {
            try
            {
                var dal = new HangDoiInGPLXDAL();
                return dal.usp_InGPLX_UpDateSign(MaDK, Verify, VerifyKey);
            }
            catch
            {
                return false;
            }
        }

        // Copies a print record with its licence classes put in order; the full
        // form also carries the issuing class and the signed verify fields.
        private static hoSoInGPLX TaoHoSoIn(hoSoInGPLX goc, bool dayDu)
        {
            // Always a new object, so edits to the returned list never touch the DAL's records.
            var hoSo = new hoSoInGPLX();
            hoSo.AnhChanDung = goc.AnhChanDung;
            hoSo.AnhChuKy = goc.AnhChuKy;
            hoSo.AnhConDau = goc.AnhConDau;
            if (dayDu)
                hoSo.HangCapGplx = goc.HangCapGplx;
            // Throws if HangGPLX, MoTaVN or NgayTT is null, or if their pipe segments do not line
            // up.
            string[] hang = ChuanHoaHangGPLX(goc.HangGPLX, goc.MoTaVN, goc.NgayTT);
            hoSo.HangGPLX = hang[0];
            hoSo.MoTaVN = hang[1];
            // MoTaEN is not copied from the source. It receives the reordered MoTaVN, so both
            // fields carry the same text.
            hoSo.MoTaEN = hoSo.MoTaVN;
            hoSo.NgayTT = hang[2];
            hoSo.HoVaTen = goc.HoVaTen;
            hoSo.MaDK = goc.MaDK;
            hoSo.MaDV = goc.MaDV;
            hoSo.MaHTCap = goc.MaHTCap;
            hoSo.MaIn = goc.MaIn;
            hoSo.MaLo = goc.MaLo;
            hoSo.MaNguoiKy = goc.MaNguoiKy;
            hoSo.NgayHH = goc.NgayHH;
            hoSo.NgayIn = goc.NgayIn;
            hoSo.NgayKy = goc.NgayKy;
            hoSo.NgaySinh = goc.NgaySinh;
            hoSo.NguoiIn = goc.NguoiIn;
            hoSo.NguoiKy = goc.NguoiKy;
            hoSo.NguoiKy_ChuVu = goc.NguoiKy_ChuVu;
            hoSo.NoiCuTru1 = goc.NoiCuTru1;
            hoSo.NoiCuTru2 = goc.NoiCuTru2;
            hoSo.QuocTich = goc.QuocTich;
            hoSo.SoGPLX = goc.SoGPLX;
            hoSo.SoHoSo = goc.SoHoSo;
            hoSo.SoSeri = goc.SoSeri;
            hoSo.TinhTP = goc.TinhTP;
            hoSo.TrangThaiIn = goc.TrangThaiIn;
            hoSo.Verify = goc.Verify;
            hoSo.VerifyKey = goc.VerifyKey;
            // Left unset in the short form, which the history and report readers use. Only Verify
            // and VerifyKey are copied for them.
            if (dayDu)
            {
                hoSo.NgaySinhVerify = goc.NgaySinhVerify;
                hoSo.HangGPLXVerify = goc.HangGPLXVerify;
                hoSo.NgayTTVerify = goc.NgayTTVerify;
                hoSo.NgayKyVerify = goc.NgayKyVerify;
                hoSo.NgayHHVerify = goc.NgayHHVerify;
            }
            return hoSo;
        }

        /// <summary>
        /// One bad record throws out of the whole call, unlike InGPLX_ChiTietBlock, which skips
        /// that record and continues.
        /// </summary>
        private static List<hoSoInGPLX> ChuanHoaDanhSach(List<hoSoInGPLX> dsGoc, bool dayDu)
        {
            var result = new List<hoSoInGPLX>();
            foreach (hoSoInGPLX goc in dsGoc)
            {
                result.Add(TaoHoSoIn(goc, dayDu));
            }
            return result;
        }

        /// <summary>
        /// A failing DAL call shows a message and leaves dsGoc empty, so an empty list comes back.
        /// A record that fails to copy is reported and skipped, so the result can be shorter than
        /// the DAL list.
        /// </summary>
        public static List<hoSoInGPLX> InGPLX_ChiTietBlock(string MaLo, string MaDV)
        {
            var result = new List<hoSoInGPLX>();
            var dsGoc = new List<hoSoInGPLX>();
            var dal = new HangDoiInGPLXDAL();
            try
            {
                dsGoc = dal.InGPLX_ChiTietBlock(MaLo, MaDV);
            }
            catch (Exception ex)
            {
                MessageBox.Show("hdGPLX.InGPLX_ChiTietBlock( " + MaLo + "," + MaDV + ").\r" + ex.Message);
            }
            foreach (hoSoInGPLX goc in dsGoc)
            {
                try
                {
                    result.Add(TaoHoSoIn(goc, true));
                }
                catch (Exception ex)
                {
                    // Shown once per failing record, so a block with many bad rows opens many
                    // boxes in a row.
                    MessageBox.Show("Madk = " + goc.MaDK + " lỗi. Chi tiết: " + ex.Message);
                }
            }
            return result;
        }

        /// <summary>
        /// Full form, the same as InGPLX_ChiTietBlock but filtered by user. Exceptions propagate
        /// instead of being shown.
        /// </summary>
        public static List<hoSoInGPLX> InGPLX_ChiTietBlockByUser(string MaLo, string MaDV, string user)
        {
            var dal = new HangDoiInGPLXDAL();
            return ChuanHoaDanhSach(dal.InGPLX_ChiTietBlockByUser(MaLo, MaDV, user), true);
        }

        /// <summary>
        /// Short form: HangCapGplx and the Verify-suffixed dates are left unset.
        /// </summary>
        public static List<hoSoInGPLX> InGPLX_ChiTietBlockHis(string MaLo, string MaDV)
        {
            var dal = new HangDoiInGPLXDAL();
            return ChuanHoaDanhSach(dal.InGPLX_ChiTietBlockHis(MaLo, MaDV), false);
        }

        public static List<hoSoInGPLX> InGPLX_BaoCaoIn(string FromDate, string ToDate, string MaDV, string TrangThaiIn, string HangGPLX)
        {
            var dal = new HangDoiInGPLXDAL();
            return ChuanHoaDanhSach(dal.InGPLX_BaoCaoIn(FromDate, ToDate, MaDV, TrangThaiIn, HangGPLX), false);
        }

        public static List<hoSoInGPLX> InGPLX_BaoCaoIn_CapMoi(string FromDate, string ToDate, string MaDV, string TrangThaiIn, string HangGPLX)
        {
            var dal = new HangDoiInGPLXDAL();
            return ChuanHoaDanhSach(dal.InGPLX_BaoCaoIn_CapMoi(FromDate, ToDate, MaDV, TrangThaiIn, HangGPLX), false);
        }

        public static List<hoSoInGPLX> InGPLX_BaoCaoIn_CapDoi(string FromDate, string ToDate, string MaDV, string TrangThaiIn, string HangGPLX)
        {
            var dal = new HangDoiInGPLXDAL();
            return ChuanHoaDanhSach(dal.InGPLX_BaoCaoIn_CapDoi(FromDate, ToDate, MaDV, TrangThaiIn, HangGPLX), false);
        }

        public static List<hoSoInGPLX> InGPLX_BaoCaoInByHTCap(string FromDate, string ToDate, string MaDV, string TrangThaiIn, string HangGPLX, string MaHTCap)
        {
            var dal = new HangDoiInGPLXDAL();
            return ChuanHoaDanhSach(dal.InGPLX_BaoCaoInByHTCap(FromDate, ToDate, MaDV, TrangThaiIn, HangGPLX, MaHTCap), false);
        }

        /// <summary>
        /// The hand-over fields are copied after TaoHoSoIn because it does not carry them.
        /// </summary>
        public static List<hoSoInGPLX> InGPLX_BaoCaoPhanPhoiChiTiet(string FromDate, string ToDate, string MaDV)
        {
            var result = new List<hoSoInGPLX>();
            var dal = new HangDoiInGPLXDAL();
            foreach (hoSoInGPLX goc in dal.InGPLX_BaoCaoPhanPhoiChiTiet(FromDate, ToDate, MaDV))
            {
                hoSoInGPLX hoSo = TaoHoSoIn(goc, false);
                hoSo.NgayBanGiao = goc.NgayBanGiao;
                hoSo.NguoiBanGiao = goc.NguoiBanGiao;
                hoSo.NguoiNhan = goc.NguoiNhan;
                result.Add(hoSo);
            }
            return result;
        }

        // True when the first 'soKyTu' characters of hang[j] come before those of hang[i]
        // (case-insensitive), comparing one character at a time until they differ.
        private static bool DungTruoc(string[] hang, int i, int j, int soKyTu)
        {
            // Walks the first soKyTu characters in upper case. The first differing position
            // decides the answer. When soKyTu is 0, the loop does not run.
            for (int k = 0; k < soKyTu; k++)
            {
                // A hang[j] character that sorts before the hang[i] one makes the method answer
                // true, which triggers a swap.
                int cmp = string.Compare(hang[j].Substring(k, 1).ToUpper(), hang[i].Substring(k, 1).ToUpper());
                if (cmp == -1)
                    return true;
                if (cmp != 0)
                    return false;
            }
            // An equal prefix, or a zero length, means no swap, so such entries keep their
            // relative order.
            return false;
        }

        private static void HoanDoi(string[] arr, int i, int j)
        {
            string tmp = arr[i];
            arr[i] = arr[j];
            arr[j] = tmp;
        }

        /// <summary>
        /// Orders pipe-separated licence classes and carries each class's description and issue
        /// date to the same position. Classes come back joined with ", ", while descriptions and
        /// dates are joined with "|".
        /// </summary>
        private static string[] ChuanHoaHangGPLX(string inHangGPLX, string inMoTa, string inNgayTT)
        {
            string[] result = new string[3];
            // moTa and ngayTT need at least as many segments as hang. Otherwise HoanDoi or the
            // join loop below throws IndexOutOfRangeException.
            string[] hang = inHangGPLX.Split('|');
            string[] moTa = inMoTa.Split('|');
            string[] ngayTT = inNgayTT.Split('|');

            if (hang.Length < 1)
            {
                result[0] = "";
                result[1] = "";
                result[2] = "";
                return result;
            }
            // With a single class there is nothing to reorder, so all three inputs are returned
            // exactly as given.
            if (hang.Length == 1)
            {
                result[0] = inHangGPLX;
                result[1] = inMoTa;
                result[2] = inNgayTT;
                return result;
            }

            int count = hang.Length;
            // Exchange sort over every pair i<j. Example: "C|B2|A1". Pair C/B2 compares one
            // character, and B sorts first, so the list becomes B2,C,A1. Pair B2/A1 compares two
            // characters and gives A1,C,B2. Pair C/B2 compares one character and gives A1,B2,C.
            // The result is "A1, B2, C".
            for (int i = 0; i < count; i++)
            {
                for (int j = i + 1; j < count; j++)
                {
                    int soKyTu;
                    // Equal lengths compare the whole code when it is one to three characters
                    // long. Longer codes get 0 and are never swapped. Unequal lengths compare one
                    // character if the shorter is one character long, otherwise two. An empty
                    // segment therefore makes Substring throw.
                    if (hang[i].Length == hang[j].Length)
                        soKyTu = hang[i].Length >= 1 && hang[i].Length <= 3 ? hang[i].Length : 0;
                    else
                        soKyTu = minLength(hang[i], hang[j]) == 1 ? 1 : 2;

                    if (DungTruoc(hang, i, j, soKyTu))
                    {
                        HoanDoi(hang, i, j);
                        // The descriptions and dates are swapped at the same indices so each stays
                        // beside its class.
                        HoanDoi(moTa, i, j);
                        HoanDoi(ngayTT, i, j);
                    }
                }
            }

            result[0] = hang[0];
            result[1] = moTa[0];
            result[2] = ngayTT[0];
            for (int k = 1; k < hang.Length; k++)
            {
                result[0] = result[0] + ", " + hang[k];
                result[1] = result[1] + "|" + moTa[k];
                result[2] = result[2] + "|" + ngayTT[k];
            }
            return result;
        }

        /// <summary>
        /// When the lengths are equal, returns b's length, which is the same number.
        /// </summary>
        private static int minLength(string a, string b)
        {
            if (a.Length < b.Length)
                return a.Length;
            return b.Length;
        }

        public static List<string> InGPLX_DanhSachLoThe()
        {
            var dal = new HangDoiInGPLXDAL();
            return dal.InGPLX_DanhSachLoThe();
        }

        public static List<DanhSachLo> InGPLX_SelectLoTheDeInMaLo_ChuaBanGiao()
        {
            var dal = new HangDoiInGPLXDAL();
            return dal.InGPLX_SelectLoTheDeInMaLo_ChuaBanGiao();
        }

        public static List<DanhSachLo> InGPLX_SelectLoTheDeInMaLo_DaBanGiao(string FromDatePheDuyetYYYYMMDD, string ToDatePheDuyetYYYYMMDD)
        {
            var dal = new HangDoiInGPLXDAL();
            return dal.InGPLX_SelectLoTheDeInMaLo_DaBanGiao(FromDatePheDuyetYYYYMMDD, ToDatePheDuyetYYYYMMDD);
        }

        public static List<DanhSachLo> InGPLX_SelectDanhSachLo()
        {
            var dal = new HangDoiInGPLXDAL();
            return dal.InGPLX_SelectDanhSachLo();
        }

        /// <summary>
        /// The catch only rethrows, so the caller sees DAL exceptions unchanged.
        /// </summary>
        public static bool CheckPhoiDaDung(string SoPhoi)
        {
            try
            {
                var dal = new HangDoiInGPLXDAL();
                return dal.CheckPhoiDaDung(SoPhoi);
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
